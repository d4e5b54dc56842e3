/*
 * Controls the serial connection for the start screen and owns every sub-form and both USB
 * protocol modules. Starting communication first reads a firmware version over a short-lived port
 * opening with the version-1 module. It then picks the matching module, reopens the port and polls
 * the device state until it is no longer 1, and enables the sub-form buttons. Sub-forms are looked
 * up by category and detected version in one table, so the same instances serve versions 100, 101
 * and 200. Device-change messages refresh the port list and tear the connection down when the
 * selected port disappears.
 */
using System.Diagnostics;
using DorvoLin.Common.Enums;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.SerialLogForm;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V2;

namespace DorvoLin.Forms.StartForm;

/// <summary>
/// StartFormはMainProgramで起動されるサブフォームの制御と通信を制御するフォームです。DorvoLinの起動時に最初に起動するフォームになります。
/// DorvoLinでは、フォームとUSB・USB受信処理でTaskEを介して処理を分担しています。
/// リクエストを受けた内容の送受信、通信ログを統括して処理します。すべての処理は10ms周期のタイマーで処理を進めます。
/// YNEページのプロパティ編集とアップデートは同時に実行しない想定です。
/// </summary>
public partial class StartForm : Form
{
    #region 定数

    /// <summary>
    /// 製品紹介ページのURL
    /// </summary>
    private const string SellerixProductURL = "https://www.product-info.example/sellerix.html";

    /// <summary>
    /// ロギング用作業ディレクトリ名
    /// </summary>
    private const string WorkDirectoryName = "DorvoLin_Data";

    /// <summary>
    /// ログファイル名
    /// </summary>
    private const string LogFileName = "DorvoLin.log";

    /// <summary>
    /// アップデート設定ファイル名のベース
    /// </summary>
    internal const string SettingFileNameBaseForUpdate = "UpdateSettings";

    /// <summary>
    /// デバイス変更通知のウィンドウメッセージ
    /// </summary>
    public const int WM_DEVICECHANGE = 0x0219;
    /// <summary>
    /// Win32 device-change event codes for device arrival and completed removal. WndProc rebuilds
    /// the port list only for these two.
    /// </summary>
    public const int DBT_DEVICEARRIVAL = 0x8000;
    public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
    #endregion

    #region Private Propaty、Field

    /// <summary>
    /// ロギング対象の作業用ディレクトリのDirectoryInfo
    /// </summary>
    private readonly DirectoryInfo _workDirectoryInfo;

    /// <summary>
    /// UI上から Form を起動するためのマッピング辞書
    /// </summary>
    private readonly Dictionary<(FormCategory, int), object> _forms = new();

    /// <summary>
    /// アドバンス管理者モードへの遷移管理
    /// </summary>
    private AdminCommand _adminCmdState = AdminCommand.Step1;

    /// <summary>
    /// ロギング処理で使われるストリーム
    /// </summary>
    private volatile StreamWriter? _logStreamWriter;

    /// <summary>
    /// 周期モニタリングの有効状態
    /// </summary>
    private bool _isMonitoringEnabled;

    /// <summary>
    /// 現在のファームウェアバージョン番号
    /// </summary>
    private int _currentFirmwareVersion;

    /// <summary>
    /// 現在選択中のUSBモジュール
    /// </summary>
    private dynamic? _activeUsbModule;

    /// <summary>
    /// 別タスク送受信ログを格納する一時バッファ
    /// </summary>
    private List<string> _bufferOtherTaskSerialLog = new();

    /// <summary>
    /// 通信ログフォーム
    /// </summary>
    private DorvoLin.Forms.SerialLogForm.SerialLogForm? _serialLogForm;

    /// <summary>
    /// リクエストを保留しているTaskManager
    /// </summary>
    private TaskManager? _taskMgr;

    /// <summary>
    /// 自動ビューアおよびアップデートなどの専用通信を行うサブフォームのリスト
    /// is processingはシリアルポートに送信し、応答を待っているかどうか
    /// </summary>
    private readonly List<Form> _uniqueCommunicationSubFormList = new();
    /// <summary>
    /// True while a command sent by ProcessRequests awaits completion or timeout. It gates both
    /// ProcessRequests and ProcessResponse.
    /// </summary>
    private bool _isProcessing;

    /// <summary>
    /// ファームウェアアップデート処理中であればTrue
    /// </summary>
    private bool _isFirmwareUpdating;

    /// <summary>
    /// フォームクローズを再度行う場合はTrue
    /// </summary>
    private bool _needRetryFormClose;

    /// <summary>
    /// 通信タイマーで前回処理した秒
    /// </summary>
    private static int _lastSecond = -1;

