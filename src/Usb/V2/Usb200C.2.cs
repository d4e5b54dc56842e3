/*
 * Builds the byte frames exchanged with a tester over a serial port, and runs the request and
 * response steps for each command. Frame classes fix byte offsets through their FrameE enums and
 * copy between typed fields and a byte buffer, writing the checksum last. Each Request method
 * checks the port, points the shared Request at a command object's request frame, sets the
 * expected reply length on Response, fills the frame and calls SendRequest. Each Response method
 * copies the shared Response buffer into that command's own response frame and decodes it, with
 * ResponseCommand choosing the handler through _responseCommandMap and then marking the reply
 * complete. The chunked update transfer runs on its own task, polling for replies and passing log
 * lines back through a locked list that PopOtherTaskCommunicationLogText drains.
 */
using System.IO.Ports;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V2.Enums;

#pragma warning disable IDE0059
// ReSharper disable ConvertToUsingDeclaration

namespace DorvoLin.Usb.V2;

/// <inheritdoc/>
public partial class Usb200C: IUpdatedUsbXXX
{
    /// <summary>
    /// 受信待ちループの待機時間
    /// </summary>
    private static readonly TimeSpan BusyLoopReceiveWaitTimespan = new(10L);

    /// <summary>
    /// テスターに対するフレームの基底クラス
    /// Length で指定された配列を保持し命令（Command）チェックサム（CheckSum）を持つ
    /// </summary>
    public class FrameC: DorvoLin.Usb.V1.FrameC
    {
        /// <summary>
        /// Empty constructor; each derived frame below sets Length and allocates a Buffer of that
        /// size in its own constructor.
        /// </summary>
        public FrameC()
        {
        }

        // 各フレームの FrameE (バイト位置) をそのまま受け取る
        public void BufferToValue(Enum index, out byte value) => BufferToValue(Convert.ToInt32(index), out value);
        /// <summary>
        /// Same enum-to-offset conversion as the line above, for values passed as dynamic, so the
        /// base overload is bound at run time from the value's actual type. Convert.ToInt32 on an
        /// enum gives its underlying number, e.g. SettingPropertyC.FrameE.Model becomes offset 6.
        /// </summary>
        public void BufferToValue(Enum index, dynamic value) => BufferToValue(Convert.ToInt32(index), value);
        public void ValueToBuffer(Enum index, dynamic value) => ValueToBuffer(Convert.ToInt32(index), value);
    }

    /// <summary>
    /// テスターに対する送信フレームクラス
    /// Length で指定された配列を保持し命令（Command）チェックサム（CheckSum）を持つ
    /// </summary>
    public class RequestFrameC: FrameC
    {
        /// <summary>
        /// フレームの位置
        /// </summary>
        public enum FrameE
        {
            /// <summary>命令</summary>
            Command,
            /// <summary>チェックサム</summary>
            CheckSum,
            // EOE
            EOE
        }

        /// <inheritdoc/>
        public RequestFrameC()
        {
            // EOE sits one past the last field, so this frame is two bytes long: Command at offset
            // 0 and CheckSum at offset 1.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// 命令・チェックサムプロパティをバッファにコピー
        /// </summary>
        public void ValueToBuffer()
        {
            // The order matters: the checksum is calculated only after the command has been
            // placed, then stored at offset 1, so the buffer is complete when this returns.
            ValueToBuffer((int)FrameE.Command, Command);
            CheckSum = CalculateCheckSum();
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }
    }

    /// <summary>
    /// テスターからの応答フレームクラス
    /// Length で指定された配列を保持し命令（Command）チェックサム（CheckSum）を持つ
    /// </summary>
    public class ResponseFrameC: FrameC
    {
        /// <summary>
        /// フレームの位置
        /// </summary>
        public enum FrameE
        {
            /// <summary>命令</summary>
            Command,
            /// <summary>チェックサム</summary>
            CheckSum,
            /// <summary>エラーコード</summary>
            ErrorCode,
            // EOE
            EOE
        }

