/*
 * Drives the start screen through StartForm's own handlers: connecting and waiting for ready,
 * refusing a stop while a sub form is open, timeouts, an unknown version, the serial log, the Ctrl
 * key sequence for admin mode, the logo click and the log file. Any step that opens a modal
 * message box is posted with BeginInvoke and then answered with WaitForMessageBox. The file also
 * declares the "device" collection with parallelization off, so test classes sharing Device.Port
 * run one at a time.
 */
using System.Diagnostics;
using DorvoLin.Forms.SerialLogForm;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// Start screen jobs (JOBS 1-5) through StartForm's own handlers, against the device stand-in.
/// </summary>
[Collection("device")]
public class StartFormTests
{
    [Theory]
    [InlineData("100")]
    [InlineData("200")]
    public void ConnectsWaitsForReadyAndDisconnects(string version)
    {
        using var device = new Device(version + " --startup 2");
        using var app = new App();
        app.Connect();
        Assert.Equal("● 通信中", app.Ui(() => App.Get<ToolStripStatusLabel>(app.Form, "StsLblConnectionStatus").Text));
        // The firmware version field holds the number the device reports, 100 or 200.
        Assert.Equal(int.Parse(version), app.Ui(() => App.Get<int>(app.Form, "_currentFirmwareVersion")));

        // stopping is refused while a sub form is open
        app.Click(app.Form, "BtnOpenMonitorForm");
        // Posted, because the refusal shows a modal box; the port must stay open after it.
        app.Form.BeginInvoke(() => App.Get<Button>(app.Form, "BtnStartCommunication").PerformClick());
        Assert.Contains("閉じてから", app.WaitForMessageBox());
        Assert.True(app.Ui(() => app.Form.UsbPort.IsOpen));

        // Once the monitor form is closed, the same button stops communication, turns back to its
        // start text and disables the monitor button.
        app.Ui(() => Application.OpenForms.Cast<Form>().First(f => f.Name == "MonitorFormV1").Close());
        app.Click(app.Form, "BtnStartCommunication");
        Assert.False(app.Ui(() => app.Form.UsbPort.IsOpen));
        Assert.Equal("通信開始", app.Ui(() => App.Get<Button>(app.Form, "BtnStartCommunication").Text));
        Assert.False(app.Ui(() => App.Get<Button>(app.Form, "BtnOpenMonitorForm").Enabled));
    }

    [Fact]
    public void SilentPortGivesTimeoutAndLeavesScreenUsable()
    {
        // socat links two pseudo terminals and nothing answers on DevSide, so the port opens but
        // never gets a reply; the loop waits until the link exists.
        var socat = Process.Start("socat", $"pty,raw,echo=0,link={Device.DevSide} pty,raw,echo=0,link={Device.Port}")!;
        try
        {
            while (!File.Exists(Device.Port)) Thread.Sleep(50);
            using var app = new App();
            app.Ui(() => App.Get<ComboBox>(app.Form, "CmbComPort").Text = Device.Port);
            app.Form.BeginInvoke(() => App.Get<Button>(app.Form, "BtnStartCommunication").PerformClick());
            Assert.Contains("タイムアウト", app.WaitForMessageBox());
            app.WaitFor(() => App.Get<Button>(app.Form, "BtnStartCommunication").Enabled && !app.Form.UsbPort.IsOpen);
            Assert.Equal("通信開始", app.Ui(() => App.Get<Button>(app.Form, "BtnStartCommunication").Text));
        }
        finally
        {
            // socat is ended with TERM and awaited, so its links are gone before the next test.
            Process.Start("kill", $"-TERM {socat.Id}")!.WaitForExit();
            socat.WaitForExit();
        }
    }

    [Fact]
    public void DeviceLostDuringReadyWaitClosesThePort()
    {
        // A 60 s startup keeps the program in its ready wait long enough for the device to stop
        // answering mid wait; the box therefore gets a 30 s limit.
        using var device = new Device("100 --startup 60");
        using var app = new App();
        app.Ui(() => App.Get<ComboBox>(app.Form, "CmbComPort").Text = Device.Port);
        app.Form.BeginInvoke(() => App.Get<Button>(app.Form, "BtnStartCommunication").PerformClick());
        app.WaitFor(() => app.Form.UsbPort.IsOpen, what: "the ready wait");
        Device.StopAnswering();
        Assert.Contains("タイムアウト", app.WaitForMessageBox(timeoutMs: 30000));
        app.WaitFor(() => !app.Form.UsbPort.IsOpen && App.Get<Button>(app.Form, "BtnStartCommunication").Enabled);
    }

