/*
 * Defines the byte layouts of six fixed-length configuration frames for Usb200C, each a nested
 * FrameC subclass that pairs typed setting objects with byte offsets in a Buffer it inherits. Each
 * constructor sizes Buffer to its frame length. BufferToValue then decodes Buffer into Command,
 * CheckSum and every setting, so it reflects only the bytes Buffer holds when it is called. The
 * ValueToBuffer methods encode the settings back and compute the checksum last, writing it at
 * offset 1. In every frame Command sits at offset 0 and CheckSum at 1, and the fields follow
 * without padding: four bytes for uint and float, two for short and ushort, one for byte and bool.
 */
namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        //--------------------------------------------------
        /// <summary>
        /// 設定記録データ制御クラス
        /// </summary>
        public class SettingRecordC : FrameC
        {
            /// <summary>運転時間</summary>
            public UsbXXXGenericC.SettingUintC OperationTime = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "稼働時間[s]", "D0");
            /// <summary>温度計測T1上限値</summary>
            public UsbXXXGenericC.SettingShortC T1Max = new UsbXXXGenericC.SettingShortC(-100, -100, 100, 1, "T1最大値[℃]", "D0");
            /// <summary>温度計測T1下限値</summary>
            public UsbXXXGenericC.SettingShortC T1Min = new UsbXXXGenericC.SettingShortC(100, -100, 100, 1, "T1最小値[℃]", "D0");
            /// <summary>温度計測T2上限値</summary>
            public UsbXXXGenericC.SettingShortC T2Max = new UsbXXXGenericC.SettingShortC(-100, -100, 100, 1, "T2最大値[℃]", "D0");
            /// <summary>温度計測T2下限値</summary>
            public UsbXXXGenericC.SettingShortC T2Min = new UsbXXXGenericC.SettingShortC(100, -100, 100, 1, "T2最小値[℃]", "D0");
            /// <summary>温度計測T3上限値</summary>
            public UsbXXXGenericC.SettingShortC T3Max = new UsbXXXGenericC.SettingShortC(-100, -100, 100, 1, "T3最大値[℃]", "D0");
            /// <summary>温度計測T3下限値</summary>
            public UsbXXXGenericC.SettingShortC T3Min = new UsbXXXGenericC.SettingShortC(100, -100, 100, 1, "T3最小値[℃]", "D0");
            /// <summary>圧力計測PG上限値</summary>
            public UsbXXXGenericC.SettingShortC PgMax = new UsbXXXGenericC.SettingShortC(-150, -150, 20000, 1, "PG最大値[kPa]", "D0");
            /// <summary>電流計測上限値</summary>
            public UsbXXXGenericC.SettingUshortC CurrentMax = new UsbXXXGenericC.SettingUshortC(0, 0, 1500, 1, "電流最大値[mA]", "D0");
            /// <summary>サーモ運転回数</summary>
            public UsbXXXGenericC.SettingUintC ThermoCount = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "サーモ運転回数[回]", "D0");
            /// <summary>総パルス数</summary>
            public UsbXXXGenericC.SettingUintC TotalPulse = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "総パルス数[pulse]", "D0");
            /// <summary>1相励磁抵抗上限値</summary>
            public UsbXXXGenericC.SettingUshortC Resistance1PhaseMax = new UsbXXXGenericC.SettingUshortC(20, 20, 70, 1, "1相励磁抵抗最大値[Ω]", "D0");
            /// <summary>1相励磁抵抗下限値</summary>
            public UsbXXXGenericC.SettingUshortC Resistance1PhaseMin = new UsbXXXGenericC.SettingUshortC(70, 20, 70, 1, "1相励磁抵抗最小値[Ω]", "D0");
            /// <summary>2相励磁抵抗上限値</summary>
            public UsbXXXGenericC.SettingUshortC Resistance2PhaseMax = new UsbXXXGenericC.SettingUshortC(10, 10, 35, 1, "2相励磁抵抗最大値[Ω]", "D0");
            /// <summary>2相励磁抵抗下限値</summary>
            public UsbXXXGenericC.SettingUshortC Resistance2PhaseMin = new UsbXXXGenericC.SettingUshortC(35, 10, 35, 1, "2相励磁抵抗最小値[Ω]", "D0");
            /// <summary>基点出し回数</summary>
            public UsbXXXGenericC.SettingUshortC InitializeCount = new UsbXXXGenericC.SettingUshortC(0, 0, 65535, 1, "基点出し回数[回]", "D0");
            /// <summary>基点補正回数</summary>
            public UsbXXXGenericC.SettingUshortC InitializeCountCorrection = new UsbXXXGenericC.SettingUshortC(0, 0, 65535, 1, "基点補正回数[回]", "D0");
            /// <summary>サーモリレー回数</summary>
            public UsbXXXGenericC.SettingUintC RelayCountThermo = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "サーモリレー回数[回]", "D0");
            /// <summary>警報リレー回数</summary>
            public UsbXXXGenericC.SettingUshortC RelayCountAlarm = new UsbXXXGenericC.SettingUshortC(0, 0, 65535, 1, "警報リレー回数[回]", "D0");
            /// <summary>センサーエラー履歴</summary>
            public UsbXXXGenericC.SettingByteC ErrorSensor = new UsbXXXGenericC.SettingByteC(0, 0, 255, 1, "センサエラー履歴", "D0");
            /// <summary>EEVエラー履歴</summary>
            public UsbXXXGenericC.SettingByteC ErrorEev = new UsbXXXGenericC.SettingByteC(0, 0, 255, 1, "EEVエラー履歴", "D0");
            /// <summary>親子通信エラー履歴</summary>
            public UsbXXXGenericC.SettingByteC ErrorLink = new UsbXXXGenericC.SettingByteC(0, 0, 255, 1, "親子通信エラー履歴", "D0");
            /// <summary>警報履歴</summary>
            public UsbXXXGenericC.SettingByteC Alarm = new UsbXXXGenericC.SettingByteC(0, 0, 255, 1, "警報履歴", "D0");
            /// <summary>予備記録値0</summary>
            public UsbXXXGenericC.SettingUintC Variable0 = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "予備記録値0[-]", "D0");
            /// <summary>予備記録値1</summary>
            public UsbXXXGenericC.SettingUintC Variable1 = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "予備記録値1[-]", "D0");
            /// <summary>予備記録値2</summary>
            public UsbXXXGenericC.SettingUintC Variable2 = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "予備記録値2[-]", "D0");
            /// <summary>予備記録値3</summary>
            public UsbXXXGenericC.SettingUintC Variable3 = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "予備記録値3[-]", "D0");
            /// <summary>予備記録値4</summary>
            public UsbXXXGenericC.SettingUintC Variable4 = new UsbXXXGenericC.SettingUintC(0, 0, uint.MaxValue, 1, "予備記録値4[-]", "D0");

            /// <summary>コンストラクタ</summary>
            public SettingRecordC()
            {
                // The length equals FrameE.EOE. It is built from two header bytes, nine uint
                // fields at four bytes, seven shorts and eight ushorts at two bytes, and four
                // single-byte fields: 2 + 36 + 14 + 16 + 4 = 72. Inserting or widening a field
                // means shifting every later FrameE offset, EOE and this number together.
                Length = 72;
                // Buffer is allocated at exactly the frame size, so each offset plus the width of
                // its field must stay within 72. The last field, Variable4 at 68, ends exactly at
                // byte 71.
                Buffer = new byte[Length];
            }

            /// <summary>フレーム</summary>
            public enum FrameE
            {
                /// <summary>コマンド</summary>
                Command = 0,
                /// <summary>チェックサム</summary>
                CheckSum = 1,
                /// <summary>運転時間 (s)</summary>
                OperationTime = 2,
                /// <summary>温度計測T1上限値 [℃]</summary>
                T1Max = 6,
                /// <summary>温度計測T1下限値 [℃]</summary>
                T1Min = 8,
                /// <summary>温度計測T2上限値 [℃]</summary>
                T2Max = 10,
                /// <summary>温度計測T2下限値 [℃]</summary>
                T2Min = 12,
                /// <summary>温度計測T3上限値 [℃]</summary>
                T3Max = 14,
                /// <summary>温度計測T3下限値 [℃]</summary>
                T3Min = 16,
                /// <summary>圧力計測PG上限値 [kPa]</summary>
                PgMax = 18,
                /// <summary>電流計測上限値</summary>
                CurrentMax = 20,
                /// <summary>サーモ運転回数</summary>
                ThermoCount = 22,
                /// <summary>総パルス数 [pulse]</summary>
                TotalPulse = 26,
                /// <summary>1相励磁抵抗値上限値 [Ω]</summary>
                Resistance1PhaseMax = 30,
                /// <summary>1相励磁抵抗値下限値 [Ω]</summary>
                Resistance1PhaseMin = 32,
                /// <summary>2相励磁抵抗値上限値 [Ω]</summary>
                Resistance2PhaseMax = 34,
                /// <summary>2相励磁抵抗値下限値 [Ω]</summary>
                Resistance2PhaseMin = 36,
                /// <summary>基点出し回数</summary>
                InitializeCount = 38,
                /// <summary>基点補正回数</summary>
                InitializeCountCorrection = 40,
                /// <summary>サーモリレー回数</summary>
                RelayCountThermo = 42,
                /// <summary>警報リレー回数</summary>
                RelayCountAlarm = 46,
                /// <summary>センサエラー履歴</summary>
                ErrorSensor = 48,
                /// <summary>EEVエラー履歴</summary>
                ErrorEev = 49,
                /// <summary>親子通信エラー履歴</summary>
                ErrorLink = 50,
                /// <summary>警報履歴</summary>
                Alarm = 51,
                /// <summary>予備記録値0</summary>
                Variable0 = 52,
                /// <summary>予備記録値1</summary>
                Valueble1 = 56,
                /// <summary>予備記録値2</summary>
                Variable2 = 60,
                /// <summary>予備記録値3</summary>
                Variable3 = 64,
                /// <summary>予備記録値4</summary>
                Variable4 = 68,
                /// <summary>終端</summary>
                EOE = 72,
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // Decoding walks the fields in FrameE order. The base-class overload is chosen by
                // the compile-time type of the target, and that choice sets how many bytes each
                // call consumes, which is why the offsets step by 4, 2 or 1. Command comes from
                // offset 0, the only byte before the checksum.
                BufferToValue((int)FrameE.Command, out Command);
                // The checksum byte at offset 1 goes into the CheckSum member with the same kind
                // of out read as Command. No checksum is calculated in this method.
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                // OperationTime is a SettingUintC, so this read takes offsets 2 to 5. Its
                // constructor arguments run from 0 to uint.MaxValue, which covers every 32-bit
                // value the four bytes can hold.
                BufferToValue((int)FrameE.OperationTime, OperationTime);
                // Each of the T1 to T3 maximum and minimum objects is constructed at the opposite
                // end of its -100..100 arguments: every Max starts at -100 and every Min at 100.
                // Those starting values remain until a frame is decoded into them. The six reads
                // are two-byte signed values at 6 through 17.
                BufferToValue((int)FrameE.T1Max, T1Max);
                BufferToValue((int)FrameE.T1Min, T1Min);
                BufferToValue((int)FrameE.T2Max, T2Max);
                BufferToValue((int)FrameE.T2Min, T2Min);
                BufferToValue((int)FrameE.T3Max, T3Max);
                BufferToValue((int)FrameE.T3Min, T3Min);
                // PgMax is a SettingShortC with arguments -150..20000. Its two bytes at 18
                // therefore go through the signed 16-bit overload, and 20000 still fits under the
                // short limit of 32767.
                BufferToValue((int)FrameE.PgMax, PgMax);
                // CurrentMax is an unsigned two-byte value at 20. Its arguments run from 0 to
                // 1500, and its label gives the unit as mA.
                BufferToValue((int)FrameE.CurrentMax, CurrentMax);
                // ThermoCount and TotalPulse are both four-byte uints, at 22 to 25 and 26 to 29.
                // This is why the offsets jump by four here after the run of two-byte fields.
                BufferToValue((int)FrameE.ThermoCount, ThermoCount);
                BufferToValue((int)FrameE.TotalPulse, TotalPulse);
                // Both resistance pairs are two-byte ushorts at 30, 32, 34 and 36, and each pair
                // starts at opposite ends of its range. The 1-phase pair uses 20..70, with Max
                // starting at 20 and Min at 70. The 2-phase pair uses 10..35 in the same way.
                BufferToValue((int)FrameE.Resistance1PhaseMax, Resistance1PhaseMax);
                BufferToValue((int)FrameE.Resistance1PhaseMin, Resistance1PhaseMin);
                BufferToValue((int)FrameE.Resistance2PhaseMax, Resistance2PhaseMax);
                BufferToValue((int)FrameE.Resistance2PhaseMin, Resistance2PhaseMin);
                BufferToValue((int)FrameE.InitializeCount, InitializeCount);
                BufferToValue((int)FrameE.InitializeCountCorrection, InitializeCountCorrection);
                // RelayCountThermo is a four-byte uint at 42. RelayCountAlarm next to it is only a
                // two-byte ushort at 46, even though both are counts.
                BufferToValue((int)FrameE.RelayCountThermo, RelayCountThermo);
                BufferToValue((int)FrameE.RelayCountAlarm, RelayCountAlarm);
                // ErrorSensor, ErrorEev, ErrorLink and Alarm are the only SettingByteC fields in
                // this frame. They take one byte each at 48, 49, 50 and 51, which is why these
                // offsets step by one.
                BufferToValue((int)FrameE.ErrorSensor, ErrorSensor);
                BufferToValue((int)FrameE.ErrorEev, ErrorEev);
                BufferToValue((int)FrameE.ErrorLink, ErrorLink);
                BufferToValue((int)FrameE.Alarm, Alarm);
                // The five Variable fields are four-byte uints packed back to back from 52 to 71,
                // filling the frame up to EOE.
                BufferToValue((int)FrameE.Variable0, Variable0);
                // The enum member supplying offset 56 is spelled Valueble1 while the field is
                // Variable1. Both methods pair them by hand, so renaming either one means updating
                // this line and its twin in ValueToBuffer.
                BufferToValue((int)FrameE.Valueble1, Variable1);
                BufferToValue((int)FrameE.Variable2, Variable2);
                BufferToValue((int)FrameE.Variable3, Variable3);
                BufferToValue((int)FrameE.Variable4, Variable4);
            }

            /// <summary>
            /// 各値 -> データ制御領域
            /// </summary>
            public void ValueToBuffer()
            {
                // Encoding writes Command and then every setting at the same offset BufferToValue
                // reads it from. CheckSum is left out of this run so that offset 1 is written only
                // after the rest of the frame is in Buffer.
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.OperationTime, OperationTime);
                ValueToBuffer((int)FrameE.T1Max, T1Max);
                ValueToBuffer((int)FrameE.T1Min, T1Min);
                ValueToBuffer((int)FrameE.T2Max, T2Max);
                ValueToBuffer((int)FrameE.T2Min, T2Min);
                ValueToBuffer((int)FrameE.T3Max, T3Max);
                ValueToBuffer((int)FrameE.T3Min, T3Min);
                ValueToBuffer((int)FrameE.PgMax, PgMax);
                ValueToBuffer((int)FrameE.CurrentMax, CurrentMax);
                ValueToBuffer((int)FrameE.ThermoCount, ThermoCount);
                ValueToBuffer((int)FrameE.TotalPulse, TotalPulse);
                ValueToBuffer((int)FrameE.Resistance1PhaseMax, Resistance1PhaseMax);
                ValueToBuffer((int)FrameE.Resistance1PhaseMin, Resistance1PhaseMin);
                ValueToBuffer((int)FrameE.Resistance2PhaseMax, Resistance2PhaseMax);
                ValueToBuffer((int)FrameE.Resistance2PhaseMin, Resistance2PhaseMin);
                ValueToBuffer((int)FrameE.InitializeCount, InitializeCount);
                ValueToBuffer((int)FrameE.InitializeCountCorrection, InitializeCountCorrection);
                // The widths on encode must match the widths on decode. A uint written at 42
                // occupies bytes 42 to 45, and RelayCountAlarm then starts exactly at 46.
                ValueToBuffer((int)FrameE.RelayCountThermo, RelayCountThermo);
                ValueToBuffer((int)FrameE.RelayCountAlarm, RelayCountAlarm);
                ValueToBuffer((int)FrameE.ErrorSensor, ErrorSensor);
                ValueToBuffer((int)FrameE.ErrorEev, ErrorEev);
                ValueToBuffer((int)FrameE.ErrorLink, ErrorLink);
                ValueToBuffer((int)FrameE.Alarm, Alarm);
                ValueToBuffer((int)FrameE.Variable0, Variable0);
                ValueToBuffer((int)FrameE.Valueble1, Variable1);
                ValueToBuffer((int)FrameE.Variable2, Variable2);
                ValueToBuffer((int)FrameE.Variable3, Variable3);
                ValueToBuffer((int)FrameE.Variable4, Variable4);
                // CalculateCheckSum is called only once every other field, including Command, has
                // been written. Its result is stored in the CheckSum member and then at offset 1.
                // If any field write were moved after this statement, Buffer would change after
                // the checksum had already been taken.
                CheckSum = CalculateCheckSum(); ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 設定製品データ(ｽﾊﾟﾝ･ｵﾌｾｯﾄ値)制御クラス
        /// </summary>
        public class SettingProductC : FrameC
        {
            /// <summary>温度計測ハイレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC TnHighSpan = new UsbXXXGenericC.SettingFloatC(0.856f, 0.6848f, 1.0272f, 0.000001f, "温度計測ハイレンジスパン[Ω/bit]", "F6");
            /// <summary>温度計測ハイレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC TnHighOffset = new UsbXXXGenericC.SettingFloatC(1740.2f, 1392.16f, 2088.24f, 0.01f, "温度計測ハイレンジオフセット[Ω]", "F2");
            /// <summary>温度計測ローレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC TnLowSpan = new UsbXXXGenericC.SettingFloatC(0.856f, 0.6848f, 1.0272f, 0.000001f, "温度計測ローレンジスパン[Ω/bit]", "F6");
            /// <summary>温度計測ローレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC TnLowOffset = new UsbXXXGenericC.SettingFloatC(1114.0f, 891.2f, 1336.8f, 0.01f, "温度計測ローレンジオフセット[Ω]", "F2");
            /// <summary>温度計測フルレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC TnFullSpan = new UsbXXXGenericC.SettingFloatC(4.88278f, 3.90622f, 5.85934f, 0.000001f, "温度計測フルレンジスパン[Ω/bit]", "F5");
            /// <summary>温度計測フルレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC TnFullOffset = new UsbXXXGenericC.SettingFloatC(0.0f, -15.0f, 15.0f, 0.000001f, "温度計測フルレンジオフセット[Ω]", "F4");
            /// <summary>圧力計測ハイレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC PgHighSpan = new UsbXXXGenericC.SettingFloatC(0.0125f, 0.01f, 0.015f, 0.0000001f, "圧力計測ハイレンジスパン[mA/bit]", "F7");
            /// <summary>圧力計測ハイレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC PgHighOffset = new UsbXXXGenericC.SettingFloatC(8.75f, 7f, 10.5f, 0.0001f, "圧力計測ハイレンジオフセット[mA]", "F5");
            /// <summary>圧力計測ミドルレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC PgMiddleSpan = new UsbXXXGenericC.SettingFloatC(0.00625f, 0.005f, 0.0075f, 0.00000001f, "圧力計測ミドルレンジスパン[mA/bit]", "F8");
            /// <summary>圧力計測ミドルレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC PgMiddleOffset = new UsbXXXGenericC.SettingFloatC(4.875f, 3.9f, 5.85f, 0.00001f, "圧力計測ミドルレンジオフセット[mA]", "F5");
            /// <summary>圧力計測ローレンジスパン</summary>
            public UsbXXXGenericC.SettingFloatC PgLowSpan = new UsbXXXGenericC.SettingFloatC(0.0025f, 0.002f, 0.003f, 0.00000001f, "圧力計測ローレンジスパン[mA/bit]", "F8");
            /// <summary>圧力計測ローレンジオフセット</summary>
            public UsbXXXGenericC.SettingFloatC PgLowOffset = new UsbXXXGenericC.SettingFloatC(3.75f, 3f, 4.5f, 0.00001f, "圧力計測ローレンジオフセット[mA]", "F5");
            /// <summary>分圧抵抗値</summary>
            public UsbXXXGenericC.SettingFloatC ResistanceDivision = new UsbXXXGenericC.SettingFloatC(300f, 255f, 345f, 0.001f, "分圧抵抗値[Ω]", "F3");
            /// <summary>抵抗計測スパン</summary>
            public UsbXXXGenericC.SettingFloatC ResistanceSpan = new UsbXXXGenericC.SettingFloatC(-0.00488758f, -0.00562072f, -0.00415444f, 0.00000001f, "抵抗計測スパン[V/bit]", "F8");
            /// <summary>抵抗計測オフセット</summary>
            public UsbXXXGenericC.SettingFloatC ResistanceOffset = new UsbXXXGenericC.SettingFloatC(4.0f, 3.4f, 4.6f, 0.00001f, "抵抗計測オフセット[V]", "F5");
            /// <summary>電流計測センサスパン</summary>
            public UsbXXXGenericC.SettingFloatC CurrentSpan = new UsbXXXGenericC.SettingFloatC(0.00143678f, 0.0f, 0.2f, 0.00000001f, "電流計測センサスパン[A/bit]", "F8");
            /// <summary>電流計測センサオフセット</summary>
            public UsbXXXGenericC.SettingFloatC CurrentOffset = new UsbXXXGenericC.SettingFloatC(0.0f, -0.02f, 0.02f, 0.000001f, "電流計測センサオフセット[A]", "F6");
            /// <summary>駆動電圧スパン</summary>
            public UsbXXXGenericC.SettingFloatC VoltageSpan = new UsbXXXGenericC.SettingFloatC(-80f, -100f, -60f, 0f, "駆動電圧スパン[count/V]", "F4");
            /// <summary>駆動電圧オフセット</summary>
            public UsbXXXGenericC.SettingFloatC VoltageOffset = new UsbXXXGenericC.SettingFloatC(1337f, 1000f, 2000f, 0f, "駆動電圧オフセット[count]", "F2");

            /// <summary>コンストラクタ</summary>
            public SettingProductC()
            {
                // The product frame holds the two header bytes plus nineteen four-byte
                // SettingFloatC values, 2 + 19 × 4 = 78, which matches FrameE.EOE.
                Length = 78;
                // The 78-byte Buffer ends with VoltageOffset at 74 to 77. Any float added after it
                // needs a larger length here and a new EOE.
                Buffer = new byte[Length];
            }

            /// <summary>フレーム</summary>
            public enum FrameE
            {
                /// <summary>コマンド</summary>
                Command = 0,
                /// <summary>チェックサム</summary>
                CheckSum = 1,
                /// <summary>温度計測ハイレンジスパン値 [Ω/bit]</summary>
                TnHighSpan = 2,
                /// <summary>温度計測ハイレンジオフセット値 [Ω]</summary>
                TnHighOffset = 6,
                /// <summary>温度計測ローレンジスパン値 [Ω/bit]</summary>
                TnLowSpan = 10,
                /// <summary>温度計測ローレンジオフセット値 [Ω]</summary>
                TnLowOffset = 14,
                /// <summary>温度計測フルレンジスパン値 [Ω/bit]</summary>
                TnFullSpan = 18,
                /// <summary>温度計測フルレンジオフセット値 [Ω]</summary>
                TnFullOffset = 22,
                /// <summary>圧力計測ハイレンジスパン値 [mA/bit]</summary>
                PgHighSpan = 26,
                /// <summary>圧力計測ハイレンジオフセット値 [mA]</summary>
                PgHighOffset = 30,
                /// <summary>圧力計測ミドルレンジスパン値 [mA/bit]</summary>
                PgMiddleSpan = 34,
                /// <summary>圧力計測ミドルレンジオフセット値 [mA]</summary>
                PgMiddleOffset = 38,
                /// <summary>圧力計測ローレンジスパン値 [mA/bit]</summary>
                PgLowSpan = 42,
                /// <summary>圧力計測ローレンジオフセット値 [mA]</summary>
                PgLowOffset = 46,
                /// <summary>分圧抵抗値 [Ω]</summary>
                ResistanceDivision = 50,
                /// <summary>抵抗計測スパン値 [V/bit]</summary>
                ResistanceSpan = 54,
                /// <summary>抵抗計測オフセット値 [V]</summary>
                ResistanceOffset = 58,
                /// <summary>電流計測センサスパン値 [A/bit]</summary>
                CurrentSpan = 62,
                /// <summary>電流計測センサオフセット値 [A]</summary>
                CurrentOffset = 66,
                /// <summary>駆動電圧計測スパン値 [count/V]</summary>
                VoltageSpan = 70,
                /// <summary>駆動電圧計測センサオフセット値 [count]</summary>
                VoltageOffset = 74,
                /// <summary>終端</summary>
                EOE = 78,
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // Decoding follows the same pattern as the record frame. Every setting here is a
                // SettingFloatC, so each call reads four bytes and the offsets climb by four from
                // 2 to 74.
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                // The span and offset objects for the temperature and pressure ranges are
                // constructed with their second and third arguments 20% on either side of the
                // first. For example, TnHighSpan 0.856 gives 0.6848 (× 0.8) and 1.0272 (× 1.2),
                // and PgHighOffset 8.75 gives 7 and 10.5.
                BufferToValue((int)FrameE.TnHighSpan, TnHighSpan);
                BufferToValue((int)FrameE.TnHighOffset, TnHighOffset);
                BufferToValue((int)FrameE.TnLowSpan, TnLowSpan);
                BufferToValue((int)FrameE.TnLowOffset, TnLowOffset);
                BufferToValue((int)FrameE.TnFullSpan, TnFullSpan);
                // TnFullOffset differs from the other temperature settings: it starts at 0.0 with
                // arguments -15 to 15, because a percentage of zero would give no span at all.
                BufferToValue((int)FrameE.TnFullOffset, TnFullOffset);
                BufferToValue((int)FrameE.PgHighSpan, PgHighSpan);
                BufferToValue((int)FrameE.PgHighOffset, PgHighOffset);
                BufferToValue((int)FrameE.PgMiddleSpan, PgMiddleSpan);
                BufferToValue((int)FrameE.PgMiddleOffset, PgMiddleOffset);
                BufferToValue((int)FrameE.PgLowSpan, PgLowSpan);
                BufferToValue((int)FrameE.PgLowOffset, PgLowOffset);
                // The resistance trio uses 15% on either side instead. ResistanceDivision 300
                // gives 255 and 345, and ResistanceOffset 4.0 gives 3.4 and 4.6. For the negative
                // ResistanceSpan the larger magnitude comes first: -0.00488758 × 1.15 ≈
                // -0.00562072, then × 0.85 ≈ -0.00415444.
                BufferToValue((int)FrameE.ResistanceDivision, ResistanceDivision);
                BufferToValue((int)FrameE.ResistanceSpan, ResistanceSpan);
                BufferToValue((int)FrameE.ResistanceOffset, ResistanceOffset);
                // The current settings follow no percentage rule. CurrentSpan starts at 0.00143678
                // within 0 to 0.2, and CurrentOffset starts at 0 within -0.02 to 0.02.
                BufferToValue((int)FrameE.CurrentSpan, CurrentSpan);
                BufferToValue((int)FrameE.CurrentOffset, CurrentOffset);
                // VoltageSpan and VoltageOffset are the last two floats, at 70 and 74. VoltageSpan
                // is negative (-80 within -100 to -60), and its label gives the unit as count/V.
                BufferToValue((int)FrameE.VoltageSpan, VoltageSpan);
                BufferToValue((int)FrameE.VoltageOffset, VoltageOffset);
            }

            /// <summary>
            /// 各値 -> データ制御領域
            /// </summary>
            public void ValueToBuffer()
            {
                // Encoding writes the nineteen floats at the offsets they were decoded from.
                // CheckSum is again held back until the end.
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
                // As in the other frames, the checksum is computed after all nineteen floats are
                // in Buffer and is then written into the single byte at offset 1.
                CheckSum = CalculateCheckSum(); ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 設定基本動作制御クラス
        /// </summary>
        public class SettingBasicC : FrameC
        {
            /// <summary>制御モード</summary>
            public UsbXXXGenericC.SettingUshortC ModeControl = new UsbXXXGenericC.SettingUshortC(0, 0, 7, 1, "制御モード", "D0");
            /// <summary>子機モード</summary>
            public UsbXXXGenericC.SettingUshortC ModeLink = new UsbXXXGenericC.SettingUshortC(0, 0, 6, 1, "子機モード", "D0");
            /// <summary>使用冷媒</summary>
            public UsbXXXGenericC.SettingUshortC Refrigerant = new UsbXXXGenericC.SettingUshortC(0, 0, 8, 1, "使用冷媒", "D0");
            /// <summary>過熱度</summary>
            public UsbXXXGenericC.SettingFloatC Superheat = new UsbXXXGenericC.SettingFloatC(7, 1, 30, 0.5f, "過熱度[K]", "F1");
            /// <summary>目標庫内温度</summary>
            public UsbXXXGenericC.SettingFloatC TemperatureRoom = new UsbXXXGenericC.SettingFloatC(-30, -70, 10, 0.5f, "目標庫内温度[℃]", "F1");
            /// <summary>上限目標過熱度</summary>
            public UsbXXXGenericC.SettingFloatC SuperheatMax = new UsbXXXGenericC.SettingFloatC(20, -10, 50, 0.5f, "上限目標過熱度[K]", "F1");
            /// <summary>下限目標過熱度</summary>
            public UsbXXXGenericC.SettingFloatC SuperheatMin = new UsbXXXGenericC.SettingFloatC(5, -10, 50, 0.5f, "下限目標過熱度[K]", "F1");
            /// <summary>起動制御開度</summary>
            public UsbXXXGenericC.SettingShortC StartupPosition = new UsbXXXGenericC.SettingShortC(481, 0, 481, 1, "起動制御開度 [pulse]", "D0");
            /// <summary>起動制御時間</summary>
            public UsbXXXGenericC.SettingUshortC StartupTime = new UsbXXXGenericC.SettingUshortC(20, 0, 1200, 5, "起動制御時間 [s]", "D0");
            /// <summary>ＰＩＤランク</summary>
            public UsbXXXGenericC.SettingUshortC RankPid = new UsbXXXGenericC.SettingUshortC(3, 0, 5, 1, "ＰＩＤランク", "D0");
            /// <summary>ＦＵＺＺＹランク</summary>
            public UsbXXXGenericC.SettingUshortC RankFuzzy = new UsbXXXGenericC.SettingUshortC(1, 0, 5, 1, "ＦＵＺＺＹランク", "D0");
            /// <summary>過熱度オフセット</summary>
            public UsbXXXGenericC.SettingFloatC SuperheatOffset = new UsbXXXGenericC.SettingFloatC(0, -30, 30, 0.1f, "過熱度オフセット[K]", "F1");
            /// <summary>待機開度</summary>
            public UsbXXXGenericC.SettingShortC StandbyPosition = new UsbXXXGenericC.SettingShortC(480, 0, 480, 1, "待機開度[pulse]", "D0");
            /// <summary>ＥＥＶ型式</summary>
            public UsbXXXGenericC.SettingUshortC EevType = new UsbXXXGenericC.SettingUshortC(0, 0, 4, 1, "ＥＥＶ型式", "D0");

            /// <summary>コンストラクタ</summary>
            public SettingBasicC()
            {
                // The basic frame is 2 header bytes, nine two-byte fields and five four-byte
                // floats: 2 + 18 + 20 = 40. The floats are Superheat, TemperatureRoom,
                // SuperheatMax, SuperheatMin and SuperheatOffset, which explains the four-byte
                // steps at 8 to 24 and at 32.
                Length = 40;
                // Buffer is sized to the 40 bytes that FrameE.EOE also records. The two must agree
                // for the last field, EevType at 38, to fit.
                Buffer = new byte[Length];
            }

            /// <summary>フレーム</summary>
            public enum FrameE
            {
                /// <summary>コマンド</summary>
                Command = 0,
                /// <summary>チェックサム</summary>
                CheckSum = 1,
                /// <summary>制御モード</summary>
                ModeControl =2,
                /// <summary>子機モード</summary>
                ModeLink = 4,
                /// <summary>使用冷媒</summary>
                Refrigerant = 6,
                /// <summary>過熱度</summary>
                Superheat = 8,
                /// <summary>目標庫内温度</summary>
                TemperatureRoom = 12,
                /// <summary>上限目標過熱度</summary>
                SuperheatMax = 16,
                /// <summary>下限目標過熱度</summary>
                SuperheatMin = 20,
                /// <summary>起動制御開度</summary>
                StartupPosition = 24,
                /// <summary>起動制御時間</summary>
                StartupTime = 26,
                /// <summary>ＰＩＤランク</summary>
                RankPid = 28,
                /// <summary>ＦＵＺＺＹランク</summary>
                RankFuzzy = 30,
                /// <summary>過熱度オフセット</summary>
                SuperheatOffset = 32,
                /// <summary>待機開度</summary>
                StandbyPosition = 36,
                /// <summary>ＥＥＶ型式</summary>
                EevType = 38,
                /// <summary>終端</summary>
                EOE = 40,
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // The header bytes are decoded first, exactly as in the other frames, before the
                // mode and refrigerant codes.
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                // ModeControl, ModeLink and Refrigerant are small codes with arguments 0..7, 0..6
                // and 0..8. Each is a two-byte ushort, at 2, 4 and 6.
                BufferToValue((int)FrameE.ModeControl, ModeControl);
                BufferToValue((int)FrameE.ModeLink, ModeLink);
                BufferToValue((int)FrameE.Refrigerant, Refrigerant);
                // These four float reads consume offsets 8 to 23. SuperheatMax and SuperheatMin
                // share the -10..50 arguments and start at 20 and 5, while Superheat itself starts
                // at 7 within 1..30.
                BufferToValue((int)FrameE.Superheat, Superheat);
                BufferToValue((int)FrameE.TemperatureRoom, TemperatureRoom);
                BufferToValue((int)FrameE.SuperheatMax, SuperheatMax);
                BufferToValue((int)FrameE.SuperheatMin, SuperheatMin);
                // StartupPosition is a signed SettingShortC with arguments 0..481. StartupTime
                // right after it is an unsigned ushort with 0..1200. Both take two bytes, at 24
                // and 26.
                BufferToValue((int)FrameE.StartupPosition, StartupPosition);
                BufferToValue((int)FrameE.StartupTime, StartupTime);
                BufferToValue((int)FrameE.RankPid, RankPid);
                BufferToValue((int)FrameE.RankFuzzy, RankFuzzy);
                // SuperheatOffset is the last float in the frame, at 32 to 35, with arguments
                // -30..30. It is followed by StandbyPosition, which starts at 480 and is one below
                // StartupPosition's 481 ceiling.
                BufferToValue((int)FrameE.SuperheatOffset, SuperheatOffset);
                BufferToValue((int)FrameE.StandbyPosition, StandbyPosition);
                // EevType at 38 fills the final two bytes of the 40-byte buffer.
                BufferToValue((int)FrameE.EevType, EevType);
            }

            /// <summary>
            /// 各値 -> データ制御領域
            /// </summary>
            public void ValueToBuffer()
            {
                // Encoding mirrors the decode order field for field. Offset 1 is skipped so the
                // checksum can be written once everything else is in place.
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.ModeControl, ModeControl);
                ValueToBuffer((int)FrameE.ModeLink, ModeLink);
                ValueToBuffer((int)FrameE.Refrigerant, Refrigerant);
                ValueToBuffer((int)FrameE.Superheat, Superheat);
                ValueToBuffer((int)FrameE.TemperatureRoom, TemperatureRoom);
                ValueToBuffer((int)FrameE.SuperheatMax, SuperheatMax);
                ValueToBuffer((int)FrameE.SuperheatMin, SuperheatMin);
                ValueToBuffer((int)FrameE.StartupPosition, StartupPosition);
                ValueToBuffer((int)FrameE.StartupTime, StartupTime);
                ValueToBuffer((int)FrameE.RankPid, RankPid);
                ValueToBuffer((int)FrameE.RankFuzzy, RankFuzzy);
                ValueToBuffer((int)FrameE.SuperheatOffset, SuperheatOffset);
                ValueToBuffer((int)FrameE.StandbyPosition, StandbyPosition);
                ValueToBuffer((int)FrameE.EevType, EevType);
                // The checksum is taken after EevType, the last field, has been written, and is
                // then placed at offset 1.
                CheckSum = CalculateCheckSum(); ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 設定基本温度記録制御クラス
        /// </summary>
        public class SettingThermoC : FrameC
        {
            /// <summary>目標庫内温度</summary>
            public UsbXXXGenericC.SettingFloatC TemperatureRoom = new(-30, -70, 10, 0.5f, "目標庫内温度[℃]", "F1");
            /// <summary>上下限警報温度の範囲</summary>
            public UsbXXXGenericC.SettingFloatC Differential = new(2, 0.5f, 10, 0.5f, "ディファレンシャル[℃]", "F1");
            /// <summary>上限警報温度</summary>
            public UsbXXXGenericC.SettingFloatC AlarmTemperatureMax = new(20.5f, -65, 20.5f, 0.5f, "上限警報温度[℃]", "F1");
            /// <summary>下限警報温度</summary>
            public UsbXXXGenericC.SettingFloatC AlarmTemperatureMin = new(10, -75, 10, 0.5f, "下限警報温度[℃]", "F1");
            /// <summary>警報検出時間</summary>
            public UsbXXXGenericC.SettingUshortC AlarmTime = new(30, 0, 600, 10, "警報監視タイマ[min]", "D0");
            /// <summary>ステップダウンの温度</summary>
            public UsbXXXGenericC.SettingFloatC DropTemperature = new(10.1f, 0.1f, 10.1f, 0.1f, "ステップダウン温度[℃]", "F1");
            /// <summary>ステップダウン開始温度</summary>
            public UsbXXXGenericC.SettingFloatC DropStartTemperature = new(0, -60, 20, 0.5f, "ステップダウン開始温度[℃]", "F1");
            /// <summary>ステップダウン時間</summary>
            public UsbXXXGenericC.SettingUshortC DropTime = new(120, 30, 1440, 30, "ステップダウン時間[min]", "D0");
            /// <summary>セットバックの温度</summary>
            public UsbXXXGenericC.SettingFloatC SetbackTemperature = new(20.5f, -65, 20.5f, 0.5f, "セットバック温度[℃]", "F1");
            /// <summary>セットバック開始時間</summary>
            public UsbXXXGenericC.SettingUshortC SetbackTimeStart = new(120, 30, 1440, 30, "セットバック開始時間[min]", "D0");
            /// <summary>セットバック解除温度</summary>
            public UsbXXXGenericC.SettingFloatC SetbackTemperatureRelease = new(0, -65, 40, 0.5f, "セットバック解除温度[℃]", "F1");

            /// <summary>コンストラクタ</summary>
            public SettingThermoC()
            {
                // The thermo frame is two header bytes, eight floats and three ushorts: 2 + 32 + 6
                // = 40. The fields above use target-typed new, which builds the declared
                // SettingFloatC or SettingUshortC just as the explicit form does elsewhere.
                Length = 40;
                // TemperatureRoom here has the same construction arguments as the field of that
                // name in SettingBasicC. Each class still holds its own object, so decoding one
                // frame leaves the other's value unchanged.
                Buffer = new byte[Length];
            }

            /// <summary>フレーム</summary>
            public enum FrameE
            {
                /// <summary>コマンド</summary>
                Command = 0,
                /// <summary>チェックサム</summary>
                CheckSum = 1,
                /// <summary>目標庫内温度</summary>
                TemperatureRoom = 2,
                /// <summary>ディファレンシャル</summary>
                Differential = 6,
                /// <summary>上限警報温度</summary>
                AlarmTemperatureMax = 10,
                /// <summary>下限警報温度</summary>
                AlarmTemperatureMin = 14,
                /// <summary>警報監視タイマ</summary>
                AlarmTime = 18,
                /// <summary>ステップダウン温度</summary>
                DropTemperature = 20,
                /// <summary>ステップダウン開始温度</summary>
                DropStartTemperature = 24,
                /// <summary>ステップダウン時間</summary>
                DropTime = 28,
                /// <summary>セットバック温度</summary>
                SetbackTemperature = 30,
                /// <summary>セットバック開始時間</summary>
                SetbackTimeStart = 34,
                /// <summary>セットバック解除温度</summary>
                SetbackTemperatureRelease = 36,
                /// <summary>終端</summary>
                EOE = 40,
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // The header is read first, then the thermo fields in FrameE order.
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                // TemperatureRoom and Differential are four-byte floats at 2 and 6. Differential
                // starts at 2 within 0.5..10.
                BufferToValue((int)FrameE.TemperatureRoom, TemperatureRoom);
                BufferToValue((int)FrameE.Differential, Differential);
                // The two alarm temperatures are floats at 10 and 14, with arguments -65..20.5 for
                // the maximum and -75..10 for the minimum. Each starts at its upper argument.
                BufferToValue((int)FrameE.AlarmTemperatureMax, AlarmTemperatureMax);
                BufferToValue((int)FrameE.AlarmTemperatureMin, AlarmTemperatureMin);
                // AlarmTime is a two-byte ushort at 18, so the next float, DropTemperature, starts
                // at 20 rather than 22.
                BufferToValue((int)FrameE.AlarmTime, AlarmTime);
                BufferToValue((int)FrameE.DropTemperature, DropTemperature);
                BufferToValue((int)FrameE.DropStartTemperature, DropStartTemperature);
                // DropTime and SetbackTimeStart are ushorts with the same arguments, starting at
                // 120 within 30..1440, at 28 and 34. Each sits between floats, which is why the
                // offsets alternate between steps of two and four.
                BufferToValue((int)FrameE.DropTime, DropTime);
                BufferToValue((int)FrameE.SetbackTemperature, SetbackTemperature);
                BufferToValue((int)FrameE.SetbackTimeStart, SetbackTimeStart);
                // SetbackTemperatureRelease occupies 36 to 39 and closes the frame at EOE 40.
                BufferToValue((int)FrameE.SetbackTemperatureRelease, SetbackTemperatureRelease);
            }

            /// <summary>
            /// 各値 -> データ制御領域
            /// </summary>
            public void ValueToBuffer()
            {
                // Encoding writes the eleven thermo settings at the offsets decoding used. The
                // checksum is again left until last.
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.TemperatureRoom, TemperatureRoom);
                ValueToBuffer((int)FrameE.Differential, Differential);
                ValueToBuffer((int)FrameE.AlarmTemperatureMax, AlarmTemperatureMax);
                ValueToBuffer((int)FrameE.AlarmTemperatureMin, AlarmTemperatureMin);
                ValueToBuffer((int)FrameE.AlarmTime, AlarmTime);
                ValueToBuffer((int)FrameE.DropTemperature, DropTemperature);
                ValueToBuffer((int)FrameE.DropStartTemperature, DropStartTemperature);
                ValueToBuffer((int)FrameE.DropTime, DropTime);
                ValueToBuffer((int)FrameE.SetbackTemperature, SetbackTemperature);
                ValueToBuffer((int)FrameE.SetbackTimeStart, SetbackTimeStart);
                ValueToBuffer((int)FrameE.SetbackTemperatureRelease, SetbackTemperatureRelease);
                // The checksum is computed once SetbackTemperatureRelease is in Buffer and is then
                // written into offset 1.
                CheckSum = CalculateCheckSum(); ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 設定基本ＥＥＶ制御クラス
        /// </summary>
        public class SettingPositionC : FrameC
        {
            /// <summary>上下限開度設定</summary>
            public UsbXXXGenericC.SettingUshortC Setting = new UsbXXXGenericC.SettingUshortC(0, 0, 2, 1, "上下限開度設定", "D0");
            /// <summary>基本上限開度</summary>
            public UsbXXXGenericC.SettingShortC PositionMax = new UsbXXXGenericC.SettingShortC(480, 1, 480, 1, "上限開度[pulse]", "D0");
            /// <summary>基本下限開度</summary>
            public UsbXXXGenericC.SettingShortC PositionMin = new UsbXXXGenericC.SettingShortC(100, 0, 479, 1, "下限開度[pulse]", "D0");
            /// <summary>目標温度</summary>
            public UsbXXXGenericC.SettingUshortC TemperatureTarget = new UsbXXXGenericC.SettingUshortC(8, 0, 20, 1, "目標温度[℃]", "D0");
            /// <summary>目標温度時上限開度</summary>
            public UsbXXXGenericC.SettingShortC PositionMaxTemperatureTarget = new UsbXXXGenericC.SettingShortC(240, 1, 480, 1, "目標温度時上限開度[pulse]", "D0");
            /// <summary>使用冷媒</summary>
            public UsbXXXGenericC.SettingUshortC Refrigerant = new UsbXXXGenericC.SettingUshortC(0, 0, 8, 1, "使用冷媒", "D0");
            /// <summary>使用ＥＥＶ種類</summary>
            public UsbXXXGenericC.SettingUshortC Eev = new UsbXXXGenericC.SettingUshortC(0, 0, 5, 1, "使用ＥＥＶ", "D0");
            /// <summary>指定蒸発温度代表値</summary>
            public UsbXXXGenericC.SettingUshortC TemperatureEvaporation = new UsbXXXGenericC.SettingUshortC(6, 0, 16, 1, "蒸発温度代表値[℃]", "D0");
            /// <summary>冷凍能力代表値</summary>
            public UsbXXXGenericC.SettingFloatC Capacity = new UsbXXXGenericC.SettingFloatC(10, 0.5f, 100, 0.1f, "冷凍能力代表値[kW]", "F1");
            /// <summary>過冷却度</summary>
            public UsbXXXGenericC.SettingUshortC Subcool = new UsbXXXGenericC.SettingUshortC(0, 0, 9, 1, "過冷却度[K]", "D0");
            /// <summary>代表凝縮温度</summary>
            public UsbXXXGenericC.SettingUshortC TemperatureCondenser = new UsbXXXGenericC.SettingUshortC(2, 0, 7, 1, "凝縮温度[℃]", "D0");
            /// <summary>上限開度オフセット</summary>
            public UsbXXXGenericC.SettingShortC OffsetMax = new UsbXXXGenericC.SettingShortC(0, -100, 100, 1, "上限開度オフセット[pulse]", "D0");
            /// <summary>下限開度オフセット</summary>
            public UsbXXXGenericC.SettingShortC OffsetMin = new UsbXXXGenericC.SettingShortC(0, -100, 100, 1, "下限開度オフセット[pulse]", "D0");

            /// <summary>コンストラクタ</summary>
            public SettingPositionC()
            {
                // The position frame is two header bytes, twelve two-byte fields and one four-byte
                // float (Capacity): 2 + 24 + 4 = 30, which equals FrameE.EOE.
                Length = 30;
                Buffer = new byte[Length];
            }

            /// <summary>フレーム</summary>
            public enum FrameE
            {
                /// <summary>コマンド</summary>
                Command = 0,
                /// <summary>チェックサム</summary>
                CheckSum = 1,
                /// <summary>上下限開度設定</summary>
                Setting = 2,
                /// <summary>基本上限開度</summary>
                PositionMax = 4,
                /// <summary>基本下限開度</summary>
                PositionMin = 6,
                /// <summary>目標温度</summary>
                TemperatureTarget = 8,
                /// <summary>目標温度時上限開度</summary>
                PositionMaxTemperatureTarget = 10,
                /// <summary>使用冷媒</summary>
                Refrigerant = 12,
                /// <summary>使用ＥＥＶ種類</summary>
                Eev = 14,
                /// <summary>指定蒸発温度代表値</summary>
                TemperatureEvaporation = 16,
                /// <summary>冷凍能力代表値</summary>
                Capacity = 18,
                /// <summary>過冷却度</summary>
                Subcool = 22,
                /// <summary>凝縮温度</summary>
                TemperatureCondenser = 24,
                /// <summary>上限開度オフセット</summary>
                OffsetMax = 26,
                /// <summary>下限開度オフセット</summary>
                OffsetMin = 28,
                /// <summary>終端</summary>
                EOE = 30,
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // Unlike the frames above, this method passes literal offsets instead of casting
                // FrameE members. The literals equal the FrameE values (Setting = 2 through
                // OffsetMin = 28), so a layout change must be made in the enum and in the literals
                // of both methods.
                BufferToValue(0, out Command);
                BufferToValue(1, out CheckSum);
                BufferToValue(2, Setting);
                // PositionMax is constructed with arguments 1..480 and PositionMin with 0..479,
                // and they start at 480 and 100. Both are signed two-byte values, at 4 and 6.
                BufferToValue(4, PositionMax);
                BufferToValue(6, PositionMin);
                BufferToValue(8, TemperatureTarget);
                // PositionMaxTemperatureTarget is a signed short at 10. It starts at 240 within
                // 1..480, the same arguments as PositionMax apart from its starting value.
                BufferToValue(10, PositionMaxTemperatureTarget);
                BufferToValue(12, Refrigerant);
                BufferToValue(14, Eev);
                BufferToValue(16, TemperatureEvaporation);
                // Capacity is the only float in this frame, which is why the reads step from 18 to
                // 22 here. Every other field takes two bytes.
                BufferToValue(18, Capacity);
                BufferToValue(22, Subcool);
                BufferToValue(24, TemperatureCondenser);
                // OffsetMax and OffsetMin are signed shorts with arguments -100..100, both
                // starting at 0. OffsetMin at 28 uses the last two bytes of the 30-byte buffer.
                BufferToValue(26, OffsetMax);
                BufferToValue(28, OffsetMin);
            }

            /// <summary>
            /// 各値 -> データ制御領域
            /// </summary>
            public void ValueToBuffer()
            {
                // The literal offsets here must match those in BufferToValue one for one. Offset 1
                // is skipped for the checksum.
                ValueToBuffer(0, Command);
                ValueToBuffer(2, Setting);
                ValueToBuffer(4, PositionMax);
                ValueToBuffer(6, PositionMin);
                ValueToBuffer(8, TemperatureTarget);
                ValueToBuffer(10, PositionMaxTemperatureTarget);
                ValueToBuffer(12, Refrigerant);
                ValueToBuffer(14, Eev);
                ValueToBuffer(16, TemperatureEvaporation);
                ValueToBuffer(18, Capacity);
                ValueToBuffer(22, Subcool);
                ValueToBuffer(24, TemperatureCondenser);
                ValueToBuffer(26, OffsetMax);
                ValueToBuffer(28, OffsetMin);
                // The checksum is computed after OffsetMin, the last field, has been written, and
                // goes to literal offset 1, the same slot as FrameE.CheckSum.
                CheckSum = CalculateCheckSum(); ValueToBuffer(1, CheckSum);
            }
        }

        //--------------------------------------------------
        /// <summary>
        /// 設定基本通信制御クラス
        /// </summary>
        public partial class SettingLinkC : FrameC
        {
            /// <summary>親子アドレス</summary>
            public UsbXXXGenericC.SettingUshortC LinkAddress = new UsbXXXGenericC.SettingUshortC(0, 0, 4, 1, "親子アドレス", "D0");
            /// <summary>子機１有効/無効</summary>
            public UsbXXXGenericC.SettingBoolC LinkEnable1 = new UsbXXXGenericC.SettingBoolC(false, "子機１有効");
            /// <summary>子機２有効/無効</summary>
            public UsbXXXGenericC.SettingBoolC LinkEnable2 = new UsbXXXGenericC.SettingBoolC(false, "子機２有効");
            /// <summary>子機３有効/無効</summary>
            public UsbXXXGenericC.SettingBoolC LinkEnable3 = new UsbXXXGenericC.SettingBoolC(false, "子機３有効");
            /// <summary>スレーブアドレス</summary>
            public UsbXXXGenericC.SettingByteC SlaveAddress = new UsbXXXGenericC.SettingByteC(1, 1, 247, 1, "スレーブアドレス", "D0");
            /// <summary>ボーレート</summary>
            public UsbXXXGenericC.SettingUshortC BaudRate = new UsbXXXGenericC.SettingUshortC(2, 0, 3, 1, "ボーレート[bps]", "D0");
            /// <summary>パリティチェック</summary>
            public UsbXXXGenericC.SettingUshortC ParityBit = new UsbXXXGenericC.SettingUshortC(2, 0, 2, 1, "パリティチェック", "D0");

            /// <summary>コンストラクタ</summary>
            public SettingLinkC()
            {
                // The link frame is two header bytes, LinkAddress (2), three bools at one byte
                // each, SlaveAddress (1), and BaudRate and ParityBit at two bytes each: 2 + 2 + 3
                // + 1 + 2 + 2 = 12.
                Length = 12;
                // Buffer is 12 bytes, and the last read below, ParityBit at 10, ends exactly at
                // byte 11.
                Buffer = new byte[Length];
            }

            /// <summary>
            /// データ制御領域 -> 各値
            /// </summary>
            public void BufferToValue()
            {
                // No FrameE member is referenced in this class, so these literal offsets are its
                // only written record of the layout.
                BufferToValue(0, out Command);
                BufferToValue(1, out CheckSum);
                // LinkAddress is a two-byte ushort with arguments 0..4, read from offsets 2 and 3.
                BufferToValue(2, LinkAddress);
                // The three enable flags are SettingBoolC values read one byte apart, at 4, 5 and
                // 6. This shows the bool overload consumes a single byte.
                BufferToValue(4, LinkEnable1);
                BufferToValue(5, LinkEnable2);
                BufferToValue(6, LinkEnable3);
                // SlaveAddress is a single SettingByteC at 7, constructed at 1 within 1..247. It
                // sits directly before the two-byte BaudRate so that BaudRate starts on the even
                // offset 8.
                BufferToValue(7, SlaveAddress);
                // BaudRate's arguments span only 0..3, starting at 2. The value read here is
                // therefore a small code, even though its label shows bps.
                BufferToValue(8, BaudRate);
                // ParityBit is a two-byte ushort at 10 with arguments 0..2, starting at 2, and it
                // fills the last two bytes of the frame.
                BufferToValue(10, ParityBit);
            }
        }
    }
}
