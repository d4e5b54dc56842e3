using System.IO.Ports;
using System.Text.Json;
using System.Text.RegularExpressions;
using DorvoLin.Forms.SerialLogForm;
using DorvoLin.Forms.SettingForm.V1;
using DorvoLin.Forms.UpdateForm.V200;
using DorvoLin.Usb.V2;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// Firmware update and settings file write (JOBS 16-17) through the update form's own handlers, as StartForm opens it,
/// against the device stand-in.
/// </summary>
[Collection("device")]
public class UpdateFormTests : IDisposable
{
    private const string Success = "アップデート処理が、全て正常に終了しました。";

    // A StartForm keeps DorvoLin_Data/DorvoLin.log open (it closes it only when finalized) and the next one cannot open it:
    // the log of this test's program is closed after the test.
    private readonly List<App> _apps = [];

    // The stand-in keeps to a line speed, so that the firmware's send (32,128 frames of 10 bytes each way) lasts
    // at least about 14 s on a fast machine too: the progress is shown every 3 s, and a cancel must come mid-send.
    private const string SendLasts = "--baud 460800";

    private App NewApp()
    {
        var app = new App();
        _apps.Add(app);
        return app;
    }

    public void Dispose()
    {
        foreach (var app in _apps) App.Get<StreamWriter?>(app.Form, "_logStreamWriter")?.Close();
    }

    [Theory]
    [InlineData(100)]
    [InlineData(200)]
    public void UpdatesTheDeviceToVersion200AndKeepsItsSettings(int version)
    {
        using var device = new Device($"{version} --startup 0 --reboot 2 {SendLasts}");
        bool v1 = version == 100;
        // values that differ from the stand-in's initial ones (the reboot puts those back)
        DevicePort.Change(0x13, v1 ? 38 : 40, b => { PutF(b, 12, -25f); Put(b, 26, (ushort)35); });   // Basic.TemperatureRoom, StartupTime
        DevicePort.Change(0x14, 40, b => { PutF(b, 2, -22.5f); PutF(b, 6, 3f); });                    // Thermo.TemperatureRoom, Differential
        DevicePort.Change(0x1E, v1 ? 47 : 43, b => { for (int i = 0; i < 5; i++) Put(b, 7 + 4 * i, 11 * (i + 1)); });   // V1 SvVariable0-4, V2 SvVariable0,1,3,4 + ControlVariable0
        string dir = NewDirectory();

        using var app = NewApp();
        var form = OpenUpdateForm(app);
        app.Ui(() => App.Get<TextBox>(form, "SettingOutputTextBox").Text = Path.Combine(dir, "backup.json"));
        app.Click(form, "BtnExecuteUpdateCancel");

        // the progress moves while the chunks go out
        var progress = new Regex(@"送信済みバイト数:([\d,]+)/([\d,]+)");
        app.WaitFor(() =>
        {
            var m = progress.Match(App.Get<ToolStripStatusLabel>(form, "ProgressStatusLabel").Text);
            return m.Success && m.Groups[1].Value != "0" && m.Groups[1].Value != m.Groups[2].Value
                   && App.Get<ToolStripProgressBar>(form, "CommandProgressBar").Value > 0;
        }, 60000, "the progress during the send");

        app.WaitFor(() => Log(form).Contains(Success) || Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"), 180000, "the end of the update");
        string log = Log(form);
        Assert.True(log.Contains(Success), log);
        Assert.Contains("変換結果：", log);
        string discarded = "予備設定値2[-] : 変換結果=Discarded : 33";
        if (v1) Assert.Contains(discarded, log);
        else Assert.Contains("変換された値はありませんでした。", log);
        Assert.DoesNotContain("予備設定値1[-] : 変換結果=Discarded", log);
        Assert.Equal("200", app.Ui(() => App.Get<TextBox>(form, "CurrentVersionTextBox").Text));
        Assert.Equal(200, app.Ui(() => app.Form.CurrentFirmwareVersion));
        Assert.Equal("アップデート実行", app.Ui(() => App.Get<Button>(form, "BtnExecuteUpdateCancel").Text));

        // the backup: the chosen name with a time stamp, the values read before the update
        var backup = Assert.Single(Directory.GetFiles(dir, "backup_*.json"));
        var saved = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(backup))!;
        Assert.Equal(version, saved["Property.Version"].GetInt32());
        Assert.Equal(-25f, saved["Basic.TemperatureRoom"].GetSingle());
        Assert.Equal(v1 ? 33 : 44, saved[v1 ? "Spare.SvVariable2" : "Spare.SvVariable4"].GetInt32());

        string programLog = ReadShared(Path.Combine(AppContext.BaseDirectory, "DorvoLin_Data", "DorvoLin.log"));
        Assert.Contains(Success, programLog);
        if (v1) Assert.Contains(discarded, programLog);

        // the device is now version 200 and holds the settings of before the update
        Disconnect(app, form);
        Assert.Equal(200, BitConverter.ToUInt16(DevicePort.Read(0x10, 18), 2));
        var basic = DevicePort.Read(0x13, 40);
        Assert.Equal(-25f, BitConverter.ToSingle(basic, 12));
        Assert.Equal(35, BitConverter.ToUInt16(basic, 26));
        var thermo = DevicePort.Read(0x14, 40);
        Assert.Equal(-22.5f, BitConverter.ToSingle(thermo, 2));
        Assert.Equal(3f, BitConverter.ToSingle(thermo, 6));
        var spare = DevicePort.Read(0x1E, 43);
        Assert.Equal(v1 ? new[] { 11, 22, 44, 55 } : new[] { 11, 22, 33, 44 }, Enumerable.Range(0, 4).Select(i => BitConverter.ToInt32(spare, 7 + 4 * i)));
    }

