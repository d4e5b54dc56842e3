/*
 * Defines four fixed-layout byte frames nested in Usb200C, plus size constants for a fifth. Each
 * frame converts between a byte array Buffer and typed reading fields. Each frame's FrameE enum
 * gives the byte offset of every field, and its EOE value is the total length the constructor uses
 * to allocate Buffer. BufferToValue decodes Buffer into the fields, starting with the command and
 * checksum bytes at offsets 0 and 1. ValueToBuffer goes the other way and ends by computing and
 * storing the checksum. A caller fills Buffer before BufferToValue and takes Buffer after
 * ValueToBuffer.
 */
using System;
using DorvoLin.Usb.V2;

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        // 読出し監視フレームC
        public partial class ReadingMonitorC : FrameC, IUpdatedUsbXXX.IReadingMonitor
        {
            // データフレーム
            public enum FrameE
            {
                /// <summary>
                /// Each FrameE value is a byte offset into Buffer, and the gap to the next offset
                /// is that field's width. Command, CheckSum, SignalStart and SignalInitialize each
                /// take one byte, at 0, 1, 2 and 3.
                /// </summary>
                Command = 0,
                CheckSum = 1,
                SignalStart = 2,
                SignalInitialize = 3,
                /// <summary>
                /// Six 4-byte float fields follow, at 4, 8, 12, 16, 20 and 24, which covers bytes 4
                /// to 27.
                /// </summary>
                FilterT1 = 4,
                FilterT2 = 8,
                FilterT3 = 12,
                FilterPgPressure = 16,
                FilterPgTemperature = 20,
                LiquidTemperature = 24,
                LiquidFront = 28,
                /// <summary>
                /// LiquidFront and LiquidRear are single bytes at 28 and 29. The next two floats
                /// therefore start at 30 and 34, not at a multiple of four.
                /// </summary>
                LiquidRear = 29,
                SuperheatTarget = 30,
                SuperheatMeasure = 34,
                /// <summary>
                /// Four 2-byte short positions sit at 38, 40, 42 and 44. EevVoltage then takes four
                /// bytes, 46 to 49.
                /// </summary>
                PositionTarget = 38,
                PositionNow = 40,
                PositionMax = 42,
                PositionMin = 44,
                EevVoltage = 46,
                /// <summary>
                /// From 50 on, ten 2-byte unsigned fields follow one another, ending with Version
                /// at bytes 68 and 69.
                /// </summary>
                ErrorStatus = 50,
                State = 52,
                StateSwitch = 54,
                StateThermo = 56,
                StateSuperheat = 58,
                StateOptimization = 60,
                StateLiquid = 62,
                StateEev = 64,
                StateEeprom = 66,
                Version = 68,
                /// <summary>
                /// EOE is not a field but the frame length, 68 + 2 = 70 bytes. The constructor
                /// sizes Buffer from it, so inserting or widening a field means shifting every
                /// later offset and EOE together.
                /// </summary>
                EOE = 70,
            }

            /// <summary>
            /// Each reading object is built with an initial value and a label. The float, short and
            /// ushort readings also take a format string such as F5 or D0; the bool readings take
            /// none. Labels and formats play no part in the offsets used below.
            /// </summary>
            public UsbXXXGenericC.ReadingBoolC SignalStart = new(false, "起動信号フラグ");
            public UsbXXXGenericC.ReadingBoolC SignalInitialize = new(false, "基点出し信号フラグ");

            public UsbXXXGenericC.ReadingFloatC FilterT1 = new(0f, "Ｔ１温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC FilterT2 = new(0f, "Ｔ２温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC FilterT3 = new(0f, "Ｔ３温度フィルタ値 [℃]", "F5");

            public UsbXXXGenericC.ReadingFloatC FilterPgPressure = new(0f, "ＰＧ圧力フィルタ値 [MPa]", "F5");
            public UsbXXXGenericC.ReadingFloatC FilterPgTemperature = new(0f, "ＰＧ温度フィルタ値 [℃]", "F5");

            public UsbXXXGenericC.ReadingFloatC LiquidTemperature = new(0f, "液検知温度差時間偏差 [℃]", "F5");
            public UsbXXXGenericC.ReadingBoolC LiquidFront = new(false, "液検知センサ前段 [bool]");
            public UsbXXXGenericC.ReadingBoolC LiquidRear = new(false, "液検知センサ後段 [bool]");

            public UsbXXXGenericC.ReadingFloatC SuperheatTarget = new(0f, "過熱度目標値 [K]", "F5");
            public UsbXXXGenericC.ReadingFloatC SuperheatMeasure = new(0f, "過熱度計測値 [K]", "F5");

            public UsbXXXGenericC.ReadingShortC PositionTarget = new(0, "目標開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionNow = new(0, "現在開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionMax = new(0, "上限開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionMin = new(0, "下限開度 [pulse]", "D0");

            public UsbXXXGenericC.ReadingFloatC EevVoltage = new(0f, "駆動電圧実行値 [V]", "F5");

            public UsbXXXGenericC.ReadingUshortC ErrorStatus = new(0, "エラーフラグステイタス [-]", "16bit");

            public UsbXXXGenericC.ReadingUshortC State = new(0, "現在状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateSwitch = new(0, "スイッチ現在状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateThermo = new(0, "サーモ状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateSuperheat = new(0, "過熱度制御現在状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateOptimization = new(0, "目標過熱度補正状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateLiquid = new(0, "液バック状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateEev = new(0, "ＥＥＶ現在状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateEeprom = new(0, "EEPROM状態", "D0");
            public UsbXXXGenericC.ReadingUshortC Version = new(0, "ROMプログラムバージョン [-]", "D0");

            /// <summary>
            /// Length and Buffer both come from EOE, so Buffer is exactly 70 bytes. Every offset
            /// used by the two conversion methods falls inside it.
            /// </summary>
            public ReadingMonitorC() : base()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes a received frame. Command and CheckSum are assigned through out parameters.
            /// Each reading object is handed, with its FrameE offset, to an overload that fills it
            /// from Buffer. Buffer must already hold the whole 70-byte frame.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);

                BufferToValue((int)FrameE.SignalStart, SignalStart);
                BufferToValue((int)FrameE.SignalInitialize, SignalInitialize);

                BufferToValue((int)FrameE.FilterT1, FilterT1);
                BufferToValue((int)FrameE.FilterT2, FilterT2);
                BufferToValue((int)FrameE.FilterT3, FilterT3);

                BufferToValue((int)FrameE.FilterPgPressure, FilterPgPressure);
                BufferToValue((int)FrameE.FilterPgTemperature, FilterPgTemperature);

                BufferToValue((int)FrameE.LiquidTemperature, LiquidTemperature);
                BufferToValue((int)FrameE.LiquidFront, LiquidFront);
                BufferToValue((int)FrameE.LiquidRear, LiquidRear);

                BufferToValue((int)FrameE.SuperheatTarget, SuperheatTarget);
                BufferToValue((int)FrameE.SuperheatMeasure, SuperheatMeasure);

                BufferToValue((int)FrameE.PositionTarget, PositionTarget);
                BufferToValue((int)FrameE.PositionNow, PositionNow);
                BufferToValue((int)FrameE.PositionMax, PositionMax);
                BufferToValue((int)FrameE.PositionMin, PositionMin);

                BufferToValue((int)FrameE.EevVoltage, EevVoltage);

                BufferToValue((int)FrameE.ErrorStatus, ErrorStatus);

                BufferToValue((int)FrameE.State, State);
                BufferToValue((int)FrameE.StateSwitch, StateSwitch);
                BufferToValue((int)FrameE.StateThermo, StateThermo);
                BufferToValue((int)FrameE.StateSuperheat, StateSuperheat);
                BufferToValue((int)FrameE.StateOptimization, StateOptimization);
                BufferToValue((int)FrameE.StateLiquid, StateLiquid);
                BufferToValue((int)FrameE.StateEev, StateEev);
                BufferToValue((int)FrameE.StateEeprom, StateEeprom);
                BufferToValue((int)FrameE.Version, Version);
            }

            /// <summary>
            /// Encodes every field at the same offsets BufferToValue reads. CheckSum is left out of
            /// the main sequence because it depends on the fields written before it.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.SignalStart, SignalStart);
                ValueToBuffer((int)FrameE.SignalInitialize, SignalInitialize);

                ValueToBuffer((int)FrameE.FilterT1, FilterT1);
                ValueToBuffer((int)FrameE.FilterT2, FilterT2);
                ValueToBuffer((int)FrameE.FilterT3, FilterT3);

                ValueToBuffer((int)FrameE.FilterPgPressure, FilterPgPressure);
                ValueToBuffer((int)FrameE.FilterPgTemperature, FilterPgTemperature);

                ValueToBuffer((int)FrameE.LiquidTemperature, LiquidTemperature);
                ValueToBuffer((int)FrameE.LiquidFront, LiquidFront);
                ValueToBuffer((int)FrameE.LiquidRear, LiquidRear);

                ValueToBuffer((int)FrameE.SuperheatTarget, SuperheatTarget);
                ValueToBuffer((int)FrameE.SuperheatMeasure, SuperheatMeasure);

                ValueToBuffer((int)FrameE.PositionTarget, PositionTarget);
                ValueToBuffer((int)FrameE.PositionNow, PositionNow);
                ValueToBuffer((int)FrameE.PositionMax, PositionMax);
                ValueToBuffer((int)FrameE.PositionMin, PositionMin);

                ValueToBuffer((int)FrameE.EevVoltage, EevVoltage);

                ValueToBuffer((int)FrameE.ErrorStatus, ErrorStatus);

                ValueToBuffer((int)FrameE.State, State);
                ValueToBuffer((int)FrameE.StateSwitch, StateSwitch);
                ValueToBuffer((int)FrameE.StateThermo, StateThermo);
                ValueToBuffer((int)FrameE.StateSuperheat, StateSuperheat);
                ValueToBuffer((int)FrameE.StateOptimization, StateOptimization);
                ValueToBuffer((int)FrameE.StateLiquid, StateLiquid);
                ValueToBuffer((int)FrameE.StateEev, StateEev);
                ValueToBuffer((int)FrameE.StateEeprom, StateEeprom);
                ValueToBuffer((int)FrameE.Version, Version);

                // The checksum step must stay last. Every other field is already in Buffer when
                // CalculateCheckSum runs, and its result is kept in CheckSum and written to byte
                // 1.
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        // 読出しキャラクタカーブフレームC
        public class ReadingCharacterC : FrameC
        {
            // キャラクタカーブフレーム
            public enum FrameE
            {
                /// <summary>
                /// Command and CheckSum are single bytes at 0 and 1. Each of the T1, T2 and T3
                /// groups is eight 4-byte floats, 32 bytes per group, starting at 2, 34 and 66
                /// respectively.
                /// </summary>
                Command = 0,
                CheckSum = 1,
                T1TemperatureFilter = 2,
                T1Temperature = 6,
                T1Resistance = 10,
                T1HighAd = 14,
                T1LowAd = 18,
                T1FullTemperature = 22,
                T1FullResistance = 26,
                T1FullAd = 30,
                T2TemperatureFilter = 34,
                T2Temperature = 38,
                T2Resistance = 42,
                T2HighAd = 46,
                T2LowAd = 50,
                T2FullTemperature = 54,
                T2FullResistance = 58,
                T2FullAd = 62,
                T3TemperatureFilter = 66,
                T3Temperature = 70,
                T3Resistance = 74,
                T3HighAd = 78,
                T3LowAd = 82,
                T3FullTemperature = 86,
                T3FullResistance = 90,
                T3FullAd = 94,
                /// <summary>
                /// The PG group is seven 4-byte floats covering bytes 98 to 125.
                /// </summary>
                PgTemperatureFilter = 98,
                PgPressureFilter = 102,
                PgPressure = 106,
                PgCurrent = 110,
                PgHighAd = 114,
                PgMiddleAd = 118,
                PgLowAd = 122,
                /// <summary>
                /// ResistanceNow and ResistanceDifference are 4-byte floats. ResistanceAd at 134
                /// spans only two bytes to match its ushort field, so Current starts at 136 instead
                /// of 138.
                /// </summary>
                ResistanceNow = 126,
                ResistanceDifference = 130,
                ResistanceAd = 134,
                Current = 136,
                CurrentAd = 140,
                /// <summary>
                /// Total frame length: CurrentAd starts at 140 and is 4 bytes, giving 144.
                /// </summary>
                EOE = 144,
            }

            /// <summary>
            /// AD-count fields use the F2 format and the physical values use F5; only the field
            /// type, not the format, has to match the width in FrameE. ResistanceAd is a ushort
            /// reading even though its format string is F2.
            /// </summary>
            public UsbXXXGenericC.ReadingFloatC T1TemperatureFilter = new(0f, "Ｔ１温度フィルタ値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T1Temperature = new(0f, "Ｔ１温度値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T1Resistance = new(0f, "Ｔ１抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T1HighAd = new(0f, "Ｔ１ハイレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T1LowAd = new(0f, "Ｔ１ローレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T1FullTemperature = new(0f, "Ｔ１フルレンジ温度[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T1FullResistance = new(0f, "Ｔ１フルレンジ抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T1FullAd = new(0f, "Ｔ１フルレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T2TemperatureFilter = new(0f, "Ｔ２温度フィルタ値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2Temperature = new(0f, "Ｔ２温度値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2Resistance = new(0f, "Ｔ２抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2HighAd = new(0f, "Ｔ２ハイレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T2LowAd = new(0f, "Ｔ２ローレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T2FullTemperature = new(0f, "Ｔ２フルレンジ温度[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2FullResistance = new(0f, "Ｔ２フルレンジ抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2FullAd = new(0f, "Ｔ２フルレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T3TemperatureFilter = new(0f, "Ｔ３温度フィルタ値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3Temperature = new(0f, "Ｔ３温度値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3Resistance = new(0f, "Ｔ３抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3HighAd = new(0f, "Ｔ３ハイレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T3LowAd = new(0f, "Ｔ３ローレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC T3FullTemperature = new(0f, "Ｔ３フルレンジ温度[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3FullResistance = new(0f, "Ｔ３フルレンジ抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3FullAd = new(0f, "Ｔ３フルレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC PgTemperatureFilter = new(0f, "ＰＧ温度フィルタ値[℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgPressureFilter = new(0f, "ＰＧ圧力フィルタ値[MPa]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgPressure = new(0f, "ＰＧ圧力値[MPa]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgCurrent = new(0f, "ＰＧ電流値[mA]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgHighAd = new(0f, "ＰＧハイレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC PgMiddleAd = new(0f, "ＰＧミドルレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC PgLowAd = new(0f, "ＰＧローレンジＡＤ値[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC ResistanceNow = new(0f, "現在抵抗値[Ω]", "F5");
            public UsbXXXGenericC.ReadingFloatC ResistanceDifference = new(0f, "抵抗値偏差[Ω]", "F5");
            public UsbXXXGenericC.ReadingUshortC ResistanceAd = new(0, "抵抗計測ＡＤ値１０ｍｓ[bit]", "F2");
            public UsbXXXGenericC.ReadingFloatC Current = new(0f, "電源電流値[A]", "F5");
            public UsbXXXGenericC.ReadingFloatC CurrentAd = new(0f, "電流計測ＡＤ値１００ｍｓ[bit]", "F2");

            /// <summary>
            /// Buffer is allocated at the 144 bytes given by EOE, which leaves room for every
            /// offset in FrameE.
            /// </summary>
            public ReadingCharacterC() : base()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes in layout order. Command and CheckSum come through out parameters, and each
            /// of the 37 reading objects is filled from its FrameE offset. Buffer must hold a
            /// complete 144-byte frame first.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);

                BufferToValue((int)FrameE.T1TemperatureFilter, T1TemperatureFilter);
                BufferToValue((int)FrameE.T1Temperature, T1Temperature);
                BufferToValue((int)FrameE.T1Resistance, T1Resistance);
                BufferToValue((int)FrameE.T1HighAd, T1HighAd);
                BufferToValue((int)FrameE.T1LowAd, T1LowAd);
                BufferToValue((int)FrameE.T1FullTemperature, T1FullTemperature);
                BufferToValue((int)FrameE.T1FullResistance, T1FullResistance);
                BufferToValue((int)FrameE.T1FullAd, T1FullAd);

                BufferToValue((int)FrameE.T2TemperatureFilter, T2TemperatureFilter);
                BufferToValue((int)FrameE.T2Temperature, T2Temperature);
                BufferToValue((int)FrameE.T2Resistance, T2Resistance);
                BufferToValue((int)FrameE.T2HighAd, T2HighAd);
                BufferToValue((int)FrameE.T2LowAd, T2LowAd);
                BufferToValue((int)FrameE.T2FullTemperature, T2FullTemperature);
                BufferToValue((int)FrameE.T2FullResistance, T2FullResistance);
                BufferToValue((int)FrameE.T2FullAd, T2FullAd);

                BufferToValue((int)FrameE.T3TemperatureFilter, T3TemperatureFilter);
                BufferToValue((int)FrameE.T3Temperature, T3Temperature);
                BufferToValue((int)FrameE.T3Resistance, T3Resistance);
                BufferToValue((int)FrameE.T3HighAd, T3HighAd);
                BufferToValue((int)FrameE.T3LowAd, T3LowAd);
                BufferToValue((int)FrameE.T3FullTemperature, T3FullTemperature);
                BufferToValue((int)FrameE.T3FullResistance, T3FullResistance);
                BufferToValue((int)FrameE.T3FullAd, T3FullAd);

                BufferToValue((int)FrameE.PgTemperatureFilter, PgTemperatureFilter);
                BufferToValue((int)FrameE.PgPressureFilter, PgPressureFilter);
                BufferToValue((int)FrameE.PgPressure, PgPressure);
                BufferToValue((int)FrameE.PgCurrent, PgCurrent);
                BufferToValue((int)FrameE.PgHighAd, PgHighAd);
                BufferToValue((int)FrameE.PgMiddleAd, PgMiddleAd);
                BufferToValue((int)FrameE.PgLowAd, PgLowAd);

                BufferToValue((int)FrameE.ResistanceNow, ResistanceNow);
                BufferToValue((int)FrameE.ResistanceDifference, ResistanceDifference);
                BufferToValue((int)FrameE.ResistanceAd, ResistanceAd);
                BufferToValue((int)FrameE.Current, Current);
                BufferToValue((int)FrameE.CurrentAd, CurrentAd);
            }

            /// <summary>
            /// Writes every field at its FrameE offset. The checksum is held back until all of them
            /// are in place.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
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
                ValueToBuffer((int)FrameE.ResistanceAd, ResistanceAd);
                ValueToBuffer((int)FrameE.Current, Current);
                ValueToBuffer((int)FrameE.CurrentAd, CurrentAd);

                // Runs after all other writes, so CalculateCheckSum sees the finished field
                // values. Its result is kept in CheckSum and written to byte 1.
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        // 読出し開度フレームC
        public class ReadingPositionC : FrameC
        {
            // サーバロジック開度設定フレーム
            public enum FrameE
            {
                /// <summary>
                /// Two 17-entry arrays of 2-byte shorts. Max occupies bytes 2 to 35 and Min bytes
                /// 36 to 69, since 2 + 17 × 2 = 36 is where MinM70 begins. Only MaxM70 and MinM70
                /// are used as start offsets; the other names mark where each entry lands.
                /// </summary>
                Command = 0,
                CheckSum = 1,
                MaxM70 = 2,
                MaxM65 = 4,
                MaxM60 = 6,
                MaxM55 = 8,
                MaxM50 = 10,
                MaxM45 = 12,
                MaxM40 = 14,
                MaxM35 = 16,
                MaxM30 = 18,
                MaxM25 = 20,
                MaxM20 = 22,
                MaxM15 = 24,
                MaxM10 = 26,
                MaxM_5 = 28,
                Max__0 = 30,
                MaxP_5 = 32,
                MaxP10 = 34,
                MinM70 = 36,
                MinM65 = 38,
                MinM60 = 40,
                MinM55 = 42,
                MinM50 = 44,
                MinM45 = 46,
                MinM40 = 48,
                MinM35 = 50,
                MinM30 = 52,
                MinM25 = 54,
                MinM20 = 56,
                MinM15 = 58,
                MinM10 = 60,
                MinM_5 = 62,
                Min__0 = 64,
                MinP_5 = 66,
                MinP10 = 68,
                /// <summary>
                /// Frame length: Min starts at 36 and takes 17 × 2 = 34 bytes, giving 70.
                /// </summary>
                EOE = 70,
            }

            /// <summary>
            /// Must equal the number of named entries per array, MaxM70 through MaxP10, which is
            /// 17. The array code steps 2 bytes per entry from the first offset. A larger value
            /// would read Max entries out of the Min block, and for Min would run past the 70-byte
            /// Buffer and throw.
            /// </summary>
            public const int PositionSize = 17;

            /// <summary>
            /// Both arrays hold PositionSize entries and have an empty label. Entry i of Max
            /// corresponds to the i-th Max name in FrameE, and likewise for Min.
            /// </summary>
            public UsbXXXGenericC.ReadingShortArrayC Max = new(0, "", PositionSize, "D0");
            public UsbXXXGenericC.ReadingShortArrayC Min = new(0, "", PositionSize, "D0");

            /// <summary>
            /// Sizes Buffer to 70 bytes from EOE.
            /// </summary>
            public ReadingPositionC() : base()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Command and CheckSum are read as single bytes. The two arrays are then decoded by
            /// the local helper below, each from its first entry's offset.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);

                // Max starts at offset 2 and Min at offset 36. Both calls use PositionSize, so the
                // 17 entries of each block are read.
                BufferToShortArray(FrameE.MaxM70, PositionSize, Max);
                BufferToShortArray(FrameE.MinM70, PositionSize, Min);
            }

            /// <summary>
            /// Reads size consecutive 2-byte shorts, entry i at index + 2i. For example, Min with
            /// index 36 reads bytes 36 and 37 for i = 0 and bytes 68 and 69 for i = 16, the last
            /// two bytes before EOE. BitConverter.ToInt16 uses the host's byte order. value.Value
            /// must have at least size entries or the assignment throws.
            /// </summary>
            void BufferToShortArray(FrameE index, int size, UsbXXXGenericC.ReadingShortArrayC value)
            {
                for (int i = 0; i < size; i++)
                {
                    value.Value[i] = BitConverter.ToInt16(Buffer, (int)index + i * 2);
                }
            }

            /// <summary>
            /// Writes Command and both arrays, using the overload that takes a whole
            /// ReadingShortArrayC with just the first-entry offset. The checksum is computed and
            /// stored last.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);

                ValueToBuffer((int)FrameE.MaxM70, Max);
                ValueToBuffer((int)FrameE.MinM70, Min);

                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }

            void ShortArrayToBuffer(FrameE index, int size, short[] value)
            {
                for (int i = 0; i < size; i++)
                {
                    Array.Copy(BitConverter.GetBytes(value[i]), 0, Buffer, (int)index + i * 2, 2);
                }
            }
        }

        // 読出しＡＤ値計測データ詳細フレームＣ
        public class ReadingAdC : FrameC
        {
            // ＡＤ値計測データ詳細フレーム
            public enum FrameE
            {
                /// <summary>
                /// Command, CheckSum and Index are single bytes at 0, 1 and 2. TemperatureSensor
                /// takes bytes 3 and 4. Eight AdC blocks follow from byte 5.
                /// </summary>
                Command = 0,
                CheckSum = 1,
                Index = 2,
                TemperatureSensor = 3,
                TemperatureHigh = 5,
                /// <summary>
                /// Each block start is the previous start plus the AdC block length of 42, for
                /// example 5 + 42 = 47 and 47 + 42 = 89. These offsets are fixed here, so changing
                /// the block size in AdC also means moving every start and EOE.
                /// </summary>
                TemperatureLow = 47,
                TemperatureFull = 89,
                PressureHigh = 131,
                PressureMiddle = 173,
                PressureLow = 215,
                Resistance = 257,
                Current = 299,
                /// <summary>
                /// Frame length: the last block starts at 299 and spans 42 bytes, giving 341.
                /// </summary>
                EOE = 341,
            }

            // ＡＤ値計測データ詳細フレーム内部構造体
            public class AdC
            {
                // フレーム位置
                public enum IndexF
                {
                    /// <summary>
                    /// Offsets within one 42-byte block. The 2-byte value at _10ms (offset 0) is
                    /// read into Average. Twenty 2-byte samples follow, from Buffer_0 at 2 to
                    /// Buffer19 at 40.
                    /// </summary>
                    _10ms = 0,
                    Buffer_0 = 2,
                    Buffer_1 = 4,
                    Buffer_2 = 6,
                    Buffer_3 = 8,
                    Buffer_4 = 10,
                    Buffer_5 = 12,
                    Buffer_6 = 14,
                    Buffer_7 = 16,
                    Buffer_8 = 18,
                    Buffer_9 = 20,
                    Buffer10 = 22,
                    Buffer11 = 24,
                    Buffer12 = 26,
                    Buffer13 = 28,
                    Buffer14 = 30,
                    Buffer15 = 32,
                    Buffer16 = 34,
                    Buffer17 = 36,
                    Buffer18 = 38,
                    Buffer19 = 40,
                    EOE = 42,
                }

                /// <summary>
                /// Matches the twenty Buffer_n entries in IndexF. The conversion loops run
                /// BufferSize times at 2 bytes each, so a larger value would spill into the next
                /// block.
                /// </summary>
                public const int BufferSize = 20;

                /// <summary>
                /// Holds the first ushort of the block, taken from the _10ms position.
                /// </summary>
                public ushort Average = 0;
                /// <summary>
                /// Holds this block's samples as ushorts. Inside AdC the name Buffer means this
                /// array; the frame's byte array is passed to the methods as a parameter instead.
                /// </summary>
                public ushort[] Buffer = new ushort[BufferSize];

                /// <summary>
                /// Absolute frame offset of the first sample, set as block start + 2. For
                /// TemperatureLow this is 47 + 2 = 49. The two conversion methods below take the
                /// block start as a parameter rather than reading this field.
                /// </summary>
                public int BufferIndexStart;
                public string Format;

                /// <summary>
                /// Stores the block's first-sample offset and the format string. Nothing is read
                /// from a buffer here.
                /// </summary>
                public AdC(FrameE index, string iFormat)
                {
                    BufferIndexStart = (int)index + (int)IndexF.Buffer_0;
                    Format = iFormat;
                }

                /// <summary>
                /// Reads Average from index, then sample i from index + 2 + 2i. For TemperatureHigh
                /// at 5, Average comes from bytes 5 and 6, and sample 19 from bytes 45 and 46, just
                /// before the next block at 47. BitConverter uses the host's byte order, and buffer
                /// must extend to index + 42.
                /// </summary>
                public void BufferToValue(byte[] buffer, int index)
                {
                    Average = BitConverter.ToUInt16(buffer, index);

                    int startIndex = index + (int)IndexF.Buffer_0;

                    for (int i = 0; i < BufferSize; i++)
                    {
                        Buffer[i] = BitConverter.ToUInt16(buffer, startIndex + i * 2);
                    }
                }

                /// <summary>
                /// Mirror of BufferToValue. Each ushort becomes two bytes via BitConverter.GetBytes
                /// in host byte order, and those bytes are copied into buffer at the same offsets
                /// BufferToValue reads.
                /// </summary>
                public void ValueToBuffer(byte[] buffer, int index)
                {
                    Array.Copy(BitConverter.GetBytes(Average), 0, buffer, index, 2);

                    int startIndex = index + (int)IndexF.Buffer_0;

                    for (int i = 0; i < BufferSize; i++)
                    {
                        Array.Copy(BitConverter.GetBytes(Buffer[i]), 0, buffer, startIndex + i * 2, 2);
                    }
                }
            }

            /// <summary>
            /// Index is a single byte at offset 2. TemperatureNumber is read from and written to
            /// the TemperatureSensor offset, despite its different name.
            /// </summary>
            public UsbXXXGenericC.ReadingByteC Index = new(0, "AD値格納インデックス [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC TemperatureNumber = new(0, "現在計測温度センサ [-]", "D0");

            /// <summary>
            /// Each block is built with its own FrameE start. The frame's conversion methods also
            /// pass that same start explicitly, so both must stay in step if a start moves.
            /// </summary>
            public AdC TemperatureHigh = new(FrameE.TemperatureHigh, "D0");
            public AdC TemperatureLow = new(FrameE.TemperatureLow, "D0");
            public AdC TemperatureFull = new(FrameE.TemperatureFull, "D0");
            public AdC PressureHigh = new(FrameE.PressureHigh, "D0");
            public AdC PressureMiddle = new(FrameE.PressureMiddle, "D0");
            public AdC PressureLow = new(FrameE.PressureLow, "D0");
            public AdC Resistance = new(FrameE.Resistance, "D0");
            public AdC Current = new(FrameE.Current, "D0");

            /// <summary>
            /// Buffer is allocated at 341 bytes from EOE, enough for the eight 42-byte blocks after
            /// the 5-byte header.
            /// </summary>
            public ReadingAdC() : base()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes the 5-byte header through the shared overloads. Each of the eight AdC blocks
            /// then decodes its own 42 bytes from the shared Buffer.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);

                BufferToValue((int)FrameE.Index, Index);
                // Reads the 2-byte value at offset 3 into TemperatureNumber.
                BufferToValue((int)FrameE.TemperatureSensor, TemperatureNumber);

                // Each block reads from its fixed start, so the order of these calls does not
                // change the result.
                TemperatureHigh.BufferToValue(Buffer, (int)FrameE.TemperatureHigh);
                TemperatureLow.BufferToValue(Buffer, (int)FrameE.TemperatureLow);
                TemperatureFull.BufferToValue(Buffer, (int)FrameE.TemperatureFull);

                PressureHigh.BufferToValue(Buffer, (int)FrameE.PressureHigh);
                PressureMiddle.BufferToValue(Buffer, (int)FrameE.PressureMiddle);
                PressureLow.BufferToValue(Buffer, (int)FrameE.PressureLow);

                Resistance.BufferToValue(Buffer, (int)FrameE.Resistance);
                Current.BufferToValue(Buffer, (int)FrameE.Current);
            }

            /// <summary>
            /// Writes the header and all eight blocks into Buffer, leaving the checksum for last.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);

                ValueToBuffer((int)FrameE.Index, Index);
                ValueToBuffer((int)FrameE.TemperatureSensor, TemperatureNumber);

                TemperatureHigh.ValueToBuffer(Buffer, (int)FrameE.TemperatureHigh);
                TemperatureLow.ValueToBuffer(Buffer, (int)FrameE.TemperatureLow);
                TemperatureFull.ValueToBuffer(Buffer, (int)FrameE.TemperatureFull);

                PressureHigh.ValueToBuffer(Buffer, (int)FrameE.PressureHigh);
                PressureMiddle.ValueToBuffer(Buffer, (int)FrameE.PressureMiddle);
                PressureLow.ValueToBuffer(Buffer, (int)FrameE.PressureLow);

                Resistance.ValueToBuffer(Buffer, (int)FrameE.Resistance);
                Current.ValueToBuffer(Buffer, (int)FrameE.Current);

                // Runs after the header and every block have been written, so CalculateCheckSum
                // sees the final values. The result goes into CheckSum and byte 1.
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        // 読出しセンサ詳細フレームＣ
        public partial class ReadingSensorC : FrameC
        {
            /// <summary>
            /// Three compile-time sample counts. PgAdBufferSize and CurrentAdBufferSize share the
            /// value 10, but they are separate constants, so either can change without affecting
            /// the other.
            /// </summary>
            public const int TnAdBufferSize = 15;
            public const int PgAdBufferSize = 10;
            public const int CurrentAdBufferSize = 10;
        }
    }
}
