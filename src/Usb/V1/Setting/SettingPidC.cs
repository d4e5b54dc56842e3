/*
 * Maps the PID settings frame, ten one-byte settings, between a 12-byte buffer and SettingByteC
 * objects. Command sits at offset 0 and CheckSum at 1, then the settings fill offsets 2 through 11
 * in declaration order, so FrameE.EOE is 12. BufferToValue reads every slot into its object.
 * ValueToBuffer writes the values back and adds the checksum at the end, once all of them are in
 * place.
 */
using System;
using static DorvoLin.Usb.UsbXXXGenericC;

namespace DorvoLin.Usb.V1.Setting
{
    /// <summary>
    /// 設定データフレーム PID制御情報
    /// </summary>
    public class SettingPidC : FrameC
    {
        /// <summary>
        /// フレーム 項目 FrameE.
        /// </summary>
        public SettingByteC Proportional = new SettingByteC(100, 5, 250, 5, "比例定数ランク０[%]", "D0");
        /// <summary>
        /// Proportional and IntegralTime share the range arguments 5 to 250 with a step of 5. The
        /// value 250 still fits the single byte each slot gets, whose largest unsigned value is
        /// 255.
        /// </summary>
        public SettingByteC IntegralTime = new SettingByteC(100, 5, 250, 5, "積分時間ランク０[s]", "D0");
        public SettingByteC DerivativeTime = new SettingByteC(0, 0, 100, 1, "微分時間ランク０[s]", "D0");
        /// <summary>
        /// The alpha, beta and gamma pairs each take two consecutive one-byte slots, up then down:
        /// alpha at 5 and 6, beta at 7 and 8, gamma at 9 and 10.
        /// </summary>
        public SettingByteC AlphaUp = new SettingByteC(60, 0, 200, 1, "α定数上方[%]", "D0");
        public SettingByteC AlphaDown = new SettingByteC(50, 0, 200, 1, "α定数下方[%]", "D0");
        /// <summary>
        /// First arguments such as 125 and 135 are above 100 but stay inside the 0 to 200 range
        /// these fields declare.
        /// </summary>
        public SettingByteC BetaUp = new SettingByteC(125, 0, 200, 1, "β定数上方[%]", "D0");
        public SettingByteC BetaDown = new SettingByteC(40, 0, 200, 1, "β定数下方[%]", "D0");
        public SettingByteC GammaUp = new SettingByteC(135, 0, 200, 1, "γ定数上方[%]", "D0");
        public SettingByteC GammaDown = new SettingByteC(125, 0, 200, 1, "γ定数下方[%]", "D0");
        /// <summary>
        /// Eta is the last slot, at offset 11, so EOE is 12. Its range stops at 100, where the
        /// neighbouring fields go up to 200.
        /// </summary>
        public SettingByteC Eta = new SettingByteC(30, 0, 100, 1, "η定数[%]", "D0");

        /// <summary>
        /// コンストラクタ、フレーム終端.
        /// </summary>
        public SettingPidC()
        {
            // Length is 12 bytes, from EOE, and Buffer is sized exactly to it. Making any field
            // wider than one byte would also mean changing the FrameE chain.
            Length = (int)FrameE.EOE;
            Buffer = new byte[Length];
        }

        /// <summary>
        /// フレーム変換 バッファ→値
        /// </summary>
        public void BufferToValue()
        {
            BufferToValue((int)FrameE.Command, out Command);
            BufferToValue((int)FrameE.CheckSum, out CheckSum);

            // Reads follow the FrameE order. Because every slot is one byte, a wrong
            // offset-to-object pairing would only swap values, not raise an error.
            BufferToValue((int)FrameE.Proportional, Proportional);
            BufferToValue((int)FrameE.IntegralTime, IntegralTime);
            BufferToValue((int)FrameE.DerivativeTime, DerivativeTime);
            BufferToValue((int)FrameE.AlphaUp, AlphaUp);
            BufferToValue((int)FrameE.AlphaDown, AlphaDown);
            BufferToValue((int)FrameE.BetaUp, BetaUp);
            BufferToValue((int)FrameE.BetaDown, BetaDown);
            BufferToValue((int)FrameE.GammaUp, GammaUp);
            BufferToValue((int)FrameE.GammaDown, GammaDown);
            BufferToValue((int)FrameE.Eta, Eta);
        }

        /// <summary>
        /// フレーム変換 値→バッファ
        /// </summary>
        public void ValueToBuffer()
        {
            ValueToBuffer((int)FrameE.Command, Command);

            ValueToBuffer((int)FrameE.Proportional, Proportional);
            ValueToBuffer((int)FrameE.IntegralTime, IntegralTime);
            ValueToBuffer((int)FrameE.DerivativeTime, DerivativeTime);
            ValueToBuffer((int)FrameE.AlphaUp, AlphaUp);
            ValueToBuffer((int)FrameE.AlphaDown, AlphaDown);
            ValueToBuffer((int)FrameE.BetaUp, BetaUp);
            ValueToBuffer((int)FrameE.BetaDown, BetaDown);
            ValueToBuffer((int)FrameE.GammaUp, GammaUp);
            ValueToBuffer((int)FrameE.GammaDown, GammaDown);
            ValueToBuffer((int)FrameE.Eta, Eta);

            // The checksum comes last, after Command and all ten settings have been written, and
            // is stored at offset 1.
            CheckSum = CalculateCheckSum();
            ValueToBuffer((int)FrameE.CheckSum, CheckSum);
        }

        /// <summary>
        /// バッファアドレス定義
        /// </summary>
        public enum FrameE
        {
            /// <summary>
            /// コマンド 
            /// </summary>
            Command = 0,
            /// <summary>
            /// チェックサム 
            /// </summary>
            CheckSum = Command + sizeof(byte),

            /// <summary>
            /// 比例定数 
            /// </summary>
            Proportional = CheckSum + sizeof(byte),
            /// <summary>
            /// 積分時間 
            /// </summary>
            IntegralTime = Proportional + sizeof(byte),
            /// <summary>
            /// 微分時間 
            /// </summary>
            DerivativeTime = IntegralTime + sizeof(byte),
            /// <summary>
            /// α定数上方 
            /// </summary>
            AlphaUp = DerivativeTime + sizeof(byte),
            /// <summary>
            /// α定数下方
            /// </summary>
            AlphaDown = AlphaUp + sizeof(byte),
            /// <summary>
            /// β定数上方
            /// </summary>
            BetaUp = AlphaDown + sizeof(byte),
            /// <summary>
            /// β定数下方
            /// </summary>
            BetaDown = BetaUp + sizeof(byte),
            /// <summary>
            /// γ定数上方
            /// </summary>
            GammaUp = BetaDown + sizeof(byte),
            /// <summary>
            /// γ定数下方
            /// </summary>
            GammaDown = GammaUp + sizeof(byte),
            /// <summary>
            /// η定数
            /// </summary>
            Eta = GammaDown + sizeof(byte),
            /// <summary>
            /// フレーム終端 
            /// </summary>
            EOE = Eta + sizeof(byte),
        };
    }
}