    [Fact]
    public void CancelDuringTheSendAbortsAndLeavesVersion100()
    {
        using var device = new Device($"100 --startup 0 --reboot 2 {SendLasts}");
        using var app = NewApp();
        var form = OpenUpdateForm(app);
        string hidden = Path.Combine(app.Ui(() => app.Form.WorkDirectoryInfo.FullName), "UpdateSettings.sellerix");
        app.Ui(() => App.Get<CheckBox>(form, "SettingBackupCheckBox").Checked = false);
        app.Click(form, "BtnExecuteUpdateCancel");
        app.WaitFor(() => Regex.IsMatch(App.Get<ToolStripStatusLabel>(form, "ProgressStatusLabel").Text, @"送信済みバイト数:[1-9]"), 60000, "the send");

        form.BeginInvoke(() => App.Get<Button>(form, "BtnExecuteUpdateCancel").PerformClick());
        string message = app.WaitForMessageBox(timeoutMs: 60000);
        Assert.Contains("アップデート処理がキャンセルされました。", message);
        Assert.Contains(hidden, message);   // the settings read before the send stay in the work folder
        Assert.True(File.Exists(hidden));

        // 0x91 with the abort type went out
        string serial = app.Ui(() => App.Get<RichTextBox>(App.Get<SerialLogForm>(app.Form, "_serialLogForm"), "TxtSerialLog").Text);
        Assert.Matches(@"送信:\[0x91\] 91 [0-9A-F]{2} 01", serial);
        Assert.DoesNotMatch(@"送信:\[0x91\] 91 [0-9A-F]{2} 00", serial);

        // the screen is usable again
        app.WaitFor(() => !app.Form.IsFirmwareUpdating && App.Get<Button>(form, "BtnExecuteUpdateCancel").Enabled);
        Assert.Equal("アップデート実行", app.Ui(() => App.Get<Button>(form, "BtnExecuteUpdateCancel").Text));
        Assert.Equal(100, app.Ui(() => app.Form.CurrentFirmwareVersion));

        Disconnect(app, form);
        Assert.Equal(100, BitConverter.ToUInt16(DevicePort.Read(0x10, 18), 2));
    }

    [Fact]
    public void SettingsFileIsWrittenToVersion200Device()
    {
        using var device = new Device("200 --startup 0");
        // a settings file as the setting manager exports it (encrypted .sellerix), with values that differ from the device's
        var basic = new Usb200C.SettingBasicC();
        basic.TemperatureRoom.Value = -27.5f;
        basic.StartupTime.Value = 45;
        var spare = new Usb200C.SettingSpareC();
        spare.SvVariable1.Value = 1234;
        spare.SvVariable4.Value = -5;
        var dict = new Dictionary<string, object?> { ["Property.Version"] = 200 };
        SettingFormV1.ExtractDeviceSettingsToDictionary(dict, "Basic", basic);
        SettingFormV1.ExtractDeviceSettingsToDictionary(dict, "Spare", spare);
        string file = Path.Combine(NewDirectory(), "settings.sellerix");
        File.WriteAllBytes(file, SettingFormV1.Encrypt(JsonSerializer.Serialize(dict), SettingFormV1.Password));

        using var app = NewApp();
        var form = OpenUpdateForm(app);
        app.Ui(() => App.Get<TabControl>(form, "BaseTabControl").SelectedTab = App.Get<TabPage>(form, "SetingsTabPage"));
        app.Ui(() => App.Get<TextBox>(form, "SettingInputTextBox").Text = file);
        app.Click(form, "BtnExecuteSettingsWriteCancel");
        app.WaitFor(() => Log(form).Contains("設定の書込処理が、正常に終了しました。") || Log(form).Contains("失敗"), 60000, "the end of the write");
        Assert.Contains("設定の書込処理が、正常に終了しました。", Log(form));
        Assert.Equal("設定データの書き込み完了", app.Ui(() => App.Get<ToolStripStatusLabel>(form, "ProgressStatusLabel").Text));
        Assert.Equal("　書込実行　", app.Ui(() => App.Get<Button>(form, "BtnExecuteSettingsWriteCancel").Text));

        Disconnect(app, form);
        var written = DevicePort.Read(0x13, 40);
        Assert.Equal(-27.5f, BitConverter.ToSingle(written, 12));
        Assert.Equal(45, BitConverter.ToUInt16(written, 26));
        written = DevicePort.Read(0x1E, 43);
        Assert.Equal(1234, BitConverter.ToInt32(written, 11));
        Assert.Equal(-5, BitConverter.ToInt32(written, 19));
    }

