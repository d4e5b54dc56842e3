/*
 * Maps a 144-byte frame to named readings and back. The frame holds a command byte and a checksum
 * byte, then 35 four-byte floats and one two-byte ushort, each at the absolute offset listed in
 * FrameE. BufferToValue copies every field out of the inherited Buffer by offset. ValueToBuffer
 * writes each field back at the same offset, then computes the checksum and stores it at offset 1.
 * Readings come in groups of eight for three T channels and seven for the PG channel, followed by
 * resistance and current values, and their order in the frame matches the enum order.
 */
using System;

namespace DorvoLin.Usb.V1.Reading
{
    public class ReadingCharacterC : FrameC
    {
        /// <summary>
        /// Each reading holds a default, a display label and a format string. Its width in the
        /// frame is fixed by FrameE, not by the format string, and every float here takes four
        /// bytes; T1 spans offsets 2 to 33.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC T1TemperatureFilter = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１温度フィルタ値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T1Temperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１温度値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T1Resistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T1HighAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１ハイレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T1LowAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１ローレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T1FullTemperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１フルレンジ温度[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T1FullResistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１フルレンジ抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T1FullAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１フルレンジＡＤ値[bit]", "F2");
        /// <summary>
        /// The T2 group repeats the T1 layout 32 bytes later, as eight floats from offset 34 to 65.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC T2TemperatureFilter = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２温度フィルタ値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2Temperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２温度値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2Resistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2HighAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２ハイレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T2LowAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２ローレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T2FullTemperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２フルレンジ温度[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2FullResistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２フルレンジ抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2FullAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２フルレンジＡＤ値[bit]", "F2");
        /// <summary>
        /// The T3 group follows at offsets 66 to 97, again as eight floats.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC T3TemperatureFilter = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３温度フィルタ値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3Temperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３温度値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3Resistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3HighAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３ハイレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T3LowAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３ローレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC T3FullTemperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３フルレンジ温度[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3FullResistance = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３フルレンジ抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3FullAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３フルレンジＡＤ値[bit]", "F2");
        /// <summary>
        /// The PG group has seven floats at offsets 98 to 125, with three AD ranges where the T
        /// groups have two.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC PgTemperatureFilter = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ温度フィルタ値[℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgPressureFilter = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ圧力フィルタ値[MPa]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgPressure = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ圧力値[MPa]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgCurrent = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ電流値[mA]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgHighAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧハイレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC PgMiddleAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧミドルレンジＡＤ値[bit]", "F2");
        public UsbXXXGenericC.ReadingFloatC PgLowAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧローレンジＡＤ値[bit]", "F2");
        /// <summary>
        /// ResistanceNow sits at 126 and ResistanceDifference at 130, both four-byte floats.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC ResistanceNow = new UsbXXXGenericC.ReadingFloatC(0.0f, "現在抵抗値[Ω]", "F5");
        public UsbXXXGenericC.ReadingFloatC ResistanceDifference = new UsbXXXGenericC.ReadingFloatC(0.0f, "抵抗値偏差[Ω]", "F5");
        /// <summary>
        /// This is the only ushort in the frame. It takes two bytes, 134 to 135, which is why
        /// Current starts at 136 rather than 138; its "F2" format string does not change that
        /// width.
        /// </summary>
        public UsbXXXGenericC.ReadingUshortC ResistanceAd = new UsbXXXGenericC.ReadingUshortC(0, "抵抗計測ＡＤ値１０ｍｓ[bit]", "F2");
        /// <summary>
        /// Current at 136 and CurrentAd at 140 are the last two floats, and CurrentAd ends at byte
        /// 143, the final byte of the 144-byte buffer.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC Current = new UsbXXXGenericC.ReadingFloatC(0.0f, "電源電流値[A]", "F5");
        public UsbXXXGenericC.ReadingFloatC CurrentAd = new UsbXXXGenericC.ReadingFloatC(0.0f, "電流計測ＡＤ値１００ｍｓ[bit]", "F2");

