using System.Text;
using DorvoLin.Forms.MonitorForm.V1;
using ScottPlot;
using ScottPlot.Plottables;
using ScottPlot.WinForms;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// Monitor jobs (JOBS 6-8, and 18 for the monitor) through the monitor form's own handlers as StartForm joins it, against the device stand-in.
/// </summary>
[Collection("device")]
public class MonitorFormTests
{
    /// <summary>
    /// A lit lamp panel gets exactly this back color; any other color counts as off.
    /// </summary>
    static readonly System.Drawing.Color LampOn = System.Drawing.Color.FromArgb(0xFF, 0x33, 0x00);

    /// <summary>Connects, opens the monitor form from the start screen and presses 計測開始.</summary>
    static MonitorFormV1 StartMonitoring(App app, string? csvDirectory = null)
    {
        app.Connect();
        // The monitor form exists before it is shown, and its plots already collect idle points.
        var form = App.Get<MonitorFormV1>(app.Form, "_monitorForm100");
        // as a user does, a moment after 通信中: the plots' first drawing then sees two time points
        // (a first drawing of a single time point leaves ScottPlot's slide view at a zero-width range widened to days)
        app.WaitFor(() => Lines(form)[0].Data.Coordinates.Count >= 2, what: "two idle points");
        app.Click(app.Form, "BtnOpenMonitorForm");
        app.WaitFor(() => form.Visible, what: "the monitor form");
        // The CSV folder is set before 計測開始, so that run logs there.
        if (csvDirectory != null) app.Ui(() => App.Get<TextBox>(form, "TxtCsvDirectory").Text = csvDirectory);
        app.Click(form, "BtnMonitorStart");
        return form;
    }

    static List<DataLogger> Lines(MonitorFormV1 form) => App.Get<List<DataLogger>>(form, "_linePlots");

    /// <summary>
    /// NaN points are left out, so only real samples are counted.
    /// </summary>
    static int Samples(MonitorFormV1 form) => Lines(form)[0].Data.Coordinates.Count(c => !double.IsNaN(c.Y));

    /// <summary>
    /// Column 1 of a trend table row holds the value, and a null cell reads as empty.
    /// </summary>
    static string Cell(MonitorFormV1 form, int row) => App.Get<DataGridView>(form, "DgvTrendDataTable").Rows[row].Cells[1].Value?.ToString() ?? "";

    static bool Lit(MonitorFormV1 form, string lamp) => App.Get<Panel>(form, lamp).BackColor == LampOn;

    [Fact]
    public void MonitoringDrawsTheSeriesFillsTheTableAndLightsRaisedAlarms()
    {
        using var device = new Device();
        using var app = new App();
        var form = StartMonitoring(app);
        app.WaitFor(() => Samples(form) >= 3, what: "three samples");

        // All 12 series must have at least one real point.
        Assert.Equal(12, app.Ui(() => Lines(form).Count(l => l.Data.Coordinates.Any(c => !double.IsNaN(c.Y)))));
        // Range(2, 12) covers rows 2 through 13, and each of them must show a value.
        Assert.All(Enumerable.Range(2, 12), row => Assert.NotEqual("", app.Ui(() => Cell(form, row))));
        Assert.False(app.Ui(() => Lit(form, "PnlPhaseA")));

        Device.RaiseAlarm(0x8011);
        app.WaitFor(() => Lit(form, "PnlPhaseA"), what: "the A相 lamp");
        Assert.True(app.Ui(() => Lit(form, "PnlT1Sensor") && Lit(form, "PnlLinkAlarm") && !Lit(form, "PnlPhaseB")));

        app.Click(form, "BtnMonitorStop");
        // Stopping clears the start form's monitoring flag and enables the start button again.
        Assert.False(app.Ui(() => App.Get<bool>(app.Form, "_isMonitoringEnabled")));
        Assert.True(app.Ui(() => App.Get<Button>(form, "BtnMonitorStart").Enabled));
    }

    [Fact]
    public void EachSampleIsLoggedToCsvAndClosingStopsLogging()
    {
        using var device = new Device();
        using var app = new App();
        // A new folder for each run, deleted in finally, so exactly one log file is expected at
        // first.
        string dir = Path.Combine(Path.GetTempPath(), "monitor-csv-" + Guid.NewGuid().ToString("N"));
        try
        {
            var form = StartMonitoring(app, dir);
            app.WaitFor(() => Samples(form) >= 3, what: "three samples");

            // closing hides the form and stops monitoring and logging
            app.Ui(() => form.Close());
            Assert.False(app.Ui(() => form.Visible));
            Assert.False(app.Ui(() => App.Get<bool>(app.Form, "_isMonitoringEnabled")));

            // The file name is Log_ followed by two groups of six digits.
            string file = Assert.Single(Directory.GetFiles(dir, "Log_*.csv"));
            Assert.Matches(@"^Log_\d{6}_\d{6}\.csv$", Path.GetFileName(file));
            byte[] bytes = File.ReadAllBytes(file);
            // The file starts with the UTF-8 byte order mark, which is skipped before decoding.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            string[] lines = Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
            Assert.StartsWith("年月日 [yyyy/MM/dd],時間   [HH:mm:ss],T1温度 [℃],T2温度 [℃],T3温度 [℃],PG圧力 [MPa]", lines[0]);
            Assert.True(lines.Length >= 4);
            // Every data line has 15 comma-separated fields, starting with the date and the time.
            Assert.All(lines.Skip(1), l => Assert.Equal(15, l.Split(',').Length));
            Assert.Matches(@"^\d{4}/\d{2}/\d{2},\d{2}:\d{2}:\d{2},-?\d+\.\d,", lines[1]);
            // No line may be added in the two seconds after closing, which shows that logging has
            // stopped.
            int count = lines.Length;
            Thread.Sleep(2000);
            Assert.Equal(count, File.ReadAllLines(file).Length);

            // opening again works
            Thread.Sleep(1000);   // a new file name (seconds)
            app.Click(app.Form, "BtnOpenMonitorForm");
            Assert.True(app.Ui(() => form.Visible));
            app.Click(form, "BtnMonitorStart");
            app.WaitFor(() => Samples(form) >= 2, what: "samples after opening again");
            // Starting again writes to a second file beside the first.
            Assert.Equal(2, Directory.GetFiles(dir, "Log_*.csv").Length);
            app.Click(form, "BtnMonitorStop");
        }
        finally
        {
            // The folder and its log files are removed even when an assertion fails.
            Directory.Delete(dir, true);
        }
    }

