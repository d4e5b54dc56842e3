/*
 * Carries one flag, one float and ten int settings in a 47-byte frame. The constructor sizes
 * Buffer from FrameE.EOE. BufferToValue and ValueToBuffer walk the same offsets, and ValueToBuffer
 * computes and stores the checksum last. Unlike the other setting frames here, both conversion
 * methods are virtual, so a derived class may replace either sequence, while Length still comes
 * from this class's FrameE.
 */
using System;

namespace DorvoLin.Usb.V1.Setting
{
  // 予備設定
  public class SettingSpareC : FrameC
  {
    /// <summary>
    /// EnableEcoMode is a one-byte flag, which places ThermoRecordTemperatureTarget at offset 3.
    /// </summary>
    public UsbXXXGenericC.SettingBoolC EnableEcoMode = new UsbXXXGenericC.SettingBoolC(false, "表示エコモード");
    /// <summary>
    /// ThermoRecordTemperatureTarget's default of 10.5 equals the top of its -70.0 to 10.5 range.
    /// </summary>
    public UsbXXXGenericC.SettingFloatC ThermoRecordTemperatureTarget = new UsbXXXGenericC.SettingFloatC(10.5f, -70.0f, 10.5f, 0.5f, "サーモ目標温度保存値 [℃]", "F1");
    /// <summary>
    /// The ten int settings accept the full int range with a default of 0, so any 32-bit value
    /// fits; each takes four bytes.
    /// </summary>
    public UsbXXXGenericC.SettingIntC SvVariable0 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値0[-]", "D0");
    public UsbXXXGenericC.SettingIntC SvVariable1 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値1[-]", "D0");
    public UsbXXXGenericC.SettingIntC SvVariable2 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値2[-]", "D0");
    public UsbXXXGenericC.SettingIntC SvVariable3 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値3[-]", "D0");
    public UsbXXXGenericC.SettingIntC SvVariable4 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備設定値4[-]", "D0");
    public UsbXXXGenericC.SettingIntC ControlVariable0 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値0[-]", "D0");
    public UsbXXXGenericC.SettingIntC ControlVariable1 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値1[-]", "D0");
    public UsbXXXGenericC.SettingIntC ControlVariable2 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値2[-]", "D0");
    public UsbXXXGenericC.SettingIntC ControlVariable3 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値3[-]", "D0");
    public UsbXXXGenericC.SettingIntC ControlVariable4 = new UsbXXXGenericC.SettingIntC(0, int.MinValue, int.MaxValue, 1, "予備制御値4[-]", "D0");

    /// <summary>
    /// Buffer is allocated at FrameE.EOE, 47 bytes.
    /// </summary>
    public SettingSpareC()
    {
      Length = (ushort)FrameE.EOE;
      Buffer = new byte[Length];
    }

    // バイト列から値への変換を行う
    public virtual void BufferToValue()
    {
      // 受信コマンド
      BufferToValue((ushort)FrameE.Command, out Command);

      // チェックサム
      BufferToValue((ushort)FrameE.CheckSum, out CheckSum);

      // バッファから値へ格納
      BufferToValue((ushort)FrameE.EnableEcoMode, EnableEcoMode);
      BufferToValue((ushort)FrameE.ThermoRecordTemperatureTarget, ThermoRecordTemperatureTarget);
      // The int settings sit four bytes apart starting at offset 7: SvVariable0 at 7 through
      // SvVariable4 at 23, then ControlVariable0 at 27 through ControlVariable4 at 43.
      BufferToValue((ushort)FrameE.SvVariable0, SvVariable0);
      BufferToValue((ushort)FrameE.SvVariable1, SvVariable1);
      BufferToValue((ushort)FrameE.SvVariable2, SvVariable2);
      BufferToValue((ushort)FrameE.SvVariable3, SvVariable3);
      BufferToValue((ushort)FrameE.SvVariable4, SvVariable4);
      BufferToValue((ushort)FrameE.ControlVariable0, ControlVariable0);
      BufferToValue((ushort)FrameE.ControlVariable1, ControlVariable1);
      BufferToValue((ushort)FrameE.ControlVariable2, ControlVariable2);
      BufferToValue((ushort)FrameE.ControlVariable3, ControlVariable3);
      BufferToValue((ushort)FrameE.ControlVariable4, ControlVariable4);
    }

    // 値からバイト列への変換を行う
    public virtual void ValueToBuffer()
    {
      // バッファへ格納
      ValueToBuffer((ushort)FrameE.Command, Command);

      // 格納された値から参照付与
      ValueToBuffer((ushort)FrameE.EnableEcoMode, EnableEcoMode);
      // Writes follow the BufferToValue order; the checksum byte at offset 1 is filled only at the
      // end.
      ValueToBuffer((ushort)FrameE.ThermoRecordTemperatureTarget, ThermoRecordTemperatureTarget);
      ValueToBuffer((ushort)FrameE.SvVariable0, SvVariable0);
      ValueToBuffer((ushort)FrameE.SvVariable1, SvVariable1);
      ValueToBuffer((ushort)FrameE.SvVariable2, SvVariable2);
      ValueToBuffer((ushort)FrameE.SvVariable3, SvVariable3);
      ValueToBuffer((ushort)FrameE.SvVariable4, SvVariable4);
      ValueToBuffer((ushort)FrameE.ControlVariable0, ControlVariable0);
      ValueToBuffer((ushort)FrameE.ControlVariable1, ControlVariable1);
      ValueToBuffer((ushort)FrameE.ControlVariable2, ControlVariable2);
      ValueToBuffer((ushort)FrameE.ControlVariable3, ControlVariable3);
      // ControlVariable4 is the last field, and the checksum steps stay after it.
      ValueToBuffer((ushort)FrameE.ControlVariable4, ControlVariable4);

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
      EnableEcoMode = CheckSum + 1,
      /// <summary>
      /// Because of the one-byte flag before it, this float starts at 3, and every four-byte value
      /// after it begins on an odd offset.
      /// </summary>
      ThermoRecordTemperatureTarget = EnableEcoMode + 1,
      SvVariable0 = ThermoRecordTemperatureTarget + 4,
      SvVariable1 = SvVariable0 + 4,
      SvVariable2 = SvVariable1 + 4,
      SvVariable3 = SvVariable2 + 4,
      SvVariable4 = SvVariable3 + 4,
      ControlVariable0 = SvVariable4 + 4,
      ControlVariable1 = ControlVariable0 + 4,
      ControlVariable2 = ControlVariable1 + 4,
      ControlVariable3 = ControlVariable2 + 4,
      ControlVariable4 = ControlVariable3 + 4,
      /// <summary>
      /// EOE = 43 + 4 = 47, the frame length.
      /// </summary>
      EOE = ControlVariable4 + 4, // 最後尾
    }
  }
}
