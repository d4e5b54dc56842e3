/*
 * Routes serial traffic text into the communication log window and appends plain lines to a log
 * file in the work directory. The send, receive and timeout writers ask the active USB module for
 * a command's log text and pass it on with the task type. The version-detection writers always use
 * the version-1 module and tag each line "InitialRead", because detection runs before an active
 * module is chosen. ProcessBackgroundUsbLogs drains text queued by other tasks into a reused
 * buffer and forwards the module's sent byte count as progress.
 */
using System.Text;
using DorvoLin.Common.Enums;

namespace DorvoLin.Forms.StartForm;

public partial class StartForm : Form
{
    #region 通信指示の送受信ログ

    /// <summary>
    /// ログデータを書き出し
    /// </summary>
    private void WriteSerialSendLog(byte cmd, TaskE taskType)
    {
        // リクエストログ書き込み
        string reqText = _activeUsbModule!.GetSendLogText(cmd);

        // ログウィンドウへの表示
        _serialLogForm!.AppendLogEntry(reqText, taskType);
    }

    /// <summary>
    /// 通信ログウィンドウの通信受信ログ書き込み
    /// </summary>
    private void WriteSerialReceiveLog(byte cmd, TaskE taskType)
    {
        // レスポンスログ書き込み
        string resText = _activeUsbModule!.GetReceiveLogText(cmd);

        // ログウィンドウへの表示
        _serialLogForm!.AppendLogEntry(resText, taskType);
    }

    /// <summary>
    /// 通信ログウィンドウの通信でタイムアウトしたときのログを書き込み
    /// </summary>
    private void WriteSerialTimeoutLog(byte cmd, TaskE taskType)
    {
        // タイムアウトログ書き込み
        string resText = _activeUsbModule!.GetReceiveTimeoutLogText(cmd);

        // ログウィンドウへの表示
        _serialLogForm!.AppendLogEntry(resText, taskType);
    }
    #endregion

    #region バージョン取得の処理

    /// <summary>
    /// タグ付きで通信ログウィンドウに書き込み
    /// </summary>
    private void AppendSerialLogWithTag(string tag, string text)
    {
        // Without a log window the line is dropped instead of throwing.
        if (_serialLogForm == null)
        {
            return;
        }

        // Example: tag "InitialRead" and text "abc" give "[InitialRead] abc".
        _serialLogForm.AppendLogEntry("[" + tag + "] " + text);
    }

    /// <summary>
    /// リクエストログ書き込み
    /// </summary>
    private void WriteDetectVersionSendLog(byte cmdInitialRead)
    {
        string reqText = _usb100!.GetSendLogText((byte)cmdInitialRead);
        AppendSerialLogWithTag("InitialRead", reqText);
    }

    /// <summary>
    /// レスポンスログ書き込み
    /// </summary>
    private void WriteDetectVersionReceiveLog(byte cmdInitialRead, int detectedVersion)
    {
        string resText = _usb100!.GetReceiveLogText((byte)cmdInitialRead);
        // The detected number is appended to the response text, e.g. "...  -> Detected FW=200".
        AppendSerialLogWithTag("InitialRead", resText + $"  -> Detected FW={detectedVersion}");
    }

    /// <summary>
    /// タイムアウトログ書き込み
    /// </summary>
    private void WriteDetectVersionTimeoutLog(byte cmdInitialRead)
    {
        string resText = _usb100!.GetReceiveTimeoutLogText((byte)cmdInitialRead);
        AppendSerialLogWithTag("InitialRead", resText);
    }
    #endregion

    #region 送受信ログのキュー登録
    /// <summary>
    /// 作業用ディレクトリのログファイルに1行書き出す
    /// </summary>
    internal void LogWriteLine(string message)
    {
        try
        {
            // The writer is opened lazily on the first line and then kept. If opening throws, it
            // stays null and the next call tries again.
            if (_logStreamWriter == null)
            {
                string logFilePath = Path.Combine(_workDirectoryInfo.FullName, LogFileName);
                // append keeps lines from earlier runs, and the encoder writes a UTF-8 byte order
                // mark when the file is started.
                _logStreamWriter = new StreamWriter(logFilePath, append: true, encoding: new UTF8Encoding(encoderShouldEmitUTF8Identifier: true));
            }

            _logStreamWriter.WriteLine(message);
            // Flushing each line puts it on disk at once. Any open or write error is swallowed
            // below, and that line is lost.
            _logStreamWriter.Flush(); // リアルタイムに保存させたくない場合は、Flush を外してもOK
        }
        catch
        {
            // 何かあったらログ停止
        }
    }

    /// <summary>
    /// 別タスクの送受信ログを通信ログウィンドウに出力する
    /// </summary>
    internal void ProcessBackgroundUsbLogs(TaskE taskType)
    {
        // The buffer field is reused across calls, so it is cleared first to avoid appending lines
        // already shown.
        _bufferOtherTaskSerialLog.Clear();
        _activeUsbModule!.PopOtherTaskCommunicationLogText(_bufferOtherTaskSerialLog);
        _serialLogForm!.AppendLogEntries(_bufferOtherTaskSerialLog, taskType);

        HandleProgressUpdate(taskType, (int)_activeUsbModule.SentBytesLength);
    }

    /// <summary>
    /// 別タスクの送受信ログを通信ログウィンドウに出力する（送受信中のタスクの進捗も更新する）
    /// </summary>
    internal void ProcessBackgroundUsbLogs()
    {
        // With no task in flight the lines are labelled TaskE.EOE, which HandleProgressUpdate
        // ignores.
        TaskE taskType = _taskMgr?.Current?.Type ?? TaskE.EOE;
        ProcessBackgroundUsbLogs(taskType);
    }
    #endregion
}
