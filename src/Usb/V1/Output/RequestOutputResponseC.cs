/*
 * Describes a 70-byte frame of typed readings (one-byte flags, floats, shorts and ushorts) at
 * fixed offsets, and converts between those readings and the Buffer from FrameC. The constructor
 * sizes Buffer from FrameE.EOE. BufferToValue unpacks Command, the stored CheckSum and every
 * reading. ValueToBuffer packs everything back and derives CheckSum only after all other bytes are
 * written. Both methods walk the fields in offset order, and FrameE is the one place that fixes
 * where each value sits.
 */
using System;

namespace DorvoLin.Usb.V1.Output
{
    public class RequestOutputResponseC : FrameC
    {
        /// <summary>
        /// Fields are packed back to back with no padding, so each width follows from the gap to
        /// the next offset. The layout is two one-byte flags at 2 and 3, then six four-byte floats
        /// from 4 to 27, then one-byte flags at 28 and 29. After those come floats at 30 and 34,
        /// four shorts from 38 to 45, a float at 46, and ten two-byte ushorts from 50 to 69. The
        /// floats at 30, 34 and 46 therefore start on offsets that are not multiples of four.
        /// </summary>
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            SignalStart = 2,
            SignalInitialize = 3,
            T1 = 4,
            T2 = 8,
            T3 = 12,
            PgPressure = 16,
            PgTemperature = 20,
            LiquidDefferenceDelta = 24,
            LiquidSensorUp = 28,
            LiquidSensorDown = 29,
            SuperheatTarget = 30,
            SuperheatMeasure = 34,
            PositionTarget = 38,
            PositionNow = 40,
            PositionMax = 42,
            PositionMin = 44,
            EevVoltage = 46,
            ErrorStatus = 50,
            State = 52,
            StateSw = 54,
            StateThermo = 56,
            StateShc = 58,
            StateAdjust = 60,
            StateLiquid = 62,
            StateEev = 64,
            StateEeprom = 66,
            Version = 68,
            /// <summary>
            /// Version occupies 68 and 69, so EOE at 70 is both the byte count and one past the
            /// last valid offset.
            /// </summary>
            EOE = 70
        }

