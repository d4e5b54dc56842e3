/*
 * Runs the one-at-a-time command exchange with the device and switches the start screen between
 * its connection states. Sub-forms call SubmitTask to flag a task with a command. On each
 * communication timer tick, CommunicationTimer_Tick drains logs queued by other tasks, lets the
 * USB module take its step, finishes any completed or timed-out exchange through ProcessResponse,
 * and flags a periodic monitoring request once per second. ProcessRequests then sends the next
 * flagged task. _isProcessing and TaskManager.Current together mark the single exchange in flight,
 * and each result is routed by task type to the matching sub-form.
 */
using DorvoLin.Common.Enums;

namespace DorvoLin.Forms.StartForm;

public partial class StartForm : Form
{
    #region タスク管理
    /// <summary>
    /// タスク制御
    /// </summary>
    private class TaskManager
    {
        /// <summary>
        /// One context per task type. Types not in this table, such as TaskE.EOE, are ignored by
        /// SetCommand and Request.
        /// </summary>
        private readonly Dictionary<TaskE, TaskContext> _contexts;

        /// <summary>
        /// The context whose command is on the wire. ProcessRequests sets it, and ProcessResponse
        /// clears it after the result is dispatched.
        /// </summary>
        public TaskContext? Current { get; set; } = null;

        public TaskManager()
        {
            // Periodic monitoring starts with a fixed command, 0x50, the same byte the start-up
            // state read sends. The others start at 0xFF, the value SubmitTask refuses, until a
            // command is set.
            _contexts = new Dictionary<TaskE, TaskContext>
            {
                [TaskE.PeriodMonitoring] = new(TaskE.PeriodMonitoring, 0x50),
                [TaskE.ManualMonitor]    = new(TaskE.ManualMonitor,    0xFF),
                [TaskE.Setting]          = new(TaskE.Setting,          0xFF),
                [TaskE.Admin]            = new(TaskE.Admin,            0xFF),
                [TaskE.Update]           = new(TaskE.Update,           0xFF)
            };
        }

        /// <summary>
        /// This overwrites the stored command. If a type is submitted twice before it is sent, only
        /// the later command goes out.
        /// </summary>
        public void SetCommand(TaskE t, byte cmd)
        {
            if (_contexts.TryGetValue(t, out var ctx))
                ctx.Command = cmd;
        }

        /// <summary>
        /// Request is a flag, not a queue: flagging a task that is already pending adds nothing.
        /// </summary>
        public void Request(TaskE t)
        {
            if (_contexts.TryGetValue(t, out var ctx))
                ctx.Request = true;
        }

        /// <summary>
        /// Returns the first flagged context in the dictionary's enumeration order, or null when
        /// nothing is pending.
        /// </summary>
        public TaskContext? GetPending()
            => _contexts.Values.FirstOrDefault(c => c.Request);

        public class TaskContext
        {
            public TaskE Type { get; }
            public byte Command { get; set; }
            public bool Request { get; set; }
            public TaskContext(TaskE type, byte cmd)
            {
                Type = type;
                Command = cmd;
                Request = false;
            }
        }
    }
    #endregion

    #region USB送受信
    /// <summary>
    /// 送信処理要求を発行する ※処理側は共通動作でサブフォームからも使われる
    /// </summary>
    public void SubmitTask(TaskE taskType, byte cmd)
    {
        // 未定義コマンドは無視
        if (cmd == 0xFF) return;

        // Example: SubmitTask(TaskE.Setting, 0x21) stores 0x21 for Setting and flags it. The next
        // timer tick sends it if no exchange is in flight.
        _taskMgr!.SetCommand(taskType, cmd);
        _taskMgr!.Request(taskType);
    }

    /// <summary>
    /// 発行されている送信要求を送信する
    /// </summary>
    private void ProcessRequests()
    {
        // Only one exchange runs at a time. While a response is awaited, flagged requests wait for
        // later ticks.
        if (_isProcessing)
            return;
        var ctx = _taskMgr!.GetPending();
        if (ctx != null)
        {
            _isProcessing = true;
            // The flag is cleared before sending, so a new SubmitTask of the same type during this
            // exchange flags it again for a later round.
            ctx.Request = false;
            // Current must be set here because ProcessResponse, HandleResponse and
            // HandleProgressUpdate all read the command from it.
            _taskMgr.Current = ctx;

            _activeUsbModule!.RequestCommand(ctx.Command);
            WriteSerialSendLog(ctx.Command, ctx.Type);
        }
    }

