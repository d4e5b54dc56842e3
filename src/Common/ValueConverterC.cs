/*
 * Clamps loosely typed setting values to a range and snaps them to a step grid, and declares the
 * interfaces that expose such values for reading and setting. Each ConvertToX helper first turns
 * an arbitrary object into its target type, either by unboxing it directly or by calling Convert
 * through dynamic dispatch. It then passes the value to one of four cores: a float core that
 * divides, and double, ulong and long cores that walk step by step away from the initial value.
 * Narrower integer types widen into the ulong or long core and cast the result back. The helpers
 * report only Normal, StepConvert or OutOfRange, and input that is out of range or fails to
 * convert with overflow yields the initial value.
 */
namespace DorvoLin.Common;

/// <summary>
/// 値と、その変換を表現するインターフェイスと、ヘルパ関数のクラスです。
/// </summary>
public static class ValueConverterC
{
	/// <summary>
	/// 現在の値を返す読み取りセットの共通インターフェイス
	/// </summary>
	internal interface IReadingValue
	{
		/// <summary>
		/// 現在の値を返します。
		/// </summary>
		object DynamicValue { get; }
		/// <summary>
		/// 現在の値をテキスト表示する場合のフォーマット文字列です。通常は string.Format() に渡して利用します。
		/// </summary>
		public string Format { get; }
	}

	/// <summary>
	/// Array counterpart of IReadingValue: several current values are returned together, and the
	/// single Format string serves all of them.
	/// </summary>
	internal interface IReadingValueArray
	{
		object[] DynamicValues { get; }
		public string Format { get; }
	}

	/// <summary>
	/// 値をセットする設定セットの共通インターフェイス
	/// </summary>
	internal interface ISettingValue
	{
		/// <summary>
		/// 現在の値を返します。
		/// </summary>
		object DynamicValue { get; }
		/// <summary>
		/// 表示タイトルです。
		/// </summary>
		string Title { get; }
		/// <summary>
		/// 値をテキスト表示する場合のフォーマット文字列です。通常は string.Format() に渡して利用します。
		/// </summary>
		public string Format { get; }
		/// <summary>
		/// 値をセットし、行われた変換の結果を返します。
		/// </summary>
		public ValueConvertResults SetDynamicValue(object value);
	}

	/// <summary>
	/// Array counterpart of ISettingValue: it has a title array, and setting values returns an
	/// array of results instead of a single one.
	/// </summary>
	internal interface ISettingValueArray
	{
		object[] DynamicValues { get; }
		string[] Title { get; }
		public string Format { get; }
		public ValueConvertResults[] SetDynamicValues(object[] values);
	}

	/// <summary>
	/// 設定時に値変換が行われた場合の結果です。
	/// </summary>
	public enum ValueConvertResults
	{
		/// <summary>
		/// 特に値の変換はありませんでした。
		/// </summary>
		Normal,
		/// <summary>
		/// 設定値が範囲外で、初期値に戻されました。
		/// </summary>
		OutOfRange,
		/// <summary>
		/// 設定値がステップ条件に合致しない為、値が調節されました。
		/// </summary>
		StepConvert,
		/// <summary>
		/// 設定値の型が異なっていた為に変換されました。
		/// </summary>
		TypeConvert,
		/// <summary>
		/// 設定値の型から変換できなかった場合、初期値に戻されました。
		/// </summary>
		SetInitial,
		/// <summary>
		/// 設定値が非対応の為、破棄されました。
		/// </summary>
		Discarded,
	}

	/// <summary>
	/// 値を範囲とステップに従って調整します。
	/// ステップは初期値を基準とし、結果は ValueConvertResults で返却されます。
	/// </summary>
	internal static ValueConvertResults ConvertFloatRangeStep(float fromValue, float initial, float minimum, float maximum, float step, out float toValue)
	{
		// 範囲外の値の場合 ValueConvertResults.OutOfRange で初期値を返却。
		if (float.IsInfinity(fromValue) || fromValue < minimum || fromValue > maximum)
		{
			// The explicit infinity test rejects ±infinity even when minimum or maximum is itself
			// infinite, where the comparisons alone would let it through.
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}

		// ステップに合致しない場合 ValueConvertResults.StepConvert で初期値側のステップ値に丸めて返却。
		if (step != 0f && step != 1f)
		{
			// 初期値からのステップ数を割り算で求める（float の誤差は丸めて吸収し、積み上げはしない）。端数があれば初期値側のステップ値にする
			double steps = Math.Round(((double)fromValue - initial) / step, 3);
			// A step of 0 or 1 skips snapping, so with step 1 a float such as 2.5 is kept
			// unchanged. Rounding the quotient to three decimals absorbs float noise such as
			// 2.9999998, so on-grid values are not nudged. For example, initial 0.5, step 0.25 and
			// fromValue 1.3 give a quotient of 3.2, which truncates to 3, so the result is 0.5 + 3
			// × 0.25 = 1.25.
			if (steps != Math.Truncate(steps))
			{
				// Math.Truncate moves toward zero, which means toward the initial value on either
				// side: initial 0.5, step 0.2 and fromValue 0.0 give −2.5, which truncates to −2,
				// for a result of 0.1.
				toValue = (float)(initial + Math.Truncate(steps) * step);
				return ValueConvertResults.StepConvert;
			}
		}

		// 調整せずに返却
		toValue = fromValue;
		return ValueConvertResults.Normal;
	}

