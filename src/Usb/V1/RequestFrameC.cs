/*
 * Builds a two-byte request frame: the command byte, then a checksum computed from it alone (0xAA
 * plus the command) and stored in byte 1.
 */
namespace DorvoLin.Usb.V1;

public class RequestFrameC : FrameC
{
    public enum FrameE
    {
        Command = 0,
        CheckSum,
        EOE,
    }

    public RequestFrameC() {
        Length = 2;
        Buffer = new byte[Length];
    }

    public void ValueToBuffer() {
        ValueToBuffer((int)FrameE.Command, Command);
        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum, CheckSum);
    }
}