    /// <summary>
    /// 送信した処理の受信結果からフォームを動作させる
    /// </summary>
    private void ProcessResponse()
    {
        if (!_isProcessing)
            return;

        // A timeout also ends the exchange, not only completion, so a silent device cannot hold
        // the busy flag forever.
        bool isResponseCompleted = _activeUsbModule!.IsResponseCompleted();

        // TIMEOUT検出
        if (isResponseCompleted || _activeUsbModule!.IsResponseTimeout())
        {
            var ctx = _taskMgr!.Current!;
            byte cmd = ctx.Command;
            TaskE type = ctx.Type;

            // Clearing the busy flag here lets the request stage later in the same tick send the
            // next task.
            _isProcessing = false;

            // Lines queued by another task during this exchange are written ahead of this
            // exchange's own receive or timeout line.
            if (_activeUsbModule!.IsOutputOtherTaskLog)
            {
                _activeUsbModule!.IsOutputOtherTaskLog = false;
                ProcessBackgroundUsbLogs(type);
            }

            // A false result here means the exchange ended by timeout, so the timeout text is
            // logged instead.
            if (_activeUsbModule!.IsResponseCompleted())
            {
                WriteSerialReceiveLog(cmd, type);
            }

            else
            {
                WriteSerialTimeoutLog(cmd, type);
            }

            // The sub-form is notified after both completion and timeout.
            HandleResponse(ctx.Type);

            // Cleared only after HandleResponse, which still reads Current.Command.
            _taskMgr!.Current = null;
        }
    }

    /// <summary>
    /// 処理の受信結果から実行するフォームの処理を指定する
    /// </summary>
    private void HandleResponse(TaskE type)
    {
        // The command is read from Current rather than passed in, so Current must still be set
        // when this runs.
        byte cmd = _taskMgr!.Current!.Command; // 指定時と同じコマンドで取得する必要あり

        // 各画面への応答を仕分け
        switch (type)
        {
            // Periodic monitoring only signals that a data point should be added. The other types
            // pass on the command they sent.
            case TaskE.PeriodMonitoring: GetMonitorForm().AddData(); break;
            case TaskE.ManualMonitor:    GetMonitorForm().Receive(cmd); break;
            case TaskE.Setting:          GetSettingForm().Receive(cmd); break;
            case TaskE.Admin:            GetAdminForm().Receive(cmd); break;
            case TaskE.Update:           GetUpdateForm().Receive(cmd); break;
        }
    }

    /// <summary>
    /// 進捗状況を更新
    /// </summary>
    /// <param name="type"></param>
    /// <param name="sentBytesLength"></param>
    private void HandleProgressUpdate(TaskE type, int sentBytesLength)
    {
        // Only update tasks report progress. Current must be set, because its command is passed
        // along with the byte count.
        if (type == TaskE.Update)
        {
            byte cmd = _taskMgr!.Current!.Command;
            GetUpdateForm()!.ProgressUpdate(cmd, sentBytesLength);
        }
    }
    #endregion

    #region 通信タイマーによる周期実行
    /// <summary>
    /// 通信タイマー イベント
    /// </summary>
    private void CommunicationTimer_Tick(object sender, EventArgs e)
    {
        // FormClosing sets this flag after an update was cancelled. The close is retried here and
        // the rest of the tick is skipped.
        if (_needRetryFormClose)
        {
            _needRetryFormClose = false;
            Close();
            return;
        }

        #region 1.別タスクの送受信ログ処理
        // Text produced by other code between sends is shown here, labelled with the current task
        // type or EOE.
        if (_activeUsbModule!.IsOtherTaskSendReceive)
        {
            // 送信の間に別クラスから処理を挟まれる場合は表示を遅延させる
            ProcessBackgroundUsbLogs();
        }
        #endregion

        #region 2.通信処理
        _activeUsbModule!.Timer();
        ProcessResponse();
        #endregion

        #region 3.モニターフォーム用処理（1秒ごと）
        // Comparing wall-clock seconds gives about one pass per second from the 10 ms timer.
        // _lastSecond starts at -1, so the first tick always passes.
        int second = DateTime.Now.Second;
        if (_lastSecond != second)
        {
            _lastSecond = second;

            if (_isMonitoringEnabled && _activeUsbModule!.UsbPort.IsOpen)
            {
                // No periodic monitoring traffic is added while a firmware update runs.
                if (!_isFirmwareUpdating)
                {
                    _taskMgr!.Request(TaskE.PeriodMonitoring);
                }
            }

            else if (_isMonitoringEnabled && !_activeUsbModule!.UsbPort.IsOpen)
            {
                // The port closed while monitoring was on, so monitoring stops and the monitor
                // form gets one last AddData call.
                StopMonitoring();
                GetMonitorForm().AddData();
            }

            else if (!_isMonitoringEnabled)
            {
                // With monitoring off, the monitor form still receives a placeholder point each
                // second.
                _monitorForm100!.AddDummy();
            }
        }
        #endregion

        #region 4.発行されている送信要求を処理する
        // This runs last so that a request flagged earlier in this tick, including the periodic
        // one, can go out now.
        ProcessRequests();
        #endregion
    }
    #endregion

