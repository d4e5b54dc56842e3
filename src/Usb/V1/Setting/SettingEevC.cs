/*
 * Carries ten settings in a 28-byte frame. The constructor sizes Buffer from FrameE.EOE.
 * BufferToValue reads Command, CheckSum and each setting from its offset, and ValueToBuffer writes
 * Command and the settings back, then computes and stores the checksum.
 */
using System;

namespace DorvoLin.Usb.V1.Setting
{
  // ＥＥＶ駆動制御設定
  public class SettingEevC : FrameC
  {
    /// <summary>
    /// Each setting's first argument lies inside the range set by its second and third, for example
    /// Voltage 12.0 within 8.4 to 13.8; InitialCorrection's 24, 8 and 40 are all multiples of its
    /// fourth argument, 8.
    /// </summary>
    public UsbXXXGenericC.SettingFloatC Voltage = new UsbXXXGenericC.SettingFloatC(12.0f, 8.4f, 13.8f, 0.1f, "ＥＥＶ駆動電圧[V]", "F1");
    public UsbXXXGenericC.SettingUshortC PulseSlow = new UsbXXXGenericC.SettingUshortC(32, 1, 500, 1, "低速パルス時間[ms]", "D0");
    public UsbXXXGenericC.SettingUshortC PulseFast = new UsbXXXGenericC.SettingUshortC(12, 1, 500, 1, "高速パルス時間[ms]", "D0");
    /// <summary>
    /// InitialManipulate and InitialCorrection are signed shorts even though their ranges are
    /// positive, and each still takes two bytes.
    /// </summary>
    public UsbXXXGenericC.SettingShortC InitialManipulate = new UsbXXXGenericC.SettingShortC(520, 1, 1000, 1, "基点出し操作量[pulse]", "D0");
    public UsbXXXGenericC.SettingShortC InitialCorrection = new UsbXXXGenericC.SettingShortC(24, 8, 40, 8, "基点補正量[pulse]", "D0");
    public UsbXXXGenericC.SettingFloatC WarmTemperature = new UsbXXXGenericC.SettingFloatC(0.0f, -70.0f, 21.0f, 1.0f, "保温励磁温度[℃]", "F1");
    public UsbXXXGenericC.SettingUshortC WarmTime = new UsbXXXGenericC.SettingUshortC(4, 1, 60, 1, "保温励磁ON時間[s]", "D0");
    public UsbXXXGenericC.SettingUshortC WarmCycle = new UsbXXXGenericC.SettingUshortC(10, 2, 120, 1, "保温励磁周期[s]", "D0");
    public UsbXXXGenericC.SettingUshortC ResistanceTime = new UsbXXXGenericC.SettingUshortC(60, 10, 610, 10, "抵抗確認時間[s]", "D0");
    public UsbXXXGenericC.SettingFloatC ResistanceDifference = new UsbXXXGenericC.SettingFloatC(0.2f, 0.0f, 2.0f, 0.05f, "安定判定抵抗差[Ω]", "F2");

    /// <summary>
    /// Length is 28 from FrameE.EOE, and Buffer is allocated to match.
    /// </summary>
    public SettingEevC()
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
      BufferToValue((ushort)FrameE.Voltage, Voltage);
      // Voltage occupies offsets 2 to 5, so PulseSlow begins at 6 and PulseFast at 8.
      BufferToValue((ushort)FrameE.PulseSlow, PulseSlow);
      BufferToValue((ushort)FrameE.PulseFast, PulseFast);
      BufferToValue((ushort)FrameE.InitialManipulate, InitialManipulate);
      BufferToValue((ushort)FrameE.InitialCorrection, InitialCorrection);
      BufferToValue((ushort)FrameE.WarmTemperature, WarmTemperature);
      BufferToValue((ushort)FrameE.WarmTime, WarmTime);
      BufferToValue((ushort)FrameE.WarmCycle, WarmCycle);
      BufferToValue((ushort)FrameE.ResistanceTime, ResistanceTime);
      BufferToValue((ushort)FrameE.ResistanceDifference, ResistanceDifference);
    }

    // 値からバイト列への変換を行う
    public void ValueToBuffer()
    {
      // バッファへ格納
      ValueToBuffer((ushort)FrameE.Command, Command);

      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.Voltage, Voltage);
      // Writes follow the BufferToValue order; the CheckSum byte stays untouched until the end.
      ValueToBuffer((ushort)FrameE.PulseSlow, PulseSlow);
      ValueToBuffer((ushort)FrameE.PulseFast, PulseFast);
      ValueToBuffer((ushort)FrameE.InitialManipulate, InitialManipulate);
      ValueToBuffer((ushort)FrameE.InitialCorrection, InitialCorrection);
      ValueToBuffer((ushort)FrameE.WarmTemperature, WarmTemperature);
      ValueToBuffer((ushort)FrameE.WarmTime, WarmTime);
      ValueToBuffer((ushort)FrameE.WarmCycle, WarmCycle);
      ValueToBuffer((ushort)FrameE.ResistanceTime, ResistanceTime);
      // ResistanceDifference is the last field, at 24, and the checksum steps after it must remain
      // last.
      ValueToBuffer((ushort)FrameE.ResistanceDifference, ResistanceDifference);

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
      Voltage = CheckSum + 1,
      PulseSlow = Voltage + 4,
      PulseFast = PulseSlow + 2,
      InitialManipulate = PulseFast + 2,
      InitialCorrection = InitialManipulate + 2,
      /// <summary>
      /// WarmTemperature at 14 is a four-byte float, so WarmTime starts at 18.
      /// </summary>
      WarmTemperature = InitialCorrection + 2,
      WarmTime = WarmTemperature + 4,
      WarmCycle = WarmTime + 2,
      ResistanceTime = WarmCycle + 2,
      ResistanceDifference = ResistanceTime + 2,
      /// <summary>
      /// EOE = 24 + 4 = 28 marks the frame length, not a field.
      /// </summary>
      EOE = ResistanceDifference + 4, // 最後尾
    }
  }
}
