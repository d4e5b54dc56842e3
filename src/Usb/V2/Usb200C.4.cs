/*
 * Defines the fixed-layout byte frames for several groups of device settings, plus one property
 * for the reading monitor. Each frame is a nested FrameC subclass. A FrameE enum gives each
 * field's byte offset in Buffer, and its EOE entry equals the frame length. BufferToValue copies
 * Command, CheckSum and every setting out of Buffer. ValueToBuffer writes them back, then calls
 * CalculateCheckSum and stores the result at offset 1. A received frame must already be in Buffer
 * before BufferToValue runs, and ValueToBuffer must run before Buffer reflects changed settings.
 */
using System;
using System.IO.Ports;


#pragma warning disable CA1001                  // 型は使い捨て可能なフィールドを所有していますが、型が IDisposable を実装しません
#pragma warning disable CA1051                  // 表示可能なインスタンス フィールド

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        public partial class SettingLinkC : FrameC
        {
            /// <summary>
            /// Encodes the link settings into Buffer at the FrameE offsets and finishes with the
            /// checksum. Buffer must be at least EOE (12) bytes long, because the last field,
            /// ParityBit, starts at offset 10 and is followed by two more bytes.
            /// </summary>
            public void ValueToBuffer()
            {
                // Command goes to offset 0. Every frame in this file keeps Command at 0 and
                // CheckSum at 1, so the payload always starts at offset 2.
                base.ValueToBuffer(    FrameE.Command,     Command);
                base.ValueToBuffer(   FrameE.LinkAddress,  LinkAddress);
                base.ValueToBuffer(   FrameE.LinkEnable1,  LinkEnable1);
                base.ValueToBuffer(   FrameE.LinkEnable2,  LinkEnable2);
                base.ValueToBuffer(   FrameE.LinkEnable3,  LinkEnable3);
                base.ValueToBuffer(   FrameE.SlaveAddress, SlaveAddress);
                // BaudRate at 8 and ParityBit at 10 each have two bytes before the next offset.
                // Widening either one would overlap its neighbour or run past EOE.
                base.ValueToBuffer(      FrameE.BaudRate,  BaudRate);
                base.ValueToBuffer(     FrameE.ParityBit,  ParityBit);
                // The checksum is calculated only after every payload field is in Buffer, then
                // written last to offset 1. Any new field must be written above this line so that
                // it is in place before the checksum is calculated.
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(   FrameE.CheckSum,     CheckSum);
            }

            /// <summary>
            /// Byte positions within Buffer. The gap to the next entry is the room a field has.
            /// LinkAddress at 2 gets two bytes (2 and 3), and the three LinkEnable entries take one
            /// byte each at 4, 5 and 6.
            /// </summary>
            public enum FrameE
            {
                Command     =  0,
                CheckSum    =  1,
                LinkAddress =  2,
                LinkEnable1 =  4,
                LinkEnable2 =  5,
                LinkEnable3 =  6,
                SlaveAddress=  7,
                BaudRate    =  8,
                ParityBit   = 10,
                /// <summary>
                /// EOE is not a field but the total length. It must match the Length used for
                /// Buffer, or writes near the end fall outside the array.
                /// </summary>
                EOE         = 12,
            }
        }

        /// <summary>
        /// Sensor calibration frame, 34 bytes in all. Traced: 2 header bytes + 4 float offsets × 4
        /// + 4 one-byte filters + 2 float limits × 4 + 1 float resistance × 4 = 2 + 16 + 4 + 8 + 4
        /// = 34.
        /// </summary>
        public class SettingSensorC : FrameC
        {
            /// <summary>
            /// Every payload field is a setting object rather than a bare number. The frame methods
            /// below pass these objects straight to the base helpers, while Command and CheckSum
            /// are plain values.
            /// </summary>
            public UsbXXXGenericC.SettingFloatC   OffsetT1             = new UsbXXXGenericC.SettingFloatC(0f, -10f, 10f, 0.1f, "Ｔ１温度オフセット[℃]", "F1");
            public UsbXXXGenericC.SettingFloatC   OffsetT2             = new UsbXXXGenericC.SettingFloatC(0f, -10f, 10f, 0.1f, "Ｔ２温度オフセット[℃]", "F1"); 
            public UsbXXXGenericC.SettingFloatC   OffsetT3             = new UsbXXXGenericC.SettingFloatC(0f, -10f, 10f, 0.1f, "Ｔ３温度オフセット[℃]", "F1");
            public UsbXXXGenericC.SettingFloatC   OffsetPg             = new UsbXXXGenericC.SettingFloatC(0f, -0.2f, 0.2f, 0.001f, "蒸発圧力オフセット[MPa]", "F3");
            public UsbXXXGenericC.SettingByteC    FilterT1             = new UsbXXXGenericC.SettingByteC(28, 0, 100, 1, "Ｔ１温度フィルタ[%]", "D0");
            public UsbXXXGenericC.SettingByteC    FilterT2             = new UsbXXXGenericC.SettingByteC(28, 0, 100, 1, "Ｔ２温度フィルタ[%]", "D0");
            public UsbXXXGenericC.SettingByteC    FilterT3             = new UsbXXXGenericC.SettingByteC(28, 0, 100, 1, "Ｔ３温度フィルタ[%]", "D0");
            public UsbXXXGenericC.SettingByteC    FilterPg             = new UsbXXXGenericC.SettingByteC(10, 0, 100, 1, "圧力計測温度フィルタ[%]", "D0");
            /// <summary>
            /// PressureMax and PressureMin share the same second and third constructor arguments,
            /// -0.101 and 10. Both are floats and sit four bytes apart at offsets 22 and 26.
            /// </summary>
            public UsbXXXGenericC.SettingFloatC PressureMax = new UsbXXXGenericC.SettingFloatC(2f, -0.101f, 10f, 0.001f, "ＰＧセンサ最大値 [MPa]", "F3");
            public UsbXXXGenericC.SettingFloatC PressureMin = new UsbXXXGenericC.SettingFloatC(-0.101f, -0.101f, 10f, 0.001f, "ＰＧセンサ最小値 [MPa]", "F3");

            public UsbXXXGenericC.SettingFloatC   CableResistance      = new UsbXXXGenericC.SettingFloatC(0f, 0f, 10f, 0.1f, "ケーブル抵抗値[Ω]", "F1");

            /// <summary>
            /// Sets Length to 34, the same as FrameE.EOE, and allocates Buffer at that size,
            /// zero-filled as C# arrays are. Length and the enum have to be changed together.
            /// </summary>
            public SettingSensorC()
            {
                Length = 34;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes a received frame. Command and CheckSum are filled through out parameters,
            /// and each setting object is handed its offset. The stored checksum is copied as
            /// received; this method does not compare it with CalculateCheckSum.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(  FrameE.OffsetT1,          OffsetT1);
                base.BufferToValue(  FrameE.OffsetT2,          OffsetT2);
                base.BufferToValue(  FrameE.OffsetT3,          OffsetT3);
                base.BufferToValue(  FrameE.OffsetPg,          OffsetPg);
                base.BufferToValue(  FrameE.FilterT1,          FilterT1);
                base.BufferToValue(  FrameE.FilterT2,          FilterT2);
                base.BufferToValue(  FrameE.FilterT3,          FilterT3);
                base.BufferToValue(  FrameE.FilterPg,          FilterPg);
                base.BufferToValue(  FrameE.PressureMax,  PressureMax);
                base.BufferToValue(  FrameE.PressureMin,  PressureMin);
                base.BufferToValue(  FrameE.CableResistance,          CableResistance);
            }

            /// <summary>
            /// Encodes the current settings. The order of the payload writes is free because their
            /// byte ranges do not overlap, but the checksum step must stay after all of them.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(FrameE.Command,        Command);
                base.ValueToBuffer(  FrameE.OffsetT1, OffsetT1);
                base.ValueToBuffer(  FrameE.OffsetT2, OffsetT2);
                base.ValueToBuffer(  FrameE.OffsetT3, OffsetT3);
                base.ValueToBuffer(  FrameE.OffsetPg, OffsetPg);
                base.ValueToBuffer(  FrameE.FilterT1, FilterT1);
                base.ValueToBuffer(  FrameE.FilterT2, FilterT2);
                base.ValueToBuffer(  FrameE.FilterT3, FilterT3);
                base.ValueToBuffer(  FrameE.FilterPg, FilterPg);
                base.ValueToBuffer(  FrameE.PressureMax, PressureMax);
                base.ValueToBuffer(  FrameE.PressureMin, PressureMin);
                base.ValueToBuffer(  FrameE.CableResistance, CableResistance);
                // At this point all 11 payload fields and Command are in Buffer, so the checksum
                // is calculated and then placed at offset 1.
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Floats advance by 4 (2, 6, 10, 14). The four filters take single bytes 18 to 21.
            /// Floats resume at 22, 26 and 30, ending at EOE 34.
            /// </summary>
            public enum FrameE
            {
                Command         = 0,
                CheckSum        = 1,
                OffsetT1        = 2,
                OffsetT2        = 6,
                OffsetT3        = 10,
                OffsetPg        = 14,
                FilterT1        = 18,
                FilterT2        = 19,
                FilterT3        = 20,
                FilterPg        = 21,
                PressureMax     = 22,
                PressureMin     = 26,
                CableResistance = 30,
                EOE             = 34
            }
        }

        /// <summary>
        /// Frame of ten one-byte settings at offsets 2 through 11 after the two header bytes, 12
        /// bytes in total.
        /// </summary>
        public class SettingPidC : FrameC
        {
            /// <summary>
            /// All ten fields here are SettingByteC, which matches the one-byte spacing in FrameE.
            /// Changing any of them to a wider type would require shifting its offset, every later
            /// offset, EOE and Length.
            /// </summary>
            public UsbXXXGenericC.SettingByteC Proportional = new UsbXXXGenericC.SettingByteC(100, 5, 100, 5, "比例定数ランク０[%]", "D0");
            public UsbXXXGenericC.SettingByteC IntegralTime = new UsbXXXGenericC.SettingByteC(100, 5, 100, 5, "積分時間ランク０[s]", "D0");
            public UsbXXXGenericC.SettingByteC DerivativeTime = new UsbXXXGenericC.SettingByteC(0, 0, 100, 1, "微分時間ランク０[s]", "D0");
            public UsbXXXGenericC.SettingByteC AlphaUp = new UsbXXXGenericC.SettingByteC(60, 0, 200, 1, "α定数上方[%]", "D0");
            public UsbXXXGenericC.SettingByteC AlphaDown = new UsbXXXGenericC.SettingByteC(50, 0, 200, 1, "α定数下方[%]", "D0");
            public UsbXXXGenericC.SettingByteC BetaUp = new UsbXXXGenericC.SettingByteC(125, 0, 200, 1, "β定数上方[%]", "D0");
            public UsbXXXGenericC.SettingByteC BetaDown = new UsbXXXGenericC.SettingByteC(40, 0, 200, 1, "β定数下方[%]", "D0");
            public UsbXXXGenericC.SettingByteC GammaUp = new UsbXXXGenericC.SettingByteC(135, 0, 200, 1, "γ定数上方[%]", "D0");
            public UsbXXXGenericC.SettingByteC GammaDown = new UsbXXXGenericC.SettingByteC(125, 0, 200, 1, "γ定数下方[%]", "D0");
            public UsbXXXGenericC.SettingByteC Eta = new UsbXXXGenericC.SettingByteC(30, 0, 100, 1, "η定数[%]", "D0");

            /// <summary>
            /// Length 12 equals FrameE.EOE. That is 2 header bytes plus 10 one-byte fields.
            /// </summary>
            public SettingPidC()
            {
                Length = 12;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Reads Command and CheckSum first, then the ten single-byte settings in offset order,
            /// from 2 to 11.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(  FrameE.Proportional, Proportional);
                base.BufferToValue(  FrameE.IntegralTime, IntegralTime);
                base.BufferToValue(  FrameE.DerivativeTime, DerivativeTime);
                base.BufferToValue(  FrameE.AlphaUp, AlphaUp);
                base.BufferToValue(  FrameE.AlphaDown, AlphaDown);
                base.BufferToValue(  FrameE.BetaUp, BetaUp);
                base.BufferToValue(  FrameE.BetaDown, BetaDown);
                base.BufferToValue(  FrameE.GammaUp, GammaUp);
                base.BufferToValue(  FrameE.GammaDown, GammaDown);
                base.BufferToValue(  FrameE.Eta, Eta);
            }
            /// <summary>
            /// Writes Command and the ten settings, then calculates the checksum last so that it
            /// comes after all of them.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer( FrameE.Command, Command);
                base.ValueToBuffer(   FrameE.Proportional, Proportional);
                base.ValueToBuffer(   FrameE.IntegralTime, IntegralTime);
                base.ValueToBuffer(   FrameE.DerivativeTime, DerivativeTime);
                base.ValueToBuffer(   FrameE.AlphaUp, AlphaUp);
                base.ValueToBuffer(   FrameE.AlphaDown, AlphaDown);
                base.ValueToBuffer(   FrameE.BetaUp, BetaUp);
                base.ValueToBuffer(   FrameE.BetaDown, BetaDown);
                base.ValueToBuffer(   FrameE.GammaUp, GammaUp);
                base.ValueToBuffer(   FrameE.GammaDown, GammaDown);
                base.ValueToBuffer(   FrameE.Eta, Eta);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer( FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Consecutive offsets from 2 to 11, with no gaps, because every payload field here is
            /// one byte.
            /// </summary>
            public enum FrameE
            {
                Command      =  0,
                CheckSum     =  1,
                Proportional =  2,
                IntegralTime =  3,
                DerivativeTime = 4,
                AlphaUp = 5,
                AlphaDown = 6,
                BetaUp = 7,
                BetaDown = 8,
                GammaUp = 9,
                GammaDown = 10,
                Eta = 11,
                EOE = 12
            }
        }

        /// <summary>
        /// Seven-byte frame: two SettingShortC fields of two bytes each at offsets 2 and 4, and one
        /// SettingByteC at 6. Traced: 2 + 2 + 2 + 1 = 7.
        /// </summary>
        public class SettingFuzzyC : FrameC 
        {
            /// <summary>
            /// Max and Min are both constructed with the same arguments (1, 1, 60, 1). Only their
            /// labels differ.
            /// </summary>
            public UsbXXXGenericC.SettingShortC Max = new UsbXXXGenericC.SettingShortC(1, 1, 60, 1, "異常操作上限ランク０[pulse]", "D0");
            public UsbXXXGenericC.SettingShortC Min = new UsbXXXGenericC.SettingShortC(1, 1, 60, 1, "異常操作下限ランク０[pulse]", "D0");
            public UsbXXXGenericC.SettingByteC Interval = new UsbXXXGenericC.SettingByteC(1, 1, 60, 1, "最大操作間隔ランク０[s]", "D0");

            /// <summary>
            /// Length 7 matches FrameE.EOE. Interval, at offset 6, is the last byte in the frame.
            /// </summary>
            public SettingFuzzyC()
            {
                Length = 7;
                Buffer = new byte[Length]; 
            }

            /// <summary>
            /// Decodes Command and CheckSum, then the two two-byte fields and the one-byte
            /// Interval.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(  FrameE.Max,  Max);
                base.BufferToValue(  FrameE.Min,  Min);
                base.BufferToValue(FrameE.Interval, Interval);
            }

            /// <summary>
            /// Max, Min and Interval are written before the checksum step, which must stay last.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(FrameE.Command, Command);
                base.ValueToBuffer(  FrameE.Max,  Max);
                base.ValueToBuffer(  FrameE.Min,  Min);
                base.ValueToBuffer(FrameE.Interval, Interval);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Max takes bytes 2 and 3, Min takes 4 and 5, and Interval takes byte 6. EOE is 7.
            /// </summary>
            public enum FrameE
            {
                Command   = 0,
                CheckSum  = 1,
                Max  = 2,
                Min  = 4,
                Interval = 6,
                EOE       = 7,
            }
        }

        /// <summary>
        /// Liquid-detection frame, 22 bytes. Traced: 2 header bytes + float 4 + short 2 + two
        /// ushorts 4 + float 4 + two shorts 4 + two bytes 2 = 22.
        /// </summary>
        public class SettingLiquidC : FrameC
        {
            public UsbXXXGenericC.SettingFloatC   SuperheatThreshold   = new UsbXXXGenericC.SettingFloatC(0f, -10f, 10f, 0.1f, "液バック判定過熱度[K]", "F1");
            public UsbXXXGenericC.SettingShortC   Manipulate           = new UsbXXXGenericC.SettingShortC(-1, -10, 0, 1, "液バック時追加操作量[pulse]", "D0");
            public UsbXXXGenericC.SettingUshortC  TimeMonitoring       = new UsbXXXGenericC.SettingUshortC(600, 0, 1200, 1, "液バック監視タイマ時間[s]", "D0");
            public UsbXXXGenericC.SettingUshortC  TimeNoLiquid         = new UsbXXXGenericC.SettingUshortC(15, 0, 120, 5, "液無し判定タイマ時間[s]", "D0");
            /// <summary>
            /// Temperature is the second float in this frame and sits at offset 12. It comes after
            /// three two-byte fields at 6, 8 and 10.
            /// </summary>
            public UsbXXXGenericC.SettingFloatC   Temperature          = new UsbXXXGenericC.SettingFloatC(0.5f, -10f, 10f, 0.1f, "液バック回避判定温度[K]", "F1");
            public UsbXXXGenericC.SettingShortC   ThresholdT2          = new UsbXXXGenericC.SettingShortC(100, -5000, 5000, 1, "Ｔ２液検出判定値 [m℃/s]", "D0");
            public UsbXXXGenericC.SettingShortC   ThresholdT3          = new UsbXXXGenericC.SettingShortC(-100, -5000, 5000, 1, "Ｔ３液検出判定値 [m℃/s]", "D0");
            public UsbXXXGenericC.SettingByteC    FilterT2             = new UsbXXXGenericC.SettingByteC(10, 0, 100, 1, "Ｔ２フィルタ [%]", "D0");
            public UsbXXXGenericC.SettingByteC    FilterT3             = new UsbXXXGenericC.SettingByteC(10, 0, 100, 1, "Ｔ３フィルタ [%]", "D0");


            /// <summary>
            /// Length 22 matches FrameE.EOE. The two one-byte filters close the frame at offsets 20
            /// and 21.
            /// </summary>
            public SettingLiquidC()
            {
                Length = 22;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes Command and CheckSum, then the nine liquid settings in offset order.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue( FrameE.SuperheatThreshold, SuperheatThreshold);
                base.BufferToValue( FrameE.Manipulate, Manipulate);
                base.BufferToValue( FrameE.TimeMonitoring, TimeMonitoring);
                base.BufferToValue( FrameE.TimeNoLiquid, TimeNoLiquid);
                base.BufferToValue( FrameE.Temperature, Temperature);
                base.BufferToValue( FrameE.ThresholdT2, ThresholdT2);
                base.BufferToValue( FrameE.ThresholdT3, ThresholdT3);
                base.BufferToValue( FrameE.FilterT2, FilterT2);
                base.BufferToValue( FrameE.FilterT3, FilterT3);
            }

            /// <summary>
            /// Writes the nine liquid settings and Command, then stores the checksum calculated
            /// after them.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(FrameE.Command, Command);
                base.ValueToBuffer(    FrameE.SuperheatThreshold, SuperheatThreshold);
                base.ValueToBuffer(    FrameE.Manipulate, Manipulate);
                base.ValueToBuffer(    FrameE.TimeMonitoring, TimeMonitoring);
                base.ValueToBuffer(    FrameE.TimeNoLiquid, TimeNoLiquid);
                base.ValueToBuffer(    FrameE.Temperature, Temperature);
                base.ValueToBuffer(    FrameE.ThresholdT2, ThresholdT2);
                base.ValueToBuffer(    FrameE.ThresholdT3, ThresholdT3);
                base.ValueToBuffer(    FrameE.FilterT2, FilterT2);
                base.ValueToBuffer(    FrameE.FilterT3, FilterT3);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Two-byte steps run from 6 to 12, then a four-byte float spans 12 to 15. Two two-byte
            /// thresholds follow at 16 and 18, and single-byte filters sit at 20 and 21.
            /// </summary>
            public enum FrameE
            {
                Command            =  0,
                CheckSum           =  1,
                SuperheatThreshold =  2,
                Manipulate         =  6,
                TimeMonitoring     =  8,
                TimeNoLiquid       = 10,
                Temperature        = 12,
                ThresholdT2        = 16,
                ThresholdT3        = 18,
                FilterT2           = 20,
                FilterT3           = 21,
                EOE                = 22
            }
        }

        /// <summary>
        /// Frame of the EEV drive settings, 28 bytes. Traced: 2 + float 4 + two ushorts 4 + two
        /// shorts 4 + float 4 + three ushorts 6 + float 4 = 28.
        /// </summary>
        public class SettingEevC : FrameC
        {
            public UsbXXXGenericC.SettingFloatC   Voltage              = new UsbXXXGenericC.SettingFloatC(12f, 8.4f, 13.8f, 0.1f, "ＥＥＶ駆動電圧[V]", "F1");
            public UsbXXXGenericC.SettingUshortC  PulseSlow            = new UsbXXXGenericC.SettingUshortC(32, 1, 500, 1, "低速パルス時間[ms]", "D0");
            public UsbXXXGenericC.SettingUshortC  PulseFast            = new UsbXXXGenericC.SettingUshortC(12, 1, 500, 1, "高速パルス時間[ms]", "D0");
            public UsbXXXGenericC.SettingShortC   InitialManipulate    = new UsbXXXGenericC.SettingShortC(520, 1, 1000, 1, "基点出し操作量[pulse]", "D0");
            public UsbXXXGenericC.SettingShortC   InitialCorrection    = new UsbXXXGenericC.SettingShortC(24, 8, 40, 8, "基点補正量[pulse]", "D0");
            /// <summary>
            /// WarmTemperature is a float setting built from integer literals, which C# converts to
            /// float. It still occupies four bytes, at offsets 14 to 17.
            /// </summary>
            public UsbXXXGenericC.SettingFloatC   WarmTemperature      = new UsbXXXGenericC.SettingFloatC(0,-70, 21, 1, "保温励磁温度[℃]", "F1");
            public UsbXXXGenericC.SettingUshortC  WarmTime             = new UsbXXXGenericC.SettingUshortC(4, 1, 60, 1, "保温励磁ON時間[s]", "D0");
            public UsbXXXGenericC.SettingUshortC  WarmCycle            = new UsbXXXGenericC.SettingUshortC(10, 2, 120, 1, "保温励磁周期[s]", "D0");
            public UsbXXXGenericC.SettingUshortC  ResistanceTime       = new UsbXXXGenericC.SettingUshortC(60, 10, 610, 10, "抵抗確認時間[s]", "D0");
            public UsbXXXGenericC.SettingFloatC   ResistanceDifference = new UsbXXXGenericC.SettingFloatC(0.2f, 0f, 2f, 0.05f, "安定判定抵抗差[Ω]", "F2");

            /// <summary>
            /// Length 28 matches FrameE.EOE. ResistanceDifference, the last field, is a float at 24
            /// to 27.
            /// </summary>
            public SettingEevC()
            {
                Length = 28;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes Command and CheckSum, then the ten EEV settings at their FrameE offsets.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(  FrameE.Voltage, Voltage);
                base.BufferToValue(  FrameE.PulseSlow, PulseSlow);
                base.BufferToValue(  FrameE.PulseFast, PulseFast);
                base.BufferToValue(  FrameE.InitialManipulate, InitialManipulate);
                base.BufferToValue(  FrameE.InitialCorrection, InitialCorrection);
                base.BufferToValue(  FrameE.WarmTemperature, WarmTemperature);
                base.BufferToValue(  FrameE.WarmTime, WarmTime);
                base.BufferToValue(  FrameE.WarmCycle, WarmCycle);
                base.BufferToValue(  FrameE.ResistanceTime, ResistanceTime);
                base.BufferToValue(  FrameE.ResistanceDifference, ResistanceDifference);
            }

            /// <summary>
            /// Writes Command and the ten EEV settings, then the checksum. The checksum call has to
            /// follow the last field write.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(FrameE.Command, Command);
                base.ValueToBuffer(  FrameE.Voltage, Voltage);
                base.ValueToBuffer(  FrameE.PulseSlow, PulseSlow);
                base.ValueToBuffer(  FrameE.PulseFast, PulseFast);
                base.ValueToBuffer(  FrameE.InitialManipulate, InitialManipulate);
                base.ValueToBuffer(  FrameE.InitialCorrection, InitialCorrection);
                base.ValueToBuffer(  FrameE.WarmTemperature, WarmTemperature);
                base.ValueToBuffer(  FrameE.WarmTime, WarmTime);
                base.ValueToBuffer(  FrameE.WarmCycle, WarmCycle);
                base.ValueToBuffer(  FrameE.ResistanceTime, ResistanceTime);
                base.ValueToBuffer(  FrameE.ResistanceDifference, ResistanceDifference);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// The floats at 2, 14 and 24 each take four bytes. All other entries step by two.
            /// </summary>
            public enum FrameE
            {
                Command             =  0,
                CheckSum            =  1,
                Voltage             =  2,
                PulseSlow           =  6,
                PulseFast           =  8,
                InitialManipulate   = 10,
                InitialCorrection   = 12,
                WarmTemperature     = 14,
                WarmTime            = 18,
                WarmCycle           = 20,
                ResistanceTime      = 22,
                ResistanceDifference= 24,
                EOE                 = 28
            }
        }

        /// <summary>
        /// Superheat correction frame, 36 bytes. Traced: 2 + ushort 2 + three floats 12 + ushort 2
        /// + two floats 8 + two ushorts 4 + three shorts 6 = 36.
        /// </summary>
        public class SettingAdjustC : FrameC
        {
            /// <summary>
            /// Mode is a two-byte SettingUshortC at offset 2, so the first float of this frame
            /// starts at 4.
            /// </summary>
            public UsbXXXGenericC.SettingUshortC  Mode = new UsbXXXGenericC.SettingUshortC(0, 0, 2, 1, "過熱度補正モード[-]", "D0");
            public UsbXXXGenericC.SettingFloatC   SuperheatTargetHigh = new UsbXXXGenericC.SettingFloatC(15f, -10f, 30f, 0.5f, "高温時目標過熱度[K]", "F1");
            public UsbXXXGenericC.SettingFloatC   SuperheatTargetLow = new UsbXXXGenericC.SettingFloatC(10f, -10f, 30f, 0.5f, "低温時目標過熱度[K]", "F1");
            public UsbXXXGenericC.SettingFloatC   SwitchingTemperatureOffset = new UsbXXXGenericC.SettingFloatC(10f, -20f, 50f, 0.5f, "切替温度オフセット[℃]", "F1");
            public UsbXXXGenericC.SettingUshortC  LowTemperatureTime = new UsbXXXGenericC.SettingUshortC(90, 0, 1800, 10, "低温判定無効時間[s]", "D0");
            public UsbXXXGenericC.SettingFloatC   SuperheatCorrectionLiquid = new UsbXXXGenericC.SettingFloatC(1f, 0f, 10f, 0.5f, "液検出時補正過熱度[K]", "F1");
            public UsbXXXGenericC.SettingFloatC   SuperheatCorrectionStable = new UsbXXXGenericC.SettingFloatC(-0.5f, -10f, 0f, 0.5f, "安定時補正過熱度[K]", "F1");
            public UsbXXXGenericC.SettingUshortC  TimeCorrectionInvalid = new UsbXXXGenericC.SettingUshortC(300, 0, 900, 10, "補正判定無効時間[s]", "D0");
            public UsbXXXGenericC.SettingUshortC  TimeStable = new UsbXXXGenericC.SettingUshortC(300, 0, 900, 10, "安定判定時間[s]", "D0");
            public UsbXXXGenericC.SettingShortC   ManipulateStable = new UsbXXXGenericC.SettingShortC(1, -100, 100, 1, "安定判定時追加操作量[pulse]", "D0");
            public UsbXXXGenericC.SettingShortC   ManipulateFront = new UsbXXXGenericC.SettingShortC(-1, -100, 100, 1, "前段液検出時追加操作量[pulse]", "D0");
            public UsbXXXGenericC.SettingShortC   ManipulateRear = new UsbXXXGenericC.SettingShortC(-5, -100, 100, 1, "後段液検出時追加操作量[pulse]", "D0");

            /// <summary>
            /// Length 36 matches FrameE.EOE. ManipulateRear, at 34 and 35, is the final field.
            /// </summary>
            public SettingAdjustC()
            {
                Length = 36;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes Command and CheckSum, then the twelve settings in offset order.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue(FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(   FrameE.Mode, Mode);
                base.BufferToValue(   FrameE.SuperheatTargetHigh, SuperheatTargetHigh);
                base.BufferToValue(   FrameE.SuperheatTargetLow, SuperheatTargetLow);
                base.BufferToValue(   FrameE.SwitchingTemperatureOffset, SwitchingTemperatureOffset);
                base.BufferToValue(   FrameE.LowTemperatureTime, LowTemperatureTime);
                base.BufferToValue(   FrameE.SuperheatCorrectionLiquid, SuperheatCorrectionLiquid);
                base.BufferToValue(   FrameE.SuperheatCorrectionStable, SuperheatCorrectionStable);
                base.BufferToValue(   FrameE.TimeCorrectionInvalid, TimeCorrectionInvalid);
                base.BufferToValue(   FrameE.TimeStable, TimeStable);
                base.BufferToValue(   FrameE.ManipulateStable, ManipulateStable);
                base.BufferToValue(   FrameE.ManipulateFront, ManipulateFront);
                base.BufferToValue(   FrameE.ManipulateRear, ManipulateRear);
            }

            /// <summary>
            /// Writes the twelve settings and Command, then stores the checksum calculated after
            /// them at offset 1.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(FrameE.Command, Command);
                base.ValueToBuffer(  FrameE.Mode, Mode);
                base.ValueToBuffer(  FrameE.SuperheatTargetHigh, SuperheatTargetHigh);
                base.ValueToBuffer(  FrameE.SuperheatTargetLow, SuperheatTargetLow);
                base.ValueToBuffer(  FrameE.SwitchingTemperatureOffset, SwitchingTemperatureOffset);
                base.ValueToBuffer(  FrameE.LowTemperatureTime, LowTemperatureTime);
                base.ValueToBuffer(  FrameE.SuperheatCorrectionLiquid, SuperheatCorrectionLiquid);
                base.ValueToBuffer(  FrameE.SuperheatCorrectionStable, SuperheatCorrectionStable);
                base.ValueToBuffer(  FrameE.TimeCorrectionInvalid, TimeCorrectionInvalid);
                base.ValueToBuffer(  FrameE.TimeStable, TimeStable);
                base.ValueToBuffer(  FrameE.ManipulateStable, ManipulateStable);
                base.ValueToBuffer(  FrameE.ManipulateFront, ManipulateFront);
                base.ValueToBuffer(  FrameE.ManipulateRear, ManipulateRear);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Floats at 4, 8, 12, 18 and 22 take four bytes each. The remaining entries are two
            /// bytes apart, and EOE is 36.
            /// </summary>
            public enum FrameE
            {
                Command                     =  0,
                CheckSum                    =  1,
                Mode                        =  2,
                SuperheatTargetHigh       =  4,
                SuperheatTargetLow        =  8,
                SwitchingTemperatureOffset = 12,
                LowTemperatureTime          = 16,
                SuperheatCorrectionLiquid   = 18,
                SuperheatCorrectionStable   = 22,
                TimeCorrectionInvalid       = 26,
                TimeStable                  = 28,
                ManipulateStable            = 30,
                ManipulateFront             = 32,
                ManipulateRear              = 34,
                EOE                         = 36
            }
        }

        /// <summary>
        /// Error-handling frame, 13 bytes. Traced: 2 header bytes + one short 2 + three ushorts 6 +
        /// three bytes 3 = 13.
        /// </summary>
        public class SettingErrorC : FrameC
        {
            /// <summary>
            /// PositionFault is a two-byte SettingShortC at offset 2. It is followed by three
            /// two-byte SettingUshortC fields at 4, 6 and 8.
            /// </summary>
            public UsbXXXGenericC.SettingShortC   PositionFault = new UsbXXXGenericC.SettingShortC(0, 0, 480, 1, "「Ｅ０１」異常時開度 [pulse]", "D0");
            public UsbXXXGenericC.SettingUshortC  ResetError = new UsbXXXGenericC.SettingUshortC(0, 0, 1, 1, "「Ｅ０２」エラーリセット [-]", "D0");
            public UsbXXXGenericC.SettingUshortC  StartAutoReset = new UsbXXXGenericC.SettingUshortC(60, 10, 600, 10, "「Ｅ０３」オートリセット開始時間 [s]", "D0");
            public UsbXXXGenericC.SettingUshortC  EnableAutoReset = new UsbXXXGenericC.SettingUshortC(600, 0, 4200, 600, "「Ｅ０４」オートリセット有効時間 [s]", "D0");
            public UsbXXXGenericC.SettingByteC    JudgeErrorSensor = new UsbXXXGenericC.SettingByteC(5, 1, 60, 1, "「Ｅ０５」センサエラー判定時間 [s]", "D0");
            public UsbXXXGenericC.SettingByteC    JudgeErrorEev = new UsbXXXGenericC.SettingByteC(1, 1, 60, 1, "「Ｅ０６」ＥＥＶエラー判定時間 [s]", "D0");
            public UsbXXXGenericC.SettingByteC    JudgeErrorLink = new UsbXXXGenericC.SettingByteC(5, 1, 60, 1, "「Ｅ０７」親子通信エラー判定時間 [s]", "D0");

            /// <summary>
            /// Length 13 matches FrameE.EOE. The three one-byte settings occupy bytes 10, 11 and
            /// 12.
            /// </summary>
            public SettingErrorC()
            {
                Length = 13;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Decodes Command and CheckSum, then the seven error settings.
            /// </summary>
            public void BufferToValue()
            {
                base.BufferToValue( FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(   FrameE.PositionFault, PositionFault);
                base.BufferToValue(   FrameE.ResetError, ResetError);
                base.BufferToValue(   FrameE.StartAutoReset, StartAutoReset);
                base.BufferToValue(   FrameE.EnableAutoReset, EnableAutoReset);
                base.BufferToValue(   FrameE.JudgeErrorSensor,   JudgeErrorSensor);
                base.BufferToValue(   FrameE.JudgeErrorEev, JudgeErrorEev);
                base.BufferToValue(   FrameE.JudgeErrorLink, JudgeErrorLink);
            }

            /// <summary>
            /// Writes the seven error settings, then the checksum, which must come after every
            /// field write.
            /// </summary>
            public void ValueToBuffer()
            {
                base.ValueToBuffer(    FrameE.Command, Command);
                base.ValueToBuffer(    FrameE.PositionFault, PositionFault);
                base.ValueToBuffer(    FrameE.ResetError, ResetError);
                base.ValueToBuffer(    FrameE.StartAutoReset, StartAutoReset);
                base.ValueToBuffer(    FrameE.EnableAutoReset, EnableAutoReset);
                base.ValueToBuffer(    FrameE.JudgeErrorSensor, JudgeErrorSensor);
                base.ValueToBuffer(    FrameE.JudgeErrorEev, JudgeErrorEev);
                base.ValueToBuffer(    FrameE.JudgeErrorLink, JudgeErrorLink);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// Two-byte steps run from 2 to 10, then single bytes at 10, 11 and 12, ending at EOE
            /// 13.
            /// </summary>
            public enum FrameE
            {
                Command          =  0,
                CheckSum         =  1,
                PositionFault    =  2,
                ResetError       =  4,
                StartAutoReset   =  6,
                EnableAutoReset  =  8,
                JudgeErrorSensor = 10,
                JudgeErrorEev    = 11,
                JudgeErrorLink   = 12,
                EOE              = 13
            }
        }

        /// <summary>
        /// Frame of spare values, 43 bytes. Traced: 2 header bytes + one-byte flag + float 4 + nine
        /// SettingIntC fields × 4 = 2 + 1 + 4 + 36 = 43.
        /// </summary>
        public class SettingSpareC : FrameC
        {
            /// <summary>
            /// EnableEcoMode is constructed with a bool and a label only, and occupies the single
            /// byte at offset 2.
            /// </summary>
            public UsbXXXGenericC.SettingBoolC EnableEcoMode = new UsbXXXGenericC.SettingBoolC(false, "表示エコモード");
            public UsbXXXGenericC.SettingFloatC ThermoRecordTemperatureTarget = new UsbXXXGenericC.SettingFloatC(10.5f, -70f, 10.5f, 0.5f, "サーモ目標温度保存値 [℃]", "F1");
            /// <summary>
            /// The SettingIntC fields here are all built with int.MinValue and int.MaxValue as
            /// their second and third arguments. Each takes four bytes.
            /// </summary>
            public UsbXXXGenericC.SettingIntC SvVariable0 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値0[-]", "D0");
            public UsbXXXGenericC.SettingIntC SvVariable1 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値1[-]", "D0");
            public UsbXXXGenericC.SettingIntC SvVariable3 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値3[-]", "D0");
            public UsbXXXGenericC.SettingIntC SvVariable4 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値4[-]", "D0");
            public UsbXXXGenericC.SettingIntC ControlVariable0 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値0[-]", "D0");
            public UsbXXXGenericC.SettingIntC ControlVariable1 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値1[-]", "D0");
            public UsbXXXGenericC.SettingIntC ControlVariable2 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値2[-]", "D0");
            public UsbXXXGenericC.SettingIntC ControlVariable3 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値3[-]", "D0");
            public UsbXXXGenericC.SettingIntC ControlVariable4 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値4[-]", "D0");
           
            /// <summary>
            /// Length 43 matches FrameE.EOE. ControlVariable4, at 39 to 42, is the last field.
            /// </summary>
            public SettingSpareC()
            {
                Length = 43;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Virtual, unlike the decode methods of the other frames, so a derived class can
            /// replace it. An override that does not call this one has to read Command and CheckSum
            /// itself.
            /// </summary>
            public virtual void BufferToValue()
            {
                base.BufferToValue( FrameE.Command, out Command);
                base.BufferToValue(FrameE.CheckSum, out CheckSum);
                base.BufferToValue(FrameE.EnableEcoMode, EnableEcoMode);
                base.BufferToValue(FrameE.ThermoRecordTemperatureTarget, ThermoRecordTemperatureTarget);
                base.BufferToValue(FrameE.SvVariable0, SvVariable0);
                base.BufferToValue(FrameE.SvVariable1, SvVariable1);
                base.BufferToValue(FrameE.SvVariable3, SvVariable3);
                base.BufferToValue(FrameE.SvVariable4, SvVariable4);
                base.BufferToValue(FrameE.ControlVariable0, ControlVariable0);
                base.BufferToValue(FrameE.ControlVariable1, ControlVariable1);
                base.BufferToValue(FrameE.ControlVariable2, ControlVariable2);
                base.BufferToValue(FrameE.ControlVariable3, ControlVariable3);
                base.BufferToValue(FrameE.ControlVariable4, ControlVariable4);
            }

            /// <summary>
            /// Virtual as well. An override that adds fields must still calculate and write the
            /// checksum only after those fields are in Buffer.
            /// </summary>
            public virtual void ValueToBuffer()
            {
                base.ValueToBuffer(    FrameE.Command, Command);
                base.ValueToBuffer(    FrameE.EnableEcoMode, EnableEcoMode);
                base.ValueToBuffer(    FrameE.ThermoRecordTemperatureTarget, ThermoRecordTemperatureTarget);
                base.ValueToBuffer(    FrameE.SvVariable0, SvVariable0);
                base.ValueToBuffer(    FrameE.SvVariable1, SvVariable1);
                base.ValueToBuffer(    FrameE.SvVariable3, SvVariable3);
                base.ValueToBuffer(    FrameE.SvVariable4, SvVariable4);
                base.ValueToBuffer(    FrameE.ControlVariable0, ControlVariable0);
                base.ValueToBuffer(    FrameE.ControlVariable1, ControlVariable1);
                base.ValueToBuffer(    FrameE.ControlVariable2, ControlVariable2);
                base.ValueToBuffer(    FrameE.ControlVariable3, ControlVariable3);
                base.ValueToBuffer(    FrameE.ControlVariable4, ControlVariable4);
                CheckSum = CalculateCheckSum();
                base.ValueToBuffer(FrameE.CheckSum, CheckSum);
            }

            /// <summary>
            /// The one-byte flag at 2 pushes every later field to an odd offset: the float at 3,
            /// then the ints at 7, 11 and so on in steps of four, up to 39.
            /// </summary>
            public enum FrameE
            {
                Command                      =  0,
                CheckSum                     =  1,
                EnableEcoMode                =  2,
                ThermoRecordTemperatureTarget=  3,
                SvVariable0                  =  7,
                SvVariable1                  = 11,
                SvVariable3                  = 15,
                SvVariable4                  = 19,
                ControlVariable0             = 23,
                ControlVariable1             = 27,
                ControlVariable2             = 31,
                ControlVariable3             = 35,
                ControlVariable4             = 39,
                EOE                          = 43,
            }
        }

        // IReadingMonitor

        public partial class ReadingMonitorC : FrameC,IUpdatedUsbXXX.IReadingMonitor
        {
            /// <summary>
            /// Forwards to State.Value as a UInt16 for IUpdatedUsbXXX.IReadingMonitor. It is
            /// expression-bodied, so it reads State on every access instead of keeping a copy.
            /// </summary>
            public UInt16 StateValue => State.Value;
        }
    }
}
