/*
 * Builds the 10-byte activation frame for a firmware update: the command at byte 0, the checksum
 * at byte 1, the request-type byte at 2 and a two-byte CRC value at 3 and 4. Callers set
 * UpdateFwRequestType and CrcValue; ValueToBuffer then encodes them and computes the checksum
 * last.
 */
using static DorvoLin.Usb.IUpdatedUsbXXX;

namespace DorvoLin.Usb.V1.Update
{
/// <summary>
/// ファームアップ時アクティベートで使用するクラス
/// </summary>
public class UpdateActivated_C : FrameC, IUpdateActivated_C
{
    /// <summary>
    /// Stays Illigal until a caller sets the request type, and that value is what gets encoded
    /// otherwise.
    /// </summary>
    private UpdateFwRequestTypes _updateFwRequestType = UpdateFwRequestTypes.Illigal;

    #region Property
    public UpdateFwRequestTypes UpdateFwRequestType
    {
        set => _updateFwRequestType = value;
        get => _updateFwRequestType;
    }

    /// <summary>
    /// CRC値
    /// </summary>
    internal readonly UsbXXXGenericC.SettingUshortC _crcValue = new(0, 0, 0xFFFF, 1, "CRC 値", "X4");

    public ushort CrcValue {
        set => _crcValue.Value = value;
    }
    #endregion

    #region Enum
    /// <summary>
    /// パケットの種類を示す列挙型
    /// </summary>
    private enum FrameE
    {
        Command = 0,
        CheckSum,
        RequestType,
        CrcValue = 3,
        /// <summary>
        /// The CRC ends at byte 4, so bytes 5 to 9 are not written here, yet they still enter the
        /// checksum.
        /// </summary>
        EOE = 10,
    }
    #endregion

    #region Method
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal UpdateActivated_C() {
        Length = 10;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// クラスのプロパティの値をデータバッファへ変換するメソッド
    /// </summary>
    internal void ValueToBuffer() {
        ValueToBuffer((int)FrameE.Command, Command);
        ValueToBuffer((int)FrameE.RequestType, (byte)_updateFwRequestType);
        ValueToBuffer((int)FrameE.CrcValue, _crcValue);
        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum, CheckSum);
    }
    #endregion
}
}