        /// <inheritdoc/>
        public ResponseFrameC()
        {
            // Three bytes: Command at 0, CheckSum at 1, ErrorCode at 2, with EOE giving the count.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// バッファの値を命令・チェックサム・エラーコードプロパティにコピー
        /// </summary>
        public void BufferToValue()
        {
            // Reads each byte back from its fixed offset into the matching field; no checksum
            // comparison is made in this method.
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);
            BufferToValue((int)FrameE.ErrorCode, out ErrorCode);
        }
    }

    /// <summary>
    /// 設定プロパティ（20H）
    /// </summary>
    public class SettingPropertyC: FrameC
    {
        /// <summary>型式</summary>
        private const int ModelSize = 8;

        /// <summary>プログラムバージョン</summary>
        public UsbXXXGenericC.SettingUshortC Version = new(100, 0, 999, 1, "プログラムバージョン", "D0");
        /// <summary>EEPROM状態</summary>
        public UsbXXXGenericC.SettingUshortC Eeprom = new(0, 0, 65535, 1, "EEPROM状態", "D0");
        /// <summary>型式 [ASCII]</summary>
        public UsbXXXGenericC.SettingByteArrayC Model = new(0x30, 0x20, 0x7E, 1, "形式", ModelSize, "ASCII");
        /// <summary>製造番号上位[yy,mm]</summary>
        public UsbXXXGenericC.SettingUshortC SerialUpper = new(1, 1, 9912, 1, "シリアルナンバー上位[yy.mm]", "D4");
        /// <summary>製造番号下位</summary>
        public UsbXXXGenericC.SettingUshortC SerialDown = new(1, 1, 0xAE60, 1, "シリアルナンバー下位[-]", "D5");

        /// <summary>
        /// フレームの位置
        /// </summary>
        public enum FrameE
        {
            /// <summary>命令</summary>
            Command = 0,
            /// <summary>チェックサム</summary>
            CheckSum = 1,
            /// <summary>プログラムバージョン</summary>
            Version = 2,
            /// <summary>EEPROM状態</summary>
            Eeprom = 4,
            /// <summary>型式</summary>
            Model = 6,
            /// <summary>製造番号上位</summary>
            SerialUpper = 14,
            /// <summary>製造番号下位</summary>
            SerialDown = 16,
            // EOE
            EOE = 18
        }

        /// <inheritdoc/>
        public SettingPropertyC()
        {
            // EOE = 18 fixes the frame size. The offsets give each ushort field two bytes (Version
            // 2–3, Eeprom 4–5, SerialUpper 14–15, SerialDown 16–17) and Model ModelSize = 8 bytes
            // (6–13), so changing any field's size means moving every later offset and EOE with
            // it.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// バッファの値をプロパティにコピー
        /// </summary>
        public void BufferToValue()
        {
            // Decodes every field, including the received CheckSum at offset 1; the checksum is
            // neither recomputed nor compared here.
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);
            BufferToValue((int)FrameE.Version, Version);
            BufferToValue((int)FrameE.Eeprom, Eeprom);
            BufferToValue((int)FrameE.Model, Model);
            BufferToValue((int)FrameE.SerialUpper, SerialUpper);
            BufferToValue((int)FrameE.SerialDown, SerialDown);
        }

        /// <summary>
        /// プロパティ値をバッファにコピー
        /// </summary>
        public void ValueToBuffer()
        {
            // Every data field is written before CalculateCheckSum runs and the checksum goes in
            // last; a field added after the checksum step would leave a stored checksum calculated
            // before that field was set.
            ValueToBuffer((int)FrameE.Command, Command);
            ValueToBuffer((int)FrameE.Version, Version);
            ValueToBuffer((int)FrameE.Eeprom, Eeprom);
            ValueToBuffer((int)FrameE.Model, Model);
            ValueToBuffer((int)FrameE.SerialUpper, SerialUpper);
            ValueToBuffer((int)FrameE.SerialDown, SerialDown);
            CheckSum = CalculateCheckSum();
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }
    }