	internal static ValueConvertResults ConvertToFloat(object fromValue, float initial, float minimum, float maximum, float step, out float toValue)
	{
		float fValue;

		if (fromValue is float)
		{
			fValue = (float)fromValue;
		}
		else
		{
			// The cast to dynamic selects the Convert.ToSingle overload from the runtime type.
			// Exceptions such as FormatException are not caught and reach the caller. The type
			// conversion itself is not reported; the result comes only from the range-and-step
			// core.
			fValue = Convert.ToSingle((dynamic)fromValue);
		}

		return ConvertFloatRangeStep(fValue, initial, minimum, maximum, step, out toValue);
	}

	internal static ValueConvertResults ConvertDoubleRangeStep(double fromValue, double initial, double minimum, double maximum, double step, out double toValue)
	{
		// 範囲外の値の場合 ValueConvertResults.OutOfRange で初期値を返却。
		if (double.IsInfinity(fromValue) || fromValue < minimum || fromValue > maximum)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}

		// ステップに合致しない場合 ValueConvertResults.StepConvert で初期値側のステップ値に丸めて返却。
		if (step != 0.0 && step != 1.0)
		{
			// 初期値を下回った場合は値を越えるまで下へ移動してから 1 ステップ戻す
			if (fromValue < initial)
			{
				// Walks the grid points initial − step, initial − 2·step and so on, one iteration
				// per step, until a point is at or below fromValue, then returns one step back up.
				// For example, initial 1, step 0.5 and fromValue 0.2 visit 0.5 and then 0; the
				// walk stops at 0, and since 0 ≠ 0.2 the result is 0.5.
				double lowerI = initial;
				lowerI -= step;

				double beforeI = lowerI;
				// beforeI stays at the first grid point, so the loop also stops as soon as lowerI
				// rises above it.
				while (lowerI > fromValue && lowerI <= beforeI)
				{
					lowerI -= step;
				}
				// Landing exactly on fromValue means the value is already on the grid, so it falls
				// through to Normal.
				if (fromValue != lowerI)
				{
					toValue = lowerI + step;
					return ValueConvertResults.StepConvert;
				}
			}

			// 初期値を上回った場合は値を越えるまで上へ移動してから 1 ステップ戻す
			else if (fromValue > initial)
			{
				// Mirror of the downward walk: the result is the last grid point between initial
				// and fromValue.
				double upperI = initial;
				upperI += step;

				double beforeI = upperI;
				while (upperI < fromValue && upperI >= beforeI)
				{
					upperI += step;
				}
				if (fromValue != upperI)
				{
					toValue = upperI - step;
					return ValueConvertResults.StepConvert;
				}
			}
		}

