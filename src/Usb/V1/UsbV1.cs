/*
 * Drives one-at-a-time command exchanges with a device over the start form's serial port.
 * RequestCommand looks up a sender in _requestCommandMap. The sender loads the shared Request work
 * area from that command's frame, encodes it, records how many reply bytes to expect and writes it
 * through SendRequest. Timer is then polled: it waits for the expected byte count or the TimeoutC
 * deadline, and on an Ack reply ResponseCommand runs the matching receiver from
 * _responseCommandMap, which copies the bytes into the command's response frame and decodes them.
 * The Response flags Waiting, Completed and Timeout carry the state between these calls.
 * UpdateSend differs: a background task owns the port and streams chunks while Timer stands aside,
 * and log lines gather in a locked list for PopOtherTaskCommunicationLogText.
 */
#nullable disable

namespace DorvoLin.Usb.V1;

using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ReadingAdC = DorvoLin.Usb.V1.Reading.ReadingAdC;
using ReadingCharacterC = DorvoLin.Usb.V1.Reading.ReadingCharacterC;
using ReadingMonitorC = DorvoLin.Usb.V1.Reading.ReadingMonitorC;
using ReadingPositionC = DorvoLin.Usb.V1.Reading.ReadingPositionC;
using ReadingSensorC = DorvoLin.Usb.V1.Reading.ReadingSensorC;
using ReadingShcC = DorvoLin.Usb.V1.Reading.ReadingShcC;
using RequestOutputRequestC = DorvoLin.Usb.V1.Output.RequestOutputRequestC;
using RequestOutputResponseC = DorvoLin.Usb.V1.Output.RequestOutputResponseC;
using RequestTestRequestC = DorvoLin.Usb.V1.Output.RequestTestRequestC;
using RequestTestResponseC = DorvoLin.Usb.V1.Output.RequestTestResponseC;
using SettingAdjustC = DorvoLin.Usb.V1.Setting.SettingAdjustC;
using SettingBasicC = DorvoLin.Usb.V1.Setting.SettingBasicC;
using SettingEevC = DorvoLin.Usb.V1.Setting.SettingEevC;
using SettingErrorC = DorvoLin.Usb.V1.Setting.SettingErrorC;
using SettingFuzzyC = DorvoLin.Usb.V1.Setting.SettingFuzzyC;
using SettingLinkC = DorvoLin.Usb.V1.Setting.SettingLinkC;
using SettingLiquidC = DorvoLin.Usb.V1.Setting.SettingLiquidC;
using SettingPidC = DorvoLin.Usb.V1.Setting.SettingPidC;
using SettingPositionC = DorvoLin.Usb.V1.Setting.SettingPositionC;
using SettingProductC = DorvoLin.Usb.V1.Setting.SettingProductC;
using SettingPropertyC = DorvoLin.Usb.V1.Setting.SettingPropertyC;
using SettingRecordC = DorvoLin.Usb.V1.Setting.SettingRecordC;
using SettingSensorC = DorvoLin.Usb.V1.Setting.SettingSensorC;
using SettingSpareC = DorvoLin.Usb.V1.Setting.SettingSpareC;
using SettingThermoC = DorvoLin.Usb.V1.Setting.SettingThermoC;
using UpdateActivated_C = DorvoLin.Usb.V1.Update.UpdateActivated_C;
using UpdateResponseC = DorvoLin.Usb.V1.Update.UpdateResponseC;
using UpdateSend_C = DorvoLin.Usb.V1.Update.UpdateSend_C;
using V1_CommandE = DorvoLin.Usb.V1.Enums.V1_CommandE;

/// <summary>
///     V1 USB통신 제어 클래스 입니다.
/// </summary>
public class UsbV1 : IUpdatedUsbXXX
{
    /// <summary>
    ///     [定数] USB通信のタイムアウトミリ秒です。
    /// </summary>
    private const int TimeoutMs_Normal = 1000;

    /// <summary>
    ///     [定数] USB通信のタイムアウトミリ秒です。
    /// </summary>
    private const int TimeoutMs_Update = 10000;

    /// <summary>
    ///     メインフォームです。
    /// </summary>
    public DorvoLin.Forms.StartForm.StartForm StartForm;


    /// <summary>
    ///     シリアルポートです。
    /// </summary>
    private readonly SerialPort _usbPort;

    /// <summary>
    ///     [変数] 他タスクのUSB送受信処理動作状態です。
    /// </summary>
    protected volatile bool _isOtherTaskSendReceive;

    /// <summary>
    ///     [変数] 他タスクログを出力しているか？の状態です。
    /// </summary>
    protected volatile bool _isOutputOtherTaskLog;

    /// <summary>
    ///     [変数] 送信済みバイト数です。
    /// </summary>
    protected volatile int _sentBytesLength;

    /// <summary>
    /// One command object per protocol command, created in the constructor and used again by every
    /// later exchange of that command, so decoded reply values stay in these objects until the same
    /// command is answered again; the sender and receiver methods read their frames from these
    /// fields.
    /// </summary>
    public SettingReadPropertyC SettingReadProperty;
    public SettingReadRecordC SettingReadRecord;
    public SettingReadProductC SettingReadProduct;
    public SettingReadBasicC SettingReadBasic;
    public SettingReadThermoC SettingReadThermo;
    public SettingReadPositionC SettingReadPosition;
    public SettingReadLinkC SettingReadLink;
    public SettingReadSensorC SettingReadSensor;
    public SettingReadPidC SettingReadPid;
    public SettingReadFuzzyC SettingReadFuzzy;
    public SettingReadLiquidC SettingReadLiquid;
    public SettingReadEevC SettingReadEev;
    public SettingReadAdjustC SettingReadAdjust;
    public SettingReadErrorC SettingReadError;
    public SettingReadSpareC SettingReadSpare;
    /// <summary>
    /// The write commands use a typed settings frame as the request and a plain ResponseFrameC as
    /// the reply, the reverse of the matching read commands above, so values to write must be set
    /// on the Request member before the command is sent.
    /// </summary>
    public SettingWritePropertyC SettingWriteProperty;
    public SettingWriteRecordC SettingWriteRecord;
    public SettingWriteProductC SettingWriteProduct;
    public SettingWriteBasicC SettingWriteBasic;
    public SettingWriteThermoC SettingWriteThermo;
    public SettingWritePositionC SettingWritePosition;
    public SettingWriteLinkC SettingWriteLink;
    public SettingWriteSensorC SettingWriteSensor;
    public SettingWritePidC SettingWritePid;
    public SettingWriteFuzzyC SettingWriteFuzzy;
    public SettingWriteLiquidC SettingWriteLiquid;
    public SettingWriteEevC SettingWriteEev;
    public SettingWriteAdjustC SettingWriteAdjust;
    public SettingWriteErrorC SettingWriteError;
    public SettingWriteSpareC SettingWriteSpare;
    /// <summary>
    /// Live-reading commands; ReadingReadMonitor is also exposed through IReadingReadMonitor, and
    /// SendRequest gives it the 10000 ms deadline instead of the normal 1000 ms.
    /// </summary>
    public ReadingReadMonitorC ReadingReadMonitor;
    public ReadingReadCharacterC ReadingReadCharacter;
    public ReadingReadPositionC ReadingReadPosition;
    public ReadingReadAdC ReadingReadAd;
    public ReadingReadSensorC ReadingReadSensor;
    public ReadingReadShcC ReadingReadShc;
    /// <summary>
    /// The firmware-update command objects are readonly and internal; outside code reaches them
    /// only through the IUpdateStart, IUpdateSend and IUpdateActivated interface properties.
    /// </summary>
    internal readonly UpdateStartC UpdateStart;
    internal readonly UpdateSendC UpdateSend;
    internal readonly UpdateActivatedC UpdateActivated;
    /// <summary>
    /// RequestOutput and RequestTest follow the same sender and receiver pattern as the settings
    /// commands but carry their own request and response frame types.
    /// </summary>
    public RequestOutputC RequestOutput;
    public RequestTestC RequestTest;

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    public IUpdatedUsbXXX.IReadingReadMonitorC IReadingReadMonitor => ReadingReadMonitor;

    /// <summary>
    /// Single shared work area for the exchange in flight: senders load Request from the chosen
    /// command, and Timer or the update task read the reply into Response.Buffer, so only one
    /// exchange can be outstanding at a time.
    /// </summary>
    public RequestC Request;
    /// <summary>
    /// Response.Length holds the expected reply size while waiting and the number of bytes actually
    /// read after a timeout; Waiting, Completed and Timeout are the state that Timer and callers
    /// poll.
    /// </summary>
    public ResponseC Response;
    /// <summary>
    /// Deadline for the current exchange, restarted by SendRequest and for every chunk of the
    /// update transfer; its default span is TimeoutMs_Normal.
    /// </summary>
    public TimeoutC Timeout;

