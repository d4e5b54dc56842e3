/*
 * Maps nine settings to a 22-byte frame through FrameE offsets. The constructor allocates Buffer.
 * BufferToValue fills Command, CheckSum and the settings, and ValueToBuffer writes Command and the
 * settings before computing and storing the checksum.
 */
using System;

namespace DorvoLin.Usb.V1.Setting
{
  // 液バック時制御設定
  public class SettingLiquidC : FrameC
  {
    public UsbXXXGenericC.SettingFloatC SuperheatThreshold = new UsbXXXGenericC.SettingFloatC(0.0f, -10.0f, 10.0f, 0.1f, "液バック判定過熱度[K]", "F1");
    /// <summary>
    /// Manipulate's range of -10 to 0 keeps it at or below zero; its default is -1.
    /// </summary>
    public UsbXXXGenericC.SettingShortC Manipulate = new UsbXXXGenericC.SettingShortC(-1, -10, 0, 1, "液バック時追加操作量[pulse]", "D0");
    public UsbXXXGenericC.SettingUshortC TimeMonitoring = new UsbXXXGenericC.SettingUshortC(600, 0, 1200, 1, "液バック監視時間[s]", "D0");
    /// <summary>
    /// TimeNoLiquid's bounds of 0 and 120 and its default of 15 are multiples of its fourth
    /// argument, 5.
    /// </summary>
    public UsbXXXGenericC.SettingUshortC TimeNoLiquid = new UsbXXXGenericC.SettingUshortC(15, 0, 120, 5, "液なし判定時間[s]", "D0");
    public UsbXXXGenericC.SettingFloatC Temperature = new UsbXXXGenericC.SettingFloatC(0.5f, -10.0f, 10.0f, 0.1f, "液バック解消過熱度[K]", "F1");
    /// <summary>
    /// ThresholdT2 and ThresholdT3 share the range -5000 to 5000 but have defaults of opposite
    /// sign, 100 and -100.
    /// </summary>
    public UsbXXXGenericC.SettingShortC ThresholdT2 = new UsbXXXGenericC.SettingShortC(100, -5000, 5000, 1, "Ｔ２液検出判定値 [m℃/s]", "D0");
    public UsbXXXGenericC.SettingShortC ThresholdT3 = new UsbXXXGenericC.SettingShortC(-100, -5000, 5000, 1, "Ｔ３液検出判定値 [m℃/s]", "D0");
    /// <summary>
    /// The two filter settings are single bytes with a range of 0 to 100.
    /// </summary>
    public UsbXXXGenericC.SettingByteC FilterT2 = new UsbXXXGenericC.SettingByteC(10, 0, 100, 1, "Ｔ２フィルタ [%]", "D0");
    public UsbXXXGenericC.SettingByteC FilterT3 = new UsbXXXGenericC.SettingByteC(10, 0, 100, 1, "Ｔ３フィルタ [%]", "D0");

    /// <summary>
    /// Length and Buffer become 22 bytes from FrameE.EOE.
    /// </summary>
    public SettingLiquidC()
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
      BufferToValue((ushort)FrameE.SuperheatThreshold, SuperheatThreshold);
      // SuperheatThreshold spans offsets 2 to 5, so Manipulate begins at 6.
      BufferToValue((ushort)FrameE.Manipulate, Manipulate);
      BufferToValue((ushort)FrameE.TimeMonitoring, TimeMonitoring);
      BufferToValue((ushort)FrameE.TimeNoLiquid, TimeNoLiquid);
      BufferToValue((ushort)FrameE.Temperature, Temperature);
      BufferToValue((ushort)FrameE.ThresholdT2, ThresholdT2);
      BufferToValue((ushort)FrameE.ThresholdT3, ThresholdT3);
      BufferToValue((ushort)FrameE.FilterT2, FilterT2);
      BufferToValue((ushort)FrameE.FilterT3, FilterT3);
    }

    // 値からバイト列への変換を行う
    public void ValueToBuffer()
    {
      // バッファへ格納
      ValueToBuffer((ushort)FrameE.Command, Command);

      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.SuperheatThreshold, SuperheatThreshold);
      // Writes follow the BufferToValue order, and the checksum byte waits for the end.
      ValueToBuffer((ushort)FrameE.Manipulate, Manipulate);
      ValueToBuffer((ushort)FrameE.TimeMonitoring, TimeMonitoring);
      ValueToBuffer((ushort)FrameE.TimeNoLiquid, TimeNoLiquid);
      ValueToBuffer((ushort)FrameE.Temperature, Temperature);
      ValueToBuffer((ushort)FrameE.ThresholdT2, ThresholdT2);
      ValueToBuffer((ushort)FrameE.ThresholdT3, ThresholdT3);
      ValueToBuffer((ushort)FrameE.FilterT2, FilterT2);
      // FilterT3 at 21 is the last field, so the checksum must be computed after it.
      ValueToBuffer((ushort)FrameE.FilterT3, FilterT3);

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
      SuperheatThreshold = CheckSum + 1,
      Manipulate = SuperheatThreshold + 4,
      TimeMonitoring = Manipulate + 2,
      TimeNoLiquid = TimeMonitoring + 2,
      /// <summary>
      /// Temperature at 12 is a four-byte float, which pushes ThresholdT2 to 16.
      /// </summary>
      Temperature = TimeNoLiquid + 2,
      ThresholdT2 = Temperature + 4,
      ThresholdT3 = ThresholdT2 + 2,
      FilterT2 = ThresholdT3 + 2,
      FilterT3 = FilterT2 + 1,
      /// <summary>
      /// EOE = 21 + 1 = 22, the frame length.
      /// </summary>
      EOE = FilterT3 + 1, // 最後尾
    }
  }
}
