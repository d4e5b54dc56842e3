/*
 * Maps the fuzzy settings frame between a 7-byte buffer and its three setting objects. Command
 * sits at offset 0 and CheckSum at 1, followed by two 2-byte short slots at 2 and 4 and a 1-byte
 * slot at 6. BufferToValue reads the buffer into the fields, and ValueToBuffer writes them back
 * with the checksum last.
 */
using System;
using System.Linq;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム 制御調整情報
    /// </summary>
    public class SettingFuzzyC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingShortC Max = new SettingShortC(1, 1, 60, 1, "異常 開操作[pulse]", "D0");
        public SettingShortC Min = new SettingShortC(1, 1, 60, 1, "異常 閉操作[pulse]", "D0");
        /// <summary>
        /// Interval is a SettingByteC, so FrameE sizes its slot with sizeof(byte) and EOE ends at
        /// 7.
        /// </summary>
        public SettingByteC Interval = new SettingByteC(1, 1, 60, 1, "最大操作間隔[s]", "D0");

        /// <summary>
        /// コンストラクタ、フレーム終端.
        /// </summary>
        public SettingFuzzyC()
        {
            // Length comes from FrameE.EOE, which is 7, and Buffer is allocated to match.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// フレーム変換
        /// </summary>
        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.Max, Max);
            BufferToValue((int)FrameE.Min, Min);
            BufferToValue((int)FrameE.Interval, Interval);
        }

        /// <summary>
        /// フレーム変換
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.Max, Max);
            ValueToBuffer((int)FrameE.Min, Min);
            ValueToBuffer((int)FrameE.Interval, Interval);

            // The checksum is calculated after Command and all three fields are written, then
            // placed at offset 1.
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
            /// 異常 開操作 
            /// </summary>
            Max = CheckSum + sizeof(byte),
            /// <summary>
            /// 異常 閉操作 
            /// </summary>
            Min = Max + sizeof(UInt16),
            /// <summary>
            /// 最大操作間隔 
            /// </summary>
            Interval = Min + sizeof(UInt16),
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = Interval + sizeof(byte),
        };
    }
}
