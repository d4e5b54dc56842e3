/*
 * Maps the sensor correction frame between a 34-byte buffer and eleven settings: four 4-byte float
 * offsets, four one-byte filter percentages, then three floats for the pressure sensor limits and
 * cable resistance. Offsets come from FrameE, each chained from the previous slot's width.
 * BufferToValue reads Command, CheckSum and the settings. ValueToBuffer writes Command and the
 * settings, then the checksum.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム センサ情報
    /// </summary>
    public class SettingSensorC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingFloatC OffsetT1 = new SettingFloatC(0.0f, -10.0f, 10.0f, 0.1f, "Ｔ１計測温度オフセット[℃]", "F1");
        /// <summary>
        /// OffsetT1 to OffsetT3 share the same -10 to 10 range with a step of 0.1, and they occupy
        /// offsets 2, 6 and 10.
        /// </summary>
        public SettingFloatC OffsetT2 = new SettingFloatC(0.0f, -10.0f, 10.0f, 0.1f, "Ｔ２計測温度オフセット[℃]", "F1");
        public SettingFloatC OffsetT3 = new SettingFloatC(0.0f, -10.0f, 10.0f, 0.1f, "Ｔ３計測温度オフセット[℃]", "F1");
        /// <summary>
        /// OffsetPg uses a narrower -0.2 to 0.2 range shown with three decimals ("F3"), and it sits
        /// at offset 14.
        /// </summary>
        public SettingFloatC OffsetPg = new SettingFloatC(0.0f, -0.2f, 0.2f, 0.001f, "計測圧力オフセット[MPa]", "F3");
        /// <summary>
        /// The four filters are single bytes at offsets 18 to 21, each ranging from 0 to 100.
        /// </summary>
        public SettingByteC FilterT1 = new SettingByteC(28, 0, 100, 1, "Ｔ１温度フィルタ[%]", "D0");
        public SettingByteC FilterT2 = new SettingByteC(28, 0, 100, 1, "Ｔ２温度フィルタ[%]", "D0");
        public SettingByteC FilterT3 = new SettingByteC(28, 0, 100, 1, "Ｔ３温度フィルタ[%]", "D0");
        public SettingByteC FilterPg = new SettingByteC(10, 0, 100, 1, "圧力計測温度フィルタ[%]", "D0");
        /// <summary>
        /// PressureMax and PressureMin share the range -0.101 to 10.0. PressureMin's first argument
        /// equals that lower bound, -0.101.
        /// </summary>
        public SettingFloatC PressureMax = new SettingFloatC(2.0f, -0.101f, 10.0f, 0.001f, "ＰＧセンサ最大値 [MPa]", "F3");
        public SettingFloatC PressureMin = new SettingFloatC(-0.101f, -0.101f, 10.0f, 0.001f, "ＰＧセンサ最小値 [MPa]", "F3");
        /// <summary>
        /// CableResistance is the last float, at offset 30, so FrameE.EOE is 34.
        /// </summary>
        public SettingFloatC CableResistance = new SettingFloatC(0.0f, 0.0f, 10.0f, 0.1f, "ケーブル抵抗値[Ω]", "F1");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingSensorC()
        {
            // Buffer is sized to the 34 bytes that FrameE.EOE computes.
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

            BufferToValue((int)FrameE.OffsetT1, OffsetT1);
            BufferToValue((int)FrameE.OffsetT2, OffsetT2);
            BufferToValue((int)FrameE.OffsetT3, OffsetT3);
            BufferToValue((int)FrameE.OffsetPg, OffsetPg);

            // The filter slots advance one byte at a time, so after FilterPg at 21 the float slots
            // resume at 22, which is not a multiple of 4.
            BufferToValue((int)FrameE.FilterT1, FilterT1);
            BufferToValue((int)FrameE.FilterT2, FilterT2);
            BufferToValue((int)FrameE.FilterT3, FilterT3);
            BufferToValue((int)FrameE.FilterPg, FilterPg);

            BufferToValue((int)FrameE.PressureMax, PressureMax);
            BufferToValue((int)FrameE.PressureMin, PressureMin);
            BufferToValue((int)FrameE.CableResistance, CableResistance);
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.OffsetT1, OffsetT1);
            ValueToBuffer((int)FrameE.OffsetT2, OffsetT2);
            ValueToBuffer((int)FrameE.OffsetT3, OffsetT3);
            ValueToBuffer((int)FrameE.OffsetPg, OffsetPg);

            ValueToBuffer((int)FrameE.FilterT1, FilterT1);
            ValueToBuffer((int)FrameE.FilterT2, FilterT2);
            ValueToBuffer((int)FrameE.FilterT3, FilterT3);
            ValueToBuffer((int)FrameE.FilterPg, FilterPg);

            ValueToBuffer((int)FrameE.PressureMax, PressureMax);
            ValueToBuffer((int)FrameE.PressureMin, PressureMin);
            ValueToBuffer((int)FrameE.CableResistance, CableResistance);

            // The checksum is calculated once Command and all eleven settings are in the buffer,
            // then stored at offset 1.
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
            /// Ｔ１計測温度オフセット 
            /// </summary>
            OffsetT1 = CheckSum + sizeof(byte),
            /// <summary>
            /// Ｔ２計測温度オフセット 
            /// </summary>
            OffsetT2 = OffsetT1 + sizeof(float),
            /// <summary>
            /// Ｔ３計測温度オフセット 
            /// </summary>
            OffsetT3 = OffsetT2 + sizeof(float),
            /// <summary>
            /// 計測圧力オフセット 
            /// </summary>
            OffsetPg = OffsetT3 + sizeof(float),
            /// <summary>
            /// Ｔ１温度フィルタ 
            /// </summary>
            FilterT1 = OffsetPg + sizeof(float),
            /// <summary>
            /// Ｔ２温度フィルタ 
            /// </summary>
            FilterT2 = FilterT1 + sizeof(byte),
            /// <summary>
            /// Ｔ３温度フィルタ 
            /// </summary>
            FilterT3 = FilterT2 + sizeof(byte),
            /// <summary>
            /// 圧力計測温度フィルタ 
            /// </summary>
            FilterPg = FilterT3 + sizeof(byte),
            /// <summary>
            /// ＰＧセンサ最大値 
            /// </summary>
            PressureMax = FilterPg + sizeof(byte),
            /// <summary>
            /// ＰＧセンサ最小値 
            /// </summary>
            PressureMin = PressureMax + sizeof(float),
            /// <summary>
            /// ケーブル抵抗値 
            /// </summary>
            CableResistance = PressureMin + sizeof(float),
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = CableResistance + sizeof(float),
        };
    }
}
