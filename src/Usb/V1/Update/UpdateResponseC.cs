/*
 * Decodes a 10-byte firmware-update response. BufferToValue copies the command and checksum bytes
 * and converts byte 2 into a NackErrorTypes value.
 */
using System;

namespace DorvoLin.Usb.V1.Update
{
/// <summary>
/// アップデート時のレスポンスを取り扱うクラス
/// </summary>
internal class UpdateResponseC : FrameC
{
    #region Enum
    /// <summary>
    /// 受信時エラーコードの種類の列挙型
    /// </summary>
    internal enum NackErrorTypes : byte
    {
        UnknownCommand = 0,
        CheckSumError = 1,
        ParameterError = 2,
        UnknownError = 3
    }

    /// <summary>
    /// パケットの種類を示す列挙型
    /// </summary>
    private enum FrameE
    {
        Command = 0,
        CheckSum,
        NackType,
        EOE = 10,
    }
    #endregion

    internal NackErrorTypes NackErrorType;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal UpdateResponseC() {
        Length = 10;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// データバッファの値をクラスのプロパティへ変換するメソッド
    /// </summary>
    internal void BufferToValue() {
        BufferToValue((int)FrameE.Command, out Command);
        BufferToValue((int)FrameE.CheckSum, out CheckSum);
        BufferToValue((int)FrameE.NackType, out byte errorType);
        // The cast does not check the range, so a byte above 3 yields an unnamed enum value rather
        // than an error.
        NackErrorType = (NackErrorTypes)errorType;
    }
}
}
