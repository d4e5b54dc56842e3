/*
 * Decrypts an embedded table of 32-bit words with XTEA decipher rounds and turns the plaintext
 * into a fixed-length byte array. GetByteList copies ConstE and runs Convert in place on each
 * consecutive word pair, using ConstC as the key. It then writes the words out little-endian until
 * ConstD bytes are filled.
 */
using System.Collections.Generic;

namespace DorvoLin.Forms.UpdateForm.V200
{
    /// <summary>
    /// V200 固件解密算法。
    /// </summary>
    internal static partial class Hex200C
    {
        private const int UIntByteSize = 4;

        private const uint ConstA = 0x9E3779B9;

        private const ushort ConstB = 0x0020;

        private const int ConstD = 0x0003EC00;

        private static readonly IReadOnlyList<uint> ConstC;

        private static readonly IReadOnlyList<uint> ConstE;

        private static void Convert(IList<uint> values, int valuesOffsetIndex)
        {
            uint first = values[valuesOffsetIndex];
            uint second = values[valuesOffsetIndex + 1];
            // The starting sum is the delta times the round count, which wraps to 0xC6EF3720, so
            // the last subtraction brings it back to zero.
            uint sum = unchecked(ConstA * ConstB);

            for (int round = 0; round < ConstB; round++)
            {
                // ConstC needs at least four entries, since both key indices are masked to 0..3.
                second -= (((first << 4) ^ (first >> 5)) + first) ^ (sum + ConstC[(int)((sum >> 11) & 3)]);
                sum -= ConstA;
                first -= (((second << 4) ^ (second >> 5)) + second) ^ (sum + ConstC[(int)(sum & 3)]);
            }

            values[valuesOffsetIndex] = first;
            values[valuesOffsetIndex + 1] = second;
        }

        internal static IReadOnlyList<byte> GetByteList()
        {
            var words = new List<uint>(ConstE);
            // The loop steps by pairs, so ConstE must hold an even number of words.
            for (int index = 0; index < words.Count; index += 2)
            {
                Convert(words, index);
            }

            var bytes = new byte[ConstD];
            int remainder = ConstD % UIntByteSize;
            int wholeWords = ConstD / UIntByteSize;

            // Each word is written least significant byte first. Only the first ConstD/4 words are
            // written here, and any words beyond what ConstD needs are ignored.
            for (int index = 0; index < wholeWords; index++)
            {
                uint word = words[index];
                bytes[UIntByteSize * index] = (byte)(word & 0xFF);
                bytes[UIntByteSize * index + 1] = (byte)((word >> 8) & 0xFF);
                bytes[UIntByteSize * index + 2] = (byte)((word >> 16) & 0xFF);
                bytes[UIntByteSize * index + 3] = (byte)((word >> 24) & 0xFF);
            }

            // When ConstD is not a multiple of four, only the low-order bytes of the next word are
            // used.
            if (remainder != 0)
            {
                uint lastWord = words[wholeWords];
                for (int offset = 0; offset < remainder; offset++)
                {
                    bytes[UIntByteSize * wholeWords + offset] = (byte)((lastWord >> (8 * offset)) & 0xFF);
                }
            }

            return bytes;
        }
    }
}
