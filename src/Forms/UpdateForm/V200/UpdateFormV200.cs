/*
 * Runs a device firmware update and a settings write over a serial link as a chain of
 * request/reply steps, and provides the window that starts, cancels and logs them. Each step
 * submits one command byte through the start form's SubmitTask. Receive takes a byte, classifies
 * the reply through the current check map, then runs that byte's success or fail action, which
 * submits the next command. Shared fields carry the run's state: the read and write indexes, the
 * step and monitor-purpose enums, the cancel flag, the backup file infos and the three maps, which
 * UpdateProcessMap must reselect whenever the model value changes.
 */
using System.Security;
using System.Text;
using System.Text.Json;
using DorvoLin.Common;
using static DorvoLin.Common.ValueConverterC;
using static DorvoLin.Common.ValueConverterC.ValueConvertResults;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.SettingForm.V1;
using DorvoLin.Forms.StartForm;
using DorvoLin.Forms.UpdateForm.Enums;
using DorvoLin.Properties;
using DorvoLin.Usb;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V1.Setting;
using DorvoLin.Usb.V2;
using DorvoLin.Usb.V2.Enums;
using DorvoLin.Common.Enums;

namespace DorvoLin.Forms.UpdateForm.V200
{
    /// <summary>
    /// アップデートの画面クラスです。
    /// </summary>
    public class UpdateFormV200 : Form, IUpdateForm
    {
        /// <summary>
        /// 実行ボタンの表示文字列です。
        /// </summary>
        private const string UpdateButtonName = "アップデート実行";

        /// <summary>
        /// 実行ボタンの表示文字列です。
        /// </summary>
        private const string UpdateCancelButtonName = "　 キャンセル 　";

        /// <summary>
        /// 実行ボタンの表示文字列です。
        /// </summary>
        private const string WriteSettingsButtonName = "　書込実行　";

        /// <summary>
        /// 実行ボタンの表示文字列です。
        /// </summary>
        private const string WriteSettingsCancelButtonName = "キャンセル";

        /// <summary>
        /// Shown by UpdateFw and WriteSettings when the port is already closed at the start of a
        /// run. No command has been submitted at that point, so nothing on the device needs
        /// clearing. The button state is simply restored to Normal.
        /// </summary>
        private const string ErrorMessage_ComportClosed = @"COM ポートを開けませんでした。再接続してください。";

        /// <summary>
        /// 平文ファイルの拡張子です。
        /// </summary>
        private const string PlainTextExtension = ".json";

        /// <summary>
        /// 暗号ファイルの拡張子です。
        /// </summary>
        private const string EncryptTextExtension = ".sellerix";

        /// <summary>
        /// 再起動後の待ち時間です。
        /// </summary>
        private const int RebootWaitSeconds = 30;

        /// <summary>
        /// 再起動後にモニター処理を実行する待ち時間の最大時間です。
        /// </summary>
        private const int RebootStatusCheckMaxSeconds = 180;

        /// <summary>
        /// プログレスバーを更新するまでの秒数です。
        /// </summary>
        private const int ProgressRenewSeconds = 3;

        /// <summary>
        /// スタート画面のインスタンスです。
        /// </summary>
        private readonly StartForm.StartForm _startForm;
        
        /// <summary>
        /// 現在選択されているデバイスのインスタンスです。
        /// </summary>
        private IUpdatedUsbXXX _currentUsb;

        /// <summary>
        /// 現在表示している画面のモデル値を取得または設定します。
        /// </summary>
        private int _currentModel;

        /// <summary>
        /// 現在の表示状態を取得または設定します。
        /// </summary>
        private DisplayModes _currentDisplayMode;

        /// <summary>
        /// 現在の処理実行ボタンがどちらのものかを取得または設定します。
        /// </summary>
        private ExecuteButtonTypes _executeButtonType;

        /// <summary>
        /// チェックサムがチェックすべき値かどうかのフラグです。
        /// </summary>
        private bool _isChecksumMatched;

        /// <summary>
        /// 現在の受信ステータスを取得または設定します。
        /// </summary>
        private ReceiveTypes _receiveType;

        /// <summary>
        /// 処理をキャンセルしたかどうかを取得または設定します。
        /// </summary>
        private volatile bool _isCancelUpdate;

        // 設定値読取コマンドの反復処理の起点値
        private int _currentReadCommandIndex = -1;

        // 設定値書込コマンドの反復処理の起点値
        private int _currentWriteCommandIndex = -1;

        /// <summary>
        /// 設定値の読取コマンドのリストを取得または設定します。
        /// </summary>
        private List<byte> _settingReadCommandList;

        /// <summary>
        /// 設定値の読取コマンドのリストを取得します。
        /// </summary>
        private readonly List<byte> _settingReadCommand100List;

        /// <summary>
        /// 設定値の読取コマンドのリストを取得します。
        /// </summary>
        private readonly List<byte> _settingReadCommand200List;

        /// <summary>
        /// 設定値の書込コマンドのリストを取得します。
        /// </summary>
        private readonly List<V2_CommandE> _settingWriteCommandList;

        /// <summary>
        /// 何の思惑で状態値をモニタリング中なのかを取得または設定します。
        /// </summary>
        private MonitorStatusTypes _monitorStatusType;

        /// <summary>
        /// 更新対象の状態値取得リクエストコマンドを取得または設定します。
        /// </summary>
        private byte _readMonitorCommand;

        /// <summary>
        /// 更新開始の要求コマンドを取得または設定します。
        /// </summary>
        private byte _updateStartCommand;

        /// <summary>
        /// 更新ファイル送信要求コマンドを取得または設定します。
        /// </summary>
        private byte _updateSendCommand;

        /// <summary>
        /// 更新確定の要求コマンドを取得または設定します。
        /// </summary>
        private byte _updateActivatedCommand;

        /// <summary>
        /// 更新直前のデバイスの情報を取得または設定します。
        /// </summary>
        private IUpdatedUsbXXX _beforeUpdateUsb;

        /// <summary>
        /// 更新直前のデバイスのモデル値を取得または設定します。
        /// </summary>
        private int _beforeUpdateModel;

        /// <summary>
        /// 更新ファイルのバイト数を取得または設定します。
        /// </summary>
        private uint _fwProgramSize;

        /// <summary>
        /// 更新対象のデータのリストを取得または設定します。
        /// </summary>
        private List<byte> _fwByteList;

        /// <summary>
        /// 更新ファイルのCRC値を取得または設定します。
        /// </summary>
        private ushort _fwCrcValue;

        /// <summary>
        /// バックアップのユーザー指定の保存先ファイル情報を取得または設定します。
        /// </summary>
        private FileInfo _userSavedFileInfo;

        /// <summary>
        /// バックアップの作業用保存先ファイル情報を取得または設定します。
        /// </summary>
        private FileInfo _hiddenBackupFileInfo;
        
        /// <summary>
        /// 現在実施している状態値を確認する時間を取得または設定します。
        /// </summary>
        private DateTime _monitorStatusCheckThreshold;
        
        /// <summary>
        /// 現在実施している状態値を確認リトライする時間を取得または設定します。
        /// </summary>
        private DateTime _monitorStatusCheckRetryThreshold;

        #region 本文処理用ディクショナリ

        /// <summary>
        /// Ver1.00 の各コマンドの受信チェック処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _currentReceiveCheck100Map;

        /// <summary>
        /// Ver1.00 の各コマンドの成功完了時の処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _receiveSuccessCommand100Map;

        /// <summary>
        /// Ver1.00 の各コマンドの失敗完了時の処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _receiveFailCommand100Map;

        /// <summary>
        /// Ver2.00 の各コマンドの受信チェック処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _currentReceiveCheck200Map;

        /// <summary>
        /// Ver2.00 の各コマンドの成功完了時の処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _receiveSuccessCommand200Map;

        /// <summary>
        /// Ver2.00 の各コマンドの失敗完了時の処理のディクショナリを取得します。
        /// </summary>
        private readonly Dictionary<ushort, Action> _receiveFailCommand200Map;

        /// <summary>
        /// 受信完了時のチェック処理を記憶したディクショナリを取得または設定します。
        /// </summary>
        private Dictionary<ushort, Action> _currentReceiveCheckMap;

        /// <summary>
        /// 成功完了時のチェック処理を記憶したディクショナリを取得または設定します。
        /// </summary>
        private Dictionary<ushort, Action> _currentReceiveSuccessCommandMap;

        /// <summary>
        /// 失敗完了時のチェック処理を記憶したディクショナリを取得または設定します。
        /// </summary>
        private Dictionary<ushort, Action> _currentReceiveFailCommandMap;

        #endregion

        /// <summary>
        /// 更新ファイルの送信を進捗表示を最後に更新した時間を取得または設定します。
        /// </summary>
        private DateTime _renewProgressThreshold;

        /// <summary>
        /// 現在の処理ステージを取得または設定します。
        /// </summary>
        private ProcessSteps _currentStep;

        /// <summary>
        /// エラー終了の処理を呼び出したかどうかを取得または設定します。
        /// </summary>
        private bool isCallingErrorTermination;

        /// <summary>
        /// エラー終了がタイムアウトによるものかどうかを取得または設定します。
        /// </summary>
        private bool isTimeoutErrorTermination;

        /// <summary>
        /// JSON の出力設定です。
        /// </summary>
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { WriteIndented = true };

        /// <summary>
        /// アップデートを実行できない状態値の一覧です。
        /// </summary>
        private static readonly HashSet<ushort> CanNotUpdateMonitorStatusValues = new HashSet<ushort> { 0, 1, 30, 31, 33 };

        /// <summary>
        /// 設定値を書き込むことができる状態値の一覧です。
        /// </summary>
        private static readonly HashSet<ushort> CanSetSettingsMonitorStatusValues = new HashSet<ushort> { 9 };

        /// <summary>
        /// 画面のインスタンスを作成します。
        /// </summary>
        /// <param name="startForm"></param>
        public UpdateFormV200(StartForm.StartForm startForm)
        {
            // The controls are built first because every later line writes to them. The empty
            // progress message then zeroes the bar and replaces the designer's placeholder label
            // text, so the window opens with a blank status.
            InitializeComponent();
            SetProgressErrorMessage(string.Empty);
            // The captions double as state. Both click handlers compare the button's current Text
            // with these constants to choose between starting work and cancelling it. For that
            // reason ChangeEnabled(Normal) must restore exactly these strings whenever a run ends.
            BtnExecuteUpdateCancel.Text = UpdateButtonName;
            BtnExecuteSettingsWriteCancel.Text = WriteSettingsButtonName;
            _startForm = startForm;
            // The device object and model value come from the start form here, again in OpenForm,
            // and after the reconnect in ReceiveUpdateActivated. The maps chosen at the end of
            // this constructor depend on the model value taken here.
            _currentUsb = startForm.ActiveUsbModule;
            _currentModel = startForm.CurrentFirmwareVersion;

            // Both read lists hold the same twelve command bytes, 19 through 30, in the order the
            // reply chain walks them. The monitor reply sends index 0. Each read reply then sends
            // the next index, until the reply to 30 ends the chain in ReceiveReadSettingsLast.
            _settingReadCommand100List = [19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30];
            _settingReadCommand200List = [19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30];
            // Twelve write commands in send order. The first status reply sends index 0, and
            // ReceiveWriteSettings sends each following index, so this order decides the order in
            // which blocks reach the device. In a write-button run SetWriteSettingsProgress also
            // uses the index as the bar value.
            _settingWriteCommandList =
            [
                V2_CommandE.SettingWriteBasic,
                V2_CommandE.SettingWriteThermo,
                V2_CommandE.SettingWritePosition,
                V2_CommandE.SettingWriteLink,
                V2_CommandE.SettingWriteSensor,
                V2_CommandE.SettingWritePid,
                V2_CommandE.SettingWriteFuzzy,
                V2_CommandE.SettingWriteLiquid,
                V2_CommandE.SettingWriteEev,
                V2_CommandE.SettingWriteAdjust,
                V2_CommandE.SettingWriteError,
                V2_CommandE.SettingWriteSpare
            ];

            // Check maps classify a reply. Keyed by command byte, each entry reads that command's
            // response frame and sets the reply type and checksum flag that Receive then tests.
            // Key 80 is the status request, 19 to 30 are the setting reads, and 129, 144 and 145
            // are the update start, send and confirm bytes UpdateFw assigns.
            _currentReceiveCheck100Map = new Dictionary<ushort, Action>
            {
                { 80, ReceiveCheckReadingReadMonitor100 },
                { 19, ReceiveCheckSettingReadBasic100 },
                { 20, ReceiveCheckSettingReadThermo100 },
                { 21, ReceiveCheckSettingReadPosition100 },
                { 22, ReceiveCheckSettingReadLink100 },
                { 23, ReceiveCheckSettingReadSensor100 },
                { 24, ReceiveCheckSettingReadPid100 },
                { 25, ReceiveCheckSettingReadFuzzy100 },
                { 26, ReceiveCheckSettingReadLiquid100 },
                { 27, ReceiveCheckSettingReadEev100 },
                { 28, ReceiveCheckSettingReadAdjust100 },
                { 29, ReceiveCheckSettingReadError100 },
                { 30, ReceiveCheckSettingReadSpare100 },
                { 129, ReceiveCheckUpdateStart100 },
                { 144, ReceiveCheckUpdateSend100 },
                { 145, ReceiveCheckUpdateActivated100 },
            };
            // Success actions run only after an ACK with a passing checksum. Each read byte except
            // 30 advances the read chain by one. Byte 30 instead saves the backup file and starts
            // the firmware phase.
            _receiveSuccessCommand100Map = new Dictionary<ushort, Action>
            {
                { 80, MonitorCurrentStatus },
                { 19, ReceiveReadSettings },
                { 20, ReceiveReadSettings },
                { 21, ReceiveReadSettings },
                { 22, ReceiveReadSettings },
                { 23, ReceiveReadSettings },
                { 24, ReceiveReadSettings },
                { 25, ReceiveReadSettings },
                { 26, ReceiveReadSettings },
                { 27, ReceiveReadSettings },
                { 28, ReceiveReadSettings },
                { 29, ReceiveReadSettings },
                { 30, ReceiveReadSettingsLast },
                { 129, ReceiveUpdateStart },
                { 144, ReceiveUpdateSend },
                { 145, ReceiveUpdateActivated },
            };
            // Fail actions cover a NACK, an unexpected first byte, a bad checksum and a response
            // that was not completed. All twelve read bytes share one handler that ends the
            // update. Each of the three update bytes has its own handler so it can send a clearing
            // confirm request first.
            _receiveFailCommand100Map = new Dictionary<ushort, Action>
            {
                { 80, MonitorCurrentStatusError },
                { 19, ReceiveReadSettingsError },
                { 20, ReceiveReadSettingsError },
                { 21, ReceiveReadSettingsError },
                { 22, ReceiveReadSettingsError },
                { 23, ReceiveReadSettingsError },
                { 24, ReceiveReadSettingsError },
                { 25, ReceiveReadSettingsError },
                { 26, ReceiveReadSettingsError },
                { 27, ReceiveReadSettingsError },
                { 28, ReceiveReadSettingsError },
                { 29, ReceiveReadSettingsError },
                { 30, ReceiveReadSettingsError },
                { 129, ReceiveFwUpdateStartError },
                { 144, ReceiveFwUpdateError },
                { 145, ReceiveUpdateActivatedError },
            };
            // The model-200 maps repeat every key of the 100 maps and add 35 to 46 for the twelve
            // settings writes. Those write replies are therefore only recognised while the 200
            // maps are selected.
            _currentReceiveCheck200Map = new Dictionary<ushort, Action>
            {
                { 80, ReceiveCheckReadingReadMonitor200 },
                { 19, ReceiveCheckSettingReadBasic200 },
                { 20, ReceiveCheckSettingReadThermo200 },
                { 21, ReceiveCheckSettingReadPosition200 },
                { 22, ReceiveCheckSettingReadLink200 },
                { 23, ReceiveCheckSettingReadSensor200 },
                { 24, ReceiveCheckSettingReadPid200 },
                { 25, ReceiveCheckSettingReadFuzzy200 },
                { 26, ReceiveCheckSettingReadLiquid200 },
                { 27, ReceiveCheckSettingReadEev200 },
                { 28, ReceiveCheckSettingReadAdjust200 },
                { 29, ReceiveCheckSettingReadError200 },
                { 30, ReceiveCheckSettingReadSpare200 },
                { 129, ReceiveCheckUpdateStart200 },
                { 144, ReceiveCheckUpdateSend200 },
                { 145, ReceiveCheckUpdateActivated200 },
                { 35, ReceiveCheckSettingWriteBasic200 },
                { 36, ReceiveCheckSettingWriteThermo200 },
                { 37, ReceiveCheckSettingWritePosition200 },
                { 38, ReceiveCheckSettingWriteLink200 },
                { 39, ReceiveCheckSettingWriteSensor200 },
                { 40, ReceiveCheckSettingWritePid200 },
                { 41, ReceiveCheckSettingWriteFuzzy200 },
                { 42, ReceiveCheckSettingWriteLiquid200 },
                { 43, ReceiveCheckSettingWriteEev200 },
                { 44, ReceiveCheckSettingWriteAdjust200 },
                { 45, ReceiveCheckSettingWriteError200 },
                { 46, ReceiveCheckSettingWriteSpare200 },
            };
            // Matching the read chain, replies to 35 through 45 continue the write chain in
            // ReceiveWriteSettings. The reply to 46 ends it in ReceiveWriteSettingsLast.
            _receiveSuccessCommand200Map = new Dictionary<ushort, Action>
            {
                { 80, MonitorCurrentStatus },
                { 19, ReceiveReadSettings },
                { 20, ReceiveReadSettings },
                { 21, ReceiveReadSettings },
                { 22, ReceiveReadSettings },
                { 23, ReceiveReadSettings },
                { 24, ReceiveReadSettings },
                { 25, ReceiveReadSettings },
                { 26, ReceiveReadSettings },
                { 27, ReceiveReadSettings },
                { 28, ReceiveReadSettings },
                { 29, ReceiveReadSettings },
                { 30, ReceiveReadSettingsLast },
                { 129, ReceiveUpdateStart },
                { 144, ReceiveUpdateSend },
                { 145, ReceiveUpdateActivated },
                { 35, ReceiveWriteSettings },
                { 36, ReceiveWriteSettings },
                { 37, ReceiveWriteSettings },
                { 38, ReceiveWriteSettings },
                { 39, ReceiveWriteSettings },
                { 40, ReceiveWriteSettings },
                { 41, ReceiveWriteSettings },
                { 42, ReceiveWriteSettings },
                { 43, ReceiveWriteSettings },
                { 44, ReceiveWriteSettings },
                { 45, ReceiveWriteSettings },
                { 46, ReceiveWriteSettingsLast },
            };
            // A failed reply to any write byte ends the process with the same settings-write
            // error. No single block is retried.
            _receiveFailCommand200Map = new Dictionary<ushort, Action>
            {
                { 80, MonitorCurrentStatusError },
                { 19, ReceiveReadSettingsError },
                { 20, ReceiveReadSettingsError },
                { 21, ReceiveReadSettingsError },
                { 22, ReceiveReadSettingsError },
                { 23, ReceiveReadSettingsError },
                { 24, ReceiveReadSettingsError },
                { 25, ReceiveReadSettingsError },
                { 26, ReceiveReadSettingsError },
                { 27, ReceiveReadSettingsError },
                { 28, ReceiveReadSettingsError },
                { 29, ReceiveReadSettingsError },
                { 30, ReceiveReadSettingsError },
                { 129, ReceiveFwUpdateStartError },
                { 144, ReceiveFwUpdateError },
                { 145, ReceiveUpdateActivatedError },
                { 35, ReceiveWriteSettingsError },
                { 36, ReceiveWriteSettingsError },
                { 37, ReceiveWriteSettingsError },
                { 38, ReceiveWriteSettingsError },
                { 39, ReceiveWriteSettingsError },
                { 40, ReceiveWriteSettingsError },
                { 41, ReceiveWriteSettingsError },
                { 42, ReceiveWriteSettingsError },
                { 43, ReceiveWriteSettingsError },
                { 44, ReceiveWriteSettingsError },
                { 45, ReceiveWriteSettingsError },
                { 46, ReceiveWriteSettingsError },
            };
            // Selects the maps for the model read above. Without this call the three current-map
            // fields stay null until OpenForm runs.
            UpdateProcessMap();
        }

