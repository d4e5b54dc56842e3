using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム 親子情報
    /// </summary>
    public class SettingLinkC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingUshortC LinkAddress = new SettingUshortC(0, 0, 4, 1, "親子通信アドレス", "D0");
        public SettingBoolC LinkEnable1 = new SettingBoolC(false, "親子通信 子機1登録");
        public SettingBoolC LinkEnable2 = new SettingBoolC(false, "親子通信 子機2登録");
        public SettingBoolC LinkEnable3 = new SettingBoolC(false, "親子通信 子機3登録");
        public SettingByteC SlaveAddress = new SettingByteC(1, 1, 247, 1, "スレーブアドレス", "D0");
        public SettingUshortC BaudRate = new SettingUshortC(2, 0, 3, 1, "通信速度[bps]", "D0");
        public SettingUshortC ParityBit = new SettingUshortC(2, 0, 2, 1, "通信パリティ", "D0");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingLinkC()
        {
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// フレーム変換 バッファ→値
        /// </summary>
        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.LinkAddress, LinkAddress);                   // (UInt16) 0x0000
            BufferToValue((int)FrameE.LinkEnable1, LinkEnable1);                   // (byte) 0x00
            BufferToValue((int)FrameE.LinkEnable2, LinkEnable2);                   // (byte) 0x00
            BufferToValue((int)FrameE.LinkEnable3, LinkEnable3);                   // (byte) 0x00
            BufferToValue((int)FrameE.SlaveAddress, SlaveAddress);                 // (byte) 0x01
            BufferToValue((int)FrameE.BaudRate, BaudRate);                         // (UInt16) 0x0002
            BufferToValue((int)FrameE.ParityBit, ParityBit);                       // (UInt16) 0x0002
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.LinkAddress, LinkAddress);                   // (UInt16) 0x0000
            ValueToBuffer((int)FrameE.LinkEnable1, LinkEnable1);                   // (byte) 0x00
            ValueToBuffer((int)FrameE.LinkEnable2, LinkEnable2);                   // (byte) 0x00
            ValueToBuffer((int)FrameE.LinkEnable3, LinkEnable3);                   // (byte) 0x00
            ValueToBuffer((int)FrameE.SlaveAddress, SlaveAddress);                 // (byte) 0x01
            ValueToBuffer((int)FrameE.BaudRate, BaudRate);                         // (UInt16) 0x0002
            ValueToBuffer((int)FrameE.ParityBit, ParityBit);                       // (UInt16) 0x0002

            CheckSum = CalculateCheckSum();
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }

        /// <summary>
        /// バッファアドレス定義
        /// </summary>
        public enum FrameE
        {
            /// <summary>
            /// コマンド 
            /// </summary>
            Command = 0,
            /// <summary>
            /// チェックサム 
            /// </summary>
            CheckSum = Command + sizeof(byte),

            /// <summary>
            /// 親子通信アドレス 
            /// </summary>
            LinkAddress = CheckSum + sizeof(byte),
            /// <summary>
            /// 通信先機器選択1~3 
            /// </summary>
            LinkEnable1 = LinkAddress + sizeof(UInt16),
            LinkEnable2 = LinkEnable1 + sizeof(byte),
            LinkEnable3 = LinkEnable2 + sizeof(byte),
            /// <summary>
            /// スレーブアドレス 
            /// </summary>
            SlaveAddress = LinkEnable3 + sizeof(byte),  // (byte) 0x01
            /// <summary>
            /// 通信速度 
            /// </summary>
            BaudRate = SlaveAddress + sizeof(byte),     // (UInt16) 0x0002
            /// <summary>
            /// 通信パリティ 
            /// </summary>
            ParityBit = BaudRate + sizeof(UInt16),      // (UInt16) 0x0002
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = ParityBit + sizeof(UInt16),
        };
    }
}
