/*
 * Lays out a fixed 25-byte frame as a set of editable settings, each tied to a byte offset, and
 * converts between those settings and the Buffer inherited from FrameC. The constructor sizes
 * Buffer from the enum's end marker. ValueToBuffer packs Command and every setting, then derives
 * CheckSum and writes it last. BufferToValue does the reverse, copying Command and the stored
 * CheckSum before unpacking each setting. FrameE alone decides where each value lands, so moving a
 * field means editing its FrameE entry, not reordering declarations.
 */
using System;

namespace DorvoLin.Usb.V1.Output
{
    public class RequestOutputRequestC : FrameC
    {

        /// <summary>
        /// Each member is the first byte of its field, and the gap to the next member gives that
        /// field's width. EevVoltage starts at 3 and PositionTarget at 7, which leaves four bytes
        /// for the float. PositionTarget spans 7 to 8 as a two-byte short. Every other field takes
        /// a single byte.
        /// </summary>
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            TestResistanceOn = 2,
            EevVoltage = 3,
            PositionTarget = 7,
            KeepEevOn = 9,
            RelayOnThermo = 10,
            RelayOnAlarm = 11,
            LedOnRun = 12,
            LedOnAlarm = 13,
            DisplayOnSensor = 14,
            DisplayOnUnit = 15,
            DisplayOnTitle = 16,
            SegOn0 = 17,
            SegOn1 = 18,
            SegOn2 = 19,
            SegOn3 = 20,
            SegOn4 = 21,
            SegOn5 = 22,
            SegOn6 = 23,
            SegOn7 = 24,
            /// <summary>
            /// EOE is not a field but the frame length: the last field, SegOn7, sits at 24, so the
            /// frame is 25 bytes and the valid offsets are 0 to 24.
            /// </summary>
            EOE = 25
        }

        public UsbXXXGenericC.SettingBoolC TestResistanceOn = new UsbXXXGenericC.SettingBoolC(false, "抵抗検査モードON");
        public UsbXXXGenericC.SettingFloatC EevVoltage = new UsbXXXGenericC.SettingFloatC(12.0F, 8.4F, 13.8F, 0.1F, "ＥＥＶ駆動電圧", "F1");
        public UsbXXXGenericC.SettingShortC PositionTarget = new UsbXXXGenericC.SettingShortC(0, 0, 480, 1, "目標開度", "D0");
        public UsbXXXGenericC.SettingBoolC KeepEevOn = new UsbXXXGenericC.SettingBoolC(false, "継続通電ON");
        public UsbXXXGenericC.SettingBoolC RelayOnThermo = new UsbXXXGenericC.SettingBoolC(false, "サーモリレー出力ON");
        public UsbXXXGenericC.SettingBoolC RelayOnAlarm = new UsbXXXGenericC.SettingBoolC(false, "警報リレー出力ON");
        public UsbXXXGenericC.SettingBoolC LedOnRun = new UsbXXXGenericC.SettingBoolC(false, "RUN表示ON");
        public UsbXXXGenericC.SettingBoolC LedOnAlarm = new UsbXXXGenericC.SettingBoolC(false, "ALM表示ON");
        public UsbXXXGenericC.SettingByteC DisplayOnSensor = new UsbXXXGenericC.SettingByteC(0, 0, 15, 1, "センサ表示", "D0");
        public UsbXXXGenericC.SettingByteC DisplayOnUnit = new UsbXXXGenericC.SettingByteC(0, 0, 7, 1, "単位表示", "D0");
        public UsbXXXGenericC.SettingByteC DisplayOnTitle = new UsbXXXGenericC.SettingByteC(0, 0, 15, 1, "タイトル表示", "D0");
        /// <summary>
        /// The eight segment bytes sit at consecutive offsets 17 to 24. Their arguments are
        /// identical apart from the label, each starting at 0x40 with 0 and 255 as the next two
        /// values.
        /// </summary>
        public UsbXXXGenericC.SettingByteC SegOn0 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント０", "X2");
        public UsbXXXGenericC.SettingByteC SegOn1 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント１", "X2");
        public UsbXXXGenericC.SettingByteC SegOn2 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント２", "X2");
        public UsbXXXGenericC.SettingByteC SegOn3 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント３", "X2");
        public UsbXXXGenericC.SettingByteC SegOn4 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント４", "X2");
        public UsbXXXGenericC.SettingByteC SegOn5 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント５", "X2");
        public UsbXXXGenericC.SettingByteC SegOn6 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント６", "X2");
        public UsbXXXGenericC.SettingByteC SegOn7 = new UsbXXXGenericC.SettingByteC(0x40, 0, 255, 1, "セグメント７", "X2");

        /// <summary>
        /// base() runs first and Length and Buffer are set afterwards, so any size the base
        /// constructor chose is replaced. With EOE at 25, Buffer becomes a zero-filled 25-byte
        /// array.
        /// </summary>
        public RequestOutputRequestC()
            : base()
        {
            // 総バイトサイズ
            Length = (int)FrameE.EOE;

            // バイト配列確保
            Buffer = new byte[Length];
        }

        /// <summary>
        /// Buffer must already hold all 25 bytes of a frame. Command and CheckSum come back through
        /// out parameters, and CheckSum is copied from offset 1 as received; nothing here
        /// recomputes it.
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
        /// Writes each field at its FrameE offset and leaves CheckSum until every setting is in
        /// place. Calculating it earlier would give a value for stale buffer contents.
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

            // バッファ内データの排他的論理和を計算する
            CheckSum = CalculateCheckSum();

            // Offset 1 is written only after its value is known, so the buffer is complete only
            // once this line has run.
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }
    }
}
