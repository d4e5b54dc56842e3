/*
 * Checks the frame classes without a device: requests are built into byte arrays, responses are
 * parsed back from them, and the V1 and V2 setting layouts are compared by length and field
 * offset. The checksum in byte 1 of a frame is 0xAA plus every other byte, keeping the low 8 bits.
 */
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V2;
using Xunit;
using V1 = DorvoLin.Usb.V1.Setting;

namespace DorvoLin.Tests;

/// <summary>
/// The frame classes as UsbV1 and Usb200C use them: request encoding, response decoding, checksum, V1/V2 layouts.
/// </summary>
public class FrameTests
{
    [Fact]
    public void ReadRequestIsCommandAndChecksum()
    {
        var read = new UsbV1.SettingReadBasicC();
        var buffer = new byte[2];
        read.GetRequestBuffer(buffer);
        // A read request is two bytes, the command and its checksum: 0xAA + 0x13 = 0xBD, and for
        // the monitor 0xAA + 0x50 = 0xFA.
        Assert.Equal(new byte[] { 0x13, 0xBD }, buffer);

        var monitor = new UsbV1.ReadingReadMonitorC();
        monitor.GetRequestBuffer(buffer);
        Assert.Equal(new byte[] { 0x50, 0xFA }, buffer);
    }

    [Fact]
    public void ChecksumSkipsItsOwnByteAndWraps()
    {
        var frame = new FrameC { Length = 5, Buffer = new byte[] { 0x33, 0x77, 0x80, 0x40, 0x01 } };
        // Byte 1 is skipped: 0xAA + 0x33 + 0x80 + 0x40 + 0x01 = 0x19E, of which only 0x9E is kept.
        Assert.Equal((byte)((0xAA + 0x33 + 0x80 + 0x40 + 0x01) & 0xFF), frame.CalculateCheckSum());
    }

    [Fact]
    public void WriteRequestEncodesValuesLittleEndianAndResponseDecodesThem()
    {
        var write = new UsbV1.SettingWriteBasicC();
        write.Request.ModeControl.Value = 2;
        write.Request.TemperatureRoom.Value = -25.5f;
        write.Request.StandbyPosition.Value = 300;
        var buffer = new byte[write.Request.Length];
        write.GetRequestBuffer(buffer);

        // The Basic write frame is 38 bytes with command 0x23 first. FrameE gives each field's
        // byte offset, and 300 goes out as 0x2C 0x01, low byte first.
        Assert.Equal(38, buffer.Length);
        Assert.Equal(0x23, buffer[0]);
        Assert.Equal(new byte[] { 2, 0 }, buffer.Skip((int)V1.SettingBasicC.FrameE.ModeControl).Take(2));
        Assert.Equal(BitConverter.GetBytes(-25.5f), buffer.Skip((int)V1.SettingBasicC.FrameE.TemperatureRoom).Take(4));
        Assert.Equal(new byte[] { 0x2C, 0x01 }, buffer.Skip((int)V1.SettingBasicC.FrameE.StandbyPosition).Take(2));

        // the device answers the read with the same layout, ACK in byte 0
        buffer[0] = 0x33;
        var read = new UsbV1.SettingReadBasicC();
        read.SetResponseBuffer(buffer);
        Assert.Equal((ushort)2, read.Response.ModeControl.Value);
        Assert.Equal(-25.5f, read.Response.TemperatureRoom.Value);
        Assert.Equal((short)300, read.Response.StandbyPosition.Value);
    }

    [Fact]
    public void V2LayoutsDifferFromV1()
    {
        // Both Basic and Spare change length between V1 and V2: Basic grows from 38 to 40 bytes
        // and Spare shrinks from 47 to 43.
        Assert.Equal(38, new V1.SettingBasicC().Length);
        Assert.Equal(40, new Usb200C.SettingBasicC().Length);
        Assert.Equal(47, new V1.SettingSpareC().Length);
        Assert.Equal(43, new Usb200C.SettingSpareC().Length);

        // V2 Basic carries EevType at byte 38; it round-trips through the V2 frame methods
        var basic = new Usb200C.SettingBasicC();
        basic.EevType.Value = 3;
        basic.ValueToBuffer();
        // The two-byte EevType starts at offset 38, just past the V1 length, which fills the V2
        // Basic frame to its 40 bytes.
        Assert.Equal(3, basic.Buffer[38]);
        var copy = new Usb200C.SettingBasicC();
        Array.Copy(basic.Buffer, copy.Buffer, basic.Length);
        copy.BufferToValue();
        Assert.Equal((ushort)3, copy.EevType.Value);
    }
}