    #region フォーム定義　バージョン対応
    /// <summary>
    /// プログラムバージョン100に対応する各種フォーム定義
    /// </summary>
    private DorvoLin.Forms.MonitorForm.V1.MonitorFormV1? _monitorForm100;
    private DorvoLin.Forms.SettingForm.V1.SettingFormV1? _settingForm100;
    private DorvoLin.Forms.AdminForm.V1.AdminFormV1? _adminForm100;

    /// <summary>
    /// プログラムバージョン100に対応するUSB通信インスタンス
    /// </summary>
    private DorvoLin.Usb.V1.UsbV1? _usb100;

    /// <summary>
    /// プログラムバージョン200に対応する各種フォーム定義
    /// </summary>
    private DorvoLin.Forms.UpdateForm.V200.UpdateFormV200? _updateForm200;

    /// <summary>
    /// プログラムバージョン200に対応するUSB通信インスタンス
    /// </summary>
    private DorvoLin.Usb.V2.Usb200C? _usb200;
    #endregion // Private Propaty、Field
    #endregion

    #region Public Propaty、Field
    /// <summary>
    /// USBを介してYNEに接続する場合に利用するシリアルポートのインスタンス
    /// </summary>
    public System.IO.Ports.SerialPort UsbPort { get; }

    /// <summary>
    /// 管理者モードかを判定するプロパティ ※テストリリース用の管理者モードでのみ利用
    /// </summary>
    public bool IsAdminMode { get; set; }

    /// <summary>
    /// プログラムバージョン
    /// </summary>
    public int CurrentFirmwareVersion { get { return _currentFirmwareVersion; } }

    /// <summary>
    /// アクティブUSBモジュール
    /// </summary>
    public DorvoLin.Usb.IUpdatedUsbXXX? ActiveUsbModule { get { return _activeUsbModule; } }

    /// <summary>
    /// 通信ログフォームインスタンス
    /// </summary>
    public SerialLogForm.SerialLogForm? SerialLogForm { get { return _serialLogForm; } }

    /// <summary>
    /// ロギング対象の作業用ディレクトリのDirectoryInfo
    /// </summary>
    internal DirectoryInfo WorkDirectoryInfo { get { return _workDirectoryInfo; } }

    /// <summary>
    /// ファームウェアアップデート中であればTrue
    /// </summary>
    internal bool IsFirmwareUpdating { get => _isFirmwareUpdating; }
    /// <summary>
    /// 100系用のインスタンス
    /// </summary>
    public DorvoLin.Forms.SettingForm.V1.SettingFormV1? SettingForm100 { get { return _settingForm100; } }
    public DorvoLin.Forms.AdminForm.V1.AdminFormV1? AdminForm100 { get { return _adminForm100; } }
    public DorvoLin.Usb.V1.UsbV1? Usb100 { get { return _usb100; } }
    /// <summary>
    /// 200系用のインスタンス
    /// </summary>
    public Usb200C? Usb200 { get { return _usb200; } }
    #endregion

    /// <summary>
    /// 管理者モード移行コマンドの入力段階
    /// </summary>
    private enum AdminCommand
    {
        /// <summary>
        /// Each step is reached by one Ctrl+key press in a fixed order (see StartForm_KeyDown). Any
        /// wrong key returns to Step1.
        /// </summary>
        Step1,
        Step2,
        Step3,
        Step4,
        Step5,
        Step6,
        Step7,
        Step8,
    }