        /// <summary>
        /// 現在のモデル値に合わせて、受信処理用のディクショナリを切り替える処理です。
        /// </summary>
        private void UpdateProcessMap()
        {
            // Only a model of exactly 200 selects the 200 maps. 100, 101 and any other value fall
            // to the 100 maps, whose check actions cast the device object to UsbV1.
            if (_currentModel == 200)
            {
                _currentReceiveCheckMap = _currentReceiveCheck200Map;
                _currentReceiveSuccessCommandMap = _receiveSuccessCommand200Map;
                _currentReceiveFailCommandMap = _receiveFailCommand200Map;
            }
            else
            {
                _currentReceiveCheckMap = _currentReceiveCheck100Map;
                _currentReceiveSuccessCommandMap = _receiveSuccessCommand100Map;
                _currentReceiveFailCommandMap = _receiveFailCommand100Map;
            }
        }

        #region エラー処理

        /// <summary>
        /// エラーマッセージの場合の共通処理です。
        /// </summary>
        /// <param name="firstLineErrorMessage"></param>
        private void ExecuteErrorForRetryFromUpdate(string firstLineErrorMessage)
        {
            // Builds the dialog text from the given first line plus a hint to retry with the
            // update button. When a work backup exists, its path is appended and the file is made
            // visible, so the user can find the settings the reads produced.
            string message;
            if (_hiddenBackupFileInfo == null)
            {
                message = firstLineErrorMessage + Environment.NewLine + @"'アップデート実行' ボタンから再試行してください。";
            }
            else
            {
                message = firstLineErrorMessage + Environment.NewLine + @"'アップデート実行' ボタンから再試行してください。" + Environment.NewLine + @"読み込んだ設定を次のパスへ保存しています。" + Environment.NewLine + _hiddenBackupFileInfo.FullName;
                // Refresh reloads the attributes from disk before the Hidden bit is cleared. The
                // cached attributes could otherwise predate SaveSettings marking the file Hidden,
                // and writing them back would lose that change.
                _hiddenBackupFileInfo.Refresh();
                _hiddenBackupFileInfo.Attributes &= ~FileAttributes.Hidden;
            }

            // Both file references are dropped. The next update therefore starts with no backup
            // chosen, and the next write relies only on the input text box.
            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            // The status label names whose work failed, taken from the button that started the
            // run. SetProgressErrorMessage also puts the bar back to zero.
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                    SetProgressErrorMessage("更新処理に失敗しました。");
                    break;
                case ExecuteButtonTypes.WriteSettingsButton:
                    SetProgressErrorMessage("書込処理に失敗しました。");
                    break;
                default:
                    SetProgressErrorMessage("処理に失敗しました。");
                    break;
            }

            // MaxValue stops ProgressUpdate from redrawing the bar, because no time can reach it.
            // UpdateFw sets a real threshold again at the next update.
            _renewProgressThreshold = DateTime.MaxValue;
            AppendLineWithDateTimeScrollLog(message);
            // The modal box blocks until it is dismissed. The buttons are restored and the update
            // status released only afterwards, so a new run cannot start while the message is
            // still open.
            MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        /// <summary>
        /// COM ポートが閉じていた場合の共通処理です。
        /// </summary>
        /// <param name="processName"></param>
        private void ExecutePortCloseErrorForRetryFromUpdate(string processName)
        {
            // Same cleanup and backup reveal as ExecuteErrorForRetryFromUpdate. The text is
            // instead built around the name of the step that found the port closed, and it asks
            // for a reconnect before retrying.
            string message;
            if (_hiddenBackupFileInfo == null)
            {
                message = @"COM ポートが閉じられています。(" + processName + @"処理でエラーが発生しました。)" + Environment.NewLine + @"再接続した後に 'アップデート実行' ボタンから再試行してください。";
            }
            else
            {
                message = $@"COM ポートが閉じられています。({processName}処理でエラーが発生しました。){Environment.NewLine}再接続した後に 'アップデート実行' ボタンから再試行してください。{Environment.NewLine}読み込んだ設定を次のパスへ保存しています。{Environment.NewLine}{_hiddenBackupFileInfo.FullName}";
                _hiddenBackupFileInfo.Refresh();
                _hiddenBackupFileInfo.Attributes &= ~FileAttributes.Hidden;
            }

            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                    SetProgressErrorMessage("更新処理に失敗しました。");
                    break;
                case ExecuteButtonTypes.WriteSettingsButton:
                    SetProgressErrorMessage("書込処理に失敗しました。");
                    break;
                default:
                    SetProgressErrorMessage("処理に失敗しました。");
                    break;
            }

            _renewProgressThreshold = DateTime.MaxValue;
            AppendLineWithDateTimeScrollLog(message);
            MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        /// <summary>
        /// 再起動の後、再接続が出来なかった場合の共通処理です。
        /// </summary>
        private void ExecuteReConnectErrorForRetryFromReConnect()
        {
            // Used when the reconnect loop after reboot runs past its 180-second limit. Apart from
            // the wording, it performs the same cleanup as the other update error paths.
            string message;
            if (_hiddenBackupFileInfo == null)
            {
                message = @"再起動後の再接続が出来ませんでした。" + Environment.NewLine + @"再接続した後に 'アップデート実行' ボタンから再試行してください。";
            }
            else
            {
                message = $@"再起動後の再接続が出来ませんでした。{Environment.NewLine}再接続した後に 'アップデート実行' ボタンから再試行してください。{Environment.NewLine}読み込んだ設定を次のパスへ保存しています。{Environment.NewLine}{_hiddenBackupFileInfo.FullName}";
                _hiddenBackupFileInfo.Refresh();
                _hiddenBackupFileInfo.Attributes &= ~FileAttributes.Hidden;
            }

            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                    SetProgressErrorMessage("更新処理に失敗しました。");
                    break;
                case ExecuteButtonTypes.WriteSettingsButton:
                    SetProgressErrorMessage("書込処理に失敗しました。");
                    break;
                default:
                    SetProgressErrorMessage("処理に失敗しました。");
                    break;
            }

            _renewProgressThreshold = DateTime.MaxValue;
            AppendLineWithDateTimeScrollLog(message);
            MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        /// <summary>
        /// エラーマッセージの場合の共通処理です。
        /// </summary>
        /// <param name="firstLineErrorMessage"></param>
        private void ExecuteErrorForRetryFromSettingsWrite(string firstLineErrorMessage)
        {
            // Used for failures after the device is expected to take settings, whether reached
            // from an update or from the write button. The retry hint points to the settings tab's
            // write button.
            string message;
            if (_hiddenBackupFileInfo == null)
            {
                message = firstLineErrorMessage + Environment.NewLine + @"'設定データ' タブの '書込実行' ボタンから再試行してください。";
                // When the run was an update, the input box is filled with the backup that run
                // saved. Pressing the write button then retries with exactly those settings. After
                // a write-button run the box already holds the user's file and is left alone.
                if (_executeButtonType != ExecuteButtonTypes.WriteSettingsButton)
                {
                    // With no work backup, an update must have saved to the user-chosen file,
                    // because ReceiveReadSettingsLast sets one of the two. That path is offered
                    // instead.
                    SettingInputTextBox.Text = _userSavedFileInfo.FullName;
                }
            }
            else
            {
                message = firstLineErrorMessage + Environment.NewLine + @"'設定データ' タブの '書込実行' ボタンから再試行してください。" + Environment.NewLine + @"読み込んだ設定を次のパスへ保存しています。" + Environment.NewLine + _hiddenBackupFileInfo.FullName;
                _hiddenBackupFileInfo.Refresh();
                _hiddenBackupFileInfo.Attributes &= ~FileAttributes.Hidden;
                if (_executeButtonType != ExecuteButtonTypes.WriteSettingsButton)
                {
                    SettingInputTextBox.Text = _hiddenBackupFileInfo.FullName;
                }
            }

            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                    SetProgressErrorMessage("更新処理に失敗しました。");
                    break;
                case ExecuteButtonTypes.WriteSettingsButton:
                    SetProgressErrorMessage("書込処理に失敗しました。");
                    break;
                default:
                    SetProgressErrorMessage("処理に失敗しました。");
                    break;
            }

            _renewProgressThreshold = DateTime.MaxValue;
            AppendLineWithDateTimeScrollLog(message);
            MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Switching to the settings tab puts the write button named in the message in front of
            // the user before the buttons are re-enabled.
            BaseTabControl.SelectedTab = SetingsTabPage;
            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        /// <summary>
        /// COM ポートが閉じていた場合の共通処理です。
        /// </summary>
        /// <param name="processName"></param>
        private void ExecutePortCloseErrorForRetryFromSettingsWrite(string processName)
        {
            // The port-closed counterpart of ExecuteErrorForRetryFromSettingsWrite. It fills the
            // input box and switches tabs in the same way, but its text asks for a reconnect
            // first.
            string message;
            if (_hiddenBackupFileInfo == null)
            {
                message = @"COM ポートが閉じられています。(" + processName + @"処理でエラーが発生しました。)" + Environment.NewLine + @"再接続した後に '設定データ' タブの '書込実行' ボタンから再試行してください。";
                if (_executeButtonType != ExecuteButtonTypes.WriteSettingsButton)
                {
                    SettingInputTextBox.Text = _userSavedFileInfo.FullName;
                }
            }
            else
            {
                message = $@"COM ポートが閉じられています。({processName}処理でエラーが発生しました。){Environment.NewLine}再接続した後に '設定データ' タブの '書込実行' ボタンから再試行してください。{Environment.NewLine}読み込んだ設定を次のパスへ保存しています。{Environment.NewLine}{_hiddenBackupFileInfo.FullName}";
                _hiddenBackupFileInfo.Refresh();
                _hiddenBackupFileInfo.Attributes &= ~FileAttributes.Hidden;
                if (_executeButtonType != ExecuteButtonTypes.WriteSettingsButton)
                {
                    SettingInputTextBox.Text = _hiddenBackupFileInfo.FullName;
                }
            }

            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                    SetProgressErrorMessage("更新処理に失敗しました。");
                    break;
                case ExecuteButtonTypes.WriteSettingsButton:
                    SetProgressErrorMessage("書込処理に失敗しました。");
                    break;
                default:
                    SetProgressErrorMessage("処理に失敗しました。");
                    break;
            }

            _renewProgressThreshold = DateTime.MaxValue;
            AppendLineWithDateTimeScrollLog(message);
            MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            BaseTabControl.SelectedTab = SetingsTabPage;
            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        #endregion

        #region 通信受信完了時の処理

        /// <summary>
        /// 更新処理を開始する準備の完了時の処理です。
        /// </summary>
        private void ReceiveUpdateStart()
        {
            // Reached after the device ACKs the update-start request. The port is checked first
            // because every branch below submits another command over it.
            if (_currentUsb.UsbPort.IsOpen)
            {
                // A cancel between steps becomes a confirm request of type Illigal carrying the
                // image CRC, which asks the device to drop the update. When that reply is a good
                // ACK, ReceiveUpdateActivated sees the cancel flag and reports it.
                if (!_isCancelUpdate)
                {
                    _currentStep = ProcessSteps.FwDataSend;
                    AppendLineWithDateTimeScrollLog("F/W の更新をしています。");
                    // IsCancel is cleared because CancelExecute sets it on this same request
                    // object, and a leftover true would stop the new transfer. ResetByteList loads
                    // the trimmed image that command 144 then sends.
                    _currentUsb.IUpdateSend.RequestInterface.IsCancel = false;
                    _currentUsb.IUpdateSend.RequestInterface.ResetByteList(_fwByteList);
                    _startForm.SubmitTask(TaskE.Update, _updateSendCommand);
                }
                else
                {
                    _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Illigal;
                    _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                    _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
                }
            }
            else
            {
                ExecutePortCloseErrorForRetryFromUpdate("F/W の更新");
            }
        }

        /// <summary>
        /// エラー発生時の処理です。
        /// </summary>
        private void ReceiveFwUpdateStartError()
        {
            // エラー発生時の処理
            isCallingErrorTermination = true;
            // Together with the error flag set just above, this marks that the run is already
            // ending. ReceiveUpdateActivated tests the flag and reports the failure instead of
            // starting the reboot wait. Receive also skips its generic dialog while the flag is
            // set.
            isTimeoutErrorTermination = _currentUsb.IsResponseTimeout();
            // With the port open, an Illigal confirm carrying the CRC is sent to abandon the
            // update. If that reply is a good ACK, ReceiveUpdateActivated shows the failure. If it
            // fails too, ReceiveUpdateActivatedError ends the run.
            if (_currentUsb.UsbPort.IsOpen)
            {
                // クリア処理
                _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Illigal;
                _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
            }
            else
            {
                //エラーメッセージを表示する
                ExecutePortCloseErrorForRetryFromUpdate("F/W の更新開始");
            }
        }

        /// <summary>
        /// 更新ファイルの送信完了時の処理です。
        /// </summary>
        private void ReceiveUpdateSend()
        {
            // Reached once the device ACKs the whole transfer. The confirm request carries the CRC
            // that UpdateFw computed over the untrimmed image, including any trailing 0xFF bytes.
            if (_currentUsb.UsbPort.IsOpen)
            {
                if (!_isCancelUpdate)
                {
                    _currentStep = ProcessSteps.FwUpdateFinish;
                    AppendLineWithDateTimeScrollLog("F/W の更新を確定しています。");
                    _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Normal;
                    _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                    _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
                }
                else
                {
                    // Cancelled after the transfer completed. An Illigal confirm is sent instead
                    // of a Normal one, and the cancel is reported when that confirm's reply
                    // arrives.
                    _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Illigal;
                    _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                    _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
                }
            }
            else
            {
                ExecutePortCloseErrorForRetryFromUpdate("F/W の更新確定");
            }
        }

        /// <summary>
        /// エラー発生時の処理です。
        /// </summary>
        private void ReceiveFwUpdateError()
        {
            // エラー発生時の処理
            isCallingErrorTermination = true;
            // A transfer stopped through IsCancel also ends without an ACK for 144 and arrives
            // here. For that reason ReceiveUpdateActivated tests the cancel flag ahead of the
            // error flag. The error flag and the clearing confirm work as in
            // ReceiveFwUpdateStartError.
            isTimeoutErrorTermination = _currentUsb.IsResponseTimeout();
            if (_currentUsb.UsbPort.IsOpen)
            {
                // クリア処理
                _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Illigal;
                _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
            }
            else
            {
                //エラーメッセージを表示する
                ExecutePortCloseErrorForRetryFromUpdate("F/W の更新");
            }
        }

