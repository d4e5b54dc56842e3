/*
 * Shows live readings from the active USB module as charts, a value grid, alarm lamps and a CSV
 * log. StartLogging opens a new CSV file and asks StartForm to begin monitoring. Each AddData call
 * then reads the module's latest response and adds one point to each of the twelve DataLogger
 * lines across three stacked plots that share the X axis. The same call sets the sixteen alarm
 * lamps from the error bits, fills the grid and appends a CSV row. _gridItems drives the grid
 * rows, the CSV header and the CSV rows, so all three follow its order. Zooming the temperature
 * axis keeps the pressure axis linked by a fixed ratio, and any wheel or drag on the chart stops X
 * auto-scroll until "show latest" restores it.
 */
using System.Text;
using ScottPlot;
using ScottPlot.AxisRules;
using ScottPlot.WinForms;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.StartForm;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Reading;

namespace DorvoLin.Forms.MonitorForm.V1
{
    public partial class MonitorFormV1 : Form, IMonitorForm
    {
        /// <summary>
        /// Dim colour for a lamp whose bit is clear. InitializeAlarmStatus replaces the IndianRed
        /// that InitializeComponent gives every lamp panel with this colour.
        /// </summary>
        static readonly System.Drawing.Color AlarmOffColor = System.Drawing.Color.FromArgb(0x4D, 0x0F, 0x00);
        /// <summary>
        /// Bright colour for a lamp whose bit is set in the error status word.
        /// </summary>
        static readonly System.Drawing.Color AlarmOnColor = System.Drawing.Color.FromArgb(0xFF, 0x33, 0x00);

        //==========================================================================
        //定数
        //
        // （ロジック内で使用するマジックナンバー）
        private const string ColumnNameParameter = "Parameter";
        /// <summary>
        /// Column names address the grid columns by key, and the header texts are what the user
        /// sees.
        /// </summary>
        private const string ColumnNameValue = "Value";
        private const string ColumnHeaderTextParameter = "項目";
        private const string ColumnHeaderTextValue = "現在値";
        /// <summary>
        /// Fixed width in pixels of the parameter column; the value column takes whatever width is
        /// left.
        /// </summary>
        private const int ParameterColumnWidth = 150;
        /// <summary>
        /// Cap on the grid height that AdjustTrendGridHeight applies when InitializeGrid runs.
        /// </summary>
        private const int TrendGridMaxHeight = 500;
        /// <summary>
        /// Cell indices that match the order in which InitializeTrendGridColumns adds the two
        /// columns.
        /// </summary>
        private const int ColumnIndexParameter = 0;
        private const int ColumnIndexValue = 1;
        /// <summary>
        /// The indices point into _gridItems, so reordering that array means updating them too.
        /// Hidden rows are still filled by RefreshGrid and still written to the CSV.
        /// </summary>
        private static readonly int[] HiddenRowIndices = { 0, 1, 14 }; // 年月日、時間、警報信号
        /// <summary>
        /// One shared font instance for the column headers and the grid cells.
        /// </summary>
        private static readonly System.Drawing.Font GridFont = new("Yu Gothic UI", 9f);

        /// <summary>
        /// Span multipliers for the temperature axis. They are not inverses: 140 × 0.75 = 105, and
        /// 105 × 1.25 = 131.25. Zooming out therefore only returns to 140 through the cap in
        /// CalculateZoomedSpan.
        /// </summary>
        private const double zoomin_rate = 0.75;
        private const double zoomout_rate = 1.25;
        /// <summary>
        /// Default temperature view of -80 to 60 with ticks every 20. Zoom-out is capped at this
        /// 140 span, and zoom-in stops at a 5-degree span.
        /// </summary>
        private const double TempYMinDefault = -80.0;
        private const double TempYMaxDefault = 60.0;
        private const double TempTickDefault = 20.0;
        private const double TempYMinSpan = 5.0;
        /// <summary>
        /// Default pressure view of -0.4 to 2.4 with ticks every 0.4. Its 2.8 span against the 140
        /// temperature span gives the 0.02 ratio that links the two axes.
        /// </summary>
        private const double PressYMinDefault = -0.4;
        private const double PressYMaxDefault = 2.4;
        private const double PressTickDefault = 0.4;

        //==========================================================================
        //フィールド
        //
        private readonly StartForm.StartForm _startForm;
        /// <summary>
        /// Holds every chart line in build order: seven on the temperature/pressure plot, three on
        /// the position plot, two on the signal plot. AddData writes to these by position, so that
        /// order must not change.
        /// </summary>
        private readonly List<ScottPlot.Plottables.DataLogger> _linePlots = new();
        /// <summary>
        /// Each line made by CreateLinePlot or CreateDottedLinePlot lands here as well. Its
        /// ManageAxisLimits flag is switched off to stop X auto-scroll and on again to resume it.
        /// </summary>
        private readonly List<ScottPlot.Plottables.DataLogger> _autoScrollLinePlots = new();
        /// <summary>
        /// The temperature and pressure ranges now shown. CalculateZoomedSpan and
        /// RedrawTempAndPressAxisRanges write them, and UpdateZoomButtons reads the temperature
        /// pair to decide which zoom buttons stay enabled.
        /// </summary>
        private double _tempYMin = -80.0;
        private double _tempYMax = 60.0;
        private double _pressYMin = -0.4;
        private double _pressYMax = 2.4;
        /// <summary>
        /// Read again on every access, so it always follows the module StartForm currently holds.
        /// Because it is dynamic, a member name that does not exist fails only at run time. The
        /// null-forgiving operator hides a null ActiveUsbModule until a member is used.
        /// </summary>
        private dynamic _usb100 => _startForm.ActiveUsbModule!;   // 通信開始で StartForm が選んだモジュール（V1 / V2）
        /// <summary>
        /// Path of the CSV file now open; empty when no file could be made.
        /// </summary>
        private string _csvPath = string.Empty;
        /// <summary>
        /// Day on which the current CSV file was started. AppendCsv compares it with today to start
        /// a new file after midnight.
        /// </summary>
        private DateTime _currentDate = DateTime.Today;
        /// <summary>
        /// True only while the temperature axis is zoomed to less than its full span. Mouse-wheel
        /// zoom works only in that state.
        /// </summary>
        private bool _isTempAxisZoomed;
        /// <summary>
        /// Right-button drag state. MouseDown sets it, MouseMove reads it, and MouseUp clears it.
        /// </summary>
        private bool _isDragging;
        private System.Drawing.Point _lastMousePos;
        /// <summary>
        /// The open CSV writer, or null when file creation or a write failed.
        /// </summary>
        private volatile StreamWriter? _writePath;

