/*
 * Runs one request/reply exchange at a time with a device over a serial port. RequestCommand looks
 * up a command code and calls that command's request method. The method copies the command
 * object's frame, length and expected reply size into the shared Request and Response objects,
 * encodes the values and calls SendRequest. SendRequest clears the input, writes the frame, starts
 * the timeout and arms Response.Waiting. Timer is then polled until the reply is complete, the
 * wait runs out or the port fails, and an Ack reply is passed on to ResponseCommand. Request,
 * Response and Timeout are single shared objects, so a new request replaces the state of the last
 * one.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using DorvoLin.Forms.StartForm;
using DorvoLin.Usb.V2.Enums;

namespace DorvoLin.Usb.V2;

public partial class Usb200C : IUpdatedUsbXXX
{
    #region 変数/定数

    /// <summary>
    /// Form passed to the constructor. The serial port for every exchange is taken from its UsbPort
    /// when the object is built.
    /// </summary>
    public StartForm StartForm;

    /// <summary>
    /// Set once in the constructor from the form's port, and every read and write in this class
    /// goes through it. If the form later hands out a different port object, this field keeps the
    /// first one.
    /// </summary>
    private readonly SerialPort _usbPort;
    /// <summary>
    /// 他のタスクの送受信中を表す
    /// </summary>
    protected volatile bool _isOtherTaskSendReceive;
    /// <summary>
    /// 他タスクのUSBログ出力が有効になっていることを表す
    /// </summary>
    protected volatile bool _isOutputOtherTaskLog;

    /// <summary>
    /// Marked volatile so a read from another thread sees the latest stored count. SentBytesLength
    /// exposes it.
    /// </summary>
    protected volatile int _sentBytesLength;

    /// <summary>
    /// Default reply wait in milliseconds, given to TimeoutC in the constructor.
    /// </summary>
    private const int TimeoutMs_Normal = 1000;
    /// <summary>
    /// Longer wait in milliseconds. SendRequest passes it for ReadingReadMonitor, UpdateStart and
    /// UpdateActivated, which gives them ten times the normal 1000 ms.
    /// </summary>
    private const int TimeoutMs_Update = 10000;

    #endregion

    #region Properties

    public SerialPort UsbPort => _usbPort;

    /// <summary>
    /// While this is true, Timer returns at once and leaves Response and Timeout untouched.
    /// </summary>
    internal bool IsOtherTaskSendReceive => _isOtherTaskSendReceive;

    /// <summary>
    /// Read and written straight through to the volatile field, so changes made on other threads
    /// are seen.
    /// </summary>
    internal bool IsOutputOtherTaskLog
    {
        get => _isOutputOtherTaskLog;
        set => _isOutputOtherTaskLog = value;
    }

    /// <summary>
    /// The volatile int count is converted to float on each read.
    /// </summary>
    internal float SentBytesLength => _sentBytesLength;

    #endregion

    #region Request

    /// <summary>
    /// Holds one object per command code, each with its own request and response frame. The request
    /// methods copy from the matching object into the shared Request and Response before sending.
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
    public ReadingReadMonitorC ReadingReadMonitor;
    public ReadingReadCharacterC ReadingReadCharacter;
    public ReadingReadPositionC ReadingReadPosition;
    public ReadingReadAdC ReadingReadAd;
    public ReadingReadSensorC ReadingReadSensor;
    public ReadingReadShcC ReadingReadShc;

    /// <summary>
    /// These are readonly and internal. Code outside the assembly reaches them through the
    /// IUpdateStart, IUpdateSend and IUpdateActivated properties.
    /// </summary>
    internal readonly UpdateStartC UpdateStart;
    internal readonly UpdateSendC UpdateSend;
    internal readonly UpdateActivatedC UpdateActivated;

    /// <summary>
    /// Shared frame for the command sent last. Timer reads Request.Command after an Ack reply to
    /// pick the handler.
    /// </summary>
    public RequestOutputC RequestOutput;
    public RequestTestC RequestTest;
    public RequestC Request;

    /// <summary>
    /// Exposes the monitor command object through its interface type.
    /// </summary>
    public IUpdatedUsbXXX.IReadingReadMonitorC IReadingReadMonitor => ReadingReadMonitor;


    #endregion

    #region Response

    /// <summary>
    /// Single shared reply state. Length is the expected reply size, Buffer receives the bytes, and
    /// Waiting, Completed and Timeout track progress. SendRequest, RequestCommand and Timer set
    /// these fields.
    /// </summary>
    public ResponseC Response;

    /// <summary>
    /// Gives 0xFF when the last exchange timed out, and otherwise the first reply byte, which Timer
    /// also treats as the reply's command code. For example, after a timeout in which 3 stray bytes
    /// were read, callers still see 0xFF.
    /// </summary>
    public byte ResponseCommandValue => Response.Timeout ? (byte)0xFF : Response.Buffer[0];
    /// <summary>
    /// These are the codes that callers compare ResponseCommandValue against to tell an Ack from a
    /// Nack.
    /// </summary>
    public byte AckValue => (byte)V2_CommandE.Ack;
    public byte NackValue => (byte)V2_CommandE.Nack;
    #endregion

    #region Timeout

    /// <summary>
    /// SendRequest starts it for every exchange and Timer checks it. It is constructed with the
    /// normal 1000 ms value.
    /// </summary>
    public TimeoutC Timeout;

    #endregion

    /// <summary>
    /// Interface views of the internal update command objects.
    /// </summary>
    public IUpdatedUsbXXX.IUpdateStartC IUpdateStart => UpdateStart;
    public IUpdatedUsbXXX.IUpdateSendC IUpdateSend => UpdateSend;
    public IUpdatedUsbXXX.IUpdateActivatedC IUpdateActivated => UpdateActivated;

    #region Map

    /// <summary>
    /// Filled by RegisterRequestCommandMap in the constructor. The null! only silences the
    /// nullability warning until then.
    /// </summary>
    protected Dictionary<V2_CommandE, Action> _requestCommandMap = null!;

    /// <summary>
    /// Filled by RegisterResponseCommandMap in the constructor and keyed by the same codes as the
    /// request map.
    /// </summary>
    protected Dictionary<V2_CommandE, Action> _responseCommandMap = null!;

    #endregion

    private readonly List<string> _logTextList = [];

    #region Constructor

    /// <summary>
    /// Takes the port from the given form, creates one object per command plus the shared Request,
    /// Response and Timeout, then builds both maps. Once construction returns, RequestCommand can
    /// dispatch any registered code.
    /// </summary>
    public Usb200C(StartForm iStartForm)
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
        // The normal wait is passed here, and SendRequest gives the longer value explicitly only
        // for the three slow commands.
        Timeout = new TimeoutC(TimeoutMs_Normal);
        RegisterRequestCommandMap();
        RegisterResponseCommandMap();
    }

    #endregion

    #region USBコマンドMap

    /// <summary>
    /// Maps each command code to the method that fills and sends its frame. A code not listed here
    /// makes RequestCommand do nothing. The collection initializer adds entries one by one, so a
    /// duplicate key would throw during construction.
    /// </summary>
    private void RegisterRequestCommandMap()
    {
        _requestCommandMap = new Dictionary<V2_CommandE, Action>
        {
            { V2_CommandE.SettingReadProperty, RequestSettingReadProperty },
            { V2_CommandE.SettingReadRecord, RequestSettingReadRecord },
            { V2_CommandE.SettingReadProduct, RequestSettingReadProduct },
            { V2_CommandE.SettingReadBasic, RequestSettingReadBasic },
            { V2_CommandE.SettingReadThermo, RequestSettingReadThermo },
            { V2_CommandE.SettingReadPosition, RequestSettingReadPosition },
            { V2_CommandE.SettingReadLink, RequestSettingReadLink },
            { V2_CommandE.SettingReadSensor, RequestSettingReadSensor },
            { V2_CommandE.SettingReadPid, RequestSettingReadPid },
            { V2_CommandE.SettingReadFuzzy, RequestSettingReadFuzzy },
            { V2_CommandE.SettingReadLiquid, RequestSettingReadLiquid },
            { V2_CommandE.SettingReadEev, RequestSettingReadEev },
            { V2_CommandE.SettingReadAdjust, RequestSettingReadAdjust },
            { V2_CommandE.SettingReadError, RequestSettingReadError },
            { V2_CommandE.SettingReadSpare, RequestSettingReadSpare },
            { V2_CommandE.SettingWriteProperty, RequestSettingWriteProperty },
            { V2_CommandE.SettingWriteRecord, RequestSettingWriteRecord },
            { V2_CommandE.SettingWriteProduct, RequestSettingWriteProduct },
            { V2_CommandE.SettingWriteBasic, RequestSettingWriteBasic },
            { V2_CommandE.SettingWriteThermo, RequestSettingWriteThermo },
            { V2_CommandE.SettingWritePosition, RequestSettingWritePosition },
            { V2_CommandE.SettingWriteLink, RequestSettingWriteLink },
            { V2_CommandE.SettingWriteSensor, RequestSettingWriteSensor },
            { V2_CommandE.SettingWritePid, RequestSettingWritePid },
            { V2_CommandE.SettingWriteFuzzy, RequestSettingWriteFuzzy },
            { V2_CommandE.SettingWriteLiquid, RequestSettingWriteLiquid },
            { V2_CommandE.SettingWriteEev, RequestSettingWriteEev },
            { V2_CommandE.SettingWriteAdjust, RequestSettingWriteAdjust },
            { V2_CommandE.SettingWriteError, RequestSettingWriteError },
            { V2_CommandE.SettingWriteSpare, RequestSettingWriteSpare },
            { V2_CommandE.Ack, RequestAck },
            { V2_CommandE.Nack, RequestNack },
            { V2_CommandE.ReadingReadMonitor, RequestReadingReadMonitor },
            { V2_CommandE.ReadingReadCharacter, RequestReadingReadCharacter },
            { V2_CommandE.ReadingReadPosition, RequestReadingReadPosition },
            { V2_CommandE.ReadingReadAd, RequestReadingReadAd },
            { V2_CommandE.ReadingReadSensor, RequestReadingReadSensor },
            { V2_CommandE.ReadingReadShc, RequestReadingReadShc },
            { V2_CommandE.RequestOutput, RequestRequestOutput },
            { V2_CommandE.RequestTest, RequestRequestTest },
            { V2_CommandE.UpdateVersion, RequestUpdateVersion },
            { V2_CommandE.UpdateStart, RequestUpdateStart },
            { V2_CommandE.UpdateRead, RequestUpdateRead },
            { V2_CommandE.UpdateSend, RequestUpdateSend },
            { V2_CommandE.UpdateActivated, RequestUpdateActivated }
        };
    }

    /// <summary>
    /// Maps each command code to its reply handler, using the same set of codes as the request map.
    /// Adding a command means adding an entry to both maps.
    /// </summary>
    private void RegisterResponseCommandMap()
    {
        _responseCommandMap = new Dictionary<V2_CommandE, Action>
        {
            { V2_CommandE.SettingReadProperty, ResponseSettingReadProperty },
            { V2_CommandE.SettingReadRecord, ResponseSettingReadRecord },
            { V2_CommandE.SettingReadProduct, ResponseSettingReadProduct },
            { V2_CommandE.SettingReadBasic, ResponseSettingReadBasic },
            { V2_CommandE.SettingReadThermo, ResponseSettingReadThermo },
            { V2_CommandE.SettingReadPosition, ResponseSettingReadPosition },
            { V2_CommandE.SettingReadLink, ResponseSettingReadLink },
            { V2_CommandE.SettingReadSensor, ResponseSettingReadSensor },
            { V2_CommandE.SettingReadPid, ResponseSettingReadPid },
            { V2_CommandE.SettingReadFuzzy, ResponseSettingReadFuzzy },
            { V2_CommandE.SettingReadLiquid, ResponseSettingReadLiquid },
            { V2_CommandE.SettingReadEev, ResponseSettingReadEev },
            { V2_CommandE.SettingReadAdjust, ResponseSettingReadAdjust },
            { V2_CommandE.SettingReadError, ResponseSettingReadError },
            { V2_CommandE.SettingReadSpare, ResponseSettingReadSpare },
            { V2_CommandE.SettingWriteProperty, ResponseSettingWriteProperty },
            { V2_CommandE.SettingWriteRecord, ResponseSettingWriteRecord },
            { V2_CommandE.SettingWriteProduct, ResponseSettingWriteProduct },
            { V2_CommandE.SettingWriteBasic, ResponseSettingWriteBasic },
            { V2_CommandE.SettingWriteThermo, ResponseSettingWriteThermo },
            { V2_CommandE.SettingWritePosition, ResponseSettingWritePosition },
            { V2_CommandE.SettingWriteLink, ResponseSettingWriteLink },
            { V2_CommandE.SettingWriteSensor, ResponseSettingWriteSensor },
            { V2_CommandE.SettingWritePid, ResponseSettingWritePid },
            { V2_CommandE.SettingWriteFuzzy, ResponseSettingWriteFuzzy },
            { V2_CommandE.SettingWriteLiquid, ResponseSettingWriteLiquid },
            { V2_CommandE.SettingWriteEev, ResponseSettingWriteEev },
            { V2_CommandE.SettingWriteAdjust, ResponseSettingWriteAdjust },
            { V2_CommandE.SettingWriteError, ResponseSettingWriteError },
            { V2_CommandE.SettingWriteSpare, ResponseSettingWriteSpare },
            { V2_CommandE.Ack, ResponseAck },
            { V2_CommandE.Nack, ResponseNack },
            { V2_CommandE.ReadingReadMonitor, ResponseReadingReadMonitor },
            { V2_CommandE.ReadingReadCharacter, ResponseReadingReadCharacter },
            { V2_CommandE.ReadingReadPosition, ResponseReadingReadPosition },
            { V2_CommandE.ReadingReadAd, ResponseReadingReadAd },
            { V2_CommandE.ReadingReadSensor, ResponseReadingReadSensor },
            { V2_CommandE.ReadingReadShc, ResponseReadingReadShc },
            { V2_CommandE.RequestOutput, ResponseRequestOutput },
            { V2_CommandE.RequestTest, ResponseRequestTest },
            { V2_CommandE.UpdateVersion, ResponseUpdateVersion },
            { V2_CommandE.UpdateStart, ResponseUpdateStart },
            { V2_CommandE.UpdateRead, ResponseUpdateRead },
            { V2_CommandE.UpdateSend, ResponseUpdateSend },
            { V2_CommandE.UpdateActivated, ResponseUpdateActivated }
        };
    }

    #endregion

    /// <summary>
    /// Meant to be called repeatedly. Each call does nothing, ends the exchange by timeout or port
    /// error, or reads a full reply and acts on its first byte.
    /// </summary>
    public void Timer()
    {
        // While another task is exchanging on the port, polling and timeout handling are skipped
        // entirely.
        if (_isOtherTaskSendReceive)
        {
            return;
        }

        // Nothing was sent, or the last exchange has already ended.
        if (!Response.Waiting)
        {
            return;
        }

        try
        {
            // The timeout ends the exchange only when the full reply is not there yet. If Length
            // is 20 and 20 bytes are waiting when time runs out, the reply is still read below as
            // normal. With a Length of 0, the exchange can only end here.
            if (Timeout.IsTimeout() && (Response.Length == 0 || _usbPort.BytesToRead < Response.Length))
            {
                // Keeps whatever partial reply arrived. For example, with 20 expected and 12
                // waiting, Length becomes 12 and 12 bytes are read. Timeout is then set, so
                // ResponseCommandValue reports 0xFF.
                Response.Length = _usbPort.BytesToRead;
                if (Response.Length > 0)
                {
                    UsbPort.Read(Response.Buffer, 0, Response.Length);
                }
                Response.Waiting = false;
                Response.Timeout = true;
                return;
            }

            // The exchange is still live, or the full reply is ready, so no timeout is reported.
            Response.Timeout = false;

            // With no expected length there is nothing to count toward. The call returns with
            // Waiting still true until the timeout branch ends the exchange.
            if (Response.Length == 0)
            {
                return;
            }

            // Only part of the reply is here, so the call returns and waits for a later one rather
            // than reading half a frame.
            if (UsbPort.BytesToRead < Response.Length)
            {
                return;
            }

            // Reads exactly Response.Length bytes. Any extra bytes stay in the port's input until
            // the next SendRequest discards them.
            UsbPort.Read(Response.Buffer, 0, Response.Length);
        }
        catch (InvalidOperationException)
        {
            // The port was closed or unusable, so the exchange ends as a timeout and callers stop
            // waiting.
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }
        catch (UnauthorizedAccessException)
        {
            // Port access was refused, which is handled the same way as a timeout.
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }
        catch (Exception)
        {
            // Any other read failure also ends as a timeout, so no exception leaves the read
            // block.
            Response.Waiting = false;
            Response.Timeout = true;
            return;
        }

        // The first reply byte is taken as the command code.
        V2_CommandE responseV2Command = (V2_CommandE)Response.Buffer[0];
        switch (responseV2Command)
        {
            // An Ack leaves Completed and Waiting as they are and goes on to ResponseCommand.
            case V2_CommandE.Ack:
                break;
            // A Nack, or any code other than Ack, marks the exchange completed without running a
            // handler. Callers see the code through ResponseCommandValue.
            case V2_CommandE.Nack:
                Response.Completed = true;
                Response.Waiting = false;
                return;
            default:
                Response.Completed = true;
                Response.Waiting = false;
                return;
        }

        // Routes by the command that was sent, not by the reply byte, which was Ack.
        ResponseCommand(Request.Command);
    }

    /// <summary>
    /// Clears Completed and Timeout first so that results from the previous exchange are not read
    /// as this one's. The byte is cast to the enum without a range check, so the map lookup is the
    /// only filter. An unknown code sends nothing and leaves Waiting unchanged.
    /// </summary>
    public void RequestCommand(byte iCommand)
    {
        Response.Completed = false;
        Response.Timeout = false;

        if (_requestCommandMap.TryGetValue((V2_CommandE)iCommand, out var action))
        {
            action.Invoke();
        }
    }

    /// <summary>
    /// The caller must set Request.Buffer, Request.Length and Response.Length for the command
    /// first, because this method writes the first two and Timer waits on the third.
    /// </summary>
    protected void SendRequest()
    {
        // Drops leftover bytes from an earlier reply, so that BytesToRead and Buffer[0] in Timer
        // belong to this request.
        UsbPort.DiscardInBuffer();
        UsbPort.Write(Request.Buffer, 0, Request.Length);

        // The first request byte holds the command code and decides which wait applies.
        V2_CommandE v2Command = (V2_CommandE)Request.Buffer[0];
        switch (v2Command)
        {
            // These three commands get the 10000 ms wait.
            case V2_CommandE.ReadingReadMonitor:
            case V2_CommandE.UpdateStart:
            case V2_CommandE.UpdateActivated:
                Timeout.Start(TimeoutMs_Update);
                break;
            default:
                // Starts with no argument, on the TimeoutC built with the normal 1000 ms value.
                Timeout.Start();
                break;
        }

        // Set last, after the write and the timer start, which arms Timer to poll for this reply.
        Response.Waiting = true;
        Response.Completed = false;
        Response.Timeout = false;
    }

    #region Request Commnd

    /// <summary>
    /// A closed port makes this return before anything is sent. No timeout starts, and Response
    /// keeps its Waiting flag, with Completed and Timeout already cleared by RequestCommand.
    /// </summary>
    private void RequestSettingReadProperty()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadPropertyC v2Usb = SettingReadProperty;

        // Copies the frame details into the shared Request and the expected reply size into
        // Response. Timer waits until that many bytes have arrived.
        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        // Encoding must happen before SendRequest, which writes Request.Buffer to the port.
        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, using the record command object and its reply length.
    /// </summary>
    private void RequestSettingReadRecord()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadRecordC v2Usb = SettingReadRecord;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the product command object.
    /// </summary>
    private void RequestSettingReadProduct()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadProductC v2Usb = SettingReadProduct;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the basic settings object. A closed port again means
    /// nothing is sent.
    /// </summary>
    private void RequestSettingReadBasic()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadBasicC v2Usb = SettingReadBasic;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the thermo settings object.
    /// </summary>
    private void RequestSettingReadThermo()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadThermoC v2Usb = SettingReadThermo;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }


    /// <summary>
    /// Same steps as the property read, for the position settings object.
    /// </summary>
    private void RequestSettingReadPosition()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadPositionC v2Usb = SettingReadPosition;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the link settings object.
    /// </summary>
    private void RequestSettingReadLink()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadLinkC v2Usb = SettingReadLink;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the sensor settings object.
    /// </summary>
    private void RequestSettingReadSensor()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadSensorC v2Usb = SettingReadSensor;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }




    /// <summary>
    /// Same steps as the property read, for the PID settings object.
    /// </summary>
    private void RequestSettingReadPid()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadPidC v2Usb = SettingReadPid;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }


    /// <summary>
    /// Same steps as the property read, for the fuzzy settings object.
    /// </summary>
    private void RequestSettingReadFuzzy()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadFuzzyC v2Usb = SettingReadFuzzy;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the liquid settings object.
    /// </summary>
    private void RequestSettingReadLiquid()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadLiquidC v2Usb = SettingReadLiquid;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the EEV settings object.
    /// </summary>
    private void RequestSettingReadEev()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadEevC v2Usb = SettingReadEev;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the adjust settings object.
    /// </summary>
    private void RequestSettingReadAdjust()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadAdjustC v2Usb = SettingReadAdjust;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the error settings object.
    /// </summary>
    private void RequestSettingReadError()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadErrorC v2Usb = SettingReadError;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same steps as the property read, for the spare settings object.
    /// </summary>
    private void RequestSettingReadSpare()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingReadSpareC v2Usb = SettingReadSpare;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// The write commands follow the same steps as the reads. The values to write must be in the
    /// command object before this runs, because ValueToBuffer encodes them just before sending.
    /// </summary>
    private void RequestSettingWriteProperty()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWritePropertyC v2Usb = SettingWriteProperty;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        // Whatever values the object holds at this moment are what gets sent.
        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same write steps, for the record object.
    /// </summary>
    private void RequestSettingWriteRecord()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWriteRecordC v2Usb = SettingWriteRecord;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same write steps, for the product object.
    /// </summary>
    private void RequestSettingWriteProduct()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWriteProductC v2Usb = SettingWriteProduct;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same write steps, for the basic settings object.
    /// </summary>
    private void RequestSettingWriteBasic()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWriteBasicC v2Usb = SettingWriteBasic;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same write steps, for the thermo settings object.
    /// </summary>
    private void RequestSettingWriteThermo()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWriteThermoC v2Usb = SettingWriteThermo;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    /// <summary>
    /// Same write steps, for the position settings object. Its reply is read by Timer against this
    /// object's response length.
    /// </summary>
    private void RequestSettingWritePosition()
    {
        if (!UsbPort.IsOpen)
        {
            return;
        }

        SettingWritePositionC v2Usb = SettingWritePosition;

        Request.Command = v2Usb.Command;
        Request.Buffer = v2Usb.Request.Buffer;
        Request.Length = v2Usb.Request.Length;
        Response.Length = v2Usb.Response.Length;

        v2Usb.Request.ValueToBuffer();

        SendRequest();
    }

    #endregion
}
