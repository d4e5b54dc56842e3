/*
 * Packs seven settings into a 13-byte frame located by FrameE offsets. BufferToValue and
 * ValueToBuffer walk those offsets in the same order, and ValueToBuffer finishes by computing and
 * storing the checksum.
 */
using System;

namespace DorvoLin.Usb.V1.Setting
{
  // エラー設定
  public class SettingErrorC : FrameC
  {
    /// <summary>
    /// PositionFault and ResetError default to 0, equal to their lower bound; EnableAutoReset's
    /// 600, 0 and 4200 are all multiples of its fourth argument, 600.
    /// </summary>
    public UsbXXXGenericC.SettingShortC PositionFault = new UsbXXXGenericC.SettingShortC(0, 0, 480, 1, "「Ｅ０１」エラー時開度 [pulse]", "D0");
    public UsbXXXGenericC.SettingUshortC ResetError = new UsbXXXGenericC.SettingUshortC(0, 0, 1, 1, "「Ｅ０２」エラー復帰操作 [-]", "D0");
    public UsbXXXGenericC.SettingUshortC StartAutoReset = new UsbXXXGenericC.SettingUshortC(60, 10, 600, 10, "「Ｅ０３」自動復帰開始時間 [s]", "D0");
    public UsbXXXGenericC.SettingUshortC EnableAutoReset = new UsbXXXGenericC.SettingUshortC(600, 0, 4200, 600, "「Ｅ０４」自動復帰有効時間 [s]", "D0");
    /// <summary>
    /// The three SettingByteC values take one byte each, at offsets 10, 11 and 12.
    /// </summary>
    public UsbXXXGenericC.SettingByteC JudgeErrorSensor = new UsbXXXGenericC.SettingByteC(5, 1, 60, 1, "「Ｅ０５」センサエラー判定時間 [s]", "D0");
    public UsbXXXGenericC.SettingByteC JudgeErrorEev = new UsbXXXGenericC.SettingByteC(1, 1, 60, 1, "「Ｅ０６」ＥＥＶエラー判定時間 [s]", "D0");
    public UsbXXXGenericC.SettingByteC JudgeErrorLink = new UsbXXXGenericC.SettingByteC(5, 1, 60, 1, "「Ｅ０７」親子通信エラー判定時間 [s]", "D0");

    /// <summary>
    /// Buffer is sized to FrameE.EOE, 13 bytes, before any conversion runs.
    /// </summary>
    public SettingErrorC()
    {
      Length = (ushort)FrameE.EOE;
      Buffer = new byte[Length];
    }

    // バイト列から値への変換を行う
    public void BufferToValue()
    {
      // 受信コマンド
      BufferToValue((ushort)FrameE.Command, out Command);

      // チェックサム
      BufferToValue((ushort)FrameE.CheckSum, out CheckSum);

      // バッファから値へ格納
      BufferToValue((ushort)FrameE.PositionFault, PositionFault);
      BufferToValue((ushort)FrameE.ResetError, ResetError);
      BufferToValue((ushort)FrameE.StartAutoReset, StartAutoReset);
      BufferToValue((ushort)FrameE.EnableAutoReset, EnableAutoReset);
      BufferToValue((ushort)FrameE.JudgeErrorSensor, JudgeErrorSensor);
      BufferToValue((ushort)FrameE.JudgeErrorEev, JudgeErrorEev);
      BufferToValue((ushort)FrameE.JudgeErrorLink, JudgeErrorLink);
    }

    // 値からバイト列への変換を行う
    public void ValueToBuffer()
    {
      // バッファへ格納
      ValueToBuffer((ushort)FrameE.Command, Command);

      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.PositionFault, PositionFault);
      // The order matches BufferToValue, and offset 1 is written only after the checksum is
      // computed.
      ValueToBuffer((ushort)FrameE.ResetError, ResetError);
      ValueToBuffer((ushort)FrameE.StartAutoReset, StartAutoReset);
      ValueToBuffer((ushort)FrameE.EnableAutoReset, EnableAutoReset);
      ValueToBuffer((ushort)FrameE.JudgeErrorSensor, JudgeErrorSensor);
      ValueToBuffer((ushort)FrameE.JudgeErrorEev, JudgeErrorEev);
      // JudgeErrorLink is the final field, so keep the checksum steps after it.
      ValueToBuffer((ushort)FrameE.JudgeErrorLink, JudgeErrorLink);

      // チェックサムの計算
      CheckSum = CalculateCheckSum();

      // チェックサムの格納
      ValueToBuffer((ushort)FrameE.CheckSum, CheckSum);
    }

    // フレーム要素
    public enum FrameE
    {
      Command = 0,
      CheckSum = Command + 1,
      /// <summary>
      /// The four two-byte settings fill offsets 2 to 9.
      /// </summary>
      PositionFault = CheckSum + 1,
      ResetError = PositionFault + 2,
      StartAutoReset = ResetError + 2,
      EnableAutoReset = StartAutoReset + 2,
      JudgeErrorSensor = EnableAutoReset + 2,
      JudgeErrorEev = JudgeErrorSensor + 1,
      JudgeErrorLink = JudgeErrorEev + 1,
      /// <summary>
      /// EOE = 12 + 1 = 13, the frame length rather than a field.
      /// </summary>
      EOE = JudgeErrorLink + 1, // 最後尾
    }
  }
}
