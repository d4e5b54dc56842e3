/*
 * Splits a firmware image into 10-byte send frames, each carrying up to eight image bytes at bytes
 * 2 to 9. ResetByteList must be called first to load the image and rewind the position. Each later
 * ValueToBuffer call fills the next chunk, advances _position and reports whether bytes remain.
 * IsCancel is only stored here and is not consulted by the frame logic.
 */
using System.Collections.Generic;
using static DorvoLin.Usb.IUpdatedUsbXXX;

namespace DorvoLin.Usb.V1.Update
{
/// <summary>
/// ファームアップ時更新中で使用するクラス
/// </summary>
internal class UpdateSend_C : FrameC, IUpdateSend_C
{
    /// <summary>
    /// データサイズ
    /// </summary>
    private const int DataSize = 8;

    /// <summary>
    /// 現在のポジション
    /// </summary>
    private int _position;

    /// <summary>
    /// 送信可能データサイズ
    /// </summary>
    private int _sendableDataSize;

    /// <summary>
    /// 更新FWのバイトリスト
    /// </summary>
    private byte[] _updateFwBytes;

    /// <summary>
    /// キャンセルしたか
    /// </summary>
    private bool _isCancel;

    /// <summary>
    /// 送信したバイト長
    /// </summary>
    internal int SentBytesLength {
        get { return _position; }
    }


    /// <summary>
    /// 送信可能データサイズ
    /// </summary>
    internal int SendableDataSize {
        get { return _sendableDataSize; }
    }

    /// <summary>
    /// キャンセルしたか
    /// </summary>
    public bool IsCancel {
        set { _isCancel = value; }
        get { return _isCancel; }
    }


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

    #region Method
    /// <summary>
    /// コンストラクタ
    /// </summary>
    internal UpdateSend_C() {
        Length = 10;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// クラスのプロパティの値をデータバッファへ変換するメソッド
    /// </summary>
    /// <returns>プログラムバッファの終了なのかを判断するフラグ。バッファ終了ならtrue</returns>
    internal bool ValueToBuffer() {
        ValueToBuffer((int)FrameE.Command, Command);
        if (_position + DataSize <= _updateFwBytes.Length)
        {
            ValueToBuffer((int)FrameE.ProgramSizeStart, _updateFwBytes, _position, DataSize);
            _position += DataSize;
        }
        else
        {
            // Final partial chunk. For example, a 20-byte image after two full frames is at
            // position 16, so 4 bytes go to bytes 2 to 5 and bytes 6 to 9 are padded with 0xFF. An
            // empty image pads all eight bytes.
            var length = _updateFwBytes.Length - _position;

            ValueToBuffer((int)FrameE.ProgramSizeStart, _updateFwBytes, _position, length);
            _position += length;
            for (var i = (int)FrameE.ProgramSizeStart + length; i < (int)FrameE.EOE; i++)
            {
                ValueToBuffer(i, 0xFF);
            }
        }

        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        // True while image bytes remain. For a 16-byte image, the second call reaches position 16
        // and returns false; further calls send an all-0xFF chunk and keep returning false.
        return _position < _updateFwBytes.Length;
    }

    /// <summary>
    /// 送信リストをリセットするメソッド
    /// </summary>
    /// <param name="byteList">バイトリスト</param>
    public void ResetByteList(List<byte> byteList) {
        _position = 0;
        _updateFwBytes = byteList.ToArray();

        // Rounds the image length up to a multiple of 8, matching the padded amount actually sent;
        // for example, 20 bytes gives 16 plus 8 = 24.
        _sendableDataSize = byteList.Count / DataSize * DataSize;
        if (byteList.Count % DataSize != 0)
        {
            _sendableDataSize += DataSize;
        }
    }
    #endregion
}
}
