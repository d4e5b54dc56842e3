/*
 * Pairs an update-start request frame with its response frame. GetRequestBuffer encodes the
 * request and copies its 10 bytes to the front of a caller's buffer. SetResponseBuffer copies the
 * first 10 bytes of a received buffer into the response and decodes them.
 */
using System;
using static DorvoLin.Usb.IUpdatedUsbXXX;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V1.Update;

namespace DorvoLin.Usb.V1
{
internal class UpdateStartC : IUpdateStartC
{
    #region Property
    /// <summary>
    /// コマンド
    /// </summary>
    internal readonly V1_CommandE Command;

    internal readonly UpdateStart_C Request;
    internal readonly UpdateResponseC Response;

    /// <summary>
    /// インターフェースで使用するインスタンス
    /// </summary>
    public IUpdateStart_C RequestInterface {
        get {
            return Request;
        }
    }
    #endregion

    #region Method
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal UpdateStartC() {
        Command = V1_CommandE.UpdateStart;
        Request = new UpdateStart_C();
        Response = new UpdateResponseC();

        this.Request.Command = (byte)this.Command;
    }

    /// <summary>
    /// バッファを取得するメソッド
    /// </summary>
    /// <param name="oBuffer">バッファ</param>
    internal void GetRequestBuffer(byte[] oBuffer) {
        Request.Command = (byte)Command;
        Request.ValueToBuffer();
        // oBuffer must hold at least Request.Length bytes, or Array.Copy throws after the request
        // has already been encoded.
        Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
    }

    /// <summary>
    /// データバッファを設定するメソッド
    /// </summary>
    /// <param name="iBuffer">データバッファ</param>
    internal void SetResponseBuffer(byte[] iBuffer) {
        // iBuffer must hold at least 10 bytes; fewer makes Array.Copy throw before anything is
        // decoded.
        Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
        Response.BufferToValue();
    }
    #endregion
}
}