        /// <summary>
        /// Each entry pairs a header with a formatter that turns the module response into text. The
        /// first two entries ignore the response and stamp the current clock. The thermostat entry
        /// maps 0, 1 and 2 to fixed labels and prints any other raw value as is. Temperatures go
        /// through FormatTemp, so out-of-range readings appear as words rather than numbers.
        /// </summary>
        private readonly (string, Func<dynamic, string>)[] _gridItems =
        {   //      <ヘッダ名    : フォーマット>
            ( "年月日 [yyyy/MM/dd]", _     => $"{DateTime.Now:yyyy/MM/dd}" ),
            ( "時間   [HH:mm:ss]",   _     => $"{DateTime.Now:HH:mm:ss}" ),
            ( "T1温度 [℃]",          r => $"{FormatTemp(r.FilterT1.Value)}" ),
            ( "T2温度 [℃]",          r => $"{FormatTemp(r.FilterT2.Value)}" ),
            ( "T3温度 [℃]",          r => $"{FormatTemp(r.FilterT3.Value)}" ),
            ( "PG圧力 [MPa]",        r => $"{r.FilterPgPressure.Value:F3}" ),
            ( "PG温度 [℃]",          r => $"{FormatTemp(r.FilterPgTemperature.Value)}" ),
            ( "過熱度目標値 [K]",    r => $"{r.SuperheatTarget.Value:F1}" ),
            ( "過熱度計測値 [K]",    r => $"{r.SuperheatMeasure.Value:F1}" ),
            ( "現在開度 [pulse]",    r => $"{r.PositionNow.Value:D0}" ),
            ( "上限開度 [pulse]",    r => $"{r.PositionMax.Value:D0}" ),
            ( "下限開度 [pulse]",    r => $"{r.PositionMin.Value:D0}" ),
            ( "サーモ状態 [-]",  r => $"{(ushort)r.StateThermo.Value switch { 0 => "OFF", 1 => "ON", 2 => "─", _ => r.StateThermo.Value.ToString() }}" ),
            ( "起動信号 [-]",        r => $"{(r.SignalStart.Value  ? "ON" : "OFF")}" ),
            ( "警報信号 [-]",        r => $"{(r.ErrorStatus.Value != 0 ? "ON" : "OFF")}" ),
        };

        /// <summary>
        /// Builds a new array on each access. Position i is the lamp for bit i of the error status,
        /// so the order here is the whole bit-to-lamp mapping.
        /// </summary>
        private Control[] AlarmPanels => new Control[]
        {
            PnlPhaseA,                  // bit0
            PnlPhaseB,                  // bit1
            PnlPhaseABar,               // bit2
            PnlPhaseBBar,               // bit3
            PnlT1Sensor,                // bit4
            PnlT2Sensor,                // bit5
            PnlT3Sensor,                // bit6
            PnlPressureSensor,          // bit7
            PnlTimeout,                 // bit8
            PnlMismatchVersion,         // bit9
            PnlMismatchMode,            // bit10
            PnlBadValue,                // bit11
            PnlUpperTemperture,         // bit12
            PnlLowerTemperture,         // bit13
            PnlLiquidBack,              // bit14
            PnlLinkAlarm,               // bit15
        };

        /// <summary>
        /// Sets every lamp to the off colour before any data arrives.
        /// </summary>
        private void InitializeAlarmStatus()
        {
            foreach (var panel in AlarmPanels)
                panel.BackColor = AlarmOffColor;
        }

        /// <summary>
        /// Sets each of the sixteen lamps on every call, so bits that have cleared turn their lamps
        /// off again. For example, status 0x0011 has bits 0 and 4 set, which lights PnlPhaseA and
        /// PnlT1Sensor and dims the rest.
        /// </summary>
        private void UpdateAlarmStatus(ushort status)
        {
            for (int i = 0; i < AlarmPanels.Length; i++)
            {
                // Shifts a 1 to bit position i and masks; for i = 15 this tests 0x8000.
                bool isOn = (status & (1 << i)) != 0;
                AlarmPanels[i].BackColor = isOn ? AlarmOnColor : AlarmOffColor;
            }
        }