        /// <summary>
        /// F/W 更新が完了した場合の処理です。
        /// </summary>
        private void ReceiveUpdateActivated()
        {
            // Runs for a good ACK to a confirm of either type. The cancel flag takes priority over
            // the error flag. With neither flag set, the device accepted the new firmware and the
            // reboot wait begins.
            if (!isCallingErrorTermination || _isCancelUpdate) // キャンセルで送信を止めた場合は 0x90 の応答が未受信でエラー扱いになるが、キャンセルとして終える
            {
                if (_isCancelUpdate)
                {
                    ExecuteErrorForRetryFromUpdate("アップデート処理がキャンセルされました。");
                }
                else
                {
                    // WaitReboot advances the step. Passing the full trimmed length counts every
                    // byte as sent, so the bar reflects only the step from here on.
                    _currentStep = ProcessSteps.WaitReboot;
                    SetUpdateProgress(_fwByteList.Count);
                    AppendLineWithDateTimeScrollLog("F/W 更新後の再起動を待機しています。");
                    // The wait is a loop on the UI thread. Each 100 ms sleep is followed by
                    // DoEvents, so a click on the cancel button can run and set the flag the loop
                    // tests. Thirty seconds gives about 300 passes.
                    var thresholdCheckConnection = DateTime.Now.AddSeconds(RebootWaitSeconds);
                    while (DateTime.Now < thresholdCheckConnection)
                    {
                        if (_isCancelUpdate)
                        {
                            // A cancel during the reboot wait reports through the settings-write
                            // path. That path also fills the input box with the saved backup,
                            // since the new firmware is already confirmed and only the settings
                            // remain to be written.
                            ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                            return;
                        }

                        Thread.Sleep(100);
                        Application.DoEvents();
                    }

                    // 再起動後の通信確認
                    AppendLineWithDateTimeScrollLog(@"再起動後の接続を試行しています。");
                    // The 180-second limit starts here. It covers both the reconnect attempts
                    // below and the later status polling, because MonitorCurrentStatus and
                    // MonitorCurrentStatusError compare against this same field.
                    _monitorStatusCheckThreshold = DateTime.Now.AddSeconds(RebootStatusCheckMaxSeconds);
                    bool isReconnecting = false;
                    while (!isReconnecting)
                    {
                        if (_isCancelUpdate)
                        {
                            ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                            return;
                        }

                        SetUpdateProgress(_fwByteList.Count);
                        // Each failed attempt logs the start form's message and waits five
                        // seconds, 50 passes of 100 ms with DoEvents. Within the 180-second limit
                        // that allows at most about 36 attempts, fewer if the attempts themselves
                        // take time.
                        isReconnecting = _startForm.Reconnection(false, out string message);
                        if (isReconnecting)
                        {
                            // A successful reconnect can hand back a different device object and
                            // model value. Both are reread, and the version box updated, before
                            // anything below uses them.
                            _currentUsb = _startForm.ActiveUsbModule;
                            _currentModel = _startForm.CurrentFirmwareVersion;
                            SetCurrentVersion(CurrentVersionTextBox, _currentModel);
                        }
                        else
                        {
                            AppendLineWithDateTimeScrollLog(message);
                            if (_monitorStatusCheckThreshold <= DateTime.Now)
                            {
                                // タイムアウト
                                ExecuteReConnectErrorForRetryFromReConnect();
                                return;
                            }

                            for (int i = 0; i < 50; i++)
                            {
                                Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        }
                    }

                    // 更新処理は、Ver1.00 --> Ver2.00 の更新を想定している為、
                    // Ver2.00 でなければエラー判定
                    if (_currentModel != 200)
                    {
                        ExecuteErrorForRetryFromUpdate($@"更新後のバージョン値が {200} ではありませんでした。{Environment.NewLine}実際は {_currentModel} と成っています。");
                        return;
                    }

                    // The maps must be switched now that the model is 200. Otherwise the coming
                    // status and write replies would be classified by the 100 check actions, which
                    // cast to UsbV1 and have no entries for bytes 35 to 46.
                    UpdateProcessMap();
                    if (!_isCancelUpdate)
                    {
                        _currentStep = ProcessSteps.CheckStatus_2;
                        SetUpdateProgress(_fwByteList.Count);
                        AppendLineWithDateTimeScrollLog("更新対象が、設定値を更新することが出来る状態になるまで待機しています。");
                        // RebootAfter tells MonitorCurrentStatus that a ready state should start
                        // the settings conversion and write. Any other state, or a failed reply,
                        // means polling again.
                        _monitorStatusType = MonitorStatusTypes.RebootAfter;
                        _startForm.SubmitTask(TaskE.Update, 80);
                    }
                    else
                    {
                        ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                    }
                }
            }
            else
            {
                //エラーメッセージを表示する
                ExecuteErrorForRetryFromUpdate("F/W の更新処理でエラーが発生しました。");
            }
        }

        /// <summary>
        /// F/W 更新が完了した場合の処理のエラー発生時の処理です。
        /// </summary>
        private void ReceiveUpdateActivatedError()
        {
            // エラー発生時の処理
            isCallingErrorTermination = true;
            // The request's current type shows which confirm failed. A failed Normal confirm with
            // the port open is retried once as Illigal to clear the update. If that one fails as
            // well, the type is already Illigal and the last branch ends the run, so this handler
            // cannot loop.
            isTimeoutErrorTermination = _currentUsb.IsResponseTimeout();
            if (_currentUsb.UsbPort.IsOpen && _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType == UpdateFwRequestTypes.Normal)
            {
                // クリア処理
                _currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType = UpdateFwRequestTypes.Illigal;
                _currentUsb.IUpdateActivated.RequestInterface.CrcValue = _fwCrcValue;
                _startForm.SubmitTask(TaskE.Update, _updateActivatedCommand);
            }
            else if (_currentUsb.IUpdateActivated.RequestInterface.UpdateFwRequestType == UpdateFwRequestTypes.Normal)
            {
                //エラーメッセージを表示する
                ExecuteErrorForRetryFromUpdate("F/W の更新確定でエラーが発生しました。");
            }
            else
            {
                //エラーメッセージを表示する
                ExecuteErrorForRetryFromUpdate("F/W 更新失敗の通知でエラーが発生しました。");
            }
        }

        /// <summary>
        /// 設定値の読み取り処理中の位置の場合の完了時の処理です。
        /// </summary>
        private void ReceiveReadSettings()
        {
            // Advances the read chain by one. Trace: the status reply sent index 0 (byte 19).
            // Replies to 19 through 29 raise the index from 1 to 11 and send 20 through 30. The
            // reply to 30 goes to ReceiveReadSettingsLast, so the index never passes 11.
            if (_currentUsb.UsbPort.IsOpen)
            {
                if (!_isCancelUpdate)
                {
                    _currentReadCommandIndex++;
                    var readCommand = _settingReadCommandList[_currentReadCommandIndex];
                    _startForm.SubmitTask(TaskE.Update, readCommand);
                }
                else
                {
                    // A cancel during the reads ends the run before any firmware is sent, so the
                    // update-retry message is used. No backup exists yet at this point.
                    ExecuteErrorForRetryFromUpdate("アップデート処理がキャンセルされました。");
                }
            }
            else
            {
                ExecutePortCloseErrorForRetryFromUpdate("更新対象から設定値を取得する");
            }
        }

        /// <summary>
        /// 設定値の読み取り処理が完了した場合の処理です。
        /// </summary>
        private void ReceiveReadSettingsLast()
        {
            //ファイル未指定の場合は、作業用の隠しファイルとして残す
            bool isHidden;
            // All twelve read replies are now held in the device object, and they are saved before
            // the firmware is touched. Without a user file, a fixed name in the start form's work
            // directory becomes the work backup. The error paths reveal that file and
            // ReceiveWriteSettingsLast deletes it.
            FileInfo savingFileInfo;
            if (_userSavedFileInfo != null)
            {
                savingFileInfo = _userSavedFileInfo;
                isHidden = false;
            }
            else
            {
                // The .sellerix extension means SaveSettings encrypts this file in every mode,
                // because only a .json name is ever written as plain text.
                var filename = "UpdateSettings.sellerix";
                var fullname = Path.Combine(_startForm.WorkDirectoryInfo.FullName, filename);
                savingFileInfo = _hiddenBackupFileInfo = new FileInfo(fullname);
                isHidden = true;
            }

            // Refresh makes Exists and Attributes describe the file on disk now, not as it was
            // when the FileInfo was created.
            savingFileInfo.Refresh();

            // 現在のファイルが、ReadOnly だったら 解除する
            if (savingFileInfo.Exists)
            {
                // A read-only file is made writable first, because FileInfo.Delete throws for a
                // read-only file.
                if ((savingFileInfo.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    savingFileInfo.Attributes &= ~FileAttributes.ReadOnly;
                }

                // Deleting rather than overwriting means the save starts from a new file. Its
                // attributes then come only from SaveSettings, which sets Hidden solely for the
                // work backup.
                savingFileInfo.Delete();
                savingFileInfo.Refresh();
            }

            // The model picks the overload that reads the matching response types. Any model other
            // than 100, 101 or 200 throws here, after the old file may already have been deleted.
            // The exception leaves through Receive to its caller.
            var versionValue = (Versions)_currentModel;
            switch (versionValue)
            {
                case Versions.V100:
                case Versions.V101:
                {
                    SaveSettings(savingFileInfo, isHidden, (UsbV1)_currentUsb);
                    break;
                }
                case Versions.V200:
                {
                    SaveSettings(savingFileInfo, isHidden, (Usb200C)_currentUsb);
                    break;
                }
                default:
                {
                    throw new Exception(@"処理できないバージョン値です。値=" + _currentModel);
                }
            }

            // The port is checked only after the backup is written. A cancel or a closed port at
            // this point still leaves that file in place, and the error path shows its path.
            if (_currentUsb.UsbPort.IsOpen)
            {
                if (!_isCancelUpdate)
                {
                    _currentStep = ProcessSteps.FwUpdateStart;
                    AppendLineWithDateTimeScrollLog("F/W の更新を開始しています。");
                    // ProgramSize is the untrimmed image length, while the bytes actually sent are
                    // the trimmed list. The confirm step later carries the CRC of that same
                    // untrimmed image.
                    _currentUsb.IUpdateStart.RequestInterface.ProgramSize = _fwProgramSize;
                    _startForm.SubmitTask(TaskE.Update, _updateStartCommand);
                }
                else
                {
                    ExecuteErrorForRetryFromUpdate("アップデート処理がキャンセルされました。");
                }
            }
            else
            {
                ExecutePortCloseErrorForRetryFromUpdate("F/W の更新開始");
            }
        }

        /// <summary>
        /// 設定値の読み取り処理中にエラーの場合の処理です。
        /// </summary>
        private void ReceiveReadSettingsError()
        {
            // Any failed read stops the update before the firmware phase. No backup has been
            // written yet, so the message carries no file path.
            ExecuteErrorForRetryFromUpdate("更新対象から設定値を取得出来ませんでした。");
        }

        #region Ver1.00 用のコマンド処理

        /// <summary>
        /// Classifies a reply by the first byte of the device's shared response buffer. ACK also
        /// requires the given frame's checksum to pass. NACK and any other byte clear the checksum
        /// flag, so Receive treats both as failures.
        /// </summary>
        private void ReceiveCheck100(UsbV1 usbxxx, FrameC baseFrame)
        {
            switch ((V1_CommandE)usbxxx.Response.Buffer[0])
            {
                case V1_CommandE.Ack:
                    _receiveType = ReceiveTypes.ACK;
                    _isChecksumMatched = baseFrame.IsPassCheckSum();
                    break;
                case V1_CommandE.Nack:
                    _receiveType = ReceiveTypes.NACK;
                    _isChecksumMatched = false;
                    break;
                default:
                    _receiveType = ReceiveTypes.Other;
                    _isChecksumMatched = false;
                    break;
            }
        }

        #region 受信完了時の処理

        /// <summary>
        /// Each of these wrappers selects the response frame of one command and passes it, with the
        /// device object cast to UsbV1, to ReceiveCheck100. They differ only in the frame they
        /// pick.
        /// </summary>
        private void ReceiveCheckReadingReadMonitor100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.ReadingReadMonitor.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadBasic100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadBasic.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadThermo100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadThermo.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadPosition100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadPosition.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadLink100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadLink.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadSensor100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadSensor.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadPid100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadPid.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadFuzzy100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadFuzzy.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadLiquid100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadLiquid.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadEev100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadEev.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadAdjust100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadAdjust.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadError100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadError.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadSpare100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.SettingReadSpare.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateStart100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.UpdateStart.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateSend100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.UpdateSend.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateActivated100()
        {
            var usbxxx = (UsbV1)_currentUsb;
            var baseFrame = usbxxx.UpdateActivated.Response;
            ReceiveCheck100(usbxxx, baseFrame);
        }

        #endregion

        #endregion

        #region Ver2.00 用のコマンド処理

        /// <summary>
        /// Same classification as ReceiveCheck100, using the model-200 command values and the
        /// Usb200C frame type.
        /// </summary>
        private void ReceiveCheck200(Usb200C usbxxx, Usb200C.FrameC baseFrame)
        {
            switch ((V2_CommandE)usbxxx.Response.Buffer[0])
            {
                case V2_CommandE.Ack:
                    _receiveType = ReceiveTypes.ACK;
                    _isChecksumMatched = baseFrame.IsPassCheckSum();
                    break;
                case V2_CommandE.Nack:
                    _receiveType = ReceiveTypes.NACK;
                    _isChecksumMatched = false;
                    break;
                default:
                    _receiveType = ReceiveTypes.Other;
                    _isChecksumMatched = false;
                    break;
            }
        }

        #region 受信完了時の処理

        /// <summary>
        /// One wrapper per command byte, casting the device object to Usb200C. The write-command
        /// wrappers, from SettingWriteBasic on, have no 100 counterpart.
        /// </summary>
        private void ReceiveCheckReadingReadMonitor200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.ReadingReadMonitor.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadBasic200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadBasic.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadThermo200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadThermo.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadPosition200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadPosition.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadLink200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadLink.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadSensor200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadSensor.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadPid200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadPid.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadFuzzy200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadFuzzy.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadLiquid200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadLiquid.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadEev200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadEev.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadAdjust200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadAdjust.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadError200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadError.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingReadSpare200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingReadSpare.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateStart200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.UpdateStart.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateSend200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.UpdateSend.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckUpdateActivated200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.UpdateActivated.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteBasic200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteBasic.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteThermo200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteThermo.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWritePosition200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWritePosition.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteLink200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteLink.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteSensor200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteSensor.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWritePid200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWritePid.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteFuzzy200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteFuzzy.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteLiquid200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteLiquid.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteEev200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteEev.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteAdjust200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteAdjust.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteError200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteError.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        private void ReceiveCheckSettingWriteSpare200()
        {
            var usbxxx = (Usb200C)_currentUsb;
            var baseFrame = usbxxx.SettingWriteSpare.Response;
            ReceiveCheck200(usbxxx, baseFrame);
        }

        #endregion

        #endregion

        /// <summary>
        /// モニター処理の場合の完了時の処理です。
        /// </summary>
        private void MonitorCurrentStatus()
        {
            // Handles a good status reply. _monitorStatusType, set just before each status
            // request, says which process is waiting. A closed port is reported per purpose in the
            // else branch.
            if (_currentUsb.UsbPort.IsOpen)
            {
                // liquidValue holds the device's state value from the status reply. Each purpose
                // below tests it against one of the two state sets.
                var liquidValue = _currentUsb.IReadingReadMonitor.ResponseInterface.StateValue;

                switch (_monitorStatusType)
                {
                    case MonitorStatusTypes.WriteSettingsButtonClick:
                    {
                        // Settings write from the button. Only state 9 allows writing. The chain
                        // then continues in ReceiveWriteSettings.
                        if (!_isCancelUpdate)
                        {
                            if (CanSetSettingsMonitorStatusValues.Contains(liquidValue))
                            {
                                // WriteSettings left the index at -1, so this sends the first
                                // write command and sets the bar to 0 of 13.
                                _currentWriteCommandIndex++;
                                var writeCommand = _settingWriteCommandList[_currentWriteCommandIndex];
                                SetWriteSettingsProgress(_currentWriteCommandIndex);

                                AppendLineWithDateTimeScrollLog("書込対象へ変換後の設定データを書き込みしています。");
                                _startForm.SubmitTask(TaskE.Update, (byte)writeCommand);
                            }
                            else
                            {
                                ExecuteErrorForRetryFromSettingsWrite("現在書き込みを実行できません。");
                            }
                        }
                        else
                        {
                            ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                        }

                        break;
                    }
                    case MonitorStatusTypes.UpdateButtonClick:
                    {
                        if (!_isCancelUpdate)
                        {
                            // Update start. Every state except 0, 1, 30, 31 and 33 allows the
                            // update. This is a deny list, unlike the single allowed state used
                            // for writing.
                            if (!CanNotUpdateMonitorStatusValues.Contains(liquidValue))
                            {
                                _currentReadCommandIndex++;
                                var readCommand = _settingReadCommandList[_currentReadCommandIndex];
                                _currentStep = ProcessSteps.ReadSettings;
                                AppendLineWithDateTimeScrollLog("更新対象から設定データ取得しています。");
                                _startForm.SubmitTask(TaskE.Update, readCommand);
                            }
                            else
                            {
                                ExecuteErrorForRetryFromUpdate("現在アップデートを実行できません。");
                            }
                        }
                        else
                        {
                            ExecuteErrorForRetryFromUpdate("アップデート処理がキャンセルされました。");
                        }

                        break;
                    }
                    case MonitorStatusTypes.RebootAfter:
                    {
                        if (!_isCancelUpdate)
                        {
                            // After reboot, state 9 means the new firmware will take settings.
                            // Until that state appears, the status is polled about once a second
                            // until the limit set before the reconnect loop expires.
                            if (CanSetSettingsMonitorStatusValues.Contains(liquidValue))
                            {
                                AppendLineWithDateTimeScrollLog("更新対象が、設定値の更新可能状態に成りました。");
                                // 設定データを読み出し変換する
                                List<(string, ValueConvertResults, object, object, string, string)> converted;
                                // The source depends on the model before the update. From 100 or
                                // 101, the read replies kept in the old device object are
                                // converted into the new device's write requests. From 200, the
                                // saved backup is read straight into those requests, so the log
                                // reports no converted values.
                                var beforeUpdateModel = (Versions)_beforeUpdateModel;
                                switch (beforeUpdateModel)
                                {
                                    case Versions.V100:
                                    case Versions.V101:
                                    {
                                        converted = ConvertSettingVersion((UsbV1)_beforeUpdateUsb, (Usb200C)_currentUsb);
                                        break;
                                    }
                                    case Versions.V200:
                                    {
                                        // 更新前に読み込んで保存した設定ファイルの値を、書込リクエストへ格納する
                                        ReadSettings(_userSavedFileInfo ?? _hiddenBackupFileInfo);
                                        converted = [];
                                        break;
                                    }
                                    default:
                                    {
                                        // UpdateFw refuses every other model before it stores
                                        // _beforeUpdateModel. Only 100, 101 and 200 can therefore
                                        // reach this switch.
                                        throw new Exception(@"処理できないバージョン値です。値=" + _beforeUpdateModel);
                                    }
                                }

                                // 変換した内容のログを残す
                                ShowConvertedLog(converted);

                                // 変換後の内容を書き込む
                                _currentWriteCommandIndex++;
                                var writeCommand = _settingWriteCommandList[_currentWriteCommandIndex];
                                _currentStep = ProcessSteps.WriteSettings;
                                _monitorStatusCheckRetryThreshold = DateTime.Now.AddSeconds(1);
                                AppendLineWithDateTimeScrollLog("更新対象へ変換後の設定データを書き込みしています。");
                                _startForm.SubmitTask(TaskE.Update, (byte)writeCommand);
                            }
                            else
                            {
                                // リトライ処理
                                if (DateTime.Now < _monitorStatusCheckThreshold)
                                {
                                    // The pause lasts until one second after the previous status
                                    // request, spent in 100 ms sleeps with DoEvents. If that time
                                    // has already passed, the request goes out at once. Example: a
                                    // reply 300 ms after its request waits about 700 ms more.
                                    while (DateTime.Now < _monitorStatusCheckRetryThreshold)
                                    {
                                        Thread.Sleep(100);
                                        Application.DoEvents();
                                    }

                                    _monitorStatusCheckRetryThreshold = DateTime.Now.AddSeconds(1);
                                    // The port is checked again after the pause, since it can
                                    // close while the loop runs.
                                    if (_currentUsb.UsbPort.IsOpen)
                                    {
                                        _startForm.SubmitTask(TaskE.Update, 80);
                                    }
                                    else
                                    {
                                        ExecutePortCloseErrorForRetryFromSettingsWrite("再起動後の更新対象からの状態値を取得する");
                                    }
                                }
                                else
                                {
                                    // タイムアウトしてエラー終了
                                    ExecuteErrorForRetryFromSettingsWrite("更新対象の状態が、設定データの書き込みが可能な状態に成りませんでした。");
                                }
                            }
                        }
                        else
                        {
                            ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                        }

                        break;
                    }
                    default:
                    {
                        // No other purpose value has handling. The exception leaves through
                        // Receive.
                        throw new NotSupportedException($"プログラムの不具合で{nameof(MonitorStatusTypes)} の値が、不明な値と成っています。値={_monitorStatusType}");
                    }
                }
            }
            else
            {
                // With the port closed, the purpose decides which retry message is shown. After
                // reboot it is the settings-write message, because the firmware is already
                // confirmed.
                switch (_monitorStatusType)
                {
                    case MonitorStatusTypes.WriteSettingsButtonClick:
                    {
                        ExecutePortCloseErrorForRetryFromSettingsWrite("更新対象からの状態値を取得する");
                        break;
                    }
                    case MonitorStatusTypes.UpdateButtonClick:
                    {
                        //エラーメッセージを表示する
                        ExecutePortCloseErrorForRetryFromUpdate("更新対象の状態を取得");
                        break;
                    }
                    case MonitorStatusTypes.RebootAfter:
                    {
                        ExecutePortCloseErrorForRetryFromSettingsWrite("再起動後の更新対象からの状態値を取得する");
                        break;
                    }
                    default:
                    {
                        throw new NotSupportedException($"プログラムの不具合で{nameof(MonitorStatusTypes)} の値が、不明な値と成っています。値={_monitorStatusType}");
                    }
                }
            }
        }

        /// <summary>
        /// モニター処理の場合のエラー発生時の処理です。
        /// </summary>
        private void MonitorCurrentStatusError()
        {
            // A failed status reply ends a button-started run at once. After reboot it is treated
            // like a not-ready state instead: the request repeats about once a second until the
            // shared 180-second limit passes, because a restarting device may not answer yet.
            switch (_monitorStatusType)
            {
                case MonitorStatusTypes.WriteSettingsButtonClick:
                {
                    //エラーメッセージを表示する
                    ExecuteErrorForRetryFromSettingsWrite("書込対象から状態値を取得出来ませんでした。");
                    break;
                }
                case MonitorStatusTypes.UpdateButtonClick:
                {
                    //エラーメッセージを表示する
                    ExecuteErrorForRetryFromUpdate("更新対象から状態値を取得出来ませんでした。");
                    break;
                }
                case MonitorStatusTypes.RebootAfter:
                {
                    if (!_isCancelUpdate)
                    {
                        if (DateTime.Now < _monitorStatusCheckThreshold)
                        {
                            // The port is checked before and after the pause, since it can close
                            // during the pause.
                            if (_currentUsb.UsbPort.IsOpen)
                            {
                                while (DateTime.Now < _monitorStatusCheckRetryThreshold)
                                {
                                    Thread.Sleep(100);
                                    Application.DoEvents();
                                }

                                _monitorStatusCheckRetryThreshold = DateTime.Now.AddSeconds(1);
                                if (_currentUsb.UsbPort.IsOpen)
                                {
                                    _startForm.SubmitTask(TaskE.Update, 80);
                                }
                                else
                                {
                                    ExecutePortCloseErrorForRetryFromSettingsWrite("再起動後の更新対象からの状態値を取得する");
                                }
                            }
                            else
                            {
                                ExecutePortCloseErrorForRetryFromSettingsWrite("再起動後の更新対象からの状態値を取得する");
                            }
                        }
                        else
                        {
                            // タイムアウトしてエラー終了
                            ExecuteErrorForRetryFromSettingsWrite("更新対象の状態が、設定データの書き込みが可能な状態に成りませんでした。");
                        }
                    }
                    else
                    {
                        ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                    }

                    break;
                }
                default:
                {
                    throw new NotSupportedException($"プログラムの不具合で{nameof(MonitorStatusTypes)} の値が、不明な値と成っています。値={_monitorStatusType}");
                }
            }
        }

        /// <summary>
        /// 設定値の書き込み処理中の位置の場合の完了時の処理です。
        /// </summary>
        private void ReceiveWriteSettings()
        {
            // Advances the write chain. With twelve commands, replies to indexes 0 through 10 send
            // indexes 1 through 11. The reply for byte 46 goes to ReceiveWriteSettingsLast
            // instead, so the index stays inside the list.
            if (_currentUsb.UsbPort.IsOpen)
            {
                if (!_isCancelUpdate)
                {
                    _currentWriteCommandIndex++;
                    var writeCommand = _settingWriteCommandList[_currentWriteCommandIndex];

                    // デバイスへ送信しているので、必要な待機
                    for (int i = 0; i < 10; i++)
                    {
                        if (_isCancelUpdate)
                        {
                            ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                            return;
                        }

                        Thread.Sleep(100);
                        Application.DoEvents();
                    }

                    // The bar tracks writes only in a write-button run. During an update the bar
                    // is scaled to the image length and keeps its update value.
                    if (_monitorStatusType == MonitorStatusTypes.WriteSettingsButtonClick)
                    {
                        SetWriteSettingsProgress(_currentWriteCommandIndex);
                    }

                    if (_currentUsb.UsbPort.IsOpen)
                    {
                        _startForm.SubmitTask(TaskE.Update, (byte)writeCommand);
                    }
                    else
                    {
                        ExecutePortCloseErrorForRetryFromSettingsWrite("更新対象への設定値を書き込む");
                    }
                }
                else
                {
                    ExecuteErrorForRetryFromSettingsWrite("アップデート処理がキャンセルされました。");
                }
            }
            else
            {
                ExecutePortCloseErrorForRetryFromSettingsWrite("更新対象への設定値を書き込む");
            }
        }

        /// <summary>
        /// 設定値の書込処理が完了した場合の処理です。
        /// </summary>
        private void ReceiveWriteSettingsLast()
        {
            // 隠しファイルの後始末
            _hiddenBackupFileInfo?.Refresh();
            // Every write was ACKed, so the work backup is no longer needed and is deleted. A
            // user-chosen backup file is kept. Both references are then dropped so the next run
            // starts with none.
            if (_hiddenBackupFileInfo?.Exists ?? false)
            {
                _hiddenBackupFileInfo.Delete();
            }

            _hiddenBackupFileInfo = null;
            _userSavedFileInfo = null;
            switch (_executeButtonType)
            {
                case ExecuteButtonTypes.UpdateButton:
                {
                    // MaxValue stops further progress redraws. Finish with the full byte count
                    // then fills the bar, clamped to its maximum by SetUpdateProgress.
                    _renewProgressThreshold = DateTime.MaxValue;
                    _currentStep = ProcessSteps.Finish;
                    SetUpdateProgress(_fwByteList.Count);
                    AppendLineWithDateTimeScrollLog("アップデート処理が、全て正常に終了しました。");
                    break;
                }
                case ExecuteButtonTypes.WriteSettingsButton:
                {
                    // Count + 1 is 13, the maximum WriteSettings gave the bar, so the bar shows
                    // full with the completion text.
                    SetWriteSettingsProgressMessage(_settingWriteCommandList.Count + 1, "設定データの書き込み完了");
                    AppendLineWithDateTimeScrollLog("設定の書込処理が、正常に終了しました。");
                    break;
                }
                default:
                {
                    // Reached only when the button type matches neither value. The empty message
                    // also zeroes the bar.
                    SetProgressErrorMessage(string.Empty);
                    AppendLineWithDateTimeScrollLog("処理が、全て正常に終了しました。");
                    break;
                }
            }

            ChangeEnabled(DisplayModes.Normal);
            _startForm.SetFirmwareUpdateStatus(false);
        }

        /// <summary>
        /// エラー発生時の処理です。
        /// </summary>
        private void ReceiveWriteSettingsError()
        {
            ExecuteErrorForRetryFromSettingsWrite("更新対象への設定値書き込み処理でエラーが発生しました。");
        }

        #endregion

        #region 画面からのイベント処理

        /// <summary>
        /// 画面 ロード時の処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        private void UpdateForm200C_Load(object sender, EventArgs e)
        {
            // F/W のバージョン値
            Text = string.Format(@"SELLERIX Viewer - アップデート (Version {0:N0})", 200);

            #region バージョン情報関係

            // The target box always shows 200, the only model this form updates to. The current
            // box shows whatever model the start form reported.
            SetCurrentVersion(UpdatedVersionTextBox, 200);
            SetCurrentVersion(CurrentVersionTextBox, _currentModel);

            #endregion

            // The form hides itself as soon as it loads. OpenForm is what shows it and refreshes
            // its device state.
            Hide();
        }

        /// <summary>
        /// 画面を閉じる際のイベントです。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        /// <remarks>
        /// 画面が閉じるよりも前に発生します。
        /// </remarks>
        private void UpdateForm200C_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing for an application exit, a task-manager close or a shutdown goes ahead. Any
            // other close is cancelled and the form is only hidden, keeping its log and state for
            // the next OpenForm.
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                {
                    break;
                }
                case CloseReason.TaskManagerClosing:
                {
                    break;
                }
                case CloseReason.WindowsShutDown:
                {
                    break;
                }
                default:
                {
                    // 非表示化をキャンセル
                    e.Cancel = true;
                    Hide();
                    break;
                }
            }
        }

