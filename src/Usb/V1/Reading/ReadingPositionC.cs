/*
 * Maps a 70-byte frame holding a command byte, a checksum byte and two runs of seventeen 16-bit
 * signed values, Max at offsets 2 to 35 and Min at 36 to 69. BufferToValue decodes both runs into
 * the Value arrays of Max and Min. ValueToBuffer writes them back at the same offsets, then
 * computes the checksum and stores it at offset 1.
 */
using System;

namespace DorvoLin.Usb.V1.Reading
{
    public class ReadingPositionC : FrameC
    {

        /// <summary>
        /// Seventeen values per run, matching the MaxM70 to MaxP10 entries in FrameE, so Min begins
        /// at 2 + 17 × 2 = 36.
        /// </summary>
        public const int PositionSize = 17;

        public UsbXXXGenericC.ReadingShortArrayC Max = new UsbXXXGenericC.ReadingShortArrayC(0, "", PositionSize, "D0");
        public UsbXXXGenericC.ReadingShortArrayC Min = new UsbXXXGenericC.ReadingShortArrayC(0, "", PositionSize, "D0");

        public ReadingPositionC()
        {
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        // 通常取り込み
        public void BufferToValue()
        {
            // バイトバッファを型に分割
            BufferToValue(0, out Command);
            BufferToValue(1, out CheckSum);

            // 最大値
            BufferToShortArray(FrameE.MaxM70, PositionSize, Max);
            // Min starts at 36 because the Max run fills bytes 2 to 35.
            BufferToShortArray(FrameE.MinM70, PositionSize, Min);
        }

        // ref配列にデータをコピー
        private void BufferToShortArray(FrameE index, int size, UsbXXXGenericC.ReadingShortArrayC value)
        {
            // Value i is read from index + 2i in the machine's byte order, and value.Value must
            // hold at least size items. For Min, i = 16 reads bytes 68 to 69, the last two bytes
            // of the frame.
            for (int i = 0; i < size; i++)
            {
                value.Value[i] = BitConverter.ToInt16(Buffer, (int)index + i * 2);
            }
        }

        // 通常送信
        public void ValueToBuffer()
        {
            ValueToBuffer(0, Command);

            // 最大値
            ValueToBuffer((int)FrameE.MaxM70, Max);
            // Max and Min go through the inherited array overload at the same start offsets the
            // decoder reads from.
            ValueToBuffer((int)FrameE.MinM70, Min);

            // The checksum is computed only after both runs are written, and it is stored last.
            CheckSum = CalculateCheckSum();
            ValueToBuffer(1, CheckSum);
        }

        // 配列データをバッファにコピー
        private void ShortArrayToBuffer(FrameE index, int size, short[] value)
        {
            // Writes size shorts two bytes apart starting at index, the reverse of
            // BufferToShortArray; value must hold at least size items.
            for (int i = 0; i < size; i++)
            {
                Array.Copy(BitConverter.GetBytes(value[i]), 0, Buffer, (int)index + i * 2, 2);
            }
        }


        /// <summary>
        /// Offsets step by sizeof(short), and EOE = 2 + 34 × 2 = 70 is the frame length that the
        /// constructor allocates.
        /// </summary>
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            MaxM70 = 2,
            MaxM65 = MaxM70 + sizeof(short), // = 4
            MaxM60 = MaxM65 + sizeof(short), // = 6
            MaxM55 = MaxM60 + sizeof(short), // = 8
            MaxM50 = MaxM55 + sizeof(short), // = 10
            MaxM45 = MaxM50 + sizeof(short), // = 12
            MaxM40 = MaxM45 + sizeof(short), // = 14
            MaxM35 = MaxM40 + sizeof(short), // = 16
            MaxM30 = MaxM35 + sizeof(short), // = 18
            MaxM25 = MaxM30 + sizeof(short), // = 20
            MaxM20 = MaxM25 + sizeof(short), // = 22
            MaxM15 = MaxM20 + sizeof(short), // = 24
            MaxM10 = MaxM15 + sizeof(short), // = 26
            MaxM_5 = MaxM10 + sizeof(short), // = 28
            Max__0 = MaxM_5 + sizeof(short), // = 30
            MaxP_5 = Max__0 + sizeof(short), // = 32
            MaxP10 = MaxP_5 + sizeof(short), // = 34
            MinM70 = MaxP10 + sizeof(short), // = 36
            MinM65 = MinM70 + sizeof(short), // = 38
            MinM60 = MinM65 + sizeof(short), // = 40
            MinM55 = MinM60 + sizeof(short), // = 42
            MinM50 = MinM55 + sizeof(short), // = 44
            MinM45 = MinM50 + sizeof(short), // = 46
            MinM40 = MinM45 + sizeof(short), // = 48
            MinM35 = MinM40 + sizeof(short), // = 50
            MinM30 = MinM35 + sizeof(short), // = 52
            MinM25 = MinM30 + sizeof(short), // = 54
            MinM20 = MinM25 + sizeof(short), // = 56
            MinM15 = MinM20 + sizeof(short), // = 58
            MinM10 = MinM15 + sizeof(short), // = 60
            MinM_5 = MinM10 + sizeof(short), // = 62
            Min__0 = MinM_5 + sizeof(short), // = 64
            MinP_5 = Min__0 + sizeof(short), // = 66
            MinP10 = MinP_5 + sizeof(short), // = 68
            EOE = MinP10 + sizeof(short), // = 70
        }
    }
}
