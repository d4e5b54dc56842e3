/*
 * Describes the serial link used for firmware updates: the SerialPort, four command objects tagged
 * with their command bytes, which match V1_CommandE, and two status checks. Request interfaces
 * expose mostly write-only fields that callers fill in, while the monitor response exposes a
 * readable state value.
 */
using System.IO.Ports;

namespace DorvoLin.Usb
{
    /// <summary>
    /// Byte-backed, so each request type fits in one byte.
    /// </summary>
    public enum UpdateFwRequestTypes : byte
    {
        /// <summary>
        /// 通常送信
        /// </summary>
        Normal = 0x00,

        /// <summary>
        /// エラー送信
        /// </summary>
        Illigal = 0x01,
    }

    public interface IUpdatedUsbXXX
    {
        SerialPort UsbPort { get; }

        /// <summary>
        /// [0x50]
        /// </summary>
        IReadingReadMonitorC IReadingReadMonitor { get; }

        /// <summary>
        /// [0x81]
        /// </summary>
        IUpdateStartC IUpdateStart { get; }

        /// <summary>
        /// [0x90]
        /// </summary>
        IUpdateSendC IUpdateSend { get; }

        /// <summary>
        /// [0x91]
        /// </summary>
        IUpdateActivatedC IUpdateActivated { get; }

        bool IsResponseCompleted();
        bool IsResponseTimeout();

        public interface IReadingReadMonitorC
        {
            IReadingMonitor ResponseInterface { get; }
        }

        public interface IReadingMonitor
        {
            ushort StateValue { get; }
        }

        public interface IUpdateStartC
        {
            IUpdateStart_C RequestInterface { get; }
        }

        public interface IUpdateStart_C
        {
            /// <summary>
            /// Write-only 32-bit firmware size, so images up to 4,294,967,295 bytes fit.
            /// </summary>
            UInt32 ProgramSize { set; }
        }

        public interface IUpdateSendC
        {
            IUpdateSend_C RequestInterface { get; }
        }

        public interface IUpdateSend_C
        {
            /// <summary>
            /// Unlike the other request fields, this flag is also readable, so it can be both set
            /// and checked.
            /// </summary>
            bool IsCancel { get; set; }
            void ResetByteList(List<byte> byteList);
        }

        public interface IUpdateActivatedC
        {
            public IUpdateActivated_C RequestInterface { get; }
        }

        public interface IUpdateActivated_C
        {
            UpdateFwRequestTypes UpdateFwRequestType { get; set; }
            /// <summary>
            /// Write-only 16-bit CRC value.
            /// </summary>
            UInt16 CrcValue { set; }
        }
    }

    /// <summary>
    /// Numeric bounds for a setting are decimals, so fractional steps keep exact values.
    /// </summary>
    public interface ISettingRange
    {
        decimal Min { get; }
        decimal Max { get; }
        decimal Step { get; }
        decimal Initial { get; }
    }
}
