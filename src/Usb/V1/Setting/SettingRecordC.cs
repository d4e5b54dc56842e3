/*
 * Maps a 72-byte frame to and from the device's operating record: run time, temperature and
 * pressure extremes, maximum current, operation and relay counters, resistance extremes, four
 * error-history bytes and five spare values. Each field is a setting object whose Value is read
 * from or written to Buffer at the byte offset listed in FrameE, using BitConverter in the
 * platform's byte order. BufferToValue decodes a filled Buffer and keeps the received checksum in
 * CheckSum so that IsPassCheckSum can test it. ValueToBuffer encodes every field, then computes
 * and stores the checksum last.
 */
namespace DorvoLin.Usb.V1.Setting;

using SettingIntC = UsbXXXGenericC.SettingIntC;
using SettingUintC = UsbXXXGenericC.SettingUintC;
using SettingShortC = UsbXXXGenericC.SettingShortC;
using SettingUshortC = UsbXXXGenericC.SettingUshortC;
using SettingByteC = UsbXXXGenericC.SettingByteC;

public class SettingRecordC : FrameC
{
    /// <summary>
    /// 運転時間
    /// </summary>
    public SettingUintC OperationTime = new(0, 0, 4294967295, 1, "稼働時間[s]", "D0");

    /// <summary>
    /// T1最大値
    /// </summary>
    public SettingShortC T1Max = new(-100, -100, 100, 1, "T1最大値[℃]", "D0");

    /// <summary>
    /// T1最小値
    /// </summary>
    public SettingShortC T1Min = new(100, -100, 100, 1, "T1最小値[℃]", "D0");

    /// <summary>
    /// T2最大値
    /// </summary>
    public SettingShortC T2Max = new(-100, -100, 100, 1, "T2最大値[℃]", "D0");

    /// <summary>
    /// T2最小値
    /// </summary>
    public SettingShortC T2Min = new(100, -100, 100, 1, "T2最小値[℃]", "D0");

    /// <summary>
    /// T3最大値
    /// </summary>
    public SettingShortC T3Max = new(-100, -100, 100, 1, "T3最大値[℃]", "D0");

    /// <summary>
    /// T3最小値
    /// </summary>
    public SettingShortC T3Min = new(100, -100, 100, 1, "T3最小値[℃]", "D0");

    /// <summary>
    /// PG最大値
    /// </summary>
    public SettingShortC PgMax = new(-150, -150, 20000, 1, "PG最大値[kPa]", "D0");

    /// <summary>
    /// 電流最大値
    /// </summary>
    public SettingUshortC CurrentMax = new(0, 0, 1500, 1, "電流最大値[mA]", "D0");

    /// <summary>
    /// サーモ運転回数
    /// </summary>
    public SettingUintC ThermoCount = new(0, 0, 4294967295, 1, "サーモ運転回数[回]", "D0");

    /// <summary>
    /// 総パルス数
    /// </summary>
    public SettingUintC TotalPulse = new(0, 0, 4294967295, 1, "総パルス数[pulse]", "D0");

    /// <summary>
    /// 1相励磁抵抗最大値
    /// </summary>
    public SettingUshortC Resistance1PhaseMax = new(20, 20, 70, 1, "1相励磁抵抗最大値[Ω]", "D0");

    /// <summary>
    /// 1相励磁抵抗最小値
    /// </summary>
    public SettingUshortC Resistance1PhaseMin = new(70, 20, 70, 1, "1相励磁抵抗最小値[Ω]", "D0");

    /// <summary>
    /// 2相励磁抵抗最大値
    /// </summary>
    public SettingUshortC Resistance2PhaseMax = new(10, 10, 35, 1, "2相励磁抵抗最大値[Ω]", "D0");

    /// <summary>
    /// 2相励磁抵抗最小値
    /// </summary>
    public SettingUshortC Resistance2PhaseMin = new(35, 10, 35, 1, "2相励磁抵抗最小値[Ω]", "D0");

    /// <summary>
    /// 基点出し回数
    /// </summary>
    public SettingUshortC InitializeCount = new(0, 0, 65535, 1, "基点出し回数[回]", "D0");

    /// <summary>
    /// 基点補正回数
    /// </summary>
    public SettingUshortC InitializeCountCorrection = new(0, 0, 65535, 1, "基点補正回数[回]", "D0");

    /// <summary>
    /// サーモリレー回数
    /// </summary>
    public SettingUintC RelayCountThermo = new(0, 0, 4294967295, 1, "サーモリレー回数[回]", "D0");

    /// <summary>
    /// 警告リレー回数
    /// </summary>
    public SettingUshortC RelayCountAlarm = new(0, 0, 65535, 1, "警報リレー回数[回]", "D0");

    /// <summary>
    /// センサ発生履歴
    /// </summary>
    public SettingByteC ErrorSensor = new(0, 0, 255, 1, "センサエラー履歴", "D0");

