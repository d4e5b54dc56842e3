/*
 * Wraps each V2 device command in a small nested class that pairs a request frame, a response
 * frame and the V2_CommandE value that identifies the command. A caller fills the request if it
 * has fields and calls GetRequestBuffer, which stamps the command byte, serializes the request
 * with ValueToBuffer and copies Request.Length bytes to the start of the caller's array. Once the
 * reply bytes are available, the caller passes them to SetResponseBuffer, which copies
 * Response.Length bytes into the response frame and decodes them with BufferToValue. Setting reads
 * such as SettingReadRecordC send a RequestFrameC and decode a typed setting, while the matching
 * setting writes send that same typed setting and decode a plain ResponseFrameC; the Reading
 * classes also send a RequestFrameC. Each instance owns its frames, so reusing an instance
 * overwrites both its serialized request and its previously decoded values.
 */
using System;
using DorvoLin.Usb.V2.Enums;

namespace DorvoLin.Usb.V2
{
    public partial class Usb200C : IUpdatedUsbXXX
    {
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Property */
        public partial class SettingReadPropertyC
        {
            /// <summary>
            /// Command is a public field that a caller can change after construction, which is why
            /// both the constructor and GetRequestBuffer copy it into Request instead of relying on
            /// the constructor alone.
            /// </summary>
            public V2_CommandE Command = V2_CommandE.SettingReadProperty;

            /// <summary>
            /// Field initializers, including Command, run before this body, so Command already
            /// holds SettingReadProperty when it is cast to a byte and stored in Request.
            /// </summary>
            public SettingReadPropertyC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// oBuffer must be non-null and at least Request.Length bytes long, or Array.Copy
            /// throws ArgumentNullException or ArgumentException and copies nothing; bytes past
            /// Request.Length keep their old contents.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                // Serialization has to come before the copy; without it oBuffer would receive
                // whatever Request.Buffer held from construction or from an earlier call.
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// iBuffer must be non-null and hold at least Response.Length bytes, and any extra
            /// bytes are ignored: with a hypothetical 10-byte response and a 64-byte report, only
            /// iBuffer[0] through iBuffer[9] are read.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                // Decoding runs after the copy so the fields describe this reply; if iBuffer is
                // too short, the copy throws first and the previously decoded values stay intact.
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Record */
        public class SettingReadRecordC
        {
            /// <summary>
            /// The read is requested with a RequestFrameC and the record is decoded into Response,
            /// a SettingRecordC, which is the same type SettingWriteRecordC sends as its request,
            /// so one class describes the record in both directions.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingRecordC Response = new SettingRecordC();
            public V2_CommandE Command = V2_CommandE.SettingReadRecord;

            public SettingReadRecordC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Worked case: with a hypothetical Request.Length of 4 and a 64-byte oBuffer, indexes
            /// 0 to 3 are overwritten and indexes 4 to 63 keep whatever an earlier command left
            /// there.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// Response.Buffer belongs to the Response object and is reused on every call; each
            /// call overwrites its first Response.Length bytes and then refreshes the record fields
            /// from them.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }

        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Product */
        public class SettingReadProductC
        {
            /// <summary>
            /// Initializers run in declaration order and all of them run before the constructor
            /// body, so Request exists by the time the constructor writes the command byte into it.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingProductC Response = new SettingProductC();
            public V2_CommandE Command = V2_CommandE.SettingReadProduct;

            public SettingReadProductC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// The method writes into an array the caller owns and returns nothing; sizing that
            /// array and deciding what happens to the bytes afterwards stay with the caller.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // Both the source and destination offsets are zero, so the product data must begin
                // at iBuffer[0]; any leading bytes in front of the frame have to be removed before
                // this call.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Basic */
        public class SettingReadBasicC
        {
            /// <summary>
            /// Response is a public, replaceable field. After a caller swaps in another
            /// SettingBasicC, SetResponseBuffer decodes into the new object, while any reference to
            /// the old object keeps its old values.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingBasicC Response = new SettingBasicC();
            public V2_CommandE Command = V2_CommandE.SettingReadBasic;