        public UsbXXXGenericC.ReadingBoolC SignalStart = new UsbXXXGenericC.ReadingBoolC(false, "起動信号フラグ");
        public UsbXXXGenericC.ReadingBoolC SignalInitialize = new UsbXXXGenericC.ReadingBoolC(false, "基点出し信号フラグ");
        public UsbXXXGenericC.ReadingFloatC T1 = new UsbXXXGenericC.ReadingFloatC(0, "Ｔ１温度フィルタ値 [℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T2 = new UsbXXXGenericC.ReadingFloatC(0, "Ｔ２温度フィルタ値 [℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC T3 = new UsbXXXGenericC.ReadingFloatC(0, "Ｔ３温度フィルタ値 [℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgPressure = new UsbXXXGenericC.ReadingFloatC(0, "ＰＧ圧力フィルタ値 [MPa]", "F5");
        public UsbXXXGenericC.ReadingFloatC PgTemperature = new UsbXXXGenericC.ReadingFloatC(0, "ＰＧ温度フィルタ値 [℃]", "F5");
        public UsbXXXGenericC.ReadingFloatC LiquidDefferenceDelta = new UsbXXXGenericC.ReadingFloatC(0, "液検知温度差時間偏差 [℃]", "F5");
        /// <summary>
        /// These two flags take one byte each, at 28 and 29. SuperheatTarget starts at 30 on the
        /// assumption that each is exactly one byte wide.
        /// </summary>
        public UsbXXXGenericC.ReadingBoolC LiquidSensorUp = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ前段 [bool]");
        public UsbXXXGenericC.ReadingBoolC LiquidSensorDown = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ後段 [bool]");
        public UsbXXXGenericC.ReadingFloatC SuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0, "過熱度目標値 [K]", "F5");
        public UsbXXXGenericC.ReadingFloatC SuperheatMeasure = new UsbXXXGenericC.ReadingFloatC(0, "過熱度計測値 [K]", "F5");
        /// <summary>
        /// This two-byte reading at offset 38 is separate from the setting of the same name in
        /// RequestOutputRequestC, which sits at offset 7 of that frame.
        /// </summary>
        public UsbXXXGenericC.ReadingShortC PositionTarget = new UsbXXXGenericC.ReadingShortC(0, "目標開度 [pulse]", "D0");
        public UsbXXXGenericC.ReadingShortC PositionNow = new UsbXXXGenericC.ReadingShortC(0, "現在開度 [pulse]", "D0");
        public UsbXXXGenericC.ReadingShortC PositionMax = new UsbXXXGenericC.ReadingShortC(0, "上限開度 [pulse]", "D0");
        public UsbXXXGenericC.ReadingShortC PositionMin = new UsbXXXGenericC.ReadingShortC(0, "下限開度 [pulse]", "D0");
        /// <summary>
        /// This four-byte reading at offset 46 is likewise distinct from the EevVoltage setting at
        /// offset 3 of RequestOutputRequestC.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC EevVoltage = new UsbXXXGenericC.ReadingFloatC(0, "駆動電圧実行値 [V]", "F5");
        /// <summary>
        /// Unlike the other ushort readings, which pass "D0", this one passes "16bit" as its format
        /// text.
        /// </summary>
        public UsbXXXGenericC.ReadingUshortC ErrorStatus = new UsbXXXGenericC.ReadingUshortC(0, "エラーフラグステイタス [-]", "16bit");
        public UsbXXXGenericC.ReadingUshortC State = new UsbXXXGenericC.ReadingUshortC(0, "現在状態 [-]", "D0");
        public UsbXXXGenericC.ReadingUshortC StateSw = new UsbXXXGenericC.ReadingUshortC(0, "スイッチ現在状態", "D0");
        public UsbXXXGenericC.ReadingUshortC StateThermo = new UsbXXXGenericC.ReadingUshortC(0, "サーモ状態 [-]", "D0");
        public UsbXXXGenericC.ReadingUshortC StateShc = new UsbXXXGenericC.ReadingUshortC(0, "過熱度制御現在状態 [-]", "D0");
        public UsbXXXGenericC.ReadingUshortC StateAdjust = new UsbXXXGenericC.ReadingUshortC(0, "目標過熱度補正状態 [-]", "D0");
        public UsbXXXGenericC.ReadingUshortC StateLiquid = new UsbXXXGenericC.ReadingUshortC(0, "液バック状態 [-]","D0");
        public UsbXXXGenericC.ReadingUshortC StateEev = new UsbXXXGenericC.ReadingUshortC(0, "ＥＥＶ現在状態 [-]", "D0");
        public UsbXXXGenericC.ReadingUshortC StateEeprom = new UsbXXXGenericC.ReadingUshortC(0, "EEPROM状態", "D0");
        public UsbXXXGenericC.ReadingUshortC Version = new UsbXXXGenericC.ReadingUshortC(0, "ROMプログラムバージョン [-]", "D0");

        /// <summary>
        /// Length becomes 70, and Buffer becomes a zero-filled 70-byte array that replaces whatever
        /// the base constructor set.
        /// </summary>
        public RequestOutputResponseC()
            : base()
        {
            // 総バイトサイズ
            Length = (int)FrameE.EOE;

            // バイト配列確保
            Buffer = new byte[Length];
        }

        /// <summary>
        /// Expects Buffer to hold a full 70-byte frame. CheckSum is copied from offset 1 as
        /// received and is not recalculated here.
        /// </summary>
        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.SignalStart, SignalStart);
            BufferToValue((int)FrameE.SignalInitialize, SignalInitialize);
            BufferToValue((int)FrameE.T1, T1);
            BufferToValue((int)FrameE.T2, T2);
            BufferToValue((int)FrameE.T3, T3);
            BufferToValue((int)FrameE.PgPressure, PgPressure);
            BufferToValue((int)FrameE.PgTemperature, PgTemperature);
            BufferToValue((int)FrameE.LiquidDefferenceDelta, LiquidDefferenceDelta);
            BufferToValue((int)FrameE.LiquidSensorUp, LiquidSensorUp);
            BufferToValue((int)FrameE.LiquidSensorDown, LiquidSensorDown);
            BufferToValue((int)FrameE.SuperheatTarget, SuperheatTarget);
            BufferToValue((int)FrameE.SuperheatMeasure, SuperheatMeasure);
            BufferToValue((int)FrameE.PositionTarget, PositionTarget);
            BufferToValue((int)FrameE.PositionNow, PositionNow);
            BufferToValue((int)FrameE.PositionMax, PositionMax);
            BufferToValue((int)FrameE.PositionMin, PositionMin);
            BufferToValue((int)FrameE.EevVoltage, EevVoltage);
            BufferToValue((int)FrameE.ErrorStatus, ErrorStatus);
            BufferToValue((int)FrameE.State, State);
            BufferToValue((int)FrameE.StateSw, StateSw);
            BufferToValue((int)FrameE.StateThermo, StateThermo);
            BufferToValue((int)FrameE.StateShc, StateShc);
            BufferToValue((int)FrameE.StateAdjust, StateAdjust);
            BufferToValue((int)FrameE.StateLiquid, StateLiquid);
            BufferToValue((int)FrameE.StateEev, StateEev);
            BufferToValue((int)FrameE.StateEeprom, StateEeprom);
            BufferToValue((int)FrameE.Version, Version);
        }

