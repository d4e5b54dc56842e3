/*
 * Maps an 18-byte frame to and from the device's property fields: version, EEPROM state, an
 * eight-byte model field and two serial-number halves. BufferToValue reads the command, the
 * checksum and each field at its FrameE offset. ValueToBuffer writes the fields, then computes the
 * checksum and stores it in byte 1.
 */
namespace DorvoLin.Usb.V1.Setting;

public class SettingPropertyC : FrameC
{
    /// <summary>
    /// Width of Model in bytes; Model at offset 6 therefore ends at 13, and SerialUpper starts at
    /// 14.
    /// </summary>
    private const int ModelSize = 8;

    /// <summary>
    /// プログラムバージョン
    /// </summary>
    public UsbXXXGenericC.SettingUshortC Version = new(100, 0, 999, 1, "プログラムバージョン", "D0");

    /// <summary>
    /// EEPROM状態
    /// </summary>
    public UsbXXXGenericC.SettingUshortC Eeprom = new(0, 0, 65535, 1, "EEPROM状態", "D0");

    /// <summary>
    /// 型式
    /// </summary>
    /// <remarks>ASCII文字 半角のみ</remarks>
    public UsbXXXGenericC.SettingByteArrayC Model = new(48, 32, 126, 1, "形式", ModelSize, "ASCII");

    /// <summary>
    /// シリアルナンバー上位
    /// </summary>
    public UsbXXXGenericC.SettingUshortC SerialUpper = new(1, 1, 9912, 1, "シリアルナンバー上位[yy.mm]", "D4");

    /// <summary>
    /// シリアルナンバー下位
    /// </summary>
    public UsbXXXGenericC.SettingUshortC SerialDown = new(1, 1, 44640, 1, "シリアルナンバー下位[-]", "D5");

    #region Enum
    /// <summary>
    /// Byte offsets into Buffer. The ushort fields take two bytes each and Model takes eight, so
    /// the fields fill bytes 2 to 17 and EOE equals Length.
    /// </summary>
    public enum FrameE
    {
        Command = 0,
        CheckSum,
        Version = 2,
        Eeprom = 4,
        Model = 6,
        SerialUpper = 14,
        SerialDown = 16,
        EOE = 18,
    }
    #endregion

    #region Method

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public SettingPropertyC() {
        Length = 18;
        Buffer = new byte[Length];
    }

    /// <summary>
    /// バッファへ変換するメソッド
    /// </summary>
    public void BufferToValue() {
        BufferToValue((int)FrameE.Command,      out Command);
        BufferToValue((int)FrameE.CheckSum,     out CheckSum);
        BufferToValue((int)FrameE.Version,      Version);
        BufferToValue((int)FrameE.Eeprom,       Eeprom);
        BufferToValue((int)FrameE.Model,        Model);
        BufferToValue((int)FrameE.SerialUpper,  SerialUpper);
        BufferToValue((int)FrameE.SerialDown,   SerialDown);
    }

    /// <summary>
    /// プロパティへ変換するメソッド
    /// </summary>
    public void ValueToBuffer() {
        ValueToBuffer((int)FrameE.Command,      Command);
        ValueToBuffer((int)FrameE.Version,      Version);
        ValueToBuffer((int)FrameE.Eeprom,       Eeprom);
        ValueToBuffer((int)FrameE.Model,        Model);
        ValueToBuffer((int)FrameE.SerialUpper,  SerialUpper);
        ValueToBuffer((int)FrameE.SerialDown,   SerialDown);
        // Computed after all field writes because the sum covers byte 0 and bytes 2 to 17; byte 1
        // is left out of the sum, so storing the result there keeps it valid.
        CheckSum = CalculateCheckSum();
        ValueToBuffer((int)FrameE.CheckSum,     CheckSum);
    }
    #endregion
}
