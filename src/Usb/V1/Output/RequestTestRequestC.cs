/*
 * Builds and parses a 4-byte frame holding Command, CheckSum and two one-byte settings,
 * TestCommand at offset 2 and State at offset 3. ValueToBuffer places both settings before it
 * derives and stores CheckSum.
 */
using System;

namespace DorvoLin.Usb.V1.Output
{
    public class RequestTestRequestC : FrameC
    {
        public enum FrameE
        {
            Command = 0,
            CheckSum = 1,
            TestCommand = 2,
            State = 3,
            EOE = 4
        }
            
        public UsbXXXGenericC.SettingByteC TestCommand = new UsbXXXGenericC.SettingByteC(0, 0, 1, 1, "動作指示","D0");
        public UsbXXXGenericC.SettingByteC State = new UsbXXXGenericC.SettingByteC(0, 0, 1, 1, "遷移先", "D0");

        /// <summary>
        /// EOE is 4, so Buffer becomes a zero-filled 4-byte array covering offsets 0 to 3.
        /// </summary>
        public RequestTestRequestC()
            : base()
        {
            // 総バイトサイズ
            Length = (int)FrameE.EOE;

            // バイト配列確保
            Buffer = new byte[Length];
        }

        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            BufferToValue((int)FrameE.TestCommand, TestCommand);
            BufferToValue((int)FrameE.State, State);

        }
        /// <summary>
        /// CheckSum is computed only after TestCommand and State are in place, so it covers their
        /// final bytes.
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.TestCommand, TestCommand);
            ValueToBuffer((int)FrameE.State, State);

            // バッファ内データの排他的論理和を計算する
            CheckSum = CalculateCheckSum();

            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }
    }
}