        /// <summary>
        /// Rebuilds the frame from the current field values. CheckSum is left until every other
        /// byte is placed, because its value has to reflect the finished buffer.
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);
            // (Checksumは後で計算して)
            ValueToBuffer((int)FrameE.SignalStart, SignalStart);
            ValueToBuffer((int)FrameE.SignalInitialize, SignalInitialize);
            ValueToBuffer((int)FrameE.T1, T1);
            ValueToBuffer((int)FrameE.T2, T2);
            ValueToBuffer((int)FrameE.T3, T3);
            ValueToBuffer((int)FrameE.PgPressure, PgPressure);
            ValueToBuffer((int)FrameE.PgTemperature, PgTemperature);
            ValueToBuffer((int)FrameE.LiquidDefferenceDelta, LiquidDefferenceDelta);
            ValueToBuffer((int)FrameE.LiquidSensorUp, LiquidSensorUp);
            ValueToBuffer((int)FrameE.LiquidSensorDown, LiquidSensorDown);
            ValueToBuffer((int)FrameE.SuperheatTarget, SuperheatTarget);
            ValueToBuffer((int)FrameE.SuperheatMeasure, SuperheatMeasure);
            ValueToBuffer((int)FrameE.PositionTarget, PositionTarget);
            ValueToBuffer((int)FrameE.PositionNow, PositionNow);
            ValueToBuffer((int)FrameE.PositionMax, PositionMax);
            ValueToBuffer((int)FrameE.PositionMin, PositionMin);
            ValueToBuffer((int)FrameE.EevVoltage, EevVoltage);
            ValueToBuffer((int)FrameE.ErrorStatus, ErrorStatus);
            ValueToBuffer((int)FrameE.State, State);
            ValueToBuffer((int)FrameE.StateSw, StateSw);
            ValueToBuffer((int)FrameE.StateThermo, StateThermo);
            ValueToBuffer((int)FrameE.StateShc, StateShc);
            ValueToBuffer((int)FrameE.StateAdjust, StateAdjust);
            ValueToBuffer((int)FrameE.StateLiquid, StateLiquid);
            ValueToBuffer((int)FrameE.StateEev, StateEev);
            ValueToBuffer((int)FrameE.StateEeprom, StateEeprom);
            ValueToBuffer((int)FrameE.Version, Version);


            // バッファ内データの排他的論理和を計算する
            CheckSum = CalculateCheckSum();

            // Offset 1 is filled last, once the value computed over the finished buffer is known.
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }
    }
}
