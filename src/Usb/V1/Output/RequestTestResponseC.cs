/*
 * Handles a 3-byte frame of Command, CheckSum and one ErrorCode byte at offset 2, converting in
 * both directions. ValueToBuffer fills ErrorCode first and writes CheckSum last.
 */
using System;

namespace DorvoLin.Usb.V1.Output
{
    public class RequestTestResponseC : FrameC
    {
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            ErrorCode = 2,
            EOE = 3
        }

        public UsbXXXGenericC.ReadingByteC ErrorCode = new UsbXXXGenericC.ReadingByteC(0, "エラーコード", "D0");


        /// <summary>
        /// With EOE at 3, Buffer is a zero-filled 3-byte array, the smallest of these four frame
        /// layouts.
        /// </summary>
        public RequestTestResponseC()
            : base()
        {
            // 総バイトサイズ
            Length = (int)FrameE.EOE;

            // バイト配列確保
            Buffer = new byte[Length];
        }

        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.ErrorCode, ErrorCode);
        }

        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);
            // (Checksumは後で計算して)
            ValueToBuffer((int)FrameE.ErrorCode, ErrorCode);

            // バッファ内データの排他的論理和を計算する
            CheckSum = CalculateCheckSum();

            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }

    }
}
