namespace DorvoLin.Forms.UpdateForm.V200
{
    /// <summary>
    /// プレースホルダー: V200 ファームウェアの鍵 (ConstC) と暗号化イメージ (ConstE) は最初のコミットに含まれていません。
    /// ここでは GetByteList が期待する大きさ (ConstD バイト) のゼロ埋めデータを置いています。本物のファームウェアではありません。
    /// </summary>
    internal static partial class Hex200C
    {
        static Hex200C()
        {
            ConstC = new uint[4];
            ConstE = new uint[(ConstD + UIntByteSize - 1) / UIntByteSize];
        }
    }
}