        #region Setting Backup

        /// <summary>
        /// 設定バックアップ指定が、グループ配下が変化した時の処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        /// <remarks>チェックされると True になる</remarks>
        private void SettingBackupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The output path row is usable only while the backup box is checked.
                // ChangeEnabled(Normal) applies the same rule when a run ends.
                SettingOutputTableLayoutPanel.Enabled = SettingBackupCheckBox.Checked;
            }
            catch (Exception ex)
            {
                AppendLineWithDateTimeScrollLog(@"例外エラーが発生しました。[" + SettingBackupCheckBox.Text + @"]：" + ex.Message);
            }
        }

        /// <summary>
        /// ファイル出力先を選択する事が出来るように対象名を選択画面を表示する処理です。
        /// </summary>
        private void ShowOutputFilePathDialog()
        {
            string filter;
            // Plain JSON is offered only in admin mode. This matches SaveSettings, which encrypts
            // every file outside admin mode whatever its extension.
            if (_startForm.IsAdminMode)
            {
                filter = $@"JSON (*{PlainTextExtension})|*{PlainTextExtension}|暗号化ファイル (*{EncryptTextExtension})|*{EncryptTextExtension}";
            }
            else
            {
                filter = $@"暗号化ファイル (*{EncryptTextExtension})|*{EncryptTextExtension}";
            }

            string filePath = SettingOutputTextBox.Text;
            // The overwrite prompt is off because the chosen path is only a base name.
            // CheckSaveFile adds a timestamp and loops until the name is free, so an existing file
            // is not overwritten.
            using (var sfd = new SaveFileDialog
            {
                Filter = filter,
                OverwritePrompt = false,
                Title = @"設定ファイルの出力するフォルダなどを指定してください。"
            })
            {
                // The dialog opens at the file named in the text box, at the folder it names, or
                // otherwise at the start form's work directory.
                if (!string.IsNullOrWhiteSpace(filePath))
                {
                    if (File.Exists(filePath))
                    {
                        sfd.InitialDirectory = Path.GetDirectoryName(filePath);
                        sfd.FileName = Path.GetFileName(filePath);
                    }
                    else if (Directory.Exists(filePath))
                    {
                        sfd.InitialDirectory = filePath;
                    }
                    else
                    {
                        sfd.InitialDirectory = _startForm.WorkDirectoryInfo.FullName;
                    }
                }
                else
                {
                    sfd.InitialDirectory = _startForm.WorkDirectoryInfo.FullName;
                }

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    SettingOutputTextBox.Text = sfd.FileName;
                }
            }
        }

        /// <summary>
        /// 設定バックアップファイル 出力先ディレクトリを選択する時の処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        private void SettingOutputButton_Click(object sender, EventArgs e)
        {
            try
            {
                ShowOutputFilePathDialog();
            }
            catch (Exception ex)
            {
                AppendLineWithDateTimeScrollLog(@"例外エラーが発生しました。[" + SettingOutputButton.Text + @"]：" + ex.Message);
            }
        }

        #endregion

        #region Action Button

        /// <summary>
        /// ファームウェア、設定ファイル更新の実行の停止の処理をするボタンが、クリックされた時の処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        private async void BtnExecuteUpdateCancel_Click(object sender, EventArgs e)
        {
            // ボタンの用途を変数へ格納する・・・エラー発生時などの状態から再処理する為
            string executeButtonName = BtnExecuteUpdateCancel.Text;

            // The caption decides the action. The start caption runs the update, and any other
            // caption (the cancel text set by ChangeEnabled) cancels. The caption is read before
            // the try so the log line names the button as it was clicked.
            try
            {
                // ボタン Text により処理を分岐する
                if (executeButtonName == UpdateButtonName)
                {
                    _executeButtonType = ExecuteButtonTypes.UpdateButton;
                    // UpdateFw only prepares state and submits the first request, then returns.
                    // The rest of the update runs from replies through Receive.
                    UpdateFw();
                }
                else
                {
                    await CancelExecute();
                }
            }
            catch (Exception ex)
            {
                // An escaping exception restores the buttons and releases the update status. The
                // file references and cancel flag are left as they were; UpdateFw resets both at
                // its next start.
                AppendLineWithDateTimeScrollLog(@"例外エラーが発生しました。[" + executeButtonName + @"]：" + ex.Message);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
            }
        }

        #endregion

        #region SettingsTabPage

        /// <summary>
        /// 設定ファイル指定ダイアログを表示する処理です。
        /// </summary>
        private void ShowInputFilePathDialog()
        {
            string filter;
            if (_startForm.IsAdminMode)
            {
                // All files are also listed here. Reading decrypts any extension other than .json,
                // so an encrypted file saved under another name still loads.
                filter = $@"JSON (*{PlainTextExtension})|*{PlainTextExtension}|暗号化ファイル (*{EncryptTextExtension})|*{EncryptTextExtension}|すべてのファイル (*.*)|*.*";
            }
            else
            {
                filter = $@"暗号化ファイル (*{EncryptTextExtension})|*{EncryptTextExtension}|すべてのファイル (*.*)|*.*";
            }

            string filePath = SettingInputTextBox.Text;
            using var ofd = new OpenFileDialog
            {
                Filter = filter
            };
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                if (File.Exists(filePath))
                {
                    ofd.InitialDirectory = Path.GetDirectoryName(filePath);
                    ofd.FileName = Path.GetFileName(filePath);
                }
                else if (Directory.Exists(filePath))
                {
                    ofd.InitialDirectory = filePath;
                }
                else
                {
                    ofd.InitialDirectory = _startForm.WorkDirectoryInfo.FullName;
                }
            }
            else
            {
                ofd.InitialDirectory = _startForm.WorkDirectoryInfo.FullName;
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                SettingInputTextBox.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// 設定ファイル 読み込み先ファイルを選択する時の処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        private void SettingInputButton_Click(object sender, EventArgs e)
        {
            try
            {
                ShowInputFilePathDialog();
            }
            catch (Exception ex)
            {
                AppendLineWithDateTimeScrollLog(@"例外エラーが発生しました。[" + SettingInputButton.Text + @"]：" + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// 書込処理を停止する処理、又は、書込処理を実行する処理です。
        /// </summary>
        /// <param name='sender'></param>
        /// <param name='e'></param>
        private async void BtnExecuteSettingsWriteCancel_Click(object sender, EventArgs e)
        {
            // ボタンの用途を変数へ格納する・・・エラー発生時などの状態から再処理する為
            string executeButtonName = BtnExecuteSettingsWriteCancel.Text;

            try
            {
                // ボタン Text により処理を分岐する
                if (executeButtonName == WriteSettingsButtonName)
                {
                    // The write button follows the same caption rule as the update button. Its
                    // start caption runs WriteSettings, and any other caption cancels.
                    _executeButtonType = ExecuteButtonTypes.WriteSettingsButton;
                    WriteSettings();
                }
                else
                {
                    await CancelExecute();
                }
            }
            catch (Exception ex)
            {
                AppendLineWithDateTimeScrollLog(@"例外エラーが発生しました。[" + executeButtonName + @"]：" + ex.Message);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
            }
        }

        #endregion

        #region 何かしらの処理用の関数

        /// <summary>
        /// ファームウェアのアップデート処理を開始ための準備する処理です。
        /// </summary>
        private void UpdateFw()
        {
            // Switches to FwUpdate mode before any device traffic, which turns the update caption
            // into the cancel text and disables the other controls.
            ChangeEnabled(DisplayModes.FwUpdate);
            _startForm.SetFirmwareUpdateStatus(true);
            // The indexes start at -1 because each handler increments before sending, so the first
            // send uses index 0.
            _isCancelUpdate = false;
            AppendLineScrollLog(string.Empty);
            AppendLineWithDateTimeScrollLog("アップデート処理を開始します。");
            _currentReadCommandIndex = -1;
            _currentWriteCommandIndex = -1;
            // 100, 101 and 200 all use the same command bytes. Any other model is refused before
            // anything is sent or stored.
            switch ((Versions)_currentModel)
            {
                case Versions.V100:
                case Versions.V101:
                {
                    _settingReadCommandList = _settingReadCommand100List;
                    _readMonitorCommand = 80;
                    _updateStartCommand = 129;
                    _updateSendCommand = 144;
                    _updateActivatedCommand = 145;
                    break;
                }
                case Versions.V200:
                {
                    _settingReadCommandList = _settingReadCommand200List;
                    _readMonitorCommand = 80;
                    _updateStartCommand = 129;
                    _updateSendCommand = 144;
                    _updateActivatedCommand = 145;
                    break;
                }
                default:
                {
                    string caption = @"更新できないバージョンです。";
                    AppendLineWithDateTimeScrollLog(caption);
                    MessageBox.Show(this, caption, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ChangeEnabled(DisplayModes.Normal);
                    _startForm.SetFirmwareUpdateStatus(false);
                    return;
                }
            }

            // The pre-update device object and model are kept because the reconnect after reboot
            // replaces _currentUsb and _currentModel. MonitorCurrentStatus later reads the old
            // read replies from this saved object.
            _beforeUpdateUsb = _currentUsb; // アップデート前に通信したUSB接続先を記憶しておく
            _beforeUpdateModel = _currentModel; // アップデート前に通信したモデル値を記憶しておく

            // Both the program size and the CRC below are taken over the whole list returned by
            // Hex200C.GetByteList.
            var fwBytes = Hex200C.GetByteList(); // 更新対象のファイル

            // CRC 算出
            _fwProgramSize = (uint)fwBytes.Count;
            _fwCrcValue = 0;
            // The CRC starts at 0 and covers every byte of the image with Crc16CcittRightTable,
            // before the trailing 0xFF bytes are trimmed. The confirm requests carry this value.
            Crc16Manager.CalcByteEnumCrc16Right(Crc16Manager.Crc16CcittRightTable, fwBytes, 0, fwBytes.Count, ref _fwCrcValue);
            _fwByteList = fwBytes.ToList();

            // 末尾の 0xFF は送信しない
            for (int i = _fwByteList.Count - 1; i >= 0 && _fwByteList[i] == 0xFF; i--)
            {
                // Bytes are removed from the end while they are 0xFF, stopping at the first other
                // byte. Example: an image ending 12 34 FF FF keeps 12 34 as its last bytes. An
                // image made only of 0xFF bytes becomes empty.
                _fwByteList.RemoveAt(i);
            }

            CommandProgressBar.Value = 0;
            // The bar counts bytes sent plus the step value, so its maximum is the trimmed length
            // plus 9. Example: 1000 bytes left after trimming give a maximum of 1009.
            CommandProgressBar.Maximum = _fwByteList.Count + 9;
            // Clearing the error flag lets ReceiveUpdateActivated go on to the reboot wait and
            // lets Receive show its generic dialogs again.
            isCallingErrorTermination = false;
            _userSavedFileInfo = null;
            _hiddenBackupFileInfo = null;
            if (_currentUsb.UsbPort.IsOpen)
            {
                // Without the backup box checked, no user file is set and ReceiveReadSettingsLast
                // writes the work backup instead. The settings are saved before the firmware in
                // either case.
                if (SettingBackupCheckBox.Checked)
                {
                    // バックアップをチェックをしている場合のみ、保存先を確認する
                    var filePath = SettingOutputTextBox.Text;
                    // CheckSaveFile turns the entered path into a new timestamped name and checks
                    // that it can be created. On failure the update stops before any device
                    // request.
                    if (CheckSaveFile(filePath, out string outputFilePath, out string message))
                    {
                        _userSavedFileInfo = new FileInfo(outputFilePath);
                    }
                    else
                    {
                        AppendLineWithDateTimeScrollLog(message);
                        MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ChangeEnabled(DisplayModes.Normal);
                        _startForm.SetFirmwareUpdateStatus(false);
                        return;
                    }
                }

                #region  Ver1.00 --> 新規 Ver2.00  を保存する為の情報を作成するアクション処理

                _currentStep = ProcessSteps.CheckStatus_1;
                // The first progress redraw is allowed three seconds from now. ProgressUpdate
                // moves this threshold forward each time it redraws.
                _renewProgressThreshold = DateTime.Now.AddSeconds(ProgressRenewSeconds);
                SetUpdateProgress(0);
                AppendLineWithDateTimeScrollLog("更新対象へモニタデータ取得をリクエストしています。");
                _monitorStatusType = MonitorStatusTypes.UpdateButtonClick;
                // The status reply goes to MonitorCurrentStatus, which starts the read chain if
                // the device state allows it.
                _startForm.SubmitTask(TaskE.Update, _readMonitorCommand);

                #endregion
            }
            else
            {
                // The port is checked only after the image and indexes are prepared. No request
                // has gone out yet, so the run just ends.
                string message = ErrorMessage_ComportClosed;
                AppendLineWithDateTimeScrollLog(message);
                MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
            }
        }

        /// <summary>
        /// 設定値を変換して変換後の設定値情報を作成する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="to"></param>
        private static List<(string, ValueConvertResults, object, object, string, string)> ConvertSettingVersion(UsbV1 fromItem, Usb200C to)
        {
            // Converts every block in the order of the write list. Each write command's Request on
            // the target is filled from the matching read Response of the source. The returned
            // list holds only the values that did not convert Normally, plus fields set to initial
            // or discarded.
            List<(string, ValueConvertResults, object, object, string, string)> updatedValueList = new();

            ConvertSettingBasic100to200(fromItem.SettingReadBasic.Response, to.SettingWriteBasic.Request, updatedValueList);
            ConvertSettingThermo100to200(fromItem.SettingReadThermo.Response, to.SettingWriteThermo.Request, updatedValueList);
            ConvertSettingPosition100to200(fromItem.SettingReadPosition.Response, to.SettingWritePosition.Request, updatedValueList);
            ConvertSettingLink100to200(fromItem.SettingReadLink.Response, to.SettingWriteLink.Request, updatedValueList);
            ConvertSettingSensor100to200(fromItem.SettingReadSensor.Response, to.SettingWriteSensor.Request, updatedValueList);
            ConvertSettingPid100to200(fromItem.SettingReadPid.Response, to.SettingWritePid.Request, updatedValueList);
            ConvertSettingFuzzy100to200(fromItem.SettingReadFuzzy.Response, to.SettingWriteFuzzy.Request, updatedValueList);
            ConvertSettingLiquid100to200(fromItem.SettingReadLiquid.Response, to.SettingWriteLiquid.Request, updatedValueList);
            ConvertSettingEev100to200(fromItem.SettingReadEev.Response, to.SettingWriteEev.Request, updatedValueList);
            ConvertSettingAdjust100to200(fromItem.SettingReadAdjust.Response, to.SettingWriteAdjust.Request, updatedValueList);
            ConvertSettingError100to200(fromItem.SettingReadError.Response, to.SettingWriteError.Request, updatedValueList);
            ConvertSettingSpare100to200(fromItem.SettingReadSpare.Response, to.SettingWriteSpare.Request, updatedValueList);

            return updatedValueList;
        }

        /// <summary>
        /// 変換結果の情報をテキストボックスへ出力する処理です。
        /// </summary>
        /// <param name="updatedValueList"></param>
        private void ShowConvertedLog(List<(string, ValueConvertResults, object, object, string, string)> updatedValueList)
        {
            // 空白行の後に、変換した内容を出力する
            // ログへ変換結果を保存する
            StringBuilder sb = new(1024);
            // The leading empty line separates the report from the previous log entry.
            sb.AppendLine();
            if (updatedValueList.Count > 0)
            {
                sb.AppendLine(@"変換結果：");
                foreach (var value in updatedValueList)
                {
                    string formatValue;
                    // Item5 and Item6 are the old and new display formats, and each non-blank one
                    // becomes a format specifier. Argument 0 is a newline that no format uses, so
                    // the items start at {1}. Example: Item5 F1 and a blank Item6 give {3:F1} -->
                    // {4}.
                    if (!string.IsNullOrWhiteSpace(value.Item5))
                    {
                        if (!string.IsNullOrWhiteSpace(value.Item6))
                        {
                            formatValue = @"{1} : 変換結果={2} : {3:" + value.Item5 + @"} --> {4:" + value.Item6 + @"}";
                        }
                        else
                        {
                            formatValue = @"{1} : 変換結果={2} : {3:" + value.Item5 + @"} --> {4}";
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(value.Item6))
                    {
                        formatValue = @"{1} : 変換結果={2} : {3} --> {4:" + value.Item6 + @"}";
                    }
                    else
                    {
                        formatValue = @"{1} : 変換結果={2} : {3} --> {4}";
                    }

                    // AppendFormat throws FormatException for an invalid specifier. The Format
                    // strings of the value objects must therefore be valid for the old and new
                    // value types.
                    sb.AppendFormat(formatValue, Environment.NewLine, value.Item1, value.Item2, value.Item3, value.Item4);
                    sb.AppendLine();
                }
            }
            else
            {
                sb.AppendLine(@"変換結果：");
                sb.AppendLine(@"変換された値はありませんでした。：");
            }

            // The whole report is written in one call, without a timestamp, to both the start
            // form's log and this window.
            AppendLineScrollLog(sb.ToString());
        }

        #region Ver1.00 から Ver2.00 へ 設定値を変換する為の処理

        /// <summary>
        /// 値の情報から、変換後の値と変換結果を作成する処理です。
        /// </summary>
        /// <param name="fromItemValue"></param>
        /// <param name="toItemValue"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertValue(IReadingValue fromItemValue, ISettingValue toItemValue, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            // SetDynamicValue stores the old value into the new setting and reports how it handled
            // it. A Normal result is not logged. Any other result is recorded with the title, the
            // result, the old value, the new value as read after the set, and both formats.
            ValueConvertResults result = toItemValue.SetDynamicValue(fromItemValue.DynamicValue);
            if (result != ValueConvertResults.Normal)
            {
                conversionResults.Add((toItemValue.Title, result, fromItemValue.DynamicValue, toItemValue.DynamicValue, fromItemValue.Format, toItemValue.Format));
            }
        }

        #region 基本設定 設定値を変換する為の処理

        /// <summary>
        /// 基本設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingBasic100to200(SettingBasicC fromItem, Usb200C.SettingBasicC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.ModeLink, toItem.ModeLink, conversionResults);
            ConvertValue(fromItem.ModeControl, toItem.ModeControl, conversionResults);

            ConvertValue(fromItem.Refrigerant, toItem.Refrigerant, conversionResults);
            ConvertValue(fromItem.Superheat, toItem.Superheat, conversionResults);
            ConvertValue(fromItem.TemperatureRoom, toItem.TemperatureRoom, conversionResults);
            ConvertValue(fromItem.SuperheatMax, toItem.SuperheatMax, conversionResults);
            ConvertValue(fromItem.SuperheatMin, toItem.SuperheatMin, conversionResults);
            ConvertValue(fromItem.StartupPosition, toItem.StartupPosition, conversionResults);
            ConvertValue(fromItem.StartupTime, toItem.StartupTime, conversionResults);
            ConvertValue(fromItem.RankPid, toItem.RankPid, conversionResults);
            ConvertValue(fromItem.RankFuzzy, toItem.RankFuzzy, conversionResults);
            ConvertValue(fromItem.SuperheatOffset, toItem.SuperheatOffset, conversionResults);
            ConvertValue(fromItem.StandbyPosition, toItem.StandbyPosition, conversionResults);

            // This model-200 field has no source value. It is set to its initial value and always
            // logged as SetInitial with an empty old value.
            toItem.EevType.Value = toItem.EevType.Initial;
            conversionResults.Add((toItem.EevType.Title, SetInitial, string.Empty, toItem.EevType.DynamicValue, string.Empty, toItem.EevType.Format));
        }

        #endregion

        #region 温度制御設定 設定値を変換する為の処理

        /// <summary>
        /// 温度制御設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingThermo100to200(SettingThermoC fromItem, Usb200C.SettingThermoC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.TemperatureRoom, toItem.TemperatureRoom, conversionResults);
            ConvertValue(fromItem.Differential, toItem.Differential, conversionResults);
            ConvertValue(fromItem.AlarmTemperatureMax, toItem.AlarmTemperatureMax, conversionResults);
            ConvertValue(fromItem.AlarmTemperatureMin, toItem.AlarmTemperatureMin, conversionResults);
            ConvertValue(fromItem.AlarmTime, toItem.AlarmTime, conversionResults);
            ConvertValue(fromItem.DropTemperature, toItem.DropTemperature, conversionResults);
            ConvertValue(fromItem.DropStartTemperature, toItem.DropStartTemperature, conversionResults);
            ConvertValue(fromItem.DropTime, toItem.DropTime, conversionResults);
            ConvertValue(fromItem.SetbackTemperature, toItem.SetbackTemperature, conversionResults);
            ConvertValue(fromItem.SetbackTimeStart, toItem.SetbackTimeStart, conversionResults);
            ConvertValue(fromItem.SetbackTemperatureRelease, toItem.SetbackTemperatureRelease, conversionResults);
        }

        #endregion

        #region 位置設定 設定値を変換する為の処理

        /// <summary>
        /// 位置設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingPosition100to200(SettingPositionC fromItem, Usb200C.SettingPositionC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            // The old position mode feeds the new Setting value. Every other field in this block
            // maps by the same name.
            ConvertValue(fromItem.PositionMode, toItem.Setting, conversionResults);
            ConvertValue(fromItem.PositionMax, toItem.PositionMax, conversionResults);
            ConvertValue(fromItem.PositionMin, toItem.PositionMin, conversionResults);
            ConvertValue(fromItem.TemperatureTarget, toItem.TemperatureTarget, conversionResults);
            ConvertValue(fromItem.PositionMaxTemperatureTarget, toItem.PositionMaxTemperatureTarget, conversionResults);

            ConvertValue(fromItem.Refrigerant, toItem.Refrigerant, conversionResults);
            ConvertValue(fromItem.Eev, toItem.Eev, conversionResults);
            ConvertValue(fromItem.TemperatureEvaporation, toItem.TemperatureEvaporation, conversionResults);
            ConvertValue(fromItem.Capacity, toItem.Capacity, conversionResults);
            ConvertValue(fromItem.Subcool, toItem.Subcool, conversionResults);
            ConvertValue(fromItem.TemperatureCondenser, toItem.TemperatureCondenser, conversionResults);
            ConvertValue(fromItem.OffsetMax, toItem.OffsetMax, conversionResults);
            ConvertValue(fromItem.OffsetMin, toItem.OffsetMin, conversionResults);
        }

        #endregion

        #region LINK設定 設定値を変換する為の処理

        /// <summary>
        /// LINK設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingLink100to200(SettingLinkC fromItem, Usb200C.SettingLinkC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.LinkAddress, toItem.LinkAddress, conversionResults);
            ConvertValue(fromItem.LinkEnable1, toItem.LinkEnable1, conversionResults);
            ConvertValue(fromItem.LinkEnable2, toItem.LinkEnable2, conversionResults);
            ConvertValue(fromItem.LinkEnable3, toItem.LinkEnable3, conversionResults);
            ConvertValue(fromItem.SlaveAddress, toItem.SlaveAddress, conversionResults);
            ConvertValue(fromItem.BaudRate, toItem.BaudRate, conversionResults);
            ConvertValue(fromItem.ParityBit, toItem.ParityBit, conversionResults);
        }

        #endregion

        #region センサー設定 設定値を変換する為の処理

        /// <summary>
        /// センサー設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingSensor100to200(SettingSensorC fromItem, Usb200C.SettingSensorC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.OffsetT1, toItem.OffsetT1, conversionResults);
            ConvertValue(fromItem.OffsetT2, toItem.OffsetT2, conversionResults);
            ConvertValue(fromItem.OffsetT3, toItem.OffsetT3, conversionResults);
            ConvertValue(fromItem.OffsetPg, toItem.OffsetPg, conversionResults);
            ConvertValue(fromItem.FilterT1, toItem.FilterT1, conversionResults);
            ConvertValue(fromItem.FilterT2, toItem.FilterT2, conversionResults);
            ConvertValue(fromItem.FilterT3, toItem.FilterT3, conversionResults);
            ConvertValue(fromItem.FilterPg, toItem.FilterPg, conversionResults);
            ConvertValue(fromItem.PressureMax, toItem.PressureMax, conversionResults);
            ConvertValue(fromItem.PressureMin, toItem.PressureMin, conversionResults);
            ConvertValue(fromItem.CableResistance, toItem.CableResistance, conversionResults);
        }

        #endregion

        #region PID制御設定 設定値を変換する為の処理

        /// <summary>
        /// PID制御設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingPid100to200(SettingPidC fromItem, Usb200C.SettingPidC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.Proportional, toItem.Proportional, conversionResults);
            ConvertValue(fromItem.IntegralTime, toItem.IntegralTime, conversionResults);
            ConvertValue(fromItem.DerivativeTime, toItem.DerivativeTime, conversionResults);
            ConvertValue(fromItem.AlphaUp, toItem.AlphaUp, conversionResults);
            ConvertValue(fromItem.AlphaDown, toItem.AlphaDown, conversionResults);
            ConvertValue(fromItem.BetaUp, toItem.BetaUp, conversionResults);
            ConvertValue(fromItem.BetaDown, toItem.BetaDown, conversionResults);
            ConvertValue(fromItem.GammaUp, toItem.GammaUp, conversionResults);
            ConvertValue(fromItem.GammaDown, toItem.GammaDown, conversionResults);
            ConvertValue(fromItem.Eta, toItem.Eta, conversionResults);
        }

        #endregion

        #region ファジイ制御設定 設定値を変換する為の処理

        /// <summary>
        /// ファジイ制御設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingFuzzy100to200(SettingFuzzyC fromItem, Usb200C.SettingFuzzyC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.Max, toItem.Max, conversionResults);
            ConvertValue(fromItem.Min, toItem.Min, conversionResults);
            ConvertValue(fromItem.Interval, toItem.Interval, conversionResults);
        }

        #endregion

        #region 液戻し設定 設定値を変換する為の処理

        /// <summary>
        /// 液戻し設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingLiquid100to200(SettingLiquidC fromItem, Usb200C.SettingLiquidC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.SuperheatThreshold, toItem.SuperheatThreshold, conversionResults);
            ConvertValue(fromItem.Manipulate, toItem.Manipulate, conversionResults);
            ConvertValue(fromItem.TimeMonitoring, toItem.TimeMonitoring, conversionResults);
            ConvertValue(fromItem.TimeNoLiquid, toItem.TimeNoLiquid, conversionResults);
            ConvertValue(fromItem.Temperature, toItem.Temperature, conversionResults);
            ConvertValue(fromItem.ThresholdT2, toItem.ThresholdT2, conversionResults);
            ConvertValue(fromItem.ThresholdT3, toItem.ThresholdT3, conversionResults);
            ConvertValue(fromItem.FilterT2, toItem.FilterT2, conversionResults);
            ConvertValue(fromItem.FilterT3, toItem.FilterT3, conversionResults);
        }

        #endregion

        #region EEV設定 設定値を変換する為の処理

        /// <summary>
        /// EEV設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingEev100to200(SettingEevC fromItem, Usb200C.SettingEevC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.Voltage, toItem.Voltage, conversionResults);
            ConvertValue(fromItem.PulseSlow, toItem.PulseSlow, conversionResults);
            ConvertValue(fromItem.PulseFast, toItem.PulseFast, conversionResults);
            ConvertValue(fromItem.InitialManipulate, toItem.InitialManipulate, conversionResults);
            ConvertValue(fromItem.InitialCorrection, toItem.InitialCorrection, conversionResults);
            ConvertValue(fromItem.WarmTemperature, toItem.WarmTemperature, conversionResults);
            ConvertValue(fromItem.WarmTime, toItem.WarmTime, conversionResults);
            ConvertValue(fromItem.WarmCycle, toItem.WarmCycle, conversionResults);
            ConvertValue(fromItem.ResistanceTime, toItem.ResistanceTime, conversionResults);
            ConvertValue(fromItem.ResistanceDifference, toItem.ResistanceDifference, conversionResults);
        }

        #endregion

        #region 調整設定 設定値を変換する為の処理

        /// <summary>
        /// 調整設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingAdjust100to200(SettingAdjustC fromItem, Usb200C.SettingAdjustC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.Mode, toItem.Mode, conversionResults);
            ConvertValue(fromItem.SuperheatTargetHigh, toItem.SuperheatTargetHigh, conversionResults);
            ConvertValue(fromItem.SuperheatTargetLow, toItem.SuperheatTargetLow, conversionResults);
            ConvertValue(fromItem.SwitchingTemperatureOffset, toItem.SwitchingTemperatureOffset, conversionResults);
            ConvertValue(fromItem.LowTemperatureTime, toItem.LowTemperatureTime, conversionResults);
            ConvertValue(fromItem.SuperheatCorrectionLiquid, toItem.SuperheatCorrectionLiquid, conversionResults);
            ConvertValue(fromItem.SuperheatCorrectionStable, toItem.SuperheatCorrectionStable, conversionResults);
            ConvertValue(fromItem.TimeCorrectionInvalid, toItem.TimeCorrectionInvalid, conversionResults);
            ConvertValue(fromItem.TimeStable, toItem.TimeStable, conversionResults);
            ConvertValue(fromItem.ManipulateStable, toItem.ManipulateStable, conversionResults);
            ConvertValue(fromItem.ManipulateFront, toItem.ManipulateFront, conversionResults);
            ConvertValue(fromItem.ManipulateRear, toItem.ManipulateRear, conversionResults);
        }

        #endregion

        #region エラー設定 設定値を変換する為の処理

        /// <summary>
        /// エラー設定の設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingError100to200(SettingErrorC fromItem, Usb200C.SettingErrorC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.PositionFault, toItem.PositionFault, conversionResults);
            ConvertValue(fromItem.ResetError, toItem.ResetError, conversionResults);
            ConvertValue(fromItem.StartAutoReset, toItem.StartAutoReset, conversionResults);
            ConvertValue(fromItem.EnableAutoReset, toItem.EnableAutoReset, conversionResults);
            ConvertValue(fromItem.JudgeErrorSensor, toItem.JudgeErrorSensor, conversionResults);
            ConvertValue(fromItem.JudgeErrorEev, toItem.JudgeErrorEev, conversionResults);
            ConvertValue(fromItem.JudgeErrorLink, toItem.JudgeErrorLink, conversionResults);
        }

        #endregion

        #region 保守用パラメータ 設定値を変換する為の処理

        /// <summary>
        /// 保守用パラメータの設定値を変換する処理です。
        /// </summary>
        /// <param name="fromItem"></param>
        /// <param name="toItem"></param>
        /// <param name="conversionResults"></param>
        private static void ConvertSettingSpare100to200(SettingSpareC fromItem, Usb200C.SettingSpareC toItem, List<(string, ValueConvertResults, object, object, string, string)> conversionResults)
        {
            ConvertValue(fromItem.EnableEcoMode, toItem.EnableEcoMode, conversionResults);
            ConvertValue(fromItem.ThermoRecordTemperatureTarget, toItem.ThermoRecordTemperatureTarget, conversionResults);
            ConvertValue(fromItem.SvVariable0, toItem.SvVariable0, conversionResults);
            ConvertValue(fromItem.SvVariable1, toItem.SvVariable1, conversionResults);
            // SvVariable2 has no target in model 200. Its old value is logged as Discarded with an
            // empty new value, and ConvertValue is not called for it.
            conversionResults.Add((fromItem.SvVariable2.Title, Discarded, fromItem.SvVariable2.DynamicValue, string.Empty, fromItem.SvVariable2.Format, string.Empty));
            ConvertValue(fromItem.SvVariable3, toItem.SvVariable3, conversionResults);
            ConvertValue(fromItem.SvVariable4, toItem.SvVariable4, conversionResults);
            ConvertValue(fromItem.ControlVariable0, toItem.ControlVariable0, conversionResults);
            ConvertValue(fromItem.ControlVariable1, toItem.ControlVariable1, conversionResults);
            ConvertValue(fromItem.ControlVariable2, toItem.ControlVariable2, conversionResults);
            ConvertValue(fromItem.ControlVariable3, toItem.ControlVariable3, conversionResults);
            ConvertValue(fromItem.ControlVariable4, toItem.ControlVariable4, conversionResults);
        }

        #endregion

        #endregion

        /// <summary>
        /// 設定の書込処理を開始する為の準備の処理です。
        /// </summary>
        private void WriteSettings()
        {
            // Prepares a settings write from a file to a model-200 device and submits a status
            // request. The write chain itself runs from MonitorCurrentStatus and
            // ReceiveWriteSettings.
            ChangeEnabled(DisplayModes.SettingsUpdate);
            _startForm.SetFirmwareUpdateStatus(true);
            _isCancelUpdate = false;
            AppendLineScrollLog(string.Empty);
            AppendLineWithDateTimeScrollLog("設定の書込処理を開始します。");
            // Only the write index is reset. The read index and the work backup belong to the
            // update.
            _currentWriteCommandIndex = -1;
            if (_currentModel != 200)
            {
                string caption = @"更新できないバージョンです。";
                AppendLineWithDateTimeScrollLog(caption);
                MessageBox.Show(this, caption, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
                return;
            }

            // 設定ファイル
            var filepath = SettingInputTextBox.Text;
            if (!File.Exists(filepath))
            {
                string caption = @"読み込み対象のファイルが存在しませんでした。";
                AppendLineWithDateTimeScrollLog(caption);
                MessageBox.Show(this, caption, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
                return;
            }

            // The chosen file becomes the user file. ReceiveWriteSettingsLast and every error path
            // clear this reference again.
            var fileInfo = new FileInfo(filepath);
            _userSavedFileInfo = fileInfo;

            // 読み込んだ設定ファイルからバージョンを確認する
            int version = ReadSettings(fileInfo);

            // 旧設定値を変換する
            List<(string, ValueConvertResults, object, object, string, string)> updatedValueList;
            // ReadSettings has already placed the file's values. A 100 or 101 file goes into the
            // start form's Usb100 read responses, which are then converted into the current
            // device's write requests. A 200 file goes straight into those requests. int.MaxValue
            // marks a file whose version could not be read.
            switch ((Versions)version)
            {
                case Versions.V100:
                case Versions.V101:
                {
                    updatedValueList = ConvertSettingVersion(_startForm.Usb100, (Usb200C)_currentUsb);
                    break;
                }
                case Versions.V200:
                {
                    updatedValueList = [];
                    break;
                }
                default:
                {
                    string errorMessage;
                    if (version != int.MaxValue)
                    {
                        errorMessage = @"設定ファイルのバージョン値が、処理できないバージョン値でした。" + Environment.NewLine + $@"ファイルのバージョン値 = {version}";
                    }
                    else
                    {
                        errorMessage = @"設定ファイルのバージョン値を取得できませんでした。";
                    }

                    AppendLineWithDateTimeScrollLog(errorMessage);
                    MessageBox.Show(this, errorMessage, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ChangeEnabled(DisplayModes.Normal);
                    _startForm.SetFirmwareUpdateStatus(false);
                    return;
                }
            }

            // 変換した内容のログを残す
            ShowConvertedLog(updatedValueList);
            // The error flag is cleared so Receive may show its generic dialogs during this run.
            isCallingErrorTermination = false;
            if (_currentUsb.UsbPort.IsOpen)
            {
                #region 設定を変換した内容を書き込みするアクション処理

                // 設定の書込処理
                CommandProgressBar.Value = 0;
                // Twelve writes plus one. The bar reaches 11 when the last write is sent and 13
                // when ReceiveWriteSettingsLast reports completion.
                CommandProgressBar.Maximum = _settingWriteCommandList.Count + 1;
                SetProgressErrorMessage("設定データの書き込み中");
                AppendLineWithDateTimeScrollLog("書込対象へモニタデータ取得をリクエストしています。");
                _monitorStatusType = MonitorStatusTypes.WriteSettingsButtonClick;
                _startForm.SubmitTask(TaskE.Update, 80);

                #endregion
            }
            else
            {
                string message = ErrorMessage_ComportClosed;
                AppendLineWithDateTimeScrollLog(message);
                MessageBox.Show(this, message, @"エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
            }
        }

        #region ファイル入出力処理

        /// <summary>
        /// 設定値をファイルへ保存する処理です。
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="isHidden"></param>
        /// <param name="dict"></param>
        private void SaveSettings(FileInfo fileInfo, bool isHidden, Dictionary<string, object?> dict)
        {
            // JSONを作成する
            string jsonString = JsonSerializer.Serialize(dict, Options);

            // 指定拡張子もしくは、.json なら平文で保存する
            bool isEncrypt;
            // Serializes the dictionary as indented JSON. Outside admin mode the file is always
            // encrypted. In admin mode only a .json name is written as UTF-8 text, which is the
            // same extension test ReadSettingsToDict uses to decide whether to decrypt.
            if (_startForm.IsAdminMode)
            {
                isEncrypt = Path.GetExtension(fileInfo.Name) != PlainTextExtension;
            }
            else
            {
                isEncrypt = true;
            }

            if (isEncrypt)
            {
                // 暗号化して保存する
                byte[] bytes = SettingFormV1.Encrypt(jsonString, "SETTINGS_FILE_KEY_PLACEHOLDER");
                // WriteAllBytes and WriteAllText both replace any existing file at the path.
                File.WriteAllBytes(fileInfo.FullName, bytes);
            }
            else
            {
                // 平文で保存する
                File.WriteAllText(fileInfo.FullName, jsonString, Encoding.UTF8);
            }

            // Refresh loads the new file's attributes, so adding Hidden keeps the attributes the
            // file was created with.
            fileInfo.Refresh();
            if (isHidden)
            {
                fileInfo.Attributes |= FileAttributes.Hidden;
            }
        }

        /// <summary>
        /// 設定値をファイルへ保存する処理です。
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="isHidden"></param>
        /// <param name="usb100C"></param>
        private void SaveSettings(FileInfo fileInfo, bool isHidden, UsbV1 usb100C)
        {
            // 設定値をディクショナリへ格納する
            var dict = new Dictionary<string, object?>
            {
                ["Property.Version"] = _currentModel
            };
            // The version key records the current model, so the file states which block layout
            // follows. ReadSettings reads it back to decide where the values go. Each block is
            // stored under its name, taken from the read reply held in the device object.
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingBasicC>(dict, "Basic", usb100C.SettingReadBasic.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingThermoC>(dict, "Thermo", usb100C.SettingReadThermo.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingPositionC>(dict, "Position", usb100C.SettingReadPosition.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingLinkC>(dict, "Link", usb100C.SettingReadLink.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingSensorC>(dict, "Sensor", usb100C.SettingReadSensor.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingPidC>(dict, "Pid", usb100C.SettingReadPid.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingFuzzyC>(dict, "Fuzzy", usb100C.SettingReadFuzzy.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingLiquidC>(dict, "Liquid", usb100C.SettingReadLiquid.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingEevC>(dict, "Eev", usb100C.SettingReadEev.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingAdjustC>(dict, "Adjust", usb100C.SettingReadAdjust.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingErrorC>(dict, "Error", usb100C.SettingReadError.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<SettingSpareC>(dict, "Spare", usb100C.SettingReadSpare.Response);
            SaveSettings(fileInfo, isHidden, dict);
        }

        /// <summary>
        /// 設定値をファイルへ保存する処理です。
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <param name="isHidden"></param>
        /// <param name="usb200"></param>
        private void SaveSettings(FileInfo fileInfo, bool isHidden, Usb200C usb200)
        {
            // 設定値をディクショナリへ格納する
            var dict = new Dictionary<string, object?>
            {
                ["Property.Version"] = _currentModel
            };
            // Same layout as the UsbV1 overload but with the model-200 response types. A backup
            // from a 200 device therefore reloads into the write requests with no conversion.
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingBasicC>(dict, "Basic", usb200.SettingReadBasic.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingThermoC>(dict, "Thermo", usb200.SettingReadThermo.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingPositionC>(dict, "Position", usb200.SettingReadPosition.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingLinkC>(dict, "Link", usb200.SettingReadLink.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingSensorC>(dict, "Sensor", usb200.SettingReadSensor.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingPidC>(dict, "Pid", usb200.SettingReadPid.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingFuzzyC>(dict, "Fuzzy", usb200.SettingReadFuzzy.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingLiquidC>(dict, "Liquid", usb200.SettingReadLiquid.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingEevC>(dict, "Eev", usb200.SettingReadEev.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingAdjustC>(dict, "Adjust", usb200.SettingReadAdjust.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingErrorC>(dict, "Error", usb200.SettingReadError.Response);
            SettingFormV1.ExtractDeviceSettingsToDictionary<Usb200C.SettingSpareC>(dict, "Spare", usb200.SettingReadSpare.Response);
            SaveSettings(fileInfo, isHidden, dict);
        }

        /// <summary>
        /// 設定値ファイルをディクショナリとして読み込む処理です。
        /// </summary>
        /// <param name="fileInfo"></param>
        /// <returns></returns>
        private static Dictionary<string, JsonElement> ReadSettingsToDict(FileInfo fileInfo)
        {
            // ファイルを開く
            string jsonString;

            // 指定拡張子もしくは、.json なら平文で読み出す
            if (Path.GetExtension(fileInfo.Name) != PlainTextExtension)
            {
                // 復号して読み込む
                var bytes = File.ReadAllBytes(fileInfo.FullName);
                // Only the extension decides: anything but .json is decrypted, whatever the admin
                // mode. This mirrors SaveSettings, which encrypts every name other than .json.
                jsonString = SettingFormV1.Decrypt(bytes, "SETTINGS_FILE_KEY_PLACEHOLDER");
            }
            else
            {
                // 平文で読み込む
                jsonString = File.ReadAllText(fileInfo.FullName, Encoding.UTF8);
            }

            // JSON文字列をDictionaryに変換
            return JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(jsonString);
        }

        /// <summary>
        /// Loads a settings file, returns its version and, for a known version, copies the values
        /// where the next step reads them. A missing key, or a value that ParseJson does not return
        /// as an int, gives int.MaxValue. An unknown version copies nothing and leaves the caller
        /// to report it.
        /// </summary>
        private int ReadSettings(FileInfo fileInfo)
        {
            // ファイルを開く
            var dict = ReadSettingsToDict(fileInfo);

            // バージョン値を確認する
            int version;

            // バージョン値を取得
            if (dict.TryGetValue("Property.Version", out var element))
            {
                var getValue = SettingFormV1.ParseJson(element, typeof(int));
                version = getValue switch
                {
                    int intVal => intVal,
                    _ => int.MaxValue
                };
            }
            else
            {
                version = int.MaxValue;
            }

            switch ((Versions)version)
            {
                case Versions.V100:
                case Versions.V101:
                {
                    // Old-layout values go into the start form's Usb100 read responses, where a
                    // live read would leave them, so ConvertSettingVersion can read them the same
                    // way.
                    UsbV1 usb100C = _startForm.Usb100;

                    // 旧バージョンであれば、読み込んだ情報を格納する
                    SettingFormV1.CopyImportedValuesToRequest<SettingBasicC>(dict, "Basic", usb100C.SettingReadBasic.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingThermoC>(dict, "Thermo", usb100C.SettingReadThermo.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingPositionC>(dict, "Position", usb100C.SettingReadPosition.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingLinkC>(dict, "Link", usb100C.SettingReadLink.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingSensorC>(dict, "Sensor", usb100C.SettingReadSensor.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingPidC>(dict, "Pid", usb100C.SettingReadPid.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingFuzzyC>(dict, "Fuzzy", usb100C.SettingReadFuzzy.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingLiquidC>(dict, "Liquid", usb100C.SettingReadLiquid.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingEevC>(dict, "Eev", usb100C.SettingReadEev.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingAdjustC>(dict, "Adjust", usb100C.SettingReadAdjust.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingErrorC>(dict, "Error", usb100C.SettingReadError.Response);
                    SettingFormV1.CopyImportedValuesToRequest<SettingSpareC>(dict, "Spare", usb100C.SettingReadSpare.Response);

                    break;
                }
                case Versions.V200:
                {
                    // Model-200 values go directly into the Request objects of the current
                    // device's write commands.
                    var usb200 = (Usb200C)_currentUsb;

                    // 新バージョンであれば、読み込んだ情報を格納する
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingBasicC>(dict, "Basic", usb200.SettingWriteBasic.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingThermoC>(dict, "Thermo", usb200.SettingWriteThermo.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingPositionC>(dict, "Position", usb200.SettingWritePosition.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingLinkC>(dict, "Link", usb200.SettingWriteLink.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingSensorC>(dict, "Sensor", usb200.SettingWriteSensor.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingPidC>(dict, "Pid", usb200.SettingWritePid.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingFuzzyC>(dict, "Fuzzy", usb200.SettingWriteFuzzy.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingLiquidC>(dict, "Liquid", usb200.SettingWriteLiquid.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingEevC>(dict, "Eev", usb200.SettingWriteEev.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingAdjustC>(dict, "Adjust", usb200.SettingWriteAdjust.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingErrorC>(dict, "Error", usb200.SettingWriteError.Request);
                    SettingFormV1.CopyImportedValuesToRequest<Usb200C.SettingSpareC>(dict, "Spare", usb200.SettingWriteSpare.Request);

                    break;
                }
            }

            return version;
        }

        #endregion

        #region 受信情報からの表示処理

        /// <summary>
        /// ファームウェアの更新処理の進捗の表示を更新する処理です。
        /// </summary>
        /// <param name="sentBytesLength"></param>
        private void SetUpdateProgress(int sentBytesLength)
        {
            // The bar value is bytes sent plus the step's numeric value, clamped to the maximum.
            // Example: with 1000 trimmed bytes the maximum is 1009, so any sum above 1009 is cut
            // to 1009. The label shows the step value out of 9 and the sent bytes out of the
            // trimmed length.
            int processCount = sentBytesLength + (int)_currentStep;
            if (processCount > CommandProgressBar.Maximum)
            {
                processCount = CommandProgressBar.Maximum;
            }

            CommandProgressBar.Value = processCount;
            // _fwByteList must already be set, so this may only run after UpdateFw has built the
            // image list.
            ProgressStatusLabel.Text = $@"処理の進捗:{(int)_currentStep:N0}/{9:N0} [送信済みバイト数:{sentBytesLength:N0}/{_fwByteList.Count:N0}]";
        }

        /// <summary>
        /// 設定書込処理の進捗の表示を更新する処理です。
        /// </summary>
        /// <param name="processCount"></param>
        private void SetWriteSettingsProgress(int processCount)
        {
            // The value is capped at the maximum because a progress bar rejects a Value above its
            // Maximum.
            processCount = processCount < CommandProgressBar.Maximum ? processCount : CommandProgressBar.Maximum;
            CommandProgressBar.Value = processCount;
        }

        /// <summary>
        /// 設定書込処理の進捗の表示を更新する処理です。
        /// </summary>
        /// <param name="processCount"></param>
        private void SetWriteSettingsProgressMessage(int processCount, string message)
        {
            processCount = processCount < CommandProgressBar.Maximum ? processCount : CommandProgressBar.Maximum;
            CommandProgressBar.Value = processCount;
            ProgressStatusLabel.Text = message;
        }

        /// <summary>
        /// 試行中の進捗の表示を更新する処理です。
        /// </summary>
        /// <param name="message"></param>
        private void SetProgressErrorMessage(string message)
        {
            // Zeroes the bar and sets the label. It is used both to clear the status at start and
            // to show a failure summary.
            CommandProgressBar.Value = 0;
            ProgressStatusLabel.Text = message;
        }

        #endregion

        #region 表示有効無効切り替え

        /// <summary>
        /// 表示状態の切り替え処理です。
        /// </summary>
        /// <param name="displayMode"></param>
        private void ChangeEnabled(DisplayModes displayMode)
        {
            // The mode is stored so OpenForm can reapply it when the form is shown again. In each
            // busy mode the running process's button becomes its cancel button, and the other
            // button and the file rows are disabled.
            _currentDisplayMode = displayMode;
            switch (displayMode)
            {
                case DisplayModes.FwUpdate:
                {
                    BtnExecuteUpdateCancel.Text = UpdateCancelButtonName;
                    SettingBackupTableLayoutPanel.Enabled = false;
                    SettingOutputTableLayoutPanel.Enabled = false;
                    SettingInputTableLayoutPanel.Enabled = false;
                    BtnExecuteSettingsWriteCancel.Enabled = false;
                    break;
                }
                case DisplayModes.SettingsUpdate:
                {
                    BtnExecuteSettingsWriteCancel.Text = WriteSettingsCancelButtonName;
                    SettingBackupTableLayoutPanel.Enabled = false;
                    SettingOutputTableLayoutPanel.Enabled = false;
                    SettingInputTableLayoutPanel.Enabled = false;
                    BtnExecuteUpdateCancel.Enabled = false;
                    break;
                }
                // Normal restores both start captions and re-enables input. The output row follows
                // the backup checkbox. The update button is enabled for models 100, 101 and 200,
                // and the write button only for 200.
                case DisplayModes.Normal:
                default:
                {
                    BtnExecuteUpdateCancel.Text = UpdateButtonName;
                    BtnExecuteSettingsWriteCancel.Text = WriteSettingsButtonName;
                    SettingBackupTableLayoutPanel.Enabled = true;
                    SettingOutputTableLayoutPanel.Enabled = SettingBackupCheckBox.Checked;
                    SettingInputTableLayoutPanel.Enabled = true;
                    switch ((Versions)_currentModel)
                    {
                        case Versions.V100:
                        case Versions.V101:
                        case Versions.V200:
                        {
                            BtnExecuteUpdateCancel.Enabled = true;
                            break;
                        }
                        default:
                        {
                            BtnExecuteUpdateCancel.Enabled = false;
                            break;
                        }
                    }

                    BtnExecuteSettingsWriteCancel.Enabled = _currentModel == 200;
                    break;
                }
            }
        }

        #endregion

        #region 表示ログのスクロール制御

        /// <summary>
        /// ログがスクロール可能な場合、ログの表示を最後の行までスクロールします。
        /// </summary>
        private void ScrollToLast()
        {
            // Places the caret just after the last line break, CR or LF, then scrolls to it.
            // Example: for a\r\nb\r\n (length 6), LF is at 5 and CR at 4, so the caret goes to 6.
            // Text with no break puts the caret at its end.
            var text = OperationLogTextBox.Text;
            var indexOfLF = text.LastIndexOf('\n');
            var indexOfCR = text.LastIndexOf('\r');
            var lastIndex = Math.Max(indexOfLF, indexOfCR);
            // 一部選択を無しにして、最後のカーソルへスクロールする
            OperationLogTextBox.SelectionLength = 0;
            if (lastIndex != -1)
            {
                OperationLogTextBox.SelectionStart = lastIndex + 1;
            }
            else
            {
                OperationLogTextBox.SelectionStart = text.Length;
            }

            OperationLogTextBox.ScrollToCaret();
        }

        /// <summary>
        /// ログの解説に行を追加する処理です。オートスクロールしません。
        /// </summary>
        /// <param name="message"></param>
        private void AppendLineLog(string message)
        {
            // Appends to this window's text box only, without writing to the start form's log.
            OperationLogTextBox.Text += message + Environment.NewLine;
        }

        /// <summary>
        /// ログに行を追加し、オートスクロールします。
        /// </summary>
        /// <param name="message"></param>
        private void AppendLineWithDateTimeScrollLog(string message)
        {
            // Stamps the line with the local time in year/month/day hour:minute:second form. The
            // stamped line is written to the start form's log, appended here, then scrolled into
            // view.
            var dateTime = string.Format(@"{0:yyyy}/{0:MM}/{0:dd} {0:HH}:{0:mm}:{0:ss} : {1}", DateTime.Now, message);
            _startForm.LogWriteLine(dateTime);
            AppendLineLog(dateTime);
            ScrollToLast();
        }

        /// <summary>
        /// ログに行を追加し、オートスクロールします。
        /// </summary>
        /// <param name="message"></param>
        private void AppendLineScrollLog(string message)
        {
            // Like the timestamped variant but without the stamp. It is used for blank separators
            // and the conversion report.
            _startForm.LogWriteLine(message);
            AppendLineLog(message);
            ScrollToLast();
        }

        #endregion

        private static void SetCurrentVersion(TextBox versionTextBox, int modelNumber)
        {
            // N0 gives whole numbers with the culture's group separator, so 200 shows as 200.
            versionTextBox.Text = modelNumber.ToString(@"N0");
        }

        /// <summary>
        /// 接続時の画面表示にする処理です。
        /// </summary>
        public void ConfigureUIForConnected()
        {
            // Enables both buttons whatever the model. The model checks that ChangeEnabled(Normal)
            // applies are not repeated here.
            BtnExecuteUpdateCancel.Enabled = true;
            BtnExecuteSettingsWriteCancel.Enabled = true;
        }

        /// <summary>
        /// 切断時の画面表示にする処理です。
        /// </summary>
        public void ConfigureUIForDisconnected()
        {
            // Disables both buttons and leaves their captions unchanged.
            BtnExecuteUpdateCancel.Enabled = false;
            BtnExecuteSettingsWriteCancel.Enabled = false;
        }

        /// <summary>
        /// 設定値バックアップのファイルパスを取得する処理です。
        /// </summary>
        /// <param name="baseFilePath"></param>
        /// <param name="outputFilePath"></param>
        /// <param name="message">ダイアログボックスへ表示する文章</param>
        /// <returns></returns>
        private static bool CheckSaveFile(string baseFilePath, out string outputFilePath, out string message)
        {
            // Turns the user's path into a fresh timestamped path in the same folder and checks
            // that it can be created. Example: a path ending set.sellerix becomes set_ followed by
            // a 14-digit year-to-second stamp, then .sellerix, in the same folder.
            string outputPath;
            try
            {
                // Each caught exception returns a message instead of throwing. A null result, as
                // for a root path, is rejected just below.
                outputPath = Path.GetDirectoryName(baseFilePath);
            }
            catch (ArgumentException)
            {
                outputFilePath = null;
                message = "正しいファイルパスを指定してください。";
                return false;
            }
            catch (PathTooLongException)
            {
                outputFilePath = null;
                message = "指定されたパスが長すぎます。";
                return false;
            }

            if (outputPath == null)
            {
                outputFilePath = null;
                message = "正しいファイルパスを指定してください。";
                return false;
            }

            try
            {
                // A bare file name gives an empty folder string. CreateDirectory rejects that with
                // an exception, which the general handler below turns into a message.
                if (!Directory.Exists(outputPath))
                {
                    Directory.CreateDirectory(outputPath);
                }

                // ファイル名を指定
                do
                {
                    // The name is rebuilt until no file exists at it. The stamp changes once a
                    // second, so a collision repeats until the next second begins.
                    outputFilePath = $@"{outputPath}{Path.DirectorySeparatorChar}{Path.GetFileNameWithoutExtension(baseFilePath)}_{DateTime.Now:yyyyMMddHHmmss}{Path.GetExtension(baseFilePath)}";
                } while (File.Exists(outputFilePath));

                // 上記の確認を経て、ファイルパスをセットする
                using var stream = File.Create(outputFilePath, 1, FileOptions.DeleteOnClose);
                // The probe file was created with DeleteOnClose. It is removed when the using
                // declaration disposes the stream at the end of this block, which leaves the name
                // free for SaveSettings.
                message = string.Empty;
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                message = @"指定されたファイルパスへのアクセス権限がありません。" + Environment.NewLine + @"別のファイルパスを指定してください。";
            }
            catch (SecurityException)
            {
                message = @"指定されたファイルパスへは、セキュリティ制限によりアクセスできません。" + Environment.NewLine + @"別のファイルパスを指定してください。";
            }
            catch (Exception ex)
            {
                message = $@"設定ファイルを保存できません。{Environment.NewLine}別のファイルパスを指定してください。{Environment.NewLine}エラーメッセージ: {ex.Message}";
            }

            outputFilePath = null;
            return false;
        }
        #endregion

        public void OpenForm()
        {
            // A visible form is restored and brought to the front without any state change. A
            // hidden one first rereads the device and model from the start form and reselects the
            // maps, so replies after showing use the current connection. It then reapplies the
            // stored display mode before showing.
            if (Visible)
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }

                Activate();
            }
            else
            {
                _currentUsb = _startForm.ActiveUsbModule;
                _currentModel = _startForm.CurrentFirmwareVersion;

                UpdateProcessMap();

                SetCurrentVersion(CurrentVersionTextBox, _currentModel);
                ChangeEnabled(_currentDisplayMode);
                Show();
            }
        }

        #region アップデート処理中用の定型処理

        /// <summary>
        /// 設定値読み取り、書込コマンドのリクエスト後からの一連の処理です。
        /// </summary>
        /// <param name="command"></param>
        public void Receive(byte command)
        {
            // Handles the reply to one command byte, widened to the ushort map key. A completed
            // response is classified by its check action. Only an ACK with a passing checksum runs
            // the success action and returns. Every other case, including an incomplete response
            // or a byte with no check entry, goes to the fail action.
            if (_currentUsb.IsResponseCompleted())
            {
                if (_currentReceiveCheckMap.TryGetValue(command, out var receiveCheckAction)) //各コマンドのチェック動作を実行する
                {
                    receiveCheckAction();
                }
                else
                {
                    _isChecksumMatched = false;
                    _receiveType = ReceiveTypes.None;
                }

                if (_isChecksumMatched && _receiveType == ReceiveTypes.ACK)
                {
                    // A good reply for a byte with no success entry returns with no further
                    // action.
                    if (_currentReceiveSuccessCommandMap.TryGetValue(command, out var commandAction))
                    {
                        commandAction();
                    }

                    return;
                }
            }

            if (_currentReceiveFailCommandMap.TryGetValue(command, out var failCommandAction))
            {
                failCommandAction();
                return;
            }

            // エラーが発生した時にメッセージを出力する
            if (!isCallingErrorTermination)
            {
                // Reached only for a byte missing from the fail map, and only when no error
                // termination is in progress. The dialog says whether the response timed out, then
                // the buttons are restored.
                if (_currentUsb.IsResponseTimeout())
                {
                    MessageBox.Show(this, "タイムアウトしました。再接続してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, "処理に失敗しました。再接続してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                ChangeEnabled(DisplayModes.Normal);
                _startForm.SetFirmwareUpdateStatus(false);
            }
        }

        #region 通信処理用のアクション処理
        /// <summary>
        /// ファイルの分割時 送信時の対応状態処理です。
        /// </summary>
        /// <param name="command">コマンド</param>
        /// <param name="sentBytesLength">送信済みバイト数</param>
        public void ProgressUpdate(byte command, int sentBytesLength)
        {
            // Takes running byte counts during the transfer and redraws at most once every three
            // seconds. The command byte is not used. After an error or the finish sets the
            // threshold to MaxValue, it no longer redraws.
            var dateTime = DateTime.Now;
            if (dateTime >= _renewProgressThreshold)
            {
                SetUpdateProgress(sentBytesLength);

                // 次回指定時間が経っていたら、進捗表示を更新する
                _renewProgressThreshold = dateTime.AddSeconds(ProgressRenewSeconds);
            }
        }
        #endregion
        #endregion

        #region 外部のスタートフォーム以外からの処理を実行する部分

        /// <summary>
        /// 更新とバックアップ操作と処理実行中をキャンセルのアクション処理です。
        /// </summary>
        public async Task CancelExecute()
        {
            // Disables both buttons, then sets the cancel flag that the reply handlers and wait
            // loops test. It also sets IsCancel on the send request so a running transfer stops.
            this.BtnExecuteUpdateCancel.Enabled = false;
            this.BtnExecuteSettingsWriteCancel.Enabled = false;
            // 通信を途中で止める
            _isCancelUpdate = true;
            _currentUsb.IUpdateSend.RequestInterface.IsCancel = true;

            // 終了待機
            await Task.Factory.StartNew(() =>
            {
                // The wait polls every millisecond on a thread-pool task, so the awaiting UI
                // thread stays free to process replies. The returned task completes once the start
                // form's IsFirmwareUpdating reads false.
                while (_startForm.IsFirmwareUpdating)
                {
                    Thread.Sleep(1);
                }
            });
        }
        #endregion

        /// <summary>
        /// 画面を閉じる処理です。
        /// </summary>
        void IUpdateForm.Close()
        {
            // An explicit interface member, so a caller holding IUpdateForm closes through
            // Form.Close. That close still passes through the FormClosing handler above.
            base.Close();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true. The base class then
            // disposes the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// Designer layout: two tabs above a split log pane, with a status strip holding the
        /// progress bar. It wires the button, checkbox, Load and FormClosing handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateFormV200));
            BaseTabControl = new TabControl();
            UpdateTabPage = new TabPage();
            UpdateTableLayoutPanel = new TableLayoutPanel();
            BtnExecuteUpdateCancel = new Button();
            VersionTableLayoutPanel = new TableLayoutPanel();
            UpdatedVersionLabel = new Label();
            CurrentVersionLabel = new Label();
            UpdatedVersionTextBox = new TextBox();
            CurrentVersionTextBox = new TextBox();
            SettingBackupTableLayoutPanel = new TableLayoutPanel();
            SettingBackupLabel = new Label();
            SettingBackupCheckBox = new CheckBox();
            SettingOutputTableLayoutPanel = new TableLayoutPanel();
            SettingOutputLabel = new Label();
            SettingOutputButton = new Button();
            SettingOutputTextBox = new TextBox();
            SetingsTabPage = new TabPage();
            SettingsTableLayoutPanel = new TableLayoutPanel();
            SettingInputTableLayoutPanel = new TableLayoutPanel();
            SettingInputLabel = new Label();
            SettingInputButton = new Button();
            SettingInputTextBox = new TextBox();
            BtnExecuteSettingsWriteCancel = new Button();
            OperationLogLabel = new Label();
            OperationLogTextBox = new TextBox();
            BaseSplitContainer = new SplitContainer();
            BottomStatusStrip = new StatusStrip();
            CommandProgressBar = new ToolStripProgressBar();
            ProgressStatusLabel = new ToolStripStatusLabel();
            BaseTabControl.SuspendLayout();
            UpdateTabPage.SuspendLayout();
            UpdateTableLayoutPanel.SuspendLayout();
            VersionTableLayoutPanel.SuspendLayout();
            SettingBackupTableLayoutPanel.SuspendLayout();
            SettingOutputTableLayoutPanel.SuspendLayout();
            SetingsTabPage.SuspendLayout();
            SettingsTableLayoutPanel.SuspendLayout();
            SettingInputTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BaseSplitContainer).BeginInit();
            BaseSplitContainer.Panel1.SuspendLayout();
            BaseSplitContainer.Panel2.SuspendLayout();
            BaseSplitContainer.SuspendLayout();
            BottomStatusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // BaseTabControl
            // 
            BaseTabControl.Controls.Add(UpdateTabPage);
            BaseTabControl.Controls.Add(SetingsTabPage);
            BaseTabControl.Dock = DockStyle.Fill;
            BaseTabControl.Location = new Point(0, 0);
            BaseTabControl.Name = "BaseTabControl";
            BaseTabControl.SelectedIndex = 0;
            BaseTabControl.Size = new Size(798, 196);
            BaseTabControl.TabIndex = 0;
            // 
            // UpdateTabPage
            // 
            UpdateTabPage.BackColor = SystemColors.Control;
            UpdateTabPage.Controls.Add(UpdateTableLayoutPanel);
            UpdateTabPage.Location = new Point(4, 24);
            UpdateTabPage.Name = "UpdateTabPage";
            UpdateTabPage.Padding = new Padding(3);
            UpdateTabPage.Size = new Size(790, 168);
            UpdateTabPage.TabIndex = 0;
            UpdateTabPage.Text = "アップデート";
            // 
            // UpdateTableLayoutPanel
            // 
            UpdateTableLayoutPanel.ColumnCount = 2;
            UpdateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            UpdateTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            UpdateTableLayoutPanel.Controls.Add(BtnExecuteUpdateCancel, 1, 0);
            UpdateTableLayoutPanel.Controls.Add(VersionTableLayoutPanel, 0, 0);
            UpdateTableLayoutPanel.Controls.Add(SettingBackupTableLayoutPanel, 0, 1);
            UpdateTableLayoutPanel.Controls.Add(SettingOutputTableLayoutPanel, 0, 2);
            UpdateTableLayoutPanel.Dock = DockStyle.Fill;
            UpdateTableLayoutPanel.Location = new Point(3, 3);
            UpdateTableLayoutPanel.Name = "UpdateTableLayoutPanel";
            UpdateTableLayoutPanel.RowCount = 3;
            UpdateTableLayoutPanel.RowStyles.Add(new RowStyle());
            UpdateTableLayoutPanel.RowStyles.Add(new RowStyle());
            UpdateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            UpdateTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            UpdateTableLayoutPanel.Size = new Size(784, 162);
            UpdateTableLayoutPanel.TabIndex = 0;
            // 
            // BtnExecuteUpdateCancel
            // 
            BtnExecuteUpdateCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnExecuteUpdateCancel.Location = new Point(650, 107);
            BtnExecuteUpdateCancel.Margin = new Padding(6);
            BtnExecuteUpdateCancel.Name = "BtnExecuteUpdateCancel";
            BtnExecuteUpdateCancel.Padding = new Padding(18, 12, 18, 12);
            UpdateTableLayoutPanel.SetRowSpan(BtnExecuteUpdateCancel, 3);
            BtnExecuteUpdateCancel.Size = new Size(128, 49);
            BtnExecuteUpdateCancel.TabIndex = 3;
            BtnExecuteUpdateCancel.Text = UpdateButtonName;
            BtnExecuteUpdateCancel.UseVisualStyleBackColor = true;
            BtnExecuteUpdateCancel.Click += BtnExecuteUpdateCancel_Click;
            // 
            // VersionTableLayoutPanel
            // 
            VersionTableLayoutPanel.ColumnCount = 2;
            VersionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            VersionTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            VersionTableLayoutPanel.Controls.Add(UpdatedVersionLabel, 0, 0);
            VersionTableLayoutPanel.Controls.Add(CurrentVersionLabel, 0, 1);
            VersionTableLayoutPanel.Controls.Add(UpdatedVersionTextBox, 1, 0);
            VersionTableLayoutPanel.Controls.Add(CurrentVersionTextBox, 1, 1);
            VersionTableLayoutPanel.Location = new Point(0, 12);
            VersionTableLayoutPanel.Margin = new Padding(0, 12, 0, 6);
            VersionTableLayoutPanel.Name = "VersionTableLayoutPanel";
            VersionTableLayoutPanel.RowCount = 2;
            VersionTableLayoutPanel.RowStyles.Add(new RowStyle());
            VersionTableLayoutPanel.RowStyles.Add(new RowStyle());
            VersionTableLayoutPanel.Size = new Size(226, 70);
            VersionTableLayoutPanel.TabIndex = 0;
            // 
            // UpdatedVersionLabel
            // 
            UpdatedVersionLabel.Anchor = AnchorStyles.Left;
            UpdatedVersionLabel.AutoSize = true;
            UpdatedVersionLabel.Location = new Point(6, 10);
            UpdatedVersionLabel.Margin = new Padding(6);
            UpdatedVersionLabel.Name = "UpdatedVersionLabel";
            UpdatedVersionLabel.Size = new Size(101, 15);
            UpdatedVersionLabel.TabIndex = 0;
            UpdatedVersionLabel.Text = "アップデートバージョン";
            // 
            // CurrentVersionLabel
            // 
            CurrentVersionLabel.Anchor = AnchorStyles.Left;
            CurrentVersionLabel.AutoSize = true;
            CurrentVersionLabel.Location = new Point(6, 45);
            CurrentVersionLabel.Margin = new Padding(6);
            CurrentVersionLabel.Name = "CurrentVersionLabel";
            CurrentVersionLabel.Size = new Size(85, 15);
            CurrentVersionLabel.TabIndex = 2;
            CurrentVersionLabel.Text = "現在のバージョン";
            // 
            // UpdatedVersionTextBox
            // 
            UpdatedVersionTextBox.Anchor = AnchorStyles.Left;
            UpdatedVersionTextBox.BackColor = SystemColors.Window;
            UpdatedVersionTextBox.Location = new Point(119, 6);
            UpdatedVersionTextBox.Margin = new Padding(6);
            UpdatedVersionTextBox.Name = "UpdatedVersionTextBox";
            UpdatedVersionTextBox.ReadOnly = true;
            UpdatedVersionTextBox.Size = new Size(100, 23);
            UpdatedVersionTextBox.TabIndex = 1;
            // 
            // CurrentVersionTextBox
            // 
            CurrentVersionTextBox.Anchor = AnchorStyles.Left;
            CurrentVersionTextBox.BackColor = SystemColors.Window;
            CurrentVersionTextBox.Location = new Point(119, 41);
            CurrentVersionTextBox.Margin = new Padding(6);
            CurrentVersionTextBox.Name = "CurrentVersionTextBox";
            CurrentVersionTextBox.ReadOnly = true;
            CurrentVersionTextBox.Size = new Size(100, 23);
            CurrentVersionTextBox.TabIndex = 3;
            // 
            // SettingBackupTableLayoutPanel
            // 
            SettingBackupTableLayoutPanel.ColumnCount = 2;
            SettingBackupTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingBackupTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingBackupTableLayoutPanel.Controls.Add(SettingBackupLabel, 0, 0);
            SettingBackupTableLayoutPanel.Controls.Add(SettingBackupCheckBox, 1, 0);
            SettingBackupTableLayoutPanel.Location = new Point(0, 94);
            SettingBackupTableLayoutPanel.Margin = new Padding(0, 6, 0, 0);
            SettingBackupTableLayoutPanel.Name = "SettingBackupTableLayoutPanel";
            SettingBackupTableLayoutPanel.RowCount = 1;
            SettingBackupTableLayoutPanel.RowStyles.Add(new RowStyle());
            SettingBackupTableLayoutPanel.Size = new Size(133, 27);
            SettingBackupTableLayoutPanel.TabIndex = 1;
            // 
            // SettingBackupLabel
            // 
            SettingBackupLabel.Anchor = AnchorStyles.Left;
            SettingBackupLabel.AutoSize = true;
            SettingBackupLabel.Location = new Point(6, 6);
            SettingBackupLabel.Margin = new Padding(6);
            SettingBackupLabel.Name = "SettingBackupLabel";
            SettingBackupLabel.Size = new Size(94, 15);
            SettingBackupLabel.TabIndex = 0;
            SettingBackupLabel.Text = "設定のバックアップ";
            // 
            // SettingBackupCheckBox
            // 
            SettingBackupCheckBox.Anchor = AnchorStyles.None;
            SettingBackupCheckBox.Checked = true;
            SettingBackupCheckBox.CheckState = CheckState.Checked;
            SettingBackupCheckBox.Location = new Point(112, 6);
            SettingBackupCheckBox.Margin = new Padding(6);
            SettingBackupCheckBox.Name = "SettingBackupCheckBox";
            SettingBackupCheckBox.Size = new Size(15, 14);
            SettingBackupCheckBox.TabIndex = 1;
            SettingBackupCheckBox.UseVisualStyleBackColor = true;
            SettingBackupCheckBox.CheckedChanged += SettingBackupCheckBox_CheckedChanged;
            // 
            // SettingOutputTableLayoutPanel
            // 
            SettingOutputTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SettingOutputTableLayoutPanel.ColumnCount = 3;
            SettingOutputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingOutputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            SettingOutputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingOutputTableLayoutPanel.Controls.Add(SettingOutputLabel, 0, 0);
            SettingOutputTableLayoutPanel.Controls.Add(SettingOutputButton, 2, 0);
            SettingOutputTableLayoutPanel.Controls.Add(SettingOutputTextBox, 1, 0);
            SettingOutputTableLayoutPanel.Location = new Point(0, 121);
            SettingOutputTableLayoutPanel.Margin = new Padding(0, 0, 12, 6);
            SettingOutputTableLayoutPanel.Name = "SettingOutputTableLayoutPanel";
            SettingOutputTableLayoutPanel.RowCount = 1;
            SettingOutputTableLayoutPanel.RowStyles.Add(new RowStyle());
            SettingOutputTableLayoutPanel.Size = new Size(632, 35);
            SettingOutputTableLayoutPanel.TabIndex = 2;
            // 
            // SettingOutputLabel
            // 
            SettingOutputLabel.Anchor = AnchorStyles.Left;
            SettingOutputLabel.AutoSize = true;
            SettingOutputLabel.Location = new Point(6, 11);
            SettingOutputLabel.Margin = new Padding(6);
            SettingOutputLabel.Name = "SettingOutputLabel";
            SettingOutputLabel.Size = new Size(43, 15);
            SettingOutputLabel.TabIndex = 1;
            SettingOutputLabel.Text = "出力先";
            // 
            // SettingOutputButton
            // 
            SettingOutputButton.Anchor = AnchorStyles.Right;
            SettingOutputButton.Location = new Point(600, 6);
            SettingOutputButton.Margin = new Padding(6);
            SettingOutputButton.Name = "SettingOutputButton";
            SettingOutputButton.Size = new Size(26, 25);
            SettingOutputButton.TabIndex = 0;
            SettingOutputButton.Text = "…";
            SettingOutputButton.UseVisualStyleBackColor = true;
            SettingOutputButton.Click += SettingOutputButton_Click;
            // 
            // SettingOutputTextBox
            // 
            SettingOutputTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            SettingOutputTextBox.Location = new Point(61, 7);
            SettingOutputTextBox.Margin = new Padding(6);
            SettingOutputTextBox.Name = "SettingOutputTextBox";
            SettingOutputTextBox.Size = new Size(527, 23);
            SettingOutputTextBox.TabIndex = 2;
            // 
            // SetingsTabPage
            // 
            SetingsTabPage.BackColor = SystemColors.Control;
            SetingsTabPage.Controls.Add(SettingsTableLayoutPanel);
            SetingsTabPage.Location = new Point(4, 24);
            SetingsTabPage.Name = "SetingsTabPage";
            SetingsTabPage.Padding = new Padding(3);
            SetingsTabPage.Size = new Size(790, 168);
            SetingsTabPage.TabIndex = 1;
            SetingsTabPage.Text = "設定データ";
            // 
            // SettingsTableLayoutPanel
            // 
            SettingsTableLayoutPanel.ColumnCount = 2;
            SettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            SettingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingsTableLayoutPanel.Controls.Add(SettingInputTableLayoutPanel, 0, 0);
            SettingsTableLayoutPanel.Controls.Add(BtnExecuteSettingsWriteCancel, 1, 0);
            SettingsTableLayoutPanel.Dock = DockStyle.Fill;
            SettingsTableLayoutPanel.Location = new Point(3, 3);
            SettingsTableLayoutPanel.Name = "SettingsTableLayoutPanel";
            SettingsTableLayoutPanel.RowCount = 1;
            SettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            SettingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            SettingsTableLayoutPanel.Size = new Size(784, 162);
            SettingsTableLayoutPanel.TabIndex = 0;
            // 
            // SettingInputTableLayoutPanel
            // 
            SettingInputTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SettingInputTableLayoutPanel.ColumnCount = 3;
            SettingInputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingInputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            SettingInputTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            SettingInputTableLayoutPanel.Controls.Add(SettingInputLabel, 0, 0);
            SettingInputTableLayoutPanel.Controls.Add(SettingInputButton, 2, 0);
            SettingInputTableLayoutPanel.Controls.Add(SettingInputTextBox, 1, 0);
            SettingInputTableLayoutPanel.Location = new Point(0, 12);
            SettingInputTableLayoutPanel.Margin = new Padding(0, 12, 12, 6);
            SettingInputTableLayoutPanel.Name = "SettingInputTableLayoutPanel";
            SettingInputTableLayoutPanel.RowCount = 1;
            SettingInputTableLayoutPanel.RowStyles.Add(new RowStyle());
            SettingInputTableLayoutPanel.Size = new Size(629, 37);
            SettingInputTableLayoutPanel.TabIndex = 0;
            // 
            // SettingInputLabel
            // 
            SettingInputLabel.Anchor = AnchorStyles.Left;
            SettingInputLabel.AutoSize = true;
            SettingInputLabel.Location = new Point(6, 11);
            SettingInputLabel.Margin = new Padding(6);
            SettingInputLabel.Name = "SettingInputLabel";
            SettingInputLabel.Size = new Size(57, 15);
            SettingInputLabel.TabIndex = 0;
            SettingInputLabel.Text = "設定データ";
            // 
            // SettingInputButton
            // 
            SettingInputButton.Anchor = AnchorStyles.Right;
            SettingInputButton.Location = new Point(597, 6);
            SettingInputButton.Margin = new Padding(6);
            SettingInputButton.Name = "SettingInputButton";
            SettingInputButton.Size = new Size(26, 25);
            SettingInputButton.TabIndex = 2;
            SettingInputButton.Text = "…";
            SettingInputButton.UseVisualStyleBackColor = true;
            SettingInputButton.Click += SettingInputButton_Click;
            // 
            // SettingInputTextBox
            // 
            SettingInputTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            SettingInputTextBox.Location = new Point(75, 7);
            SettingInputTextBox.Margin = new Padding(6);
            SettingInputTextBox.Name = "SettingInputTextBox";
            SettingInputTextBox.Size = new Size(510, 23);
            SettingInputTextBox.TabIndex = 1;
            // 
            // BtnExecuteSettingsWriteCancel
            // 
            BtnExecuteSettingsWriteCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnExecuteSettingsWriteCancel.Location = new Point(653, 107);
            BtnExecuteSettingsWriteCancel.Margin = new Padding(12, 21, 3, 6);
            BtnExecuteSettingsWriteCancel.Name = "BtnExecuteSettingsWriteCancel";
            BtnExecuteSettingsWriteCancel.Padding = new Padding(18, 12, 18, 12);
            BtnExecuteSettingsWriteCancel.Size = new Size(128, 49);
            BtnExecuteSettingsWriteCancel.TabIndex = 1;
            BtnExecuteSettingsWriteCancel.Text = WriteSettingsButtonName;
            BtnExecuteSettingsWriteCancel.UseVisualStyleBackColor = true;
            BtnExecuteSettingsWriteCancel.Click += BtnExecuteSettingsWriteCancel_Click;
            // 
            // OperationLogLabel
            // 
            OperationLogLabel.AutoSize = true;
            OperationLogLabel.Dock = DockStyle.Top;
            OperationLogLabel.Location = new Point(6, 6);
            OperationLogLabel.Margin = new Padding(3, 12, 3, 0);
            OperationLogLabel.Name = "OperationLogLabel";
            OperationLogLabel.Size = new Size(49, 15);
            OperationLogLabel.TabIndex = 0;
            OperationLogLabel.Text = "操作ログ";
            // 
            // OperationLogTextBox
            // 
            OperationLogTextBox.BackColor = SystemColors.Window;
            OperationLogTextBox.Dock = DockStyle.Fill;
            OperationLogTextBox.Location = new Point(6, 21);
            OperationLogTextBox.Multiline = true;
            OperationLogTextBox.Name = "OperationLogTextBox";
            OperationLogTextBox.ReadOnly = true;
            OperationLogTextBox.ScrollBars = ScrollBars.Both;
            OperationLogTextBox.Size = new Size(786, 197);
            OperationLogTextBox.TabIndex = 1;
            OperationLogTextBox.WordWrap = false;
            // 
            // BaseSplitContainer
            // 
            BaseSplitContainer.BorderStyle = BorderStyle.FixedSingle;
            BaseSplitContainer.Dock = DockStyle.Fill;
            BaseSplitContainer.FixedPanel = FixedPanel.Panel1;
            BaseSplitContainer.Location = new Point(0, 0);
            BaseSplitContainer.Name = "BaseSplitContainer";
            BaseSplitContainer.Orientation = Orientation.Horizontal;
            // 
            // BaseSplitContainer.Panel1
            // 
            BaseSplitContainer.Panel1.Controls.Add(BaseTabControl);
            BaseSplitContainer.Panel1MinSize = 198;
            // 
            // BaseSplitContainer.Panel2
            // 
            BaseSplitContainer.Panel2.Controls.Add(OperationLogTextBox);
            BaseSplitContainer.Panel2.Controls.Add(OperationLogLabel);
            BaseSplitContainer.Panel2.Padding = new Padding(6);
            BaseSplitContainer.Size = new Size(800, 428);
            BaseSplitContainer.SplitterDistance = 198;
            BaseSplitContainer.TabIndex = 0;
            // 
            // BottomStatusStrip
            // 
            BottomStatusStrip.Items.AddRange(new ToolStripItem[] { CommandProgressBar, ProgressStatusLabel });
            BottomStatusStrip.Location = new Point(0, 428);
            BottomStatusStrip.Name = "BottomStatusStrip";
            BottomStatusStrip.Size = new Size(800, 22);
            BottomStatusStrip.TabIndex = 0;
            BottomStatusStrip.Text = "statusStrip1";
            // 
            // CommandProgressBar
            // 
            CommandProgressBar.Name = "CommandProgressBar";
            CommandProgressBar.Size = new Size(500, 16);
            // 
            // ProgressStatusLabel
            // 
            ProgressStatusLabel.Name = "ProgressStatusLabel";
            ProgressStatusLabel.Size = new Size(54, 17);
            ProgressStatusLabel.Text = "100/1000";
            // 
            // UpdateFormV200
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(800, 450);
            Controls.Add(BaseSplitContainer);
            Controls.Add(BottomStatusStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "UpdateFormV200";
            Text = "SELLERIX Viewer - アップデート";
            FormClosing += UpdateForm200C_FormClosing;
            Load += UpdateForm200C_Load;
            BaseTabControl.ResumeLayout(false);
            UpdateTabPage.ResumeLayout(false);
            UpdateTableLayoutPanel.ResumeLayout(false);
            VersionTableLayoutPanel.ResumeLayout(false);
            VersionTableLayoutPanel.PerformLayout();
            SettingBackupTableLayoutPanel.ResumeLayout(false);
            SettingBackupTableLayoutPanel.PerformLayout();
            SettingOutputTableLayoutPanel.ResumeLayout(false);
            SettingOutputTableLayoutPanel.PerformLayout();
            SetingsTabPage.ResumeLayout(false);
            SettingsTableLayoutPanel.ResumeLayout(false);
            SettingInputTableLayoutPanel.ResumeLayout(false);
            SettingInputTableLayoutPanel.PerformLayout();
            BaseSplitContainer.Panel1.ResumeLayout(false);
            BaseSplitContainer.Panel2.ResumeLayout(false);
            BaseSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BaseSplitContainer).EndInit();
            BaseSplitContainer.ResumeLayout(false);
            BottomStatusStrip.ResumeLayout(false);
            BottomStatusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Nothing in the shown layout creates this container, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl BaseTabControl;
        private TabPage UpdateTabPage;
        private TabPage SetingsTabPage;
        private TableLayoutPanel UpdateTableLayoutPanel;
        private TableLayoutPanel VersionTableLayoutPanel;
        private Label UpdatedVersionLabel;
        private Label CurrentVersionLabel;
        private TextBox UpdatedVersionTextBox;
        private TextBox CurrentVersionTextBox;
        private TableLayoutPanel SettingBackupTableLayoutPanel;
        private Label SettingBackupLabel;
        private CheckBox SettingBackupCheckBox;
        private Label OperationLogLabel;
        private TextBox OperationLogTextBox;
        private TableLayoutPanel SettingOutputTableLayoutPanel;
        private Label SettingOutputLabel;
        private Button SettingOutputButton;
        private TextBox SettingOutputTextBox;
        private SplitContainer BaseSplitContainer;
        private TableLayoutPanel SettingsTableLayoutPanel;
        private TableLayoutPanel SettingInputTableLayoutPanel;
        private Label SettingInputLabel;
        private Button SettingInputButton;
        private TextBox SettingInputTextBox;
        private Button BtnExecuteSettingsWriteCancel;
        private StatusStrip BottomStatusStrip;
        /// <summary>
        /// UpdateFw and WriteSettings reset this bar's Maximum for each run. During an update it
        /// counts bytes plus steps; during a settings write it counts write commands.
        /// </summary>
        private ToolStripProgressBar CommandProgressBar;
        private ToolStripStatusLabel ProgressStatusLabel;
        private Button BtnExecuteUpdateCancel;
    }
}