        /// <summary>
        /// CSV ファイルを新規作成する。
        /// </summary>
        private void CreateNewCsvFile()
        {
            // Opens a new timestamped CSV file and writes the header row. On any failure it shows
            // an error and leaves the writer null, so AppendCsv skips rows until a later call
            // succeeds.
            try
            {
                _csvPath = string.Empty;
                // The date is set before anything can fail. A failed attempt is therefore not
                // retried by the day-change check until the next day.
                _currentDate = DateTime.Today;    // 当日を設定

                //--- ディレクトリ決定
                string dir = string.IsNullOrWhiteSpace(TxtCsvDirectory.Text)
                           ? _startForm.WorkDirectoryInfo.FullName
                           : TxtCsvDirectory.Text;

                // Creates the folder, including missing parent folders; an existing folder is left
                // as is.
                Directory.CreateDirectory(dir);

                //--- ファイル名: Log_yyMMdd_HHmmss.csv
                string fileName = $"Log_{DateTime.Now:yyMMdd_HHmmss}.csv";
                // The name has one-second resolution. A second call within the same second gets
                // the same path, and append: false truncates that file.
                _csvPath = Path.Combine(dir, fileName);

                // Closes any earlier file before the field is replaced, so only one file stays
                // open.
                _writePath?.Close();
                _writePath = new StreamWriter(
                    _csvPath,
                    append: false,                       // 新規作成
                    encoding: new UTF8Encoding(true));   // BOM 付き UTF-8

                // The header is the Item1 texts joined with commas, in the same order the
                // formatters later produce values. Nothing is quoted, so a comma inside a header
                // or value would shift the columns.
                string header = string.Join(",", _gridItems.Select(i => i.Item1));
                WriteCSV(header);
            }
            catch (Exception ex)
            {
                // Reports the failure, then clears both the path and the writer so later rows are
                // skipped.
                MessageBox.Show(
                    "CSVファイルの作成に失敗しました。\n" + ex.Message,
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _csvPath = string.Empty;
                _writePath = null;
            }
        }

        /// <summary>
        /// Adds one CSV row for a response. Logging that runs past midnight starts a fresh file
        /// with its own header before writing the first row of the new day.
        /// </summary>
        private void AppendCsv(dynamic res)
        {
            // This check comes before the null check, so a writer lost to a write error can be
            // recreated once the day changes.
            if (DateTime.Today != _currentDate)
            {
                CreateNewCsvFile();   // 日付が変わっていたら再度作成
            }

            // Skips the row when no file is open.
            if (_writePath == null) return;

            // One value per _gridItems entry, so the row lines up with the header.
            string line = string.Join(",",
                _gridItems.Select(i => i.Item2(res)));

            WriteCSV(line);
        }

        /// <summary>
        /// Writes one line and flushes it at once, so rows already logged are on disk even if the
        /// program stops. On error it drops the writer, which makes later AppendCsv calls skip
        /// rows.
        /// </summary>
        private void WriteCSV(string message)
        {
            try
            {
                _writePath!.WriteLine(message);
                _writePath.Flush();
            }
            catch (Exception ex)
            {
                // Errors from disposing a broken stream are swallowed so that the original write
                // error is the one shown.
                try { _writePath?.Dispose(); } catch { }
                _writePath = null;
                MessageBox.Show(
                    "CSVファイルの書き込みに失敗しました。\n" + ex.Message,
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //==========================================================================
        //イベント
        //
        private void MonitorFormV1_Load(object sender, EventArgs e)
        {
            // Sets the window title and hides the form during load; OpenForm shows it later.
            this.Text = $"SELLERIX Viewer - モニター";
            this.Hide();
        }

        /// <summary>
        /// Intercepts only closes started by the user. Any other close reason lets the form really
        /// close.
        /// </summary>
        private void MonitorFormV1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // Cancelling keeps this instance alive, so OpenForm can show it again later.
            e.Cancel = true; // 閉じる処理をキャンセル

            // Hides the window instead of closing it.
            this.Hide();

            // The Stop button is enabled only while logging runs, so it serves as the logging flag
            // here.
            if (BtnMonitorStop.Enabled)
                StopLogging();

            // Clears the plots and the grid, so the form starts empty when reopened.
            ClearData();
        }

        private void BtnMonitorStart_Click(object sender, EventArgs e)
        {
            StartLogging();
        }

        private void BtnMonitorStop_Click(object sender, EventArgs e)
        {
            StopLogging();
        }

        private void BtnClearPlots_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void BtnSelectCsvDirectory_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the folder unchanged. A new folder takes effect at the
            // next CreateNewCsvFile.
            using var dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                TxtCsvDirectory.Text = dlg.SelectedPath;
            }
        }

        private void BtnShowLatest_Click(object sender, EventArgs e)
        {
            // Turns auto-scroll back on and restores the default axes.
            ResetMonitorInitialState();
        }


        private void BtnZoomInY_Click(object sender, EventArgs e)
            => ZoomTempYAxis(zoomIn: true);

        private void BtnZoomOutY_Click(object sender, EventArgs e)
            => ZoomTempYAxis(zoomIn: false);


        /// <summary>
        /// Any wheel turn over the chart stops X auto-scroll and enables the "show latest" button.
        /// The temperature axis changes span only when it is already zoomed, with a positive delta
        /// zooming in. MouseMove also calls this handler with a zero delta, so a drag only stops
        /// auto-scroll and re-clamps X.
        /// </summary>
        private void PltMonitorGraph_MouseWheel(object sender, MouseEventArgs e)
        {
            // Does nothing before the first T1 point exists, so auto-scroll stays on while the
            // chart is empty.
            if (_linePlots[0].Data.Coordinates.Count == 0) return;

            BtnShowLatest.Enabled = true;   // 最新データ表示ボタンを有効にする
            DisableXAxisAutoScroll();   // ボタンで最新データ表示するまで自動スクロール無効

            if (_isTempAxisZoomed && e.Delta != 0)
            {
                bool zoomIn = e.Delta > 0;
                ZoomTempYAxis(zoomIn);
            }

            // Keeps the shared X span within 15 seconds to 7 days after the view changes.
            ClampXAxisRange();
            this.PltMonitorGraph.Refresh();
        }

        private void PltMonitorGraph_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button drag tracking starts only once data exists.
            if (_linePlots[0].Data.Coordinates.Count == 0) return;

            if (e.Button == MouseButtons.Right)
            {
                _isDragging = true;
                // The press position is the reference for detecting horizontal movement.
                _lastMousePos = e.Location;
            }
        }
        private void PltMonitorGraph_MouseMove(object sender, MouseEventArgs e)
        {
            // Any horizontal move while dragging reruns the wheel handler, then resets the
            // reference point.
            if (_isDragging && Math.Abs(e.X - _lastMousePos.X) > 0)
            {
                PltMonitorGraph_MouseWheel(sender, e);
                _lastMousePos = e.Location;
            }
        }

        private void PltMonitorGraph_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the right button ends drag tracking.
            if (e.Button == MouseButtons.Right)
            {
                _isDragging = false;
            }
        }
        /// <summary>
        /// Rebuilds the grid from nothing. ClearData also calls it, which blanks every value. The
        /// order matters: columns must exist before rows, and rows before hiding and height
        /// fitting.
        /// </summary>
        private void InitializeGrid()
        {
            InitializeTrendGridBaseStyle();
            InitializeTrendGridColumns();
            InitializeTrendGridRows();
            HideTrendGridRowsForInternalUse();
            AdjustTrendGridHeight(maxHeight: TrendGridMaxHeight);
        }