    [Theory]
    [InlineData(0)]
    [InlineData(30)]
    [InlineData(31)]
    [InlineData(33)]
    public void UpdateIsRefusedWhileTheDeviceIsBusy(int state)
    {
        using var device = new Device($"100 --startup 0 --state {state}");
        using var app = NewApp();
        var form = OpenUpdateForm(app);
        app.Ui(() => App.Get<CheckBox>(form, "SettingBackupCheckBox").Checked = false);
        var serialLog = App.Get<RichTextBox>(App.Get<SerialLogForm>(app.Form, "_serialLogForm"), "TxtSerialLog");
        int before = app.Ui(() => serialLog.TextLength);

        form.BeginInvoke(() => App.Get<Button>(form, "BtnExecuteUpdateCancel").PerformClick());
        Assert.Contains("現在アップデートを実行できません。", app.WaitForMessageBox());

        string sent = app.Ui(() => serialLog.Text.Substring(before));
        Assert.Contains("送信:[0x50]", sent);
        Assert.DoesNotMatch(@"送信:\[0x(1[3-9A-E]|81|9[01])\]", sent);   // no setting read, no update frame
        app.WaitFor(() => !app.Form.IsFirmwareUpdating && App.Get<Button>(form, "BtnExecuteUpdateCancel").Enabled);
        Assert.Equal("アップデート実行", app.Ui(() => App.Get<Button>(form, "BtnExecuteUpdateCancel").Text));
    }

    /// <summary>Connects, enters the admin mode with the key sequence and opens アップデート, as the user does.</summary>
    private static UpdateFormV200 OpenUpdateForm(App app)
    {
        app.Connect();
        Keys[] sequence = [Keys.Up, Keys.X, Keys.Down, Keys.B, Keys.L, Keys.Y, Keys.R];
        foreach (var key in sequence) app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | key));
        app.Form.BeginInvoke(() => app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | Keys.A)));
        Assert.Contains("管理者モード", app.WaitForMessageBox());
        app.Click(app.Form, "BtnOpenUpdateForm");
        var form = App.Get<UpdateFormV200>(app.Form, "_updateForm200");
        app.WaitFor(() => form.Visible, what: "the update form");
        return form;
    }

    /// <summary>Hides the update form and stops communication, so the test can talk to the stand-in itself.</summary>
    private static void Disconnect(App app, UpdateFormV200 form)
    {
        app.Ui(() => form.Close());
        app.Click(app.Form, "BtnStartCommunication");
        Assert.False(app.Ui(() => app.Form.UsbPort.IsOpen));
    }

    private static string Log(UpdateFormV200 form) => App.Get<TextBox>(form, "OperationLogTextBox").Text;

    private static string NewDirectory() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dorvolin-update-" + Guid.NewGuid().ToString("N"))).FullName;

    private static string ReadShared(string path)
    {
        using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        return reader.ReadToEnd();
    }

    private static void Put(byte[] b, int offset, ushort value) => BitConverter.GetBytes(value).CopyTo(b, offset);
    private static void Put(byte[] b, int offset, int value) => BitConverter.GetBytes(value).CopyTo(b, offset);
    private static void PutF(byte[] b, int offset, float value) => BitConverter.GetBytes(value).CopyTo(b, offset);
}

/// <summary>
/// The test talks to the stand-in itself while the program's port is closed (shared/PROTOCOL.md frames).
/// </summary>
internal static class DevicePort
{
    public static byte[] Read(byte cmd, int length) => Exchange([cmd, (byte)(0xAA + cmd)], length);

    /// <summary>Reads a setting group, changes it and writes it back (0x2X).</summary>
    public static void Change(byte readCmd, int length, Action<byte[]> change)
    {
        var frame = Read(readCmd, length);
        change(frame);
        frame[0] = (byte)(readCmd + 0x10);
        frame[1] = (byte)(0xAA + frame[0] + frame.Skip(2).Sum(b => b));
        Assert.Equal(0x33, Exchange(frame, 3)[0]);
    }

    private static byte[] Exchange(byte[] request, int length)
    {
        using var port = new SerialPort(Device.Port, 19200, Parity.None, 8, StopBits.One) { ReadTimeout = 2000 };
        port.Open();
        port.DiscardInBuffer();
        port.Write(request, 0, request.Length);
        var response = new byte[length];
        for (int n = 0; n < length;) n += port.Read(response, n, length - n);
        Assert.Equal((byte)(0xAA + response[0] + response.Skip(2).Sum(b => b)), response[1]);
        return response;
    }
}
