/*
 * Holds twelve settings in a 36-byte frame, each value carried by a setting object and placed at
 * the offset FrameE gives. BufferToValue fills Command, CheckSum and the settings from Buffer.
 * ValueToBuffer writes Command and the settings, then computes and stores the checksum last. The
 * constructor must run first so that Buffer is EOE bytes long.
 */
using System;

namespace DorvoLin.Usb.V1.Setting
{
  // 過熱度最適化設定
  public class SettingAdjustC : FrameC
  {
    /// <summary>
    /// In every setting here the first argument lies between the second and third, for example
    /// SuperheatTargetHigh's 15.0 within -10.0 and 50.0, and each of those numbers is a multiple of
    /// the fourth argument.
    /// </summary>
    public UsbXXXGenericC.SettingUshortC Mode = new UsbXXXGenericC.SettingUshortC(0, 0, 2, 1, "最適化モード[-]", "D0");
    public UsbXXXGenericC.SettingFloatC SuperheatTargetHigh = new UsbXXXGenericC.SettingFloatC(15.0f, -10.0f, 50.0f, 0.5f, "高温時 目標過熱度[K]", "F1");
    public UsbXXXGenericC.SettingFloatC SuperheatTargetLow = new UsbXXXGenericC.SettingFloatC(10.0f, -10.0f, 50.0f, 0.5f, "低温時 目標過熱度[K]", "F1");
    public UsbXXXGenericC.SettingFloatC SwitchingTemperatureOffset = new UsbXXXGenericC.SettingFloatC(10.0f, -20.0f, 50.0f, 0.5f, "目標切替温度差[K]", "F1");
    public UsbXXXGenericC.SettingUshortC LowTemperatureTime = new UsbXXXGenericC.SettingUshortC(90, 0, 1800, 10, "低温判定無効時間[s]", "D0");
    public UsbXXXGenericC.SettingFloatC SuperheatCorrectionLiquid = new UsbXXXGenericC.SettingFloatC(1.0f, 0.0f, 10.0f, 0.5f, "液検出時補正過熱度[K]", "F1");
    /// <summary>
    /// SuperheatCorrectionStable is the only float whose range stops at 0.0, so it stays at or
    /// below zero; its default is -0.5.
    /// </summary>
    public UsbXXXGenericC.SettingFloatC SuperheatCorrectionStable = new UsbXXXGenericC.SettingFloatC(-0.5f, -10.0f, 0.0f, 0.5f, "安定時補正過熱度[K]", "F1");
    public UsbXXXGenericC.SettingUshortC TimeCorrectionInvalid = new UsbXXXGenericC.SettingUshortC(300, 0, 900, 10, "補正判定無効時間[s]", "D0");
    public UsbXXXGenericC.SettingUshortC TimeStable = new UsbXXXGenericC.SettingUshortC(300, 0, 900, 10, "安定判定時間[s]", "D0");
    /// <summary>
    /// The three Manipulate values are signed shorts sharing the range -100 to 100, with defaults
    /// 1, -1 and -5.
    /// </summary>
    public UsbXXXGenericC.SettingShortC ManipulateStable = new UsbXXXGenericC.SettingShortC(1, -100, 100, 1, "安定判定時追加操作量[pulse]", "D0");
    public UsbXXXGenericC.SettingShortC ManipulateFront = new UsbXXXGenericC.SettingShortC(-1, -100, 100, 1, "前段液検出時追加操作量[pulse]", "D0");
    public UsbXXXGenericC.SettingShortC ManipulateRear = new UsbXXXGenericC.SettingShortC(-5, -100, 100, 1, "後段液検出時追加操作量[pulse]", "D0");

