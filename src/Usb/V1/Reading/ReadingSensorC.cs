/*
 * Holds one sensor readout frame of 338 bytes and converts between its raw bytes and typed reading
 * fields. The frame covers three temperature channels (T1 to T3), a block of temperature AD sample
 * buffers, pressure-gauge values and buffers, and resistance and current readings. The constructor
 * sizes the inherited Buffer to the frame length. BufferToValue decodes each field from its fixed
 * byte offset. ValueToBuffer encodes the fields back at the same offsets and then stores a
 * checksum at offset 1. Both methods depend on the offsets in FrameE and on each field's byte
 * width, so field types, offsets and the buffer-size constants must change together.
 */
using System;

namespace DorvoLin.Usb.V1.Reading
{
	//==============================================================================
	/// <summary>
	/// センサ値
	/// </summary>
	public class ReadingSensorC : FrameC
	{
		/// <summary>
		/// Each member is the starting byte of a field in the frame, and the gap to the next member
		/// is that field's width. For example, T1Filter 2 to T1FilterLast 6 gives a 4-byte float,
		/// Tn 110 to TnAdIndex 112 a 2-byte ushort, and TnAdIndex 112 to 113 a single byte. EOE 338
		/// marks the end of the frame and equals the Length set in the constructor.
		/// </summary>
		public enum FrameE
		{
			/// <summary>
			/// Command and CheckSum each take one byte at the head of the frame, so the first float
			/// starts at 2.
			/// </summary>
			Command = 0,
			CheckSum = 1,
			T1Filter = 2,
			T1FilterLast = 6,
			T1 = 10,
			T1Resistance = 14,
			T1HighAd = 18,
			T1LowAd = 22,
			T1Full = 26,
			T1FullResistance = 30,
			T1FullAd = 34,
			T2Filter = 38,
			T2FilterLast = 42,
			T2 = 46,
			T2Resistance = 50,
			T2HighAd = 54,
			T2LowAd = 58,
			T2Full = 62,
			T2FullResistance = 66,
			T2FullAd = 70,
			T3Filter = 74,
			T3FilterLast = 78,
			T3 = 82,
			T3Resistance = 86,
			T3HighAd = 90,
			T3LowAd = 94,
			T3Full = 98,
			T3FullResistance = 102,
			T3FullAd = 106,
			/// <summary>
			/// Tn is the only 2-byte scalar in the temperature block, which is why TnAdIndex sits
			/// at 112 rather than 114.
			/// </summary>
			Tn = 110,
			TnAdIndex = 112,
			/// <summary>
			/// Each Tn AD buffer spans 30 bytes, TnAdBufferSize 15 slots × 2 bytes, so 113 + 30 =
			/// 143 for the next buffer and 173 + 30 = 203 for PgTemperatureFilter.
			/// </summary>
			TnHighAdBuffer = 113,
			TnLowAdBuffer = 143,
			TnFullAdBuffer = 173,
			PgTemperatureFilter = 203,
			PgPressureFilter = 207,
			PgPressureFilterLast = 211,
			PgPressure = 215,
			PgCurrent = 219,
			PgHighAd = 223,
			PgMiddleAd = 227,
			PgLowAd = 231,
			PgAdIndex = 235,
			/// <summary>
			/// Each Pg AD buffer spans 20 bytes, PgAdBufferSize 10 × 2, giving 236 → 256 → 276 →
			/// 296.
			/// </summary>
			PgHighAdBuffer = 236,
			PgMiddleAdBuffer = 256,
			PgLowAdBuffer = 276,
			ResistanceNow = 296,
			ResistanceLast = 300,
			ResistanceDeviation = 304,
			/// <summary>
			/// ResistanceAd is a 2-byte ushort (308 → 310), which breaks the 4-byte float stride
			/// around it.
			/// </summary>
			ResistanceAd = 308,
			CurrentCurrent = 310,
			CurrentAd = 314,
			/// <summary>
			/// CurrentAdBuffer takes CurrentAdBufferSize 10 × 2 = 20 bytes, 318 → 338, which is
			/// exactly where EOE lands.
			/// </summary>
			CurrentAdBuffer = 318,
			EOE = 338,
		}
		//------------------------------------------------------------------------------
		public const int TnAdBufferSize = 15;
		/// <summary>
		/// These are slot counts for the array fields below. Changing one changes that array's byte
		/// width and shifts every later offset, in FrameE and in both conversion methods.
		/// </summary>
		public const int PgAdBufferSize = 10;
		public const int CurrentAdBufferSize = 10;
		//------------------------------------------------------------------------------
		public UsbXXXGenericC.ReadingFloatC T1Filter = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１温度フィルタ値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1FilterLast = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１温度フィルタ値(前回)[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1 = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１温度値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1Resistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1HighAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１ハイレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T1LowAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１ローレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T1Full = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１フルレンジ温度[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1FullResistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１フルレンジ抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T1FullAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ１フルレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T2Filter = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２温度フィルタ値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2FilterLast = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２温度フィルタ値(前回)[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2 = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２温度値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2Resistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2HighAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２ハイレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T2LowAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２ローレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T2Full = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２フルレンジ温度[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2FullResistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２フルレンジ抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T2FullAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ２フルレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T3Filter = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３温度フィルタ値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3FilterLast = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３温度フィルタ値(前回)[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3 = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３温度値[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3Resistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3HighAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３ハイレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T3LowAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３ローレンジＡＤ値[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC T3Full = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３フルレンジ温度[℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3FullResistance = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３フルレンジ抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC T3FullAd = new UsbXXXGenericC.ReadingFloatC(0f, "Ｔ３フルレンジＡＤ値[bit]", "F2");
		/// <summary>
		/// The field types decide the widths that FrameE allows for. A ushort takes 2 bytes, a byte
		/// takes 1, and an array takes its slot count × 2.
		/// </summary>
		public UsbXXXGenericC.ReadingUshortC Tn = new UsbXXXGenericC.ReadingUshortC(0, "現在計測温度センサ", "D0");
		public UsbXXXGenericC.ReadingByteC TnAdIndex = new UsbXXXGenericC.ReadingByteC(0, "温度計測AD値格納インデックス", "D0");
		public UsbXXXGenericC.ReadingUshortArrayC TnHighAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "温度計測ハイレンジＡＤ値[bit]", TnAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingUshortArrayC TnLowAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "温度計測ローレンジＡＤ値[bit]", TnAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingUshortArrayC TnFullAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "温度計測 フルレンジＡＤ値[bit]", TnAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingFloatC PgTemperatureFilter = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧ温度フィルタ値 [℃]", "F5");
		public UsbXXXGenericC.ReadingFloatC PgPressureFilter = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧ圧力フィルタ値 [MPa]", "F5");
		public UsbXXXGenericC.ReadingFloatC PgPressureFilterLast = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧ圧力フィルタ値(前回) [MPa]", "F5");
		public UsbXXXGenericC.ReadingFloatC PgPressure = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧ圧力値 [MPa]", "F5");
		public UsbXXXGenericC.ReadingFloatC PgCurrent = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧ電流値 [mA]", "F5");
		public UsbXXXGenericC.ReadingFloatC PgHighAd = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧハイレンジＡＤ値 [bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC PgMiddleAd = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧミドルレンジＡＤ値 [bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC PgLowAd = new UsbXXXGenericC.ReadingFloatC(0f, "ＰＧローレンジＡＤ値 [bit]", "F2");
		public UsbXXXGenericC.ReadingByteC PgAdIndex = new UsbXXXGenericC.ReadingByteC(0, "圧力計測AD値格納インデックス[?]", "D0");
		public UsbXXXGenericC.ReadingUshortArrayC PgHighAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "圧力計測ハイレンジＡＤ値バッファ[bit]", PgAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingUshortArrayC PgMiddleAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "圧力計測ミドルレンジＡＤ値バッファ[bit]", PgAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingUshortArrayC PgLowAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "圧力計測ローレンジＡＤ値バッファ[bit]", PgAdBufferSize, "D0");
		public UsbXXXGenericC.ReadingFloatC ResistanceNow = new UsbXXXGenericC.ReadingFloatC(0f, "現在抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC ResistanceLast = new UsbXXXGenericC.ReadingFloatC(0f, "前回抵抗値[Ω]", "F5");
		public UsbXXXGenericC.ReadingFloatC ResistanceDeviation = new UsbXXXGenericC.ReadingFloatC(0f, "抵抗値偏差[Ω]", "F5");
		public UsbXXXGenericC.ReadingUshortC ResistanceAd = new UsbXXXGenericC.ReadingUshortC(0, "抵抗計測ＡＤ値１０ｍｓ[bit]", "F2");
		public UsbXXXGenericC.ReadingFloatC CurrentCurrent = new UsbXXXGenericC.ReadingFloatC(0f, "電源電流値[A]", "F5");
		public UsbXXXGenericC.ReadingFloatC CurrentAd = new UsbXXXGenericC.ReadingFloatC(0f, "電流計測ＡＤ値１００ｍｓ[bit]", "F2");
		public UsbXXXGenericC.ReadingUshortArrayC CurrentAdBuffer = new UsbXXXGenericC.ReadingUshortArrayC(0, "電流計測ＡＤ値バッファ１０ｍｓ[bit]", CurrentAdBufferSize, "D0");
		//==============================================================================
		public ReadingSensorC() : base()
		{
			// 338 equals FrameE.EOE. The buffer must be at least this long, because the last
			// field, read or written at offset 318, covers bytes up to 337.
			Length = 338;
			Buffer = new byte[Length];
		}
		//==============================================================================
		/// <summary>
		///	バッファの内容により メンバへセット
		/// </summary>
		public void BufferToValue()
		{	
			// The offsets here are the literal FrameE values, so a layout change must be made in
			// the enum, here and in ValueToBuffer. Command and CheckSum are passed by out and
			// receive new values. The other fields are reading objects passed by reference value,
			// so the call can only update their contents, not replace them.
			BufferToValue(0, out Command);
			// The stored checksum is read like any other byte; nothing in this method compares it
			// with CalculateCheckSum.
			BufferToValue(1, out CheckSum);
			BufferToValue(2, T1Filter);
			BufferToValue(6, T1FilterLast);
			BufferToValue(10, T1);
			BufferToValue(14, T1Resistance);
			BufferToValue(18, T1HighAd);
			BufferToValue(22, T1LowAd);
			BufferToValue(26, T1Full);
			BufferToValue(30, T1FullResistance);
			BufferToValue(34, T1FullAd);
			BufferToValue(38, T2Filter);
			BufferToValue(42, T2FilterLast);
			BufferToValue(46, T2);
			BufferToValue(50, T2Resistance);
			BufferToValue(54, T2HighAd);
			BufferToValue(58, T2LowAd);
			BufferToValue(62, T2Full);
			BufferToValue(66, T2FullResistance);
			BufferToValue(70, T2FullAd);
			BufferToValue(74, T3Filter);
			BufferToValue(78, T3FilterLast);
			BufferToValue(82, T3);
			BufferToValue(86, T3Resistance);
			BufferToValue(90, T3HighAd);
			BufferToValue(94, T3LowAd);
			BufferToValue(98, T3Full);
			BufferToValue(102, T3FullResistance);
			BufferToValue(106, T3FullAd);
			// From here the widths vary: a 2-byte ushort, a 1-byte index, then three 30-byte
			// arrays.
			BufferToValue(110, Tn);
			BufferToValue(112, TnAdIndex);
			BufferToValue(113, TnHighAdBuffer);
			BufferToValue(143, TnLowAdBuffer);
			BufferToValue(173, TnFullAdBuffer);
			BufferToValue(203, PgTemperatureFilter);
			BufferToValue(207, PgPressureFilter);
			BufferToValue(211, PgPressureFilterLast);
			BufferToValue(215, PgPressure);
			BufferToValue(219, PgCurrent);
			BufferToValue(223, PgHighAd);
			BufferToValue(227, PgMiddleAd);
			BufferToValue(231, PgLowAd);
			// PgAdIndex is a single byte at 235, so the Pg buffers start one byte later at 236.
			BufferToValue(235, PgAdIndex);
			BufferToValue(236, PgHighAdBuffer);
			BufferToValue(256, PgMiddleAdBuffer);
			BufferToValue(276, PgLowAdBuffer);
			BufferToValue(296, ResistanceNow);
			BufferToValue(300, ResistanceLast);
			BufferToValue(304, ResistanceDeviation);
			BufferToValue(308, ResistanceAd);
			BufferToValue(310, CurrentCurrent);
			BufferToValue(314, CurrentAd);
			// CurrentAdBuffer is the last field and ends at byte 337, the final byte of the
			// buffer.
			BufferToValue(318, CurrentAdBuffer);
		}
		//------------------------------------------------------------------------------
		/// <summary>
		///	メンバの値をバッファへセット
		/// </summary>
		public void ValueToBuffer()
		{
			// Offset 1 is skipped at this point; the checksum is written only after every other
			// field is in place.
			ValueToBuffer(0, Command);
			ValueToBuffer(2, T1Filter);
			ValueToBuffer(6, T1FilterLast);
			ValueToBuffer(10, T1);
			ValueToBuffer(14, T1Resistance);
			ValueToBuffer(18, T1HighAd);
			ValueToBuffer(22, T1LowAd);
			ValueToBuffer(26, T1Full);
			ValueToBuffer(30, T1FullResistance);
			ValueToBuffer(34, T1FullAd);
			ValueToBuffer(38, T2Filter);
			ValueToBuffer(42, T2FilterLast);
			ValueToBuffer(46, T2);
			ValueToBuffer(50, T2Resistance);
			ValueToBuffer(54, T2HighAd);
			ValueToBuffer(58, T2LowAd);
			ValueToBuffer(62, T2Full);
			ValueToBuffer(66, T2FullResistance);
			ValueToBuffer(70, T2FullAd);
			ValueToBuffer(74, T3Filter);
			ValueToBuffer(78, T3FilterLast);
			ValueToBuffer(82, T3);
			ValueToBuffer(86, T3Resistance);
			ValueToBuffer(90, T3HighAd);
			ValueToBuffer(94, T3LowAd);
			ValueToBuffer(98, T3Full);
			ValueToBuffer(102, T3FullResistance);
			ValueToBuffer(106, T3FullAd);
			// These writes use the same offsets as BufferToValue, so decoding a buffer and
			// re-encoding it puts each field back at the same offset.
			ValueToBuffer(110, Tn);
			ValueToBuffer(112, TnAdIndex);
			ValueToBuffer(113, TnHighAdBuffer);
			ValueToBuffer(143, TnLowAdBuffer);
			ValueToBuffer(173, TnFullAdBuffer);
			ValueToBuffer(203, PgTemperatureFilter);
			ValueToBuffer(207, PgPressureFilter);
			ValueToBuffer(211, PgPressureFilterLast);
			ValueToBuffer(215, PgPressure);
			ValueToBuffer(219, PgCurrent);
			ValueToBuffer(223, PgHighAd);
			ValueToBuffer(227, PgMiddleAd);
			ValueToBuffer(231, PgLowAd);
			ValueToBuffer(235, PgAdIndex);
			ValueToBuffer(236, PgHighAdBuffer);
			ValueToBuffer(256, PgMiddleAdBuffer);
			ValueToBuffer(276, PgLowAdBuffer);
			ValueToBuffer(296, ResistanceNow);
			ValueToBuffer(300, ResistanceLast);
			ValueToBuffer(304, ResistanceDeviation);
			ValueToBuffer(308, ResistanceAd);
			ValueToBuffer(310, CurrentCurrent);
			ValueToBuffer(314, CurrentAd);
			ValueToBuffer(318, CurrentAdBuffer);
			// The checksum is computed after all other fields have been written and is stored last
			// at offset 1. If a field value changes after this call, the buffer and CheckSum stay
			// stale until ValueToBuffer runs again.
			CheckSum = CalculateCheckSum();
			ValueToBuffer(1, CheckSum);
		}
	}
}
