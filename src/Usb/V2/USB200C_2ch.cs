/*
 * Defines the fixed-size byte frames exchanged with the Usb200C board and converts between those
 * bytes and typed values. Each frame class derives from FrameC and names the byte offsets of its
 * fields in a FrameE enum. ValueToBuffer packs the fields into Buffer at those offsets, and
 * BufferToValue unpacks Buffer into the fields; Command sits at offset 0 and CheckSum at offset 1
 * in every layout. Every packing method writes all its fields first, then computes the checksum
 * and stores it last. The ten-byte update frames carry a program size, eight-byte slices of a byte
 * list, or a request type with a CRC, and UpdateResponseC decodes the NACK reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {

        public partial class ReadingShcC : FrameC
        {
            /// <summary>
            /// Byte offsets into Buffer for every value of this frame. The gap to the next member
            /// is the room a value has: Timer10ms at 0x02 and Timer100ms at 0x03 leave one byte,
            /// while SuperheatTarget at 0x2B and SuperheatMeasure at 0x2F leave four. Changing one
            /// offset moves only that value, so any edit must keep the ranges from overlapping.
            /// </summary>
            public enum FrameE
            {
                /// <summary>
                /// Offsets 0 and 1 hold the command and checksum in every FrameE in this file, so
                /// data always starts at 0x02.
                /// </summary>
                Command = 0x00,                 // 応答コマンド
                CheckSum = 0x01,                // チェックサム

                Timer10ms = 0x02,                // 10ms タイマ
                Timer100ms = 0x03,               // 100ms タイマ
                Timer1000ms = 0x04,              // 1000ms タイマ
                SignalStatus = 0x05,             // パルス信号状態
                SwStatus = 0x06,                 // スイッチ ステータス
                /// <summary>
                /// SwStatus has two bytes (0x06–0x07) and SwEnable has two (0x08–0x09) before State
                /// at 0x0A, which in turn has two before the thermo block at 0x0C.
                /// </summary>
                SwEnable = 0x08,                 // 運転・停止スイッチ
                State = 0x0a,                    // 制御ステイタス

                // サーモ制御
                ThermoStatus0 = 0x0C,            // サーモ制御動作フラグ
                /// <summary>
                /// ThermoStatus0 and ThermoStatus1 take one byte each, and the three thermo timers
                /// sit two bytes apart at 0x0E, 0x10 and 0x12.
                /// </summary>
                ThermoStatus1 = 0x0D,            // サーモ制御設定フラグ
                ThermoTimerAlarm = 0x0E,         // 警報遅延時間
                ThermoTimerDrop = 0x10,          // サーモ遅延時間
                ThermoTimerSetback = 0x12,       // セットバック時間
                ThermoState = 0x14,              // サーモ制御動作
                ThermoMode = 0x16,               // サーモ制御モード
                /// <summary>
                /// ThermoTemperatureTarget and ThermoTemperatureOn get four bytes each, 0x18–0x1B
                /// and 0x1C–0x1F, so the block ends just before Status0 at 0x20.
                /// </summary>
                ThermoTemperatureTarget = 0x18,  // 目標温度
                ThermoTemperatureOn = 0x1C,      // 異常判定温度

                // 警報制御
                Status0 = 0x20,                  // 警報動作フラグ
                /// <summary>
                /// Status0 takes the single byte 0x20, which leaves the two-byte timers on odd
                /// offsets: 0x21, 0x23 and 0x25.
                /// </summary>
                TimerStart = 0x21,               // ログ周期異常時間
                TimerInterval = 0x23,            // ログ周期時間
                TimerTest = 0x25,                // テストモード時間

                /// <summary>
                /// StateNow and StateLast get two bytes each, 0x27–0x28 and 0x29–0x2A.
                /// </summary>
                StateNow = 0x27,                 // 制御状態

                // 過熱度
                StateLast = 0x29,                // １ステップ前の状態
                /// <summary>
                /// Both superheat values get four bytes (0x2B–0x2E, 0x2F–0x32). The operation
                /// amounts and positions that follow are two bytes apart, from 0x33 up to
                /// AdjustState at 0x3F.
                /// </summary>
                SuperheatTarget = 0x2B,          // 目標過熱度
                SuperheatMeasure = 0x2F,         // 過熱度
                ManipulativeNow = 0x33,          // 現在操作量
                ManipulativeLast = 0x35,         // １ステップ前操作量
                PositionTarget = 0x37,           // 目標開度
                PositionStart = 0x39,            // 開弁パルス出力値
                AdjustTimer = 0x3B,              // 目標過熱度調整タイマ上限時間
                AdjustTimerLow = 0x3D,           // 目標過熱度調整タイマ下限時間
                AdjustState = 0x3F,              // 目標過熱度調整状態
                AdjustSuperheatTarget = 0x41,    // 目標過熱度補正値
                /// <summary>
                /// The three superheat adjustment values take four bytes each (0x41, 0x45, 0x49),
                /// and AdjustManipulative takes two, 0x4D–0x4E.
                /// </summary>
                AdjustSuperheatTargetHigh = 0x45,  // 霜取り終了時の過熱度上限
                AdjustSuperheatTargetLow = 0x49,   // 霜取り終了時の過熱度下限
                AdjustManipulative = 0x4D,       // 目標過熱度調整操作量

                /// <summary>
                /// The four PID settings take one byte each, 0x4F to 0x52.
                /// </summary>
                PidProportional = 0x4F,          // 比例ゲイン
                PidIntegralTime = 0x50,          // 積分時間
                PidDerivativeTime = 0x51,        // 微分時間
                PidCycle = 0x52,                 // 計算周期

                /// <summary>
                /// The PidNow block is twelve four-byte values, from 0x53 through 0x82.
                /// </summary>
                PidNowSuperheatTargetFilter = 0x53,  // フィルタ目標過熱度
                PidNowSuperheatTarget = 0x57,        // 目標過熱度
                PidNowSuperheatMeasure = 0x5B,        // 過熱度
                PidNowSuperheatDeviation = 0x5F,      // 過熱度偏差
                PidNowDifferential = 0x63,            // 偏差微分
                PidNowDifferentialDelta = 0x67,       // 偏差微分デルタ値
                PidNowProportional = 0x6B,            // 比例項
                PidNowIntegral = 0x6F,                // 積分項
                PidNowProportionalGain = 0x73,        // 比例ゲイン値
                PidNowManipulative = 0x77,            // 目標過熱度計算値
                PidNowRemainder = 0x7B,               // 微分計算の小数点の余り
                PidNowTransfer = 0x7F,                // 余りの繰り上げ、繰り下げ値

                /// <summary>
                /// Each PidLast offset is its PidNow counterpart plus 0x30, which is twelve values
                /// times four bytes: for example 0x53 + 0x30 = 0x83. Both blocks must keep the same
                /// member order for that pairing to hold.
                /// </summary>
                PidLastSuperheatTargetFilter = 0x83,    // フィルタ目標過熱度1STEP前
                PidLastSuperheatTarget = 0x87,          // 目標過熱度1STEP前
                PidLastSuperheatMeasure = 0x8B,         // 過熱度1STEP前
                PidLastSuperheatDeviation = 0x8F,       // 過熱度偏差1STEP前
                PidLastDifferential = 0x93,             // 偏差微分1STEP前
                PidLastDifferentialDelta = 0x97,        // 偏差微分デルタ値1STEP前
                PidLastProportional = 0x9B,             // 比例項1STEP前
                PidLastIntegral = 0x9F,                 // 積分項1STEP前
                PidLastProportionalGain = 0xA3,         // 比例ゲイン値1STEP前
                PidLastManipulative = 0xA7,             // 目標過熱度計算値1STEP前
                PidLastRemainder = 0xAB,                // 微分計算の小数点の余り1STEP前
                PidLastTransfer = 0xAF,                 // 余りの繰り上げ、繰り下げ値1STEP前

                /// <summary>
                /// PidFirst is a single byte at 0xB3, and PidManipulative has two bytes, 0xB4–0xB5.
                /// </summary>
                PidFirst = 0xB3,                 // 初回フラグ
                PidManipulative = 0xB4,          // 操作量

                //ファジー制御
                FuzzyManipulative = 0xB6,        // 変化量
                /// <summary>
                /// After the two-byte FuzzyManipulative at 0xB6, thirteen four-byte values run from
                /// 0xB8 to 0xEB: 13 × 4 = 0x34, and 0xB8 + 0x34 = 0xEC, where PositionMaxFlag
                /// starts.
                /// </summary>
                FuzzyMultiplier = 0xB8,          // ファジー制御時しきい値倍率
                FuzzyMaxBig = 0xBC,              // しきい値Ｂ６４上限
                FuzzyMaxMiddle = 0xC0,           // しきい値Ｂ３２上限
                FuzzyMaxSmall = 0xC4,            // しきい値Ｂ１６上限
                FuzzyMaxZero = 0xC8,             // しきい値Ｂ８上限
                FuzzyMinBig = 0xCC,              // しきい値Ｂ６４下限
                FuzzyMinMIddle = 0xD0,           // しきい値Ｂ３２下限
                FuzzyMinSmall = 0xD4,            // しきい値Ｂ１６下限
                FuzzyMinZero = 0xD8,             // しきい値Ｂ８下限
                FuzzyIntervalBig = 0xDC,         // Ｂ６４－Ｂ３２上限下限偏差
                FuzzyIntervalMiddle = 0xE0,      // Ｂ３２－Ｂ１６上限下限偏差
                FuzzyIntervalSmall = 0xE4,       // Ｂ１６－Ｂ８上限下限偏差
                FuzzyIntervalZero = 0xE8,        // Ｂ８上限下限偏差


                //EEV動作
                PositionMaxFlag = 0xEC,          // 上限開度設定フラグ
                /// <summary>
                /// The two flags take one byte each (0xEC, 0xED), and PositionMax and PositionMin
                /// take two bytes each, ending at 0xF1.
                /// </summary>
                PositionMinFlag = 0xED,          // 下限開度設定フラグ
                PositionMax = 0xEE,              // 上限開度
                PositionMin = 0xF0,              // 下限開度

                //液検知制御
                LiquidFlag = 0xF2,               // 液バックフラグ
                /// <summary>
                /// The two sensor values are single bytes. LiquidTimer100ms is one byte at 0xF5,
                /// and the watch and gas timers take two bytes each, 0xF6 and 0xF8.
                /// </summary>
                LiquidSensorUp = 0xF3,           // 液検知センサ前段
                LiquidSensorDown = 0xF4,         // 液検知センサ後段

                LiquidTimer100ms = 0xF5,         // 液検知温度差算出サンプル周期
                LiquidTimerWatch = 0xF6,         // 液検知判定時間
                LiquidTimerGas = 0xF8,           // 気液検知解除時間

                /// <summary>
                /// Seven four-byte temperature values run from 0xFA: 7 × 4 = 0x1C, and 0xFA + 0x1C
                /// = 0x116, where LiquidBuffer0 begins.
                /// </summary>
                LiquidTemperatureUpNow = 0xFA,   // 液検知前段温度現在値
                LiquidTemperatureUpLast = 0xFE,  // 液検知前段温度保存値

                LiquidTemperatureDownNow = 0x102,    // 液検知後段温度現在値
                LiquidTemperatureDownLast = 0x106,   // 液検知後段温度保存値

                LiquidTemperatureDifferenceNow = 0x10A,      // 液検知温度計測温度差現在値
                LiquidTemperatureDifferenceLast = 0x10E,     // 液検知温度計算温度差保存値
                LiquidTemperatureDifferenceDelta = 0x112,    // 液検知温度計算温度差時間偏差

                /// <summary>
                /// Ten two-byte history slots cover 0x116–0x129. ValueToBuffer writes the whole
                /// history with a single call at LiquidBuffer0, so LiquidBuffer1 to LiquidBuffer9
                /// only name the positions of the later slots.
                /// </summary>
                LiquidBuffer0 = 0x116,            // 液検知用履歴値
                LiquidBuffer1 = 0x118,           // 液検知用履歴値
                LiquidBuffer2 = 0x11A,           // 液検知用履歴値
                LiquidBuffer3 = 0x11C,           // 液検知用履歴値
                LiquidBuffer4 = 0x11E,           // 液検知用履歴値
                LiquidBuffer5 = 0x120,           // 液検知用履歴値
                LiquidBuffer6 = 0x122,           // 液検知用履歴値
                LiquidBuffer7 = 0x124,           // 液検知用履歴値
                LiquidBuffer8 = 0x126,           // 液検知用履歴値
                LiquidBuffer9 = 0x128,           // 液検知用履歴値

                //連携
                LinkVersion = 0x12A,             // ボードバージョン
                /// <summary>
                /// LinkVersion has two bytes (0x12A–0x12B), while LinkMode and LinkStart are single
                /// bytes at 0x12C and 0x12D.
                /// </summary>
                LinkMode = 0x12C,                // 連携モード設定
                LinkStart = 0x12D,               // 連携優先信号
                /// <summary>
                /// LinkT1, LinkT2, LinkT3 and the two PG values take four bytes each, 0x12E through
                /// 0x141.
                /// </summary>
                LinkT1 = 0x12E,                  // 温度Ｔ１
                LinkT2 = 0x132,                  // 温度Ｔ２
                LinkT3 = 0x136,                  // 温度Ｔ３
                LinkPgTemperature = 0x13A,       // 温度ＰＧ
                LinkPgPressure = 0x13E,          // 圧力ＰＧ
                /// <summary>
                /// LinkPositionNow and the five pulse-time values take two bytes each, from 0x142
                /// to 0x14D.
                /// </summary>
                LinkPositionNow = 0x142,         // 現在開度
                LinkPulseTimeChange = 0x144,     // パルス幅切替え設定
                LinkPulseTimeLow = 0x146,        // 下限時駆動パルス時間
                LinkPulseTimeHigh = 0x148,       // 上限時駆動パルス時間
                LinkPulseTimeHoldBefore = 0x14A, // ホールド下限パルス時間
                LinkPulseTimeHoldAfter = 0x14C,  // ホールド上限パルス時間

                /// <summary>
                /// 0x14E (334) is the first offset past the last value, because
                /// LinkPulseTimeHoldAfter occupies 0x14C–0x14D.
                /// </summary>
                EOE = 0x14E,                     // エンドフレーム
            }

            /// <summary>
            /// Writes every property into Buffer at its FrameE offset, in ascending offset order,
            /// and writes the checksum at the end. Because the last value ends at 0x14D, Buffer
            /// must already hold at least 0x14E bytes when this runs.
            /// </summary>
            public void ValueToBuffer()
            {
                // CheckSum is left out of this pass. Its slot at 0x01 is filled only after all
                // other values are in place.
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.Timer10ms, Timer10ms);        // 10ms タイマ
                ValueToBuffer((int)FrameE.Timer100ms, Timer100ms);        // 100ms タイマ
                ValueToBuffer((int)FrameE.Timer1000ms, Timer1000ms);        // 1000ms タイマ
                ValueToBuffer((int)FrameE.SignalStatus, SignalStatus);        // パルス信号状態
                ValueToBuffer((int)FrameE.SwStatus, SwStatus);        // SWステータス
                ValueToBuffer((int)FrameE.SwEnable, SwEnable);        // 運転・停止スイッチ
                ValueToBuffer((int)FrameE.State, State);        // 制御ステイタス

                ValueToBuffer((int)FrameE.ThermoStatus0, ThermoStatus0);        // サーモ制御動作フラグ
                ValueToBuffer((int)FrameE.ThermoStatus1, ThermoStatus1);        // サーモ制御設定フラグ
                ValueToBuffer((int)FrameE.ThermoTimerAlarm, ThermoTimerAlarm);        // 警報遅延時間
                ValueToBuffer((int)FrameE.ThermoTimerDrop, ThermoTimerDrop);        // サーモ遅延時間
                ValueToBuffer((int)FrameE.ThermoTimerSetback, ThermoTimerSetback);        // セットバック時間
                ValueToBuffer((int)FrameE.ThermoState, ThermoState);        // サーモ制御動作
                ValueToBuffer((int)FrameE.ThermoMode, ThermoMode);        // サーモ制御モード
                ValueToBuffer((int)FrameE.ThermoTemperatureTarget, ThermoTemperatureTarget);        // 目標温度
                ValueToBuffer((int)FrameE.ThermoTemperatureOn, ThermoTemperatureOn);        // 異常判定温度

                ValueToBuffer((int)FrameE.Status0, Status0);       // 警報動作フラグ
                ValueToBuffer((int)FrameE.TimerStart, TimerStart);       // ログ周期異常時間
                ValueToBuffer((int)FrameE.TimerInterval, TimerInterval);       // ログ周期時間
                ValueToBuffer((int)FrameE.TimerTest, TimerTest);       // テストモード時間

                ValueToBuffer((int)FrameE.StateNow, StateNow);       // 制御状態
                ValueToBuffer((int)FrameE.StateLast, StateLast);       // １ステップ前の状態
                ValueToBuffer((int)FrameE.SuperheatTarget, SuperheatTarget);       // 目標過熱度
                ValueToBuffer((int)FrameE.SuperheatMeasure, SuperheatMeasure);       // 過熱度
                ValueToBuffer((int)FrameE.ManipulativeNow, ManipulativeNow);       // 現在操作量
                ValueToBuffer((int)FrameE.ManipulativeLast, ManipulativeLast);       // １ステップ前操作量
                ValueToBuffer((int)FrameE.PositionTarget, PositionTarget);       // 目標開度
                ValueToBuffer((int)FrameE.PositionStart, PositionStart);       // 開弁パルス出力値
                ValueToBuffer((int)FrameE.AdjustTimer, AdjustTimer);       // 目標過熱度調整タイマ上限時間
                ValueToBuffer((int)FrameE.AdjustTimerLow, AdjustTimerLow);       // 目標過熱度調整タイマ下限時間
                ValueToBuffer((int)FrameE.AdjustState, AdjustState);       // 目標過熱度調整状態
                ValueToBuffer((int)FrameE.AdjustSuperheatTarget, AdjustSuperheatTarget);       // 目標過熱度補正値
                ValueToBuffer((int)FrameE.AdjustSuperheatTargetHigh, AdjustSuperheatTargetHigh);       // 霜取り終了時の過熱度上限
                ValueToBuffer((int)FrameE.AdjustSuperheatTargetLow, AdjustSuperheatTargetLow);       // 霜取り終了時の過熱度下限
                ValueToBuffer((int)FrameE.AdjustManipulative, AdjustManipulative);       // 目標過熱度調整操作量

                ValueToBuffer((int)FrameE.PidProportional, PidProportional);       // 比例ゲイン
                ValueToBuffer((int)FrameE.PidIntegralTime, PidIntegralTime);       // 積分時間
                ValueToBuffer((int)FrameE.PidDerivativeTime, PidDerivativeTime);       // 微分時間
                ValueToBuffer((int)FrameE.PidCycle, PidCycle);       // 計算周期

                ValueToBuffer((int)FrameE.PidNowSuperheatTargetFilter, PidNowSuperheatTargetFilter);       // フィルタ目標過熱度
                ValueToBuffer((int)FrameE.PidNowSuperheatTarget, PidNowSuperheatTarget);       // 目標過熱度
                ValueToBuffer((int)FrameE.PidNowSuperheatMeasure, PidNowSuperheatMeasure);       // 過熱度
                ValueToBuffer((int)FrameE.PidNowSuperheatDeviation, PidNowSuperheatDeviation);       // 過熱度偏差
                ValueToBuffer((int)FrameE.PidNowDifferential, PidNowDifferential);       // 偏差微分
                ValueToBuffer((int)FrameE.PidNowDifferentialDelta, PidNowDifferentialDelta);       // 偏差微分デルタ値
                ValueToBuffer((int)FrameE.PidNowProportional, PidNowProportional);       // 比例項
                ValueToBuffer((int)FrameE.PidNowIntegral, PidNowIntegral);       // 積分項
                ValueToBuffer((int)FrameE.PidNowProportionalGain, PidNowProportionalGain);       // 比例ゲイン値
                ValueToBuffer((int)FrameE.PidNowManipulative, PidNowManipulative);       // 目標過熱度計算値
                ValueToBuffer((int)FrameE.PidNowRemainder, PidNowRemainder);       // 微分計算の小数点の余り
                ValueToBuffer((int)FrameE.PidNowTransfer, PidNowTransfer);       // 余りの繰り上げ、繰り下げ値

                ValueToBuffer((int)FrameE.PidLastSuperheatTargetFilter, PidLastSuperheatTargetFilter);       // フィルタ目標過熱度
                ValueToBuffer((int)FrameE.PidLastSuperheatTarget, PidLastSuperheatTarget);       // 目標過熱度
                ValueToBuffer((int)FrameE.PidLastSuperheatMeasure, PidLastSuperheatMeasure);       // 過熱度
                ValueToBuffer((int)FrameE.PidLastSuperheatDeviation, PidLastSuperheatDeviation);       // 過熱度偏差
                ValueToBuffer((int)FrameE.PidLastDifferential, PidLastDifferential);       // 偏差微分
                ValueToBuffer((int)FrameE.PidLastDifferentialDelta, PidLastDifferentialDelta);       // 偏差微分デルタ値
                ValueToBuffer((int)FrameE.PidLastProportional, PidLastProportional);       // 比例項
                ValueToBuffer((int)FrameE.PidLastIntegral, PidLastIntegral);       // 積分項
                ValueToBuffer((int)FrameE.PidLastProportionalGain, PidLastProportionalGain);       // 比例ゲイン値
                ValueToBuffer((int)FrameE.PidLastManipulative, PidLastManipulative);       // 目標過熱度計算値
                ValueToBuffer((int)FrameE.PidLastRemainder, PidLastRemainder);       // 微分計算の小数点の余り
                ValueToBuffer((int)FrameE.PidLastTransfer, PidLastTransfer);       // 余りの繰り上げ、繰り下げ値

                ValueToBuffer((int)FrameE.PidFirst, PidFirst);             // 初回フラグ
                ValueToBuffer((int)FrameE.PidManipulative, PidManipulative);            // 操作量

                ValueToBuffer((int)FrameE.FuzzyManipulative, FuzzyManipulative);             // 変化量
                ValueToBuffer((int)FrameE.FuzzyMultiplier, FuzzyMultiplier);            // ファジー制御時しきい値倍率
                ValueToBuffer((int)FrameE.FuzzyMaxBig, FuzzyMaxBig);            // しきい値Ｂ６４上限
                ValueToBuffer((int)FrameE.FuzzyMaxMiddle, FuzzyMaxMiddle);            // しきい値Ｂ３２上限
                ValueToBuffer((int)FrameE.FuzzyMaxSmall, FuzzyMaxSmall);            // しきい値Ｂ１６上限
                ValueToBuffer((int)FrameE.FuzzyMaxZero, FuzzyMaxZero);            // しきい値Ｂ８上限
                ValueToBuffer((int)FrameE.FuzzyMinBig, FuzzyMinBig);            // しきい値Ｂ６４下限
                ValueToBuffer((int)FrameE.FuzzyMinMIddle, FuzzyMinMIddle);            // しきい値Ｂ３２下限
                ValueToBuffer((int)FrameE.FuzzyMinSmall, FuzzyMinSmall);            // しきい値Ｂ１６下限
                ValueToBuffer((int)FrameE.FuzzyMinZero, FuzzyMinZero);            // しきい値Ｂ８下限
                ValueToBuffer((int)FrameE.FuzzyIntervalBig, FuzzyIntervalBig);            // Ｂ６４－Ｂ３２上限下限偏差
                ValueToBuffer((int)FrameE.FuzzyIntervalMiddle, FuzzyIntervalMiddle);            // Ｂ３２－Ｂ１６上限下限偏差
                ValueToBuffer((int)FrameE.FuzzyIntervalSmall, FuzzyIntervalSmall);            // Ｂ１６－Ｂ８上限下限偏差
                ValueToBuffer((int)FrameE.FuzzyIntervalZero, FuzzyIntervalZero);            // Ｂ８上限下限偏差

                ValueToBuffer((int)FrameE.PositionMaxFlag, PositionMaxFlag);             // 上限開度設定フラグ
                ValueToBuffer((int)FrameE.PositionMinFlag, PositionMinFlag);             // 下限開度設定フラグ
                ValueToBuffer((int)FrameE.PositionMax, PositionMax);            // 上限開度
                ValueToBuffer((int)FrameE.PositionMin, PositionMin);            // 下限開度

                ValueToBuffer((int)FrameE.LiquidFlag, LiquidFlag);             // 液バックフラグ
                ValueToBuffer((int)FrameE.LiquidSensorUp, LiquidSensorUp);             // 液検知センサ前段
                ValueToBuffer((int)FrameE.LiquidSensorDown, LiquidSensorDown);             // 液検知センサ後段

                ValueToBuffer((int)FrameE.LiquidTimer100ms, LiquidTimer100ms);            // 液検知温度差算出サンプル周期
                ValueToBuffer((int)FrameE.LiquidTimerWatch, LiquidTimerWatch);            // 液検知判定時間
                ValueToBuffer((int)FrameE.LiquidTimerGas, LiquidTimerGas);            // 気液検知解除時間
                
                ValueToBuffer((int)FrameE.LiquidTemperatureUpNow, LiquidTemperatureUpNow);            // 液検知前段温度現在値
                ValueToBuffer((int)FrameE.LiquidTemperatureUpLast, LiquidTemperatureUpLast);            // 液検知前段温度保存値
                ValueToBuffer((int)FrameE.LiquidTemperatureDownNow, LiquidTemperatureDownNow);            // 液検知後段温度現在値
                ValueToBuffer((int)FrameE.LiquidTemperatureDownLast, LiquidTemperatureDownLast);            // 液検知後段温度保存値
                ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceNow, LiquidTemperatureDifferenceNow);            // 液検知温度計測温度差現在値
                ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceLast, LiquidTemperatureDifferenceLast);            // 液検知温度計測温度差保存値
                ValueToBuffer((int)FrameE.LiquidTemperatureDifferenceDelta, LiquidTemperatureDifferenceDelta);            // 液検知温度計測温度差時間偏差

                // The whole liquid-detection history goes in through one call starting at
                // LiquidBuffer0, not one call per slot.
                ValueToBuffer((int)FrameE.LiquidBuffer0, LiquidBuffer);            // 液検知用履歴値

                ValueToBuffer((int)FrameE.LinkVersion, LinkVersion);        // ボードバージョン
                ValueToBuffer((int)FrameE.LinkMode, LinkMode);        // 連携モード設定
                ValueToBuffer((int)FrameE.LinkStart, LinkStart);        // 連携優先信号
                ValueToBuffer((int)FrameE.LinkT1, LinkT1);        // 温度Ｔ１
                ValueToBuffer((int)FrameE.LinkT2, LinkT2);        // 温度Ｔ２
                ValueToBuffer((int)FrameE.LinkT3, LinkT3);        // 温度Ｔ３
                // The enum and property names differ for the two PG values: LinkPgTemperature is
                // filled from LinkPressureTemperature, and LinkPgPressure from
                // LinkPressurePressure. Keep this pairing when editing either list.
                ValueToBuffer((int)FrameE.LinkPgTemperature, LinkPressureTemperature);        // 温度ＰＧ
                ValueToBuffer((int)FrameE.LinkPgPressure, LinkPressurePressure);        // 圧力ＰＧ
                ValueToBuffer((int)FrameE.LinkPositionNow, LinkPositionNow);        // 現在開度
                ValueToBuffer((int)FrameE.LinkPulseTimeChange, LinkPulseTimeChange);        // パルス幅切替え設定
                ValueToBuffer((int)FrameE.LinkPulseTimeLow, LinkPulseTimeLow);        // 下限時駆動パルス時間
                ValueToBuffer((int)FrameE.LinkPulseTimeHigh, LinkPulseTimeHigh);        // 上限時駆動パルス時間
                ValueToBuffer((int)FrameE.LinkPulseTimeHoldBefore, LinkPulseTimeHoldBefore);        // ホールド下限パルス時間
                ValueToBuffer((int)FrameE.LinkPulseTimeHoldAfter, LinkPulseTimeHoldAfter);        // ホールド上限パルス時間

                // The checksum is computed only after every value has been written, so it is taken
                // over the finished frame. Moving this step earlier would leave later writes out
                // of it.
                CheckSum = CalculateCheckSum();
                // Stored last, at offset 0x01, once its value is known.
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }

        }

        //**** Update

        internal class UpdateResponseC : FrameC
        {
            /// <summary>
            /// Byte-backed with implicit values 0 to 3 in declaration order. Reordering or
            /// inserting a member changes which received byte maps to which error.
            /// </summary>
            internal enum NackErrorTypes : byte
            {
                UnknownCommand,  // 不明なコマンド受付時
                CheckSumError,   // チェックサムエラー発生時
                ParameterError,  // パラメータエラー発生時（通常使用不可）
                UnknownError,    // 不明なエラー発生時
            }

            /// <summary>
            /// Only offsets 0 to 2 are read. EOE at 0x0A equals the ten-byte Length set in the
            /// constructor.
            /// </summary>
            enum FrameE
            {
                Command = 0x00,                 // リクエストコマンド
                CheckSum = 0x01,                // チェックサム
                NackType = 0x02,                // NACK種類

                EOE = 0x0A,
            }

            /// <summary>
            /// Set by BufferToValue from the byte at offset 2.
            /// </summary>
            internal NackErrorTypes NackErrorType;


            /// <summary>
            /// The reply frame is always ten bytes, and the buffer is allocated at that size.
            /// </summary>
            internal UpdateResponseC()
            {
                Length = 10;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Reads the command and the checksum exactly as received; no checksum is recomputed
            /// here. Then it decodes the NACK byte.
            /// </summary>
            internal void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                BufferToValue((int)FrameE.NackType, out byte value);
                // The cast does not check the range. A byte above 3, for example 7, becomes
                // (NackErrorTypes)7, which matches no named member, so a switch over it falls to
                // its default branch.
                NackErrorType = (NackErrorTypes)value;
            }
        }
        /// <summary>
        /// Ten-byte frame that carries the total program size from offset 2, after the command and
        /// checksum.
        /// </summary>
        internal class UpdateStart_C : FrameC, IUpdatedUsbXXX.IUpdateStart_C
        {
            /// <summary>
            /// Write-only. The value lands in _programSize, which is what ValueToBuffer packs.
            /// </summary>
            public uint ProgramSize
            {
                set { _programSize.Value = value; }
            }
            /// <summary>
            /// The arguments 0, 0, 0xFFFFFF, 1 follow the same pattern as the other Setting objects
            /// in this file. 0xFFFFFF is 16,777,215, the largest 24-bit number, and the "X6" format
            /// shows it as six hex digits.
            /// </summary>
            internal readonly UsbXXXGenericC.SettingUintC _programSize = new(0, 0, 0xFFFFFF, 1, "プログラムサイズ", "X6");

            enum FrameE
            {
                Command = 0x00,                 // リクエストコマンド
                CheckSum = 0x01,                // チェックサム

                /// <summary>
                /// The size is written starting at byte 2, within the eight bytes 2–9 that lie
                /// before EOE.
                /// </summary>
                ProgramSizeStart = 0x02,                // プログラムサイズ
                EOE = 0x0A,
            }

            internal UpdateStart_C()
            {
                Length = 10;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Packs the command and the current _programSize, so ProgramSize must be set before
            /// this call. The checksum is computed and written last.
            /// </summary>
            internal void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.ProgramSizeStart, _programSize);
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }
        /// <summary>
        /// Splits a byte list into eight-byte slices and packs one slice per ValueToBuffer call
        /// into the same ten-byte Buffer. ResetByteList must run first; after that, ValueToBuffer
        /// is called repeatedly until it returns false.
        /// </summary>
        internal class UpdateSend_C : FrameC, IUpdatedUsbXXX.IUpdateSend_C
        {
            /// <summary>
            /// Eight data bytes per frame: the ten-byte frame minus the command byte and the
            /// checksum byte, which leaves offsets 2 to 9.
            /// </summary>
            const int DataSize = 8;
            /// <summary>
            /// Index of the next byte to copy. It also equals the number of real bytes already
            /// packed.
            /// </summary>
            int _position = 0;

            /// <summary>
            /// Byte count rounded up to whole eight-byte slices, so it includes the 0xFF padding of
            /// the last slice.
            /// </summary>
            int _sendableDataSize = 0;

            /// <summary>
            /// Stays null until ResetByteList runs. ValueToBuffer reads its Length, so calling
            /// ValueToBuffer before ResetByteList throws a NullReferenceException.
            /// </summary>
            byte[] _updateFwBytes = null!;

            /// <summary>
            /// Counts only real bytes, not padding. For a 20-byte list this ends at 20, while
            /// SendableDataSize is 24.
            /// </summary>
            internal int SentBytesLength { get { return _position; } }
            internal int SendableDataSize { get { return _sendableDataSize; } }

            bool _isCancel = false;
            /// <summary>
            /// The flag is only stored and returned here. Nothing in this class reads it.
            /// </summary>
            public bool IsCancel
            {
                get { return _isCancel; }
                set { _isCancel = value; }
            }

            enum FrameE
            {
                Command = 0x00,                 // リクエストコマンド
                CheckSum = 0x01,                // チェックサム
                ProgramSizeStart = 0x02,        // プログラムサイズ
                EOE = 0x0A,
            }

            internal UpdateSend_C()
            {
                Length = 10;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Packs the next slice and returns whether bytes remain. Trace for 20 bytes: the first
            /// call copies 0–7 and returns true; the second copies 8–15 and returns true; the third
            /// copies the last 4 bytes, pads the rest, sets _position to 20 and returns false.
            /// </summary>
            internal bool ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);

                // The comparison uses <=, so exactly eight remaining bytes take this full-slice
                // branch and get no padding. For 16 bytes, the second call ends at 16 and returns
                // false.
                if (_position + DataSize <= _updateFwBytes.Length)
                {
                    ValueToBuffer((int)FrameE.ProgramSizeStart, _updateFwBytes, _position, DataSize);
                    _position += DataSize;
                }
                else
                {
                    // Between 0 and 7 bytes remain here. An empty list, or a call made after the
                    // last slice, gives 0, so the whole payload becomes 0xFF and the method
                    // returns false.
                    int dataLength = _updateFwBytes.Length - _position;
                    ValueToBuffer((int)FrameE.ProgramSizeStart, _updateFwBytes, _position, dataLength);
                    _position += dataLength;
                    // Buffer is reused from call to call, so without this fill the tail of the
                    // previous slice would stay in the frame. With 4 bytes left, offsets 2–5 hold
                    // data and offsets 6–9 become 0xFF.
                    for (int ii = 2 + dataLength; ii < (int)FrameE.EOE; ii++)
                    {
                        ValueToBuffer(ii, (byte)0xff);
                    }
                }
                // The checksum is computed after both the data and the padding are in place.
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);

                // True while unsent bytes remain. Because _position never passes the array length,
                // this eventually turns false.
                return _position < _updateFwBytes.Length;
            }
            /// <summary>
            /// Starts a new transfer: it rewinds the cursor and takes a copy of the list through
            /// ToArray, so later changes to byteList do not affect what is sent. A null list
            /// throws.
            /// </summary>
            public void ResetByteList(List<byte> byteList)
            {
                _position = 0;
                _updateFwBytes = byteList.ToArray();
                // Rounds up to a multiple of eight. For 20 bytes, 20 / 8 = 2 gives 16, and the
                // remainder 4 adds 8, giving 24; 16 bytes stay 16, and an empty list gives 0.
                _sendableDataSize = (byteList.Count / DataSize) * DataSize;
                if (byteList.Count % DataSize != 0)
                {
                    _sendableDataSize = _sendableDataSize + DataSize;
                }
            }
        }

        /// <summary>
        /// Ten-byte frame that carries a one-byte request type at offset 2 and a CRC starting at
        /// offset 3.
        /// </summary>
        internal class UpdateActivated_C : FrameC, IUpdatedUsbXXX.IUpdateActivated_C
        {
            /// <summary>
            /// Holds Illigal until a caller sets it, so a frame packed without setting it carries
            /// that value.
            /// </summary>
            UpdateFwRequestTypes _updateFwRequestType = UpdateFwRequestTypes.Illigal;
            public UpdateFwRequestTypes UpdateFwRequestType
            {
                get { return _updateFwRequestType; }
                set { _updateFwRequestType = value; }
            }
            /// <summary>
            /// Accepts the full 16-bit range, 0 to 0xFFFF, shown as four hex digits by "X4".
            /// </summary>
            internal readonly UsbXXXGenericC.SettingUshortC _crcValue = new(0, 0, 0xFFFF, 1, "CRC 値", "X4");
            /// <summary>
            /// Write-only. ValueToBuffer packs the value from _crcValue.
            /// </summary>
            public ushort CrcValue
            {
                set { _crcValue.Value = value; }
            }

            enum FrameE
            {
                Command = 0x00,                 // リクエストコマンド
                CheckSum = 0x01,                // チェックサム
                /// <summary>
                /// The request type takes the single byte 2, and the CRC begins right after it, at
                /// 3.
                /// </summary>
                RequestType = 0x02,
                CrcValue = 0x03,
                EOE = 0x0A,
            }

            internal UpdateActivated_C()
            {
                Length = 10;
                Buffer = new byte[Length];
            }

            /// <summary>
            /// Packs the command, the request type and the CRC, then writes the checksum last, once
            /// all of them are in place.
            /// </summary>
            internal void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                // The request type is sent as its numeric value squeezed into one byte.
                ValueToBuffer((int)FrameE.RequestType, (byte)_updateFwRequestType);
                ValueToBuffer((int)FrameE.CrcValue, _crcValue);
                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        /// <summary>
        /// 25-byte output request. BufferToValue and ValueToBuffer both use the same FrameE
        /// offsets, and each field is a Setting object that carries its default, limits, label and
        /// display format.
        /// </summary>
        public class RequestOutputRequestC : FrameC
        {
            public enum FrameE
            {
                Command = 0,                      // リクエストコマンド
                CheckSum = 1,                     // チェックサム
                TestResistanceOn = 2,              // 抵抗検査モードON
                /// <summary>
                /// EevVoltage has four bytes (3–6) and PositionTarget has two (7–8). Every later
                /// field, from 9 to 24, takes one byte.
                /// </summary>
                EevVoltage = 3,                    // ＥＥＶ駆動電圧
                PositionTarget = 7,                // 目標開度
                KeepEevOn = 9,                     // 継続通電ON
                RelayOnThermo = 10,                 // サーモリレー出力ON
                RelayOnAlarm = 11,                  // 警報リレー出力ON
                LedOnRun = 12,                      // RUN表示ON
                LedOnAlarm = 13,                    // ALM表示ON

                DisplayOnSensor = 14,               // センサ表示
                DisplayOnUnit = 15,                 // 単位表示
                DisplayOnTitle = 16,                // タイトル表示

                /// <summary>
                /// Eight segment bytes, from 17 to 24, end right before EOE.
                /// </summary>
                SegOn0 = 17,                        // セグメント０
                SegOn1 = 18,                        // セグメント１
                SegOn2 = 19,                        // セグメント２
                SegOn3 = 20,                        // セグメント３
                SegOn4 = 21,                        // セグメント４
                SegOn5 = 22,                        // セグメント５
                SegOn6 = 23,                        // セグメント６
                SegOn7 = 24,                        // セグメント７

                /// <summary>
                /// Also serves as the frame length, so adding a field means moving EOE as well.
                /// </summary>
                EOE = 25,                           // エンドフレーム
            }

            /// <summary>
            /// Bool settings take only a default and a label. The numeric ones below take a
            /// default, then the limits and step, then the label and format.
            /// </summary>
            public UsbXXXGenericC.SettingBoolC TestResistanceOn = new(false, "抵抗検査モードON");
            /// <summary>
            /// Defaults to 12, between 8.4 and 13.8 in 0.1 steps, and is shown with one decimal
            /// place ("F1").
            /// </summary>
            public UsbXXXGenericC.SettingFloatC EevVoltage = new(12, 8.4f, 13.8f, 0.1f, "ＥＥＶ駆動電圧", "F1");
            /// <summary>
            /// Limited to 0–480 in steps of 1.
            /// </summary>
            public UsbXXXGenericC.SettingShortC PositionTarget = new(0, 0, 480, 1, "目標開度", "D0");
            public UsbXXXGenericC.SettingBoolC KeepEevOn = new(false, "継続通電ON");
            public UsbXXXGenericC.SettingBoolC RelayOnThermo = new(false, "サーモリレー出力ON");
            public UsbXXXGenericC.SettingBoolC RelayOnAlarm = new(false, "警報リレー出力ON");
            public UsbXXXGenericC.SettingBoolC LedOnRun = new(false, "RUN表示ON");
            public UsbXXXGenericC.SettingBoolC LedOnAlarm = new(false, "ALM表示ON");

            /// <summary>
            /// DisplayOnSensor and DisplayOnTitle range from 0 to 15, and DisplayOnUnit from 0 to
            /// 7.
            /// </summary>
            public UsbXXXGenericC.SettingByteC DisplayOnSensor = new(0, 0, 15, 1, "センサ表示", "D0");
            public UsbXXXGenericC.SettingByteC DisplayOnUnit = new(0, 0, 7, 1, "単位表示", "D0");
            public UsbXXXGenericC.SettingByteC DisplayOnTitle = new(0, 0, 15, 1, "タイトル表示", "D0");

            /// <summary>
            /// Each segment byte defaults to 64 (0x40) and is shown as two hex digits ("X2").
            /// </summary>
            public UsbXXXGenericC.SettingByteC SegOn0 = new(64, 0, 255, 1, "セグメント０", "X2");
            public UsbXXXGenericC.SettingByteC SegOn1 = new(64, 0, 255, 1, "セグメント１", "X2");
            public UsbXXXGenericC.SettingByteC SegOn2 = new(64, 0, 255, 1, "セグメント２", "X2");
            public UsbXXXGenericC.SettingByteC SegOn3 = new(64, 0, 255, 1, "セグメント３", "X2");
            public UsbXXXGenericC.SettingByteC SegOn4 = new(64, 0, 255, 1, "セグメント４", "X2");
            public UsbXXXGenericC.SettingByteC SegOn5 = new(64, 0, 255, 1, "セグメント５", "X2");
            public UsbXXXGenericC.SettingByteC SegOn6 = new(64, 0, 255, 1, "セグメント６", "X2");
            public UsbXXXGenericC.SettingByteC SegOn7 = new(64, 0, 255, 1, "セグメント７", "X2");

            /// <summary>
            /// Sizes the frame from EOE, so Length and Buffer follow any change to the layout.
            /// </summary>
            public RequestOutputRequestC()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }
            /// <summary>
            /// Command and CheckSum are read into plain fields through out. The other values are
            /// written into the existing Setting objects. The stored checksum is only read here,
            /// not verified.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                BufferToValue((int)FrameE.TestResistanceOn, TestResistanceOn);
                BufferToValue((int)FrameE.EevVoltage, EevVoltage);
                BufferToValue((int)FrameE.PositionTarget, PositionTarget);
                BufferToValue((int)FrameE.KeepEevOn, KeepEevOn);
                BufferToValue((int)FrameE.RelayOnThermo, RelayOnThermo);
                BufferToValue((int)FrameE.RelayOnAlarm, RelayOnAlarm);
                BufferToValue((int)FrameE.LedOnRun, LedOnRun);
                BufferToValue((int)FrameE.LedOnAlarm, LedOnAlarm);
                BufferToValue((int)FrameE.DisplayOnSensor, DisplayOnSensor);
                BufferToValue((int)FrameE.DisplayOnUnit, DisplayOnUnit);
                BufferToValue((int)FrameE.DisplayOnTitle, DisplayOnTitle);

                BufferToValue((int)FrameE.SegOn0, SegOn0);
                BufferToValue((int)FrameE.SegOn1, SegOn1);
                BufferToValue((int)FrameE.SegOn2, SegOn2);
                BufferToValue((int)FrameE.SegOn3, SegOn3);
                BufferToValue((int)FrameE.SegOn4, SegOn4);
                BufferToValue((int)FrameE.SegOn5, SegOn5);
                BufferToValue((int)FrameE.SegOn6, SegOn6);
                BufferToValue((int)FrameE.SegOn7, SegOn7);
            }
            /// <summary>
            /// Uses the same field order as BufferToValue, leaves out CheckSum, and then computes
            /// and writes the checksum last.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.TestResistanceOn, TestResistanceOn);
                ValueToBuffer((int)FrameE.EevVoltage, EevVoltage);
                ValueToBuffer((int)FrameE.PositionTarget, PositionTarget);
                ValueToBuffer((int)FrameE.KeepEevOn, KeepEevOn);
                ValueToBuffer((int)FrameE.RelayOnThermo, RelayOnThermo);
                ValueToBuffer((int)FrameE.RelayOnAlarm, RelayOnAlarm);
                ValueToBuffer((int)FrameE.LedOnRun, LedOnRun);
                ValueToBuffer((int)FrameE.LedOnAlarm, LedOnAlarm);
                ValueToBuffer((int)FrameE.DisplayOnSensor, DisplayOnSensor);
                ValueToBuffer((int)FrameE.DisplayOnUnit, DisplayOnUnit);
                ValueToBuffer((int)FrameE.DisplayOnTitle, DisplayOnTitle);

                ValueToBuffer((int)FrameE.SegOn0, SegOn0);
                ValueToBuffer((int)FrameE.SegOn1, SegOn1);
                ValueToBuffer((int)FrameE.SegOn2, SegOn2);
                ValueToBuffer((int)FrameE.SegOn3, SegOn3);
                ValueToBuffer((int)FrameE.SegOn4, SegOn4);
                ValueToBuffer((int)FrameE.SegOn5, SegOn5);
                ValueToBuffer((int)FrameE.SegOn6, SegOn6);
                ValueToBuffer((int)FrameE.SegOn7, SegOn7);

                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);

            }
        }

        /// <summary>
        /// 70-byte output response. Its fields are Reading objects, which have a default, a label
        /// and a format but, unlike the Settings, no limits.
        /// </summary>
        public class RequestOutputResponseC : FrameC
        {
            public enum FrameE
            {
                Command = 0,                      // リクエストコマンド
                CheckSum = 1,                     // チェックサム
                /// <summary>
                /// The two signal flags are single bytes at 2 and 3, so the first four-byte value
                /// starts at 4.
                /// </summary>
                SignalStart = 2,                   // 起動信号フラグ
                SignalInitialize = 3,              // 基点出し信号フラグ
                /// <summary>
                /// T1 through LiquidDefferenceDelta take four bytes each: 4, 8, 12, 16, 20 and 24,
                /// ending at 27.
                /// </summary>
                T1 = 4,                            // Ｔ１温度フィルタ値（単位：℃）
                T2 = 8,                            // Ｔ２温度フィルタ値（単位：℃）
                T3 = 12,                            // Ｔ３温度フィルタ値（単位：℃）
                PgPressure = 16,                    // ＰＧ圧力フィルタ値（単位ＭＰａ）
                PgTemperature = 20,                 // ＰＧ温度フィルタ値（単位：℃）
                LiquidDefferenceDelta = 24,         // 液検知温度差時間偏差
                /// <summary>
                /// The two liquid sensor flags are single bytes, at 28 and 29.
                /// </summary>
                LiquidSensorUp = 28,                // 液検知前段
                LiquidSensorDown = 29,              // 液検知後段
                /// <summary>
                /// The superheat target and the measured superheat take four bytes each, 30–33 and
                /// 34–37.
                /// </summary>
                SuperheatTarget = 30,               // 目標過熱度
                SuperheatMeasure = 34,              // 過熱度
                /// <summary>
                /// The four positions take two bytes each, 38 to 45.
                /// </summary>
                PositionTarget = 38,                // 目標開度値
                PositionNow = 40,                   // 現在開度値
                PositionMax = 42,                   // 上限開度値
                PositionMin = 44,                   // 下限開度値
                /// <summary>
                /// EevVoltage has four bytes (46–49). After it, ten two-byte values run from 50: 10
                /// × 2 = 20, and 50 + 20 = 70, which is EOE.
                /// </summary>
                EevVoltage = 46,                    // 駆動電圧実行値（単位：Ｖ）
                ErrorStatus = 50,                   // エラーフラグステイタス
                State = 52,                         // 現在状態
                StateSw = 54,                       // スイッチ現在状態
                StateThermo = 56,                   // サーモ状態
                StateShc = 58,                      // 過熱度制御現在状態
                StateAdjust = 60,                   // 目標過熱度補正状態
                StateLiquid = 62,                   // 液バック状態
                StateEev = 64,                      // ＥＥＶ現在状態
                StateEeprom = 66,                   // EEPROM状態
                Version = 68,                       // ROMプログラムバージョン
                EOE = 70,                           // エンドフレーム
            }

            /// <summary>
            /// Reading objects take a default, a label and a display format.
            /// </summary>
            public UsbXXXGenericC.ReadingBoolC SignalStart = new(false, "起動信号フラグ");
            public UsbXXXGenericC.ReadingBoolC SignalInitialize = new(false, "基点出し信号フラグ");
            public UsbXXXGenericC.ReadingFloatC T1 = new(0, "Ｔ１温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T2 = new(0, "Ｔ２温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC T3 = new(0, "Ｔ３温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgPressure = new(0, "ＰＧ圧力フィルタ値 [MPa]", "F5");
            public UsbXXXGenericC.ReadingFloatC PgTemperature = new(0, "ＰＧ温度フィルタ値 [℃]", "F5");
            public UsbXXXGenericC.ReadingFloatC LiquidDefferenceDelta = new(0, "液検知温度差時間偏差 [℃]", "F5");
            public UsbXXXGenericC.ReadingBoolC LiquidSensorUp = new(false, "液検知センサ前段 [bool]");
            public UsbXXXGenericC.ReadingBoolC LiquidSensorDown = new(false, "液検知センサ後段 [bool]");
            public UsbXXXGenericC.ReadingFloatC SuperheatTarget = new(0, "過熱度目標値 [K]", "F5");
            public UsbXXXGenericC.ReadingFloatC SuperheatMeasure = new(0, "過熱度計測値 [K]", "F5");
            public UsbXXXGenericC.ReadingShortC PositionTarget = new(0, "目標開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionNow = new(0, "現在開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionMax = new(0, "上限開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingShortC PositionMin = new(0, "下限開度 [pulse]", "D0");
            public UsbXXXGenericC.ReadingFloatC EevVoltage = new(0, "駆動電圧実行値 [V]", "F5");
            /// <summary>
            /// The format string "16bit" is handed to ReadingUshortC as it stands.
            /// </summary>
            public UsbXXXGenericC.ReadingUshortC ErrorStatus = new(0, "エラーフラグステイタス [-]", "16bit");
            public UsbXXXGenericC.ReadingUshortC State = new(0, "現在状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateSw = new(0, "スイッチ現在状態", "D0");
            public UsbXXXGenericC.ReadingUshortC StateThermo = new(0, "サーモ状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateShc = new(0, "過熱度制御現在状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateAdjust = new(0, "目標過熱度補正状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateLiquid = new(0, "液バック状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateEev = new(0, "ＥＥＶ現在状態 [-]", "D0");
            public UsbXXXGenericC.ReadingUshortC StateEeprom = new(0, "EEPROM状態", "D0");
            public UsbXXXGenericC.ReadingUshortC Version = new(0, "ROMプログラムバージョン [-]", "D0");

            /// <summary>
            /// The length comes from EOE, so the buffer is 70 bytes.
            /// </summary>
            public RequestOutputResponseC()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }
            /// <summary>
            /// Reads the command and the stored checksum as received, then decodes each reading at
            /// its offset.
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
            /// Writes the same offsets in the same order as BufferToValue, leaving out CheckSum,
            /// and writes the checksum only once every value is in Buffer.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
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

                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        /// <summary>
        /// Four-byte test request: a command byte, a checksum byte, and then one byte each for
        /// TestCommand and State.
        /// </summary>
        public class RequestTestRequestC : FrameC
        {
            public enum FrameE
            {
                Command = 0,                      // リクエストコマンド
                CheckSum = 1,                     // チェックサム
                TestCommand = 2,                   // 動作指示
                /// <summary>
                /// State has no Japanese label here; its Setting below labels it 遷移先.
                /// </summary>
                State = 3,
                EOE = 4,                           // エンドフレーム
            }

            /// <summary>
            /// Both values are limited to 0 or 1 in steps of 1.
            /// </summary>
            public UsbXXXGenericC.SettingByteC TestCommand = new(0, 0, 1, 1, "動作指示", "D0");
            public UsbXXXGenericC.SettingByteC State = new(0, 0, 1, 1, "遷移先", "D0");

            /// <summary>
            /// Length is 4, taken from EOE.
            /// </summary>
            public RequestTestRequestC()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }
            /// <summary>
            /// Reads the command and the checksum as received, then fills the two Setting objects
            /// from bytes 2 and 3.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                BufferToValue((int)FrameE.TestCommand, TestCommand);
                BufferToValue((int)FrameE.State, State);
            }
            /// <summary>
            /// Packs bytes 0, 2 and 3 first, then computes and writes the checksum at byte 1.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.TestCommand, TestCommand);
                ValueToBuffer((int)FrameE.State, State);

                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        /// <summary>
        /// Three-byte test response whose only data is the error code at byte 2.
        /// </summary>
        public class RequestTestResponseC : FrameC
        {
            public enum FrameE
            {
                Command = 0,                      // リクエストコマンド
                CheckSum = 1,                     // チェックサム
                ErrorCode = 2,                     // エラーコード
                EOE = 3,                           // エンドフレーム
            }

            /// <summary>
            /// Has no limits, so any byte value at offset 2 is taken in as it stands.
            /// </summary>
            public UsbXXXGenericC.ReadingByteC ErrorCode = new(0, "エラーコード", "D0");

            public RequestTestResponseC()
            {
                Length = (int)FrameE.EOE;
                Buffer = new byte[Length];
            }
            /// <summary>
            /// Reads the command, the checksum and the error code; it does not check the checksum.
            /// </summary>
            public void BufferToValue()
            {
                BufferToValue((int)FrameE.Command, out Command);
                BufferToValue((int)FrameE.CheckSum, out CheckSum);
                BufferToValue((int)FrameE.ErrorCode, ErrorCode);
            }
            /// <summary>
            /// Packs the command and the error code first, then computes and writes the checksum
            /// last.
            /// </summary>
            public void ValueToBuffer()
            {
                ValueToBuffer((int)FrameE.Command, Command);
                ValueToBuffer((int)FrameE.ErrorCode, ErrorCode);

                CheckSum = CalculateCheckSum();
                ValueToBuffer((int)FrameE.CheckSum, CheckSum);
            }
        }

        public partial class SettingReadPropertyC
        {
            /// <summary>
            /// Each SettingReadPropertyC creates its own Request and Response objects, so no two
            /// instances share them.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();   // Version 2 で 求める受信内容
            public SettingPropertyC Response = new SettingPropertyC();    // 受信結果の List<>
        }

    }
}
