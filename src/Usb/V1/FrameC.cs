using System;
namespace DorvoLin.Usb.V1;

public class FrameC
{
    #region Property
    public virtual byte CommandValue => this.Buffer[0];

    /// <summary>
    /// コマンド値
    /// </summary>
    public byte Command;

    /// <summary>
    /// チェックサム値
    /// </summary>
    public byte CheckSum;

    /// <summary>
    /// エラーコード
    /// </summary>
    public byte ErrorCode;

    /// <summary>
    /// バッファー長
    /// </summary>
    public int Length;

    /// <summary>
    /// バッファ
    /// </summary>
    public byte[] Buffer;
    #endregion

    #region BasicMethod
    /// <summary>
    /// チェックサム値を計算するメソッド
    /// </summary>
    /// <returns>計算したチェックサム値</returns>
    public byte CalculateCheckSum() {
        byte oRtn = 0xAA;

        oRtn += Buffer[0];

        for (int i = 2; i < Length; i++)
        {
            oRtn += Buffer[i];
        }

        return oRtn;
    }

    /// <summary>
    /// チェックサム値が正しいか判断するメソッド
    /// </summary>
    /// <returns>正しければtrue</returns>
    public bool IsPassCheckSum() {
        return this.CalculateCheckSum() == this.CheckSum;
    }
    #endregion

    #region SettingWriteMethod
    /// <summary>
    /// バイト値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">バイト値</param>
    public void BufferToValue(
        int index,
        out byte value
    ) {
        value = Buffer[index];
    }

