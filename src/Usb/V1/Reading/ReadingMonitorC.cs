/*
 * Decodes and encodes a 70-byte monitor frame whose fixed byte offsets come from FrameE. The
 * constructor sizes Buffer from FrameE.EOE. BufferToValue then reads Command, CheckSum and each
 * reading from its offset, and ValueToBuffer writes the same fields back before computing and
 * storing the checksum. The alarm flag has no slot of its own and is derived from the error-status
 * bytes, so it is read but never written. Adding a field needs a new enum entry before EOE, a new
 * member and a line in both conversion methods, or the offsets and Length drift apart.
 */
using System;

namespace DorvoLin.Usb.V1.Reading
{
  // リードフレームクラス
  public class ReadingMonitorC : FrameC, IUpdatedUsbXXX.IReadingMonitor
  {
    /// <summary>
    /// Returns State.Value directly, so it changes only when BufferToValue refills State.
    /// </summary>
    public ushort StateValue
    {
      get
      {
        return State.Value;
      }
    }
    /// <summary>
    /// Each reading pairs a zero or false first argument with a label. The FrameE spacing gives the
    /// bytes each type occupies: one for the bool fields, four for the float fields and two for the
    /// short and ushort fields.
    /// </summary>
    public UsbXXXGenericC.ReadingBoolC SignalStart = new UsbXXXGenericC.ReadingBoolC(false, "起動信号フラグ");
    public UsbXXXGenericC.ReadingBoolC SignalInitialize = new UsbXXXGenericC.ReadingBoolC(false, "基点出し信号フラグ");
    /// <summary>
    /// SignalAlarm has no FrameE entry: it is filled from the ErrorStatus bytes at offset 50, and
    /// ValueToBuffer does not write it.
    /// </summary>
    public UsbXXXGenericC.ReadingBoolC SignalAlarm = new UsbXXXGenericC.ReadingBoolC(false, "警報信号フラグ");
    public UsbXXXGenericC.ReadingFloatC FilterT1 = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ１温度フィルタ値 [℃]", "F5");
    public UsbXXXGenericC.ReadingFloatC FilterT2 = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ２温度フィルタ値 [℃]", "F5");
    public UsbXXXGenericC.ReadingFloatC FilterT3 = new UsbXXXGenericC.ReadingFloatC(0.0f, "Ｔ３温度フィルタ値 [℃]", "F5");
    public UsbXXXGenericC.ReadingFloatC FilterPgPressure = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ圧力フィルタ値 [MPa]", "F5");
    public UsbXXXGenericC.ReadingFloatC FilterPgTemperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "ＰＧ温度フィルタ値 [℃]", "F5");
    public UsbXXXGenericC.ReadingFloatC LiquidTemperature = new UsbXXXGenericC.ReadingFloatC(0.0f, "液検知温度差時間偏差 [℃]", "F5");
    public UsbXXXGenericC.ReadingBoolC LiquidFront = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ前段 [bool]");
    public UsbXXXGenericC.ReadingBoolC LiquidRear = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ後段 [bool]");
    public UsbXXXGenericC.ReadingFloatC SuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0.0f, "過熱度目標値 [K]", "F5");
    public UsbXXXGenericC.ReadingFloatC SuperheatMeasure = new UsbXXXGenericC.ReadingFloatC(0.0f, "過熱度計測値 [K]", "F5");
    public UsbXXXGenericC.ReadingShortC PositionTarget = new UsbXXXGenericC.ReadingShortC(0, "目標開度 [pulse]", "D0");
    public UsbXXXGenericC.ReadingShortC PositionNow = new UsbXXXGenericC.ReadingShortC(0, "現在開度 [pulse]", "D0");
    public UsbXXXGenericC.ReadingShortC PositionMax = new UsbXXXGenericC.ReadingShortC(0, "上限開度 [pulse]", "D0");
    public UsbXXXGenericC.ReadingShortC PositionMin = new UsbXXXGenericC.ReadingShortC(0, "下限開度 [pulse]", "D0");
    public UsbXXXGenericC.ReadingFloatC EevVoltage = new UsbXXXGenericC.ReadingFloatC(0.0f, "駆動電圧実行値 [V]", "F5");
    public UsbXXXGenericC.ReadingUshortC ErrorStatus = new UsbXXXGenericC.ReadingUshortC(0, "エラーフラグステイタス [-]", "16bit");
    /// <summary>
    /// State is the source of StateValue and sits at offset 52, right after the two ErrorStatus
    /// bytes.
    /// </summary>
    public UsbXXXGenericC.ReadingUshortC State = new UsbXXXGenericC.ReadingUshortC(0, "現在状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateSwitch = new UsbXXXGenericC.ReadingUshortC(0, "スイッチ現在状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateThermo = new UsbXXXGenericC.ReadingUshortC(0, "サーモ状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateSuperheat = new UsbXXXGenericC.ReadingUshortC(0, "過熱度制御現在状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateOptimization = new UsbXXXGenericC.ReadingUshortC(0, "目標過熱度補正状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateLiquid = new UsbXXXGenericC.ReadingUshortC(0, "液バック状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateEev = new UsbXXXGenericC.ReadingUshortC(0, "ＥＥＶ現在状態", "D0");
    public UsbXXXGenericC.ReadingUshortC StateEeprom = new UsbXXXGenericC.ReadingUshortC(0, "EEPROM状態", "D0");
    public UsbXXXGenericC.ReadingUshortC Version = new UsbXXXGenericC.ReadingUshortC(0, "ROMプログラムバージョン [-]", "D0");

    /// <summary>
    /// Length becomes FrameE.EOE, which is 70, and Buffer is allocated to exactly that size, so
    /// every FrameE offset falls inside it; both conversion methods depend on this allocation
    /// having run.
    /// </summary>
    public ReadingMonitorC()
    {
      Length = (ushort)FrameE.EOE;
      Buffer = new byte[Length];
    }

    // バイト列から値への変換を行う
    public void BufferToValue()
    {
      // 応答コマンド
      BufferToValue((ushort)FrameE.Command, out Command);

      // チェックサム
      BufferToValue((ushort)FrameE.CheckSum, out CheckSum);

      // バッファから値へ格納
      BufferToValue((ushort)FrameE.SignalStart, SignalStart);
      BufferToValue((ushort)FrameE.SignalInitialize, SignalInitialize);
      BufferToValue_Alarm((ushort)FrameE.ErrorStatus, SignalAlarm); // 警報信号フラグはエラーフラグステイタスから取得する
      // Float readings advance four bytes each: FilterT1 at 4, FilterT2 at 8, FilterT3 at 12, and
      // so on through LiquidTemperature at 24.
      BufferToValue((ushort)FrameE.FilterT1, FilterT1);
      BufferToValue((ushort)FrameE.FilterT2, FilterT2);
      BufferToValue((ushort)FrameE.FilterT3, FilterT3);
      BufferToValue((ushort)FrameE.FilterPgPressure, FilterPgPressure);
      BufferToValue((ushort)FrameE.FilterPgTemperature, FilterPgTemperature);
      BufferToValue((ushort)FrameE.LiquidTemperature, LiquidTemperature);
      // The two liquid flags take one byte each, at 28 and 29, which is why SuperheatTarget starts
      // at 30 rather than 32.
      BufferToValue((ushort)FrameE.LiquidFront, LiquidFront);
      BufferToValue((ushort)FrameE.LiquidRear, LiquidRear);
      BufferToValue((ushort)FrameE.SuperheatTarget, SuperheatTarget);
      BufferToValue((ushort)FrameE.SuperheatMeasure, SuperheatMeasure);
      // Four two-byte positions follow at 38, 40, 42 and 44, then EevVoltage at 46.
      BufferToValue((ushort)FrameE.PositionTarget, PositionTarget);
      BufferToValue((ushort)FrameE.PositionNow, PositionNow);
      BufferToValue((ushort)FrameE.PositionMax, PositionMax);
      BufferToValue((ushort)FrameE.PositionMin, PositionMin);
      BufferToValue((ushort)FrameE.EevVoltage, EevVoltage);
      // ErrorStatus reads the same two bytes at offset 50 from which the alarm flag was derived
      // above.
      BufferToValue((ushort)FrameE.ErrorStatus, ErrorStatus);
      BufferToValue((ushort)FrameE.State, State);
      BufferToValue((ushort)FrameE.StateSwitch, StateSwitch);
      BufferToValue((ushort)FrameE.StateThermo, StateThermo);
      BufferToValue((ushort)FrameE.StateSuperheat, StateSuperheat);
      BufferToValue((ushort)FrameE.StateOptimization, StateOptimization);
      BufferToValue((ushort)FrameE.StateLiquid, StateLiquid);
      BufferToValue((ushort)FrameE.StateEev, StateEev);
      BufferToValue((ushort)FrameE.StateEeprom, StateEeprom);
      // Version is the final field, at 68, ending the frame at 70.
      BufferToValue((ushort)FrameE.Version, Version);
    }

    // 値からバイト列への変換を行う
    public void ValueToBuffer()
    {
      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.Command, Command);
      // Fields are written in the same order BufferToValue reads them, minus SignalAlarm, which
      // has no offset to write to; the CheckSum byte at offset 1 is left for the final step.
      ValueToBuffer((ushort)FrameE.SignalStart, SignalStart);
      ValueToBuffer((ushort)FrameE.SignalInitialize, SignalInitialize);
      ValueToBuffer((ushort)FrameE.FilterT1, FilterT1);
      ValueToBuffer((ushort)FrameE.FilterT2, FilterT2);
      ValueToBuffer((ushort)FrameE.FilterT3, FilterT3);
      ValueToBuffer((ushort)FrameE.FilterPgPressure, FilterPgPressure);
      ValueToBuffer((ushort)FrameE.FilterPgTemperature, FilterPgTemperature);
      ValueToBuffer((ushort)FrameE.LiquidTemperature, LiquidTemperature);
      ValueToBuffer((ushort)FrameE.LiquidFront, LiquidFront);
      ValueToBuffer((ushort)FrameE.LiquidRear, LiquidRear);
      ValueToBuffer((ushort)FrameE.SuperheatTarget, SuperheatTarget);
      ValueToBuffer((ushort)FrameE.SuperheatMeasure, SuperheatMeasure);
      ValueToBuffer((ushort)FrameE.PositionTarget, PositionTarget);
      ValueToBuffer((ushort)FrameE.PositionNow, PositionNow);
      ValueToBuffer((ushort)FrameE.PositionMax, PositionMax);
      ValueToBuffer((ushort)FrameE.PositionMin, PositionMin);
      ValueToBuffer((ushort)FrameE.EevVoltage, EevVoltage);
      ValueToBuffer((ushort)FrameE.ErrorStatus, ErrorStatus);
      ValueToBuffer((ushort)FrameE.State, State);
      ValueToBuffer((ushort)FrameE.StateSwitch, StateSwitch);
      ValueToBuffer((ushort)FrameE.StateThermo, StateThermo);
      ValueToBuffer((ushort)FrameE.StateSuperheat, StateSuperheat);
      ValueToBuffer((ushort)FrameE.StateOptimization, StateOptimization);
      ValueToBuffer((ushort)FrameE.StateLiquid, StateLiquid);
      ValueToBuffer((ushort)FrameE.StateEev, StateEev);
      ValueToBuffer((ushort)FrameE.StateEeprom, StateEeprom);
      // Version is the last field write, and the checksum calculation and store must stay after
      // every field so the calculation sees the final bytes.
      ValueToBuffer((ushort)FrameE.Version, Version);

      // チェックサムの計算
      CheckSum = CalculateCheckSum();

      // チェックサムの格納
      ValueToBuffer((ushort)FrameE.CheckSum, CheckSum);
    }

    // フレーム要素
    public enum FrameE
    {
      /// <summary>
      /// Command and CheckSum take one byte each at 0 and 1, so every other value begins at offset
      /// 2 or later.
      /// </summary>
      Command = 0,
      CheckSum = Command + 1,
      SignalStart = CheckSum + 1,
      SignalInitialize = SignalStart + 1,
      FilterT1 = SignalInitialize + 1,
      FilterT2 = FilterT1 + 4,
      FilterT3 = FilterT2 + 4,
      FilterPgPressure = FilterT3 + 4,
      FilterPgTemperature = FilterPgPressure + 4,
      LiquidTemperature = FilterPgTemperature + 4,
      LiquidFront = LiquidTemperature + 4,
      LiquidRear = LiquidFront + 1,
      SuperheatTarget = LiquidRear + 1,
      SuperheatMeasure = SuperheatTarget + 4,
      PositionTarget = SuperheatMeasure + 4,
      PositionNow = PositionTarget + 2,
      PositionMax = PositionNow + 2,
      PositionMin = PositionMax + 2,
      EevVoltage = PositionMin + 2,
      /// <summary>
      /// EevVoltage at 46 plus four bytes puts ErrorStatus at 50.
      /// </summary>
      ErrorStatus = EevVoltage + 4,
      State = ErrorStatus + 2,
      StateSwitch = State + 2,
      StateThermo = StateSwitch + 2,
      StateSuperheat = StateThermo + 2,
      StateOptimization = StateSuperheat + 2,
      StateLiquid = StateOptimization + 2,
      StateEev = StateLiquid + 2,
      StateEeprom = StateEev + 2,
      Version = StateEeprom + 2,
      /// <summary>
      /// EOE = Version (68) + 2 = 70 is not a field but the frame length the constructor uses; new
      /// entries go before it so it keeps marking the end.
      /// </summary>
      EOE = Version + 2, // 最後尾
    }
  }
}
