/*
 * Holds one packed frame of 334 bytes and converts it both ways between the raw Buffer and a set
 * of named reading objects. FrameE gives every field's starting byte offset. BufferToValue walks
 * those offsets to fill the reading objects from Buffer, and ValueToBuffer walks them the other
 * way, then computes the checksum and stores it at offset 1. Both methods use the Length and
 * Buffer that the constructor sizes from FrameE.EOE, and they hand each offset and target to
 * FrameC's overloads. A field, its FrameE offset and its line in each method must be kept in step,
 * because nothing ties them together except these explicit calls.
 */
namespace DorvoLin.Usb.V1.Reading
{
    /// <summary>
    /// Each public field is built with a starting value of 0 or false and a Japanese label. Most
    /// labels carry a unit in brackets, such as [s], [pulse], [K], [℃], [ms] or [MPa], and that is
    /// the clearest guide to how the value should be read. The fields appear in the same order as
    /// their FrameE offsets: timers and switch state, thermostat, superheat control with its PID
    /// and fuzzy terms, opening limits, liquid detection, and finally the parent-unit values. Keep
    /// that order when adding a field so the layout stays easy to check.
    /// </summary>
    public class ReadingShcC : FrameC
    {
        // public 定数


        public const int LiquidAdBufferSize = 10;


        // ====================================================================
        // ReadingC

        public UsbXXXGenericC.ReadingByteC Timer10ms = new UsbXXXGenericC.ReadingByteC(0, "10msタイマ");
        /// <summary>
        /// These three counters each take one byte, at offsets 2, 3 and 4, directly after the two
        /// header bytes. Their labels name 10 ms, 100 ms and 1000 ms timers.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC Timer100ms = new UsbXXXGenericC.ReadingByteC(0, "100msタイマ");
        public UsbXXXGenericC.ReadingByteC Timer1000ms = new UsbXXXGenericC.ReadingByteC(0, "1000msタイマ");
        /// <summary>
        /// SignalStatus is a single byte at offset 5. SwStatus, SwEnable and State follow as
        /// two-byte fields at 6, 8 and 0x0A, so this block ends at 0x0C, where ThermoStatus0
        /// begins.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC SignalStatus = new UsbXXXGenericC.ReadingByteC(0, "入力信号フラグステイタス");
        public UsbXXXGenericC.ReadingUshortC SwStatus = new UsbXXXGenericC.ReadingUshortC(0, "スイッチ現在状態");
        public UsbXXXGenericC.ReadingUshortC SwEnable = new UsbXXXGenericC.ReadingUshortC(0, "有効スイッチ");
        public UsbXXXGenericC.ReadingUshortC State = new UsbXXXGenericC.ReadingUshortC(0, "現在状態");