    /// <summary>
    /// bool値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">bool値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingBoolC value) {
        value.Value = Buffer[index] == 0x01;
    }

    /// <summary>
    /// バイト値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">バイト値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingByteC value) {
        value.Value = Buffer[index];
    }
    
    /// <summary>
    /// ushort値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">ushor値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingUshortC value) {
        value.Value = System.BitConverter.ToUInt16(Buffer, index);
    }

    /// <summary>
    /// short値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">short値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingShortC value) {
        value.Value = System.BitConverter.ToInt16(Buffer, index);
    }

    /// <summary>
    /// uint値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">uint値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingUintC value) {
        value.Value = System.BitConverter.ToUInt32(Buffer, index);
    }

    /// <summary>
    /// int値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">int値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingIntC value) {
        value.Value = System.BitConverter.ToInt32(Buffer, index);
    }

    /// <summary>
    /// float値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">float値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingFloatC value) {
        value.Value = BitConverter.ToSingle(Buffer, index);
    }

    /// <summary>
    /// バイト配列をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">バイト配列値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingByteArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            value.Value[i] = Buffer[index + i];
        }
    }

    /// <summary>
    /// Ushort配列をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">ushort配列値</param>
    public void BufferToValue(int index, UsbXXXGenericC.SettingUshortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            value.Value[i] = BitConverter.ToUInt16(Buffer, index + i * 2);
        }
    }

    /// <summary>
    /// bool値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">bool値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingBoolC value) {
        value.Value = Buffer[index] == 0x01;
    }

    /// <summary>
    /// バイト値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">バイト値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingByteC value) {
        value.Value = Buffer[index];
    }
    
    /// <summary>
    /// ushort値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">ushor値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingUshortC value) {
        value.Value = System.BitConverter.ToUInt16(Buffer, index);
    }

    /// <summary>
    /// short値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">short値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingShortC value) {
        value.Value = System.BitConverter.ToInt16(Buffer, index);
    }

    /// <summary>
    /// uint値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">uint値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingUintC value) {
        value.Value = System.BitConverter.ToUInt32(Buffer, index);
    }

    /// <summary>
    /// float値をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">float値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingFloatC value) {
        value.Value = BitConverter.ToSingle(Buffer, index);
    }

    /// <summary>
    /// バイト配列をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">バイト配列値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingByteArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            value.Value[i] = Buffer[index + i];
        }
    }

    /// <summary>
    /// Ushort配列をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">ushort配列値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingUshortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            value.Value[i] = BitConverter.ToUInt16(Buffer, index + i * 2);
        }
    }

    /// <summary>
    /// Short配列をバッファから読み込むメソッド
    /// </summary>
    /// <param name="index">読み込み位置</param>
    /// <param name="value">short配列値</param>
    public void BufferToValue(int index, UsbXXXGenericC.ReadingShortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            value.Value[i] = BitConverter.ToInt16(Buffer, index + i * 2);
        }
    }
    #endregion

    #region SettingReadMethod
    /// <summary>
    /// バイトをバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">バイト値</param>
    public void ValueToBuffer(int index, byte value) {
        Buffer[index] = value;
    }
    
    /// <summary>
    /// バイト配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="bufferStartIndex">バッファーの書き込み位置</param>
    /// <param name="values">値</param>
    /// <param name="valuesStartIndex">値の読み出し位置</param>
    /// <param name="length">長さ</param>
    public void ValueToBuffer(int bufferStartIndex, byte[] values, int valuesStartIndex, int length) {
        System.Buffer.BlockCopy(values, valuesStartIndex, Buffer, bufferStartIndex, length);
    }


    /// <summary>
    /// bool値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">bool値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingBoolC value) {
        Buffer[index] = value.Value ? (byte)0x01 : (byte)0x00;
    }

    /// <summary>
    /// バイト値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">バイト値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingByteC value) {
        Buffer[index] = value.Value;
    }

    /// <summary>
    /// ushort値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">ushort値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingUshortC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 2);
    }

    /// <summary>
    /// short値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">short値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingShortC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 2);
    }

    /// <summary>
    /// uint値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">uint値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingUintC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 4);
    }

    /// <summary>
    /// int値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">int値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingIntC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 4);
    }

    /// <summary>
    /// float値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">float値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingFloatC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 4);
    }

    /// <summary>
    /// バイト配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">バイト配列値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingByteArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            Buffer[index + i] = value.Value[i];
        }
    }

    /// <summary>
    /// ushort配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">ushort配列値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.SettingUshortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            Array.Copy(BitConverter.GetBytes(value.Value[i]), 0, Buffer, index + i * 2, 2);
        }
    }

    /// <summary>
    /// bool値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">bool値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingBoolC value) {
        Buffer[index] = value.Value ? (byte)0x01 : (byte)0x00;
    }

    /// <summary>
    /// バイト値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">バイト値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingByteC value) {
        Buffer[index] = value.Value;
    }

    /// <summary>
    /// ushort値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">ushort値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingUshortC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 2);
    }

    /// <summary>
    /// short値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">short値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingShortC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 2);
    }

    /// <summary>
    /// uint値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">uint値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingUintC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 4);
    }

    /// <summary>
    /// float値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">float値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingFloatC value) {
        Array.Copy(BitConverter.GetBytes(value.Value), 0, Buffer, index, 4);
    }

    /// <summary>
    /// バイト配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">バイト配列値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingByteArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            Buffer[index + i] = value.Value[i];
        }
    }

    /// <summary>
    /// ushort配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">ushort配列値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingUshortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            Array.Copy(BitConverter.GetBytes(value.Value[i]), 0, Buffer, index + i * 2, 2);
        }
    }

    /// <summary>
    /// short配列値をバッファへ読み出すメソッド
    /// </summary>
    /// <param name="index">読み出し位置</param>
    /// <param name="value">short配列値</param>
    public void ValueToBuffer(int index, UsbXXXGenericC.ReadingShortArrayC value) {
        for (int i = 0; i < value.Size; i++)
        {
            Array.Copy(BitConverter.GetBytes(value.Value[i]), 0, Buffer, index + i * 2, 2);
        }
    }

    /// <summary>
    /// アラームのバッファーをbool型に変換するメソッド
    /// </summary>
    /// <param name="index">インデックス</param>
    /// <param name="value">bool型</param>
    public void BufferToValue_Alarm(int index, UsbXXXGenericC.ReadingBoolC value) {
        var flag = BitConverter.ToUInt16(Buffer, index) != 0;
        value.Value = flag;
    }
    #endregion
}