    /// <summary>
    /// 電子膨張弁発生履歴
    /// </summary>
    public SettingByteC ErrorEev = new(0, 0, 255, 1, "EEVエラー履歴", "D0");

    /// <summary>
    /// 親子通信発生履歴
    /// </summary>
    public SettingByteC ErrorLink = new(0, 0, 255, 1, "親子通信エラー履歴", "D0");

    /// <summary>
    /// 警報発生履歴
    /// </summary>
    public SettingByteC Alarm = new(0, 0, 255, 1, "警報履歴", "D0");

    /// <summary>
    /// 予備記録値０ /// </summary>
    public SettingUintC Variable0 = new(0, 0, 4294967295, 1, "予備記録値0[-]", "D0");

    /// <summary>
    /// 予備記録値１ /// </summary>
    public SettingUintC Variable1 = new(0, 0, 4294967295, 1, "予備記録値1[-]", "D0");

    /// <summary>
    /// 予備記録値２ /// </summary>
    public SettingUintC Variable2 = new(0, 0, 4294967295, 1, "予備記録値2[-]", "D0");

    /// <summary>
    /// 予備記録値３ /// </summary>
    public SettingUintC Variable3 = new(0, 0, 4294967295, 1, "予備記録値3[-]", "D0");

    /// <summary>
    /// 予備記録値４ /// </summary>
    public SettingUintC Variable4 = new(0, 0, 4294967295, 1, "予備記録値4[-]", "D0");

    #region Enum
    /// <summary>
    /// Byte offsets into Buffer; each is the previous offset plus the previous field's width. Uint
    /// fields take four bytes, short and ushort fields two, and byte fields one. Together the
    /// fields cover bytes 2 to 71 with no gap or overlap, and EOE equals Length. Inserting or
    /// widening a field means shifting every later offset and Length.
    /// </summary>
    public enum FrameE
    {
        Command = 0,
        CheckSum,
        /// <summary>
        /// A four-byte uint at bytes 2 to 5, so T1Max starts at 6.
        /// </summary>
        OperationTime = 2,
        T1Max = 6,
        T1Min = 8,
        T2Max = 10,
        T2Min = 12,
        T3Max = 14,
        T3Min = 16,
        /// <summary>
        /// PgMax is a short, so negative readings are stored in two's complement at bytes 18 and
        /// 19.
        /// </summary>
        PgMax = 18,
        CurrentMax = 20,
        /// <summary>
        /// ThermoCount and TotalPulse are four-byte uints, hence the steps 22, 26 and 30.
        /// </summary>
        ThermoCount = 22,
        TotalPulse = 26,
        Resistance1PhaseMax = 30,
        Resistance1PhaseMin = 32,
        Resistance2PhaseMax = 34,
        Resistance2PhaseMin = 36,
        InitializeCount = 38,
        InitializeCountCorrection = 40,
        /// <summary>
        /// RelayCountThermo is a uint at 42 to 45, but RelayCountAlarm is a ushort at 46 to 47, so
        /// the widths differ despite the similar names.
        /// </summary>
        RelayCountThermo = 42,
        RelayCountAlarm = 46,
        /// <summary>
        /// The four history fields are single bytes at 48 to 51, which brings Variable0 back onto a
        /// four-byte step at 52.
        /// </summary>
        ErrorSensor = 48,
        ErrorEev = 49,
        ErrorLink = 50,
        Alarm = 51,
        Variable0 = 52,
        /// <summary>
        /// This member holds Variable1's offset 56 in both BufferToValue and ValueToBuffer.
        /// </summary>
        Valueble1 = 56,
        Variable2 = 60,
        Variable3 = 64,
        Variable4 = 68,
        /// <summary>
        /// End marker only; it is never read or written and has to stay equal to Length.
        /// </summary>
        EOE = 72,
    }
    #endregion