        /// <summary>
        /// The thermostat block runs from 0x0C to 0x1F. It holds two one-byte status values, whose
        /// extra "8bit" argument sets them apart from the plain counters, then five two-byte timer,
        /// state and mode values from 0x0E to 0x17, then two four-byte temperatures at 0x18 and
        /// 0x1C.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC ThermoStatus0 = new UsbXXXGenericC.ReadingByteC(0, "サーモフラグステイタス0", "8bit");
        public UsbXXXGenericC.ReadingByteC ThermoStatus1 = new UsbXXXGenericC.ReadingByteC(0, "サーモフラグステイタス1", "8bit");
        public UsbXXXGenericC.ReadingUshortC ThermoTimerAlarm = new UsbXXXGenericC.ReadingUshortC(0, "サーモ警報監視タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC ThermoTimerDrop = new UsbXXXGenericC.ReadingUshortC(0, "サーモ自動降下タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC ThermoTimerSetback = new UsbXXXGenericC.ReadingUshortC(0, "サーモセットバックタイマ[s]");
        public UsbXXXGenericC.ReadingUshortC ThermoState = new UsbXXXGenericC.ReadingUshortC(0, "サーモ状態[-]");
        public UsbXXXGenericC.ReadingUshortC ThermoMode = new UsbXXXGenericC.ReadingUshortC(0, "サーモモード[-]");
        /// <summary>
        /// These two fields are the first four-byte values in the frame. Their offsets, 0x18 and
        /// 0x1C, are four apart, where the two-byte fields above them are two apart.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC ThermoTemperatureTarget = new UsbXXXGenericC.ReadingFloatC(0, "サーモ目標温度[℃]");
        public UsbXXXGenericC.ReadingFloatC ThermoTemperatureOn = new UsbXXXGenericC.ReadingFloatC(0, "サーモオン温度[℃]");

        /// <summary>
        /// Status0 is one byte at 0x20. It shifts every following two-byte value onto an odd offset
        /// (0x21, 0x23, 0x25 and on), which shows the frame is packed byte by byte with no
        /// alignment padding.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC Status0 = new UsbXXXGenericC.ReadingByteC(0, "過熱度制御フラグステイタス0", "8bit");
        public UsbXXXGenericC.ReadingUshortC TimerStart = new UsbXXXGenericC.ReadingUshortC(0, "起動処理タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC TimerInterval = new UsbXXXGenericC.ReadingUshortC(0, "操作間隔タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC TimerTest = new UsbXXXGenericC.ReadingUshortC(0, "過熱度制御テストタイマ[s]");
        /// <summary>
        /// StateNow and StateLast are a current and previous pair. In the frame they sit side by
        /// side at 0x27 and 0x29.
        /// </summary>
        public UsbXXXGenericC.ReadingUshortC StateNow = new UsbXXXGenericC.ReadingUshortC(0, "過熱度制御現在状態");
        public UsbXXXGenericC.ReadingUshortC StateLast = new UsbXXXGenericC.ReadingUshortC(0, "過熱度制御前回状態");
        /// <summary>
        /// The target and measured superheat values are four-byte fields at 0x2B and 0x2F, per
        /// their [K] labels. The two pulse values after them start at 0x33.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC SuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0, "過熱度目標値[K]");
        public UsbXXXGenericC.ReadingFloatC SuperheatMeasure = new UsbXXXGenericC.ReadingFloatC(0, "過熱度計測値[K]");
        public UsbXXXGenericC.ReadingShortC ManipulativeNow = new UsbXXXGenericC.ReadingShortC(0, "現在操作量[pulse]");
        public UsbXXXGenericC.ReadingShortC ManipulativeLast = new UsbXXXGenericC.ReadingShortC(0, "前回操作量[pulse]");
        /// <summary>
        /// PositionTarget and PositionStart are two-byte pulse values at 0x37 and 0x39. The Adjust*
        /// block then starts at 0x3B.
        /// </summary>
        public UsbXXXGenericC.ReadingShortC PositionTarget = new UsbXXXGenericC.ReadingShortC(0, "目標開度[pulse]");
        public UsbXXXGenericC.ReadingShortC PositionStart = new UsbXXXGenericC.ReadingShortC(0, "起動開度[pulse]");
        /// <summary>
        /// The Adjust* block spans 0x3B to 0x4E. It has three two-byte values (two timers and a
        /// state), then three four-byte superheat targets at 0x41, 0x45 and 0x49, then a two-byte
        /// pulse value at 0x4D.
        /// </summary>
        public UsbXXXGenericC.ReadingUshortC AdjustTimer = new UsbXXXGenericC.ReadingUshortC(0, "目標過熱度補正状態タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC AdjustTimerLow = new UsbXXXGenericC.ReadingUshortC(0, "目標過熱度補正低温判定無効タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC AdjustState = new UsbXXXGenericC.ReadingUshortC(0, "目標過熱度補正状態[-]");
        public UsbXXXGenericC.ReadingFloatC AdjustSuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0, "目標過熱度補正目標過熱度[K]");
        public UsbXXXGenericC.ReadingFloatC AdjustSuperheatTargetHigh = new UsbXXXGenericC.ReadingFloatC(0, "目標過熱度補正目標過熱度高温時[K]");
        public UsbXXXGenericC.ReadingFloatC AdjustSuperheatTargetLow = new UsbXXXGenericC.ReadingFloatC(0, "目標過熱度補正目標過熱度低温時[K]");
        public UsbXXXGenericC.ReadingShortC AdjustManipulative = new UsbXXXGenericC.ReadingShortC(0, "目標過熱度補正追加操作量[pulse]");
        /// <summary>
        /// The four PID settings are one byte each, at 0x4F through 0x52. Their labels give [%] for
        /// the proportional constant and [s] for the integral time, derivative time and cycle.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC PidProportional = new UsbXXXGenericC.ReadingByteC(0, "ＰＩＤ比例定数[%]");
        public UsbXXXGenericC.ReadingByteC PidIntegralTime = new UsbXXXGenericC.ReadingByteC(0, "ＰＩＤ積分時間[s]");
        public UsbXXXGenericC.ReadingByteC PidDerivativeTime = new UsbXXXGenericC.ReadingByteC(0, "ＰＩＤ微分時間[s]");
        public UsbXXXGenericC.ReadingByteC PidCycle = new UsbXXXGenericC.ReadingByteC(0, "ＰＩＤ制御周期[s]");
        /// <summary>
        /// The twelve PidNow* and twelve PidLast* floats list the same quantities in the same
        /// order. Each Last offset is therefore its Now offset plus 0x30, which is twelve fields of
        /// four bytes. For example, PidNowIntegral is at 0x6F and PidLastIntegral at 0x9F. Adding a
        /// quantity to one set without the other breaks this pairing.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC PidNowSuperheatTargetFilter = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ目標値フィルタ現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowSuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ目標過熱度現在値[K]");
        public UsbXXXGenericC.ReadingFloatC PidNowSuperheatMeasure = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ計測過熱度現在値[K]");
        public UsbXXXGenericC.ReadingFloatC PidNowSuperheatDeviation = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ過熱度偏差現在値[K]");
        public UsbXXXGenericC.ReadingFloatC PidNowDifferential = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ微分項現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowDifferentialDelta = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ微分項変化量現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowProportional = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ比例項現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowIntegral = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ積分項現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowProportionalGain = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ比例ゲイン現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowManipulative = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ操作量現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowRemainder = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ余剰現在値");
        public UsbXXXGenericC.ReadingFloatC PidNowTransfer = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ繰越項現在値");
        public UsbXXXGenericC.ReadingFloatC PidLastSuperheatTargetFilter = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ目標値フィルタ前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastSuperheatTarget = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ目標過熱度前回値[K]");
        public UsbXXXGenericC.ReadingFloatC PidLastSuperheatMeasure = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ計測過熱度前回値[K]");
        public UsbXXXGenericC.ReadingFloatC PidLastSuperheatDeviation = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ過熱度偏差前回値[K]");
        public UsbXXXGenericC.ReadingFloatC PidLastDifferential = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ微分項前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastDifferentialDelta = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ微分項変化量前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastProportional = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ比例項前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastIntegral = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ積分項前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastProportionalGain = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ比例ゲイン前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastManipulative = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ操作量前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastRemainder = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ余剰前回値");
        public UsbXXXGenericC.ReadingFloatC PidLastTransfer = new UsbXXXGenericC.ReadingFloatC(0, "ＰＩＤ繰越項前回値");
        /// <summary>
        /// PidFirst is a one-byte flag at 0xB3, straight after the last PID float, which ends at
        /// 0xB2. PidManipulative then takes two bytes at 0xB4.
        /// </summary>
        public UsbXXXGenericC.ReadingBoolC PidFirst = new UsbXXXGenericC.ReadingBoolC(false, "ＰＩＤ初回計算フラグ");
        public UsbXXXGenericC.ReadingShortC PidManipulative = new UsbXXXGenericC.ReadingShortC(0, "ＰＩＤ操作量出力値");
        /// <summary>
        /// FuzzyManipulative is two bytes at 0xB6. The thirteen four-byte fuzzy values after it
        /// (one multiplier, then four upper limits, four lower limits and four intervals) fill 0xB8
        /// to 0xEB, since 13 × 4 = 0x34.
        /// </summary>
        public UsbXXXGenericC.ReadingShortC FuzzyManipulative = new UsbXXXGenericC.ReadingShortC(0, "ＦＵＺＺＹ操作量出力値[pulse]");
        public UsbXXXGenericC.ReadingFloatC FuzzyMultiplier = new UsbXXXGenericC.ReadingFloatC(0, "ＦＵＺＺＹ倍率", "F0");
        /// <summary>
        /// Each limit and interval family lists its levels as Big, Middle, Small, Zero. Each family
        /// is 16 bytes, so the upper limits start at 0xBC, the lower limits at 0xCC and the
        /// intervals at 0xDC. Each of these fields passes "F0" as an extra argument.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC FuzzyMaxBig = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量上限ＢＩＧ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMaxMiddle = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量上限ＭＩＤＤ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMaxSmall = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量上限ＳＭＡＬ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMaxZero = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量上限ＺＥＲＯ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMinBig = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量下限ＢＩＧ[pulse]", "F0");
        /// <summary>
        /// The field and its FrameE entry share this exact spelling, and the conversion calls pair
        /// them by that spelling. Renaming one side means updating both method bodies.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC FuzzyMinMIddle = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量下限ＭＩＤＤ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMinSmall = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量下限ＳＭＡＬ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyMinZero = new UsbXXXGenericC.ReadingFloatC(0, "異常操作量下限ＺＥＲＯ[pulse]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyIntervalBig = new UsbXXXGenericC.ReadingFloatC(0, "最大操作間隔ＢＩＧ[s]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyIntervalMiddle = new UsbXXXGenericC.ReadingFloatC(0, "最大操作間隔ＭＩＤＤ[s]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyIntervalSmall = new UsbXXXGenericC.ReadingFloatC(0, "最大操作間隔ＳＭＡＬ[s]", "F0");
        public UsbXXXGenericC.ReadingFloatC FuzzyIntervalZero = new UsbXXXGenericC.ReadingFloatC(0, "最大操作間隔ＺＥＲＯ[s]", "F0");

        /// <summary>
        /// The opening-limit block starts at 0xEC with two one-byte flags, then two two-byte pulse
        /// limits at 0xEE and 0xF0. It ends at 0xF1.
        /// </summary>
        public UsbXXXGenericC.ReadingBoolC PositionMaxFlag = new UsbXXXGenericC.ReadingBoolC(false, "上限開度フラグ");
        public UsbXXXGenericC.ReadingBoolC PositionMinFlag = new UsbXXXGenericC.ReadingBoolC(false, "下限開度フラグ");
        public UsbXXXGenericC.ReadingShortC PositionMax = new UsbXXXGenericC.ReadingShortC(0, "上限開度[pulse]");
        public UsbXXXGenericC.ReadingShortC PositionMin = new UsbXXXGenericC.ReadingShortC(0, "下限開度[pulse]");


        /// <summary>
        /// The liquid-detection block starts at 0xF2 with three one-byte flags at 0xF2, 0xF3 and
        /// 0xF4.
        /// </summary>
        public UsbXXXGenericC.ReadingBoolC LiquidFlag = new UsbXXXGenericC.ReadingBoolC(false, "液バック検知フラグ");
        public UsbXXXGenericC.ReadingBoolC LiquidSensorUp = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ前段[bool]");
        public UsbXXXGenericC.ReadingBoolC LiquidSensorDown = new UsbXXXGenericC.ReadingBoolC(false, "液検知センサ後段[bool]");
        /// <summary>
        /// LiquidTimer100ms is one byte at 0xF5, and its label counts in 100 ms units. The two
        /// timers after it are two bytes each, at 0xF6 and 0xF8, and their labels count in seconds.
        /// </summary>
        public UsbXXXGenericC.ReadingByteC LiquidTimer100ms = new UsbXXXGenericC.ReadingByteC(0, "液検知タイマ[100ms]");
        public UsbXXXGenericC.ReadingUshortC LiquidTimerWatch = new UsbXXXGenericC.ReadingUshortC(0, "液バック監視タイマ[s]");
        public UsbXXXGenericC.ReadingUshortC LiquidTimerGas = new UsbXXXGenericC.ReadingUshortC(0, "液無し判定タイマ[s]");
        /// <summary>
        /// The four temperature readings form Now and Last pairs for the upstream and downstream
        /// sensors. Each is a four-byte field, from 0xFA to 0x109.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureUpNow = new UsbXXXGenericC.ReadingFloatC(0, "液検知前段温度現在値[K]");
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureUpLast = new UsbXXXGenericC.ReadingFloatC(0, "液検知前段温度前回値[K]");
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureDownNow = new UsbXXXGenericC.ReadingFloatC(0, "液検知後段温度現在値[K]");
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureDownLast = new UsbXXXGenericC.ReadingFloatC(0, "液検知後段温度前回値[K]");
        /// <summary>
        /// The difference Now, difference Last and time-deviation values are three more four-byte
        /// fields at 0x10A, 0x10E and 0x112. The buffer starts right after them, at 0x116.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureDifferenceNow = new UsbXXXGenericC.ReadingFloatC(0, "液検知温度差現在値[℃]");
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureDifferenceLast = new UsbXXXGenericC.ReadingFloatC(0, "液検知温度差前回値[℃]");
        public UsbXXXGenericC.ReadingFloatC LiquidTemperatureDifferenceDelta = new UsbXXXGenericC.ReadingFloatC(0, "液検知温度差時間偏差[℃]");
        /// <summary>
        /// This array is sized by LiquidAdBufferSize. With 10 entries of two bytes it fills 0x116
        /// to 0x129, and LinkVersion starts at 0x116 + 10 × 2 = 0x12A. Changing the constant means
        /// moving every later FrameE offset and EOE by the same number of bytes.
        /// </summary>
        public UsbXXXGenericC.ReadingShortArrayC LiquidBuffer = new UsbXXXGenericC.ReadingShortArrayC(0, "液検知データバッファ[m℃/s]", LiquidAdBufferSize);

        /// <summary>
        /// The parent-unit block runs from 0x12A to EOE. It begins with a two-byte version at 0x12A
        /// and two one-byte flags at 0x12C and 0x12D.
        /// </summary>
        public UsbXXXGenericC.ReadingUshortC LinkVersion = new UsbXXXGenericC.ReadingUshortC(0, "親機プログラムバージョン");
        public UsbXXXGenericC.ReadingBoolC LinkMode = new UsbXXXGenericC.ReadingBoolC(false, "親機制御モード");
        public UsbXXXGenericC.ReadingBoolC LinkStart = new UsbXXXGenericC.ReadingBoolC(false, "親機起動信号");
        /// <summary>
        /// The three temperatures and the pressure-sensor temperature and pressure are four-byte
        /// fields, at 0x12E, 0x132, 0x136, 0x13A and 0x13E.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC LinkT1 = new UsbXXXGenericC.ReadingFloatC(0, "親機Ｔ１温度[℃]");
        public UsbXXXGenericC.ReadingFloatC LinkT2 = new UsbXXXGenericC.ReadingFloatC(0, "親機Ｔ２温度[℃]");
        public UsbXXXGenericC.ReadingFloatC LinkT3 = new UsbXXXGenericC.ReadingFloatC(0, "親機Ｔ３温度[℃]");
        /// <summary>
        /// These two fields are named LinkPressure*, but their offsets come from
        /// FrameE.LinkPgTemperature and FrameE.LinkPgPressure. Each method makes that pairing by
        /// hand.
        /// </summary>
        public UsbXXXGenericC.ReadingFloatC LinkPressureTemperature = new UsbXXXGenericC.ReadingFloatC(0, "親機ＰＧ温度[℃]");
        public UsbXXXGenericC.ReadingFloatC LinkPressurePressure = new UsbXXXGenericC.ReadingFloatC(0, "親機ＰＧ圧力[MPa]");
        /// <summary>
        /// The final six values are two bytes each, from 0x142 to 0x14D: one current opening in
        /// pulses and five pulse-timing settings. Their labels put the settings in [pulse] or [ms].
        /// </summary>
        public UsbXXXGenericC.ReadingShortC LinkPositionNow = new UsbXXXGenericC.ReadingShortC(0, "親機現在開度[pulse]");
        public UsbXXXGenericC.ReadingUshortC LinkPulseTimeChange = new UsbXXXGenericC.ReadingUshortC(0, "親機パルス時間変更開度[pulse]");
        public UsbXXXGenericC.ReadingUshortC LinkPulseTimeLow = new UsbXXXGenericC.ReadingUshortC(0, "親機低開度時パルス時間[ms]");
        public UsbXXXGenericC.ReadingUshortC LinkPulseTimeHigh = new UsbXXXGenericC.ReadingUshortC(0, "親機高開度時パルス時間[ms]");
        public UsbXXXGenericC.ReadingUshortC LinkPulseTimeHoldBefore = new UsbXXXGenericC.ReadingUshortC(0, "親機駆動前保持励磁時間[ms]");
        public UsbXXXGenericC.ReadingUshortC LinkPulseTimeHoldAfter = new UsbXXXGenericC.ReadingUshortC(0, "親機駆動後保持励磁時間[ms]");

        /// <summary>
        /// Each member is the starting byte index of its field in Buffer, so the gap to the next
        /// member is that field's width: 1, 2 or 4 bytes. For example, ThermoTemperatureTarget at
        /// 0x18 is followed by ThermoTemperatureOn at 0x1C, a four-byte gap. Inserting a field
        /// means shifting every later member and EOE.
        /// </summary>
        public enum FrameE
        {
            /// <summary>
            /// Command and CheckSum take the first two bytes. They are declared in the enum but set
            /// through the Command and CheckSum members inherited from FrameC, not through reading
            /// objects.
            /// </summary>
            Command = 0x00,
            CheckSum = 0x01,


            /// <summary>
            /// The reading fields start at offset 2, right after the two header bytes.
            /// </summary>
            Timer10ms = 0x02,
            Timer100ms = 0x03,
            Timer1000ms = 0x04,
            SignalStatus = 0x05,
            SwStatus = 0x06,
            SwEnable = 0x08,
            State = 0x0A,

            ThermoStatus0 = 0x0C,
            ThermoStatus1 = 0x0D,
            ThermoTimerAlarm = 0x0E,
            ThermoTimerDrop = 0x10,
            ThermoTimerSetback = 0x12,
            ThermoState = 0x14,
            ThermoMode = 0x16,
            ThermoTemperatureTarget = 0x18,
            ThermoTemperatureOn = 0x1C,

            Status0 = 0x20,
            TimerStart = 0x21,
            TimerInterval = 0x23,
            TimerTest = 0x25,
            StateNow = 0x27,
            StateLast = 0x29,
            SuperheatTarget = 0x2B,
            SuperheatMeasure = 0x2F,
            ManipulativeNow = 0x33,
            ManipulativeLast = 0x35,
            PositionTarget = 0x37,
            PositionStart = 0x39,
            AdjustTimer = 0x3B,
            AdjustTimerLow = 0x3D,
            AdjustState = 0x3F,
            AdjustSuperheatTarget = 0x41,
            AdjustSuperheatTargetHigh = 0x45,
            AdjustSuperheatTargetLow = 0x49,
            AdjustManipulative = 0x4D,
            PidProportional = 0x4F,
            PidIntegralTime = 0x50,
            PidDerivativeTime = 0x51,
            PidCycle = 0x52,
            PidNowSuperheatTargetFilter = 0x53,
            PidNowSuperheatTarget = 0x57,
            PidNowSuperheatMeasure = 0x5B,
            PidNowSuperheatDeviation = 0x5F,
            PidNowDifferential = 0x63,
            PidNowDifferentialDelta = 0x67,
            PidNowProportional = 0x6B,
            PidNowIntegral = 0x6F,
            PidNowProportionalGain = 0x73,
            PidNowManipulative = 0x77,
            PidNowRemainder = 0x7B,
            PidNowTransfer = 0x7F,
            PidLastSuperheatTargetFilter = 0x83,
            PidLastSuperheatTarget = 0x87,
            PidLastSuperheatMeasure = 0x8B,
            PidLastSuperheatDeviation = 0x8F,
            PidLastDifferential = 0x93,
            PidLastDifferentialDelta = 0x97,
            PidLastProportional = 0x9B,
            PidLastIntegral = 0x9F,
            PidLastProportionalGain = 0xA3,
            PidLastManipulative = 0xA7,
            PidLastRemainder = 0xAB,
            PidLastTransfer = 0xAF,
            PidFirst = 0xB3,
            PidManipulative = 0xB4,
            FuzzyManipulative = 0xB6,
            FuzzyMultiplier = 0xB8,
            FuzzyMaxBig = 0xBC,
            FuzzyMaxMiddle = 0xC0,
            FuzzyMaxSmall = 0xC4,
            FuzzyMaxZero = 0xC8,
            FuzzyMinBig = 0xCC,
            FuzzyMinMIddle = 0xD0,
            FuzzyMinSmall = 0xD4,
            FuzzyMinZero = 0xD8,
            FuzzyIntervalBig = 0xDC,
            FuzzyIntervalMiddle = 0xE0,
            FuzzyIntervalSmall = 0xE4,
            FuzzyIntervalZero = 0xE8,

            PositionMaxFlag = 0xEC,
            PositionMinFlag = 0xED,
            PositionMax = 0xEE,
            PositionMin = 0xF0,

            LiquidFlag = 0xF2,
            LiquidSensorUp = 0xF3,
            LiquidSensorDown = 0xF4,
            LiquidTimer100ms = 0xF5,
            LiquidTimerWatch = 0xF6,
            LiquidTimerGas = 0xF8,
            LiquidTemperatureUpNow = 0xFA,
            LiquidTemperatureUpLast = 0xFE,
            LiquidTemperatureDownNow = 0x102,
            LiquidTemperatureDownLast = 0x106,
            LiquidTemperatureDifferenceNow = 0x10A,
            LiquidTemperatureDifferenceLast = 0x10E,
            LiquidTemperatureDifferenceDelta = 0x112,
            /// <summary>
            /// LiquidBuffer0 through LiquidBuffer9 mark each array element at two-byte steps. The
            /// conversion methods use only LiquidBuffer0 and pass the whole array from there, so
            /// the other nine entries only record where each element lies.
            /// </summary>
            LiquidBuffer0 = 0x116,
            LiquidBuffer1 = 0x118,
            LiquidBuffer2 = 0x11A,
            LiquidBuffer3 = 0x11C,
            LiquidBuffer4 = 0x11E,
            LiquidBuffer5 = 0x120,
            LiquidBuffer6 = 0x122,
            LiquidBuffer7 = 0x124,
            LiquidBuffer8 = 0x126,
            LiquidBuffer9 = 0x128,

            LinkVersion = 0x12A,
            LinkMode = 0x12C,
            LinkStart = 0x12D,
            LinkT1 = 0x12E,
            LinkT2 = 0x132,
            LinkT3 = 0x136,
            /// <summary>
            /// These two entries keep the Pg spelling, while their fields are named
            /// LinkPressureTemperature and LinkPressurePressure.
            /// </summary>
            LinkPgTemperature = 0x13A,
            LinkPgPressure = 0x13E,
            LinkPositionNow = 0x142,
            LinkPulseTimeChange = 0x144,
            LinkPulseTimeLow = 0x146,
            LinkPulseTimeHigh = 0x148,
            LinkPulseTimeHoldBefore = 0x14A,
            LinkPulseTimeHoldAfter = 0x14C,

            /// <summary>
            /// EOE is one past the last byte. LinkPulseTimeHoldAfter starts at 0x14C and takes two
            /// bytes, so EOE = 0x14E = 334. The constructor uses it as the frame length, so a field
            /// added after the current last one must move EOE as well.
            /// </summary>
            EOE = 0x14E
        }


        /// <summary>
        /// The base constructor runs first, then this body replaces Length and Buffer with values
        /// sized for this frame.
        /// </summary>
        public ReadingShcC() : base()
        {
            Length = (int)FrameE.EOE;
            // A new C# byte array starts filled with zeros, so every field reads as zero until the
            // array is overwritten or ValueToBuffer fills it.
            Buffer = new byte[Length];
        }

        /// <summary>
        /// Reads every field out of Buffer, in offset order, into its matching reading object or
        /// inherited field. This must run after Buffer holds a complete received frame, since each
        /// overload reads its field at a fixed index below 334.
        /// </summary>
        public void BufferToValue()
        {
            // Command and CheckSum are passed as out parameters, so the overload must assign the
            // fields themselves. The stored checksum is only read here; this method does not
            // compare it with anything.
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);


            // From here each call passes the FrameE offset together with the reading object. The
            // overload picked for the object's type decides how many bytes are read from that
            // offset.
            BufferToValue((int)FrameE.Timer10ms, Timer10ms);
            BufferToValue((int)FrameE.Timer100ms, Timer100ms);
            BufferToValue((int)FrameE.Timer1000ms, Timer1000ms);
            BufferToValue((int)FrameE.SignalStatus, SignalStatus);
            BufferToValue((int)FrameE.SwStatus, SwStatus);
            BufferToValue((int)FrameE.SwEnable, SwEnable);
            BufferToValue((int)FrameE.State, State);

            // The thermostat fields are read in enum order. The order of calls does not affect the
            // result, because each call reads only its own offset.
            BufferToValue((int)FrameE.ThermoStatus0, ThermoStatus0);
            BufferToValue((int)FrameE.ThermoStatus1, ThermoStatus1);
            BufferToValue((int)FrameE.ThermoTimerAlarm, ThermoTimerAlarm);
            BufferToValue((int)FrameE.ThermoTimerDrop, ThermoTimerDrop);
            BufferToValue((int)FrameE.ThermoTimerSetback, ThermoTimerSetback);
            BufferToValue((int)FrameE.ThermoState, ThermoState);
            BufferToValue((int)FrameE.ThermoMode, ThermoMode);
            BufferToValue((int)FrameE.ThermoTemperatureTarget, ThermoTemperatureTarget);
            BufferToValue((int)FrameE.ThermoTemperatureOn, ThermoTemperatureOn);

            // The superheat, adjustment, PID and fuzzy fields are read here, from 0x20 up to 0xEB.
            BufferToValue((int)FrameE.Status0, Status0);
            BufferToValue((int)FrameE.TimerStart, TimerStart);
            BufferToValue((int)FrameE.TimerInterval, TimerInterval);
            BufferToValue((int)FrameE.TimerTest, TimerTest);
            BufferToValue((int)FrameE.StateNow, StateNow);
            BufferToValue((int)FrameE.StateLast, StateLast);
            BufferToValue((int)FrameE.SuperheatTarget, SuperheatTarget);
            BufferToValue((int)FrameE.SuperheatMeasure, SuperheatMeasure);
            BufferToValue((int)FrameE.ManipulativeNow, ManipulativeNow);
            BufferToValue((int)FrameE.ManipulativeLast, ManipulativeLast);
            BufferToValue((int)FrameE.PositionTarget, PositionTarget);
            BufferToValue((int)FrameE.PositionStart, PositionStart);
            BufferToValue((int)FrameE.AdjustTimer, AdjustTimer);
            BufferToValue((int)FrameE.AdjustTimerLow, AdjustTimerLow);
            BufferToValue((int)FrameE.AdjustState, AdjustState);
            BufferToValue((int)FrameE.AdjustSuperheatTarget, AdjustSuperheatTarget);
            BufferToValue((int)FrameE.AdjustSuperheatTargetHigh, AdjustSuperheatTargetHigh);
            BufferToValue((int)FrameE.AdjustSuperheatTargetLow, AdjustSuperheatTargetLow);
            BufferToValue((int)FrameE.AdjustManipulative, AdjustManipulative);
            BufferToValue((int)FrameE.PidProportional, PidProportional);
            BufferToValue((int)FrameE.PidIntegralTime, PidIntegralTime);
            BufferToValue((int)FrameE.PidDerivativeTime, PidDerivativeTime);
            BufferToValue((int)FrameE.PidCycle, PidCycle);
            BufferToValue((int)FrameE.PidNowSuperheatTargetFilter, PidNowSuperheatTargetFilter);
            BufferToValue((int)FrameE.PidNowSuperheatTarget, PidNowSuperheatTarget);
            BufferToValue((int)FrameE.PidNowSuperheatMeasure, PidNowSuperheatMeasure);
            BufferToValue((int)FrameE.PidNowSuperheatDeviation, PidNowSuperheatDeviation);
            BufferToValue((int)FrameE.PidNowDifferential, PidNowDifferential);
            BufferToValue((int)FrameE.PidNowDifferentialDelta, PidNowDifferentialDelta);
            BufferToValue((int)FrameE.PidNowProportional, PidNowProportional);
            BufferToValue((int)FrameE.PidNowIntegral, PidNowIntegral);
            BufferToValue((int)FrameE.PidNowProportionalGain, PidNowProportionalGain);
            BufferToValue((int)FrameE.PidNowManipulative, PidNowManipulative);
            BufferToValue((int)FrameE.PidNowRemainder, PidNowRemainder);
            BufferToValue((int)FrameE.PidNowTransfer, PidNowTransfer);
            BufferToValue((int)FrameE.PidLastSuperheatTargetFilter, PidLastSuperheatTargetFilter);
            BufferToValue((int)FrameE.PidLastSuperheatTarget, PidLastSuperheatTarget);
            BufferToValue((int)FrameE.PidLastSuperheatMeasure, PidLastSuperheatMeasure);
            BufferToValue((int)FrameE.PidLastSuperheatDeviation, PidLastSuperheatDeviation);
            BufferToValue((int)FrameE.PidLastDifferential, PidLastDifferential);
            BufferToValue((int)FrameE.PidLastDifferentialDelta, PidLastDifferentialDelta);
            BufferToValue((int)FrameE.PidLastProportional, PidLastProportional);
            BufferToValue((int)FrameE.PidLastIntegral, PidLastIntegral);
            BufferToValue((int)FrameE.PidLastProportionalGain, PidLastProportionalGain);
            BufferToValue((int)FrameE.PidLastManipulative, PidLastManipulative);
            BufferToValue((int)FrameE.PidLastRemainder, PidLastRemainder);
            BufferToValue((int)FrameE.PidLastTransfer, PidLastTransfer);
            BufferToValue((int)FrameE.PidFirst, PidFirst);
            BufferToValue((int)FrameE.PidManipulative, PidManipulative);
            BufferToValue((int)FrameE.FuzzyManipulative, FuzzyManipulative);
            BufferToValue((int)FrameE.FuzzyMultiplier, FuzzyMultiplier);
            BufferToValue((int)FrameE.FuzzyMaxBig, FuzzyMaxBig);
            BufferToValue((int)FrameE.FuzzyMaxMiddle, FuzzyMaxMiddle);
            BufferToValue((int)FrameE.FuzzyMaxSmall, FuzzyMaxSmall);
            BufferToValue((int)FrameE.FuzzyMaxZero, FuzzyMaxZero);
            BufferToValue((int)FrameE.FuzzyMinBig, FuzzyMinBig);
            BufferToValue((int)FrameE.FuzzyMinMIddle, FuzzyMinMIddle);
            BufferToValue((int)FrameE.FuzzyMinSmall, FuzzyMinSmall);
            BufferToValue((int)FrameE.FuzzyMinZero, FuzzyMinZero);
            BufferToValue((int)FrameE.FuzzyIntervalBig, FuzzyIntervalBig);
            BufferToValue((int)FrameE.FuzzyIntervalMiddle, FuzzyIntervalMiddle);
            BufferToValue((int)FrameE.FuzzyIntervalSmall, FuzzyIntervalSmall);
            BufferToValue((int)FrameE.FuzzyIntervalZero, FuzzyIntervalZero);

            // The opening limits are read next: two flag bytes and two pulse values starting at
            // 0xEC.
            BufferToValue((int)FrameE.PositionMaxFlag, PositionMaxFlag);
            BufferToValue((int)FrameE.PositionMinFlag, PositionMinFlag);
            BufferToValue((int)FrameE.PositionMax, PositionMax);
            BufferToValue((int)FrameE.PositionMin, PositionMin);

            // The liquid-detection flags, timers and temperatures are read from 0xF2 up to 0x115.
            BufferToValue((int)FrameE.LiquidFlag, LiquidFlag);
            BufferToValue((int)FrameE.LiquidSensorUp, LiquidSensorUp);
            BufferToValue((int)FrameE.LiquidSensorDown, LiquidSensorDown);
            BufferToValue((int)FrameE.LiquidTimer100ms, LiquidTimer100ms);
            BufferToValue((int)FrameE.LiquidTimerWatch, LiquidTimerWatch);
            BufferToValue((int)FrameE.LiquidTimerGas, LiquidTimerGas);
            BufferToValue((int)FrameE.LiquidTemperatureUpNow, LiquidTemperatureUpNow);
            BufferToValue((int)FrameE.LiquidTemperatureUpLast, LiquidTemperatureUpLast);
            BufferToValue((int)FrameE.LiquidTemperatureDownNow, LiquidTemperatureDownNow);
            BufferToValue((int)FrameE.LiquidTemperatureDownLast, LiquidTemperatureDownLast);
            BufferToValue((int)FrameE.LiquidTemperatureDifferenceNow, LiquidTemperatureDifferenceNow);
            BufferToValue((int)FrameE.LiquidTemperatureDifferenceLast, LiquidTemperatureDifferenceLast);
            BufferToValue((int)FrameE.LiquidTemperatureDifferenceDelta, LiquidTemperatureDifferenceDelta);
            // One call at LiquidBuffer0 handles the whole array. The array's own length, set from
            // LiquidAdBufferSize, must match the ten-slot span in FrameE.
            BufferToValue((int)FrameE.LiquidBuffer0, LiquidBuffer);

            // The parent-unit values are read last, from 0x12A up to the last byte, 0x14D.
            BufferToValue((int)FrameE.LinkVersion, LinkVersion);
            BufferToValue((int)FrameE.LinkMode, LinkMode);
            BufferToValue((int)FrameE.LinkStart, LinkStart);
            BufferToValue((int)FrameE.LinkT1, LinkT1);
            BufferToValue((int)FrameE.LinkT2, LinkT2);
            BufferToValue((int)FrameE.LinkT3, LinkT3);
            // Here the Pg offsets are paired with the Pressure-named fields. A mistake in this
            // pairing would read the wrong bytes into these fields without any error.
            BufferToValue((int)FrameE.LinkPgTemperature, LinkPressureTemperature);
            BufferToValue((int)FrameE.LinkPgPressure, LinkPressurePressure);
            BufferToValue((int)FrameE.LinkPositionNow, LinkPositionNow);
            BufferToValue((int)FrameE.LinkPulseTimeChange, LinkPulseTimeChange);
            BufferToValue((int)FrameE.LinkPulseTimeLow, LinkPulseTimeLow);
            BufferToValue((int)FrameE.LinkPulseTimeHigh, LinkPulseTimeHigh);
            BufferToValue((int)FrameE.LinkPulseTimeHoldBefore, LinkPulseTimeHoldBefore);
            BufferToValue((int)FrameE.LinkPulseTimeHoldAfter, LinkPulseTimeHoldAfter);
        }
        /// <summary>
        /// Writes every value into Buffer at its FrameE offset, then computes and writes the
        /// checksum. Call it after setting the fields and before sending Buffer, so the buffer
        /// holds the current values and a matching checksum.
        /// </summary>
        public void ValueToBuffer()
        {
            // Only Command goes out at this point. CheckSum is left for the end, because its value
            // depends on everything else being written first.
            ValueToBuffer((int)FrameE.Command, Command);


            // Each reading object is written back at the same offset it is read from in
            // BufferToValue, so a frame read and then rewritten keeps its layout.
            ValueToBuffer((int)FrameE.Timer10ms, Timer10ms);
            ValueToBuffer((int)FrameE.Timer100ms, Timer100ms);
            ValueToBuffer((int)FrameE.Timer1000ms, Timer1000ms);
            ValueToBuffer((int)FrameE.SignalStatus, SignalStatus);
            ValueToBuffer((int)FrameE.SwStatus, SwStatus);
            ValueToBuffer((int)FrameE.SwEnable, SwEnable);
            ValueToBuffer((int)FrameE.State, State);

            // The thermostat fields are written in enum order, matching the read side.
            ValueToBuffer((int)FrameE.ThermoStatus0, ThermoStatus0);
            ValueToBuffer((int)FrameE.ThermoStatus1, ThermoStatus1);
            ValueToBuffer((int)FrameE.ThermoTimerAlarm, ThermoTimerAlarm);
            ValueToBuffer((int)FrameE.ThermoTimerDrop, ThermoTimerDrop);
            ValueToBuffer((int)FrameE.ThermoTimerSetback, ThermoTimerSetback);
            ValueToBuffer((int)FrameE.ThermoState, ThermoState);
            ValueToBuffer((int)FrameE.ThermoMode, ThermoMode);
            ValueToBuffer((int)FrameE.ThermoTemperatureTarget, ThermoTemperatureTarget);
            ValueToBuffer((int)FrameE.ThermoTemperatureOn, ThermoTemperatureOn);

            // The superheat, adjustment, PID and fuzzy fields are written here, from 0x20 up to
            // 0xEB.
            ValueToBuffer((int)FrameE.Status0, Status0);
            ValueToBuffer((int)FrameE.TimerStart, TimerStart);
            ValueToBuffer((int)FrameE.TimerInterval, TimerInterval);
            ValueToBuffer((int)FrameE.TimerTest, TimerTest);
            ValueToBuffer((int)FrameE.StateNow, StateNow);
            ValueToBuffer((int)FrameE.StateLast, StateLast);
            ValueToBuffer((int)FrameE.SuperheatTarget, SuperheatTarget);
            ValueToBuffer((int)FrameE.SuperheatMeasure, SuperheatMeasure);
            ValueToBuffer((int)FrameE.ManipulativeNow, ManipulativeNow);
            ValueToBuffer((int)FrameE.ManipulativeLast, ManipulativeLast);
            ValueToBuffer((int)FrameE.PositionTarget, PositionTarget);
            ValueToBuffer((int)FrameE.PositionStart, PositionStart);
            ValueToBuffer((int)FrameE.AdjustTimer, AdjustTimer);
            ValueToBuffer((int)FrameE.AdjustTimerLow, AdjustTimerLow);
            ValueToBuffer((int)FrameE.AdjustState, AdjustState);
            ValueToBuffer((int)FrameE.AdjustSuperheatTarget, AdjustSuperheatTarget);
            ValueToBuffer((int)FrameE.AdjustSuperheatTargetHigh, AdjustSuperheatTargetHigh);
            ValueToBuffer((int)FrameE.AdjustSuperheatTargetLow, AdjustSuperheatTargetLow);
            ValueToBuffer((int)FrameE.AdjustManipulative, AdjustManipulative);
            ValueToBuffer((int)FrameE.PidProportional, PidProportional);
            ValueToBuffer((int)FrameE.PidIntegralTime, PidIntegralTime);
            ValueToBuffer((int)FrameE.PidDerivativeTime, PidDerivativeTime);
            ValueToBuffer((int)FrameE.PidCycle, PidCycle);
            ValueToBuffer((int)FrameE.PidNowSuperheatTargetFilter, PidNowSuperheatTargetFilter);
            ValueToBuffer((int)FrameE.PidNowSuperheatTarget, PidNowSuperheatTarget);
            ValueToBuffer((int)FrameE.PidNowSuperheatMeasure, PidNowSuperheatMeasure);
            ValueToBuffer((int)FrameE.PidNowSuperheatDeviation, PidNowSuperheatDeviation);
            ValueToBuffer((int)FrameE.PidNowDifferential, PidNowDifferential);
            ValueToBuffer((int)FrameE.PidNowDifferentialDelta, PidNowDifferentialDelta);
            ValueToBuffer((int)FrameE.PidNowProportional, PidNowProportional);
            ValueToBuffer((int)FrameE.PidNowIntegral, PidNowIntegral);
            ValueToBuffer((int)FrameE.PidNowProportionalGain, PidNowProportionalGain);
            ValueToBuffer((int)FrameE.PidNowManipulative, PidNowManipulative);
            ValueToBuffer((int)FrameE.PidNowRemainder, PidNowRemainder);
            ValueToBuffer((int)FrameE.PidNowTransfer, PidNowTransfer);
            ValueToBuffer((int)FrameE.PidLastSuperheatTargetFilter, PidLastSuperheatTargetFilter);
            ValueToBuffer((int)FrameE.PidLastSuperheatTarget, PidLastSuperheatTarget);
            ValueToBuffer((int)FrameE.PidLastSuperheatMeasure, PidLastSuperheatMeasure);
            ValueToBuffer((int)FrameE.PidLastSuperheatDeviation, PidLastSuperheatDeviation);
            ValueToBuffer((int)FrameE.PidLastDifferential, PidLastDifferential);
            ValueToBuffer((int)FrameE.PidLastDifferentialDelta, PidLastDifferentialDelta);
            ValueToBuffer((int)FrameE.PidLastProportional, PidLastProportional);
            ValueToBuffer((int)FrameE.PidLastIntegral, PidLastIntegral);
            ValueToBuffer((int)FrameE.PidLastProportionalGain, PidLastProportionalGain);
            ValueToBuffer((int)FrameE.PidLastManipulative, PidLastManipulative);
            ValueToBuffer((int)FrameE.PidLastRemainder, PidLastRemainder);
            ValueToBuffer((int)FrameE.PidLastTransfer, PidLastTransfer);
            ValueToBuffer((int)FrameE.PidFirst, PidFirst);
            ValueToBuffer((int)FrameE.PidManipulative, PidManipulative);
            ValueToBuffer((int)FrameE.FuzzyManipulative, FuzzyManipulative);
            ValueToBuffer((int)FrameE.FuzzyMultiplier, FuzzyMultiplier);
            ValueToBuffer((int)FrameE.FuzzyMaxBig, FuzzyMaxBig);
            ValueToBuffer((int)FrameE.FuzzyMaxMiddle, FuzzyMaxMiddle);
            ValueToBuffer((int)FrameE.FuzzyMaxSmall, FuzzyMaxSmall);
            ValueToBuffer((int)FrameE.FuzzyMaxZero, FuzzyMaxZero);
            ValueToBuffer((int)FrameE.FuzzyMinBig, FuzzyMinBig);
            ValueToBuffer((int)FrameE.FuzzyMinMIddle, FuzzyMinMIddle);
            ValueToBuffer((int)FrameE.FuzzyMinSmall, FuzzyMinSmall);
            ValueToBuffer((int)FrameE.FuzzyMinZero, FuzzyMinZero);
            ValueToBuffer((int)FrameE.FuzzyIntervalBig, FuzzyIntervalBig);
            ValueToBuffer((int)FrameE.FuzzyIntervalMiddle, FuzzyIntervalMiddle);
            ValueToBuffer((int)FrameE.FuzzyIntervalSmall, FuzzyIntervalSmall);
            ValueToBuffer((int)FrameE.FuzzyIntervalZero, FuzzyIntervalZero);

            // The opening-limit flags and pulse values are written next.
            ValueToBuffer((int)FrameE.PositionMaxFlag, PositionMaxFlag);
            ValueToBuffer((int)FrameE.PositionMinFlag, PositionMinFlag);
            ValueToBuffer((int)FrameE.PositionMax, PositionMax);
            ValueToBuffer((int)FrameE.PositionMin, PositionMin);

            // The liquid-detection flags, timers and temperatures are written here, from 0xF2 to
            // 0x115.
            ValueToBuffer((int)FrameE.LiquidFlag, LiquidFlag);
            ValueToBuffer((int)FrameE.LiquidSensorUp, LiquidSensorUp);
            ValueToBuffer((int)FrameE.LiquidSensorDown, LiquidSensorDown);
            ValueToBuffer((int)FrameE.LiquidTimer100ms, LiquidTimer100ms);
            ValueToBuffer((int)FrameE.LiquidTimerWatch, LiquidTimerWatch);
            ValueToBuffer((int)FrameE.LiquidTimerGas, LiquidTimerGas);
            ValueToBuffer((int)FrameE.LiquidTemperatureUpNow, LiquidTemperatureUpNow);
            ValueToBuffer((int)FrameE.LiquidTemperatureUpLast, LiquidTemperatureUpLast);
            ValueToBuffer((int)FrameE.LiquidTemperatureDownNow, LiquidTemperatureDownNow);
            ValueToBuffer((int)FrameE.LiquidTemperatureDownLast, LiquidTemperatureDownLast);
            ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceNow, LiquidTemperatureDifferenceNow);
            ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceLast, LiquidTemperatureDifferenceLast);
            ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceDelta, LiquidTemperatureDifferenceDelta);
            // As on the read side, one call at LiquidBuffer0 writes all ten array elements across
            // 0x116 to 0x129.
            ValueToBuffer((int)FrameE.LiquidBuffer0, LiquidBuffer);

