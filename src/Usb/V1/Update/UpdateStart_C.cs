/*
 * Builds the 10-byte frame that starts a firmware update. It carries the program size set through
 * ProgramSize and a checksum computed after the other bytes are written.
 */
using static DorvoLin.Usb.IUpdatedUsbXXX;

namespace DorvoLin.Usb.V1.Update
{
/// <summary>
/// ファームアップ時スタートで使用するクラス
/// </summary>
internal class UpdateStart_C : FrameC, IUpdateStart_C
{
    #region Enum
    /// <summary>
    /// パケットの種類を示す列挙型
    /// </summary>
    private enum FrameE
    {
        Command = 0,
        CheckSum,
        ProgramSizeStart,
        EOE = 10,
    }
    #endregion

    #region Property
    public uint ProgramSize {
        set { _programSize.Value = value; }
    }

    /// <summary>
    /// プログラムサイズ
    /// </summary>
    internal readonly UsbXXXGenericC.SettingUintC _programSize = new(0, 0, 0xFFFFFF, 1, "プログラムサイズ", "X6");
    #endregion

    #region Method
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal UpdateStart_C() {
        Length = 10;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// クラスのプロパティの値をデータバッファへ変換するメソッド
    /// </summary>
    internal void ValueToBuffer() {
        ValueToBuffer((int)FrameE.Command, Command);
        // The size is written as a four-byte uint at bytes 2 to 5. Bytes 6 to 9 are left unchanged
        // here but are still counted in the checksum.
        ValueToBuffer((int)FrameE.ProgramSizeStart, _programSize);
        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum, CheckSum);
    }
    #endregion
}
}