    #region Method
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public SettingRecordC() {
        // Length sizes the buffer and also bounds the checksum loop, which sums byte 0 and bytes 2
        // to 71.
        Length = 72;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// データバッファの値をクラスのプロパティへ変換するメソッド
    /// </summary>
    public void BufferToValue() {
        // The command and checksum come through the out byte overload as raw bytes 0 and 1; the
        // checksum is not verified here.
        BufferToValue((int)FrameE.Command,                      out Command);
        BufferToValue((int)FrameE.CheckSum,                     out CheckSum);
        // Each field call picks its overload by field type. For example, OperationTime reads the
        // four bytes 2 to 5 as a uint, and the bytes 01 00 00 00 there give 1 on a little-endian
        // platform.
        BufferToValue((int)FrameE.OperationTime,                OperationTime);
        BufferToValue((int)FrameE.T1Max,                        T1Max);
        BufferToValue((int)FrameE.T1Min,                        T1Min);
        BufferToValue((int)FrameE.T2Max,                        T2Max);
        BufferToValue((int)FrameE.T2Min,                        T2Min);
        BufferToValue((int)FrameE.T3Max,                        T3Max);
        BufferToValue((int)FrameE.T3Min,                        T3Min);
        BufferToValue((int)FrameE.PgMax,                        PgMax);
        BufferToValue((int)FrameE.CurrentMax,                   CurrentMax);
        BufferToValue((int)FrameE.ThermoCount,                  ThermoCount);
        BufferToValue((int)FrameE.TotalPulse,                   TotalPulse);
        BufferToValue((int)FrameE.Resistance1PhaseMax,          Resistance1PhaseMax);
        BufferToValue((int)FrameE.Resistance1PhaseMin,          Resistance1PhaseMin);
        BufferToValue((int)FrameE.Resistance2PhaseMax,          Resistance2PhaseMax);
        BufferToValue((int)FrameE.Resistance2PhaseMin,          Resistance2PhaseMin);
        BufferToValue((int)FrameE.InitializeCount,              InitializeCount);
        BufferToValue((int)FrameE.InitializeCountCorrection,    InitializeCountCorrection);
        BufferToValue((int)FrameE.RelayCountThermo,             RelayCountThermo);
        BufferToValue((int)FrameE.RelayCountAlarm,              RelayCountAlarm);
        // Single-byte fields copy the byte as it is, with no range check.
        BufferToValue((int)FrameE.ErrorSensor,                  ErrorSensor);
        BufferToValue((int)FrameE.ErrorEev,                     ErrorEev);
        BufferToValue((int)FrameE.ErrorLink,                    ErrorLink);
        BufferToValue((int)FrameE.Alarm,                        Alarm);
        BufferToValue((int)FrameE.Variable0,                    Variable0);
        BufferToValue((int)FrameE.Valueble1,                    Variable1);
        BufferToValue((int)FrameE.Variable2,                    Variable2);
        BufferToValue((int)FrameE.Variable3,                    Variable3);
        BufferToValue((int)FrameE.Variable4,                    Variable4);
    }

    /// <summary>
    /// クラスのプロパティの値をデータバッファへ変換するメソッド
    /// </summary>
    public void ValueToBuffer() {
        // Byte 1 is left for the checksum. The calls below overwrite every other byte from 2 to
        // 71, so no stale data from an earlier frame survives.
        ValueToBuffer((int)FrameE.Command,                      Command);
        ValueToBuffer((int)FrameE.OperationTime,                OperationTime);
        ValueToBuffer((int)FrameE.T1Max,                        T1Max);
        ValueToBuffer((int)FrameE.T1Min,                        T1Min);
        ValueToBuffer((int)FrameE.T2Max,                        T2Max);
        ValueToBuffer((int)FrameE.T2Min,                        T2Min);
        ValueToBuffer((int)FrameE.T3Max,                        T3Max);
        ValueToBuffer((int)FrameE.T3Min,                        T3Min);
        ValueToBuffer((int)FrameE.PgMax,                        PgMax);
        ValueToBuffer((int)FrameE.CurrentMax,                   CurrentMax);
        ValueToBuffer((int)FrameE.ThermoCount,                  ThermoCount);
        ValueToBuffer((int)FrameE.TotalPulse,                   TotalPulse);
        ValueToBuffer((int)FrameE.Resistance1PhaseMax,          Resistance1PhaseMax);
        ValueToBuffer((int)FrameE.Resistance1PhaseMin,          Resistance1PhaseMin);
        ValueToBuffer((int)FrameE.Resistance2PhaseMax,          Resistance2PhaseMax);
        ValueToBuffer((int)FrameE.Resistance2PhaseMin,          Resistance2PhaseMin);
        ValueToBuffer((int)FrameE.InitializeCount,              InitializeCount);
        ValueToBuffer((int)FrameE.InitializeCountCorrection,    InitializeCountCorrection);
        ValueToBuffer((int)FrameE.RelayCountThermo,             RelayCountThermo);
        ValueToBuffer((int)FrameE.RelayCountAlarm,              RelayCountAlarm);
        ValueToBuffer((int)FrameE.ErrorSensor,                  ErrorSensor);
        ValueToBuffer((int)FrameE.ErrorEev,                     ErrorEev);
        ValueToBuffer((int)FrameE.ErrorLink,                    ErrorLink);
        ValueToBuffer((int)FrameE.Alarm,                        Alarm);
        ValueToBuffer((int)FrameE.Variable0,                    Variable0);
        // Variable1 is written at the Valueble1 offset 56, matching the read side.
        ValueToBuffer((int)FrameE.Valueble1,                    Variable1);
        ValueToBuffer((int)FrameE.Variable2,                    Variable2);
        ValueToBuffer((int)FrameE.Variable3,                    Variable3);
        ValueToBuffer((int)FrameE.Variable4,                    Variable4);
        // Must follow every field write because the sum reads the final bytes. Byte addition wraps
        // in the default unchecked context: command 0x10 with all other bytes zero gives 0xAA +
        // 0x10 = 0xBA, and a sum of 0x1A5 keeps only 0xA5.
        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum,                     CheckSum);
    }
    #endregion
}
