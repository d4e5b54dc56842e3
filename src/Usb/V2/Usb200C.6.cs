/*
 * Defines the fixed byte layout of a 338-byte sensor reading frame and converts between that
 * buffer and typed reading objects. The constructor sizes Buffer from the enum's end marker.
 * BufferToValue fills every field, including Command and CheckSum, from its offset. ValueToBuffer
 * writes the fields back in enum order and finishes with a freshly computed checksum. The field
 * declarations, the FrameE offsets and both conversion methods must stay aligned, because a field
 * left out of either method is not transferred. The second nested frame class here only
 * contributes a buffer-size constant.
 */
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        public partial class ReadingSensorC : FrameC
        {
            /// <summary>
            /// Each temperature channel T1 to T3 has nine float readings of 4 bytes each in the
            /// frame. The string arguments are a descriptive label with its unit and a numeric
            /// format string: F5 gives five decimal places and F2 gives two.
            /// </summary>
            public ReadingFloatC T1Filter = new(0, "Ｔ１温度フィルタ値[℃]", "F5");
            public ReadingFloatC T1FilterLast = new(0, "Ｔ１温度フィルタ値(前回)[℃]", "F5");
            public ReadingFloatC T1 = new(0, "Ｔ１温度値[℃]", "F5");
            public ReadingFloatC T1Resistance = new(0, "Ｔ１抵抗値[Ω]", "F5");
            public ReadingFloatC T1HighAd = new(0, "Ｔ１ハイレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T1LowAd = new(0, "Ｔ１ローレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T1Full = new(0, "Ｔ１フルレンジ温度[℃]", "F5");
            public ReadingFloatC T1FullResistance = new(0, "Ｔ１フルレンジ抵抗値[Ω]", "F5");
            public ReadingFloatC T1FullAd = new(0, "Ｔ１フルレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T2Filter = new(0, "Ｔ２温度フィルタ値[℃]", "F5");
            public ReadingFloatC T2FilterLast = new(0, "Ｔ２温度フィルタ値(前回)[℃]", "F5");
            public ReadingFloatC T2 = new(0, "Ｔ２温度値[℃]", "F5");
            public ReadingFloatC T2Resistance = new(0, "Ｔ２抵抗値[Ω]", "F5");
            public ReadingFloatC T2HighAd = new(0, "Ｔ２ハイレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T2LowAd = new(0, "Ｔ２ローレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T2Full = new(0, "Ｔ２フルレンジ温度[℃]", "F5");
            public ReadingFloatC T2FullResistance = new(0, "Ｔ２フルレンジ抵抗値[Ω]", "F5");
            public ReadingFloatC T2FullAd = new(0, "Ｔ２フルレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T3Filter = new(0, "Ｔ３温度フィルタ値[℃]", "F5");
            public ReadingFloatC T3FilterLast = new(0, "Ｔ３温度フィルタ値(前回)[℃]", "F5");
            public ReadingFloatC T3 = new(0, "Ｔ３温度値[℃]", "F5");
            public ReadingFloatC T3Resistance = new(0, "Ｔ３抵抗値[Ω]", "F5");
            public ReadingFloatC T3HighAd = new(0, "Ｔ３ハイレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T3LowAd = new(0, "Ｔ３ローレンジＡＤ値[bit]", "F2");
            public ReadingFloatC T3Full = new(0, "Ｔ３フルレンジ温度[℃]", "F5");
            public ReadingFloatC T3FullResistance = new(0, "Ｔ３フルレンジ抵抗値[Ω]", "F5");
            public ReadingFloatC T3FullAd = new(0, "Ｔ３フルレンジＡＤ値[bit]", "F2");
            /// <summary>
            /// Tn is a ushort taking 2 bytes and TnAdIndex is a single byte, which is why the AD
            /// buffers after them start at the odd offset 113.
            /// </summary>
            public ReadingUshortC Tn = new(0, "現在計測温度センサ", "D0");
            public ReadingByteC TnAdIndex = new(0, "温度計測AD値格納インデックス", "D0");
            /// <summary>
            /// The count argument 15 must match the 15*2 bytes reserved in FrameE. With 2-byte
            /// elements, 15 entries take 30 bytes, so 113 + 30 = 143, where TnLowAdBuffer begins.
            /// </summary>
            public ReadingUshortArrayC TnHighAdBuffer = new(0, "温度計測ハイレンジＡＤ値[bit]", 15, "D0");
            public ReadingUshortArrayC TnLowAdBuffer = new(0, "温度計測ローレンジＡＤ値[bit]", 15, "D0");
            public ReadingUshortArrayC TnFullAdBuffer = new(0, "温度計測 フルレンジＡＤ値[bit]", 15, "D0");
            /// <summary>
            /// The pressure group is eight 4-byte floats running from offset 203 through 234.
            /// </summary>
            public ReadingFloatC PgTemperatureFilter = new(0, "ＰＧ温度フィルタ値 [℃]", "F5");
            public ReadingFloatC PgPressureFilter = new(0, "ＰＧ圧力フィルタ値 [MPa]", "F5");
            public ReadingFloatC PgPressureFilterLast = new(0, "ＰＧ圧力フィルタ値(前回) [MPa]", "F5");
            public ReadingFloatC PgPressure = new(0, "ＰＧ圧力値 [MPa]", "F5");
            public ReadingFloatC PgCurrent = new(0, "ＰＧ電流値 [mA]", "F5");
            public ReadingFloatC PgHighAd = new(0, "ＰＧハイレンジＡＤ値 [bit]", "F2");
            public ReadingFloatC PgMiddleAd = new(0, "ＰＧミドルレンジＡＤ値 [bit]", "F2");
            public ReadingFloatC PgLowAd = new(0, "ＰＧローレンジＡＤ値 [bit]", "F2");
            public ReadingByteC PgAdIndex = new(0, "圧力計測AD値格納インデックス[?]", "D0");
            /// <summary>
            /// Each pressure buffer holds ten ushort entries, matching the 10*2 bytes reserved at
            /// offsets 236, 256 and 276.
            /// </summary>
            public ReadingUshortArrayC PgHighAdBuffer = new(0, "圧力計測ハイレンジＡＤ値バッファ[bit]", 10, "D0");
            public ReadingUshortArrayC PgMiddleAdBuffer = new(0, "圧力計測ミドルレンジＡＤ値バッファ[bit]", 10, "D0");
            public ReadingUshortArrayC PgLowAdBuffer = new(0, "圧力計測ローレンジＡＤ値バッファ[bit]", 10, "D0");
            public ReadingFloatC ResistanceNow = new(0, "現在抵抗値[Ω]", "F5");
            public ReadingFloatC ResistanceLast = new(0, "前回抵抗値[Ω]", "F5");
            public ReadingFloatC ResistanceDeviation = new(0, "抵抗値偏差[Ω]", "F5");
            /// <summary>
            /// This field is declared as ushort, so it takes 2 bytes at offset 308 rather than 4
            /// like its float neighbours.
            /// </summary>
            public ReadingUshortC ResistanceAd = new(0, "抵抗計測ＡＤ値１０ｍｓ[bit]", "F2");
            public ReadingFloatC CurrentCurrent = new(0, "電源電流値[A]", "F5");
            public ReadingFloatC CurrentAd = new(0, "電流計測ＡＤ値１００ｍｓ[bit]", "F2");
            /// <summary>
            /// Ten ushort entries fill the 20 bytes reserved at offset 318, ending exactly at EOE:
            /// 318 + 20 = 338.
            /// </summary>
            public ReadingUshortArrayC CurrentAdBuffer = new(0, "電流計測ＡＤ値バッファ１０ｍｓ[bit]", 10, "D0");

            public ReadingSensorC()
            {
                // EOE is the offset just past the last field, so it equals the total frame length.
                // Buffer is allocated once here, and every offset in FrameE indexes into it.
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// バッファから各種値を読み込む
            /// </summary>
            public void BufferToValue()
            {
                // Command and CheckSum are read through out parameters into plain members rather
                // than into reading objects. The received checksum is loaded as it is and is not
                // recomputed or compared here.
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                // The remaining reads follow FrameE order. Each call decodes the bytes at its
                // offset into the matching reading object, so pairing an object with the wrong
                // enum member would read another field's bytes.
                BufferToValue((int)FrameE.T1Filter, T1Filter);
                BufferToValue((int)FrameE.T1FilterLast, T1FilterLast);
                BufferToValue((int)FrameE.T1, T1);
                BufferToValue((int)FrameE.T1Resistance, T1Resistance);
                BufferToValue((int)FrameE.T1HighAd, T1HighAd);
                BufferToValue((int)FrameE.T1LowAd, T1LowAd);
                BufferToValue((int)FrameE.T1Full, T1Full);
                BufferToValue((int)FrameE.T1FullResistance, T1FullResistance);
                BufferToValue((int)FrameE.T1FullAd, T1FullAd);
                BufferToValue((int)FrameE.T2Filter, T2Filter);
                BufferToValue((int)FrameE.T2FilterLast, T2FilterLast);
                BufferToValue((int)FrameE.T2, T2);
                BufferToValue((int)FrameE.T2Resistance, T2Resistance);
                BufferToValue((int)FrameE.T2HighAd, T2HighAd);
                BufferToValue((int)FrameE.T2LowAd, T2LowAd);
                BufferToValue((int)FrameE.T2Full, T2Full);
                BufferToValue((int)FrameE.T2FullResistance, T2FullResistance);
                BufferToValue((int)FrameE.T2FullAd, T2FullAd);
                BufferToValue((int)FrameE.T3Filter, T3Filter);
                BufferToValue((int)FrameE.T3FilterLast, T3FilterLast);
                BufferToValue((int)FrameE.T3, T3);
                BufferToValue((int)FrameE.T3Resistance, T3Resistance);
                BufferToValue((int)FrameE.T3HighAd, T3HighAd);
                BufferToValue((int)FrameE.T3LowAd, T3LowAd);
                BufferToValue((int)FrameE.T3Full, T3Full);
                BufferToValue((int)FrameE.T3FullResistance, T3FullResistance);
                BufferToValue((int)FrameE.T3FullAd, T3FullAd);
                BufferToValue((int)FrameE.Tn, Tn);
                BufferToValue((int)FrameE.TnAdIndex, TnAdIndex);
                BufferToValue((int)FrameE.TnHighAdBuffer, TnHighAdBuffer);
                BufferToValue((int)FrameE.TnLowAdBuffer, TnLowAdBuffer);
                BufferToValue((int)FrameE.TnFullAdBuffer, TnFullAdBuffer);
                BufferToValue((int)FrameE.PgTemperatureFilter, PgTemperatureFilter);
                BufferToValue((int)FrameE.PgPressureFilter, PgPressureFilter);
                BufferToValue((int)FrameE.PgPressureFilterLast, PgPressureFilterLast);
                BufferToValue((int)FrameE.PgPressure, PgPressure);
                BufferToValue((int)FrameE.PgCurrent, PgCurrent);
                BufferToValue((int)FrameE.PgHighAd, PgHighAd);
                BufferToValue((int)FrameE.PgMiddleAd, PgMiddleAd);
                BufferToValue((int)FrameE.PgLowAd, PgLowAd);
                BufferToValue((int)FrameE.PgAdIndex, PgAdIndex);
                BufferToValue((int)FrameE.PgHighAdBuffer, PgHighAdBuffer);
                BufferToValue((int)FrameE.PgMiddleAdBuffer, PgMiddleAdBuffer);
                BufferToValue((int)FrameE.PgLowAdBuffer, PgLowAdBuffer);
                BufferToValue((int)FrameE.ResistanceNow, ResistanceNow);
                BufferToValue((int)FrameE.ResistanceLast, ResistanceLast);
                BufferToValue((int)FrameE.ResistanceDeviation, ResistanceDeviation);
                BufferToValue((int)FrameE.ResistanceAd, ResistanceAd);
                BufferToValue((int)FrameE.CurrentCurrent, CurrentCurrent);
                BufferToValue((int)FrameE.CurrentAd, CurrentAd);
                BufferToValue((int)FrameE.CurrentAdBuffer, CurrentAdBuffer);
            }

            /// <summary>
            /// バッファに各種値を書き込む
            /// </summary>
            public void ValueToBuffer()
            {
                // CheckSum is not written at this point; it is written last, below, after it has
                // been recomputed.
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.T1Filter, T1Filter);
                ValueToBuffer((int)FrameE.T1FilterLast, T1FilterLast);
                ValueToBuffer((int)FrameE.T1, T1);
                ValueToBuffer((int)FrameE.T1Resistance, T1Resistance);
                ValueToBuffer((int)FrameE.T1HighAd, T1HighAd);
                ValueToBuffer((int)FrameE.T1LowAd, T1LowAd);
                ValueToBuffer((int)FrameE.T1Full, T1Full);
                ValueToBuffer((int)FrameE.T1FullResistance, T1FullResistance);
                ValueToBuffer((int)FrameE.T1FullAd, T1FullAd);
                ValueToBuffer((int)FrameE.T2Filter, T2Filter);
                ValueToBuffer((int)FrameE.T2FilterLast, T2FilterLast);
                ValueToBuffer((int)FrameE.T2, T2);
                ValueToBuffer((int)FrameE.T2Resistance, T2Resistance);
                ValueToBuffer((int)FrameE.T2HighAd, T2HighAd);
                ValueToBuffer((int)FrameE.T2LowAd, T2LowAd);
                ValueToBuffer((int)FrameE.T2Full, T2Full);
                ValueToBuffer((int)FrameE.T2FullResistance, T2FullResistance);
                ValueToBuffer((int)FrameE.T2FullAd, T2FullAd);
                ValueToBuffer((int)FrameE.T3Filter, T3Filter);
                ValueToBuffer((int)FrameE.T3FilterLast, T3FilterLast);
                ValueToBuffer((int)FrameE.T3, T3);
                ValueToBuffer((int)FrameE.T3Resistance, T3Resistance);
                ValueToBuffer((int)FrameE.T3HighAd, T3HighAd);
                ValueToBuffer((int)FrameE.T3LowAd, T3LowAd);
                ValueToBuffer((int)FrameE.T3Full, T3Full);
                ValueToBuffer((int)FrameE.T3FullResistance, T3FullResistance);
                ValueToBuffer((int)FrameE.T3FullAd, T3FullAd);
                ValueToBuffer((int)FrameE.Tn, Tn);
                ValueToBuffer((int)FrameE.TnAdIndex, TnAdIndex);
                ValueToBuffer((int)FrameE.TnHighAdBuffer, TnHighAdBuffer);
                ValueToBuffer((int)FrameE.TnLowAdBuffer, TnLowAdBuffer);
                ValueToBuffer((int)FrameE.TnFullAdBuffer, TnFullAdBuffer);
                ValueToBuffer((int)FrameE.PgTemperatureFilter, PgTemperatureFilter);
                ValueToBuffer((int)FrameE.PgPressureFilter, PgPressureFilter);
                ValueToBuffer((int)FrameE.PgPressureFilterLast, PgPressureFilterLast);
                ValueToBuffer((int)FrameE.PgPressure, PgPressure);
                ValueToBuffer((int)FrameE.PgCurrent, PgCurrent);
                ValueToBuffer((int)FrameE.PgHighAd, PgHighAd);
                ValueToBuffer((int)FrameE.PgMiddleAd, PgMiddleAd);
                ValueToBuffer((int)FrameE.PgLowAd, PgLowAd);
                ValueToBuffer((int)FrameE.PgAdIndex, PgAdIndex);
                ValueToBuffer((int)FrameE.PgHighAdBuffer, PgHighAdBuffer);
                ValueToBuffer((int)FrameE.PgMiddleAdBuffer, PgMiddleAdBuffer);
                ValueToBuffer((int)FrameE.PgLowAdBuffer, PgLowAdBuffer);
                ValueToBuffer((int)FrameE.ResistanceNow, ResistanceNow);
                ValueToBuffer((int)FrameE.ResistanceLast, ResistanceLast);
                ValueToBuffer((int)FrameE.ResistanceDeviation, ResistanceDeviation);
                ValueToBuffer((int)FrameE.ResistanceAd, ResistanceAd);
                ValueToBuffer((int)FrameE.CurrentCurrent, CurrentCurrent);
                ValueToBuffer((int)FrameE.CurrentAd, CurrentAd);
                ValueToBuffer((int)FrameE.CurrentAdBuffer, CurrentAdBuffer);

                // The checksum is computed only after every other field has been written, then
                // stored at offset 1. After any value changes, ValueToBuffer must be called again
                // to refresh it.
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// フレーム上の位置
            /// </summary>
            public enum FrameE
            {
                Command = 0,  // 1
                CheckSum = 1,  // 1
                /// <summary>
                /// Each offset is the previous offset plus the previous field's size. For example,
                /// T1Filter begins at 2 because Command and CheckSum take one byte each.
                /// </summary>
                T1Filter = 2,  // 4
                T1FilterLast = 6,  // 4
                T1 = 10,  // 4
                T1Resistance = 14,  // 4
                T1HighAd = 18,  // 4
                T1LowAd = 22,  // 4
                T1Full = 26,  // 4
                T1FullResistance = 30,  // 4
                T1FullAd = 34,  // 4

                /// <summary>
                /// The T2 block repeats T1's nine 4-byte fields, which take 36 bytes, so 2 + 36 =
                /// 38.
                /// </summary>
                T2Filter = 38,  // 4
                T2FilterLast = 42,  // 4
                T2 = 46,  // 4
                T2Resistance = 50,  // 4
                T2HighAd = 54,  // 4
                T2LowAd = 58,  // 4
                T2Full = 62,  // 4
                T2FullResistance = 66,  // 4
                T2FullAd = 70,  // 4

                /// <summary>
                /// The T3 block starts at 38 + 36 = 74 and ends at 110.
                /// </summary>
                T3Filter = 74,  // 4
                T3FilterLast = 78,  // 4
                T3 = 82,  // 4
                T3Resistance = 86,  // 4
                T3HighAd = 90,  // 4
                T3LowAd = 94,  // 4
                T3Full = 98,  // 4
                T3FullResistance = 102,  // 4
                T3FullAd = 106,  // 4

                /// <summary>
                /// Mixed sizes start here: 110 + 2 = 112 for the index byte, then 112 + 1 = 113 for
                /// the first buffer.
                /// </summary>
                Tn = 110,  // 2
                TnAdIndex = 112,  // 1
                TnHighAdBuffer = 113,  // 15*2
                TnLowAdBuffer = 143,  // 15*2
                TnFullAdBuffer = 173,  // 15*2

                /// <summary>
                /// This offset follows the last temperature buffer: 173 + 30 = 203.
                /// </summary>
                PgTemperatureFilter = 203,  // 4
                PgPressureFilter = 207,  // 4
                PgPressureFilterLast = 211,  // 4
                PgPressure = 215,  // 4
                PgCurrent = 219,  // 4
                PgHighAd = 223,  // 4
                PgMiddleAd = 227,  // 4
                PgLowAd = 231,  // 4

                /// <summary>
                /// PgAdIndex sits at 231 + 4 = 235, and this single byte shifts the following
                /// buffers to 236.
                /// </summary>
                PgAdIndex = 235,  // 1

                PgHighAdBuffer = 236,  // 10*2
                PgMiddleAdBuffer = 256,  // 10*2
                PgLowAdBuffer = 276,  // 10*2

                /// <summary>
                /// The resistance group starts right after the last pressure buffer: 276 + 20 =
                /// 296.
                /// </summary>
                ResistanceNow = 296,  // 4
                ResistanceLast = 300,  // 4
                ResistanceDeviation = 304,  // 4
                /// <summary>
                /// ResistanceAd is only 2 bytes, so CurrentCurrent follows at 310.
                /// </summary>
                ResistanceAd = 308,  // 2

                CurrentCurrent = 310,  // 4
                CurrentAd = 314,  // 4
                CurrentAdBuffer = 318,  // 20

                /// <summary>
                /// EOE is not a field but the end marker, which the constructor uses as the frame
                /// length. Changing the size of any field requires updating this total.
                /// </summary>
                EOE = 338,
            }
        }

        public partial class ReadingShcC : FrameC
        {
            /// <summary>
            /// This is a fixed element count of 10. As a const it is compiled into the code that
            /// uses it, so changing it requires rebuilding those callers.
            /// </summary>
            public const int LiquidAdBufferSize = 10;
        }
    }
}
