/*
 * Stream helpers that return byte arrays: one reads an exact byte count, the other buffers all
 * remaining data in memory.
 */
namespace DorvoLin.Forms.SettingForm.V1
{
    public static class StreamEx
    {
        public static byte[] ReadExactly(this Stream s, int count)
        {
            var buf = new byte[count];
            int readSize = 0;

            while (readSize < count)
            {
                int size = s.Read(buf, readSize, count - readSize);
                // Read returning zero means the stream has ended, so a short stream throws instead
                // of looping forever.
                if (size == 0)
                    throw new EndOfStreamException();

                readSize += size;
            }

            return buf;
        }

        public static byte[] ReadToEndBytes(this Stream s)
        {
            using var ms = new MemoryStream();
            s.CopyTo(ms);
            return ms.ToArray();
        }
    }

}