    /// <summary>
    ///     ログ用の文字列のリストです。
    /// </summary>
    private readonly List<string> _logTextList = [];

    /// <summary>
    /// Maps each command code to the method that builds and sends its request; RequestCommand
    /// quietly ignores a code that has no entry.
    /// </summary>
    protected Dictionary<V1_CommandE, Action> _requestCommandMap;

    /// <summary>
    /// Maps each command code to the method that copies and decodes its reply; ResponseCommand
    /// looks it up by the command that was sent, not by anything in the reply.
    /// </summary>
    protected Dictionary<V1_CommandE, Action> _responseCommandMap;
    /// <summary>
    /// Ten ticks is one microsecond, which Thread.Sleep truncates to a zero-millisecond sleep, so
    /// each pause in the update task's receive loop only yields the thread between polls of
    /// BytesToRead.
    /// </summary>
    private static readonly TimeSpan BusyLoopReceiveWaitTimespan = TimeSpan.FromTicks(10);

    /// <summary>
    /// The serial port comes from the start form and is not opened here; every sender checks IsOpen
    /// before writing. The constructor builds the command objects, the shared work areas and the
    /// two dispatch maps, and sends nothing.
    /// </summary>
    public UsbV1(DorvoLin.Forms.StartForm.StartForm iStartForm)
    {
        StartForm = iStartForm;
        _usbPort = iStartForm.UsbPort;
        SettingReadProperty = new SettingReadPropertyC();
        SettingReadRecord = new SettingReadRecordC();
        SettingReadProduct = new SettingReadProductC();
        SettingReadBasic = new SettingReadBasicC();
        SettingReadThermo = new SettingReadThermoC();
        SettingReadPosition = new SettingReadPositionC();
        SettingReadLink = new SettingReadLinkC();
        SettingReadSensor = new SettingReadSensorC();
        SettingReadPid = new SettingReadPidC();
        SettingReadFuzzy = new SettingReadFuzzyC();
        SettingReadLiquid = new SettingReadLiquidC();
        SettingReadEev = new SettingReadEevC();
        SettingReadAdjust = new SettingReadAdjustC();
        SettingReadError = new SettingReadErrorC();
        SettingReadSpare = new SettingReadSpareC();
        SettingWriteProperty = new SettingWritePropertyC();
        SettingWriteRecord = new SettingWriteRecordC();
        SettingWriteProduct = new SettingWriteProductC();
        SettingWriteBasic = new SettingWriteBasicC();
        SettingWriteThermo = new SettingWriteThermoC();
        SettingWritePosition = new SettingWritePositionC();
        SettingWriteLink = new SettingWriteLinkC();
        SettingWriteSensor = new SettingWriteSensorC();
        SettingWritePid = new SettingWritePidC();
        SettingWriteFuzzy = new SettingWriteFuzzyC();
        SettingWriteLiquid = new SettingWriteLiquidC();
        SettingWriteEev = new SettingWriteEevC();
        SettingWriteAdjust = new SettingWriteAdjustC();
        SettingWriteError = new SettingWriteErrorC();
        SettingWriteSpare = new SettingWriteSpareC();
        ReadingReadMonitor = new ReadingReadMonitorC();
        ReadingReadCharacter = new ReadingReadCharacterC();
        ReadingReadPosition = new ReadingReadPositionC();
        ReadingReadAd = new ReadingReadAdC();
        ReadingReadSensor = new ReadingReadSensorC();
        ReadingReadShc = new ReadingReadShcC();
        RequestOutput = new RequestOutputC();
        RequestTest = new RequestTestC();
        UpdateStart = new UpdateStartC();
        UpdateSend = new UpdateSendC();
        UpdateActivated = new UpdateActivatedC();
        Request = new RequestC();
        Response = new ResponseC();
        // TimeoutC keeps this 1000 ms span as its default for every Start() without an argument;
        // SendRequest passes TimeoutMs_Update explicitly for the long-running commands.
        Timeout = new TimeoutC(TimeoutMs_Normal);
        // Both maps are keyed by the same command codes, so a code sent through RequestCommand
        // finds its receiver when Timer dispatches the reply.
        RegisterRequestCommandMap();
        RegisterResponseCommandMap();
    }

    /// <summary>
    ///     シリアルポートです。
    /// </summary>
    public SerialPort UsbPort => _usbPort;

    /// <summary>
    /// True while the UpdateSend background task owns the port; Timer checks the backing field
    /// first and returns at once, so the two never read the port or Response at the same time.
    /// </summary>
    internal bool IsOtherTaskSendReceive => _isOtherTaskSendReceive;

    /// <summary>
    /// The update task sets this to true when it finishes, which signals that log lines are
    /// waiting; nothing in this class sets it back to false, so only this setter can clear it.
    /// </summary>
    internal bool IsOutputOtherTaskLog
    {
        get => _isOutputOtherTaskLog;
        set => _isOutputOtherTaskLog = value;
    }

    /// <summary>
    /// Progress of the update transfer, copied from the send frame after each chunk and reset to
    /// zero by RequestUpdateStart; the int field is widened to float on read.
    /// </summary>
    internal float SentBytesLength => _sentBytesLength;

    /// <summary>
    /// The byte at index 1 of the received frame is taken as the checksum the device sent; null
    /// after a timeout, when the buffer may hold only part of a frame.
    /// </summary>
    public byte? ResponseCheckSumValue
    {
        get
        {
            if (Response.Timeout) return null;
            return Response.Buffer[1];
        }
    }

    /// <summary>
    /// Checksum recomputed by FrameC for comparison with ResponseCheckSumValue; FrameC is given the
    /// shared buffer and the current Response.Length, so the sum covers only the bytes that were
    /// actually read.
    /// </summary>
    public byte? ResponseCalculatedCheckSumValue
    {
        get
        {
            if (Response.Timeout) return null;
            return new FrameC { Buffer = Response.Buffer, Length = Response.Length }.CalculateCheckSum();
        }
    }


    /// <summary>
    /// Ack and Nack are reply codes rather than requests; their senders are empty, so
    /// RequestCommand with either code sends nothing and SendRequest never marks the exchange as
    /// waiting.
    /// </summary>
    private void RequestAck()
    {
    }

    /// <summary>
    /// ResponseCommand would run these empty receivers only if Request.Command held Ack or Nack;
    /// nothing is decoded, but the exchange is still marked complete.
    /// </summary>
    private void ResponseAck()
    {
    }

    private void RequestNack()
    {
    }

    private void ResponseNack()
    {
    }

