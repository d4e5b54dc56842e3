/*
 * Maps the position-limit settings frame between a 30-byte buffer and its thirteen setting
 * objects. FrameE offsets chain from Command at 0 and CheckSum at 1 through 2-byte short and
 * UInt16 slots and one 4-byte float slot, Capacity, at 18. After Capacity the slots move on in
 * steps of 2 from 22. BufferToValue reads each slot into its object, and ValueToBuffer writes them
 * in the same order and stores the checksum last.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム 制御情報
    /// </summary>
    public class SettingPositionC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingUshortC PositionMode = new SettingUshortC(0, 0, 2, 1, "開度制限モード", "D0");
        /// <summary>
        /// PositionMax and PositionMin are SettingShortC values in 2-byte slots at offsets 4 and 6.
        /// PositionMin's upper bound, 479, is one below PositionMax's upper bound, 480.
        /// </summary>
        public SettingShortC PositionMax = new SettingShortC(480, 1, 480, 1, "上限開度[pulse]", "D0");
        public SettingShortC PositionMin = new SettingShortC(100, 0, 479, 1, "下限開度[pulse]", "D0");
        /// <summary>
        /// TemperatureTarget is an unsigned 2-byte setting at offset 8, ranging from 0 to 20.
        /// </summary>
        public SettingUshortC TemperatureTarget = new SettingUshortC(8, 0, 20, 1, "蒸発器出口 目標温度[℃]", "D0");
        public SettingShortC PositionMaxTemperatureTarget = new SettingShortC(240, 1, 480, 1, "目標温度時 上限開度[pulse]", "D0");
        /// <summary>
        /// Refrigerant has the same arguments as the basic frame's Refrigerant, but it is a
        /// separate object stored at offset 12 of this frame.
        /// </summary>
        public SettingUshortC Refrigerant = new SettingUshortC(0, 0, 8, 1, "使用冷媒", "D0");
        public SettingUshortC Eev = new SettingUshortC(0, 0, 5, 1, "電子膨張弁口径", "D0");
        public SettingUshortC TemperatureEvaporation = new SettingUshortC(6, 0, 16, 1, "蒸発温度代表値[℃]", "D0");
        /// <summary>
        /// Capacity is the only float in this frame, 4 bytes at offset 18, so the next slot,
        /// Subcool, starts at 22 rather than 20.
        /// </summary>
        public SettingFloatC Capacity = new SettingFloatC(10, 0.5f, 100.0f, 0.1f, "冷凍能力代表値[kW]", "F1");
        public SettingUshortC Subcool = new SettingUshortC(0, 0, 9, 1, "過冷却度[K]", "D0");
        public SettingUshortC TemperatureCondenser = new SettingUshortC(2, 0, 7, 1, "凝縮温度[℃]", "D0");
        /// <summary>
        /// OffsetMax and OffsetMin have ranges that reach down to -100, and they sit in signed
        /// short slots at offsets 26 and 28.
        /// </summary>
        public SettingShortC OffsetMax = new SettingShortC(0, -100, 100, 1, "上限開度オフセット[pulse]", "D0");
        public SettingShortC OffsetMin = new SettingShortC(0, -100, 100, 1, "下限開度オフセット[pulse]", "D0");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPositionC()
        {
            // FrameE.EOE works out to 30, the byte after OffsetMin, and Buffer is allocated at
            // that length.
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

            // PositionMode is read from the slot named FrameE.Setting, at offset 2. There is no
            // FrameE.PositionMode, so searching the enum for the field's name will not find this
            // offset.
            BufferToValue((int)FrameE.Setting, PositionMode);
            BufferToValue((int)FrameE.PositionMax, PositionMax);
            BufferToValue((int)FrameE.PositionMin, PositionMin);
            BufferToValue((int)FrameE.TemperatureTarget, TemperatureTarget);
            BufferToValue((int)FrameE.PositionMaxTemperatureTarget, PositionMaxTemperatureTarget);
            BufferToValue((int)FrameE.Refrigerant, Refrigerant);
            BufferToValue((int)FrameE.Eev, Eev);
            BufferToValue((int)FrameE.TemperatureEvaporation, TemperatureEvaporation);
            // Capacity is read as a 4-byte float at offset 18; every other setting in this frame
            // uses 2 bytes.
            BufferToValue((int)FrameE.Capacity, Capacity);
            BufferToValue((int)FrameE.Subcool, Subcool);
            BufferToValue((int)FrameE.TemperatureCondenser, TemperatureCondenser);
            BufferToValue((int)FrameE.OffsetMax, OffsetMax);
            BufferToValue((int)FrameE.OffsetMin, OffsetMin);
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            // The write side keeps the same pairing: PositionMode goes to FrameE.Setting at offset
            // 2.
            ValueToBuffer((int)FrameE.Setting, PositionMode);
            ValueToBuffer((int)FrameE.PositionMax, PositionMax);
            ValueToBuffer((int)FrameE.PositionMin, PositionMin);
            ValueToBuffer((int)FrameE.TemperatureTarget, TemperatureTarget);
            ValueToBuffer((int)FrameE.PositionMaxTemperatureTarget, PositionMaxTemperatureTarget);
            ValueToBuffer((int)FrameE.Refrigerant, Refrigerant);
            ValueToBuffer((int)FrameE.Eev, Eev);
            ValueToBuffer((int)FrameE.TemperatureEvaporation, TemperatureEvaporation);
            ValueToBuffer((int)FrameE.Capacity, Capacity);
            ValueToBuffer((int)FrameE.Subcool, Subcool);
            ValueToBuffer((int)FrameE.TemperatureCondenser, TemperatureCondenser);
            ValueToBuffer((int)FrameE.OffsetMax, OffsetMax);
            ValueToBuffer((int)FrameE.OffsetMin, OffsetMin);

            // The checksum is calculated after Command and all thirteen settings are written, then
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
            /// 開度制限モード 
            /// </summary>
            Setting = CheckSum + sizeof(byte),
            /// <summary>
            /// 開度制限 上限 
            /// </summary>
            PositionMax = Setting + sizeof(UInt16),
            /// <summary>
            /// 開度制限 下限 
            /// </summary>
            PositionMin = PositionMax + sizeof(short),
            /// <summary>
            /// 蒸発器出口 目標温度 
            /// </summary>
            TemperatureTarget = PositionMin + sizeof(short),
            /// <summary>
            /// 目標温度時 上限開度 
            /// </summary>
            PositionMaxTemperatureTarget = TemperatureTarget + sizeof(UInt16),
            /// <summary>
            /// 使用冷媒 
            /// </summary>
            Refrigerant = PositionMaxTemperatureTarget + sizeof(short),
            /// <summary>
            /// 電子膨張弁口径 
            /// </summary>
            Eev = Refrigerant + sizeof(UInt16),
            /// <summary>
            /// 蒸発温度代表値 
            /// </summary>
            TemperatureEvaporation = Eev + sizeof(UInt16),
            /// <summary>
            /// 冷凍能力代表値 
            /// </summary>
            Capacity = TemperatureEvaporation + sizeof(UInt16),
            /// <summary>
            /// 過冷却度 
            /// </summary>
            Subcool = Capacity + sizeof(float),
            /// <summary>
            /// 凝縮温度 
            /// </summary>
            TemperatureCondenser = Subcool + sizeof(UInt16),
            /// <summary>
            /// 上限開度オフセット 
            /// </summary>
            OffsetMax = TemperatureCondenser + sizeof(UInt16),
            /// <summary>
            /// 下限開度オフセット 
            /// </summary>
            OffsetMin = OffsetMax + sizeof(short),
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = OffsetMin + sizeof(short),
        };
    }
}