    /// <summary>
    /// Sizes Buffer to FrameE.EOE, 36 bytes, before either conversion method touches it.
    /// </summary>
    public SettingAdjustC()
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
      BufferToValue((ushort)FrameE.Mode, Mode);
      // Float settings use four bytes and the ushort and short settings two, so Mode at 2 pushes
      // SuperheatTargetHigh to 4 and the three floats fill offsets 4 to 15.
      BufferToValue((ushort)FrameE.SuperheatTargetHigh, SuperheatTargetHigh);
      BufferToValue((ushort)FrameE.SuperheatTargetLow, SuperheatTargetLow);
      BufferToValue((ushort)FrameE.SwitchingTemperatureOffset, SwitchingTemperatureOffset);
      BufferToValue((ushort)FrameE.LowTemperatureTime, LowTemperatureTime);
      BufferToValue((ushort)FrameE.SuperheatCorrectionLiquid, SuperheatCorrectionLiquid);
      BufferToValue((ushort)FrameE.SuperheatCorrectionStable, SuperheatCorrectionStable);
      BufferToValue((ushort)FrameE.TimeCorrectionInvalid, TimeCorrectionInvalid);
      BufferToValue((ushort)FrameE.TimeStable, TimeStable);
      BufferToValue((ushort)FrameE.ManipulateStable, ManipulateStable);
      BufferToValue((ushort)FrameE.ManipulateFront, ManipulateFront);
      BufferToValue((ushort)FrameE.ManipulateRear, ManipulateRear);
    }

    // 値からバイト列への変換を行う
    public void ValueToBuffer()
    {
      // バッファへ格納
      ValueToBuffer((ushort)FrameE.Command, Command);

      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.Mode, Mode);
      // The write order follows BufferToValue, and the CheckSum byte at offset 1 is not written
      // until the end.
      ValueToBuffer((ushort)FrameE.SuperheatTargetHigh, SuperheatTargetHigh);
      ValueToBuffer((ushort)FrameE.SuperheatTargetLow, SuperheatTargetLow);
      ValueToBuffer((ushort)FrameE.SwitchingTemperatureOffset, SwitchingTemperatureOffset);
      ValueToBuffer((ushort)FrameE.LowTemperatureTime, LowTemperatureTime);
      ValueToBuffer((ushort)FrameE.SuperheatCorrectionLiquid, SuperheatCorrectionLiquid);
      ValueToBuffer((ushort)FrameE.SuperheatCorrectionStable, SuperheatCorrectionStable);
      ValueToBuffer((ushort)FrameE.TimeCorrectionInvalid, TimeCorrectionInvalid);
      ValueToBuffer((ushort)FrameE.TimeStable, TimeStable);
      ValueToBuffer((ushort)FrameE.ManipulateStable, ManipulateStable);
      ValueToBuffer((ushort)FrameE.ManipulateFront, ManipulateFront);
      // ManipulateRear, at 34, is the last field; the checksum is computed only after it so every
      // setting is already in place.
      ValueToBuffer((ushort)FrameE.ManipulateRear, ManipulateRear);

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
      /// Mode is two bytes at offset 2, matching its ushort type.
      /// </summary>
      Mode = CheckSum + 1,
      SuperheatTargetHigh = Mode + 2,
      SuperheatTargetLow = SuperheatTargetHigh + 4,
      SwitchingTemperatureOffset = SuperheatTargetLow + 4,
      LowTemperatureTime = SwitchingTemperatureOffset + 4,
      /// <summary>
      /// LowTemperatureTime at 16 is two bytes, so SuperheatCorrectionLiquid starts at 18 and
      /// SuperheatCorrectionStable at 22.
      /// </summary>
      SuperheatCorrectionLiquid = LowTemperatureTime + 2,
      SuperheatCorrectionStable = SuperheatCorrectionLiquid + 4,
      TimeCorrectionInvalid = SuperheatCorrectionStable + 4,
      TimeStable = TimeCorrectionInvalid + 2,
      ManipulateStable = TimeStable + 2,
      ManipulateFront = ManipulateStable + 2,
      ManipulateRear = ManipulateFront + 2,
      /// <summary>
      /// EOE = 34 + 2 = 36, the frame length, not a field.
      /// </summary>
      EOE = ManipulateRear + 2, // 最後尾
    }
  }
}
