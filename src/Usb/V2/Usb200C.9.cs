/*
 * Wraps individual device commands so that each one pairs a request frame, a response frame and
 * the command code that identifies it. To send a command, a caller fills in the request's values
 * and then calls GetRequestBuffer. That method writes the command byte into the request, has the
 * request serialise itself into its own Buffer, and copies Request.Length bytes into the caller's
 * output array. When reply bytes arrive, SetResponseBuffer copies Response.Length bytes into the
 * response frame and has it parse them, after which the response fields can be read. RequestC and
 * ResponseC are plain fixed-capacity byte holders, and TimeoutC tracks a single deadline against a
 * shared tick counter.
 */
using System;

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        public partial class ReadingReadAdC
        {
            public void GetRequestBuffer(byte[] oBuffer)
            {
                // The command byte is written first and ValueToBuffer is then called, so that the
                // request's values are serialised into Request.Buffer before the copy.
                Request.Command = (byte)this.Command;
                Request.ValueToBuffer();

                // Only Request.Length bytes are copied. If oBuffer is shorter than that,
                // Array.Copy throws, and any bytes in oBuffer past Length keep whatever they held
                // before.
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // Exactly Response.Length bytes are taken from the start of iBuffer, and a shorter
                // iBuffer makes Array.Copy throw. BufferToValue then converts the copied bytes
                // into the response's fields.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /// <summary>
        /// Handles the ReadingReadSensor command. Its Request, Response and Command fields are
        /// public and writable, which is why GetRequestBuffer writes Command into the request again
        /// on every call.
        /// </summary>
        public class ReadingReadSensorC
        {
            public RequestFrameC Request;
            public ReadingSensorC Response;
            public Enums.V2_CommandE Command = Enums.V2_CommandE.ReadingReadSensor;

            public ReadingReadSensorC()
            {
                Request = new RequestFrameC();
                Response = new ReadingSensorC();

                // Writing the command here means Request.Command is already correct before the
                // first GetRequestBuffer call.
                Request.Command = (byte)this.Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)this.Command;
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
        /// Handles the ReadingReadShc command, using the same build-then-copy and copy-then-parse
        /// steps as the sensor reading above.
        /// </summary>
        public class ReadingReadShcC
        {
            public RequestFrameC Request;
            public ReadingShcC Response;
            public Enums.V2_CommandE Command = Enums.V2_CommandE.ReadingReadShc;
            public ReadingReadShcC()
            {
                Request = new RequestFrameC();
                Response = new ReadingShcC();

                Request.Command = (byte)this.Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)this.Command;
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
        /// Handles the UpdateStart command. Its fields are readonly and its buffer methods are
        /// internal, so outside code reaches the request only through RequestInterface, which
        /// returns the same UpdateStart_C instance.
        /// </summary>
        internal class UpdateStartC : IUpdatedUsbXXX.IUpdateStartC
        {
            internal readonly Enums.V2_CommandE Command;
            internal readonly UpdateStart_C Request;
            internal readonly UpdateResponseC Response;

            /// <summary>
            /// Values set through this property change the very request object that
            /// GetRequestBuffer serialises.
            /// </summary>
            public IUpdatedUsbXXX.IUpdateStart_C RequestInterface => this.Request;

            internal UpdateStartC()
            {
                Command = Enums.V2_CommandE.UpdateStart;
                Request = new UpdateStart_C();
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
        /// Handles the UpdateSend command. It parses its reply into the same UpdateResponseC type
        /// that the start and activate commands use.
        /// </summary>
        internal class UpdateSendC : IUpdatedUsbXXX.IUpdateSendC
        {
            internal readonly Enums.V2_CommandE Command;
            internal readonly UpdateSend_C Request;
            internal readonly UpdateResponseC Response;

            public IUpdatedUsbXXX.IUpdateSend_C RequestInterface => this.Request;

            internal UpdateSendC()
            {
                Command = Enums.V2_CommandE.UpdateSend;
                Request = new UpdateSend_C();
                Response = new UpdateResponseC();
                Request.Command = (byte)Command;
            }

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
        /// Handles the UpdateActivated command and follows the same request and response handling
        /// as UpdateStartC.
        /// </summary>
        internal class UpdateActivatedC : IUpdatedUsbXXX.IUpdateActivatedC
        {
            internal readonly Enums.V2_CommandE Command;
            internal readonly UpdateActivated_C Request;
            internal readonly UpdateResponseC Response;

            public IUpdatedUsbXXX.IUpdateActivated_C RequestInterface => this.Request;

            internal UpdateActivatedC()
            {
                Command = Enums.V2_CommandE.UpdateActivated;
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
        /// Handles the RequestOutput command. Its request and response frames have dedicated types,
        /// unlike the reading commands, which share RequestFrameC.
        /// </summary>
        public class RequestOutputC
        {
            public RequestOutputRequestC Request;
            public RequestOutputResponseC Response;
            public Enums.V2_CommandE Command = Enums.V2_CommandE.RequestOutput;

            public RequestOutputC()
            {
                Request = new RequestOutputRequestC();
                Response = new RequestOutputResponseC();
                Request.Command = (byte)this.Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)this.Command;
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
        /// Handles the RequestTest command, with its own request and response frame types.
        /// </summary>
        public class RequestTestC
        {
            public RequestTestRequestC Request;
            public RequestTestResponseC Response;
            public Enums.V2_CommandE Command = Enums.V2_CommandE.RequestTest;

            public RequestTestC()
            {
                Request = new RequestTestRequestC();
                Response = new RequestTestResponseC();
                Request.Command = (byte)this.Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)this.Command;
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
        /// General-purpose request holder with a 256-byte buffer. Length says how many bytes of
        /// Buffer are in use, and it starts at 0 until a caller sets it.
        /// </summary>
        public class RequestC
        {
            public Enums.V2_CommandE Command;
            public byte[] Buffer;
            public int Length;

            public RequestC()
            {
                Buffer = new byte[256];
            }
        }
        /// <summary>
        /// General-purpose response holder with a 344-byte buffer. Waiting, Completed and Timeout
        /// all start as false, and nothing in this class changes them.
        /// </summary>
        public class ResponseC
        {
            public byte[] Buffer;
            public int Length;
            public bool Waiting;
            public bool Completed;
            public bool Timeout;
            public ResponseC()
            {
                Buffer = new byte[344];
            }
        }
        /// <summary>
        /// Tracks one deadline, set by Start, against DorvoLin.Usb.V1.UsbV1.TimeoutC.TickCount64.
        /// </summary>
        public class TimeoutC
        {
            private readonly int _normalTimeoutSpanMs;
            private long _timerthresholdMs;
            private bool _isEnable;
            public TimeoutC(int normalTimeoutSpanMs)
            {
                _normalTimeoutSpanMs = normalTimeoutSpanMs;
                // The threshold starts at long.MinValue, but the unset _isEnable flag already
                // makes IsTimeout return true before any Start call.
                _timerthresholdMs = long.MinValue;
            }
            public void Start()
            {
                // The deadline is the current tick plus the span given to the constructor. For
                // example, a tick of 1000 with a span of 500 gives a threshold of 1500.
                _timerthresholdMs = DorvoLin.Usb.V1.UsbV1.TimeoutC.TickCount64 + _normalTimeoutSpanMs;
                _isEnable = true;
            }
            /// <summary>
            /// Sets a deadline for this one wait using the given span; the constructor's span is
            /// left unchanged for later calls to Start().
            /// </summary>
            public void Start(int timeoutSpanMs)
            {
                _timerthresholdMs = DorvoLin.Usb.V1.UsbV1.TimeoutC.TickCount64 + timeoutSpanMs;
                _isEnable = true;
            }
            public bool IsTimeout()
            {
                // A TimeoutC that has never been started always reports that it has timed out.
                if (!_isEnable) return true;

                // The comparison is strictly greater-than. With a threshold of 1500, a tick of
                // 1500 is not yet a timeout, but a tick of 1501 is.
                return (DorvoLin.Usb.V1.UsbV1.TimeoutC.TickCount64 > _timerthresholdMs);
            }
        }
    }
}
