using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;
using DorvoLin.Forms.AdminForm.V1;
using DorvoLin.Forms.SerialLogForm;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// Developer form jobs (JOBS 13-15, and 18 for this form) through the form's own handlers as StartForm joins them,
/// against the device stand-in.
/// </summary>
[Collection("device")]
public class AdminFormTests
{

    /// <summary>Connects, enters admin mode with the key sequence and opens the developer form with the 開発者 button.</summary>
    private static AdminFormV1 Open(App app)
    {
        app.Connect();
        // Each key is sent with Control held, in this order, straight into the start form's
        // KeyDown handler. Admin mode follows only after the final Ctrl+A.
        foreach (var key in new[] { Keys.Up, Keys.X, Keys.Down, Keys.B, Keys.L, Keys.Y, Keys.R })
            app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | key));
        // The last key is posted with BeginInvoke because it makes the start form show a message
        // box, and a synchronous call would stay blocked inside that modal box.
        app.Form.BeginInvoke(() => app.Call(app.Form, "StartForm_KeyDown", app.Form, new KeyEventArgs(Keys.Control | Keys.A)));
        // WaitForMessageBox answers the box with OK and returns its text, which must confirm admin
        // mode before the 開発者 button is clicked.
        Assert.Contains("管理者モード", app.WaitForMessageBox());
        app.Click(app.Form, "BtnOpenAdminForm");
        // The property is read on the UI thread after the click, and the null-forgiving access
        // expects the click to have created the form.
        var form = app.Ui(() => app.Form.AdminForm100!);
        app.WaitFor(() => form.Visible, what: "the developer form");
        return form;
    }

    private static void Tab(App app, AdminFormV1 form, string main, string sub)
    {
        app.Ui(() =>
        {
            var tabs = App.Get<TabControl>(form, "TabMainMenu");
            // First throws when no page has the given text, so a misspelled group name fails here.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == main);
            // Which sub-tab control is used depends on the main tab: 設定 uses TabSettingMenu, 読出
            // uses TabReadingMenu, and any other text, such as 要求, uses TabRequestMenu.
            tabs = App.Get<TabControl>(form, main switch { "設定" => "TabSettingMenu", "読出" => "TabReadingMenu", _ => "TabRequestMenu" });
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => p.Text == sub);
        });
        // Reading the selection back through the form's own method catches a change that the form
        // rejected.
        Assert.Equal(sub, app.Call(form, "GetSelectedTab")); // the form refuses tab changes while processing
    }

    /// <summary>Presses a communication button and waits until the form is done with it (a write waits for its re-read).</summary>
    private static void Press(App app, AdminFormV1 form, string button)
    {
        // not Invoke: a message box the click shows would block it; it fails the test instead
        var click = form.BeginInvoke(() => App.Get<Button>(form, button).PerformClick());
        // The posted click gets fifteen seconds to finish; a click that does not finish in time is
        // reported as a message box.
        Assert.True(click.AsyncWaitHandle.WaitOne(15000), button + " showed a message box");
        // isProcessing stays set until the form is done with the exchange. Only after it clears
        // are the boxes filled and the tabs free to change.
        app.WaitFor(() => !App.Get<bool>(form, "isProcessing"), what: button);
    }

    /// <summary>
    /// Any Control is accepted, so both labels and text boxes can be read.
    /// </summary>
    private static string Text(App app, AdminFormV1 form, string box) => app.Ui(() => App.Get<Control>(form, box).Text);
    private static void SetText(App app, AdminFormV1 form, string box, string text) => app.Ui(() => App.Get<TextBox>(form, box).Text = text);
    private static int Index(App app, AdminFormV1 form, string combo) => app.Ui(() => App.Get<ComboBox>(form, combo).SelectedIndex);
    /// <summary>
    /// The invariant culture makes '.' the decimal separator whatever the machine's locale is.
    /// </summary>
    private static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);
    /// <summary>
    /// The grid's placeholder for a new row is skipped, so an empty editable grid counts as 0 rows.
    /// </summary>
    private static int Rows(App app, AdminFormV1 form, string grid) =>
        app.Ui(() => App.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
    /// <summary>Waits for the text on the clipboard (Mono's X11 clipboard can answer empty just after it was set).</summary>
    private static void AssertOnClipboard(App app, string expected)
    {
        // text keeps the last clipboard read. On a timeout, the Contains assertion reports that
        // text in place of the bare timeout, and if it passes, the timeout is rethrown.
        string text = "";
        try { app.WaitFor(() => (text = System.Windows.Forms.Clipboard.GetText()).Contains(expected), 5000, "the clipboard"); }
        catch (Exception) { Assert.Contains(expected, text); throw; }
    }

    /// <summary>
    /// Each row names a 設定 sub-tab, one text box on it, a value to write, the text BtnResetDefaults
    /// must restore, and optionally a combo box with the index to select before writing.
    /// </summary>
    [Theory]
    [InlineData("製品プロパティ", "TxtPropertyEepVersion", "7", "0", null, 0)]
    [InlineData("記録値", "TxtRecordThermoCount", "123", "0", null, 0)]
    [InlineData("工場出荷", "TxtCalibrationTnHighSpan", "0.9", "0.856000", null, 0)]
    [InlineData("基本", "TxtBasicSuperheat", "8.5", "7.0", "CmbBasicRefrigerant", 2)]
    [InlineData("サーモ", "TxtThermoDifferential", "3.5", "2.0", null, 0)]
    [InlineData("上下限開度", "TxtPositionPositionMax", "470", "480", "CmbPositionSetting", 1)]
    [InlineData("通信", "TxtLinkSlaveAddress", "5", "1", "CmbLinkBaudrate", 1)]
    [InlineData("センサ", "TxtSensorOffsetT1", "0.5", "0.0", null, 0)]
    [InlineData("PID", "TxtPidProportional", "120", "100", null, 0)]
    [InlineData("FUZZY", "TxtFuzzyMax", "2", "1", null, 0)]
    [InlineData("液バック", "TxtLiquidManipulate", "-3", "-1", null, 0)]
    [InlineData("EEV", "TxtEevPulseSlow", "40", "32", null, 0)]
    [InlineData("目標過熱度", "TxtAdjustSuperheatTargetHigh", "12.5", "15.0", "CmbAdjustMode", 1)]
    [InlineData("エラー設定", "TxtErrorPositionFault", "30", "0", "CmbErrorResetError", 1)]
    [InlineData("予備変数", "TxtSpareSvVariable0", "42", "0", null, 0)]
    public void SettingGroupReadsWritesDefaultsCopiesAndClears(string group, string box, string value, string initial, string? combo, int index)
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "設定", group);

        Press(app, form, "BtnReadSettings");
        // A read must fill the box, and give a read combo a selection, before the write check
        // means anything.
        Assert.NotEqual("", Text(app, form, box));
        if (combo != null) Assert.NotEqual(-1, Index(app, form, combo));

        // edit, write (0x2X) and the re-read shows it; cleared and read again, the stand-in still holds it
        SetText(app, form, box, value);
        if (combo != null) app.Ui(() => App.Get<ComboBox>(form, combo).SelectedIndex = index);
        Press(app, form, "BtnWriteSettings");
        app.Click(form, "BtnDataClear");
        Assert.Equal("", Text(app, form, box));
        if (combo != null) Assert.Equal(-1, Index(app, form, combo));
        Press(app, form, "BtnReadSettings");
        // The values are compared as numbers because the shown text may have a different number of
        // decimals than what was typed, as the six-decimal default 0.856000 does.
        Assert.Equal(Number(value), Number(Text(app, form, box)));
        if (combo != null) Assert.Equal(index, Index(app, form, combo));

        // the values on the clipboard, one a line
        app.Click(form, "BtnDataCopy");
        // Only containment is checked, because the copy holds each value of the group, each on its
        // own line ending in CRLF.
        AssertOnClipboard(app, Text(app, form, box) + "\r\n");

        app.Click(form, "BtnResetDefaults");
        // The defaults come from the form itself, not from the device, so they can be checked
        // right after the click.
        Assert.Equal(initial, Text(app, form, box));
    }

    [Fact]
    public void ShortModelNameIsWrittenPaddedToItsEightBytes()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "設定", "製品プロパティ");
        Press(app, form, "BtnReadSettings");

        SetText(app, form, "TxtPropertyProductType", "AB1");
        Press(app, form, "BtnWriteSettings");
        // The model field is eight bytes long: the three-character name comes back right-padded
        // with five spaces.
        Assert.Equal("AB1     ", Text(app, form, "TxtPropertyProductType"));
        // These are the raw Model bytes from Usb100's last property response, that is, from the
        // re-read after the write.
        Assert.Equal(System.Text.Encoding.ASCII.GetBytes("AB1     "), app.Ui(() => app.Form.Usb100!.SettingReadProperty.Response.Model.Value));
    }

    [Fact]
    public void ReadingsFillTheirTabsAndThePositionChart()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);

        Tab(app, form, "読出", "モニタデータ");
        Press(app, form, "BtnReadSettings");
        Assert.Equal("9", Text(app, form, "TxtMonitorState"));
        // The error status is shown as 16 binary digits in four space-separated groups of four,
        // e.g. 0000 0000 0000 0001.
        Assert.Matches("^[01]{4}( [01]{4}){3}$", Text(app, form, "TxtMonitorErrorStatus"));

        Tab(app, form, "読出", "特性データ");
        Press(app, form, "BtnReadSettings");
        Assert.NotEqual("", Text(app, form, "TxtCharacterT1Temperature"));
        Assert.NotEqual("", Text(app, form, "TxtCharacterCurrentAd"));

        Tab(app, form, "読出", "上下限開度テーブル");
        Press(app, form, "BtnReadSettings");
        // 17 rows run from -70 to 10 in steps of 5 (-70 + 5 × 16 = 10), which is also the X axis
        // range checked below.
        Assert.Equal(17, Rows(app, form, "PositionDGV"));
        // The chart and grid values are gathered in one UI call so they all come from the same
        // state.
        var (names, points, table, axis) = app.Ui(() =>
        {
            var chart = App.Get<Chart>(form, "PositionChart");
            var grid = App.Get<DataGridView>(form, "PositionDGV");
            return (chart.Series.Select(s => s.Name).ToArray(),
                    chart.Series.Select(s => s.Points.Select(p => (p.XValue, p.YValue)).ToArray()).ToArray(),
                    grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (Convert.ToDouble(r.Cells[0].Value), Convert.ToDouble(r.Cells[1].Value), Convert.ToDouble(r.Cells[2].Value))).ToArray(),
                    (chart.ChartAreas[0].AxisX.Minimum, chart.ChartAreas[0].AxisX.Maximum));
        });
        Assert.Equal(new[] { "上限", "下限" }, names);
        Assert.Equal((-70.0, 10.0), axis);
        Assert.Equal(Enumerable.Range(0, 17).Select(i => -70.0 + 5 * i), points[0].Select(p => p.XValue));
        // Column 1 feeds the 上限 series and column 2 feeds the 下限 series, point for point, with
        // column 0 as X.
        Assert.Equal(table.Select(r => (r.Item1, r.Item2)), points[0]);
        Assert.Equal(table.Select(r => (r.Item1, r.Item3)), points[1]);
        Assert.All(table, r => Assert.True(r.Item2 > r.Item3, "上限 above 下限"));

        Tab(app, form, "読出", "AD値");
        Press(app, form, "BtnReadSettings");
        Assert.NotEqual("", Text(app, form, "TxtAdIndex"));
        Assert.Equal(21, Rows(app, form, "AdDGV"));

        Tab(app, form, "読出", "センサ値");
        Press(app, form, "BtnReadSettings");
        Assert.NotEqual("", Text(app, form, "TxtSensorResistanceNow"));
        Assert.Equal(9, Rows(app, form, "SensorTnDGV"));
        Assert.Equal(15, Rows(app, form, "SensorTnAdDGV"));

        Tab(app, form, "読出", "過熱度制御値");
        Press(app, form, "BtnReadSettings");
        // The three superheat control tables are checked only against lower bounds.
        Assert.True(Rows(app, form, "Shc1DGV") > 30);
        Assert.True(Rows(app, form, "Shc2DGV") > 20);
        Assert.True(Rows(app, form, "Shc3DGV") > 20);
    }

    [Fact]
    public void CopyAndClearReachTheReadingTabs()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        (string tab, string shown, Func<bool> empty)[] tabs =
        [
            ("モニタデータ", "TxtMonitorPositionNow", () => Text(app, form, "TxtMonitorPositionNow") == ""),
            ("特性データ", "TxtCharacterT1Resistance", () => Text(app, form, "TxtCharacterT1Resistance") == ""),
            ("上下限開度テーブル", "", () => Rows(app, form, "PositionDGV") == 0 && app.Ui(() => App.Get<Chart>(form, "PositionChart").Series.All(s => s.Points.Count == 0))),
            ("AD値", "TxtAdTemperatureSensor", () => Text(app, form, "TxtAdTemperatureSensor") == "" && Rows(app, form, "AdDGV") == 0),
            ("センサ値", "TxtSensorCurrent", () => Text(app, form, "TxtSensorCurrent") == "" && Rows(app, form, "SensorPgDGV") == 0),
            ("過熱度制御値", "", () => Rows(app, form, "Shc1DGV") == 0),
        ];
        // Each entry gives a reading tab, the text box whose value the copy must contain (empty
        // when only a grid is checked), and a test that the tab is empty after clearing.
        foreach (var (tab, shown, empty) in tabs)
        {
            Tab(app, form, "読出", tab);
            Press(app, form, "BtnReadSettings");
            app.Click(form, "BtnDataCopy");
            // For grid tabs, the expected text is the first row's cells joined by tabs, so each
            // grid row copies as one tab-separated line.
            string expected = shown != "" ? Text(app, form, shown)
                : app.Ui(() => string.Join("\t", App.Get<DataGridView>(form, tab == "上下限開度テーブル" ? "PositionDGV" : "Shc1DGV").Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
            AssertOnClipboard(app, expected + "\r\n");

            app.Click(form, "BtnDataClear");
            Assert.True(empty(), tab + " cleared");
        }
    }

    [Fact]
    public void OutputRequestSendsTheFieldsAndShowsTheResponse()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "要求", "出力");
        // Resetting first gives every other request field a valid default, so only the position
        // target differs.
        app.Click(form, "BtnResetDefaults");
        SetText(app, form, "TxtOutputRequestPositionTarget", "300");

        Press(app, form, "BtnOutputRequest");
        Assert.Equal("300", Text(app, form, "TxtOutputResponsePositionTarget"));
        Assert.Equal("100", Text(app, form, "TxtOutputResponseVersion"));
        Assert.Equal("9", Text(app, form, "TxtOutputResponseState"));
    }

    [Fact]
    public void SevenSegmentTextGoesOutSegOn7First()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "要求", "出力");
        app.Click(form, "BtnResetDefaults");
        // The 16 digits hold SegOn as the byte pairs 01 through 08.
        SetText(app, form, "TxtOutputRequestSegOn", "0102030405060708");

        Press(app, form, "BtnOutputRequest");
        byte[] sent = app.Ui(() => app.Form.Usb100!.RequestOutput.Request.Buffer);
        // The first pair lands at SegOn7 (offset 24) and the last at SegOn0 (offset 17), so bytes
        // 17 to 24 read 8 down to 1.
        Assert.Equal(new byte[] { 8, 7, 6, 5, 4, 3, 2, 1 }, sent.Skip(17).Take(8)); // SegOn0 @17 ... SegOn7 @24
    }

    [Fact]
    public void TestRequestShowsTheErrorCode()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "要求", "テスト");
        app.Click(form, "BtnResetDefaults");
        // The reset puts 0 into the test command, and the device answers it with error code 0.
        Assert.Equal("0", Text(app, form, "TxtTestCommand"));

        Press(app, form, "BtnOutputRequest");
        Assert.Equal("0", Text(app, form, "TxtTestErrorCode"));
    }

    [Fact]
    public void NotANumberShowsTheMessageSendsNothingAndLeavesTheFormUsable()
    {
        using var device = new Device();
        using var app = new App();
        // The log form is taken from the start form's field and shown before the developer form
        // opens, so it records the frames sent during the test.
        var log = App.Get<SerialLogForm>(app.Form, "_serialLogForm");
        app.Click(app.Form, "BtnOpenSerialLogForm");
        var form = Open(app);
        string Log() => app.Ui(() => App.Get<RichTextBox>(log, "TxtSerialLog").Text);

        Tab(app, form, "設定", "基本");
        Press(app, form, "BtnReadSettings");
        SetText(app, form, "TxtBasicSuperheat", "abc");
        // The click is posted rather than invoked because the conversion error opens a message box
        // that would block a synchronous click.
        form.BeginInvoke(() => App.Get<Button>(form, "BtnWriteSettings").PerformClick());
        Assert.Contains("：数値に変換できません。", app.WaitForMessageBox());
        app.WaitFor(() => !App.Get<bool>(form, "isProcessing"), what: "the message box to close"); // tabs do not change while processing

        Tab(app, form, "要求", "テスト");
        app.Click(form, "BtnResetDefaults");
        SetText(app, form, "TxtTestCommand", "x1");
        form.BeginInvoke(() => App.Get<Button>(form, "BtnOutputRequest").PerformClick());
        Assert.Contains("：数値に変換できません。", app.WaitForMessageBox());
        // 0x23 is the Basic write command seen in the frame tests, and 0x61 is what the test
        // request sends further down. Neither may appear, which shows that neither bad value was
        // sent.
        Assert.DoesNotContain("送信:[0x23]", Log());
        Assert.DoesNotContain("送信:[0x61]", Log());

        // still usable: not locked, and a number goes out
        app.WaitFor(() => !App.Get<bool>(form, "isProcessing"), what: "the form to unlock");
        // After the error the request button must be enabled again.
        Assert.True(app.Ui(() => App.Get<Button>(form, "BtnOutputRequest").Enabled));
        SetText(app, form, "TxtTestCommand", "0");
        Press(app, form, "BtnOutputRequest");
        Assert.Contains("送信:[0x61]", Log());
        Assert.Equal("0", Text(app, form, "TxtTestErrorCode"));
    }

    [Fact]
    public void WriteReplyDuringAnUpdateShowsTheMessageAndLeavesTheFormUsable()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "設定", "サーモ");
        Press(app, form, "BtnReadSettings");

        // an update starts while the write waits for its reply
        app.Ui(() =>
        {
            // Both steps run in one UI call, so the update status is already set when the write's
            // reply comes back, and the read that follows the write is refused.
            App.Get<Button>(form, "BtnWriteSettings").PerformClick();
            app.Form.SetFirmwareUpdateStatus(true);
        });
        Assert.Contains("書込 を実行した後の 読込 を実行出来ません", app.WaitForMessageBox());
        // After that refusal the form must unlock and enable reading again.
        app.WaitFor(() => !App.Get<bool>(form, "isProcessing") && App.Get<Button>(form, "BtnReadSettings").Enabled, what: "the form to unlock");
    }

    [Fact]
    public void TargetTemperaturesAboveZeroAreShownPositive()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        var items = app.Ui(() => App.Get<ComboBox>(form, "CmbPositionTemperatureTarget").Items.Cast<string>().ToArray());
        // Zero is listed as -0℃ between -5℃ and 5℃, and values above zero have no plus sign.
        Assert.Equal(new[] { "-5℃", "-0℃", "5℃" }, items.Skip(13).Take(3));
        Assert.Equal("30℃", items.Last());
    }

    [Fact]
    public void ClosingOnlyHidesAndTheStartScreenStaysConnected()
    {
        using var device = new Device();
        using var app = new App();
        var form = Open(app);
        // Close on the developer form only hides it, while the USB port stays open and the start
        // screen still shows 通信中.
        app.Ui(() => form.Close());
        Assert.False(app.Ui(() => form.Visible));
        Assert.True(app.Ui(() => app.Form.UsbPort.IsOpen));
        Assert.Equal("● 通信中", app.Ui(() => App.Get<ToolStripStatusLabel>(app.Form, "StsLblConnectionStatus").Text));

        // The button shows the same instance again, so the form variable from before still works.
        app.Click(app.Form, "BtnOpenAdminForm");
        Tab(app, form, "読出", "モニタデータ");
        Press(app, form, "BtnReadSettings");
        Assert.Equal("9", Text(app, form, "TxtMonitorState"));
    }

    [Theory]
    [InlineData("基本", "TxtBasicSuperheat", "8.5", "CmbBasicRankPid", 1)]
    [InlineData("上下限開度", "TxtPositionOffsetMax", "-20", "CmbPositionSetting", 2)]
    [InlineData("予備変数", "TxtSpareSvVariable3", "-5", null, 0)]
    public void Version200DeviceGroupReadsAndWritesThroughUsb200C(string group, string box, string value, string? combo, int index)
    {
        using var device = new Device("200 --startup 0");
        using var app = new App();
        var form = Open(app);
        Tab(app, form, "設定", group);

        Press(app, form, "BtnReadSettings");
        Assert.NotEqual("", Text(app, form, box));
        SetText(app, form, box, value);
        if (combo != null) app.Ui(() => App.Get<ComboBox>(form, combo).SelectedIndex = index);
        Press(app, form, "BtnWriteSettings");
        app.Click(form, "BtnDataClear");
        Press(app, form, "BtnReadSettings");
        Assert.Equal(Number(value), Number(Text(app, form, box)));
        if (combo != null) Assert.Equal(index, Index(app, form, combo));
        // Any failure along the way would leave a message box open, so none may be found.
        Assert.Null(app.Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")));
    }
}
