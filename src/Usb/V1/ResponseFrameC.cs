/*
 * Holds a three-byte response frame and, once Buffer is filled, splits it into the command,
 * checksum and error-code fields at bytes 0, 1 and 2.
 */
using System;
namespace DorvoLin.Usb.V1;

public class ResponseFrameC : FrameC
{
    public enum FrameE
    {
        Command = 0,
        CheckSum,
        ErrorCode,
        EOE,
    }
    public ResponseFrameC() {
        Length = 3;
        Buffer = new byte[Length];
    }

    public void BufferToValue() {
        BufferToValue((int)FrameE.Command,    out Command);
        BufferToValue((int)FrameE.CheckSum,   out CheckSum);
        BufferToValue((int)FrameE.ErrorCode,  out ErrorCode);
    }
}