    #region Request
    /// <inheritdoc/>
    private void RequestSettingWriteLink()
    {
        // While the port is closed nothing is sent and the method returns silently, so the caller
        // gets no error and the Response flags keep their previous values.
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        // c is the command object that owns this command's request and response frames; Request
        // and Response are set up from it before anything is encoded.
        var c = SettingWriteLink;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        // Response.Length tells the receive side how many bytes make up a full reply for this
        // command; the update loop below uses the same field to decide when to stop polling.
        Response.Length = c.Response.Length;
        // The frame is encoded just before SendRequest, after Request has been set up, so the
        // bytes reflect the command object's values at this moment.
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteSensor()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        // Same guard, setup, encode and send sequence as RequestSettingWriteLink, using
        // SettingWriteSensor's frames and reply length.
        var c = SettingWriteSensor;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWritePid()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWritePid;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteFuzzy()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteFuzzy;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteLiquid()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteLiquid;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteEev()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteEev;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteAdjust()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteAdjust;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteError()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteError;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestSettingWriteSpare()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = SettingWriteSpare;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestAck()
    {
    }

    /// <inheritdoc/>
    private void RequestNack()
    {
    }

    /// <inheritdoc/>
    private void RequestReadingReadMonitor()
    {
        // Reading commands follow the same guard, setup, encode and send sequence as the setting
        // writes, here with ReadingReadMonitor's frames.
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadMonitor;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestReadingReadCharacter()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadCharacter;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestReadingReadPosition()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadPosition;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestReadingReadAd()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadAd;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestReadingReadSensor()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadSensor;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestReadingReadShc()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = ReadingReadShc;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestRequestOutput()
    {
        // RequestOutput here is a command object, the same one ResponseRequestOutput later decodes
        // the reply into.
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = RequestOutput;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestRequestTest()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = RequestTest;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestUpdateVersion()
    {
    }

    /// <inheritdoc/>
    protected virtual void RequestUpdateStart()
    {
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        // The progress counter is reset before the start command goes out; RequestUpdateSend
        // raises it after each chunk from command.Request.SentBytesLength.
        _sentBytesLength = 0;
        var c = UpdateStart;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    /// <inheritdoc/>
    private void RequestUpdateRead()
    {
    }

    /// <inheritdoc/>
    protected virtual void RequestUpdateSend()
    {
        // Checks _usbPort, the same field the transfer loop below writes to and reads from.
        if (_usbPort.IsOpen == false)
        {
            return;
        }
        // Captured by the task's lambda; every chunk's encoding and the expected reply size come
        // from this object.
        var command = UpdateSend;
        // 送受信専用の Task を生成し開始する。
        // Main で生成した Task を使用すると UI フリーズした時に Task も一時停止してしまう
        Task.Factory.StartNew(() =>
        {
            // Set on the worker thread as its first step and cleared in finally, so it stays true
            // from the start of the task until it leaves by any path.
            _isOtherTaskSendReceive = true;
            try
            {
                Request.Command = command.Command;
                Request.Buffer = command.Request.Buffer;
                Request.Length = command.Request.Length;
                Response.Length = command.Response.Length;

                // Reply state is reset once for the whole transfer, not per chunk: Waiting true,
                // Completed and Timeout false until cancellation, a timeout or a reply not
                // starting with '3' changes them.
                Response.Waiting = true;
                Response.Completed = false;
                Response.Timeout = false;
                // Starts true so the first chunk is encoded and sent unless cancellation was
                // already requested.
                bool hasNext = true;
                // Chunk counter used only in the send log line, e.g. the third chunk is logged as
                // [2].
                var index = 0;
                while (hasNext)
                {
                    // ループ終了信号を確認
                    if (UpdateSend.RequestInterface.IsCancel)
                    {
                        Response.Completed = true;
                        Response.Waiting = false;
                        return;
                    }
                    // 送信バッファを作成し、続きがあるかを取得
                    hasNext = command.Request.ValueToBuffer();
                    // 送信バッファの（０～）送信バイト数を送信
                    _usbPort.Write(Request.Buffer, 0, Request.Length);
                    // The timeout clock restarts after every write, so the limit applies to each
                    // chunk's reply rather than to the whole transfer.
                    Timeout.Start();
                    // _logTextList is shared with PopOtherTaskCommunicationLogText, which may run
                    // on another thread, so every add and every drain takes this same lock.
                    lock (_logTextList)
                    {
                        _logTextList
                            .Add(GetSendLogText((byte)command.Command, index));
                    }

                    // hasNext が false の場合は Request 終了
                    if (hasNext)
                    {
                        // 受信べた待ち
                        while (_usbPort.BytesToRead < Response.Length)
                        {
                            // The timeout is checked only while fewer than Response.Length bytes
                            // are waiting; when it fires, the partial reply is kept rather than
                            // discarded.
                            if (Timeout.IsTimeout())
                            {
                                // Response.Length is overwritten with the count actually
                                // available, e.g. 2 of an expected 5, so GetReceiveTimeoutLogText
                                // and later readers see only what arrived; the next Request method
                                // sets it again from its command object.
                                Response.Length = _usbPort.BytesToRead;
                                // 受信済みのバイト数だけ読み込む
                                if (Response.Length > 0)
                                {
                                    // The read is skipped when nothing arrived, leaving
                                    // Response.Buffer holding its previous contents.
                                    _usbPort.Read(Response.Buffer, 0, Response.Length);
                                }
                                Response.Timeout = true;
                                Response.Waiting = false;
                                return;
                            }
                            // BusyLoopReceiveWaitTimespan is 10 ticks, one microsecond, so this is
                            // a tight polling loop with only a very short pause between
                            // BytesToRead checks.
                            Thread.Sleep(BusyLoopReceiveWaitTimespan);
                        }
                        // Asks for the expected reply length, which BytesToRead has shown is
                        // available; any extra bytes stay in the port's input buffer for the next
                        // chunk's wait.
                        _usbPort.Read(Response.Buffer, 0, Response.Length);
                        // 受信したenqが'3'（=0x33）でない時はresponseを完了とし、ループを抜ける
                        if (Response.Buffer[0] != '3')
                        {
                            Response.Completed = true;
                            Response.Waiting = false;
                            return;
                        }
                        // Only replies that let the transfer continue are logged here; a timeout
                        // or a reply not starting with '3' returns before this point without a
                        // receive entry from this loop.
                        lock (_logTextList)
                        {
                            _logTextList
                                .Add(GetReceiveLogText((byte)command.Command));
                        }
                    }
                    // Progress is updated after every chunk, including the last one, which is sent
                    // without waiting for a reply because hasNext is false.
                    _sentBytesLength = command.Request.SentBytesLength;
                    index++;
                }
                // After the last chunk the timer is restarted and the task ends with the flags set
                // before the loop unchanged: Waiting true, Completed false.
                Timeout.Start();
                return; // Task 終了
            }
            catch (System.InvalidOperationException)
            {
                // Exceptions end the task quietly without changing the Response flags; the finally
                // block still runs.
                return;
            }
            catch (System.UnauthorizedAccessException)
            {
                return;
            }
            catch (Exception)
            {
                // This general catch takes everything the two specific ones do not, so no
                // exception escapes the task.
                return;
            }
            finally
            {
                // Runs on every exit path (cancellation, timeout, early completion, normal end or
                // exception), so _isOutputOtherTaskLog is always raised and
                // _isOtherTaskSendReceive always cleared.
                _isOutputOtherTaskLog = true;
                _isOtherTaskSendReceive = false;
            }
        });
    }

    /// <inheritdoc/>
    protected virtual void RequestUpdateActivated()
    {
        // Sent as a single frame through SendRequest on the caller's thread, unlike the chunked
        // transfer above.
        if (UsbPort.IsOpen == false)
        {
            return;
        }
        var c = UpdateActivated;
        Request.Command = c.Command;
        Request.Buffer = c.Request.Buffer;
        Request.Length = c.Request.Length;
        Response.Length = c.Response.Length;
        c.Request.ValueToBuffer();
        SendRequest();
    }

    #endregion

    #region Response
    /// <inheritdoc/>
    public void ResponseCommand(V2_CommandE iCommand)
    {
        // A command with no entry in _responseCommandMap is not decoded, but the reply is still
        // marked complete below.
        if (_responseCommandMap.TryGetValue(iCommand, out var action))
        {
            action.Invoke();
        }

        // 受信完了
        Response.Completed = true;
        Response.Waiting = false;
    }

    /// <inheritdoc/>
    public bool IsResponseCompleted()
    {
        // Returns the flag set by ResponseCommand or by the update loop's cancellation and non-'3'
        // paths; reading it does not clear it.
        return Response.Completed;
    }

    /// <inheritdoc/>
    public bool IsResponseTimeout()
    {
        // Set to true by the update loop's timeout path; reading it does not reset it.
        return Response.Timeout;
    }

    /// <inheritdoc/>
    private void ResponseSettingReadProperty()
    {
        var c = SettingReadProperty;
        // Copies c.Response.Length bytes, the full frame size for this command, from the shared
        // receive buffer into c's own frame; Array.Copy throws ArgumentException if either buffer
        // is shorter than that count.
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        // Decoding reads c's frame, so c's fields hold this reply's values until the next reply
        // for the same command is decoded.
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadRecord()
    {
        var c = SettingReadRecord;
        // Same copy-then-decode step as ResponseSettingReadProperty, sized by SettingReadRecord's
        // response frame.
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadProduct()
    {
        var c = SettingReadProduct;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadBasic()
    {
        var c = SettingReadBasic;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadThermo()
    {
        var c = SettingReadThermo;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadPosition()
    {
        var c = SettingReadPosition;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadLink()
    {
        var c = SettingReadLink;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadSensor()
    {
        var c = SettingReadSensor;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadPid()
    {
        var c = SettingReadPid;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadFuzzy()
    {
        var c = SettingReadFuzzy;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadLiquid()
    {
        var c = SettingReadLiquid;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadEev()
    {
        var c = SettingReadEev;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadAdjust()
    {
        var c = SettingReadAdjust;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadError()
    {
        var c = SettingReadError;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingReadSpare()
    {
        var c = SettingReadSpare;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteProperty()
    {
        var c = SettingWriteProperty;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteRecord()
    {
        var c = SettingWriteRecord;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteProduct()
    {
        var c = SettingWriteProduct;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteBasic()
    {
        var c = SettingWriteBasic;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteThermo()
    {
        var c = SettingWriteThermo;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWritePosition()
    {
        var c = SettingWritePosition;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteLink()
    {
        // The reply goes into SettingWriteLink's response frame, the same command object whose
        // request frame RequestSettingWriteLink filled.
        var c = SettingWriteLink;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteSensor()
    {
        var c = SettingWriteSensor;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWritePid()
    {
        var c = SettingWritePid;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteFuzzy()
    {
        var c = SettingWriteFuzzy;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteLiquid()
    {
        var c = SettingWriteLiquid;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteEev()
    {
        var c = SettingWriteEev;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteAdjust()
    {
        var c = SettingWriteAdjust;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteError()
    {
        var c = SettingWriteError;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseSettingWriteSpare()
    {
        var c = SettingWriteSpare;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseAck()
    {
    }

    /// <inheritdoc/>
    private void ResponseNack()
    {
    }

    /// <inheritdoc/>
    private void ResponseReadingReadMonitor()
    {
        // Readings use the same copy-then-decode step; the values land on ReadingReadMonitor's
        // response frame.
        var c = ReadingReadMonitor;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseReadingReadCharacter()
    {
        var c = ReadingReadCharacter;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseReadingReadPosition()
    {
        var c = ReadingReadPosition;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseReadingReadAd()
    {
        var c = ReadingReadAd;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseReadingReadSensor()
    {
        var c = ReadingReadSensor;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseReadingReadShc()
    {
        var c = ReadingReadShc;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseRequestOutput()
    {
        var c = RequestOutput;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    private void ResponseRequestTest()
    {
        var c = RequestTest;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    protected virtual void ResponseUpdateVersion()
    {
    }

    /// <inheritdoc/>
    protected virtual void ResponseUpdateStart()
    {
        // Decodes the reply to the frame RequestUpdateStart sent; like the other update handlers
        // it is protected virtual, so a derived class can replace it.
        var c = UpdateStart;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    protected virtual void ResponseUpdateRead()
    {
    }

    /// <inheritdoc/>
    protected virtual void ResponseUpdateSend()
    {
        // Uses UpdateSend.Response.Length, not the Response.Length the update loop may have shrunk
        // after a timeout, so the full frame size is copied.
        var c = UpdateSend;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    protected virtual void ResponseUpdateActivated()
    {
        var c = UpdateActivated;
        Array.Copy(Response.Buffer, c.Response.Buffer, c.Response.Length);
        c.Response.BufferToValue();
    }

    /// <inheritdoc/>
    internal string GetSendLogText(byte cmd)
    {
        // cmd is cast back to V2_CommandE for the name in the log; a byte with no matching member
        // is printed as its number.
        var command = (V2_CommandE)cmd;
        // UpdateSend gets a fixed start message instead of a byte dump, because its chunks are
        // logged one by one, with their index, by the overload below.
        if (command == V2_CommandE.UpdateSend)
        {
            return $"{command} の送受信を開始します。";
        }
        // Space-separated two-digit uppercase hex of the first Request.Length bytes, e.g. bytes
        // 0x01 and 0xAB become "01 AB".
        var hexText = string.Join(" ", Request.Buffer.Take(Request.Length).Select(b => b.ToString("X2")));
        return $"送信:{command}{Environment.NewLine}{hexText}";
    }

    /// <inheritdoc/>
    private string GetSendLogText(byte cmd, int index)
    {
        var hexText = string.Join(" ", Request.Buffer.Take(Request.Length).Select(b => b.ToString("X2")));
        // index is formatted with N0, so large chunk numbers get the current culture's group
        // separators, e.g. 1234 shown as 1,234 under an English culture.
        return $"送信:{(V2_CommandE)cmd} [{index:N0}]{Environment.NewLine}{hexText}";
    }

    /// <inheritdoc/>
    internal string GetReceiveLogText(byte cmd)
    {
        // Dumps Response.Length bytes; after an update timeout that is the count actually read,
        // not the expected frame size.
        var hexText = string.Join(" ", Response.Buffer.Take(Response.Length).Select(b => b.ToString("X2")));
        return $"受信:{(V2_CommandE)cmd}{Environment.NewLine}{hexText}";
    }

    /// <inheritdoc/>
    internal string GetReceiveTimeoutLogText(byte cmd)
    {
        // Same dump as the receive log with a timeout marker; it relies on Response.Length already
        // holding the number of bytes that arrived.
        var hexText = string.Join(" ", Response.Buffer.Take(Response.Length).Select(b => b.ToString("X2")));
        return $"受信:{(V2_CommandE)cmd} タイムアウト{Environment.NewLine}{hexText}";
    }

    /// <inheritdoc/>
    internal void PopOtherTaskCommunicationLogText(List<string> copyToTextList)
    {
        // Copying and clearing under the lock the update task also takes means each entry is
        // handed over exactly once, and none added by that task can slip in between the copy and
        // the clear.
        lock (_logTextList)
        {
            // Appends to the caller's list instead of replacing it, keeping the order in which
            // entries were added.
            copyToTextList.AddRange(_logTextList);
            _logTextList.Clear();
        }
    }

    #endregion

#pragma warning restore IDE0059
}
