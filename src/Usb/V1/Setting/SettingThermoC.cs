/*
 * Maps the thermostat settings frame between a 40-byte buffer and eleven settings. Temperatures
 * are 4-byte floats and times in minutes are 2-byte UInt16 values, interleaved in the order FrameE
 * lists them. The constructor sizes Buffer from FrameE.EOE. BufferToValue reads the two header
 * bytes and every setting from it, and ValueToBuffer writes them back and finishes with the
 * checksum.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム サーモ情報
    /// </summary>
    public class SettingThermoC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingFloatC TemperatureRoom = new SettingFloatC(-30.0f, -70.0f, 10.0f, 0.5f, "目標温度[℃]", "F1");
        /// <summary>
        /// Differential is 4 bytes at offset 6, right after TemperatureRoom at 2.
        /// </summary>
        public SettingFloatC Differential = new SettingFloatC(2.0f, 0.5f, 10.0f, 0.5f, "ディファレンシャル[℃]", "F1");
        /// <summary>
        /// Each alarm limit's first argument equals the top of its range: AlarmTemperatureMax is
        /// 20.5 with an upper bound of 20.5, and AlarmTemperatureMin is 10.0 with an upper bound of
        /// 10.0.
        /// </summary>
        public SettingFloatC AlarmTemperatureMax = new SettingFloatC(20.5f, -69.5f, 20.5f, 0.5f, "上限警報温度[℃]", "F1");
        public SettingFloatC AlarmTemperatureMin = new SettingFloatC(10.0f, -75.0f, 10.0f, 0.5f, "下限警報温度[℃]", "F1");
        /// <summary>
        /// AlarmTime is the first 2-byte slot, at offset 18, so DropTemperature starts at 20.
        /// </summary>
        public SettingUshortC AlarmTime = new SettingUshortC(30, 0, 600, 10, "警報監視時間[min]", "D0");
        /// <summary>
        /// DropTemperature steps by 0.1 rather than 0.5, and its first argument, 10.1, equals its
        /// upper bound.
        /// </summary>
        public SettingFloatC DropTemperature = new SettingFloatC(10.1f, 0.1f, 10.1f, 0.1f, "ステップダウン温度[℃]", "F1");
        public SettingFloatC DropStartTemperature = new SettingFloatC(0.0f, -69.5f, 20.0f, 0.5f, "ステップダウン開始温度[℃]", "F1");
        /// <summary>
        /// DropTime and SetbackTimeStart both run from 30 to 1440 minutes, that is from half an
        /// hour to 24 hours, in steps of 30.
        /// </summary>
        public SettingUshortC DropTime = new SettingUshortC(120, 30, 1440, 30, "ステップダウン時間[min]", "D0");
        public SettingFloatC SetbackTemperature = new SettingFloatC(20.5f, -65f, 20.5f, 0.5f, "セットバック温度[℃]", "F1");
        public SettingUshortC SetbackTimeStart = new SettingUshortC(120, 30, 1440, 30, "セットバック開始時間[min]", "D0");
        /// <summary>
        /// SetbackTemperatureRelease is the last slot, 4 bytes at offset 36, which makes FrameE.EOE
        /// 40.
        /// </summary>
        public SettingFloatC SetbackTemperatureRelease = new SettingFloatC(0.0f, -60.0f, 40.0f, 0.5f, "セットバック解除温度[℃]", "F1");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingThermoC()
        {
            // Length is 40 bytes: 2 header bytes, eight floats (32 bytes) and three UInt16 values
            // (6 bytes).
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// フレーム変換 バッファ→値
        /// </summary>
        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.TemperatureRoom, TemperatureRoom);
            BufferToValue((int)FrameE.Differential, Differential);
            BufferToValue((int)FrameE.AlarmTemperatureMax, AlarmTemperatureMax);
            BufferToValue((int)FrameE.AlarmTemperatureMin, AlarmTemperatureMin);
            // AlarmTime is read as a 2-byte value at offset 18. Because of the 2-byte slots, later
            // floats do not all start on multiples of 4; for example, SetbackTemperature starts at
            // 30.
            BufferToValue((int)FrameE.AlarmTime, AlarmTime);
            BufferToValue((int)FrameE.DropTemperature, DropTemperature);
            BufferToValue((int)FrameE.DropStartTemperature, DropStartTemperature);
            BufferToValue((int)FrameE.DropTime, DropTime);
            BufferToValue((int)FrameE.SetbackTemperature, SetbackTemperature);
            BufferToValue((int)FrameE.SetbackTimeStart, SetbackTimeStart);
            BufferToValue((int)FrameE.SetbackTemperatureRelease, SetbackTemperatureRelease);


        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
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

            // The checksum is calculated after Command and all eleven settings are written, then
            // stored at offset 1.
            CheckSum = CalculateCheckSum();
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }

        /// <summary>
        /// バッファアドレス定義
        /// </summary>
        public enum FrameE
        {
            /// <summary>
            /// コマンド 
            /// </summary>
            Command = 0,
            /// <summary>
            /// チェックサム 
            /// </summary>
            CheckSum = Command + sizeof(byte),

            /// <summary>
            /// 目標温度 
            /// </summary>
            TemperatureRoom = CheckSum + sizeof(byte),
            /// <summary>
            /// ディファレンシャル 
            /// </summary>
            Differential = TemperatureRoom + sizeof(float),
            /// <summary>
            /// 上限警報温度 
            /// </summary>
            AlarmTemperatureMax = Differential + sizeof(float),
            /// <summary>
            /// 下限警報温度 
            /// </summary>
            AlarmTemperatureMin = AlarmTemperatureMax + sizeof(float),
            /// <summary>
            /// 警報監視時間 
            /// </summary>
            AlarmTime = AlarmTemperatureMin + sizeof(float),
            /// <summary>
            /// ステップダウン温度 
            /// </summary>
            DropTemperature = AlarmTime + sizeof(UInt16),
            /// <summary>
            /// ステップダウン開始温度 
            /// </summary>
            DropStartTemperature = DropTemperature + sizeof(float),
            /// <summary>
            /// ステップダウン時間 
            /// </summary>
            DropTime = DropStartTemperature + sizeof(float),
            /// <summary>
            /// セットバック温度 
            /// </summary>
            SetbackTemperature = DropTime + sizeof(UInt16),
            /// <summary>
            /// セットバック開始時間 
            /// </summary>
            SetbackTimeStart = SetbackTemperature + sizeof(float),
            /// <summary>
            /// セットバック解除温度 
            /// </summary>
            SetbackTemperatureRelease = SetbackTimeStart + sizeof(UInt16),

            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = SetbackTemperatureRelease + sizeof(float),
        };
    }
}