		// 調整せずに返却
		toValue = fromValue;
		return ValueConvertResults.Normal;
	}

	internal static ValueConvertResults ConvertToDouble(object fromValue, double initial, double minimum, double maximum, double step, out double toValue)
	{
		double fValue;

		if (fromValue is double)
		{
			fValue = (double)fromValue;
		}
		else
		{
			// Unlike the integer helpers, this helper catches no exception.
			fValue = Convert.ToDouble((dynamic)fromValue);
		}

		return ConvertDoubleRangeStep(fValue, initial, minimum, maximum, step, out toValue);
	}

	internal static ValueConvertResults ConvertULongRangeStep(ulong fromValue, ulong initial, ulong minimum, ulong maximum, ulong step, out ulong toValue)
	{
		// 範囲外の値の場合 ValueConvertResults.OutOfRange で初期値を返却。
		if (fromValue < minimum || fromValue > maximum)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}

		// ステップに合致しない場合 ValueConvertResults.StepConvert で初期値側のステップ値に丸めて返却。
		if (step > 1)
		{
			// 初期値を下回った場合は値を越えるまで下へ移動してから 1 ステップ戻す
			if (fromValue < initial)
			{
				ulong lowerI = initial;
				// If step exceeds initial, this subtraction wraps under unchecked arithmetic to a
				// value above beforeI (which here equals initial). The loop then never runs, and
				// adding step back wraps to initial: initial 3, step 5 and fromValue 1 give 3.
				lowerI -= step;

				ulong beforeI = initial;
				// The lowerI <= beforeI test also catches a wrap partway through the walk. For
				// example, initial 12, step 5 and fromValue 1 visit 7 and 2, then wrap; the loop
				// stops and the result is 2.
				while (lowerI > fromValue && lowerI <= beforeI)
				{
					lowerI -= step;
				}
				if (fromValue != lowerI)
				{
					toValue = lowerI + step;
					return ValueConvertResults.StepConvert;
				}
			}

			// 初期値を上回った場合は値を越えるまで上へ移動してから 1 ステップ戻す
			else if (fromValue > initial)
			{
				ulong upperI = initial;
				upperI += step;

				ulong beforeI = upperI;
				// An overflow past ulong.MaxValue wraps upperI below beforeI, which ends the loop;
				// subtracting step then wraps back to the last grid point that did not overflow.
				// For example, initial 10, step 4 and fromValue 21 visit 14, 18 and 22, then
				// return 18; fromValue 22 matches exactly and returns Normal.
				while (upperI < fromValue && upperI >= beforeI)
				{
					upperI += step;
				}
				if (fromValue != upperI)
				{
					toValue = upperI - step;
					return ValueConvertResults.StepConvert;
				}
			}
		}

		// 調整せずに返却
		toValue = fromValue;
		return ValueConvertResults.Normal;
	}

	internal static ValueConvertResults ConvertToULong(object fromValue, ulong initial, ulong minimum, ulong maximum, ulong step, out ulong toValue)
	{
		ulong uValue;

		if (fromValue is ulong)
		{
			uValue = (ulong)fromValue;
			return ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out toValue);
		}

		try
		{
			// Convert.ToUInt64 throws OverflowException for negative input such as −1, and that
			// case becomes OutOfRange with the initial value. Other exceptions propagate.
			uValue = Convert.ToUInt64((dynamic)fromValue);
			return ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out toValue);
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToUInt(object fromValue, uint initial, uint minimum, uint maximum, uint step, out uint toValue)
	{
		uint uValue;

		if (fromValue is uint)
		{
			uValue = (uint)fromValue;
			ulong rToValue;
			// uint widens to ulong without loss. The core returns a value between fromValue and
			// initial, both of which are uint, so the cast back keeps the value.
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (uint)rToValue;
			return rResult;
		}

		try
		{
			// Convert.ToUInt32 rounds fractional input to the nearest integer, with ties going to
			// even (2.5 becomes 2), and throws OverflowException outside the uint range.
			uValue = Convert.ToUInt32((dynamic)fromValue);

			ulong rToValue;
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (uint)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToUShort(object fromValue, ushort initial, ushort minimum, ushort maximum, ushort step, out ushort toValue)
	{
		ushort uValue;

		if (fromValue is ushort)
		{
			uValue = (ushort)fromValue;
			ulong rToValue;
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (ushort)rToValue;
			return rResult;
		}

		try
		{
			// A value that fits in ulong but not in ushort, such as 70000, already fails here and
			// becomes OutOfRange without reaching the range check.
			uValue = Convert.ToUInt16((dynamic)fromValue);
			ulong rToValue;
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (ushort)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToByte(object fromValue, byte initial, byte minimum, byte maximum, byte step, out byte toValue)
	{
		byte uValue;

		if (fromValue is byte)
		{
			uValue = (byte)fromValue;
			ulong rToValue;
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (byte)rToValue;
			return rResult;
		}

		try
		{
			// The same applies for byte: 300 or −1 results in the initial value with OutOfRange.
			uValue = Convert.ToByte((dynamic)fromValue);
			ulong rToValue;
			var rResult = ConvertULongRangeStep(uValue, initial, minimum, maximum, step, out rToValue);
			toValue = (byte)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertLongRangeStep(long fromValue, long initial, long minimum, long maximum, long step, out long toValue)
	{
		// 範囲外の値の場合 ValueConvertResults.OutOfRange で初期値を返却。
		if (fromValue < minimum || fromValue > maximum)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}

		// Math.Abs makes a negative step behave like its magnitude, so −3 snaps the same way as 3;
		// a magnitude of 0 or 1 skips snapping.
		var inverseStep = Math.Abs(step);
		// ステップに合致しない場合 ValueConvertResults.StepConvert で初期値側のステップ値に丸めて返却。
		if (inverseStep > 1)
		{
			// 初期値を下回った場合は値を越えるまで下へ移動してから 1 ステップ戻す
			if (fromValue < initial)
			{
				long lowerI = initial;
				lowerI -= inverseStep;

				long beforeI = lowerI;
				// Wrapping below long.MinValue turns lowerI into a large positive value above
				// beforeI, which ends the loop; adding the step back wraps to the last grid point
				// that did not overflow.
				while (lowerI > fromValue && lowerI <= beforeI)
				{
					lowerI -= inverseStep;
				}
				if (fromValue != lowerI)
				{
					toValue = lowerI + inverseStep;
					return ValueConvertResults.StepConvert;
				}
			}

			// 初期値を上回った場合は値を越えるまで上へ移動してから 1 ステップ戻す
			else if (fromValue > initial)
			{
				long upperI = initial;
				upperI += inverseStep;

				long beforeI = upperI;
				// The same guard applies upward: an overflow past long.MaxValue wraps upperI
				// negative, below beforeI.
				while (upperI < fromValue && upperI >= beforeI)
				{
					upperI += inverseStep;
				}
				if (fromValue != upperI)
				{
					toValue = upperI - inverseStep;
					return ValueConvertResults.StepConvert;
				}
			}
		}

		// 調整せずに返却
		toValue = fromValue;
		return ValueConvertResults.Normal;
	}

	internal static ValueConvertResults ConvertToLong(object fromValue, long initial, long minimum, long maximum, long step, out long toValue)
	{
		long lValue;

		if (fromValue is long)
		{
			lValue = (long)fromValue;
			return ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out toValue);
		}

		try
		{
			// For example, a ulong above long.MaxValue or the double 1e20 overflows here and
			// results in the initial value.
			lValue = Convert.ToInt64((dynamic)fromValue);
			return ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out toValue);
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToInt(object fromValue, int initial, int minimum, int maximum, int step, out int toValue)
	{
		int lValue;

		if (fromValue is int)
		{
			lValue = (int)fromValue;
			long rToValue;
			// int widens to long without loss, and the core's result lies between fromValue and
			// initial, so the cast back to int keeps the value; the short and sbyte helpers below
			// rely on the same fact.
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (int)rToValue;
			return rResult;
		}

		try
		{
			// Convert.ToInt32 rounds fractional input to the nearest integer, with ties going to
			// even (3.5 becomes 4, 2.5 becomes 2), and throws OverflowException beyond the int
			// range.
			lValue = Convert.ToInt32((dynamic)fromValue);

			long rToValue;
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (int)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToShort(object fromValue, short initial, short minimum, short maximum, short step, out short toValue)
	{
		short lValue;

		if (fromValue is short)
		{
			lValue = (short)fromValue;
			long rToValue;
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (short)rToValue;
			return rResult;
		}

		try
		{
			lValue = Convert.ToInt16((dynamic)fromValue);
			long rToValue;
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (short)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToSByte(object fromValue, sbyte initial, sbyte minimum, sbyte maximum, sbyte step, out sbyte toValue)
	{
		sbyte lValue;

		if (fromValue is sbyte)
		{
			lValue = (sbyte)fromValue;
			long rToValue;
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (sbyte)rToValue;
			return rResult;
		}

		try
		{
			lValue = Convert.ToSByte((dynamic)fromValue);
			long rToValue;
			var rResult = ConvertLongRangeStep(lValue, initial, minimum, maximum, step, out rToValue);
			toValue = (sbyte)rToValue;
			return rResult;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}

	internal static ValueConvertResults ConvertToBool(object fromValue, bool initial, out bool toValue)
	{
		bool bValue;

		if (fromValue is bool)
		{
			bValue = (bool)fromValue;
			toValue = bValue;
			return ValueConvertResults.Normal;
		}

		try
		{
			// Booleans have no range or step. Numbers become true when non-zero, and strings must
			// parse as "True" or "False"; a failed parse throws past this method.
			bValue = Convert.ToBoolean((dynamic)fromValue);
			toValue = bValue;
			return ValueConvertResults.Normal;
		}
		catch (OverflowException)
		{
			toValue = initial;
			return ValueConvertResults.OutOfRange;
		}
	}
}