            public SettingReadBasicC()
            {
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
                // With an empty iBuffer the copy throws unless Response.Length is zero, in which
                // case nothing is copied and BufferToValue decodes the existing buffer contents.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Thermo */
        public class SettingReadThermoC
        {
            /// <summary>
            /// The thermo values are requested with a RequestFrameC and decoded into Response,
            /// which has the same type that SettingWriteThermoC sends.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingThermoC Response = new SettingThermoC();
            public V2_CommandE Command = V2_CommandE.SettingReadThermo;

            public SettingReadThermoC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// A null or short oBuffer makes Array.Copy throw only after ValueToBuffer has already
            /// run, so Request.Buffer is refreshed even when the call fails.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // Response.Length bounds the copy, not iBuffer.Length, so a longer input array is
                // accepted and a shorter one is rejected.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Position */
        public class SettingReadPositionC
        {
            public RequestFrameC Request = new RequestFrameC();
            /// <summary>
            /// SettingPositionC is a different type from the ReadingPositionC used by
            /// ReadingReadPositionC, so the setting position command and the reading position
            /// command decode into separate classes.
            /// </summary>
            public SettingPositionC Response = new SettingPositionC();
            public V2_CommandE Command = V2_CommandE.SettingReadPosition;

            public SettingReadPositionC()
            {
                // The constructor does not call ValueToBuffer; serialization happens only inside
                // GetRequestBuffer.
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Link */
        public class SettingReadLinkC
        {
            /// <summary>
            /// Both methods change instance fields without any locking, so concurrent calls on one
            /// SettingReadLinkC could interleave a serialization with a decode, or overlap two
            /// replies in Response.Buffer.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingLinkC Response = new SettingLinkC();
            public V2_CommandE Command = V2_CommandE.SettingReadLink;

            public SettingReadLinkC()
            {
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Sensor */
        public class SettingReadSensorC
        {
            public RequestFrameC Request = new RequestFrameC();
            public SettingSensorC Response = new SettingSensorC();
            /// <summary>
            /// The (byte) cast keeps only the low eight bits of the enum value under unchecked
            /// arithmetic, so a command identifier has to fit in one byte to reach the frame
            /// unchanged.
            /// </summary>
            public V2_CommandE Command = V2_CommandE.SettingReadSensor;

            public SettingReadSensorC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// SetResponseBuffer reads neither Command nor Request, so a reply is decoded the same
            /// way whichever command byte was sent.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Pid */
        public class SettingReadPidC
        {
            /// <summary>
            /// GetRequestBuffer works only on Request and Command, and SetResponseBuffer works only
            /// on Response, so neither method depends on the other having run and the class
            /// enforces no call order.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingPidC Response = new SettingPidC();
            public V2_CommandE Command = V2_CommandE.SettingReadPid;

            public SettingReadPidC()
            {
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Fuzzy */
        public class SettingReadFuzzyC
        {
            public RequestFrameC Request = new RequestFrameC();
            public SettingFuzzyC Response = new SettingFuzzyC();
            public V2_CommandE Command = V2_CommandE.SettingReadFuzzy;

            public SettingReadFuzzyC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Every call serializes Request again, so the work of ValueToBuffer is done for each
            /// send rather than once at construction.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // Array.Copy also needs Response.Buffer to hold Response.Length bytes, because the
                // destination range is checked as strictly as the source range.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Liquid */
        public class SettingReadLiquidC
        {
            /// <summary>
            /// Repeated reads on one instance overwrite Response in place; to keep an earlier
            /// liquid reading, a caller must take its values before the next SetResponseBuffer.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingLiquidC Response = new SettingLiquidC();
            public V2_CommandE Command = V2_CommandE.SettingReadLiquid;

            public SettingReadLiquidC()
            {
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Eev */
        public class SettingReadEevC
        {
            /// <summary>
            /// The only value these methods place into the request is the command byte, so the
            /// setting category being read is selected by Command alone.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingEevC Response = new SettingEevC();
            public V2_CommandE Command = V2_CommandE.SettingReadEev;

            public SettingReadEevC()
            {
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
                // Array.Copy moves raw bytes only; all interpretation of them, including byte
                // order, is left to SettingEevC's BufferToValue.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Adjust */
        public class SettingReadAdjustC
        {
            /// <summary>
            /// These methods never replace Request or Response, so the same frame objects serve
            /// every exchange made through one instance unless a caller assigns new ones.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingAdjustC Response = new SettingAdjustC();
            public V2_CommandE Command = V2_CommandE.SettingReadAdjust;

            public SettingReadAdjustC()
            {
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Error */
        public class SettingReadErrorC
        {
            /// <summary>
            /// The decoded SettingErrorC has the type SettingWriteErrorC uses for its Request, so
            /// it can be assigned to that field, after which the two instances share one object.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public SettingErrorC Response = new SettingErrorC();
            public V2_CommandE Command = V2_CommandE.SettingReadError;

            public SettingReadErrorC()
            {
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
                // A failed copy leaves Response holding the values from the last successful read,
                // so Response is not fresh after an exception from this method.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Read - Spare */
        public class SettingReadSpareC
        {
            public RequestFrameC Request = new RequestFrameC();
            public SettingSpareC Response = new SettingSpareC();
            public V2_CommandE Command = V2_CommandE.SettingReadSpare;

            public SettingReadSpareC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Command is copied without any check, so whatever value the field holds at call time
            /// is the byte that goes into the frame.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Property */
        public class SettingWritePropertyC
        {
            /// <summary>
            /// For writes the roles are reversed: Request is the typed SettingPropertyC whose
            /// fields the caller fills and which also carries the command byte, while Response is a
            /// plain ResponseFrameC.
            /// </summary>
            public SettingPropertyC Request = new SettingPropertyC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteProperty;

            public SettingWritePropertyC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// ValueToBuffer serializes the fields of Request as they are at call time; edits made
            /// afterwards reach oBuffer only on the next call.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // Response decodes only the device's reply to the write; nothing here inspects it,
                // so any success check is up to the caller.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Record */
        public class SettingWriteRecordC
        {
            /// <summary>
            /// Because Request is public and typed SettingRecordC, a record decoded by
            /// SettingReadRecordC can be assigned here and then edited. The object is then shared,
            /// so the read instance's Response also sees later edits and the command byte written
            /// in GetRequestBuffer.
            /// </summary>
            public SettingRecordC Request = new SettingRecordC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteRecord;

            public SettingWriteRecordC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                // For a reused object like that, Command may hold some other value; this line
                // replaces it with SettingWriteRecord before serialization so the write frame
                // carries the right command.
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

        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Product */
        public class SettingWriteProductC
        {
            /// <summary>
            /// The constructor stamps only Command, so every other product field keeps whatever
            /// value SettingProductC starts with until the caller sets it.
            /// </summary>
            public SettingProductC Request = new SettingProductC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteProduct;

            public SettingWriteProductC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                // Exactly Request.Length bytes are copied: a hypothetical Request.Length of 20
                // with a 16-byte oBuffer throws ArgumentException rather than truncating.
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Basic */
        public class SettingWriteBasicC
        {
            public SettingBasicC Request = new SettingBasicC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteBasic;

            public SettingWriteBasicC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Calling this before setting any fields serializes the current values of the request;
            /// the method performs no check on field contents.
            /// </summary>
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            public void SetResponseBuffer(byte[] iBuffer)
            {
                // After this call Response reflects the reply to the most recent basic write;
                // earlier replies on the same instance are overwritten.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Thermo */
        public class SettingWriteThermoC
        {
            public SettingThermoC Request = new SettingThermoC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteThermo;

            public SettingWriteThermoC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Array.Copy copies values, so an oBuffer filled here is a snapshot; later calls
            /// change Request.Buffer but not arrays that were filled earlier.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Position */
        public class SettingWritePositionC
        {
            /// <summary>
            /// Position settings are written through SettingPositionC, the type
            /// SettingReadPositionC decodes, and not through ReadingPositionC.
            /// </summary>
            public SettingPositionC Request = new SettingPositionC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWritePosition;

            public SettingWritePositionC()
            {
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
                // Response.Length bytes are taken from iBuffer whatever command the reply belongs
                // to; matching a reply to this write is up to the caller.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Link */
        public class SettingWriteLinkC
        {
            public SettingLinkC Request = new SettingLinkC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteLink;

            public SettingWriteLinkC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                // The cast is repeated on every call, so changing Command between calls changes
                // the command byte of the next serialized frame without touching output produced
                // earlier.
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Sensor */
        public class SettingWriteSensorC
        {
            public SettingSensorC Request = new SettingSensorC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteSensor;

            public SettingWriteSensorC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// The serialized sensor request always starts at oBuffer[0]; a caller that needs bytes
            /// in front of it must shift the output itself.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Pid */
        public class SettingWritePidC
        {
            public SettingPidC Request = new SettingPidC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWritePid;

            public SettingWritePidC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Usage order for a write is to set the fields of Request, call this method, send
            /// oBuffer outside this class, and then pass the reply to SetResponseBuffer; inside
            /// each method only the serialize-then-copy and copy-then-decode order is fixed.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Fuzzy */
        public class SettingWriteFuzzyC
        {
            public SettingFuzzyC Request = new SettingFuzzyC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteFuzzy;

            public SettingWriteFuzzyC()
            {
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
                // A reply shorter than Response.Length makes Array.Copy throw before any byte
                // moves, so Response keeps the previous reply's values.
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Liquid */
        public class SettingWriteLiquidC
        {
            public SettingLiquidC Request = new SettingLiquidC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteLiquid;

            public SettingWriteLiquidC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Each SettingWriteLiquidC owns one Request, so preparing several liquid writes at the
            /// same time needs one instance per pending request.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Eev */
        public class SettingWriteEevC
        {
            public SettingEevC Request = new SettingEevC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteEev;

            public SettingWriteEevC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Nothing here compares Request.Length with oBuffer.Length beforehand; the size check
            /// happens inside Array.Copy and shows up only as an exception.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Adjust */
        public class SettingWriteAdjustC
        {
            public SettingAdjustC Request = new SettingAdjustC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteAdjust;

            public SettingWriteAdjustC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// Serialization and copying happen together, so the bytes handed to the caller always
            /// match the adjustment fields as they stood at that moment.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Error */
        public class SettingWriteErrorC
        {
            public SettingErrorC Request = new SettingErrorC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteError;

            public SettingWriteErrorC()
            {
                Request.Command = (byte)Command;
            }
            /// <summary>
            /// The error settings are serialized from Request, so the caller supplies the values to
            /// write; SettingReadErrorC is the path that retrieves them.
            /// </summary>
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
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Setting - Write - Spare */
        public class SettingWriteSpareC
        {
            public SettingSpareC Request = new SettingSpareC();
            public ResponseFrameC Response = new ResponseFrameC();
            public V2_CommandE Command = V2_CommandE.SettingWriteSpare;

            public SettingWriteSpareC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// The reply to the spare write is decoded into ResponseFrameC, and SettingSpareC is
            /// not involved on the response side.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Reading - Monitor */
        public class ReadingReadMonitorC : IUpdatedUsbXXX.IReadingReadMonitorC
        {
            /// <summary>
            /// Like the setting reads, the monitor read sends a RequestFrameC and decodes into a
            /// dedicated type, here ReadingMonitorC.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public ReadingMonitorC Response = new ReadingMonitorC();

            /// <summary>
            /// The expression body reads the Response field on every access, so ResponseInterface
            /// always returns the object currently stored there, including one swapped in later,
            /// typed as IUpdatedUsbXXX.IReadingMonitor instead of the concrete class.
            /// </summary>
            public IUpdatedUsbXXX.IReadingMonitor ResponseInterface => Response;
            /// <summary>
            /// Command is declared after ResponseInterface, but it is still initialized before the
            /// constructor body runs, so the constructor sees ReadingReadMonitor.
            /// </summary>
            public V2_CommandE Command = V2_CommandE.ReadingReadMonitor;

            public ReadingReadMonitorC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// Decoding into Response also updates what ResponseInterface exposes, because both
            /// refer to the same object.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Reading - Character */
        public class ReadingReadCharacterC
        {
            /// <summary>
            /// Character readings decode into ReadingCharacterC; this class has no write
            /// counterpart among the classes declared here.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public ReadingCharacterC Response = new ReadingCharacterC();
            public V2_CommandE Command = V2_CommandE.ReadingReadCharacter;

            public ReadingReadCharacterC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// The reply overwrites Response.Buffer from index 0 and is then decoded, replacing any
            /// character data decoded earlier on this instance.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }
        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Reading - Position */
        public class ReadingReadPositionC
        {
            /// <summary>
            /// ReadingPositionC receives the decoded reading, kept apart from the SettingPositionC
            /// used by the setting position commands.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public ReadingPositionC Response = new ReadingPositionC();
            public V2_CommandE Command = V2_CommandE.ReadingReadPosition;

            public ReadingReadPositionC()
            {
                Request.Command = (byte)Command;
            }
            public void GetRequestBuffer(byte[] oBuffer)
            {
                Request.Command = (byte)Command;
                Request.ValueToBuffer();
                Array.Copy(Request.Buffer, 0, oBuffer, 0, Request.Length);
            }
            /// <summary>
            /// Passing the same iBuffer twice decodes the same bytes twice; the method keeps no
            /// record of which replies it has already handled.
            /// </summary>
            public void SetResponseBuffer(byte[] iBuffer)
            {
                Array.Copy(iBuffer, 0, Response.Buffer, 0, Response.Length);
                Response.BufferToValue();
            }
        }

        /* ---------------------------------------------------------------------------------------------------------------- */
        /* ## Section - Reading - Ad */
        public partial class ReadingReadAdC
        {
            /// <summary>
            /// ReadingReadAdC is declared partial and, in this declaration, sets up a RequestFrameC
            /// request, a ReadingAdC response and its Command field.
            /// </summary>
            public RequestFrameC Request = new RequestFrameC();
            public ReadingAdC Response = new ReadingAdC();
            public V2_CommandE Command = V2_CommandE.ReadingReadAd;

            /// <summary>
            /// As in the other classes, the initializers have already run, so Command holds
            /// ReadingReadAd when it is stored in Request.
            /// </summary>
            public ReadingReadAdC()
            {
                Request.Command = (byte)Command;
            }
        }
    }

}
