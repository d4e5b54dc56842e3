using DorvoLin.Usb;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// UsbV1 and Usb200C over a real SerialPort against the device stand-in, driven by RequestCommand / Timer as StartForm drives them.
/// </summary>
[Collection("device")]
public class UsbModuleTests
{
    private static readonly byte[] Commands =
        [0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1A, 0x1B, 0x1C, 0x1D, 0x1E, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x60, 0x61];

    /// <summary>One request and its response, on the UI thread where StartForm's timer also runs.</summary>
    private static void Exchange(App app, dynamic module, byte command)
    {
        app.Ui(() => { module.RequestCommand(command); });
        app.WaitFor(() => { module.Timer(); return module.IsResponseCompleted() || module.IsResponseTimeout(); }, what: $"0x{command:X2}");
        Assert.False(app.Ui(() => (bool)module.IsResponseTimeout()), $"0x{command:X2} timed out");
        Assert.Equal(0x33, app.Ui(() => (byte)module.Response.Buffer[0]));
    }

    [Theory]
    [InlineData(100)]
    [InlineData(200)]
    public void EveryCommandGroupCompletesAndAWriteReadsBack(int version)
    {
        using var device = new Device($"{version} --startup 0");
        using var app = new App();
        dynamic module = version == 200 ? app.Form.Usb200! : app.Form.Usb100!;
        app.Ui(() => { app.Form.UsbPort.PortName = Device.Port; app.Form.UsbPort.Open(); });

        foreach (byte command in Commands) Exchange(app, module, command);
        Assert.Equal(version, app.Ui(() => (int)module.SettingReadProperty.Response.Version.Value));
        Assert.Equal(version, app.Ui(() => (int)module.ReadingReadMonitor.Response.Version.Value));
        Assert.Equal(160, app.Ui(() => (int)module.ReadingReadPosition.Response.Max.Value[0]));

        app.Ui(() => { module.SettingWritePid.Request.Proportional.Value = (byte)45; module.SettingWriteBasic.Request.StandbyPosition.Value = (short)321; });
        Exchange(app, module, 0x28);
        Exchange(app, module, 0x23);
        Exchange(app, module, 0x18);
        Exchange(app, module, 0x13);
        Assert.Equal(45, app.Ui(() => (int)module.SettingReadPid.Response.Proportional.Value));
        Assert.Equal(321, app.Ui(() => (int)module.SettingReadBasic.Response.StandbyPosition.Value));
        if (version != 100) return;

        // the checksum calculated from the received bytes meets the received one until a payload byte is corrupted
        Assert.Equal(app.Ui(() => (byte?)module.ResponseCheckSumValue), app.Ui(() => (byte?)module.ResponseCalculatedCheckSumValue));
        app.Ui(() => { byte[] buffer = module.Response.Buffer; buffer[2] ^= 0x01; });
        Assert.NotEqual(app.Ui(() => (byte?)module.ResponseCheckSumValue), app.Ui(() => (byte?)module.ResponseCalculatedCheckSumValue));
    }

    [Theory]
    [InlineData(100)]
    [InlineData(200)]
    public void AReplyLookedAtOnlyAfterTheTimeoutIsStillRead(int version)
    {
        using var device = new Device($"{version} --startup 0");
        using var app = new App();
        dynamic module = version == 200 ? app.Form.Usb200! : app.Form.Usb100!;
        app.Ui(() => { app.Form.UsbPort.PortName = Device.Port; app.Form.UsbPort.Open(); });

        // the UI thread is busy (e.g. with a long serial log) past the 1 s timeout while the reply arrives
        app.Ui(() => { module.RequestCommand((byte)0x10); Thread.Sleep(1500); module.Timer(); });
        Assert.True(app.Ui(() => (bool)module.IsResponseCompleted()));
        Assert.False(app.Ui(() => (bool)module.IsResponseTimeout()));
        Assert.Equal(version, app.Ui(() => (int)module.SettingReadProperty.Response.Version.Value));
    }
}
