/*
 * Drives the setting manager through the form's own handlers and private methods, against the
 * device that each test starts with Device. Each test connects and opens the form with Open, then
 * sets NumericUpDown write controls and triggers write, import, export or reset. It answers the
 * dialogs that follow and checks the read TextBoxes or the USB module's read responses. Click and
 * Write post their click with BeginInvoke and return at once, so the modal box or file dialog they
 * open can then be answered by WaitForMessageBox or AnswerFileDialog instead of blocking the test.
 */
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V2;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// Setting manager jobs (JOBS 9-12, and 18 for it) through the setting form's own handlers as StartForm joins it, against the device stand-in.
/// </summary>
[Collection("device")]
public class SettingFormTests
{
    [Fact]
    public void OpeningReadsEveryTabWithRulesAndDescriptions()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);

        // Each expected string is the device's initial value as the form formats it, e.g. F05 with
        // one decimal as "-30.0"; the same -30 also seeds F05's write NumericUpDown.
        Assert.Equal("-30.0", Current(app, form, "TxtBasicF05R"));
        Assert.Equal("2.0", Current(app, form, "TxtThermoT01R"));
        Assert.Equal("480", Current(app, form, "TxtPositionL02R"));
        Assert.Equal("19200bps", Current(app, form, "TxtLinkC06R"));
        Assert.Equal("偶数", Current(app, form, "TxtLinkC07R"));
        Assert.Equal("0.000", Current(app, form, "TxtSensorS04R"));
        Assert.Equal("600", Current(app, form, "TxtLiquidB03R"));
        Assert.Equal("600", Current(app, form, "TxtErrorE04R"));
        Assert.Equal("15.0", Current(app, form, "TxtAdjustA02R"));
        Assert.Equal("100", Current(app, form, "TxtPidP01R"));
        Assert.Equal("1", Current(app, form, "TxtFuzzyU03R"));
        Assert.Equal(-30m, app.Ui(() => App.Get<NumericUpDown>(form, "NudBasicF05W").Value));
        // The C07 write ComboBox is preset to index 2, matching the C07 value shown as read text
        // above.
        Assert.Equal(2, app.Ui(() => App.Get<ComboBox>(form, "CmbLinkC07W").SelectedIndex));

        // MODE3 enables F04 and disables F05
        app.Ui(() => App.Get<ComboBox>(form, "CmbBasicF01W").SelectedIndex = 2);
        Assert.True(app.Ui(() => App.Get<NumericUpDown>(form, "NudBasicF04W").Enabled));
        Assert.False(app.Ui(() => App.Get<NumericUpDown>(form, "NudBasicF05W").Enabled));

        // The handler is invoked by reflection with the C01 label as sender, so the description
        // shown is the one for that label.
        app.Call(form, "Description_MouseEnter", App.Get<Label>(form, "LblLinkC01"), EventArgs.Empty);
        Assert.Equal("C01 親子通信アドレス", app.Ui(() => App.Get<Label>(form, "LblDescription").Text));
    }

    [Fact]
    public void WriteSendsTheChangesAndKeepsTheSettingsNotShown()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        // Filter T1 is raised to 50 first (its factory value is 28), so the check at the end shows
        // that the form's own write of the sensor group keeps a value the form never displays.
        WriteSensorFilterT1(app, form, 50);

        SetWrite(app, form, "NudBasicF05W", -25m);
        SetWrite(app, form, "NudLinkC05W", 3m);
        Write(app, form);

        Assert.Equal("-25.0", Current(app, form, "TxtBasicF05R"));
        Assert.Equal("3", Current(app, form, "TxtLinkC05R"));
        // FilterT1 is read from the module's sensor read response after Write's reload, not from
        // any control.
        Assert.Equal(50, app.Ui(() => app.Form.Usb100!.SettingReadSensor.Response.FilterT1.Value));
    }

    [Fact]
    public void FactoryDefaultsAreWrittenAndResetButtonsRestoreInitialValues()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        WriteSensorFilterT1(app, form, 50);
        SetWrite(app, form, "NudBasicF05W", -25m);
        Write(app, form);

        // The reset is answered Yes on its confirmation; the next box is the completion, after
        // which F05 and filter T1 are back at -30.0 and 28.
        Click(app, form, "tabUserBackup", "BtnResetDefaults");
        Assert.Contains("工場出荷設定を書き込みますか", app.WaitForMessageBox(DialogResult.Yes));
        Assert.Contains("書き込みが完了", app.WaitForMessageBox());
        Assert.Equal("-30.0", Current(app, form, "TxtBasicF05R"));
        Assert.Equal(28, app.Ui(() => app.Form.Usb100!.SettingReadSensor.Response.FilterT1.Value));

        SetWrite(app, form, "NudPidP01W", 150m);
        SetWrite(app, form, "NudFuzzyU01W", 5m);
        // The reset buttons only refill the write controls (P01 to 100, U01 to 1); nothing is
        // written here.
        Click(app, form, "tabPidFuzzy", "BtnPidReset");
        Click(app, form, "tabPidFuzzy", "BtnFuzzyReset");
        Assert.Equal(100m, app.Ui(() => App.Get<NumericUpDown>(form, "NudPidP01W").Value));
        Assert.Equal(1m, app.Ui(() => App.Get<NumericUpDown>(form, "NudFuzzyU01W").Value));
    }

    [Theory]
    [InlineData(false, ".sellerix")]
    [InlineData(true, ".json")]
    public void ExportedFileIsImportedAndWritten(bool admin, string extension)
    {
        using var device = new Device();
        using var app = new App();
        app.Form.IsAdminMode = admin;
        var form = Open(app);
        SetWrite(app, form, "NudBasicF05W", -25m);
        SetWrite(app, form, "NudSensorS01W", 1.3m);
        Write(app, form);

        // A unique temp name per run; the finally block deletes the file even if an assertion
        // fails.
        string path = Path.Combine(Path.GetTempPath(), $"setjob-{Guid.NewGuid()}{extension}");
        try
        {
            Click(app, form, "tabUserBackup", "BtnExportToFile");
            AnswerFileDialog(app, path);
            Assert.Contains("エクスポートが完了", app.WaitForMessageBox());
            Assert.Equal(admin, File.ReadAllText(path).Contains("\"Basic.TemperatureRoom\": -25"));

            // The device is overwritten with other values first, so seeing -25.0 and 1.3 again
            // after the import proves the file was written back.
            SetWrite(app, form, "NudBasicF05W", -20m);
            SetWrite(app, form, "NudSensorS01W", 0m);
            Write(app, form);
            Assert.Equal("-20.0", Current(app, form, "TxtBasicF05R"));

            Click(app, form, "tabUserBackup", "BtnImportToDevice");
            AnswerFileDialog(app, path);
            Assert.Contains("インポートしますか", app.WaitForMessageBox(DialogResult.Yes));
            Assert.Contains("インポートが完了", app.WaitForMessageBox());
            Assert.Equal("-25.0", Current(app, form, "TxtBasicF05R"));
            Assert.Equal("1.3", Current(app, form, "TxtSensorS01R"));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ImportOfAFileThatIsNotASettingsFileShowsTheErrorAndWritesNothing()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        string path = Path.Combine(Path.GetTempPath(), $"setjob-{Guid.NewGuid()}.sellerix");
        File.WriteAllText(path, "this is a text file renamed, not a settings file");
        try
        {
            SetWrite(app, form, "NudBasicF05W", -20m);   // would go out with a write
            Click(app, form, "tabUserBackup", "BtnImportToDevice");
            AnswerFileDialog(app, path);
            // The import confirmation is answered Yes; the box that follows must not report
            // completion.
            app.WaitForMessageBox(DialogResult.Yes);
            Assert.DoesNotContain("完了", app.WaitForMessageBox());

            // Reloading from the device shows that the pending -20 in the write control never went
            // out, since F05 still reads -30.0.
            app.Call(form, "LoadAllSettingsFromDevice");
            Assert.Equal("-30.0", Current(app, form, "TxtBasicF05R"));
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void Version200DeviceIsReadAndWrittenThroughUsb200()
    {
        // The device argument "200 --startup 0" makes it report version 200, so the start form
        // chooses the Usb200C module, yet the same _settingForm100 form is used.
        using var device = new Device("200 --startup 0");
        using var app = new App();
        var form = Open(app);
        Assert.IsType<Usb200C>(app.Ui(() => app.Form.ActiveUsbModule));
        Assert.Equal("-30.0", Current(app, form, "TxtBasicF05R"));
        Assert.Equal("Mode 1", Current(app, form, "TxtPositionL01R"));

        SetWrite(app, form, "NudBasicF05W", -22.5m);
        SetWrite(app, form, "NudPositionL02W", 400m);
        Write(app, form);

        Assert.Equal("-22.5", Current(app, form, "TxtBasicF05R"));
        Assert.Equal("400", Current(app, form, "TxtPositionL02R"));
        // The written value is checked as a float in the version 200 module's basic read response.
        Assert.Equal(-22.5f, app.Ui(() => app.Form.Usb200!.SettingReadBasic.Response.TemperatureRoom.Value));
    }

    /// <summary>Connects and opens the setting manager from the start screen.</summary>
    private static Form Open(App app)
    {
        app.Connect();
        app.Click(app.Form, "BtnOpenSettingForm");
        var form = App.Get<Form>(app.Form, "_settingForm100");
        // Open returns only once the form is visible, so the initial reads on open have taken
        // place before a test reads any TextBox.
        app.WaitFor(() => form.Visible, what: "the setting manager");
        return form;
    }

    private static string Current(App app, Form form, string textBox) => app.Ui(() => App.Get<TextBox>(form, textBox).Text);

    /// <summary>
    /// Setting NumericUpDown.Value outside its Minimum..Maximum throws, so test values must lie in
    /// each control's range.
    /// </summary>
    private static void SetWrite(App app, Form form, string numeric, decimal value) => app.Ui(() => App.Get<NumericUpDown>(form, numeric).Value = value);

    /// <summary>Clicks a button on its tab (a button on a hidden tab does not click); returns at once, the handler runs on.</summary>
    private static void Click(App app, Form form, string tab, string button) => app.Form.BeginInvoke(() =>
    {
        // The tab is selected first, because a button on a hidden tab does not respond to
        // PerformClick.
        App.Get<TabControl>(form, "TabSettingMenu").SelectedTab = App.Get<TabPage>(form, tab);
        App.Get<Button>(form, button).PerformClick();
    });

    /// <summary>書込 and its confirmation.</summary>
    private static void Write(App app, Form form)
    {
        app.Form.BeginInvoke(() => App.Get<Button>(form, "BtnWriteSettings").PerformClick());
        // The write confirmation is answered with OK, unlike the reset and import confirmations,
        // which take Yes.
        Assert.Contains("書き込みますか", app.WaitForMessageBox(DialogResult.OK));
        Assert.Contains("書き込みが完了", app.WaitForMessageBox());
    }

    /// <summary>Puts a sensor filter (not on the form) into the device, with the form's own write of the group.</summary>
    private static void WriteSensorFilterT1(App app, Form form, byte value)
    {
        // Copying the read responses into the write requests first makes the sensor group's write
        // request carry the device's current values, with only FilterT1 changed; the reload
        // afterwards brings 50 into the read response.
        app.Call(form, "CopyReadResponsesToWriteRequests");
        app.Ui(() => app.Form.Usb100!.SettingWriteSensor.Request.FilterT1.Value = value);
        app.Call(form, "ExecuteSettingCommandAndWait", V1_CommandE.SettingWriteSensor);
        app.Call(form, "LoadAllSettingsFromDevice");
    }

    /// <summary>Answers Mono's open/save file dialog with a full path.</summary>
    private static void AnswerFileDialog(App app, string path)
    {
        Form? dialog = null;
        // The file dialog is found by its runtime type name; the assignment inside the predicate
        // keeps the form it matched.
        app.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")) != null, what: "the file dialog");
        app.Ui(() =>
        {
            var controls = Descendants(dialog!).ToList();
            // The editable (DropDown style) ComboBox is the file name box; the confirming button
            // is the one labelled Save or Open.
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            var button = controls.OfType<Button>().First(b => b.Text is "Save" or "Open");
            // The click is posted so that Ui returns before the dialog closes and the form's
            // handler continues.
            dialog!.BeginInvoke(() => button.PerformClick());
        });
    }

    /// <summary>
    /// Lists every control under parent depth-first, each control before its own children.
    /// </summary>
    private static IEnumerable<Control> Descendants(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
}
