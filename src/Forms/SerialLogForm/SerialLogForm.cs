/*
 * Keeps a communication log window whose rich text box receives single timestamped lines or
 * untimestamped batches, each colored by task type or left in the box's own text color. Each of
 * the four public append methods picks a color and hands one string to AppendColoredText, which
 * moves to the UI thread, writes at the end, restores the selection color and scrolls down. The
 * form hides itself on load and on a user close, so it stays alive and hidden until OpenForm shows
 * it.
 */
using DorvoLin.Common.Enums;
using DorvoLin.Forms.StartForm;

namespace DorvoLin.Forms.SerialLogForm
{
    public partial class SerialLogForm : Form
    {
        private readonly StartForm.StartForm _startForm;

        /// <summary>
        /// タスク種別ごとのログ表示色。
        /// 新しい TaskE 追加時にここへ色を追記する。
        /// </summary>
        private readonly Dictionary<TaskE, Color> _taskColorMap = new()
        {
            { TaskE.PeriodMonitoring, Color.Blue },
            { TaskE.ManualMonitor, Color.Blue },
            { TaskE.Setting, Color.Green },
            { TaskE.Admin, Color.Purple },
            { TaskE.Update, Color.DarkOrange },
            { TaskE.EOE, Color.Black }
        };

        public SerialLogForm(StartForm.StartForm startForm)
        {
            InitializeComponent();
            _startForm = startForm;
        }

        /// <summary>
        /// 1行の通信ログを追記する。
        /// </summary>
        /// <param name="logEntry">追記対象のログ</param>
        public void AppendLogEntry(string logEntry)
        {
            // Local time on a 24-hour clock with milliseconds, so "RX 01" logged at 14:05:09.042
            // becomes "14:05:09.042 RX 01".
            string timestampedEntry = $"{DateTime.Now:HH:mm:ss.fff} {logEntry}";
            // This overload has no task, so the line takes the box's base text color.
            Color color = TxtSerialLog.ForeColor;
            AppendColoredLine(timestampedEntry, color);
        }

        /// <summary>
        /// 指定タスクの配色で1行の通信ログを追記する。
        /// </summary>
        /// <param name="logEntry">追記対象のログ</param>
        /// <param name="taskType">色判定に使うタスク種別</param>
        public void AppendLogEntry(string logEntry, TaskE taskType)
        {
            // Any TaskE missing from the map falls back to the box's base text color, so a new
            // task type still logs without an error.
            Color color = ResolveColor(taskType);
            string timestampedEntry = $"{DateTime.Now:HH:mm:ss.fff} {logEntry}";

            AppendColoredLine(timestampedEntry, color);
        }

        /// <summary>
        /// 複数行の通信ログを一括追記する。
        /// </summary>
        public void AppendLogEntries(IReadOnlyList<string> logEntries)
        {
            // Null or empty input returns before touching the control, so no blank line is added;
            // batch lines are written as given, with no timestamp.
            if (logEntries == null || logEntries.Count == 0)
            {
                return;
            }

            Color color = TxtSerialLog.ForeColor;
            AppendColoredLines(logEntries, color);
        }

        /// <summary>
        /// 複数行の通信ログを指定タスクの配色で一括追記する。
        /// </summary>
        public void AppendLogEntries(IReadOnlyList<string> logEntries, TaskE taskType)
        {
            if (logEntries == null || logEntries.Count == 0)
            {
                return;
            }

            Color color = ResolveColor(taskType);
            AppendColoredLines(logEntries, color);
        }

        /// <summary>
        /// タスク種別から配色を解決する。取得できない場合はフォーム初期色を返す。
        /// </summary>
        /// <param name="taskType">解決対象タスク</param>
        /// <returns>表示に使用する色</returns>
        private Color ResolveColor(TaskE taskType)
        {
            // TryGetValue avoids a KeyNotFoundException for task types that have no entry.
            if (_taskColorMap.TryGetValue(taskType, out Color color))
            {
                return color;
            }

            return TxtSerialLog.ForeColor;
        }

        /// <summary>
        /// 単一行を改行付きで色付き追記する。
        /// </summary>
        /// <param name="line">追記する行</param>
        /// <param name="color">行全体に適用する色</param>
        private void AppendColoredLine(string line, Color color)
        {
            AppendColoredText(line + Environment.NewLine, color);
        }

        /// <summary>
        /// 複数行を順番に色付き追記する。
        /// </summary>
        /// <param name="lines">追記する行一覧</param>
        /// <param name="color">各行へ適用する色</param>
        private void AppendColoredLines(IReadOnlyList<string> lines, Color color)
        {
            // Joins the whole batch into one string so color, append and scroll run once; on
            // Windows ["A","B"] becomes "A\r\nB\r\n".
            AppendColoredText(string.Concat(lines.Select(line => line + Environment.NewLine)), color);
        }

        /// <summary>
        /// Core append that every public overload ends in; it must run on the UI thread and handles
        /// calls from other threads itself.
        /// </summary>
        private void AppendColoredText(string text, Color color)
        {
            // フォームが破棄されていたら処理をスキップ
            if (TxtSerialLog.IsDisposed)
            {
                return;
            }

            // UIスレッド以外から呼ばれた場合は、UIスレッドに処理を渡す
            if (TxtSerialLog.InvokeRequired)
            {
                // BeginInvoke queues the call without blocking the caller; the queued call runs
                // this method again on the UI thread, where the disposed check is repeated.
                TxtSerialLog.BeginInvoke(new Action(() => AppendColoredText(text, color)));
                return;
            }

            // 追記開始位置を末尾に設定
            TxtSerialLog.SelectionStart = TxtSerialLog.TextLength;
            // A zero-length selection at the end makes SelectionColor apply only to the inserted
            // text, not to existing text.
            TxtSerialLog.SelectionLength = 0;

            // 追記する文字色を設定
            TxtSerialLog.SelectionColor = color;
            TxtSerialLog.AppendText(text);

            // 元の文字色に戻す
            TxtSerialLog.SelectionColor = TxtSerialLog.ForeColor;

            // スクロールして最新の行を表示
            TxtSerialLog.SelectionStart = TxtSerialLog.TextLength;
            // The caret is moved to the new end first, so ScrollToCaret brings the last line into
            // view.
            TxtSerialLog.ScrollToCaret();
        }

        private void SerialLogForm_Load(object sender, EventArgs e)
        {
            this.Text = "SELLERIX Viewer - 通信ログ";
            // The form is created and loaded but kept hidden; it only becomes visible through
            // OpenForm.
            Hide();
        }

        private void SerialLogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is intercepted; any other reason, such as the
            // application exiting, lets the form really close.
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // Cancelling and hiding keeps this instance and its log text, so later appends and
            // OpenForm still find a live control.
            e.Cancel = true;
            Hide();
        }

        /// <summary>
        /// フォームを表示する。表示中の場合は最小化を解除して前面に出す。
        /// </summary>
        public void OpenForm()
        {
            // A form that is already visible is restored if minimized and brought to the front; a
            // second Show is not needed.
            if (Visible)
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }

                Activate();
                return;
            }

            Show();
        }
    }
}