    [Fact]
    public void YZoomAndWheelThenShowLatestReturnsToTheOneMinuteView()
    {
        using var device = new Device();
        using var app = new App();
        var form = StartMonitoring(app);
        var formsPlot = App.Get<FormsPlot>(form, "PltMonitorGraph");
        Plot plot0 = formsPlot.Multiplot.GetPlot(0);
        // The X axis counts in days, so one minute is 60/86400 of a day.
        double minute = TimeSpan.FromSeconds(60).TotalDays;
        app.WaitFor(() => Samples(form) >= 3, what: "three samples");

        app.Click(form, "BtnZoomInY");
        // Zooming in on Y shrinks the default range -80 to 60 (span 140, center -10) to a span of
        // 105 around the same center: -62.5 to 42.5.
        Assert.Equal((-62.5, 42.5), app.Ui(() => (plot0.Axes.Left.Min, plot0.Axes.Left.Max)));
        Assert.True(app.Ui(() => App.Get<Button>(form, "BtnShowLatest").Enabled && App.Get<Button>(form, "BtnZoomOutY").Enabled));

        // a wheel step over the top plot zooms X in (ScottPlot's user input through the FormsPlot)
        var (width, height) = app.Ui(() => (formsPlot.Width, formsPlot.Height));
        // Delta 120 is one wheel notch, and height/4 puts the pointer over the top plot.
        app.Call(formsPlot, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, width / 2, height / 4, 120));
        app.WaitFor(() => plot0.Axes.GetLimits().HorizontalSpan < minute * 0.95, what: "an X zoom");

        app.Click(form, "BtnShowLatest");
        app.WaitFor(() =>
        {
            var limits = plot0.Axes.GetLimits();
            double newest = Lines(form)[0].Data.Coordinates.Last().X;
            // Show latest must restore the default Y range and a one-minute X span, within 5%,
            // that holds the newest sample.
            return plot0.Axes.Left.Min == -80 && plot0.Axes.Left.Max == 60
                && Math.Abs(limits.HorizontalSpan - minute) < minute * 0.05 && limits.Left < newest && newest <= limits.Right;
        }, what: "the 1-minute view with the newest sample");
        // Once the latest view is shown, the button is disabled.
        Assert.False(app.Ui(() => App.Get<Button>(form, "BtnShowLatest").Enabled));

        app.Click(form, "BtnClearPlots");
        // Clearing leaves no real samples in the first line.
        Assert.Equal(0, app.Ui(() => Samples(form)));
        app.Click(form, "BtnMonitorStop");
    }

    [Fact]
    public void DeviceSilentWhileMonitoringGivesTimeoutAndStops()
    {
        using var device = new Device();
        using var app = new App();
        var form = StartMonitoring(app);
        app.WaitFor(() => Samples(form) >= 2, what: "two samples");

        Device.StopAnswering();
        Assert.Contains("タイムアウトしました", app.WaitForMessageBox(timeoutMs: 30000));
        app.WaitFor(() => App.Get<Button>(form, "BtnMonitorStart").Enabled && !App.Get<Button>(form, "BtnMonitorStop").Enabled);
        Assert.False(app.Ui(() => App.Get<bool>(app.Form, "_isMonitoringEnabled")));

        // the request still queued when monitoring stopped times out too, without a second message
        Thread.Sleep(13000);
        // 13 seconds later, still no second message box may be open.
        Assert.False(app.Ui(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm")));
    }

    [Fact]
    public void Version200DeviceMonitorsThroughItsOwnModule()
    {
        using var device = new Device("200 --startup 0");
        using var app = new App();
        var form = StartMonitoring(app);
        Assert.Equal(200, app.Ui(() => App.Get<int>(app.Form, "_currentFirmwareVersion")));
        // These alarm bits must light the T3センサ lamp on this version.
        Device.RaiseAlarm(0x0040);
        app.WaitFor(() => Samples(form) >= 3 && Lit(form, "PnlT3Sensor"), what: "samples and the T3センサ lamp");

        app.Ui(() =>
        {
            var res = app.Form.Usb200!.ReadingReadMonitor.Response;
            // Row 2 shows FilterT1 with one decimal, row 9 shows PositionNow, and the third line
            // plots FilterT3.
            Assert.Equal(res.FilterT1.Value.ToString("F1"), Cell(form, 2));
            Assert.Equal($"{res.PositionNow.Value:D0}", Cell(form, 9));
            Assert.Equal((double)res.FilterT3.Value, Lines(form)[2].Data.Coordinates.Last().Y);
        });
        app.Click(form, "BtnMonitorStop");
    }
}
