/*
 * Administrator window for a USB device: it sets up the data grids and the position chart, and it
 * turns buttons on or off according to the selected tab. The write, read and request buttons are
 * refused while the start form reports a firmware update. Otherwise they set isProcessing, disable
 * every button and start the operation. While isProcessing is true, all tab-selecting handlers
 * cancel tab changes. Receive runs when a command response arrives: it dispatches to the
 * registered receive map and then restores the buttons. Combo boxes track whether their selection
 * came from the program or the user, and the owner-drawn edit area is coloured to match.
 */
using System.Windows.Forms.DataVisualization.Charting;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.StartForm;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Enums;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        /// <summary>
        /// Tracks where a combo box's current selection came from. Initialize becomes None after
        /// the first change event. None or PreviousProgram becomes User when the index actually
        /// changes. Program becomes PreviousProgram after its event is handled.
        /// </summary>
        private enum SelectionType
        {
            Initialize,
            None,
            User,
            Program,
            PreviousProgram
        }

        /// <summary>
        /// Each combo box must be a key here and in _lastSelectedIndexMap before its events fire,
        /// because the Dictionary indexer throws for a missing key.
        /// </summary>
        private Dictionary<ComboBox, SelectionType> _selectionTypeMap = new();
        /// <summary>
        /// Holds the index seen at the previous change event, so a change event that lands on the
        /// same index is not counted as a user edit.
        /// </summary>
        private Dictionary<ComboBox, int> _lastSelectedIndexMap = new();

        /// <summary>
        /// The start form is stored before the maps are registered, and all maps are filled before
        /// Initialize runs.
        /// </summary>
        public AdminFormV1(StartForm.StartForm startForm)
        {
            InitializeComponent();

            _startForm = startForm;

            RegisterReceiveMap();
            RegisterWriteMap();
            RegisterWriteCommandMap();
            RegisterReadCommandMap();
            RegisterInitializeMap();
            RegisterCopyMap();
            RegisterClearMap();

            Initialize();
        }

        void InitializeShc3DGV()
        {
            Shc3DGV.Columns.Clear();
            Shc3DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            AddColumn(Shc3DGV, "Title", 140);
            AddColumn(Shc3DGV, "Value", 100);
        }

        void InitializePositionChart()
        {
            // Clearing first makes repeated calls rebuild exactly two series instead of adding
            // more.
            PositionChart.Series.Clear();

            // Upper-limit line in red; the lower-limit series below is blue.
            var upSeries = new Series("上限")
            {
                ChartType = SeriesChartType.Line,
                Color = Color.Red,
                BorderWidth = 2,
            };

            var downSeries = new Series("下限")
            {
                ChartType = SeriesChartType.Line,
                Color = Color.Blue,
                BorderWidth = 2,
            };

            PositionChart.Series.Add(upSeries);
            PositionChart.Series.Add(downSeries);

            PositionChart.ChartAreas[0].AxisX.Title = "温度(℃)";
            PositionChart.ChartAreas[0].AxisY.Title = "pulse";
            // Temperature axis fixed from -70 to 10 °C with a step of 10, giving nine labelled
            // marks.
            PositionChart.ChartAreas[0].AxisX.Minimum = -70;
            PositionChart.ChartAreas[0].AxisX.Maximum = 10;
            PositionChart.ChartAreas[0].AxisX.Interval = 10;
        }

        /// <summary>
        /// 初期化。
        /// </summary>
        private void Initialize()
        {
            // Clearing the flag before SetButtonEnabledForTab means the form starts idle, so the
            // tab-selecting handlers allow tab changes.
            isProcessing = false;
            SetButtonEnabledForTab();
            InitializePositionDGV();
            InitializePositionChart();
            InitializeAdDGV();
            InitializeSensorTnDGV();
            InitializeSensorPgDGV();
            InitializeSensorTnAdDGV();
            InitializeSensorPgAdDGV();
            InitializeSensorCurrentAdDGV();
            InitializeShc1DGV();
            InitializeShc2DGV();
            InitializeShc3DGV();
            // Combo boxes are set up before ClearAll, which runs last.
            SettingComboBoxAll();
            ClearAll();
        }

        /// <summary>
        /// 開いているタブによってボタンの有効を切り替える。
        /// </summary>
        private void SetButtonEnabledForTab()
        {
            string? selectedTabText = TabMainMenu.SelectedTab?.Text;
            // Only these three tab captions change the buttons; any other caption, or no selected
            // tab, leaves the current states untouched.
            switch (selectedTabText)
            {
                case "設定":
                    // Settings tab: write, read, reset and clear are on; request is off.
                    SetButtonEnabled(true, true, false, true, true);
                    break;
                case "読出":
                    // Read tab: only read and clear are on.
                    SetButtonEnabled(false, true, false, false, true);
                    break;
                case "要求":
                    // Request tab: request, reset and clear are on; write and read are off.
                    SetButtonEnabled(false, false, true, true, true);
                    break;
            }
        }

        /// <summary>
        /// ボタンを個別で有効を切り替える。
        /// </summary>
        /// <param name="writeButton"></param>
        /// <param name="readButton"></param>
        /// <param name="requestButton"></param>
        private void SetButtonEnabled(bool writeButton, bool readButton, bool requestButton, bool defalutButton, bool clearButton)
        {
            BtnWriteSettings.Enabled = writeButton;
            BtnReadSettings.Enabled = readButton;
            BtnOutputRequest.Enabled = requestButton;
            BtnResetDefaults.Enabled = defalutButton;
            BtnDataClear.Enabled = clearButton;
        }

        /// <summary>
        /// 全てのボタンを有効に切り替える。
        /// </summary>
        /// <param name="enable"></param>
        private void EnableButton(bool enable)
        {
            // Passing true does not turn every button on. It re-applies the pattern for the
            // current tab, so for example write stays off on the read tab.
            if (enable)
            {
                SetButtonEnabledForTab();
            }
            else
            {
                BtnWriteSettings.Enabled = enable;
                BtnReadSettings.Enabled = enable;
                BtnOutputRequest.Enabled = enable;
                BtnResetDefaults.Enabled = enable;
                BtnDataClear.Enabled = enable;
            }
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdminFormV1_Load(object sender, EventArgs e)
        {
            this.Text = "SELLERIX Viewer - 開発者モード";
            // The form starts hidden and is shown later through OpenForm.
            this.Hide();
        }

        /// <summary>
        /// 終了イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AdminFormV1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes caused by anything other than the user, such as application shutdown, go
            // ahead normally.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // A user close is cancelled and the form is hidden instead, so the same instance keeps
            // its state and can be shown again by OpenForm.
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// 書込ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnWriteSettings_Click(object sender, EventArgs e)
        {
            if (_startForm.IsFirmwareUpdating)
            {
                MessageBox.Show("ファームウエアをアップデートしているため、書込 が出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The flag is set before the buttons are disabled and Write starts, so the
                // tab-selecting handlers block tab changes until Receive clears it.
                isProcessing = true;
                EnableButton(false);
                Write();
            }
        }

        /// <summary>
        /// 読出ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadB_Click(object sender, EventArgs e)
        {
            if (_startForm.IsFirmwareUpdating)
            {
                MessageBox.Show("ファームウエアをアップデートしているため、読出 が出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Same guard and sequence as the write button, but it starts Read.
                isProcessing = true;
                EnableButton(false);
                Read();
            }
        }

        /// <summary>
        /// 要求ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RequestB_Click(object sender, EventArgs e)
        {
            if (_startForm.IsFirmwareUpdating)
            {
                MessageBox.Show("ファームウエアをアップデートしているため、要求 が出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Same guard and sequence as the write button, but it starts Request.
                isProcessing = true;
                EnableButton(false);
                Request();
            }
        }

        /// <summary>
        /// 初期化ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnResetDefaults_Click(object sender, EventArgs e)
        {
            // Unlike write, read and request, this does not set isProcessing or disable buttons.
            InitializeTabPage();
        }

        /// <summary>
        /// メインタブが選択されるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTC_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Keeps the tab, and therefore the button pattern, fixed while a device operation is
            // running.
            if (isProcessing) { e.Cancel = true; }
        }

        /// <summary>
        /// 設定タブが選択されるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SettingTC_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (isProcessing) { e.Cancel = true; }
        }

        /// <summary>
        /// 読出タブが選択されるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReadingTC_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (isProcessing) { e.Cancel = true; }
        }

        /// <summary>
        /// 要求タブが選択されるとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RequestTC_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (isProcessing) { e.Cancel = true; }
        }

        /// <summary>
        /// タブ切り替え時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-applies the button pattern for the newly selected main tab.
            SetButtonEnabledForTab();
        }

        /// <summary>
        /// 取込ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyB_Click(object sender, EventArgs e)
        {
            Copy();
        }

        /// <summary>
        /// クリアボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearB_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// すべてのテキストボックスの変更時に入力済みの値を強調表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            if (textbox != null && !string.IsNullOrWhiteSpace(textbox.Text))
            {
                // The font is replaced only when its style differs, so a new Font is not made on
                // every keystroke. Text that is not blank is shown bold and red.
                if (textbox.Font.Style != FontStyle.Bold) textbox.Font = new Font(textbox.Font, FontStyle.Bold);
                textbox.ForeColor = Color.Red;
            }
            else
            {
                // Blank or whitespace-only text goes back to regular style and the system text
                // colour.
                if (textbox.Font.Style != FontStyle.Regular) textbox.Font = new Font(textbox.Font, FontStyle.Regular);
                textbox.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// コンボボックスの変更時にType情報を書き換える。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is not ComboBox comboBox)
            {
                return;
            }

            // ユーザによる操作の場合
            if (_selectionTypeMap[comboBox] == SelectionType.None ||
                _selectionTypeMap[comboBox] == SelectionType.PreviousProgram)
            {
                if (comboBox.SelectedIndex != _lastSelectedIndexMap[comboBox])
                {
                    _selectionTypeMap[comboBox] = SelectionType.User;
                }
            }

            // Invalidate asks for a repaint so the edit area is redrawn in the colour for its new
            // state.
            comboBox.Invalidate();
            _lastSelectedIndexMap[comboBox] = comboBox.SelectedIndex;

            // プログラムによる操作の場合
            if (_selectionTypeMap[comboBox] == SelectionType.Program)
            {
                _selectionTypeMap[comboBox] = SelectionType.PreviousProgram;
            }

            // イベント通過時の復元処理
            if (_selectionTypeMap[comboBox] == SelectionType.Initialize)
            {
                _selectionTypeMap[comboBox] = SelectionType.None;
            }
        }

        /// <summary>
        /// そのプログラムによる操作か、ユーザーによる操作かわかるように上色を強調する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Indexes outside the item list, such as -1 when nothing is selected, are not drawn.
            if (sender is not ComboBox comboBox || e.Index < 0 || e.Index >= comboBox.Items.Count)
                return;

            e.DrawBackground();

            string itemText = comboBox.Items[e.Index].ToString();

            Brush textBrush = SystemBrushes.ControlText;
            Font textFont = e.Font;

            using (var sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                // Only the selected item shown in the closed edit area gets the colour; items in
                // the drop-down list keep the default text colour.
                if (e.Index == comboBox.SelectedIndex && e.State.HasFlag(DrawItemState.ComboBoxEdit))
                {
                    switch (_selectionTypeMap[comboBox])
                    {
                        case SelectionType.User:
                        {
                            textBrush = Brushes.Red;
                            textFont = new Font(e.Font, FontStyle.Bold);
                            break;
                        }
                        case SelectionType.Program:
                        case SelectionType.PreviousProgram:
                        {
                            textBrush = Brushes.LimeGreen;
                            textFont = new Font(e.Font, FontStyle.Bold);
                            break;
                        }
                    }
                }

                e.Graphics.DrawString(itemText, textFont, textBrush, e.Bounds, sf);
                // Only a bold Font made in this method is disposed; e.Font belongs to the event
                // and is left alone.
                if (!ReferenceEquals(textFont, e.Font)) textFont.Dispose();
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// フォームを開く。
        /// </summary>
        public void OpenForm()
        {
            if (this.Visible)
            {
                // A window that is already visible is restored from minimized and brought to the
                // front, not shown a second time.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Normal;
                }
                this.Activate();
            }
            else
            {
                this.Show();
            }
        }

        public void Receive(byte command)
        {
            // If the USB layer reports no completed response, the timeout branch below shows an
            // error and unlocks the form.
            if (_usb100.IsResponseCompleted())
            {
                V1_CommandE commandE = (V1_CommandE)command;
                // Command codes 32 to 46 are the ones the error text describes as a write followed
                // by a read. During a firmware update, their handler is skipped and the form is
                // unlocked right away.
                if ((command >= 32 && command <= 46) &&
                    _startForm.IsFirmwareUpdating)
                {
                    MessageBox.Show(
                        "ファームウエアをアップデートしているため、書込 を実行した後の 読込 を実行出来ません。" + Environment.NewLine +
                        "ファームウエアのアップデートが終わりましたら、読出 ボタンを押下して情報値を更新してください。"
                        , "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    isProcessing = false;
                    EnableButton(true);
                    return;
                }
                else
                {
                    // Commands with no registered receive action are ignored here, but the state
                    // reset below still applies to them.
                    if (_receiveMap.TryGetValue(commandE, out var action))
                    {
                        action();
                    }
                }

                // After handling a code from 32 to 46, this method leaves isProcessing set and the
                // buttons disabled; any other code ends the operation here.
                if (!(command >= 32 && command <= 46))
                {
                    isProcessing = false;
                    EnableButton(true);
                }
            }
            else
            {
                MessageBox.Show("タイムアウトしました。再接続してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on an explicit Dispose call, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
