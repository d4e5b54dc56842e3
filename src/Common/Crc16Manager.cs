namespace DorvoLin.Common;

/// <summary>
/// CRC-16 の計算を行うクラスです。
/// CCITT 多項式 (x^16 + x^12 + x^5 + 1) を右送り（反転, 0x8408）で計算します。
/// </summary>
public static class Crc16Manager
{
    /// <summary>
    /// CCITT 右送り用のテーブル
    /// </summary>
    public static readonly ushort[] Crc16CcittRightTable = CreateRightTable(0x8408);

    private static ushort[] CreateRightTable(ushort polynomial)
    {
        var table = new ushort[256];
        for (int i = 0; i < 256; i++)
        {
            ushort crc = (ushort)i;
            for (int bit = 0; bit < 8; bit++)
            {
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ polynomial) : (ushort)(crc >> 1);
            }
            table[i] = crc;
        }
        return table;
    }

    /// <summary>
    /// バイト列の offset から count バイトを右送りで CRC に加えます。
    /// </summary>
    public static void CalcByteEnumCrc16Right(ushort[] table, IEnumerable<byte> bytes, int offset, int count, ref ushort crc)
    {
        foreach (byte b in bytes.Skip(offset).Take(count))
        {
            crc = (ushort)((crc >> 8) ^ table[(crc ^ b) & 0xFF]);
        }
    }
}