    /// <summary>
    /// Pattern shared by the senders below: return if the port is closed, copy this command's code,
    /// frame buffer and length into the shared Request, record the reply size Timer must wait for,
    /// encode the values and hand off to SendRequest.
    /// </summary>
    private void RequestRequestOutput()
    {
        // A closed port returns before any state changes, so nothing is written and
        // Response.Waiting is not raised for this command.
        if (!UsbPort.IsOpen) return;
        var request = RequestOutput;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        // The expected reply size comes from the command's response frame; Timer waits until that
        // many bytes are readable, and ResponseRequestOutput then copies exactly that many.
        Response.Length = request.Response.Length;
        // Encoding runs after the shared Request is loaded and just before SendRequest writes
        // Request.Buffer for Request.Length bytes.
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Pattern shared by the receivers below: copy the first Response.Length bytes of the shared
    /// receive buffer into this command's response frame and decode them; Timer reaches it through
    /// ResponseCommand only after a full-length reply whose first byte is Ack.
    /// </summary>
    private void ResponseRequestOutput()
    {
        var request = RequestOutput;
        // The copy length is the expected reply size set by the sender, so the frame's own buffer
        // must hold at least that many bytes or Array.Copy throws.
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Same sender pattern for the test command; the reply size Timer waits for is taken from the
    /// RequestTestResponseC frame.
    /// </summary>
    private void RequestRequestTest()
    {
        if (!UsbPort.IsOpen) return;
        var request = RequestTest;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the test reply into RequestTest.Response, where callers read the result once
    /// IsResponseCompleted reports true.
    /// </summary>
    private void ResponseRequestTest()
    {
        var request = RequestTest;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadAd; its request is a plain RequestFrameC whose command code was set in
    /// the ReadingReadAdC constructor, and the reply length comes from the ReadingAdC frame.
    /// </summary>
    private void RequestReadingReadAd()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadAd;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Fills ReadingReadAd.Response from the received bytes; after a timeout or a non-Ack reply
    /// this receiver never runs, so the values from the previous reply remain.
    /// </summary>
    private void ResponseReadingReadAd()
    {
        var request = ReadingReadAd;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadCharacter; the expected reply length is taken from the
    /// ReadingCharacterC frame.
    /// </summary>
    private void RequestReadingReadCharacter()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadCharacter;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the character reading into ReadingReadCharacter.Response once an acknowledged
    /// full-length reply has arrived.
    /// </summary>
    private void ResponseReadingReadCharacter()
    {
        var request = ReadingReadCharacter;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadMonitor; SendRequest recognises this code in byte 0 and starts the
    /// 10000 ms deadline instead of the normal 1000 ms.
    /// </summary>
    private void RequestReadingReadMonitor()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadMonitor;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// The decoded monitor values are also reachable by outside code through
    /// IReadingReadMonitor.ResponseInterface.
    /// </summary>
    private void ResponseReadingReadMonitor()
    {
        var request = ReadingReadMonitor;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadPosition; reply length comes from the ReadingPositionC frame.
    /// </summary>
    private void RequestReadingReadPosition()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadPosition;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes into ReadingReadPosition.Response; the values stay unchanged if the exchange times
    /// out.
    /// </summary>
    private void ResponseReadingReadPosition()
    {
        var request = ReadingReadPosition;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadSensor; reply length comes from the ReadingSensorC frame.
    /// </summary>
    private void RequestReadingReadSensor()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadSensor;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes into ReadingReadSensor.Response after an Ack reply.
    /// </summary>
    private void ResponseReadingReadSensor()
    {
        var request = ReadingReadSensor;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Sender for ReadingReadShc; reply length comes from the ReadingShcC frame.
    /// </summary>
    private void RequestReadingReadShc()
    {
        if (!UsbPort.IsOpen) return;
        var request = ReadingReadShc;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes into ReadingReadShc.Response after an Ack reply.
    /// </summary>
    private void ResponseReadingReadShc()
    {
        var request = ReadingReadShc;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Adjust settings: a bare request frame goes out and the expected reply
    /// length is that of SettingAdjustC.
    /// </summary>
    private void RequestSettingReadAdjust()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadAdjust;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Adjust settings into SettingReadAdjust.Response, which is a separate
    /// object from SettingWriteAdjust.Request.
    /// </summary>
    private void ResponseSettingReadAdjust()
    {
        var request = SettingReadAdjust;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Adjust settings: the values encoded come from
    /// SettingWriteAdjust.Request, so they must be set before RequestCommand, and Timer waits only
    /// for a ResponseFrameC-sized reply.
    /// </summary>
    private void RequestSettingWriteAdjust()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteAdjust;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the short write reply; the settings values themselves are not read back by this
    /// step.
    /// </summary>
    private void ResponseSettingWriteAdjust()
    {
        var request = SettingWriteAdjust;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Basic settings; reply length is that of SettingBasicC.
    /// </summary>
    private void RequestSettingReadBasic()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadBasic;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Basic settings into SettingReadBasic.Response.
    /// </summary>
    private void ResponseSettingReadBasic()
    {
        var request = SettingReadBasic;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Basic settings; SettingWriteBasic.Request must hold the values before
    /// the command is sent.
    /// </summary>
    private void RequestSettingWriteBasic()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteBasic;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame; its length is that of ResponseFrameC, not of the settings
    /// frame.
    /// </summary>
    private void ResponseSettingWriteBasic()
    {
        var request = SettingWriteBasic;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Eev settings; reply length is that of SettingEevC.
    /// </summary>
    private void RequestSettingReadEev()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadEev;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Eev settings into SettingReadEev.Response.
    /// </summary>
    private void ResponseSettingReadEev()
    {
        var request = SettingReadEev;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Eev settings; values come from SettingWriteEev.Request at the moment
    /// ValueToBuffer runs.
    /// </summary>
    private void RequestSettingWriteEev()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteEev;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Eev write.
    /// </summary>
    private void ResponseSettingWriteEev()
    {
        var request = SettingWriteEev;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Error settings; reply length is that of SettingErrorC.
    /// </summary>
    private void RequestSettingReadError()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadError;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Error settings into SettingReadError.Response.
    /// </summary>
    private void ResponseSettingReadError()
    {
        var request = SettingReadError;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Error settings; SettingWriteError.Request supplies the encoded values.
    /// </summary>
    private void RequestSettingWriteError()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteError;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Error write.
    /// </summary>
    private void ResponseSettingWriteError()
    {
        var request = SettingWriteError;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Fuzzy settings; reply length is that of SettingFuzzyC.
    /// </summary>
    private void RequestSettingReadFuzzy()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadFuzzy;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Fuzzy settings into SettingReadFuzzy.Response.
    /// </summary>
    private void ResponseSettingReadFuzzy()
    {
        var request = SettingReadFuzzy;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Fuzzy settings; SettingWriteFuzzy.Request supplies the encoded values.
    /// </summary>
    private void RequestSettingWriteFuzzy()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteFuzzy;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Fuzzy write.
    /// </summary>
    private void ResponseSettingWriteFuzzy()
    {
        var request = SettingWriteFuzzy;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Link settings; reply length is that of SettingLinkC.
    /// </summary>
    private void RequestSettingReadLink()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadLink;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Link settings into SettingReadLink.Response.
    /// </summary>
    private void ResponseSettingReadLink()
    {
        var request = SettingReadLink;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Link settings; SettingWriteLink.Request supplies the encoded values.
    /// </summary>
    private void RequestSettingWriteLink()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteLink;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Link write.
    /// </summary>
    private void ResponseSettingWriteLink()
    {
        var request = SettingWriteLink;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Liquid settings; reply length is that of SettingLiquidC.
    /// </summary>
    private void RequestSettingReadLiquid()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadLiquid;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Liquid settings into SettingReadLiquid.Response.
    /// </summary>
    private void ResponseSettingReadLiquid()
    {
        var request = SettingReadLiquid;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Liquid settings; SettingWriteLiquid.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteLiquid()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteLiquid;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Liquid write.
    /// </summary>
    private void ResponseSettingWriteLiquid()
    {
        var request = SettingWriteLiquid;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Pid settings; reply length is that of SettingPidC.
    /// </summary>
    private void RequestSettingReadPid()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadPid;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Pid settings into SettingReadPid.Response.
    /// </summary>
    private void ResponseSettingReadPid()
    {
        var request = SettingReadPid;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Pid settings; SettingWritePid.Request supplies the encoded values.
    /// </summary>
    private void RequestSettingWritePid()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWritePid;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Pid write.
    /// </summary>
    private void ResponseSettingWritePid()
    {
        var request = SettingWritePid;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Position settings, distinct from the live ReadingReadPosition command;
    /// reply length is that of SettingPositionC.
    /// </summary>
    private void RequestSettingReadPosition()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadPosition;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Position settings into SettingReadPosition.Response.
    /// </summary>
    private void ResponseSettingReadPosition()
    {
        var request = SettingReadPosition;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Position settings; SettingWritePosition.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWritePosition()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWritePosition;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Position write.
    /// </summary>
    private void ResponseSettingWritePosition()
    {
        var request = SettingWritePosition;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Product settings; reply length is that of SettingProductC.
    /// </summary>
    private void RequestSettingReadProduct()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadProduct;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Product settings into SettingReadProduct.Response.
    /// </summary>
    private void ResponseSettingReadProduct()
    {
        var request = SettingReadProduct;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Product settings; SettingWriteProduct.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteProduct()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteProduct;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Product write.
    /// </summary>
    private void ResponseSettingWriteProduct()
    {
        var request = SettingWriteProduct;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Property settings; reply length is that of SettingPropertyC.
    /// </summary>
    private void RequestSettingReadProperty()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadProperty;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Property settings into SettingReadProperty.Response.
    /// </summary>
    private void ResponseSettingReadProperty()
    {
        var request = SettingReadProperty;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Property settings; SettingWriteProperty.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteProperty()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteProperty;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Property write.
    /// </summary>
    private void ResponseSettingWriteProperty()
    {
        var request = SettingWriteProperty;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Record settings; reply length is that of SettingRecordC.
    /// </summary>
    private void RequestSettingReadRecord()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadRecord;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Record settings into SettingReadRecord.Response.
    /// </summary>
    private void ResponseSettingReadRecord()
    {
        var request = SettingReadRecord;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Record settings; SettingWriteRecord.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteRecord()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteRecord;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Record write.
    /// </summary>
    private void ResponseSettingWriteRecord()
    {
        var request = SettingWriteRecord;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Sensor settings, separate from the live ReadingReadSensor command; reply
    /// length is that of SettingSensorC.
    /// </summary>
    private void RequestSettingReadSensor()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadSensor;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Sensor settings into SettingReadSensor.Response.
    /// </summary>
    private void ResponseSettingReadSensor()
    {
        var request = SettingReadSensor;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Sensor settings; SettingWriteSensor.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteSensor()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteSensor;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Sensor write.
    /// </summary>
    private void ResponseSettingWriteSensor()
    {
        var request = SettingWriteSensor;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Spare settings; reply length is that of SettingSpareC.
    /// </summary>
    private void RequestSettingReadSpare()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadSpare;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Spare settings into SettingReadSpare.Response.
    /// </summary>
    private void ResponseSettingReadSpare()
    {
        var request = SettingReadSpare;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Spare settings; SettingWriteSpare.Request supplies the encoded values.
    /// </summary>
    private void RequestSettingWriteSpare()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteSpare;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Spare write.
    /// </summary>
    private void ResponseSettingWriteSpare()
    {
        var request = SettingWriteSpare;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Read sender for the Thermo settings; reply length is that of SettingThermoC.
    /// </summary>
    private void RequestSettingReadThermo()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingReadThermo;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the returned Thermo settings into SettingReadThermo.Response.
    /// </summary>
    private void ResponseSettingReadThermo()
    {
        var request = SettingReadThermo;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// Write sender for the Thermo settings; SettingWriteThermo.Request supplies the encoded
    /// values.
    /// </summary>
    private void RequestSettingWriteThermo()
    {
        if (!UsbPort.IsOpen) return;
        var request = SettingWriteThermo;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    /// Decodes the write reply frame for the Thermo write.
    /// </summary>
    private void ResponseSettingWriteThermo()
    {
        var request = SettingWriteThermo;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    public IUpdatedUsbXXX.IUpdateActivatedC IUpdateActivated => UpdateActivated;

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    protected virtual void RequestUpdateActivated()
    {
        // Goes through SendRequest like the settings commands, and SendRequest gives this command
        // the 10000 ms deadline.
        if (!UsbPort.IsOpen) return;
        var request = UpdateActivated;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    protected virtual void ResponseUpdateActivated()
    {
        // Decodes into UpdateActivated.Response; the method is virtual, so a derived class
        // replacing it takes over decoding of this reply.
        var request = UpdateActivated;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// UpdateRead has entries in both maps but empty handlers, so requesting it sends nothing and
    /// its virtual receiver decodes nothing here.
    /// </summary>
    private void RequestUpdateRead()
    {
    }

    protected virtual void ResponseUpdateRead()
    {
    }

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    public IUpdatedUsbXXX.IUpdateSendC IUpdateSend => UpdateSend;

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    protected virtual void RequestUpdateSend()
    {
        // Checked on the caller's thread before any task starts; with a closed port no task is
        // created and no flag changes.
        if (!_usbPort.IsOpen) return;

        var command = UpdateSend;

        // The chunked transfer runs on a separate task and this method returns at once; callers
        // follow it through IsOtherTaskSendReceive and SentBytesLength.
        Task.Factory.StartNew(() =>
        {
            // Raised first inside the task so Timer stops polling the port and Response while the
            // task reads them; finally lowers it again.
            _isOtherTaskSendReceive = true;
            try
            {
                // The shared Request and Response are loaded once for the whole transfer;
                // Request.Length is not changed inside the loop, so every chunk is written with
                // the same length.
                Request.Command = command.Command;
                Request.Buffer = command.Request.Buffer;
                Request.Length = command.Request.Length;
                Response.Length = command.Response.Length;
                // This path does not use SendRequest, so Waiting is raised here; it is what lets
                // Timer receive the final reply after the task ends.
                Response.Waiting = true;
                Response.Completed = false;
                Response.Timeout = false;

                // exists holds what ValueToBuffer returns for each chunk; while it is true the
                // loop waits for an Ack after writing, and the pass on which it turns false writes
                // once more and then leaves the loop.
                var exists = true;
                var index = 0;
                while (exists)
                {
                    // Cancellation is checked before each chunk and ends the task with Completed
                    // true and Timeout false, the same flags as a finished exchange, without
                    // writing anything further.
                    if (UpdateSend.RequestInterface.IsCancel)
                    {
                        Response.Completed = true;
                        Response.Waiting = false;
                        return;
                    }

                    // ValueToBuffer encodes the next chunk; its result is kept but the chunk is
                    // written either way, so the last chunk is still sent.
                    exists = command.Request.ValueToBuffer();

                    // 送信まで実施する。
                    _usbPort.Write(Request.Buffer, 0, Request.Length);
                    // The 1000 ms deadline restarts for every chunk, so the limit applies to each
                    // chunk's reply rather than to the whole transfer.
                    Timeout.Start();
                    // The log list is drained on another thread by
                    // PopOtherTaskCommunicationLogText, so both sides take the same lock.
                    lock (_logTextList)
                    {
                        _logTextList.Add(GetSendLogText((byte)command.Command, index));
                    }

                    // Only chunks followed by more chunks wait for a reply here; the reply to the
                    // last chunk is left in the port for Timer to read.
                    if (exists)
                    {
                        // データ受信完了まで復帰しない。
                        while (_usbPort.BytesToRead < Response.Length)
                        {
                            // On timeout the task takes whatever partial reply has arrived, marks
                            // the exchange timed out and ends; for example, expecting 4 bytes with
                            // 1 readable leaves Response.Length at 1 with that byte at the start
                            // of the buffer.
                            if (Timeout.IsTimeout())
                            {
                                Response.Length = _usbPort.BytesToRead;
                                if (Response.Length > 0) _usbPort.Read(Response.Buffer, 0, Response.Length);
                                Response.Timeout = true;
                                Response.Waiting = false;
                                return;
                            }
#pragma warning disable VSTHRD002
                            // Zero-millisecond sleep between polls; the loop keeps checking
                            // BytesToRead until the reply is complete or the chunk's deadline
                            // passes.
                            Thread.Sleep(BusyLoopReceiveWaitTimespan);
#pragma warning restore VSTHRD002
                        }

                        // Asks for exactly Response.Length bytes, which BytesToRead has just shown
                        // to be available.
                        _usbPort.Read(Response.Buffer, 0, Response.Length);

                        // A reply whose first byte is not Ack stops the transfer with Completed
                        // true and Timeout false, and no receive log line is written for it.
                        if (Response.Buffer[0] != (byte)V1_CommandE.Ack)
                        {
                            // ACK以外は中断する。
                            Response.Completed = true;
                            Response.Waiting = false;
                            return;
                        }

                        lock (_logTextList)
                        {
                            _logTextList.Add(GetReceiveLogText((byte)command.Command));
                        }
                    }

                    // Progress is published after every chunk, including the last one, which has
                    // no reply waited for.
                    _sentBytesLength = command.Request.SentBytesLength;
                    index++;
                }

                // After the last chunk the deadline restarts, giving Timer a full 1000 ms once the
                // busy flag drops; Waiting is still true and Request.Command is UpdateSend, so the
                // final reply reaches ResponseUpdateSend through the normal path.
                Timeout.Start();
            }
            catch (InvalidOperationException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every exit from the try block, including cancellation, timeout, a
                // non-Ack reply and caught exceptions, so Timer regains the port and the log
                // consumer is told lines are ready.
                _isOutputOtherTaskLog = true;
                _isOtherTaskSendReceive = false;
            }
        }
        );
    }

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    protected virtual void ResponseUpdateSend()
    {
        // Reached through Timer and ResponseCommand for the reply to the final chunk, because
        // Request.Command still holds UpdateSend after the task ends.
        var command = UpdateSend;
        Array.Copy(Response.Buffer, 0, command.Response.Buffer, 0, command.Response.Length);
        command.Response.BufferToValue();
    }

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    public IUpdatedUsbXXX.IUpdateStartC IUpdateStart => UpdateStart;

    /// <summary>
    ///     <see cref="IUpdatedUsbXXX"/> の規格に沿った処理を実装しています。
    /// </summary>
    protected virtual void RequestUpdateStart()
    {
        if (!UsbPort.IsOpen) return;
        // Progress is cleared before the start request, so SentBytesLength reads zero until an
        // UpdateSend transfer publishes its first chunk.
        _sentBytesLength = 0;
        var request = UpdateStart;
        Request.Command = request.Command;
        Request.Buffer = request.Request.Buffer;
        Request.Length = request.Request.Length;
        Response.Length = request.Response.Length;
        request.Request.ValueToBuffer();
        SendRequest();
    }

    protected virtual void ResponseUpdateStart()
    {
        var request = UpdateStart;
        Array.Copy(Response.Buffer, 0, request.Response.Buffer, 0, request.Response.Length);
        request.Response.BufferToValue();
    }

    /// <summary>
    /// UpdateVersion also has only empty handlers, so requesting it sends nothing.
    /// </summary>
    private void RequestUpdateVersion()
    {
    }

    protected virtual void ResponseUpdateVersion()
    {
    }



    /// <summary>
    /// Built once in the constructor; a command code without an entry here is skipped by
    /// RequestCommand with nothing sent.
    /// </summary>
    private void RegisterRequestCommandMap()
    {
        _requestCommandMap = new Dictionary<V1_CommandE, Action>
        {
            { V1_CommandE.SettingReadProperty, RequestSettingReadProperty },
            { V1_CommandE.SettingReadRecord, RequestSettingReadRecord },
            { V1_CommandE.SettingReadProduct, RequestSettingReadProduct },
            { V1_CommandE.SettingReadBasic, RequestSettingReadBasic },
            { V1_CommandE.SettingReadThermo, RequestSettingReadThermo },
            { V1_CommandE.SettingReadPosition, RequestSettingReadPosition },
            { V1_CommandE.SettingReadLink, RequestSettingReadLink },
            { V1_CommandE.SettingReadSensor, RequestSettingReadSensor },
            { V1_CommandE.SettingReadPid, RequestSettingReadPid },
            { V1_CommandE.SettingReadFuzzy, RequestSettingReadFuzzy },
            { V1_CommandE.SettingReadLiquid, RequestSettingReadLiquid },
            { V1_CommandE.SettingReadEev, RequestSettingReadEev },
            { V1_CommandE.SettingReadAdjust, RequestSettingReadAdjust },
            { V1_CommandE.SettingReadError, RequestSettingReadError },
            { V1_CommandE.SettingReadSpare, RequestSettingReadSpare },
            { V1_CommandE.SettingWriteProperty, RequestSettingWriteProperty },
            { V1_CommandE.SettingWriteRecord, RequestSettingWriteRecord },
            { V1_CommandE.SettingWriteProduct, RequestSettingWriteProduct },
            { V1_CommandE.SettingWriteBasic, RequestSettingWriteBasic },
            { V1_CommandE.SettingWriteThermo, RequestSettingWriteThermo },
            { V1_CommandE.SettingWritePosition, RequestSettingWritePosition },
            { V1_CommandE.SettingWriteLink, RequestSettingWriteLink },
            { V1_CommandE.SettingWriteSensor, RequestSettingWriteSensor },
            { V1_CommandE.SettingWritePid, RequestSettingWritePid },
            { V1_CommandE.SettingWriteFuzzy, RequestSettingWriteFuzzy },
            { V1_CommandE.SettingWriteLiquid, RequestSettingWriteLiquid },
            { V1_CommandE.SettingWriteEev, RequestSettingWriteEev },
            { V1_CommandE.SettingWriteAdjust, RequestSettingWriteAdjust },
            { V1_CommandE.SettingWriteError, RequestSettingWriteError },
            { V1_CommandE.SettingWriteSpare, RequestSettingWriteSpare },
            { V1_CommandE.Ack, RequestAck },
            { V1_CommandE.Nack, RequestNack },
            { V1_CommandE.ReadingReadMonitor, RequestReadingReadMonitor },
            { V1_CommandE.ReadingReadCharacter, RequestReadingReadCharacter },
            { V1_CommandE.ReadingReadPosition, RequestReadingReadPosition },
            { V1_CommandE.ReadingReadAd, RequestReadingReadAd },
            { V1_CommandE.ReadingReadSensor, RequestReadingReadSensor },
            { V1_CommandE.ReadingReadShc, RequestReadingReadShc },
            { V1_CommandE.RequestOutput, RequestRequestOutput },
            { V1_CommandE.RequestTest, RequestRequestTest },
            { V1_CommandE.UpdateVersion, RequestUpdateVersion },
            { V1_CommandE.UpdateStart, RequestUpdateStart },
            { V1_CommandE.UpdateRead, RequestUpdateRead },
            { V1_CommandE.UpdateSend, RequestUpdateSend },
            { V1_CommandE.UpdateActivated, RequestUpdateActivated }
        };
    }


    /// <summary>
    /// Same keys as the request table; ResponseCommand marks the exchange complete even for a code
    /// without an entry.
    /// </summary>
    private void RegisterResponseCommandMap()
    {
        _responseCommandMap = new Dictionary<V1_CommandE, Action>
        {
            { V1_CommandE.SettingReadProperty, ResponseSettingReadProperty },
            { V1_CommandE.SettingReadRecord, ResponseSettingReadRecord },
            { V1_CommandE.SettingReadProduct, ResponseSettingReadProduct },
            { V1_CommandE.SettingReadBasic, ResponseSettingReadBasic },
            { V1_CommandE.SettingReadThermo, ResponseSettingReadThermo },
            { V1_CommandE.SettingReadPosition, ResponseSettingReadPosition },
            { V1_CommandE.SettingReadLink, ResponseSettingReadLink },
            { V1_CommandE.SettingReadSensor, ResponseSettingReadSensor },
            { V1_CommandE.SettingReadPid, ResponseSettingReadPid },
            { V1_CommandE.SettingReadFuzzy, ResponseSettingReadFuzzy },
            { V1_CommandE.SettingReadLiquid, ResponseSettingReadLiquid },
            { V1_CommandE.SettingReadEev, ResponseSettingReadEev },
            { V1_CommandE.SettingReadAdjust, ResponseSettingReadAdjust },
            { V1_CommandE.SettingReadError, ResponseSettingReadError },
            { V1_CommandE.SettingReadSpare, ResponseSettingReadSpare },
            { V1_CommandE.SettingWriteProperty, ResponseSettingWriteProperty },
            { V1_CommandE.SettingWriteRecord, ResponseSettingWriteRecord },
            { V1_CommandE.SettingWriteProduct, ResponseSettingWriteProduct },
            { V1_CommandE.SettingWriteBasic, ResponseSettingWriteBasic },
            { V1_CommandE.SettingWriteThermo, ResponseSettingWriteThermo },
            { V1_CommandE.SettingWritePosition, ResponseSettingWritePosition },
            { V1_CommandE.SettingWriteLink, ResponseSettingWriteLink },
            { V1_CommandE.SettingWriteSensor, ResponseSettingWriteSensor },
            { V1_CommandE.SettingWritePid, ResponseSettingWritePid },
            { V1_CommandE.SettingWriteFuzzy, ResponseSettingWriteFuzzy },
            { V1_CommandE.SettingWriteLiquid, ResponseSettingWriteLiquid },
            { V1_CommandE.SettingWriteEev, ResponseSettingWriteEev },
            { V1_CommandE.SettingWriteAdjust, ResponseSettingWriteAdjust },
            { V1_CommandE.SettingWriteError, ResponseSettingWriteError },
            { V1_CommandE.SettingWriteSpare, ResponseSettingWriteSpare },
            { V1_CommandE.Ack, ResponseAck },
            { V1_CommandE.Nack, ResponseNack },
            { V1_CommandE.ReadingReadMonitor, ResponseReadingReadMonitor },
            { V1_CommandE.ReadingReadCharacter, ResponseReadingReadCharacter },
            { V1_CommandE.ReadingReadPosition, ResponseReadingReadPosition },
            { V1_CommandE.ReadingReadAd, ResponseReadingReadAd },
            { V1_CommandE.ReadingReadSensor, ResponseReadingReadSensor },
            { V1_CommandE.ReadingReadShc, ResponseReadingReadShc },
            { V1_CommandE.RequestOutput, ResponseRequestOutput },
            { V1_CommandE.RequestTest, ResponseRequestTest },
            { V1_CommandE.UpdateVersion, ResponseUpdateVersion },
            { V1_CommandE.UpdateStart, ResponseUpdateStart },
            { V1_CommandE.UpdateRead, ResponseUpdateRead },
            { V1_CommandE.UpdateSend, ResponseUpdateSend },
            { V1_CommandE.UpdateActivated, ResponseUpdateActivated }
        };
    }

    /// <summary>
    ///     [定周期] 主にUSBの受信状態の確認を行います。
    /// </summary>
    public void Timer()
    {
        // While the update task owns the port, Timer leaves both the port and Response alone.
        if (_isOtherTaskSendReceive) return;
        // Nothing is outstanding unless a sender or the update task raised Waiting.
        if (!Response.Waiting) return;
        /**
         * 以下の3パターンが想定される。
         * ・0バイト受信 :Length:0
         * ・期待どおりの受信 :Length:期待バイト数
         * ・タイムアウト :Length:途中まで受信したバイト数
         */
        try
        {
            // タイムアウトした？（期待バイト数が届いていれば受信する）
            if (Timeout.IsTimeout() && (Response.Length == 0 || _usbPort.BytesToRead < Response.Length))
            {
                // Worked case: expecting 20 bytes with 12 arrived at the deadline, Length becomes
                // 12, those 12 bytes are read and the flags end Waiting false, Timeout true,
                // Completed false. With an expected length of zero, this branch is the only normal
                // way out and takes whatever bytes did arrive.
                Response.Length = _usbPort.BytesToRead;
                if (Response.Length > 0) UsbPort.Read(Response.Buffer, 0, Response.Length);
                Response.Waiting = false;
                Response.Timeout = true;
                return;
            }

            // タイムアウトで無い場合は受信データがゼロの可能性もある。
            Response.Timeout = false;
            // Reaching here means the deadline has not passed, or it has but the full reply is
            // already readable, which is accepted as a normal reply; an expected length of zero
            // keeps waiting until the deadline branch above takes over.
            if (Response.Length == 0) return;

            // 必要バイト数ないなら繰り返し。
            if (UsbPort.BytesToRead < Response.Length) return;

            // 受信する
            UsbPort.Read(Response.Buffer, 0, Response.Length);
        }
        catch (InvalidOperationException)
        {
            // Port errors, such as InvalidOperationException from a closed port, are reported as a
            // timeout so callers stop waiting; Response.Length and the buffer are left as they
            // were.
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }
        catch (UnauthorizedAccessException)
        {
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }
        catch (Exception)
        {
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }

        // The first byte of the reply decides the outcome: a reply starting with the Ack code goes
        // on to decoding, while any other first byte ends the exchange here.
        var command = (V1_CommandE)Response.Buffer[0];

        // A Nack ends the exchange as completed without decoding, so the command's response object
        // keeps its previous values; the completion flags alone look the same as for an
        // acknowledged reply.
        if (command == V1_CommandE.Nack)
        {
            Response.Completed = true;
            Response.Waiting = false;
            return;
        }

        // Any first byte other than Ack or Nack is handled exactly like Nack.
        if (command != V1_CommandE.Ack)
        {
            Response.Completed = true;
            Response.Waiting = false;
            return;
        }

        // Dispatch uses the command recorded when the request was sent, so the receiver matches
        // what was asked for, not anything inside the reply.
        ResponseCommand(Request.Command);
    }

    /// <summary>
    ///     要求を開始します。
    /// </summary>
    /// <param name="iCommand"></param>
    public void RequestCommand(byte iCommand)
    {
        // Flags are cleared before dispatch; if the code has no entry, the port is closed or the
        // handler is empty, nothing is sent, Completed stays false and Waiting is not changed.
        Response.Completed = false;
        Response.Timeout = false;
        if (_requestCommandMap.TryGetValue((V1_CommandE)iCommand, out var act)) act();
    }

    /// <summary>
    ///     送信を行います。
    /// </summary>
    protected void SendRequest()
    {
        // Bytes left from an earlier exchange, for example one that timed out, are dropped so
        // Timer counts only bytes belonging to this reply.
        UsbPort.DiscardInBuffer(); //受信バッファを破棄する。
        UsbPort.Write(Request.Buffer, 0, Request.Length); //要求を送信する。
        // The command code is read back from byte 0 of the encoded frame to choose the deadline:
        // ReadingReadMonitor, UpdateStart and UpdateActivated get 10000 ms, and every other
        // command gets the normal 1000 ms.
        var command = (V1_CommandE)Request.Buffer[0];
        if (command is V1_CommandE.ReadingReadMonitor or V1_CommandE.UpdateStart or V1_CommandE.UpdateActivated)
            Timeout.Start(TimeoutMs_Update);
        else
            Timeout.Start();
        // Waiting is raised only after the write and the timer start, so Timer never polls this
        // exchange without a current deadline.
        Response.Waiting = true;
        Response.Completed = false;
        Response.Timeout = false;
    }

    /// <summary>
    ///     応答開始を行います。
    /// </summary>
    public void ResponseCommand(V1_CommandE iCommand)
    {
        // Public, so a reply can also be dispatched directly; it marks the exchange complete and
        // no longer waiting whether or not a receiver exists for the code.
        if (_responseCommandMap.TryGetValue(iCommand, out var act)) act();
        Response.Completed = true;
        Response.Waiting = false;
    }

    /// <summary>
    /// True after a reply was handled in Timer, whether Ack, Nack or another code, and after
    /// cancellation or a non-Ack reply in the update task; a timeout leaves it false.
    /// </summary>
    public bool IsResponseCompleted()
    {
        return Response.Completed;
    }

    /// <summary>
    /// True after a deadline expiry or a port exception in Timer, or a chunk timeout in the update
    /// task; after a deadline expiry the partial bytes are in Response.Buffer, with their count in
    /// Response.Length.
    /// </summary>
    public bool IsResponseTimeout()
    {
        return Response.Timeout;
    }

    /// <summary>
    ///     送信ログの文字列を作成します。
    /// </summary>
    internal string GetSendLogText(byte cmd)
    {
        // UpdateSend gets a fixed start message instead of a hex dump; other commands dump the
        // first Request.Length bytes, so Length 3 with bytes 0x01, 0x0A and 0xFF gives the hex
        // text "01 0A FF".
        var command = (V1_CommandE)cmd;
        if (command == V1_CommandE.UpdateSend) return $"{command} の送受信を開始します。";
        var hexText = string.Join(" ", Request.Buffer.Take(Request.Length).Select(b => b.ToString("X2")));
        return $"送信:[0x{cmd:X2}] {hexText}";
    }

    private string GetSendLogText(byte cmd, int index)
    {
        // Per-chunk log line for the update task, prefixed with the chunk index; it is called
        // right after the write, while Request still holds that chunk.
        var hexText = string.Join(" ", Request.Buffer.Take(Request.Length).Select(b => b.ToString("X2")));
        return $"送信:{index} [{hexText}] {(V1_CommandE)cmd}3";
    }

    /// <summary>
    ///     受信ログの文字列を作成します。
    /// </summary>
    internal string GetReceiveLogText(byte cmd)
    {
        // Dumps the first Response.Length bytes, so after a partial read only the bytes actually
        // received appear.
        var hexText = string.Join(" ", Response.Buffer.Take(Response.Length).Select(b => b.ToString("X2")));
        return $"受信:[0x{cmd:X2}] {hexText}";
    }

    /// <summary>
    ///     受信タイムアウトログの文字列を作成します。
    /// </summary>
    internal string GetReceiveTimeoutLogText(byte cmd)
    {
        // Same dump with a timeout marker and a trailing newline; after a timeout Response.Length
        // holds the partial count that was read.
        var hexText = string.Join(" ", Response.Buffer.Take(Response.Length).Select(b => b.ToString("X2")));
        return $"受信:[0x{cmd:X2}] タイムアウト {hexText}{Environment.NewLine}";
    }

    /// <summary>
    ///     他タスクの通信ログを取り出します。
    /// </summary>
    internal void PopOtherTaskCommunicationLogText(List<string> copyToTextList)
    {
        // Copying and clearing under one lock means a line added by the update task lands in
        // either this batch or the next, never in both and never lost.
        lock (_logTextList)
        {
            copyToTextList.AddRange(_logTextList);
            _logTextList.Clear();
        }
    }






    /// <summary>
    /// Bundles a command code with its request and response frames; GetRequestBuffer encodes and
    /// copies into a caller's array, and SetResponseBuffer copies Response.Length bytes from a
    /// caller's array and decodes, the same steps the outer sender and receiver perform on the
    /// shared buffers.
    /// </summary>
    public class RequestOutputC
    {
        public V1_CommandE Command = V1_CommandE.RequestOutput;
        public RequestOutputRequestC Request;
        public RequestOutputResponseC Response;

        public RequestOutputC()
        {
            Request = new RequestOutputRequestC();
            Response = new RequestOutputResponseC();
            // The constructor stamps the command code into the request frame, so it is present
            // even before GetRequestBuffer stamps it again.
            Request.Command = (byte)Command;
        }

        /// <summary>
        /// The destination array must hold at least Request.Length bytes or Array.Copy throws.
        /// </summary>
        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        /// <summary>
        /// The source array must hold at least Response.Length bytes; shorter input throws before
        /// anything is decoded.
        /// </summary>
        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Same bundle for the test command, with RequestTestRequestC and RequestTestResponseC as its
    /// frames.
    /// </summary>
    public class RequestTestC
    {
        public V1_CommandE Command = V1_CommandE.RequestTest;
        public RequestTestRequestC Request;
        public RequestTestResponseC Response;

        public RequestTestC()
        {
            Request = new RequestTestRequestC();
            Response = new RequestTestResponseC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read-type command: the request is a bare RequestFrameC and the payload arrives in the
    /// ReadingAdC reply.
    /// </summary>
    public class ReadingReadAdC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadAd;
        public RequestFrameC Request;
        public ReadingAdC Response;

        public ReadingReadAdC()
        {
            Request = new RequestFrameC();
            Response = new ReadingAdC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read-type command whose payload arrives in a ReadingCharacterC reply.
    /// </summary>
    public class ReadingReadCharacterC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadCharacter;
        public RequestFrameC Request;
        public ReadingCharacterC Response;

        public ReadingReadCharacterC()
        {
            Request = new RequestFrameC();
            Response = new ReadingCharacterC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Also implements IReadingReadMonitorC, which exposes the decoded ReadingMonitorC to outside
    /// code through ResponseInterface.
    /// </summary>
    public class ReadingReadMonitorC : IUpdatedUsbXXX.IReadingReadMonitorC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadMonitor;
        public RequestFrameC Request;
        public ReadingMonitorC Response;

        /// <summary>
        /// Returns the same Response object the receiver decodes into, so interface readers see the
        /// latest decoded values.
        /// </summary>
        public IUpdatedUsbXXX.IReadingMonitor ResponseInterface => Response;

        public ReadingReadMonitorC()
        {
            Request = new RequestFrameC();
            Response = new ReadingMonitorC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read-type command whose payload arrives in a ReadingPositionC reply.
    /// </summary>
    public class ReadingReadPositionC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadPosition;
        public RequestFrameC Request;
        public ReadingPositionC Response;

        public ReadingReadPositionC()
        {
            Request = new RequestFrameC();
            Response = new ReadingPositionC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read-type command whose payload arrives in a ReadingSensorC reply.
    /// </summary>
    public class ReadingReadSensorC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadSensor;
        public RequestFrameC Request;
        public ReadingSensorC Response;

        public ReadingReadSensorC()
        {
            Request = new RequestFrameC();
            Response = new ReadingSensorC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read-type command whose payload arrives in a ReadingShcC reply.
    /// </summary>
    public class ReadingReadShcC
    {
        public V1_CommandE Command = V1_CommandE.ReadingReadShc;
        public RequestFrameC Request;
        public ReadingShcC Response;

        public ReadingReadShcC()
        {
            Request = new RequestFrameC();
            Response = new ReadingShcC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Adjust pair: SettingAdjustC is the reply here and the request in
    /// SettingWriteAdjustC, so one frame type decodes what the device returns and encodes what is
    /// sent.
    /// </summary>
    public class SettingReadAdjustC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadAdjust;
        public RequestFrameC Request;
        public SettingAdjustC Response;

        public SettingReadAdjustC()
        {
            Request = new RequestFrameC();
            Response = new SettingAdjustC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Adjust pair; the SettingAdjustC request carries the values and the reply
    /// is a plain ResponseFrameC.
    /// </summary>
    public class SettingWriteAdjustC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteAdjust;
        public SettingAdjustC Request;
        public ResponseFrameC Response;

        public SettingWriteAdjustC()
        {
            Request = new SettingAdjustC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Basic pair, decoding into a SettingBasicC reply.
    /// </summary>
    public class SettingReadBasicC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadBasic;
        public RequestFrameC Request;
        public SettingBasicC Response;

        public SettingReadBasicC()
        {
            Request = new RequestFrameC();
            Response = new SettingBasicC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Basic pair; the values are encoded from its SettingBasicC request.
    /// </summary>
    public class SettingWriteBasicC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteBasic;
        public SettingBasicC Request;
        public ResponseFrameC Response;

        public SettingWriteBasicC()
        {
            Request = new SettingBasicC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Eev pair, decoding into a SettingEevC reply.
    /// </summary>
    public class SettingReadEevC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadEev;
        public RequestFrameC Request;
        public SettingEevC Response;

        public SettingReadEevC()
        {
            Request = new RequestFrameC();
            Response = new SettingEevC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Eev pair; the values are encoded from its SettingEevC request.
    /// </summary>
    public class SettingWriteEevC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteEev;
        public SettingEevC Request;
        public ResponseFrameC Response;

        public SettingWriteEevC()
        {
            Request = new SettingEevC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Error pair, decoding into a SettingErrorC reply.
    /// </summary>
    public class SettingReadErrorC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadError;
        public RequestFrameC Request;
        public SettingErrorC Response;

        public SettingReadErrorC()
        {
            Request = new RequestFrameC();
            Response = new SettingErrorC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Error pair; the values are encoded from its SettingErrorC request.
    /// </summary>
    public class SettingWriteErrorC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteError;
        public SettingErrorC Request;
        public ResponseFrameC Response;

        public SettingWriteErrorC()
        {
            Request = new SettingErrorC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Fuzzy pair, decoding into a SettingFuzzyC reply.
    /// </summary>
    public class SettingReadFuzzyC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadFuzzy;
        public RequestFrameC Request;
        public SettingFuzzyC Response;

        public SettingReadFuzzyC()
        {
            Request = new RequestFrameC();
            Response = new SettingFuzzyC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Fuzzy pair; the values are encoded from its SettingFuzzyC request.
    /// </summary>
    public class SettingWriteFuzzyC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteFuzzy;
        public SettingFuzzyC Request;
        public ResponseFrameC Response;

        public SettingWriteFuzzyC()
        {
            Request = new SettingFuzzyC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Link pair, decoding into a SettingLinkC reply.
    /// </summary>
    public class SettingReadLinkC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadLink;
        public RequestFrameC Request;
        public SettingLinkC Response;

        public SettingReadLinkC()
        {
            Request = new RequestFrameC();
            Response = new SettingLinkC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Link pair; the values are encoded from its SettingLinkC request.
    /// </summary>
    public class SettingWriteLinkC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteLink;
        public SettingLinkC Request;
        public ResponseFrameC Response;

        public SettingWriteLinkC()
        {
            Request = new SettingLinkC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Liquid pair, decoding into a SettingLiquidC reply.
    /// </summary>
    public class SettingReadLiquidC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadLiquid;
        public RequestFrameC Request;
        public SettingLiquidC Response;

        public SettingReadLiquidC()
        {
            Request = new RequestFrameC();
            Response = new SettingLiquidC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Liquid pair; the values are encoded from its SettingLiquidC request.
    /// </summary>
    public class SettingWriteLiquidC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteLiquid;
        public SettingLiquidC Request;
        public ResponseFrameC Response;

        public SettingWriteLiquidC()
        {
            Request = new SettingLiquidC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Pid pair, decoding into a SettingPidC reply.
    /// </summary>
    public class SettingReadPidC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadPid;
        public RequestFrameC Request;
        public SettingPidC Response;

        public SettingReadPidC()
        {
            Request = new RequestFrameC();
            Response = new SettingPidC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Pid pair; the values are encoded from its SettingPidC request.
    /// </summary>
    public class SettingWritePidC
    {
        public V1_CommandE Command = V1_CommandE.SettingWritePid;
        public SettingPidC Request;
        public ResponseFrameC Response;

        public SettingWritePidC()
        {
            Request = new SettingPidC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Position settings pair, decoding into a SettingPositionC reply.
    /// </summary>
    public class SettingReadPositionC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadPosition;
        public RequestFrameC Request;
        public SettingPositionC Response;

        public SettingReadPositionC()
        {
            Request = new RequestFrameC();
            Response = new SettingPositionC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Position settings pair; the values are encoded from its SettingPositionC
    /// request.
    /// </summary>
    public class SettingWritePositionC
    {
        public V1_CommandE Command = V1_CommandE.SettingWritePosition;
        public SettingPositionC Request;
        public ResponseFrameC Response;

        public SettingWritePositionC()
        {
            Request = new SettingPositionC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Product pair, decoding into a SettingProductC reply.
    /// </summary>
    public class SettingReadProductC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadProduct;
        public RequestFrameC Request;
        public SettingProductC Response;

        public SettingReadProductC()
        {
            Request = new RequestFrameC();
            Response = new SettingProductC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Product pair; the values are encoded from its SettingProductC request.
    /// </summary>
    public class SettingWriteProductC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteProduct;
        public SettingProductC Request;
        public ResponseFrameC Response;

        public SettingWriteProductC()
        {
            Request = new SettingProductC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Property pair, decoding into a SettingPropertyC reply.
    /// </summary>
    public class SettingReadPropertyC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadProperty;
        public RequestFrameC Request;
        public SettingPropertyC Response;

        public SettingReadPropertyC()
        {
            Request = new RequestFrameC();
            Response = new SettingPropertyC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Property pair; the values are encoded from its SettingPropertyC request.
    /// </summary>
    public class SettingWritePropertyC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteProperty;
        public SettingPropertyC Request;
        public ResponseFrameC Response;

        public SettingWritePropertyC()
        {
            Request = new SettingPropertyC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Record pair, decoding into a SettingRecordC reply.
    /// </summary>
    public class SettingReadRecordC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadRecord;
        public RequestFrameC Request;
        public SettingRecordC Response;

        public SettingReadRecordC()
        {
            Request = new RequestFrameC();
            Response = new SettingRecordC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Record pair; the values are encoded from its SettingRecordC request.
    /// </summary>
    public class SettingWriteRecordC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteRecord;
        public SettingRecordC Request;
        public ResponseFrameC Response;

        public SettingWriteRecordC()
        {
            Request = new SettingRecordC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Sensor settings pair, decoding into a SettingSensorC reply.
    /// </summary>
    public class SettingReadSensorC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadSensor;
        public RequestFrameC Request;
        public SettingSensorC Response;

        public SettingReadSensorC()
        {
            Request = new RequestFrameC();
            Response = new SettingSensorC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Sensor settings pair; the values are encoded from its SettingSensorC
    /// request.
    /// </summary>
    public class SettingWriteSensorC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteSensor;
        public SettingSensorC Request;
        public ResponseFrameC Response;

        public SettingWriteSensorC()
        {
            Request = new SettingSensorC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Spare pair, decoding into a SettingSpareC reply.
    /// </summary>
    public class SettingReadSpareC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadSpare;
        public RequestFrameC Request;
        public SettingSpareC Response;

        public SettingReadSpareC()
        {
            Request = new RequestFrameC();
            Response = new SettingSpareC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Spare pair; the values are encoded from its SettingSpareC request.
    /// </summary>
    public class SettingWriteSpareC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteSpare;
        public SettingSpareC Request;
        public ResponseFrameC Response;

        public SettingWriteSpareC()
        {
            Request = new SettingSpareC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Read half of the Thermo pair, decoding into a SettingThermoC reply.
    /// </summary>
    public class SettingReadThermoC
    {
        public V1_CommandE Command = V1_CommandE.SettingReadThermo;
        public RequestFrameC Request;
        public SettingThermoC Response;

        public SettingReadThermoC()
        {
            Request = new RequestFrameC();
            Response = new SettingThermoC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Write half of the Thermo pair; the values are encoded from its SettingThermoC request.
    /// </summary>
    public class SettingWriteThermoC
    {
        public V1_CommandE Command = V1_CommandE.SettingWriteThermo;
        public SettingThermoC Request;
        public ResponseFrameC Response;

        public SettingWriteThermoC()
        {
            Request = new SettingThermoC();
            Response = new ResponseFrameC();
            Request.Command = (byte)Command;
        }

        public void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        public void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }

    /// <summary>
    /// Internal with readonly fields; outside code sees only the request, and only as
    /// IUpdateActivated_C through RequestInterface.
    /// </summary>
    internal class UpdateActivatedC : IUpdatedUsbXXX.IUpdateActivatedC
    {
        internal readonly V1_CommandE Command;
        internal readonly UpdateActivated_C Request;
        internal readonly UpdateResponseC Response;

        public IUpdatedUsbXXX.IUpdateActivated_C RequestInterface => Request;

        internal UpdateActivatedC()
        {
            Command = V1_CommandE.UpdateActivated;
            Request = new UpdateActivated_C();
            Response = new UpdateResponseC();
            Request.Command = (byte)Command;
        }

        internal void GetRequestBuffer(byte[] oBuffer)
        {
            Request.Command = (byte)Command;
            Request.ValueToBuffer();
            Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
        }

        internal void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }


    /// <summary>
    /// Internal with readonly fields; RequestInterface exposes the request, including the IsCancel
    /// flag that the update task checks before each chunk.
    /// </summary>
    internal class UpdateSendC : IUpdatedUsbXXX.IUpdateSendC
    {
        internal readonly V1_CommandE Command;
        internal readonly UpdateSend_C Request;
        internal readonly UpdateResponseC Response;

        public IUpdatedUsbXXX.IUpdateSend_C RequestInterface => Request;

        internal UpdateSendC()
        {
            Command = V1_CommandE.UpdateSend;
            Request = new UpdateSend_C();
            Response = new UpdateResponseC();
            Request.Command = (byte)Command;
        }

        /// <summary>
        /// The update transfer does not use this method; RequestUpdateSend encodes each chunk by
        /// calling Request.ValueToBuffer directly.
        /// </summary>
        internal void GetRequestBuffer(byte[] oBuffer)
        {
        }

        internal void SetResponseBuffer(byte[] iBuffer)
        {
            Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
            Response.BufferToValue();
        }
    }


    /// <summary>
    ///     【要求】のワーク
    /// </summary>
    public class RequestC
    {
        /// <summary>
        /// Each sender replaces this with the chosen command's frame buffer, so the 256-byte array
        /// allocated below serves only until the first request.
        /// </summary>
        public byte[] Buffer;
        public V1_CommandE Command;
        public int Length;

        public RequestC()
        {
            Buffer = new byte[256];
        }
    }


    /// <summary>
    ///     応答のワークです。
    /// </summary>
    public class ResponseC
    {
        /// <summary>
        /// Receive area that Timer and the update task read into; receivers copy out of it into the
        /// command objects.
        /// </summary>
        public byte[] Buffer;
        /// <summary>
        /// Waiting means an exchange is outstanding, Completed that a reply was handled, and
        /// Timeout that the deadline passed or the port failed; SendRequest starts each exchange
        /// with Waiting true and the other two false.
        /// </summary>
        public bool Completed;
        public int Length;
        public bool Timeout;
        public bool Waiting;

        public ResponseC()
        {
            // 256 + 64 + 16 + 8 gives 344 bytes; an expected reply longer than this makes the
            // serial read throw, which Timer reports as a timeout.
            Buffer = new byte[256 + 64 + 16 + 8];
        }
    }

    /// <summary>
    /// Deadline tracker built on Stopwatch timestamps converted to milliseconds; the constructor
    /// argument is the default span used by Start().
    /// </summary>
    public class TimeoutC(int normalTimeoutSpanMs)
    {
        /// <summary>
        /// False until the first Start; IsTimeout treats a timer that was never started as already
        /// expired.
        /// </summary>
        private bool _isEnable;

        /// <summary>
        ///     起動からの経過時間[ms]（net48 に TickCount64 が無いため）
        /// </summary>
        internal static long TickCount64 => System.Diagnostics.Stopwatch.GetTimestamp() * 1000 / System.Diagnostics.Stopwatch.Frequency;

        /// <summary>
        ///     タイマー発動する時間（経過時間[ms]で判断）
        /// </summary>
        private long _timerthresholdMs = long.MinValue;

        /// <summary>
        ///     タイマーを開始します。閾値は通常のタイムアウトミリ秒です。
        /// </summary>
        public void Start()
        {
            // Example: TickCount64 at 5000 with the 1000 ms default gives a threshold of 6000;
            // restarting overwrites the threshold, so only the latest start counts.
            _timerthresholdMs = TickCount64 + normalTimeoutSpanMs;
            _isEnable = true;
        }

        /// <summary>
        ///     タイマーを開始します。閾値は指定したミリ秒です。
        /// </summary>
        public void Start(int timeoutSpanMs)
        {
            // SendRequest calls this with 10000 ms for the long-running commands; the span applies
            // to this start only, and the next Start() returns to the default.
            _timerthresholdMs = TickCount64 + timeoutSpanMs;
            _isEnable = true;
        }

        /// <summary>
        ///     一定周期で、タイムアウト確認します。
        /// </summary>
        /// <returns>true:指定時間を超えました。 false:指定時間を超えていません。</returns>
        public bool IsTimeout()
        {
            // Any check before the first Start reports expiry at once instead of comparing against
            // the initial long.MinValue threshold.
            if (!_isEnable) return true;
            // The comparison is strict: with a threshold of 6000, a reading of exactly 6000 is not
            // yet a timeout and 6001 is; TickCount64 itself converts, for example, a timestamp of
            // 25,000,000 at a frequency of 10,000,000 into 2500 ms.
            return TickCount64 > _timerthresholdMs;
        }
    }
}
