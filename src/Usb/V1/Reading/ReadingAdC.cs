/*
 * Maps a 341-byte frame to typed fields and back. The frame holds a command byte, a checksum byte,
 * a one-byte index and a ushort sensor number, then eight equal 42-byte AdC blocks, each an
 * average followed by twenty samples. BufferToValue fills the fields from the inherited Buffer at
 * the offsets in FrameE. ValueToBuffer writes them back into Buffer, then computes the checksum
 * and stores it at offset 1. IndexF.EOE fixes the size of one block, and FrameE chains eight of
 * those sizes to place each block in the frame.
 */
using System;

namespace DorvoLin.Usb.V1.Reading
{
    public class ReadingAdC : FrameC
    {

        // AD値格納インデックス:バッファサイズ(測定回数)の関係考慮してください。
        public UsbXXXGenericC.ReadingByteC Index = new UsbXXXGenericC.ReadingByteC(0, "AD値格納インデックス [-]", "D0");

        // 現在計測温度センサ
        public UsbXXXGenericC.ReadingUshortC TemperatureNumber = new UsbXXXGenericC.ReadingUshortC(0, "現在計測温度センサ [-]", "D0");

        // AD値構造体
        public AdC TemperatureHigh = new AdC(FrameE.TemperatureHigh, "D0");
        public AdC TemperatureLow = new AdC(FrameE.TemperatureLow, "D0");
        public AdC TemperatureFull = new AdC(FrameE.TemperatureFull, "D0");
        public AdC PressureHigh = new AdC(FrameE.PressureHigh, "D0");
        public AdC PressureMiddle = new AdC(FrameE.PressureMiddle, "D0");
        public AdC PressureLow = new AdC(FrameE.PressureLow, "D0");
        public AdC Resistance = new AdC(FrameE.Resistance, "D0");
        public AdC Current = new AdC(FrameE.Current, "D0");

        public class AdC
        {
            /// <summary>
            /// Twenty samples. IndexF lists Buffer_0 to Buffer19 by hand, so changing this count
            /// without matching IndexF, and with it every FrameE offset, would leave the copy loops
            /// out of step with the block layout.
            /// </summary>
            public const int BufferSize = 20;

            // 計測結果保存バッファ
            public ushort Average;
            /// <summary>
            /// This is the block's own array of samples, not the frame's byte Buffer used by the
            /// outer class; inside AdC the name refers to this field.
            /// </summary>
            public ushort[] Buffer = new ushort[BufferSize];
            // 計測結果検索/取得用定数
            public int BufferIndexStart;
            // データ表示形式
            public string Format;

            public AdC(FrameE index, string iFormat)
            {
                // Offset of the first sample, skipping the two-byte average; for TemperatureLow it
                // is 47 + 2 = 49. The methods below take their offset from the caller rather than
                // from this field.
                BufferIndexStart = (int)index + sizeof(ushort);
                Format = iFormat;
            }
            /// <summary>
            /// Byte offsets within one block: the average is at 0 and sample n is at 2 + 2n. EOE =
            /// 2 + 20 × 2 = 42 is the block length that FrameE adds between blocks.
            /// </summary>
            public enum IndexF
            {
                _10ms = 0,
                Buffer_0 = _10ms + sizeof(ushort),
                Buffer_1 = Buffer_0 + sizeof(ushort),
                Buffer_2 = Buffer_1 + sizeof(ushort),
                Buffer_3 = Buffer_2 + sizeof(ushort),
                Buffer_4 = Buffer_3 + sizeof(ushort),
                Buffer_5 = Buffer_4 + sizeof(ushort),
                Buffer_6 = Buffer_5 + sizeof(ushort),
                Buffer_7 = Buffer_6 + sizeof(ushort),
                Buffer_8 = Buffer_7 + sizeof(ushort),
                Buffer_9 = Buffer_8 + sizeof(ushort),
                Buffer10 = Buffer_9 + sizeof(ushort),
                Buffer11 = Buffer10 + sizeof(ushort),
                Buffer12 = Buffer11 + sizeof(ushort),
                Buffer13 = Buffer12 + sizeof(ushort),
                Buffer14 = Buffer13 + sizeof(ushort),
                Buffer15 = Buffer14 + sizeof(ushort),
                Buffer16 = Buffer15 + sizeof(ushort),
                Buffer17 = Buffer16 + sizeof(ushort),
                Buffer18 = Buffer17 + sizeof(ushort),
                Buffer19 = Buffer18 + sizeof(ushort),
                EOE = Buffer19 + sizeof(ushort), // = 42
            }
            public void BufferToValue(byte[] buffer, int index)
            {
                // BitConverter reads in the machine's byte order and throws when fewer than two
                // bytes remain at an offset, so index + 42 must not exceed buffer.Length. A throw
                // partway through leaves the earlier values already overwritten.
                Average = BitConverter.ToUInt16(buffer, index);

                index += sizeof(ushort);
                for (int i = 0; i < BufferSize; i++)
                {
                    // Sample i sits at index + 2i after the average. For Current at 299, sample 19
                    // is read from 301 + 38 = 339, ending at byte 340, the last byte of the frame.
                    Buffer[i] = BitConverter.ToUInt16(buffer, index + i * sizeof(ushort));
                }
            }