            // The parent-unit values are written last, from 0x12A.
            ValueToBuffer((int)FrameE.LinkVersion, LinkVersion);
            ValueToBuffer((int)FrameE.LinkMode, LinkMode);
            ValueToBuffer((int)FrameE.LinkStart, LinkStart);
            ValueToBuffer((int)FrameE.LinkT1, LinkT1);
            ValueToBuffer((int)FrameE.LinkT2, LinkT2);
            ValueToBuffer((int)FrameE.LinkT3, LinkT3);
            // The Pressure-named fields go to the Pg offsets here, mirroring the read side.
            ValueToBuffer((int)FrameE.LinkPgTemperature, LinkPressureTemperature);
            ValueToBuffer((int)FrameE.LinkPgPressure, LinkPressurePressure);
            ValueToBuffer((int)FrameE.LinkPositionNow, LinkPositionNow);
            ValueToBuffer((int)FrameE.LinkPulseTimeChange, LinkPulseTimeChange);
            ValueToBuffer((int)FrameE.LinkPulseTimeLow, LinkPulseTimeLow);
            ValueToBuffer((int)FrameE.LinkPulseTimeHigh, LinkPulseTimeHigh);
            ValueToBuffer((int)FrameE.LinkPulseTimeHoldBefore, LinkPulseTimeHoldBefore);
            ValueToBuffer((int)FrameE.LinkPulseTimeHoldAfter, LinkPulseTimeHoldAfter);

            // CalculateCheckSum runs only after every other field has been written. Whatever it
            // reads from Buffer or the fields is therefore already final, and moving this earlier
            // could give a checksum from stale contents.
            CheckSum = CalculateCheckSum();
            // The result goes into offset 1, between Command and the first reading. BufferToValue
            // later reads it back into CheckSum from the same place.
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);

        }
    }
}
