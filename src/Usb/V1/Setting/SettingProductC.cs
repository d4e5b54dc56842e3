/*
 * Maps the product calibration frame between a 78-byte buffer and nineteen 4-byte float settings.
 * By their labels, the settings come in span and offset pairs for temperature, pressure, current
 * and drive voltage, plus a three-float resistance group. Offsets start at 2, after the one-byte
 * Command and CheckSum, and grow by 4 per field, so field n (counted from 0) starts at 2 + 4n.
 * BufferToValue fills the settings from the buffer, and ValueToBuffer writes them back in the same
 * order with the checksum last.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム 製品調整情報
    /// </summary>
    public class SettingProductC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingFloatC TnHighSpan = new SettingFloatC(0.856f, 0.6848f, 1.0272f, 0.000001f, "温度計測ハイレンジスパン[Ω/bit]", "F6");
        /// <summary>
        /// For TnHighOffset, the second and third arguments are 80% and 120% of the first: 1740.2 ×
        /// 0.8 = 1392.16 and 1740.2 × 1.2 = 2088.24. Most temperature and pressure settings follow
        /// this same ±20% pattern; TnFullOffset, whose first argument is 0, does not.
        /// </summary>
        public SettingFloatC TnHighOffset = new SettingFloatC(1740.2f, 1392.16f, 2088.24f, 0.01f, "温度計測ハイレンジオフセット[Ω]", "F2");

        public SettingFloatC TnLowSpan = new SettingFloatC(0.856f, 0.6848f, 1.0272f, 0.000001f, "温度計測ローレンジスパン[Ω/bit]", "F6");
        public SettingFloatC TnLowOffset = new SettingFloatC(1114.0f, 891.2f, 1336.8f, 0.01f, "温度計測ローレンジオフセット[Ω]", "F2");

        /// <summary>
        /// TnFullSpan uses "F5" where the other spans use F6 to F8, so it displays five decimals,
        /// as in 4.88278.
        /// </summary>
        public SettingFloatC TnFullSpan = new SettingFloatC(4.88278f, 3.90622f, 5.85934f, 0.000001f, "温度計測フルレンジスパン[Ω/bit]", "F5");
        public SettingFloatC TnFullOffset = new SettingFloatC(0.0f, -15.0f, 15.0f, 0.000001f, "温度計測フルレンジオフセット[Ω]", "F4");

        /// <summary>
        /// PgHighSpan starts the pressure group at offset 26. Its "F7" format shows 0.0125 as
        /// 0.0125000.
        /// </summary>
        public SettingFloatC PgHighSpan = new SettingFloatC(0.0125f, 0.01f, 0.015f, 0.0000001f, "圧力計測ハイレンジスパン[mA/bit]", "F7");
        public SettingFloatC PgHighOffset = new SettingFloatC(8.75f, 7.0f, 10.5f, 0.0001f, "圧力計測ハイレンジオフセット[mA]", "F5");

        /// <summary>
        /// PgMiddleSpan uses F8, so 0.00625 displays as 0.00625000.
        /// </summary>
        public SettingFloatC PgMiddleSpan = new SettingFloatC(0.00625f, 0.005f, 0.0075f, 0.00000001f, "圧力計測ミドルレンジスパン[mA/bit]", "F8");
        public SettingFloatC PgMiddleOffset = new SettingFloatC(4.875f, 3.9f, 5.85f, 0.00001f, "圧力計測ミドルレンジオフセット[mA]", "F5");

        public SettingFloatC PgLowSpan = new SettingFloatC(0.0025f, 0.002f, 0.003f, 0.00000001f, "圧力計測ローレンジスパン[mA/bit]", "F8");
        public SettingFloatC PgLowOffset = new SettingFloatC(3.75f, 3.0f, 4.5f, 0.00001f, "圧力計測ローレンジオフセット[mA]", "F5");

        /// <summary>
        /// ResistanceDivision and the two resistance values after it use a ±15% window instead: 300
        /// × 0.85 = 255 and 300 × 1.15 = 345.
        /// </summary>
        public SettingFloatC ResistanceDivision = new SettingFloatC(300f, 255.0f, 345.0f, 0.001f, "分圧抵抗値[Ω]", "F3");
        /// <summary>
        /// ResistanceSpan is negative, so its bounds run from -0.00562072 (115% of the first
        /// argument) up to -0.00415444 (85%), keeping the more negative number first.
        /// </summary>
        public SettingFloatC ResistanceSpan = new SettingFloatC(-0.00488758f, -0.00562072f, -0.00415444f, 0.00000001f, "抵抗計測スパン[V/bit]", "F8");
        /// <summary>
        /// 4e0f is float exponent notation for 4.0. Its bounds, 3.4 and 4.6, again sit 15% on
        /// either side.
        /// </summary>
        public SettingFloatC ResistanceOffset = new SettingFloatC(4e0f, 3.4f, 4.6f, 0.00001f, "抵抗計測オフセット[V]", "F5");

        /// <summary>
        /// CurrentSpan's window, 0 to 0.2, is not derived from its first argument the way most
        /// other windows here are.
        /// </summary>
        public SettingFloatC CurrentSpan = new SettingFloatC(0.00143678f, 0.0f, 0.2f, 0.00000001f, "電流計測センサスパン[A/bit]", "F8");
        public SettingFloatC CurrentOffset = new SettingFloatC(0.0f, -0.02f, 0.02f, 0.000001f, "電流計測センサオフセット[A]", "F6");

        /// <summary>
        /// VoltageSpan and VoltageOffset are the last two slots, at offsets 70 and 74, which puts
        /// FrameE.EOE at 78.
        /// </summary>
        public SettingFloatC VoltageSpan = new SettingFloatC(-80f, -100.0f, -60.0f, 0f, "駆動電圧スパン[count/V]", "F4");
        public SettingFloatC VoltageOffset = new SettingFloatC(1337f, 1000.0f, 2000.0f, 0f, "駆動電圧オフセット[count]", "F2");

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public SettingProductC()
        {
            // Length is 78: 2 header bytes plus 19 floats × 4 bytes. Buffer is sized to it.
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

            // Each span and offset pair is read from adjacent 4-byte slots, for example TnHighSpan
            // at 2 and TnHighOffset at 6.
            BufferToValue((int)FrameE.TnHighSpan, TnHighSpan);
            BufferToValue((int)FrameE.TnHighOffset, TnHighOffset);

            BufferToValue((int)FrameE.TnLowSpan, TnLowSpan);
            BufferToValue((int)FrameE.TnLowOffset, TnLowOffset);

            BufferToValue((int)FrameE.TnFullSpan, TnFullSpan);
            BufferToValue((int)FrameE.TnFullOffset, TnFullOffset);

            BufferToValue((int)FrameE.PgHighSpan, PgHighSpan);
            BufferToValue((int)FrameE.PgHighOffset, PgHighOffset);

            BufferToValue((int)FrameE.PgMiddleSpan, PgMiddleSpan);
            BufferToValue((int)FrameE.PgMiddleOffset, PgMiddleOffset);

            BufferToValue((int)FrameE.PgLowSpan, PgLowSpan);
            BufferToValue((int)FrameE.PgLowOffset, PgLowOffset);

            // ResistanceDivision, ResistanceSpan and ResistanceOffset take offsets 50, 54 and 58.
            // Because this group has three fields, the current pair after it lands at 62 and 66.
            BufferToValue((int)FrameE.ResistanceDivision, ResistanceDivision);
            BufferToValue((int)FrameE.ResistanceSpan, ResistanceSpan);
            BufferToValue((int)FrameE.ResistanceOffset, ResistanceOffset);

            BufferToValue((int)FrameE.CurrentSpan, CurrentSpan);
            BufferToValue((int)FrameE.CurrentOffset, CurrentOffset);

            BufferToValue((int)FrameE.VoltageSpan, VoltageSpan);
            BufferToValue((int)FrameE.VoltageOffset, VoltageOffset);
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.TnHighSpan, TnHighSpan);
            ValueToBuffer((int)FrameE.TnHighOffset, TnHighOffset);

            ValueToBuffer((int)FrameE.TnLowSpan, TnLowSpan);
            ValueToBuffer((int)FrameE.TnLowOffset, TnLowOffset);

            ValueToBuffer((int)FrameE.TnFullSpan, TnFullSpan);
            ValueToBuffer((int)FrameE.TnFullOffset, TnFullOffset);

            ValueToBuffer((int)FrameE.PgHighSpan, PgHighSpan);
            ValueToBuffer((int)FrameE.PgHighOffset, PgHighOffset);

            ValueToBuffer((int)FrameE.PgMiddleSpan, PgMiddleSpan);
            ValueToBuffer((int)FrameE.PgMiddleOffset, PgMiddleOffset);

            ValueToBuffer((int)FrameE.PgLowSpan, PgLowSpan);
            ValueToBuffer((int)FrameE.PgLowOffset, PgLowOffset);

            ValueToBuffer((int)FrameE.ResistanceDivision, ResistanceDivision);
            ValueToBuffer((int)FrameE.ResistanceSpan, ResistanceSpan);
            ValueToBuffer((int)FrameE.ResistanceOffset, ResistanceOffset);

            ValueToBuffer((int)FrameE.CurrentSpan, CurrentSpan);
            ValueToBuffer((int)FrameE.CurrentOffset, CurrentOffset);

            ValueToBuffer((int)FrameE.VoltageSpan, VoltageSpan);
            ValueToBuffer((int)FrameE.VoltageOffset, VoltageOffset);


            // The checksum is computed after Command and all nineteen floats are written, then
            // stored at offset 1.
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
            /// 温度計測ハイレンジスパン[Ω/bit] 
            /// </summary>
            TnHighSpan = CheckSum + sizeof(byte),
            /// <summary>
            /// 温度計測ハイレンジオフセット[Ω] 
            /// </summary>
            TnHighOffset = TnHighSpan + sizeof(float),    // (float) 1740.2[Ω]  .

            /// <summary>
            /// 温度計測ローレンジスパン[Ω/bit] 
            /// </summary>
            TnLowSpan = TnHighOffset + sizeof(float),
            /// <summary>
            /// 温度計測ローレンジオフセット[Ω] 
            /// </summary>
            TnLowOffset = TnLowSpan + sizeof(float),      // (float) 1114[Ω]    .

            /// <summary>
            /// 温度計測フルレンジスパン[Ω/bit] 
            /// </summary>
            TnFullSpan = TnLowOffset + sizeof(float),
            /// <summary>
            /// 温度計測フルレンジオフセット[Ω] 
            /// </summary>
            TnFullOffset = TnFullSpan + sizeof(float),

            /// <summary>
            /// 圧力計測ハイレンジスパン[mA/bit] 
            /// </summary>
            PgHighSpan = TnFullOffset + sizeof(float),
            /// <summary>
            /// 圧力計測ハイレンジオフセット[mA] 
            /// </summary>
            PgHighOffset = PgHighSpan + sizeof(float),     // (float)  8.75[mA]  .

            /// <summary>
            /// 圧力計測ミドルレンジスパン[mA/bit] 
            /// </summary>
            PgMiddleSpan = PgHighOffset + sizeof(float),
            /// <summary>
            /// 圧力計測ミドルレンジオフセット[mA] 
            /// </summary>
            PgMiddleOffset = PgMiddleSpan + sizeof(float), // (float) 4.875[mA] .

            /// <summary>
            /// 圧力計測ローレンジスパン[mA/bit] 
            /// </summary>
            PgLowSpan = PgMiddleOffset + sizeof(float),
            /// <summary>
            /// 圧力計測ローレンジオフセット[mA] 
            /// </summary>
            PgLowOffset = PgLowSpan + sizeof(float),       // (float) 3.75[mA] .

            /// <summary>
            /// 分圧抵抗値[Ω] 
            /// </summary>
            ResistanceDivision = PgLowOffset + sizeof(float),
            /// <summary>
            /// 抵抗計測スパン[V/bit]
            /// </summary>
            ResistanceSpan = ResistanceDivision + sizeof(float),
            /// <summary>
            /// 抵抗計測オフセット[V] 
            /// </summary>
            ResistanceOffset = ResistanceSpan + sizeof(float),

            /// <summary>
            /// 電流計測センサスパン[A/bit] 
            /// </summary>
            CurrentSpan = ResistanceOffset + sizeof(float),
            /// <summary>
            /// 電流計測センサオフセット[A] 
            /// </summary>
            CurrentOffset = CurrentSpan + sizeof(float),

            /// <summary>
            /// 駆動電圧スパン[count/V] 
            /// </summary>
            VoltageSpan = CurrentOffset + sizeof(float),
            /// <summary>
            /// 駆動電圧オフセット[count] 
            /// </summary>
            VoltageOffset = VoltageSpan + sizeof(float),

            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = VoltageOffset + sizeof(float),
        };
    }
}