            public void ValueToBuffer(byte[] buffer, int index)
            {
                Array.Copy(BitConverter.GetBytes(Average), 0, buffer, index, sizeof(ushort));

                index += sizeof(ushort);
                for (int i = 0; i < BufferSize; i++)
                {
                    Array.Copy(BitConverter.GetBytes(Buffer[i]), 0, buffer, index + i * sizeof(ushort), sizeof(ushort));
                }
            }
        }

        public ReadingAdC()
        {
            // メモリ確保
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        // 通常取り込み
        public void BufferToValue()
        {
            // c walks the four header fields, each step adding the size of the field just read.
            // Index is a byte at 2 and TemperatureNumber is a ushort at 3 to 4, so the first block
            // starts at 5.
            int c = 0;
            // バイトバッファを型に分割
            BufferToValue(c, out Command);
            BufferToValue(c += sizeof(byte), out CheckSum);
            BufferToValue(c += sizeof(byte), Index);
            BufferToValue(c += sizeof(byte), TemperatureNumber);
            // The blocks take their offsets from FrameE directly rather than from c, so reordering
            // these calls does not change what is read.
            TemperatureHigh.BufferToValue(Buffer, (int)FrameE.TemperatureHigh);
            TemperatureLow.BufferToValue(Buffer, (int)FrameE.TemperatureLow);
            TemperatureFull.BufferToValue(Buffer, (int)FrameE.TemperatureFull);
            PressureHigh.BufferToValue(Buffer, (int)FrameE.PressureHigh);
            PressureMiddle.BufferToValue(Buffer, (int)FrameE.PressureMiddle);
            PressureLow.BufferToValue(Buffer, (int)FrameE.PressureLow);
            Resistance.BufferToValue(Buffer, (int)FrameE.Resistance);
            Current.BufferToValue(Buffer, (int)FrameE.Current);
        }

        // 通常送信
        public void ValueToBuffer()
        {
            ValueToBuffer(0, Command);

            ValueToBuffer((int)FrameE.Index, Index);
            ValueToBuffer((int)FrameE.TemperatureSensor, TemperatureNumber);
            TemperatureHigh.ValueToBuffer(Buffer, (int)FrameE.TemperatureHigh);
            TemperatureLow.ValueToBuffer(Buffer, (int)FrameE.TemperatureLow);
            TemperatureFull.ValueToBuffer(Buffer, (int)FrameE.TemperatureFull);
            PressureHigh.ValueToBuffer(Buffer, (int)FrameE.PressureHigh);
            PressureMiddle.ValueToBuffer(Buffer, (int)FrameE.PressureMiddle);
            PressureLow.ValueToBuffer(Buffer, (int)FrameE.PressureLow);
            Resistance.ValueToBuffer(Buffer, (int)FrameE.Resistance);
            Current.ValueToBuffer(Buffer, (int)FrameE.Current);

            // The checksum is computed only after every other field has been written into Buffer,
            // and it is the last value stored.
            CheckSum = CalculateCheckSum();
            ValueToBuffer(1, CheckSum);
        }

        /// <summary>
        /// Absolute byte offsets in the frame. TemperatureHigh starts at 5 because
        /// TemperatureNumber fills bytes 3 and 4. Each later block adds IndexF.EOE (42), and EOE =
        /// 5 + 8 × 42 = 341 is the frame length.
        /// </summary>
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            Index = 2,
            TemperatureSensor = 3,
            TemperatureHigh = 5,
            TemperatureLow = TemperatureHigh + (int)AdC.IndexF.EOE, // = 47
            TemperatureFull = TemperatureLow + (int)AdC.IndexF.EOE, // = 89
            PressureHigh = TemperatureFull + (int)AdC.IndexF.EOE, // = 131
            PressureMiddle = PressureHigh + (int)AdC.IndexF.EOE, // = 173
            PressureLow = PressureMiddle + (int)AdC.IndexF.EOE, // = 215
            Resistance = PressureLow + (int)AdC.IndexF.EOE, // = 257
            Current = Resistance + (int)AdC.IndexF.EOE, // = 299
            EOE = Current + (int)AdC.IndexF.EOE, // = 341
        }
    }
}