        public ReadingCharacterC()
        {
            // Length is FrameE.EOE (144) and Buffer is sized to match, so the last field's offset
            // plus its width fits exactly with no spare bytes.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        // 通常取り込み
        public void BufferToValue()
        {
            // バイトバッファを型に分割
            BufferToValue(0, out Command);
            // The header is read at the fixed offsets 0 and 1 rather than through FrameE, which
            // lists the same values.
            BufferToValue(1, out CheckSum);

            // Each reading is read from its own FrameE offset, so the order of these calls does
            // not matter. The overload that runs is chosen by the field's type, float or ushort.
            BufferToValue((int)FrameE.T1TemperatureFilter, T1TemperatureFilter);
            BufferToValue((int)FrameE.T1Temperature, T1Temperature);
            BufferToValue((int)FrameE.T1Resistance, T1Resistance);
            BufferToValue((int)FrameE.T1HighAd, T1HighAd);
            BufferToValue((int)FrameE.T1LowAd, T1LowAd);
            BufferToValue((int)FrameE.T1FullTemperature, T1FullTemperature);
            BufferToValue((int)FrameE.T1FullResistance, T1FullResistance);
            BufferToValue((int)FrameE.T1FullAd, T1FullAd);

            // T2 readings come from offsets 34 to 62, each four bytes after the last.
            BufferToValue((int)FrameE.T2TemperatureFilter, T2TemperatureFilter);
            BufferToValue((int)FrameE.T2Temperature, T2Temperature);
            BufferToValue((int)FrameE.T2Resistance, T2Resistance);
            BufferToValue((int)FrameE.T2HighAd, T2HighAd);
            BufferToValue((int)FrameE.T2LowAd, T2LowAd);
            BufferToValue((int)FrameE.T2FullTemperature, T2FullTemperature);
            BufferToValue((int)FrameE.T2FullResistance, T2FullResistance);
            BufferToValue((int)FrameE.T2FullAd, T2FullAd);

            // T3 readings come from offsets 66 to 94.
            BufferToValue((int)FrameE.T3TemperatureFilter, T3TemperatureFilter);
            BufferToValue((int)FrameE.T3Temperature, T3Temperature);
            BufferToValue((int)FrameE.T3Resistance, T3Resistance);
            BufferToValue((int)FrameE.T3HighAd, T3HighAd);
            BufferToValue((int)FrameE.T3LowAd, T3LowAd);
            BufferToValue((int)FrameE.T3FullTemperature, T3FullTemperature);
            BufferToValue((int)FrameE.T3FullResistance, T3FullResistance);
            BufferToValue((int)FrameE.T3FullAd, T3FullAd);

            // PG readings come from offsets 98 to 122.
            BufferToValue((int)FrameE.PgTemperatureFilter, PgTemperatureFilter);
            BufferToValue((int)FrameE.PgPressureFilter, PgPressureFilter);
            BufferToValue((int)FrameE.PgPressure, PgPressure);
            BufferToValue((int)FrameE.PgCurrent, PgCurrent);
            BufferToValue((int)FrameE.PgHighAd, PgHighAd);
            BufferToValue((int)FrameE.PgMiddleAd, PgMiddleAd);
            BufferToValue((int)FrameE.PgLowAd, PgLowAd);

            BufferToValue((int)FrameE.ResistanceNow, ResistanceNow);
            BufferToValue((int)FrameE.ResistanceDifference, ResistanceDifference);
            // ResistanceAd goes through the ushort overload at 134. If it became a float, its
            // FrameE entry would need four bytes and every later offset would shift by 2.
            BufferToValue((int)FrameE.ResistanceAd, ResistanceAd);

            // The last two floats are read from 136 and 140.
            BufferToValue((int)FrameE.Current, Current);
            BufferToValue((int)FrameE.CurrentAd, CurrentAd);
        }

        // 通常送信
        public void ValueToBuffer()
        {
            // Command goes to offset 0, and byte 1 is left for the checksum until every reading is
            // written.
            ValueToBuffer(0, Command);

            // Each field is written at the same FrameE offset it is read from, so decoding and
            // then re-encoding uses one shared layout.
            ValueToBuffer((int)FrameE.T1TemperatureFilter, T1TemperatureFilter);
            ValueToBuffer((int)FrameE.T1Temperature, T1Temperature);
            ValueToBuffer((int)FrameE.T1Resistance, T1Resistance);
            ValueToBuffer((int)FrameE.T1HighAd, T1HighAd);
            ValueToBuffer((int)FrameE.T1LowAd, T1LowAd);
            ValueToBuffer((int)FrameE.T1FullTemperature, T1FullTemperature);
            ValueToBuffer((int)FrameE.T1FullResistance, T1FullResistance);
            ValueToBuffer((int)FrameE.T1FullAd, T1FullAd);

            ValueToBuffer((int)FrameE.T2TemperatureFilter, T2TemperatureFilter);
            ValueToBuffer((int)FrameE.T2Temperature, T2Temperature);
            ValueToBuffer((int)FrameE.T2Resistance, T2Resistance);
            ValueToBuffer((int)FrameE.T2HighAd, T2HighAd);
            ValueToBuffer((int)FrameE.T2LowAd, T2LowAd);
            ValueToBuffer((int)FrameE.T2FullTemperature, T2FullTemperature);
            ValueToBuffer((int)FrameE.T2FullResistance, T2FullResistance);
            ValueToBuffer((int)FrameE.T2FullAd, T2FullAd);

            ValueToBuffer((int)FrameE.T3TemperatureFilter, T3TemperatureFilter);
            ValueToBuffer((int)FrameE.T3Temperature, T3Temperature);
            ValueToBuffer((int)FrameE.T3Resistance, T3Resistance);
            ValueToBuffer((int)FrameE.T3HighAd, T3HighAd);
            ValueToBuffer((int)FrameE.T3LowAd, T3LowAd);
            ValueToBuffer((int)FrameE.T3FullTemperature, T3FullTemperature);
            ValueToBuffer((int)FrameE.T3FullResistance, T3FullResistance);
            ValueToBuffer((int)FrameE.T3FullAd, T3FullAd);

            ValueToBuffer((int)FrameE.PgTemperatureFilter, PgTemperatureFilter);
            ValueToBuffer((int)FrameE.PgPressureFilter, PgPressureFilter);
            ValueToBuffer((int)FrameE.PgPressure, PgPressure);
            ValueToBuffer((int)FrameE.PgCurrent, PgCurrent);
            ValueToBuffer((int)FrameE.PgHighAd, PgHighAd);
            ValueToBuffer((int)FrameE.PgMiddleAd, PgMiddleAd);
            ValueToBuffer((int)FrameE.PgLowAd, PgLowAd);

            ValueToBuffer((int)FrameE.ResistanceNow, ResistanceNow);
            ValueToBuffer((int)FrameE.ResistanceDifference, ResistanceDifference);
            // ResistanceAd is written as a ushort, so only bytes 134 and 135 are filled before
            // Current at 136.
            ValueToBuffer((int)FrameE.ResistanceAd, ResistanceAd);

            ValueToBuffer((int)FrameE.Current, Current);
            ValueToBuffer((int)FrameE.CurrentAd, CurrentAd);

            // The checksum is computed only after all 36 readings have been written, and it is
            // stored at offset 1 as the final step.
            CheckSum = CalculateCheckSum();
            ValueToBuffer(1, CheckSum);
        }

        /// <summary>
        /// Absolute byte offsets, where each entry is the previous one plus the width of the
        /// previous field. Inserting or resizing a field therefore means updating every entry after
        /// it, and the totals in the trailing comments along with them.
        /// </summary>
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            T1TemperatureFilter = 2,
            T1Temperature = T1TemperatureFilter + sizeof(float), // = 6
            T1Resistance = T1Temperature + sizeof(float), // = 10
            T1HighAd = T1Resistance + sizeof(float), // = 14
            T1LowAd = T1HighAd + sizeof(float), // = 18
            T1FullTemperature = T1LowAd + sizeof(float), // = 22
            T1FullResistance = T1FullTemperature + sizeof(float), // = 26
            T1FullAd = T1FullResistance + sizeof(float), // = 30
            T2TemperatureFilter = T1FullAd + sizeof(float), // = 34
            T2Temperature = T2TemperatureFilter + sizeof(float), // = 38
            T2Resistance = T2Temperature + sizeof(float), // = 42
            T2HighAd = T2Resistance + sizeof(float), // = 46
            T2LowAd = T2HighAd + sizeof(float), // = 50
            T2FullTemperature = T2LowAd + sizeof(float), // = 54
            T2FullResistance = T2FullTemperature + sizeof(float), // = 58
            T2FullAd = T2FullResistance + sizeof(float), // = 62
            T3TemperatureFilter = T2FullAd + sizeof(float), // = 66
            T3Temperature = T3TemperatureFilter + sizeof(float), // = 70
            T3Resistance = T3Temperature + sizeof(float), // = 74
            T3HighAd = T3Resistance + sizeof(float), // = 78
            T3LowAd = T3HighAd + sizeof(float), // = 82
            T3FullTemperature = T3LowAd + sizeof(float), // = 86
            T3FullResistance = T3FullTemperature + sizeof(float), // = 90
            T3FullAd = T3FullResistance + sizeof(float), // = 94
            PgTemperatureFilter = T3FullAd + sizeof(float), // = 98
            PgPressureFilter = PgTemperatureFilter + sizeof(float), // = 102
            PgPressure = PgPressureFilter + sizeof(float), // = 106
            PgCurrent = PgPressure + sizeof(float), // = 110
            PgHighAd = PgCurrent + sizeof(float), // = 114
            PgMiddleAd = PgHighAd + sizeof(float), // = 118
            PgLowAd = PgMiddleAd + sizeof(float), // = 122
            ResistanceNow = PgLowAd + sizeof(float), // = 126
            ResistanceDifference = ResistanceNow + sizeof(float), // = 130
            ResistanceAd = ResistanceDifference + sizeof(float), // = 134
            /// <summary>
            /// This step adds sizeof(ushort) because ResistanceAd is two bytes wide: 134 + 2 = 136.
            /// </summary>
            Current = ResistanceAd + sizeof(ushort), // = 136
            CurrentAd = Current + sizeof(float), // = 140
            /// <summary>
            /// 140 + 4 = 144 is the frame length that the constructor uses for Length and Buffer.
            /// </summary>
            EOE = CurrentAd + sizeof(float), // = 144
        }
    }
}
