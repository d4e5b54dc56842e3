/*
 * Maps the basic settings frame between a 38-byte buffer and thirteen typed setting objects. Each
 * field owns one slot whose start offset comes from FrameE, chained from the previous slot's size,
 * and the constructor sizes Buffer to FrameE.EOE. BufferToValue fills Command, CheckSum and the
 * settings from Buffer, and ValueToBuffer does the reverse, writing the checksum last. Both
 * methods touch the same offsets in the same order, so a field added to one must also be added to
 * the other and to FrameE.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定フレーム 基本情報
    /// </summary>
    public class SettingBasicC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingUshortC ModeControl = new SettingUshortC(0, 0, 7, 1, "制御モード", "D0");
        /// <summary>
        /// Each setting carries a display label with its unit and a standard .NET numeric format
        /// string: "D0" prints a whole number, "F1" prints one decimal place.
        /// </summary>
        public SettingUshortC ModeLink = new SettingUshortC(0, 0, 6, 1, "子機モード", "D0");
        /// <summary>
        /// Refrigerant here is its own object at offset 6; the position frame declares another
        /// Refrigerant with the same arguments at its own offset 12, and this code does not link
        /// the two.
        /// </summary>
        public SettingUshortC Refrigerant = new SettingUshortC(0, 0, 8, 1, "使用冷媒", "D0");
        /// <summary>
        /// Superheat is a float, so its slot at offset 8 takes 4 bytes and pushes TemperatureRoom
        /// to offset 12.
        /// </summary>
        public SettingFloatC Superheat = new SettingFloatC(7, 1, 30, 0.5f, "固定目標過熱度[K]", "F1");
        /// <summary>
        /// TemperatureRoom has the same numeric arguments as the thermo frame's TemperatureRoom,
        /// but it is a separate object stored in this frame's buffer at offset 12.
        /// </summary>
        public SettingFloatC TemperatureRoom = new SettingFloatC(-30.0f, -70.0f, 10f, 0.5f, "目標庫内温度[℃]", "F1");
        public SettingFloatC SuperheatMax = new SettingFloatC(20.0f, -10.0f, 50.0f, 0.5f, "上限目標過熱度[K]", "F1");
        public SettingFloatC SuperheatMin = new SettingFloatC(5.0f, -10.0f, 50.0f, 0.5f, "下限目標過熱度[K]", "F1");
        /// <summary>
        /// StartupPosition is a SettingShortC, and FrameE sizes its slot with sizeof(short): 2
        /// bytes at offset 24, the same width as the UInt16 slots around it.
        /// </summary>
        public SettingShortC StartupPosition = new SettingShortC(481, 0, 481, 1, "起動開度 [pulse]", "D0");
        public SettingUshortC StartupTime = new SettingUshortC(20, 0, 1200, 5, "起動運転時間 [s]", "D0");
        public SettingUshortC RankPid = new SettingUshortC(3, 0, 5, 1, "ＰＩＤランク", "D0");
        public SettingUshortC RankFuzzy = new SettingUshortC(1, 0, 5, 1, "ＦＵＺＺＹランク", "D0");
        /// <summary>
        /// SuperheatOffset is a float at offset 32, after the three 2-byte slots at 26, 28 and 30,
        /// so StandbyPosition follows at 36.
        /// </summary>
        public SettingFloatC SuperheatOffset = new SettingFloatC(0.0f, -30.0f, 30.0f, 0.1f, "過熱度オフセット[K]", "F1");
        /// <summary>
        /// StandbyPosition is the last slot, 2 bytes at offset 36, which makes FrameE.EOE 38. A new
        /// field must chain its offset from this one and move EOE after it.
        /// </summary>
        public SettingShortC StandbyPosition = new SettingShortC(480, 0, 480, 1, "待機開度[pulse]", "D0");

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingBasicC()
        {
            // FrameE.EOE is one past the last slot, so it equals the frame's byte count, 38 here.
            // Buffer is allocated at exactly that size, so every offset in FrameE plus its field
            // width must stay within it.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// フレーム変換 バッファ→値
        /// </summary>
        public void BufferToValue()
        {
            // Command and CheckSum go into the base-class fields first; they take one byte each at
            // offsets 0 and 1, ahead of every setting.
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            // Each call reads the slot at the given offset into the matching setting object. The
            // width FrameE gives a slot must agree with the object's type, or neighbouring slots
            // would be read as part of it.
            BufferToValue((int)FrameE.ModeControl, ModeControl);
            BufferToValue((int)FrameE.ModeLink, ModeLink);                        // (UInt16) #0x0000
            BufferToValue((int)FrameE.Refrigerant, Refrigerant);                  // (UInt16) #0x0000
            BufferToValue((int)FrameE.Superheat, Superheat);
            BufferToValue((int)FrameE.TemperatureRoom, TemperatureRoom);          // (float)  -30
            BufferToValue((int)FrameE.SuperheatMax, SuperheatMax);                // (float)  20.0;     
            BufferToValue((int)FrameE.SuperheatMin, SuperheatMin);                // (float)  5.0;
            BufferToValue((int)FrameE.StartupPosition, StartupPosition);
            BufferToValue((int)FrameE.StartupTime, StartupTime);                  // (UInt16) 20
            BufferToValue((int)FrameE.RankPid, RankPid);                          // (UInt16) 3              
            BufferToValue((int)FrameE.RankFuzzy, RankFuzzy);                      // (UInt16) 1
            BufferToValue((int)FrameE.SuperheatOffset, SuperheatOffset);          // (float)  0.0;      
            BufferToValue((int)FrameE.StandbyPosition, StandbyPosition);
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            // Command is written to offset 0 here; CheckSum is written only at the end.
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.ModeControl, ModeControl);
            ValueToBuffer((int)FrameE.ModeLink, ModeLink);                        // (UInt16) #0x0000
            ValueToBuffer((int)FrameE.Refrigerant, Refrigerant);                  // (UInt16) #0x0000
            ValueToBuffer((int)FrameE.Superheat, Superheat);
            ValueToBuffer((int)FrameE.TemperatureRoom, TemperatureRoom);          // (float)  -30
            ValueToBuffer((int)FrameE.SuperheatMax, SuperheatMax);                // (float)  20.0;
            ValueToBuffer((int)FrameE.SuperheatMin, SuperheatMin);                // (float)  5.0;
            ValueToBuffer((int)FrameE.StartupPosition, StartupPosition);
            ValueToBuffer((int)FrameE.StartupTime, StartupTime);                  // (UInt16) 20
            ValueToBuffer((int)FrameE.RankPid, RankPid);                          // (UInt16) 3
            ValueToBuffer((int)FrameE.RankFuzzy, RankFuzzy);                      // (UInt16) 1
            ValueToBuffer((int)FrameE.SuperheatOffset, SuperheatOffset);          // (float)  0.0;
            ValueToBuffer((int)FrameE.StandbyPosition, StandbyPosition);

            // The checksum is computed only after Command and every setting have been written, and
            // only then stored at offset 1. Writing a field after this point would leave the
            // stored checksum out of step with the field bytes.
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
            /// 制御モード 
            /// </summary>
            ModeControl = CheckSum + sizeof(byte),
            /// <summary>
            /// 子機モード 
            /// </summary>
            ModeLink = ModeControl + sizeof(UInt16),            // (UInt16) #0x0000
            /// <summary>
            /// 使用冷媒 
            /// </summary>
            Refrigerant = ModeLink + sizeof(UInt16),            // (UInt16) #0x0000
            /// <summary>
            /// 固定目標過熱度 
            /// </summary>
            Superheat = Refrigerant + sizeof(UInt16),
            /// <summary>
            /// 目標庫内温度 
            /// </summary>
            TemperatureRoom = Superheat + sizeof(float),    // (float)  -30
            /// <summary>
            /// 上限目標過熱度 
            /// </summary>
            SuperheatMax = TemperatureRoom + sizeof(float), // (float)  20.0;                 
            /// <summary>
            /// 下限目標過熱度 
            /// </summary>
            SuperheatMin = SuperheatMax + sizeof(float),    // (float)  5.0;
            /// <summary>
            /// 起動開度 
            /// </summary>
            StartupPosition = SuperheatMin + sizeof(float),
            /// <summary>
            /// 起動運転時間 
            /// </summary>
            StartupTime = StartupPosition + sizeof(short),      // (UInt16) 20
            /// <summary>
            /// PIDランク 
            /// </summary>
            RankPid = StartupTime + sizeof(UInt16),             // (UInt16) 3            
            /// <summary>
            /// FUZZYランク 
            /// </summary>
            RankFuzzy = RankPid + sizeof(UInt16),               // (UInt16) 1
            /// <summary>
            /// 過熱度オフセット 
            /// </summary>
            SuperheatOffset = RankFuzzy + sizeof(UInt16),           // (float)  0.0;
            /// <summary>
            /// 待機開度 
            /// </summary>
            StandbyPosition = SuperheatOffset + sizeof(float),
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = StandbyPosition + sizeof(short),
        };
    }
}