    #region フォーム レイアウトの制御
    /// <summary>
    /// フォームレイアウト制御：通信が切断されている場合
    /// </summary>
    private void ConfigureUIForDisconnected()
    {
        // Idle layout: the start button works, the sub-form buttons are off and the port can be
        // changed.
        BtnStartCommunication.Text = "通信開始";
        BtnStartCommunication.Enabled = true;

        BtnOpenMonitorForm.Enabled = false;
        BtnOpenSettingForm.Enabled = false;
        BtnOpenUpdateForm.Enabled = false;
        BtnOpenAdminForm.Enabled = false;

        CmbComPort.Enabled = true;

        StsLblConnectionStatus.Text = "● 未接続";
        StsLblConnectionStatus.ForeColor = System.Drawing.Color.DimGray;
    }

    /// <summary>
    /// フォームレイアウト制御：通信が完了した場合
    /// </summary>
    private void ConfigureUIForConnected()
    {
        BtnStartCommunication.Text = "通信停止";
        BtnStartCommunication.Enabled = true;

        BtnOpenMonitorForm.Enabled = true;
        BtnOpenSettingForm.Enabled = true;
        BtnOpenUpdateForm.Enabled = true;
        BtnOpenAdminForm.Enabled = true;

        CmbComPort.Enabled = false;

        StsLblConnectionStatus.Text = "● 通信中";
        StsLblConnectionStatus.ForeColor = System.Drawing.Color.LimeGreen;
    }

    /// <summary>
    /// フォームレイアウト制御：通信開始ボタンをクリックした場合
    /// </summary>
    private void ConfigureUIForConnecting()
    {
        // Connecting layout: every control is disabled, because the start sequence blocks while
        // pumping messages with DoEvents.
        BtnStartCommunication.Text = "通信開始";
        BtnStartCommunication.Enabled = false;

        BtnOpenMonitorForm.Enabled = false;
        BtnOpenSettingForm.Enabled = false;
        BtnOpenUpdateForm.Enabled = false;
        BtnOpenAdminForm.Enabled = false;

        CmbComPort.Enabled = false;

        StsLblConnectionStatus.Text = "● 接続中...";
        StsLblConnectionStatus.ForeColor = System.Drawing.Color.DarkOrange;
    }

    /// <summary>
    /// フォームレイアウト制御：通信開始後、YNEページの起動を待機する場合
    /// </summary>
    private void ConfigureUIForInitializing()
    {
        // Shown after the first state read while the device state is still 1. The button already
        // reads 通信停止 but stays disabled.
        BtnStartCommunication.Text = "通信停止";
        BtnStartCommunication.Enabled = false;

        BtnOpenMonitorForm.Enabled = false;
        BtnOpenSettingForm.Enabled = false;
        BtnOpenUpdateForm.Enabled = false;
        BtnOpenAdminForm.Enabled = false;

        CmbComPort.Enabled = false;

        StsLblConnectionStatus.Text = "● YNEが起動するまで待機中 (しばらくお待ちください)";
        StsLblConnectionStatus.ForeColor = System.Drawing.Color.DarkOrange;
    }

    /// <summary>
    /// フォームレイアウト制御：管理者モードの場合
    /// </summary>
    private void ResizeForAdminMode()
    {
        // The panel holds the update, communication-log and developer buttons, so these appear
        // only in admin mode.
        PnlAdmin.Visible = true;
    }

    /// <summary>
    /// サブフォームの画面
    /// </summary>
    private void ConfigureSubFormUIForConnected()
    {
        _monitorForm100!.ConfigureUIForConnected();
        _settingForm100!.ConfigureUIForConnected();
        _updateForm200!.ConfigureUIForConnected();
    }

    /// <summary>
    /// サブフォームの画面
    /// </summary>
    private void ConfigureSubFormUIForDisconnected()
    {
        _monitorForm100!.ConfigureUIForDisconnected();
        _settingForm100!.ConfigureUIForDisconnected();
        _updateForm200!.ConfigureUIForDisconnected();
    }
    #endregion
}