        private void InitializeTrendGridBaseStyle()
        {
            DataGridView grid = this.DgvTrendDataTable;

            // Removing all the columns leaves no rows either, so later rebuilds do not stack a
            // second set of rows.
            grid.Columns.Clear();
            grid.RowHeadersVisible = false;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToResizeRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.ColumnHeadersDefaultCellStyle.Font = GridFont;
            grid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.RowsDefaultCellStyle.Font = GridFont;
            grid.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void InitializeTrendGridColumns()
        {
            DataGridView grid = this.DgvTrendDataTable;

            // Columns.Add returns the new index. These indices are used here rather than assuming
            // 0 and 1.
            int idx0 = grid.Columns.Add(ColumnNameParameter, ColumnHeaderTextParameter);
            int idx1 = grid.Columns.Add(ColumnNameValue, ColumnHeaderTextValue);

            grid.Columns[idx0].SortMode = DataGridViewColumnSortMode.NotSortable;
            grid.Columns[idx1].SortMode = DataGridViewColumnSortMode.NotSortable;

            grid.Columns[idx0].Width = ParameterColumnWidth;
            // The parameter column stays at its fixed width while the value column fills the rest.
            grid.Columns[idx1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Adds one row per _gridItems entry, so row i belongs to item i, which RefreshGrid relies
        /// on. Only the header cell is filled here.
        /// </summary>
        private void InitializeTrendGridRows()
        {
            DataGridView grid = this.DgvTrendDataTable;

            foreach ((string header, _) in _gridItems)
            {
                int newRow = grid.Rows.Add();
                grid.Rows[newRow].Cells[ColumnIndexParameter].Value = header;
            }
        }

        private void HideTrendGridRowsForInternalUse()
        {
            DataGridView grid = this.DgvTrendDataTable;

            // Indices outside the current row count are skipped instead of throwing.
            foreach (int targetRowIdx in HiddenRowIndices)
            {
                if (targetRowIdx >= 0 && targetRowIdx < grid.Rows.Count)
                    grid.Rows[targetRowIdx].Visible = false;
            }
        }

        private void RefreshGrid(dynamic res)
        {
            // Writes every row, hidden ones included, by calling each formatter on the response.
            for (int i = 0; i < _gridItems.Length; i++)
                this.DgvTrendDataTable.Rows[i].Cells[ColumnIndexValue].Value =
                    _gridItems[i].Item2(res);
        }

        /// <summary>
        /// Fits the grid to its content: the header height, plus all visible rows, plus 2 pixels,
        /// capped at maxHeight when that is positive. For example, a 25-pixel header and 12 visible
        /// rows of 22 pixels give 25 + 264 + 2 = 291, which is under the 500 cap.
        /// </summary>
        private void AdjustTrendGridHeight(int maxHeight = 0)
        {
            var grid = this.DgvTrendDataTable;
            // With no blank new-row, the height sum covers only the data rows.
            grid.AllowUserToAddRows = false;            // （行追加操作を禁止する設定）

            int height = 0;
            if (grid.ColumnHeadersVisible)
                height += grid.ColumnHeadersHeight;

            height += grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
            height += 2;

            if (maxHeight > 0)
                height = Math.Min(height, maxHeight);

            grid.Height = height;
        }

        /// <summary>
        /// モニター画面の表示を初期状態（最新1分間のトレンド）に戻す。
        /// </summary>
        private void ResetMonitorInitialState()
        {
            // Hands X limits back to the loggers so the view follows new data again.
            foreach (var line in _autoScrollLinePlots)
                line.ManageAxisLimits = true;   // 自動スクロール有効

            // 温度・圧力軸の初期状態に戻す
            Plot plot0 = PltMonitorGraph.Multiplot.GetPlot(0);
            // Puts back the locked default ranges and ticks, and clears the zoom flag.
            InitializeTempAndPressAxes(plot0);

            // その後、X方向の1分スクロールを再適用
            SetAxisViewJump();

            UpdateZoomButtons();

            // After this reset the "show latest" button stays disabled until the next wheel, drag
            // or zoom stops auto-scroll again.
            if (BtnShowLatest != null)
                BtnShowLatest.Enabled = false;

            PltMonitorGraph.Refresh();
        }


        /// <summary>
        /// Restores the default temperature and pressure ranges, fixed ticks and the zoom flag.
        /// Adding LockedVertical rules pins both Y axes. RedrawTempAndPressAxisRanges removes those
        /// rules again when a zoom sets manual limits.
        /// </summary>
        private void InitializeTempAndPressAxes(Plot plot)
        {
            _tempYMin = TempYMinDefault;
            _tempYMax = TempYMaxDefault;
            _pressYMin = PressYMinDefault;
            _pressYMax = PressYMaxDefault;
            _isTempAxisZoomed = false;

            // 温度軸（左）
            plot.Axes.Left.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(TempTickDefault);

            // 圧力軸（右）
            plot.Axes.Right.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(PressTickDefault)
            {
                LabelFormatter = v => v.ToString("F1")
            };

            // Clears the rules first so repeated calls do not stack duplicate locks.
            plot.Axes.Rules.Clear();
            plot.Axes.Rules.Add(new LockedVertical(plot.Axes.Left, TempYMinDefault, TempYMaxDefault));
            plot.Axes.Rules.Add(new LockedVertical(plot.Axes.Right, PressYMinDefault, PressYMaxDefault));

            UpdateZoomButtons();
        }

        /// <summary>
        /// X values are OLE Automation dates measured in days. TempYMaxDefault here gives 60
        /// seconds, which is 60 / 86400 ≈ 0.000694 days. ViewSlide then shows a window of that
        /// width that follows the newest point.
        /// </summary>
        private void SetAxisViewJump()
        {
            double span = TimeSpan.FromSeconds(TempYMaxDefault).TotalDays;
            foreach (var line in _autoScrollLinePlots)
            {
                line.ViewSlide(span);
            }
        }

        /// <summary>
        /// Stops every line from moving the X limits, so the user's view stays put as data arrives.
        /// </summary>
        private void DisableXAxisAutoScroll()
        {
            foreach (var line in _autoScrollLinePlots)
                line.ManageAxisLimits = false;
        }

        /// <summary>
        /// True if any line still manages its axis limits. Lines are toggled together, so in
        /// practice this means all of them do.
        /// </summary>
        private bool IsAutoScrollXEnabled()
        {
            return _autoScrollLinePlots.Any(l => l.ManageAxisLimits);
        }

        /// <summary>
        /// Zooms the temperature axis around its current centre and moves the pressure axis with
        /// it. Auto-scroll is stopped first so the X view does not jump while zoomed. A zoom-out
        /// that reaches the full 140 span drops back to the locked default state.
        /// </summary>
        private void ZoomTempYAxis(bool zoomIn)
        {
            Plot plot0 = PltMonitorGraph.Multiplot.GetPlot(0);

            if (IsAutoScrollXEnabled())
            {
                BtnShowLatest.Enabled = true;
                DisableXAxisAutoScroll();
            }

            // Also updates _tempYMin and _tempYMax as a side effect.
            double newSpan = CalculateZoomedSpan(zoomIn, plot0);
            // Only a span that is not positive skips the redraw.
            if (newSpan <= 0)
            {
                PltMonitorGraph.Refresh();
                return;
            }

            // Equals TempYMaxDefault minus TempYMinDefault.
            const double windowSpan = 140.0;

            // Example: 140 zoomed in gives 105, zoomed out gives 131.25, and zoomed out again
            // gives 164.06, which is capped to 140. Because this branch calls
            // InitializeTempAndPressAxes, the axes return to -80 to 60, whatever centre the zoom
            // had drifted to.
            if (!zoomIn && Math.Abs(newSpan - windowSpan) < 0.001)
            {
                InitializeTempAndPressAxes(plot0);
                _isTempAxisZoomed = false;
            }
            else
            {
                // Any other span means a custom range, which enables wheel zoom.
                _isTempAxisZoomed = true;
                RedrawTempAndPressAxisRanges(plot0, newSpan);
                RedrawTempAndPressTicks(plot0);
            }

            UpdateZoomButtons();
            PltMonitorGraph.Refresh();
        }

        /// <summary>
        /// ズームイン・ズームアウトに応じて温度軸の表示幅 (_tempYMin, _tempYMax) を拡大・縮小する。
        /// </summary>
        private double CalculateZoomedSpan(bool zoomIn, Plot plot0)
        {
            // Starts from the limits the axis shows now, not from the stored fields. The fields
            // and then the defaults are fallbacks for NaN or inverted limits.
            var leftAxis = plot0.Axes.Left;
            double curMin = leftAxis.Min;
            double curMax = leftAxis.Max;

            // 異常値やデフォルト値の補正
            if (double.IsNaN(curMin) || double.IsNaN(curMax) || curMax <= curMin)
            {
                curMin = _tempYMin;
                curMax = _tempYMax;
                if (double.IsNaN(curMin) || double.IsNaN(curMax) || curMax <= curMin)
                {
                    curMin = TempYMinDefault;
                    curMax = TempYMaxDefault;
                }
            }

            // From the default view, zooming in gives 140 × 0.75 = 105 around centre -10, so the
            // new range is -62.5 to 42.5.
            double span = curMax - curMin;

            // ズームイン倍率 / ズームアウト倍率
            double scale = zoomIn ? zoomin_rate : zoomout_rate;
            // Repeated zoom-ins shrink 105, 78.75, 59.06 and so on, until the step that would go
            // below 5 is clamped to exactly 5.
            double newSpan = span * scale;

            // ズームイン時の最小距離下限
            if (zoomIn && newSpan < TempYMinSpan)
                newSpan = TempYMinSpan;

            // ズームアウト時の上限 (60℃ - -80℃ = 140℃)
            const double windowSpan = TempYMaxDefault - TempYMinDefault;
            // Zoom-out never exceeds the full default span.
            if (!zoomIn && newSpan > windowSpan)
                newSpan = windowSpan;

            // 新しい表示範囲をセンタリング
            double center = (curMax + curMin) / 2.0;
            double half = newSpan / 2.0;

            _tempYMin = center - half;
            _tempYMax = center + half;

            // Always positive here, because the inputs guarantee curMax is greater than curMin.
            return newSpan;  // RedrawTempAndPressAxisRanges などで使う
        }

        private void RedrawTempAndPressAxisRanges(Plot plot0, double newTempSpan)
        {
            var leftAxis = plot0.Axes.Left;
            var rightAxis = plot0.Axes.Right;

            // Removing the LockedVertical rules lets the manual Min and Max below take effect.
            plot0.Axes.Rules.Clear();

            // 温度軸だけ _tempYMin/_tempYMax に合わせて動かす
            leftAxis.Min = _tempYMin;
            leftAxis.Max = _tempYMax;

            // 温度軸と同じ比率で圧力範囲を連動させる
            const double defaultTempSpan = TempYMaxDefault - TempYMinDefault;  // 60 - -80 = 140（windowSpan）
            const double defaultPressSpan = PressYMaxDefault - PressYMinDefault;  // 2.4 - -0.4 = 2.8

            // 温度の1℃変化に対する圧力の変化量
            double ratio = defaultPressSpan / defaultTempSpan;  // 2.8 / 140 = 0.02 MPa / ℃

            // 温度 -80℃ が圧力 -0.4MPa に対応するオフセット
            double offset = PressYMinDefault - ratio * TempYMinDefault;

            // Maps temperature to pressure linearly. The ratio is 2.8 / 140 = 0.02, and the offset
            // is -0.4 - 0.02 × (-80) = 1.2. For a temperature range of -62.5 to 42.5 this gives a
            // pressure range of -0.05 to 2.05, so both axes keep the same relative placement.
            _pressYMin = ratio * _tempYMin + offset;
            _pressYMax = ratio * _tempYMax + offset;

            rightAxis.Min = _pressYMin;
            rightAxis.Max = _pressYMax;
        }

        /// <summary>
        /// Chooses the temperature tick step from the current span and derives the pressure step
        /// with the same 0.02 ratio, so the gridlines of both axes coincide.
        /// </summary>
        private void RedrawTempAndPressTicks(Plot plot0)
        {
            var leftAxis = plot0.Axes.Left;    // 温度軸（左）
            var rightAxis = plot0.Axes.Right;  // 圧力軸（右）

            double tempSpan = _tempYMax - _tempYMin;

            // 温度軸
            double tempStep = GetNiceTickInterval(tempSpan);
            // With a span of 105, GetNiceTickInterval returns 20.
            leftAxis.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(tempStep);

            // 圧力軸（「通常ズーム状態」からの倍率を計算）
            const double defaultTempSpan = TempYMaxDefault - TempYMinDefault;  // 60 - -80 = 140（windowSpan）
            const double defaultPressSpan = PressYMaxDefault - PressYMinDefault;  // 2.4 - -0.4 = 2.8

            // 通常ズーム状態のままなら PressTickDefault
            if (Math.Abs(tempSpan - defaultTempSpan) < 0.001 &&
                Math.Abs(_pressYMax - _pressYMin - defaultPressSpan) < 0.001)
            {
                rightAxis.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(PressTickDefault)
                {
                    LabelFormatter = v => v.ToString("F1")
                };
                return;
            }

            // それ以外（1回ズームイン以降）は、温度と同じスケーリング比で圧力目盛を作る
            double pressStep = tempStep * (defaultPressSpan / defaultTempSpan);

            // 小数桁をステップの大きさから決める（例: 0.02 → 2桁）
            int decimals = pressStep < 0.1 ? 2 : 1;

            rightAxis.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(pressStep)
            {
                LabelFormatter = v => v.ToString($"F{decimals}")
            };
        }

        /// <summary>
        /// Forces the shared X span into the range from 15 seconds to 7 days while keeping its
        /// centre. For example, a 5-second view centred on t widens to t ± 7.5 seconds. Plot 0 is
        /// read and set; the other plots are tied to it through ShareX.
        /// </summary>
        private void ClampXAxisRange()
        {
            var ax = PltMonitorGraph.Multiplot.GetPlot(0).Axes;
            var limits = ax.GetLimits();
            double left = limits.Left;
            double right = limits.Right;
            double curSpanX = right - left;

            // Spans are in days because X values are OLE Automation dates. Fifteen seconds is
            // about 0.000174 days.
            double minSpanX = TimeSpan.FromSeconds(15).TotalDays;   // 最小15秒区間
            double maxSpanX = TimeSpan.FromDays(7).TotalDays;       // 最大7日間区間
            // An empty or broken range is left as is.
            if (double.IsNaN(curSpanX) || curSpanX <= 0)
                return;

            bool changed = false;

            if (curSpanX < minSpanX)
            {
                double center = (right + left) / 2.0;
                curSpanX = minSpanX;
                left = center - curSpanX / 2.0;
                right = center + curSpanX / 2.0;
                changed = true;
            }
            else if (curSpanX > maxSpanX)
            {
                double center = (right + left) / 2.0;
                curSpanX = maxSpanX;
                left = center - curSpanX / 2.0;
                right = center + curSpanX / 2.0;
                changed = true;
            }

            // Sets limits only when a clamp actually happened, so a view that is already valid is
            // not touched.
            if (changed)
                ax.SetLimitsX(left, right);
        }

        /// <summary>
        /// Enables each zoom button from the stored temperature span, with a 1e-6 tolerance for
        /// rounding. At 140, zoom-out is disabled; at 5, zoom-in is disabled.
        /// </summary>
        private void UpdateZoomButtons()
        {
            // Guards against the buttons not existing yet when this is reached through the axis
            // setup.
            if (BtnZoomInY == null || BtnZoomOutY == null)
                return;

            double curMin = _tempYMin;
            double curMax = _tempYMax;

            double spanY = curMax - curMin;

            // 定義している「拡大できる最大スパン」  
            // ここでは60℃-(-80℃)=140℃
            const double windowSpan = TempYMaxDefault - TempYMinDefault;

            // ズームアウト可能：まだ最大スパンより狭い
            bool canZoomOut = spanY < (windowSpan - 1e-6);

            // ズームイン可能：最小5℃スパンより広い
            bool canZoomIn = spanY > 5.0 + 1e-6;

            BtnZoomOutY.Enabled = canZoomOut;
            BtnZoomInY.Enabled = canZoomIn;
        }

        /// <summary>
        /// Returns the smallest of 1, 2, 5 or 10 times a power of ten that is at least span / 6.
        /// For span 105 the target is 17.5 and the power is 10, so the result is 20. For span 5 the
        /// target is 0.833 and the power is 0.1, so the result is 1.0.
        /// </summary>
        private static double GetNiceTickInterval(double span)
        {
            // A zero or negative span would break Log10, so it gets a step of 1.
            if (span <= 0) return 1.0;

            // ざっくり「6分割くらい」目標
            double target = span / 6.0;

            double[] bases = { 1.0, 2.0, 5.0, 10.0 };

            // log10 を使って目標値の桁を求める
            double exp = Math.Floor(Math.Log10(target));
            double tenPow = Math.Pow(10, exp);

            // The target is always below 10 times tenPow, so the 10.0 base at the latest ends the
            // loop.
            foreach (var b in bases)
            {
                double step = b * tenPow;
                if (target <= step)
                    return step;
            }

            // ここに来ることはほぼないが、保険
            return bases.Last() * tenPow;
        }

        /// <summary>
        /// Adds a NaN value to every line at the current whole second and redraws. The chart
        /// records the time without a numeric reading.
        /// </summary>
        public void AddDummy()
        {
            DateTime current = DateTime.Now;   // AddData と同じく秒以下を切り捨て（X は昇順でないと追加できない）
            // For example, 12:00:05.730 becomes 12:00:05.000, which is then converted to OLE
            // Automation days.
            var now = current.AddMilliseconds(-current.Millisecond).ToOADate();

            foreach (var line in _linePlots)
            {
                // Every line gets the same X, so all lines stay the same length.
                line.Add(now, double.NaN);
            }

            PltMonitorGraph.Refresh();
        }

        private void InitializeScottPlot()
        {
            // Plots 0, 1 and 2 are the ones placed in the layout and built below.
            PltMonitorGraph.Multiplot.AddPlots(3);

            // FormsPlotのレイアウトを上下3分割に配置（全11行を 6:3:2 で分割）
            ScottPlot.MultiplotLayouts.CustomGrid layout = new();
            // GridCell arguments are the start row, start column, total rows, total columns, row
            // span and column span. Plot 0 takes rows 0–5, plot 1 rows 6–8, and plot 2 rows 9–10.
            layout.Set(PltMonitorGraph.Multiplot.GetPlot(0), new GridCell(0, 0, 11, 1, 6, 1));
            layout.Set(PltMonitorGraph.Multiplot.GetPlot(1), new GridCell(6, 0, 11, 1, 3, 1));
            layout.Set(PltMonitorGraph.Multiplot.GetPlot(2), new GridCell(9, 0, 11, 1, 2, 1));
            PltMonitorGraph.Multiplot.Layout = layout;

            // X軸表示のみを共有
            PltMonitorGraph.Multiplot.SharedAxes.ShareX(PltMonitorGraph.Multiplot.GetPlots());

            // 各プロットの個別設定
            ScottPlot.Plot plot0 = PltMonitorGraph.Multiplot.GetPlot(0);
            // The build order fixes the order of _linePlots, which AddData indexes into.
            // Temperature and pressure come first, position second, signals last.
            BuildTempAndPressurePlot(plot0);

            ScottPlot.Plot plot1 = PltMonitorGraph.Multiplot.GetPlot(1);
            BuildPositionPlot(plot1);

            ScottPlot.Plot plot2 = PltMonitorGraph.Multiplot.GetPlot(2);
            BuildSignalPlot(plot2);

            // The mouse handlers are attached here, in code, not in InitializeComponent.
            PltMonitorGraph.MouseWheel += PltMonitorGraph_MouseWheel;   // ズームイン/アウトイベント登録
            PltMonitorGraph.MouseDown += PltMonitorGraph_MouseDown;
            PltMonitorGraph.MouseMove += PltMonitorGraph_MouseMove;
            PltMonitorGraph.MouseUp += PltMonitorGraph_MouseUp;
            // Starts every line with the same 60-second sliding X window that SetAxisViewJump
            // restores.
            double span = TimeSpan.FromSeconds(TempYMaxDefault).TotalDays;
            foreach (var plot in _linePlots)
                plot.ViewSlide(span);

            // ScottPlot再描画
            PltMonitorGraph.Refresh();
        }

        /// <summary>
        /// Adds seven lines to the top plot. All of them use the left temperature axis except
        /// pressure, which uses the right axis. Legend entries are built from the lines themselves,
        /// so the labels array must have one entry per line in the same order.
        /// </summary>
        private void BuildTempAndPressurePlot(Plot plot)
        {
            var visibleLines = new List<ScottPlot.Plottables.DataLogger>();

            // 温度関連ラインプロット色生成
            var tempColors = new[] { Colors.Red, Colors.Blue, Colors.Green };

            foreach (var col in tempColors)
            {
                var line = CreateLinePlot(plot, col);
                _linePlots.Add(line);
                visibleLines.Add(line);
            }

            // 圧力ラインプロット
            var pressLine = CreateLinePlot(plot, Colors.Orange);
            // Moving the pressure line to the right axis lets its 0.4 ticks and linked range
            // apply.
            pressLine.Axes.YAxis = plot.Axes.Right;
            _linePlots.Add(pressLine);
            visibleLines.Add(pressLine);

            // PG温度ラインプロット
            var pgTempLine = CreateLinePlot(plot, Colors.Purple);
            _linePlots.Add(pgTempLine);
            visibleLines.Add(pgTempLine);

            // 過熱度ラインプロット
            var shTargetLine = CreateDottedLinePlot(plot, Colors.Black);
            _linePlots.Add(shTargetLine);
            visibleLines.Add(shTargetLine);

            var shMeasureLine = CreateLinePlot(plot, Colors.DarkGray);
            _linePlots.Add(shMeasureLine);
            visibleLines.Add(shMeasureLine);

            //--- 軸ラベル
            plot.Axes.Left.Label.Text = "温度[℃]";
            plot.Axes.Right.Label.Text = "圧力[MPa]";

            // Both axis labels share the same font and size through chained assignment.
            plot.Axes.Left.Label.FontName = plot.Axes.Right.Label.FontName = "Yu Gothic UI";
            plot.Axes.Left.Label.FontSize = plot.Axes.Right.Label.FontSize = 14f;

            // Y軸表示を初期化
            InitializeTempAndPressAxes(plot);

            //--- 凡例
            string[] labels =
            {
                "T1温度","T2温度","T3温度","PG圧力","PG温度",
                 "過熱度目標値","過熱度計測値"
            };
            // Labels are paired with lines by index, so a count mismatch would throw.
            plot.ShowLegend(
                visibleLines
                    .Select((line, i) => NewLegend(labels[i], line.LineColor, line.LinePattern))
                    .ToArray(),
                Alignment.UpperLeft);

            plot.Legend.FontSize = 14f;

            // All three plots use the same fixed padding, so their data areas line up under the
            // shared X axis.
            plot.Layout.Fixed(new PixelPadding(60, 60, 20, 20));
            SetXAxisFormat(plot);
        }

        /// <summary>
        /// Adds three lines to the middle plot: the current opening as a solid line, and the upper
        /// and lower limits as dotted lines. The Y axis is locked to 0–500 with ticks every 100.
        /// </summary>
        private void BuildPositionPlot(Plot plot)
        {
            var visibleLines = new List<ScottPlot.Plottables.DataLogger>();

            var colors = new[] { Colors.LimeGreen, Colors.OrangeRed, Colors.DodgerBlue };

            // 通常開度線
            var normalLine = CreateLinePlot(plot, colors[0]);
            _linePlots.Add(normalLine);
            visibleLines.Add(normalLine);

            // 上限/下限開度線
            var maxLine = CreateDottedLinePlot(plot, colors[1]);
            _linePlots.Add(maxLine);
            visibleLines.Add(maxLine);

            var minLine = CreateDottedLinePlot(plot, colors[2]);
            _linePlots.Add(minLine);
            visibleLines.Add(minLine);

            //--- 軸ラベル
            plot.Axes.Left.Label.Text = "開度[pulse]";
            plot.Axes.Left.Label.FontName = "Yu Gothic UI";
            plot.Axes.Left.Label.FontSize = 14f;

            // Y軸範囲
            plot.Axes.Left.TickGenerator = new ScottPlot.TickGenerators.NumericFixedInterval(100.0);
            // Clears any earlier rules so only the 0–500 lock applies.
            plot.Axes.Rules.Clear();
            plot.Axes.Rules.Add(new LockedVertical(plot.Axes.Left, 0.0, 500.0));

            //--- 凡例
            string[] labels = {
                "現在開度", "上限開度", "下限開度"
            };
            plot.ShowLegend(
                visibleLines
                    .Select((line, i) => NewLegend(labels[i], line.LineColor, line.LinePattern))
                    .ToArray(),
                Alignment.UpperLeft);

            plot.Legend.FontSize = 14f;

            plot.Layout.Fixed(new PixelPadding(60, 60, 20, 20));
            SetXAxisFormat(plot);
        }

        /// <summary>
        /// Adds two lines to the bottom plot. AddData plots the start signal at 3 or 4 and the
        /// alarm state at 1 or 2. The locked 0–5 range keeps both bands visible with room above and
        /// below.
        /// </summary>
        private void BuildSignalPlot(Plot plot)
        {
            var visibleLines = new List<ScottPlot.Plottables.DataLogger>();

            // 起動信号・警報状態線
            var colors = new[] { Colors.Blue, Colors.Red };

            foreach (var col in colors)
            {
                var line = CreateLinePlot(plot, col);
                _linePlots.Add(line);
                visibleLines.Add(line);
            }

            //--- 軸ラベル,目盛り
            plot.Axes.Left.Label.Text = "警報,起動信号[-]";
            plot.Axes.Left.Label.FontName = "Yu Gothic UI";
            plot.Axes.Left.Label.FontSize = 14f;

            // Fixed ticks label only the four values AddData can produce: 1 and 2 for alarm clear
            // and raised, 3 and 4 for start signal off and on.
            plot.Axes.Left.SetTicks(
                new[] { 1.0, 2.0, 3.0, 4.0 },   // Y座標
                new[] { "通常", "発生", "OFF", "ON" } // ラベル
            );

            // 日本語フォントの設定
            plot.Axes.Left.TickLabelStyle.FontName = "Yu Gothic UI";

            // Y軸表示を初期化
            plot.Axes.Rules.Clear();
            plot.Axes.Rules.Add(new LockedVertical(plot.Axes.Left, 0.0, 5.0));

            //--- 凡例
            string[] labels = {
                "起動信号","警報状態"
            };
            plot.ShowLegend(
                visibleLines
                    .Select((line, i) => NewLegend(labels[i], line.LineColor, line.LinePattern))
                    .ToArray(),
                Alignment.UpperLeft);

            plot.Legend.FontSize = 14f;

            plot.Layout.Fixed(new PixelPadding(60, 60, 20, 20));
            SetXAxisFormat(plot);
        }


        /// <summary>
        /// Makes a solid line with filled markers of size 4. It is registered for auto-scroll so
        /// ViewSlide and the ManageAxisLimits toggles reach it.
        /// </summary>
        private ScottPlot.Plottables.DataLogger CreateLinePlot(Plot plot, ScottPlot.Color color)
        {
            var line = plot.Add.DataLogger();
            line.LineColor = color;
            line.MarkerShape = MarkerShape.FilledCircle;
            line.MarkerColor = color;
            line.MarkerSize = 4;
            line.LinePattern = LinePattern.Solid;

            _autoScrollLinePlots.Add(line);

            return line;
        }

        /// <summary>
        /// Makes a 2-pixel dotted line for limit and target series. No marker settings are applied
        /// here, unlike CreateLinePlot.
        /// </summary>
        private ScottPlot.Plottables.DataLogger CreateDottedLinePlot(Plot plot, ScottPlot.Color color)
        {
            var line = plot.Add.DataLogger();
            line.LineColor = color;
            line.LinePattern = LinePattern.Dotted;
            line.LineWidth = 2;

            _autoScrollLinePlots.Add(line);

            return line;
        }

        /// <summary>
        /// ShowLegend receives these items explicitly, so each entry copies the colour and pattern
        /// of its line.
        /// </summary>
        private static LegendItem NewLegend(string label, ScottPlot.Color color, LinePattern pattern)
        {
            var entry = new LegendItem();
            entry.LabelText = label;
            entry.LineColor = color;
            entry.LinePattern = pattern;
            entry.LineWidth = 2;
            entry.LabelFontName = "Yu Gothic UI";
            return entry;
        }

        /// <summary>
        /// Switches the bottom axis to date-time ticks and installs CustomFormatter. The cast
        /// assumes DateTimeTicksBottom put in a DateTimeAutomatic generator; any other type would
        /// throw InvalidCastException.
        /// </summary>
        private static void SetXAxisFormat(Plot plot)
        {
            IAxis bottomAxis = plot.Axes.DateTimeTicksBottom();
            var axis = (ScottPlot.TickGenerators.DateTimeAutomatic)bottomAxis.TickGenerator;
            axis.LabelFormatter = CustomFormatter;
        }

        /// <summary>
        /// A tick exactly at midnight shows the short date, marking a day boundary. Any other tick
        /// shows the time, for example 13:05:20.
        /// </summary>
        private static string CustomFormatter(DateTime dt)
        {
            int h = dt.Hour;
            int m = dt.Minute;
            int s = dt.Second;
            bool isZero = h == 0 && m == 0 && s == 0;

            return isZero ? dt.ToShortDateString() : dt.ToString("HH:mm:ss");
        }

        /// <summary>
        /// Readings at -80.1 or lower print as UNDER, and readings at 60.1 or higher print as OVER.
        /// Anything else prints with one decimal, so 25.46 shows as 25.5.
        /// </summary>
        private static string FormatTemp(float value)
        {
            if (value <= -80.1f)
                return "UNDER";

            if (value >= 60.1f)
                return "OVER";

            return value.ToString("F1");
        }

        public MonitorFormV1(StartForm.StartForm startForm)
        {
            // InitializeComponent comes first because everything below uses the controls it
            // creates.
            InitializeComponent();

            // 必要な参照の保持
            _startForm = startForm;

            //--- 初期化
            Initialize();
        }

        /// <summary>
        /// 画面の初期化を行う。
        /// </summary>
        private void Initialize()
        {
            // A disabled Stop button means "not logging", which AddData and FormClosing rely on.
            this.BtnMonitorStop.Enabled = false;

            // The plots are built before the grid and lamps; _linePlots must be filled before any
            // data or mouse event arrives.
            InitializeScottPlot();
            InitializeGrid();
            InitializeAlarmStatus();

            // The default CSV folder is StartForm's work folder. CreateNewCsvFile also falls back
            // to it when the box is blank.
            this.TxtCsvDirectory.Text = _startForm.WorkDirectoryInfo.FullName;
        }

        /// <summary>
        /// Refuses to start during a firmware update or when the port is closed. Otherwise it
        /// switches the buttons, locks the folder choice, opens a new CSV file and asks StartForm
        /// to start monitoring.
        /// </summary>
        public void StartLogging()
        {
            //--- ファームアップデート中にモニター開始を実行不可
            if (_startForm.IsFirmwareUpdating)
            {
                MessageBox.Show(
                    "ファームウエアをアップデートしているため、計測開始は出来ません。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            //--- USB接続が切れてたらアラート出して終了
            if (!_usb100.UsbPort.IsOpen)
            {
                MessageBox.Show(
                    "COM ポートの接続が切れました。\nスタート画面から再度通信開始してください。",
                    "エラー",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return;
            }

            //--- 初期処理
            this.BtnMonitorStart.Enabled = false;
            // Enabling Stop is what lets AddData accept responses.
            this.BtnMonitorStop.Enabled = true;

            // The folder cannot change while a file is open.
            this.TxtCsvDirectory.Enabled = false;
            this.BtnSelectCsvDirectory.Enabled = false;

            //--- 新規作成
            CreateNewCsvFile();

            //--- モニタリング開始
            _startForm.StartMonitoring();
        }

        /// <summary>
        /// Closes the CSV file, restores the buttons and folder controls, and asks StartForm to
        /// stop monitoring. The writer field keeps the closed writer; CreateNewCsvFile replaces it
        /// on the next start.
        /// </summary>
        public void StopLogging()
        {
            //---  CSV ファイルを閉じる
            _writePath?.Close();

            //--- 後処理
            this.BtnMonitorStart.Enabled = true;
            // With Stop disabled, AddData drops any late responses.
            this.BtnMonitorStop.Enabled = false;

            this.TxtCsvDirectory.Enabled = true;
            this.BtnSelectCsvDirectory.Enabled = true;

            //---  モニタリング停止
            _startForm.StopMonitoring();
        }

        /// <summary>
        /// Empties every line and rebuilds the grid so all values are blank. The alarm lamps keep
        /// their last colours.
        /// </summary>
        public void ClearData()
        {
            foreach (var plot in _linePlots)
                plot.Clear();

            PltMonitorGraph.Refresh();

            InitializeGrid();
        }

        public void ConfigureUIForConnected()
        {
            // Only Start is enabled; Stop stays as it was.
            this.BtnMonitorStart.Enabled = true;
        }

        public void ConfigureUIForDisconnected()
        {
            // Warns only when logging was running.
            if (this.BtnMonitorStop.Enabled)
            {
                MessageBox.Show(
                    "COM ポートの接続が切れたため計測を停止しました。\n\nスタート画面から再度通信開始してください。",
                    "計測停止",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }

            // Runs whether or not logging was active, so StartForm is told to stop in both cases.
            StopLogging();      // 計測実行中だったら停止

            // Both buttons stay disabled until ConfigureUIForConnected enables Start again.
            this.BtnMonitorStart.Enabled = false;
            this.BtnMonitorStop.Enabled = false;
        }

        public void OpenForm()
        {
            // A visible form is restored from minimized and brought forward; a hidden one is
            // shown.
            if (this.Visible)
            {
                if (this.WindowState == FormWindowState.Minimized)
                    this.WindowState = FormWindowState.Normal;

                this.Activate();
            }
            else
            {
                this.Show();
            }
        }

        /// <summary>
        /// Handles one monitor response while logging. A completed response is plotted, drives the
        /// lamps and grid, is logged to CSV, and the chart is redrawn. An incomplete response is
        /// treated as a timeout that stops logging. A closed port makes the call do nothing.
        /// </summary>
        public void AddData()
        {
            if (!this.BtnMonitorStop.Enabled) return;   // 計測停止後に届いた（停止前に要求済みの）応答は捨てる

            if (_usb100.UsbPort.IsOpen)
            {
                //--- タイムアウトしていない場合処理実行
                if (_usb100.IsResponseCompleted())
                {
                    //--- 受信データ作成
                    dynamic res = _usb100.ReadingReadMonitor.Response;

                    //--- 秒以下を切り捨て
                    DateTime current = DateTime.Now;
                    // Drops milliseconds so points carry whole-second X values. Two responses
                    // within one second get the same X.
                    double now = current.AddMilliseconds(-current.Millisecond).ToOADate();
                    // The order of the adds must match the order in which the build methods filled
                    // _linePlots.
                    int idx = 0;    // チャートのプロットデータのインデックス

                    //--- プロット（温度）
                    _linePlots[idx++].Add(now, (double)res.FilterT1.Value); /* T1温度 [℃] */
                    _linePlots[idx++].Add(now, (double)res.FilterT2.Value); /* T2温度 [℃] */
                    _linePlots[idx++].Add(now, (double)res.FilterT3.Value); /* T3温度 [℃] */
                    _linePlots[idx++].Add(now, (double)res.FilterPgPressure.Value); /* PG圧力 [MPa] */
                    _linePlots[idx++].Add(now, (double)res.FilterPgTemperature.Value); /* PG温度 [℃] */
                    _linePlots[idx++].Add(now, (double)res.SuperheatTarget.Value); /* 過熱度目標値 [K] */
                    _linePlots[idx++].Add(now, (double)res.SuperheatMeasure.Value); /* 過熱度計測値 [K] */

                    //--- プロット（開度）
                    _linePlots[idx++].Add(now, (double)res.PositionNow.Value); /* 現在開度 [pulse] */
                    _linePlots[idx++].Add(now, (double)res.PositionMax.Value); /* 上限開度 [pulse] */
                    _linePlots[idx++].Add(now, (double)res.PositionMin.Value); /* 下限開度 [pulse] */

                    //--- プロット（警報）
                    _linePlots[idx++].Add(now, res.SignalStart.Value ? 4.0 : 3.0); /* 起動開始 [-] */
                    // These 1/2 and 3/4 levels match the tick labels set in BuildSignalPlot.
                    _linePlots[idx++].Add(now, res.ErrorStatus.Value != 0 ? 2.0 : 1.0); /* 警報信号 [-] （エラーフラグステイタスから） */

                    //--- エラー情報表示更新
                    UpdateAlarmStatus(res.ErrorStatus.Value);

                    //--- グリッド更新
                    RefreshGrid(res);

                    //--- csv書き込み
                    AppendCsv(res);

                    //--- 表示を更新する
                    PltMonitorGraph.Refresh();
                }
                else
                {
                    MessageBox.Show(
                        "タイムアウトしました。再接続してください。",
                        "エラー",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );

                    StopLogging();
                }
            }
        }

        /// <summary>
        /// Has an empty body; commands passed in are ignored by this form.
        /// </summary>
        public void Receive(byte command)
        {
        }
    }
}