    /// <summary>
    /// StartFormのコンストラクター
    /// </summary>
    public StartForm()
    {
        // The controls must exist before PopulateComPorts fills the combo box below.
        InitializeComponent();

        // ロギング用ディレクトリの作成
        _workDirectoryInfo = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, WorkDirectoryName));
        if (!_workDirectoryInfo.Exists)
        {
            // Log files go in this folder beside the executable. Create is skipped when the folder
            // already exists.
            _workDirectoryInfo.Create();
        }

        // SerialPort 初期設定
        UsbPort = new System.IO.Ports.SerialPort
        {
            BaudRate = 19200,
            Parity = System.IO.Ports.Parity.None,
            DataBits = 8,
            StopBits = System.IO.Ports.StopBits.One,
            WriteTimeout = 1000,
            ReadTimeout = 1000
        };

        // COMポートを取得
        PopulateComPorts();

        // Usbを生成
        _usb100 = new DorvoLin.Usb.V1.UsbV1(this);
        _usb200 = new DorvoLin.Usb.V2.Usb200C(this);
        // Version 1 stays the default until AssignActiveUsbModule picks a module from the detected
        // version.
        _activeUsbModule = _usb100;

        _taskMgr = new TaskManager();

        // モニター、設定、アップデート、管理者フォーム初期化
        _monitorForm100 = new DorvoLin.Forms.MonitorForm.V1.MonitorFormV1(this);
        _uniqueCommunicationSubFormList.Add(_monitorForm100);

        _settingForm100 = new DorvoLin.Forms.SettingForm.V1.SettingFormV1(this);
        _uniqueCommunicationSubFormList.Add(_settingForm100);

        _adminForm100 = new DorvoLin.Forms.AdminForm.V1.AdminFormV1(this);
        _uniqueCommunicationSubFormList.Add(_adminForm100);

        _updateForm200 = new DorvoLin.Forms.UpdateForm.V200.UpdateFormV200(this);
        _uniqueCommunicationSubFormList.Add(_updateForm200);

        // The same four instances are registered for 100, 101 and 200, so any of these versions
        // reaches the same forms. Any other version has no entry.
        RegisterModule(100, _monitorForm100, _settingForm100, _updateForm200, _adminForm100); // ファームウェアバージョン 1.0.xx 対応
        RegisterModule(101, _monitorForm100, _settingForm100, _updateForm200, _adminForm100); // ファームウェアバージョン 1.0.xx 対応
        RegisterModule(200, _monitorForm100, _settingForm100, _updateForm200, _adminForm100); // ファームウェアバージョン 2.0.xx 対応

        // 通信ログフォーム
        _serialLogForm = new DorvoLin.Forms.SerialLogForm.SerialLogForm(this);

        // 通信制御は常時動作させる
        CommunicationTimer.Enabled = true;

        // 開始時の有効/無効
        BtnOpenMonitorForm.Enabled = false;
        BtnOpenSettingForm.Enabled = false;
        BtnOpenUpdateForm.Enabled = false;
        BtnOpenAdminForm.Enabled = false;
        PnlAdmin.Visible = false;

        // UIの設定
        PicCompanyLogo.Cursor = Cursors.Hand;
        StsAppStatus.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);

        StsLblConnectionStatus.Text = "● 未接続";
        StsLblConnectionStatus.ForeColor = System.Drawing.Color.DimGray;
        StsLblConnectionStatus.AutoSize = true;

        // GetAppVersion gives three parts, e.g. "Ver.1.2.3".
        StsLblAppVersion.Text = $"Ver.{GetAppVersion()}";
        StsLblAppVersion.ForeColor = System.Drawing.Color.DimGray;
        StsLblAppVersion.Spring = true;
        StsLblAppVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
    }

    /// <summary>
    /// StartFormのディストラクター
    /// </summary>
    ~StartForm()
    {
        try
        {
            // Runs on the finalizer thread. Any error while flushing or closing the log writer is
            // discarded.
            _logStreamWriter?.Flush();
            _logStreamWriter?.Close();
        }
        catch
        {
            // 握りつぶす
        }
    }

    #region イベント

    /// <summary>
    /// StartForm制御
    /// </summary>
    private void StartForm_Load(object sender, EventArgs e)
    {
        // タイトルの設定
        Text = "SELLERIX Viewer - スタート画面";

        // 最大化・サイズ変更のできないメインフォーム「固定サイズ・最大化なし」
        FormBorderStyle = FormBorderStyle.FixedSingle;
    }

    /// StartFormを閉じるとき
    private async void StartForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // ポートがオープンであれば閉じる
        if (UsbPort.IsOpen)
        {
            try
            {
                // During an update the close is cancelled first. If the user agrees, the update is
                // cancelled asynchronously, and _needRetryFormClose makes the next timer tick call
                // Close again, which re-enters this handler.
                if (_isFirmwareUpdating)
                {
                    // アップデート画面の取得
                    var targetForm = GetUpdateForm();

                    // アップデート画面を表示
                    targetForm.OpenForm();

                    // 中断しない場合は終了処理を取りやめる
                    e.Cancel = true;

                    // 処理中断の問い合わせ
                    DialogResult result = MessageBox.Show($"アップデート画面で処理をしいるため、処理を中断してからアプリケーションを終了します。",
                                                         "問い合わせ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result != DialogResult.OK)
                    {
                        // Declining leaves the form open and the update running.
                        return;
                    }

                    // アップデートをキャンセル
                    await targetForm.CancelExecute();

                    // フォームクローズ失敗を知らせるフラグを立てる
                    _needRetryFormClose = true;
                    return;
                }

                // Outside an update the port is closed and the form closes. A close error is only
                // reported and does not stop the close.
                UsbPort.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("COM ポートを閉じられませんでした。\n" + ex.Message,
                                "通信停止エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// 通信開始・通信停止ボタンクリック
    /// </summary>
    private async void BtnStartCommunication_Click(object sender, EventArgs e)
    {
        // 通信開始
        if (BtnStartCommunication.Text == "通信開始")
        {
            // The button text doubles as the connection state: 通信開始 means disconnected. The
            // connecting layout disables the controls before the blocking start sequence.
            ConfigureUIForConnecting();

            // On failure OpenConnection has already shown its dialog and restored the disconnected
            // layout.
            if (!OpenConnection(true, out string _))
            {
                // 開始失敗時
                return;
            }

            ConfigureSubFormUIForConnected();
            return;
        }

        // 通信停止は他フォームが開かれているなら止めない
        if (IsAnyChildFormVisible())
        {
            MessageBox.Show("モニターや設定マネージャー、アップデートをすべて閉じてから通信を停止してください。",
                            "通信停止エラー",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
            return;
        }

        // 通信停止
        // ファームウェアアップデート中は処理が中断される問い合わせを行う
        if (_isFirmwareUpdating)
        {
            // The button stays disabled through the confirmation and the awaited cancel, so a
            // second click cannot start another stop meanwhile.
            BtnStartCommunication.Enabled = false;

            // アップデート画面を取得
            var updateFormObj = GetUpdateForm();

            // アップデート画面表示
            updateFormObj.OpenForm();

            // 処理中断の問い合わせ
            DialogResult result = MessageBox.Show($"アップデート画面で処理中のため、処理を中断してから通信を停止します。",
                                                 "問い合わせ", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.OK)
            {
                BtnStartCommunication.Enabled = true;
                return;
            }

            // アップデートフォームをキャンセルしてから閉じる
            await updateFormObj.CancelExecute();
            updateFormObj.Close();

            // アップデートフォームを閉じた後にボタンを有効にする
            BtnStartCommunication.Enabled = true;
        }

        ConfigureSubFormUIForDisconnected();
        // The result is discarded. CloseConnection reports its own errors and switches to the
        // disconnected layout once the port is closed.
        _ = CloseConnection(true, out string _);
    }

    /// <summary>
    /// モニターフォームを開く
    /// </summary>
    private void BtnOpenMonitorForm_Click(object sender, EventArgs e)
    {
        OpenForm(FormCategory.Monitor);
    }

    /// <summary>
    /// 設定マネージャーを開く
    /// </summary>
    private void BtnOpenSettingForm_Click(object sender, EventArgs e)
    {
        OpenForm(FormCategory.Setting);
    }

    /// <summary>
    /// ファームウェアアップデートを開く
    /// </summary>
    private void BtnOpenUpdateForm_Click(object sender, EventArgs e)
    {
        OpenForm(FormCategory.Update);
    }

    /// <summary>
    /// 管理者フォームを開く
    /// </summary>
    private void BtnOpenAdminForm_Click(object sender, EventArgs e)
    {
        OpenForm(FormCategory.Admin);
    }

    /// <summary>
    /// シリアルログを開く
    /// </summary>
    private void BtnOpenSerialLogForm_Click(object sender, EventArgs e)
    {
        _serialLogForm!.OpenForm();
    }

    /// <summary>
    /// 会社ロゴで指定したWebページにアクセスする
    /// </summary>
    private void PicCompanyLogo_Click(object sender, EventArgs e)
    {
        try
        {
            // UseShellExecute hands the address to the shell, which opens it in the default
            // browser.
            Process.Start(new ProcessStartInfo
            {
                FileName = SellerixProductURL,
                UseShellExecute = true // OS Default Browser
            });
        }
        catch (Exception ex)
        {
            MessageBox.Show("ブラウザを開けませんでした。\n" + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// ローカルウィンドウのキーダウンイベント
    /// </summary>
    private void StartForm_KeyDown(object? sender, KeyEventArgs e)
    {
        // 通常モードでCtrlが押されているとき
        if (IsAdminMode || !e.Control)
        {
            // Only Ctrl key presses outside admin mode advance the sequence.
            return;
        }

        // The sequence, with Ctrl held, is Up, X, Down, B, L, Y, R, A. A wrong key resets to Step1
        // in the else branch, and so does releasing Ctrl.
        if (_adminCmdState == AdminCommand.Step1 && e.KeyCode == Keys.Up)
        {
            _adminCmdState = AdminCommand.Step2;
        }
        else if (_adminCmdState == AdminCommand.Step2 && e.KeyCode == Keys.X)
        {
            _adminCmdState = AdminCommand.Step3;
        }
        else if (_adminCmdState == AdminCommand.Step3 && e.KeyCode == Keys.Down)
        {
            _adminCmdState = AdminCommand.Step4;
        }
        else if (_adminCmdState == AdminCommand.Step4 && e.KeyCode == Keys.B)
        {
            _adminCmdState = AdminCommand.Step5;
        }
        else if (_adminCmdState == AdminCommand.Step5 && e.KeyCode == Keys.L)
        {
            _adminCmdState = AdminCommand.Step6;
        }
        else if (_adminCmdState == AdminCommand.Step6 && e.KeyCode == Keys.Y)
        {
            _adminCmdState = AdminCommand.Step7;
        }
        else if (_adminCmdState == AdminCommand.Step7 && e.KeyCode == Keys.R)
        {
            _adminCmdState = AdminCommand.Step8;
        }
        else if (_adminCmdState == AdminCommand.Step8 && e.KeyCode == Keys.A)
        {
            // アドバンス管理者モードに移行
            _adminCmdState = AdminCommand.Step1;
            // The sequence restarts at Step1 and the admin panel becomes visible.
            IsAdminMode = true;
            ResizeForAdminMode();
            MessageBox.Show("管理者モードに移行しました。", "管理者モード", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            // その他のキーは最初から
            _adminCmdState = AdminCommand.Step1;
        }
    }

    /// <summary>
    /// Ctrlキーが離されたらコマンドをリセット
    /// </summary>
    private void StartForm_KeyUp(object? sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.ControlKey)
        {
            _adminCmdState = AdminCommand.Step1;
        }
    }

    /// <summary>
    /// COMポートが選択された場合に通信開始ボタンを有効にする
    /// </summary>
    private void CmbComPort_SelectedIndexChanged(object sender, EventArgs e)
    {
        // -1 means no selection, e.g. after the port list is emptied.
        if (CmbComPort.SelectedIndex != -1)
        {
            BtnStartCommunication.Enabled = true;
        }
        else
        {
            BtnStartCommunication.Enabled = false;
        }
    }

    /// <summary>
    /// デバイスの接続・取り外しを検出してCOMポート一覧を更新する
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);

        if (m.Msg == WM_DEVICECHANGE)
        {
            // The list is rebuilt and the earlier selection is kept by name. Example: COM3 is
            // selected and COM5 is added; the rebuild selects index 0, then IndexOf("COM3")
            // restores COM3.
            if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL || m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE)
            {
                string previousPort = CmbComPort.Text;
                PopulateComPorts();
                if (!string.IsNullOrEmpty(previousPort))
                {
                    // If the earlier port is gone, IndexOf returns -1, which clears the selection.
                    CmbComPort.SelectedIndex = CmbComPort.Items.IndexOf(previousPort);
                }
            }

            // Checked for every device-change message. An empty selection disables the start
            // button when idle, or drops a live connection.
            if (CmbComPort.SelectedIndex == -1)
            {
                ResetPortSetting();
            }
        }
    }
    #endregion

    #region シリアルポート関連

    /// <summary>
    /// パソコンに接続されているCOMポートの一覧を取得する
    /// </summary>
    private void PopulateComPorts()
    {
        // コンボボックス初期化
        CmbComPort.Items.Clear();

        // Because the list is cleared first, a failure below leaves it empty.
        try
        {
            // 現在パソコンに接続されているすべてのCOMポートを取得
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                CmbComPort.Items.Add(port);
            }

            // 最初のポートを初期値として選択
            if (CmbComPort.Items.Count > 0)
            {
                // Selecting index 0 raises SelectedIndexChanged, which enables the start button.
                CmbComPort.SelectedIndex = 0;
            }
        }
        catch
        {
            MessageBox.Show("COMポートを取得できませんでした。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// COMポートが選択されていない場合のポート設定リセット
    /// </summary>
    private void ResetPortSetting()
    {
        // While disconnected only the start button needs disabling. Otherwise the connection is
        // torn down.
        if (BtnStartCommunication.Text == "通信開始")
        {
            BtnStartCommunication.Enabled = false;
            return;
        }

        SerialPort_Fallout();
    }

    /// <summary>
    /// 通信中にCOMポートが失われた場合の切断処理
    /// </summary>
    private void SerialPort_Fallout()
    {
        // This ends with the start button disabled, since no port is selected to reconnect to.
        ConfigureSubFormUIForDisconnected();
        _ = CloseConnection(true, out string _);
        BtnStartCommunication.Text = "通信開始";
        BtnStartCommunication.Enabled = false;
    }

    /// <summary>
    /// モニター周波数での送受信処理を開始させる
    /// </summary>
    public void StartMonitoring()
    {
        _isMonitoringEnabled = true;
    }

    /// <summary>
    /// モニター周波数での送受信処理を終了させる
    /// </summary>
    public void StopMonitoring()
    {
        _isMonitoringEnabled = false;
    }

    /// <summary>
    /// ファームウェアアップデート処理状態の設定
    /// </summary>
    /// <param name="isFwUpdating">アップデート処理中はTrueを代入</param>
    internal void SetFirmwareUpdateStatus(bool isFwUpdating)
    {
        this._isFirmwareUpdating = isFwUpdating;
    }

    /// <summary>
    /// 応答の完了またはタイムアウトまで待機する
    /// </summary>
    private void WaitForDeviceResponse(object usbModule)
    {
        // dynamic lets either USB module type be polled by the same code.
        dynamic module = usbModule;

        // Blocks the caller in 100 ms steps. It drives the module's Timer by hand and pumps window
        // messages with DoEvents between steps.
        while (!module.IsResponseCompleted() && !module.IsResponseTimeout())
        {
            module.Timer();
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// YNEページが起動済みかを判定する
    /// </summary>
    private bool IsSellerixReady()
    {
        // Not ready when the port is closed, no module is active, no response is stored or reading
        // it throws. State 1 also counts as not ready, the same value WaitUntilSellerixReady waits
        // on.
        if (!UsbPort.IsOpen || _activeUsbModule == null)
        {
            return false;
        }

        try
        {
            var response = _activeUsbModule.ReadingReadMonitor.Response;
            if (response == null)
            {
                return false;
            }

            return response.State.Value != 1;
        }
        catch
        {
            return false;
        }
    }

    #endregion

    #region フォーム初期化

    /// <summary>
    /// プログラムバージョン取得
    /// </summary>
    private string GetAppVersion()
    {
        return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version?.ToString(3) ?? "";
    }
    #endregion

    #region 通信開始・停止処理
    /// <summary>
    /// 通信開始処理
    /// </summary>
    private bool OpenConnection(bool isShowErrorDialog, out string errorMessageOut)
    {
        // On success the port is left open. Any exception closes the port and builds a message,
        // shown if requested, and the finally block restores the disconnected layout whenever the
        // port ends up closed.
        try
        {
            // バージョン判定、ポートオープン
            PrepareConnection();

            // YNEページの起動を待機
            WaitUntilSellerixReady();

            // UIの設定
            ConfigureUIForConnected();

            errorMessageOut = string.Empty;
            return true;
        }
        catch (Exception ex)
        {
            // 開いたポートは閉じてから UI を未接続に戻す
            if (UsbPort.IsOpen) UsbPort.Close();

            // エラーメッセージを整形
            errorMessageOut = BuildOpenConnectionErrorMessage(ex);
            if (isShowErrorDialog)
            {
                MessageBox.Show(errorMessageOut,
                                "通信開始エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            return false; // 開始失敗
        }
        finally
        {
            if (!UsbPort.IsOpen)
            {
                ConfigureUIForDisconnected();
            }
        }
    }

    /// <summary>
    /// ポート設定とプログラムバージョン設定
    /// </summary>
    private void PrepareConnection()
    {
        // Version detection opens and closes the port itself, so the port is opened again here for
        // the chosen module.
        AssignActiveUsbModule();
        UsbPort.Open();
    }

    /// <summary>
    /// YNEページの状態を送受信して取得
    /// </summary>
    private int ReadSellerixState()
    {
        // Reads the state with the periodic monitoring command. The exchange is logged as
        // TaskE.EOE because no task is in flight.
        byte cmdState = 0x50;

        _activeUsbModule!.RequestCommand((byte)cmdState);
        WriteSerialSendLog((byte)cmdState, TaskE.EOE);

        WaitForDeviceResponse(_activeUsbModule);

        // TIMEOUT検出
        if (_activeUsbModule.IsResponseTimeout())
        {
            WriteSerialTimeoutLog((byte)cmdState, TaskE.EOE);
            // The timeout reaches OpenConnection's catch, which closes the port.
            throw new TimeoutException("COM ポートからの応答がタイムアウトしました。");
        }

        WriteSerialReceiveLog((byte)cmdState, TaskE.EOE);
        return GetSellerixStateFromResponse();
    }

    /// <summary>
    /// 受信済みの応答からYNEページの状態を返す
    /// </summary>
    private int GetSellerixStateFromResponse()
    {
        // Needs a stored response, so it is called only after a completed exchange without
        // timeout.
        return _activeUsbModule!.ReadingReadMonitor.Response.State.Value;
    }

    /// <summary>
    /// YNEページが起動されるまで待機する
    /// </summary>
    private void WaitUntilSellerixReady()
    {
        int sellerixState = ReadSellerixState();

        ConfigureUIForInitializing();

        // State 1 keeps waiting, with each retry after about one second (10 × 100 ms) of message
        // pumping. The loop ends when a read returns another value, or when a read times out and
        // throws.
        while (sellerixState == 1)
        {
            // 100ms x 10回のディレイ
            for (int i = 0; i < 10; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }

            sellerixState = ReadSellerixState();
        }
    }

    /// <summary>
    /// 例外を文字列に加工する
    /// </summary>
    private string BuildOpenConnectionErrorMessage(Exception ex)
    {
        // DetectVersion wraps port-open failures in InvalidOperationException, so those take the
        // last branch. The first two branches match errors thrown directly, such as from the
        // second Open in PrepareConnection.
        return ex switch
        {
            UnauthorizedAccessException uaex => "COM ポートへのアクセスが拒否されました。\n" + uaex.Message,
            System.IO.IOException ioex => "COM ポートを開くことができませんでした。\n" + ioex.Message,
            _ => "通信開始に失敗しました。\n" + ex.Message
        };
    }

    /// <summary>
    /// 通信停止処理
    /// </summary>
    /// <param name="isShowErrorDialog">エラーダイアログを表示するか</param>
    /// <param name="errorMessageOut">エラーメッセージ</param>
    private bool CloseConnection(bool isShowErrorDialog, out string errorMessageOut)
    {
        // Succeeds when the port is already closed. The finally block switches to the disconnected
        // layout only if the port really closed.
        try
        {
            if (UsbPort.IsOpen)
            {
                UsbPort.Close();
            }


            errorMessageOut = string.Empty;
            return true;
        }
        catch (Exception ex)
        {
            errorMessageOut = "COM ポートを閉じられませんでした。" + System.Environment.NewLine + ex.Message;

            if (isShowErrorDialog)
            {
                MessageBox.Show(errorMessageOut,
                                "通信停止エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            return false;
        }
        finally
        {
            if (!UsbPort.IsOpen)
            {
                ConfigureUIForDisconnected();
            }
        }
    }


    /// <summary>
    /// 再接続処理
    /// </summary>
    /// <param name="isShowErrorDialog">エラーダイアログを表示するかどうか</param>
    /// <param name="errorMessageOut">エラーメッセージ</param>
    /// <returns>成功時 true</returns>
    internal bool Reconnection(bool isShowErrorDialog, out string errorMessageOut)
    {
        // 停止して
        bool isCloseSuccess = CloseConnection(isShowErrorDialog, out string closeErrorMessage);

        // isSuccess stays false if the port is still open after the close attempt; the open is
        // then skipped and the call reports failure.
        bool isSuccess = false;
        string openErrorMessage = string.Empty;

        // 再開（閉じているなら）
        if (!UsbPort.IsOpen)
        {
            isSuccess = OpenConnection(isShowErrorDialog, out openErrorMessage);
        }

        // エラーメッセージの設定
        if (!string.IsNullOrEmpty(closeErrorMessage))
        {
            // The close error takes precedence. Example: the close fails and the open is skipped,
            // so the close message is returned with false.
            errorMessageOut = closeErrorMessage;
        }
        else if (!string.IsNullOrEmpty(openErrorMessage))
        {
            errorMessageOut = openErrorMessage;
        }
        else
        {
            errorMessageOut = string.Empty;
        }

        // Both flags are already computed; the result is true only when both are true.
        return isCloseSuccess & isSuccess;
    }
    #endregion

    #region モジュールや各種フォームの登録

    /// <summary>
    /// ファームウェアバージョンを判定し、通信インスタンスを設定する
    /// </summary>
    private void AssignActiveUsbModule()
    {
        // Unsupported versions throw. Example: a reading of 300 raises InvalidOperationException,
        // which OpenConnection turns into an error message.
        _currentFirmwareVersion = DetectVersion();

        switch (_currentFirmwareVersion)
        {
            case 100: _activeUsbModule = _usb100; break;
            case 101: _activeUsbModule = _usb100; break;
            case 200: _activeUsbModule = _usb200; break;
            default:
                throw new InvalidOperationException($"未対応のモデル番号: {_currentFirmwareVersion}");
        }
    }

    /// <summary>
    /// YNEページにリクエストを送りマイコンのファームウェアバージョンを取得
    /// StartForm.UsbPortでの送受信処理を行う
    /// </summary>
    private int DetectVersion()
    {
        // The port name comes from the combo box text, e.g. "COM3".
        UsbPort.PortName = CmbComPort.Text;

        try
        {
            UsbPort.Open();
        }
        catch (UnauthorizedAccessException ex)
        {
            throw new InvalidOperationException("COM ポート '" + UsbPort.PortName + "' へのアクセスが拒否されました。", ex);
        }
        catch (System.IO.IOException ex)
        {
            throw new InvalidOperationException("COM ポート '" + UsbPort.PortName + "' を開くことができませんでした。", ex);
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException("COM ポート '" + UsbPort.PortName + "' を開く際に予期せぬエラーが発生しました。", ex);
        }

        try
        {
            // Detection always uses the version-1 module, whose property response carries the
            // version field read below.
            byte cmdInitialRead = 0x10;
            _usb100!.RequestCommand((byte)cmdInitialRead);
            WriteDetectVersionSendLog((byte)cmdInitialRead);

            WaitForDeviceResponse(_usb100);

            // TIMEOUT検出
            if (_usb100.IsResponseTimeout())
            {
                WriteDetectVersionTimeoutLog((byte)cmdInitialRead);
                throw new TimeoutException($"COM ポートからの応答がタイムアウトしました。");
            }

            // Example: 200 here makes AssignActiveUsbModule select the version-2 module.
            int detectedVersion = _usb100.SettingReadProperty.Response.Version.Value;
            WriteDetectVersionReceiveLog((byte)cmdInitialRead, detectedVersion);

            return detectedVersion;
        }

        finally
        {
            // The port is closed even on success, so PrepareConnection must reopen it.
            if (UsbPort.IsOpen)
            {
                UsbPort.Close();
            }
        }
    }

    /// <summary>
    /// フォームカテゴリー、プログラムバージョンと通信種別、表示フォーム名の対応表を作成する
    /// </summary>
    private void RegisterModule(int firmwareVersion,
        object monitorForm,
        object settingForm,
        object updateForm,
        object adminForm)
    {
        // Indexer assignment replaces any existing entry, so registering a version twice keeps the
        // later forms.
        _forms[(FormCategory.Monitor, firmwareVersion)] = monitorForm;
        _forms[(FormCategory.Setting, firmwareVersion)] = settingForm;
        _forms[(FormCategory.Update,  firmwareVersion)] = updateForm;
        _forms[(FormCategory.Admin,   firmwareVersion)] = adminForm;
    }

    /// <summary>
    /// フォームを開く
    /// </summary>
    private void OpenForm(FormCategory category)
    {
        // COMポートが選択されていない場合...
        if (string.IsNullOrEmpty(CmbComPort.Text))
        {
            MessageBox.Show("COMポートを選択してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        try
        {
            // Before any successful detection the version is 0, which has no entry, so a message
            // is shown instead.
            if (!_forms.TryGetValue((category, _currentFirmwareVersion), out object? targetForm))
            {
                MessageBox.Show($"プログラムバージョン {_currentFirmwareVersion} に対応するフォームがありません。",
                                "エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // Each category is cast to its interface. A form without that interface throws
            // InvalidCastException, which is shown as a dialog below.
            switch (category)
            {
                case FormCategory.Monitor:
                    ((DorvoLin.Forms.Interfaces.IMonitorForm)targetForm).OpenForm();
                    break;

                case FormCategory.Setting:
                    ((DorvoLin.Forms.Interfaces.ISettingForm)targetForm).OpenForm();
                    break;

                case FormCategory.Update:
                    ((DorvoLin.Forms.Interfaces.IUpdateForm)targetForm).OpenForm();
                    break;

                case FormCategory.Admin:
                    ((DorvoLin.Forms.Interfaces.IAdminForm)targetForm).OpenForm();
                    break;

                default:
                    throw new InvalidOperationException($"未対応のフォームカテゴリ: {category}");
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message ?? "",
                            "エラー",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
        }
    }
    #endregion

    #region UI 動作モードの切り替え

    /// <summary>
    /// 子フォームを探しどのかが開いていたらTrue 閉じていたらFalse
    /// </summary>
    private bool IsAnyChildFormVisible()
    {
        // Each form appears once per registered version, so the same form may be checked several
        // times. Any visible one is enough.
        foreach (var obj in _forms.Values)
        {
            if (obj is Form f && f.Visible)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// プログラムバージョンに対応したモニターフォームのインスタンスを返す
    /// </summary>
    private DorvoLin.Forms.Interfaces.IMonitorForm GetMonitorForm()
    {
        // Throws KeyNotFoundException when the current version has no entry, such as 0 before the
        // first detection.
        return (Forms.Interfaces.IMonitorForm)_forms[(FormCategory.Monitor, _currentFirmwareVersion)];
    }

    /// <summary>
    /// プログラムバージョンに対応した設定フォームのインスタンスを返す
    /// </summary>
    private DorvoLin.Forms.Interfaces.ISettingForm GetSettingForm()
    {
        return (Forms.Interfaces.ISettingForm)_forms[(FormCategory.Setting, _currentFirmwareVersion)];
    }

    /// <summary>
    /// プログラムバージョンに対応した管理者フォームのインスタンスを返す
    /// </summary>
    private DorvoLin.Forms.Interfaces.IAdminForm GetAdminForm()
    {
        return (Forms.Interfaces.IAdminForm)_forms[(FormCategory.Admin, _currentFirmwareVersion)];
    }

    /// <summary>
    /// プログラムバージョンに対応したアップデートフォームのインスタンスを返す
    /// </summary>
    private DorvoLin.Forms.Interfaces.IUpdateForm GetUpdateForm()
    {
        return (Forms.Interfaces.IUpdateForm)_forms[(FormCategory.Update, _currentFirmwareVersion)];
    }
    #endregion
}