    [Fact]
    public void UnknownVersionIsRefused()
    {
        // Version 300 is neither 100 nor 200, so the program refuses it and closes the port.
        using var device = new Device("300 --startup 0");
        using var app = new App();
        app.Ui(() => App.Get<ComboBox>(app.Form, "CmbComPort").Text = Device.Port);
        app.Form.BeginInvoke(() => App.Get<Button>(app.Form, "BtnStartCommunication").PerformClick());
        Assert.Contains("未対応のモデル番号", app.WaitForMessageBox());
        app.WaitFor(() => !app.Form.UsbPort.IsOpen && App.Get<Button>(app.Form, "BtnStartCommunication").Enabled);
    }

    [Fact]
    public void SerialLogShowsRequestsAndResponses()
    {
        using var device = new Device();
        using var app = new App();
        var log = App.Get<SerialLogForm>(app.Form, "_serialLogForm");
        // The log form is opened before connecting, so it records the whole connection exchange.
        app.Click(app.Form, "BtnOpenSerialLogForm");
        app.Connect();
        app.WaitFor(() => App.Get<RichTextBox>(log, "TxtSerialLog").Text.Contains("受信:[0x50]"), what: "the monitor response in the log");
        string text = app.Ui(() => App.Get<RichTextBox>(log, "TxtSerialLog").Text);
        // The 0x10 frame ends with 0xBA, the sum 0xAA + 0x10, the same checksum DevicePort.Read
        // builds.
        Assert.Contains("送信:[0x10] 10 BA", text);
        Assert.Contains("Detected FW=100", text);
    }

    [Fact]
    public void AdminKeySequenceNeedsCtrlAndTheWholeOrder()
    {
        using var app = new App();
        // Every press carries Ctrl, which the sequence requires.
        void Press(Keys key) => app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | key));
        Keys[] sequence = [Keys.Up, Keys.X, Keys.Down, Keys.B, Keys.L, Keys.Y, Keys.R, Keys.A];

        // a wrong key starts over
        foreach (var key in sequence.Take(4)) Press(key);
        // Z after four correct keys restarts the sequence, so the last four alone do not complete
        // it.
        Press(Keys.Z);
        foreach (var key in sequence.Skip(4)) Press(key);
        Assert.False(app.Form.IsAdminMode);

        // releasing Ctrl starts over
        foreach (var key in sequence.Take(4)) Press(key);
        app.Call(app.Form, "StartForm_KeyUp", app.Form, new KeyEventArgs(Keys.ControlKey));
        foreach (var key in sequence.Skip(4)) Press(key);
        Assert.False(app.Form.IsAdminMode);

        // The first seven keys go in synchronously; the last is posted because completing the
        // sequence shows a modal box.
        foreach (var key in sequence.Take(7)) Press(key);
        app.Form.BeginInvoke(() => app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | Keys.A)));
        Assert.Contains("管理者モード", app.WaitForMessageBox());
        Assert.True(app.Form.IsAdminMode);
        Assert.True(app.Ui(() => App.Get<Panel>(app.Form, "PnlAdmin").Visible));
    }

    [Fact]
    public void LogoWithoutBrowserShowsTheProgramsMessage()
    {
        using var app = new App();
        // With no browser to open, the handler shows the program's own error box.
        app.Form.BeginInvoke(() => app.Call(app.Form, "PicCompanyLogo_Click", app.Form, EventArgs.Empty));
        Assert.Contains("ブラウザを開けませんでした", app.WaitForMessageBox());
    }

    [Fact]
    public void LogFileIsWrittenBesideTheProgram()
    {
        using var app = new App();
        string line = "log line " + Guid.NewGuid();
        app.Ui(() => app.Form.LogWriteLine(line));
        string path = Path.Combine(AppContext.BaseDirectory, "DorvoLin_Data", "DorvoLin.log");
        // The log is opened with FileShare.ReadWrite because StartForm keeps the file open for
        // writing.
        using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        Assert.Contains(line, reader.ReadToEnd());
    }
}

[CollectionDefinition("device", DisableParallelization = true)]
public class DeviceCollection { }
