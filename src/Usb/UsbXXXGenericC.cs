/*
 * Defines small holder types for device values: settings, which can be written from untyped input
 * and read back, and readings, which are only held for display. Each setting keeps a current Value
 * and the Initial it started with. Its SetDynamicValue or SetDynamicValues passes the input to the
 * matching ValueConverterC method, which writes the converted number straight into Value through
 * an out argument and returns a ValueConvertResults status. Most ranged settings also expose Min,
 * Max, Step and Initial as decimals through ISettingRange, so range-driven code can treat every
 * numeric width alike. Array variants hold one element per index, and each element is titled with
 * the base title plus its index.
 */
using System;
using System.Linq;
using DorvoLin.Common;
using static DorvoLin.Common.ValueConverterC;

namespace DorvoLin.Usb
{
    /// <summary>
    /// Serves only as a container: it has no members of its own, and the nested types are public
    /// and use no instance of it, so callers name them as UsbXXXGenericC.SettingByteC and so on.
    /// </summary>
    public class UsbXXXGenericC
    {
        public UsbXXXGenericC()
        {
        }


        //--------------------------------------------------------------------------------//
        // Setting
        //--------------------------------------------------------------------------------//
        public class SettingBoolC : ISettingValue, IReadingValue
        {
            /// <summary>
            /// Value is the current setting and is overwritten by SetDynamicValue; Initial keeps
            /// the constructor's starting value and is handed to the converter on every set.
            /// </summary>
            public bool Value;
            public bool Initial;
            private readonly string _title;

            /// <summary>
            /// Boxes the bool at the moment of the call, so the returned object does not follow
            /// later changes to Value.
            /// </summary>
            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return string.Empty; } }

            public SettingBoolC(bool iInitial, string iTitle)
            {
                Value = iInitial;
                Initial = iInitial;

                _title = iTitle;
            }

            /// <summary>
            /// Because value is dynamic, the call to ConvertToBool is bound at run time against the
            /// actual type of the argument. On a normal return the out parameter is always
            /// assigned, so Value is rewritten whatever status comes back.
            /// </summary>
            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                return ValueConverterC.ConvertToBool(value, Initial, out Value);
            }
        }

        /// <summary>
        /// Byte-wide ranged setting. The constructor stores Min, Max and Step as given without
        /// checking that Min &lt;= Initial &lt;= Max, so keeping that order is up to the caller.
        /// </summary>
        public class SettingByteC : ISettingValue, IReadingValue, ISettingRange
        {
            public byte Value;
            public byte Initial;
            public byte Min;
            public byte Max;
            public byte Step;
            private readonly string _title;
            private readonly string _format;

            /// <summary>
            /// These explicit members widen the byte fields to decimal, so Max = 255 reads as 255m.
            /// They are visible only through an ISettingRange reference, while the public byte
            /// fields stay the direct view.
            /// </summary>
            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Value and Initial both start at iInitial; iFormat is kept unchanged and returned by
            /// Format.
            /// </summary>
            public SettingByteC(byte iInitial, byte iMin, byte iMax, byte iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                // Hands Initial and the stored range to ConvertToByte, which writes the result
                // into Value through out and reports the outcome as its return value.
                return ValueConverterC.ConvertToByte(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Same shape as SettingByteC for unsigned 16-bit values, 0 to 65535.
        /// </summary>
        public class SettingUshortC : ISettingValue, IReadingValue, ISettingRange
        {
            public ushort Value;
            public ushort Initial;
            public ushort Min;
            public ushort Max;
            public ushort Step;
            private readonly string _title;
            private readonly string _format;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            public SettingUshortC(ushort iInitial, ushort iMin, ushort iMax, ushort iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                // Same conversion path as the byte setting, using ConvertToUShort with this
                // instance's ushort range.
                return ValueConverterC.ConvertToUShort(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Signed 16-bit variant; widening to decimal keeps negative bounds, so Min = -100 reads as
        /// -100m through ISettingRange.
        /// </summary>
        public class SettingShortC : ISettingValue, IReadingValue, ISettingRange
        {
            public short Value;
            public short Initial;
            public short Min;
            public short Max;
            public short Step;
            private readonly string _title;
            private readonly string _format;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            public SettingShortC(short iInitial, short iMin, short iMax, short iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                // Same conversion path, using ConvertToShort with the signed range.
                return ValueConverterC.ConvertToShort(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Stores Min, Max and Step like the other ranged settings and passes them to
        /// ConvertToUInt. It does not implement ISettingRange, though, so code that looks for a
        /// range through that interface finds none here.
        /// </summary>
        public class SettingUintC : ISettingValue, IReadingValue
        {
            public uint Value;
            public uint Initial;
            public uint Min;
            public uint Max;
            public uint Step;
            private readonly string _title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            public SettingUintC(uint iInitial, uint iMin, uint iMax, uint iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                return ValueConverterC.ConvertToUInt(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Signed 32-bit variant; its int bounds widen to decimal exactly.
        /// </summary>
        public class SettingIntC : ISettingValue, IReadingValue, ISettingRange
        {
            public int Value;
            public int Initial;
            public int Min;
            public int Max;
            public int Step;
            private readonly string _title;
            private readonly string _format;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            public SettingIntC(int iInitial, int iMin, int iMax, int iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                return ValueConverterC.ConvertToInt(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Single-precision variant; Step may be fractional, unlike in the integer settings.
        /// </summary>
        public class SettingFloatC : ISettingValue, IReadingValue, ISettingRange
        {
            public float Value;
            public float Initial;
            public float Min;
            public float Max;
            public float Step;
            private readonly string _title;
            private readonly string _format;

            /// <summary>
            /// Explicit float-to-decimal casts round to about seven significant digits, so Step =
            /// 0.1f reads as 0.1m. They throw OverflowException for NaN, infinity or magnitudes
            /// beyond decimal's range, so these fields must stay finite for ISettingRange callers.
            /// </summary>
            decimal ISettingRange.Min { get { return (decimal)Min; } }
            decimal ISettingRange.Max { get { return (decimal)Max; } }
            decimal ISettingRange.Step { get { return (decimal)Step; } }
            decimal ISettingRange.Initial { get { return (decimal)Initial; } }

            public object DynamicValue { get { return Value; } }
            public string Title { get { return _title; } }
            public string Format { get { return _format; } }

            public SettingFloatC(float iInitial, float iMin, float iMax, float iStep, string iTitle, string iFormat)
            {
                Value = iInitial;
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                _title = iTitle;
                _format = iFormat;
            }

            public ValueConvertResults SetDynamicValue(dynamic value)
            {
                // Same conversion path, using ConvertToFloat with the float range.
                return ValueConverterC.ConvertToFloat(value, Initial, Min, Max, Step, out Value);
            }
        }

        /// <summary>
        /// Array setting: every element shares one Initial, Min, Max and Step, and each element
        /// gets its own title.
        /// </summary>
        public class SettingByteArrayC : ISettingValueArray, IReadingValueArray, ISettingRange
        {
            /// <summary>
            /// SetDynamicValues writes into this array by index up to Size, so if it is ever
            /// replaced, the new array must have at least Size elements.
            /// </summary>
            public byte[] Value;
            public byte Initial;
            public byte Min;
            public byte Max;
            public byte Step;
            private readonly string[] _title;
            private readonly string _format;
            /// <summary>
            /// Fixed at construction and drives how many inputs SetDynamicValues converts.
            /// </summary>
            public readonly int Size;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            /// <summary>
            /// Builds a new object[] of boxed copies on every read, so Value {1, 2} gives
            /// {(object)1, (object)2}; writing into the result does not change Value.
            /// </summary>
            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string[] Title { get { return _title; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Every element starts at iInitial, and element titles are iTitle followed by the
            /// index: "Gain" with iSize 3 gives "Gain0", "Gain1" and "Gain2". An iSize of 0 gives
            /// empty arrays; a negative iSize makes the array allocation throw.
            /// </summary>
            public SettingByteArrayC(byte iInitial, byte iMin, byte iMax, byte iStep, string iTitle, int iSize, string iFormat)
            {
                Value = new byte[iSize];
                _title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iInitial;
                    _title[c0] = iTitle + c0;
                }
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                Size = iSize;

                _format = iFormat;
            }

            /// <summary>
            /// Returns one status per slot of the longer of the input and the stored array, and
            /// converts only the overlapping part into Value in place.
            /// </summary>
            public ValueConvertResults[] SetDynamicValues(dynamic[] values)
            {
                // A null values array throws NullReferenceException here. An empty one gives
                // CopySize 0 and ResultSize Size, so nothing is converted.
                int CopySize = Math.Min(values.Length, Size);
                int ResultSize = Math.Max(values.Length, Size);
                // Slots past the overlap get a default status. It is Normal when the input is
                // shorter, and the untouched tail of Value keeps its old contents. It is Discarded
                // when the input is as long or longer, which marks the surplus inputs as ignored.
                // With equal lengths, the loop below overwrites every slot, so the default never
                // shows.
                ValueConvertResults defResult = values.Length < Size ? ValueConvertResults.Normal : ValueConvertResults.Discarded;
                ValueConvertResults[] results = new ValueConvertResults[ResultSize];
                for (int c0 = 0; c0 < ResultSize; c0++) results[c0] = defResult;

                // Example with Size 4: two inputs give CopySize 2 and ResultSize 4, so results are
                // [conv, conv, Normal, Normal] and Value[2] and Value[3] stay unchanged. Six
                // inputs give CopySize 4 and ResultSize 6, so results are [conv, conv, conv, conv,
                // Discarded, Discarded].
                for (int c0 = 0; c0 < CopySize; c0++)
                {
                    // out Value[c0] passes the array element by reference, so the converter writes
                    // directly into the stored array. Each element is checked against the same
                    // shared range.
                    results[c0] = ValueConverterC.ConvertToByte(values[c0], Initial, Min, Max, Step, out Value[c0]);
                }

                return results;
            }
        }

        public class SettingUshortArrayC : ISettingValueArray, IReadingValueArray, ISettingRange
        {
            public ushort[] Value;
            public ushort Initial;
            public ushort Min;
            public ushort Max;
            public ushort Step;
            private readonly string[] _title;
            private readonly string _format;
            public readonly int Size;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string[] Title { get { return _title; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Same behaviour as SettingByteArrayC for ushort elements. iSize is a ushort here, so
            /// the element count cannot be negative and is capped at 65535.
            /// </summary>
            public SettingUshortArrayC(ushort iInitial, ushort iMin, ushort iMax, ushort iStep, string iTitle, ushort iSize, string iFormat)
            {
                Value = new ushort[iSize];
                _title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iInitial;
                    _title[c0] = iTitle + c0;
                }
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                Size = iSize;

                _format = iFormat;
            }

            public ValueConvertResults[] SetDynamicValues(dynamic[] values)
            {
                // Same overlap rule as the byte array: convert min(input, Size) elements and
                // report max(input, Size) statuses.
                int CopySize = Math.Min(values.Length, Size);
                int ResultSize = Math.Max(values.Length, Size);
                ValueConvertResults defResult = values.Length < Size ? ValueConvertResults.Normal : ValueConvertResults.Discarded;
                ValueConvertResults[] results = new ValueConvertResults[ResultSize];
                for (int c0 = 0; c0 < ResultSize; c0++) results[c0] = defResult;

                for (int c0 = 0; c0 < CopySize; c0++)
                {
                    // Each element is written in place through out against the shared ushort
                    // range.
                    results[c0] = ValueConverterC.ConvertToUShort(values[c0], Initial, Min, Max, Step, out Value[c0]);
                }

                return results;
            }
        }

        public class SettingShortArrayC : ISettingValueArray, IReadingValueArray, ISettingRange
        {
            public short[] Value;
            public short Initial;
            public short Min;
            public short Max;
            public short Step;
            private readonly string[] _title;
            private readonly string _format;
            public readonly int Size;

            decimal ISettingRange.Min { get { return Min; } }
            decimal ISettingRange.Max { get { return Max; } }
            decimal ISettingRange.Step { get { return Step; } }
            decimal ISettingRange.Initial { get { return Initial; } }

            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string[] Title { get { return _title; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// iSize is again a ushort; titles follow the iTitle-plus-index pattern, and every
            /// element starts at iInitial, which may be negative.
            /// </summary>
            public SettingShortArrayC(short iInitial, short iMin, short iMax, short iStep, string iTitle, ushort iSize, string iFormat)
            {
                Value = new short[iSize];
                _title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iInitial;
                    _title[c0] = iTitle + c0;
                }
                Initial = iInitial;
                Min = iMin;
                Max = iMax;
                Step = iStep;

                Size = iSize;

                _format = iFormat;
            }

            public ValueConvertResults[] SetDynamicValues(dynamic[] values)
            {
                // Same overlap rule. For example, Size 2 with three inputs converts two and marks
                // the third Discarded.
                int CopySize = Math.Min(values.Length, Size);
                int ResultSize = Math.Max(values.Length, Size);
                ValueConvertResults defResult = values.Length < Size ? ValueConvertResults.Normal : ValueConvertResults.Discarded;
                ValueConvertResults[] results = new ValueConvertResults[ResultSize];
                for (int c0 = 0; c0 < ResultSize; c0++) results[c0] = defResult;

                for (int c0 = 0; c0 < CopySize; c0++)
                {
                    // Each element is written in place through out against the shared signed
                    // range.
                    results[c0] = ValueConverterC.ConvertToShort(values[c0], Initial, Min, Max, Step, out Value[c0]);
                }

                return results;
            }
        }

        //--------------------------------------------------------------------------------//
        // Reading
        //--------------------------------------------------------------------------------//
        public class ReadingBoolC : IReadingValue
        {
            /// <summary>
            /// Plain holder with no converter: callers assign Value directly. Title is a public
            /// readonly field here, not the property that the setting types expose.
            /// </summary>
            public bool Value;
            public readonly string Title;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return string.Empty; } }

            public ReadingBoolC(bool iValue, string iTitle)
            {
                Value = iValue;

                Title = iTitle;
            }
        }

        public class ReadingByteC : IReadingValue
        {
            public byte Value;
            public readonly string Title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// "D0" is the standard .NET decimal integer format with no zero padding, so 7 formats
            /// as "7"; callers may pass another format.
            /// </summary>
            public ReadingByteC(byte iValue, string iTitle, string iFormat = "D0")
            {
                Value = iValue;
                Title = iTitle;

                _format = iFormat;
            }
        }

        public class ReadingUshortC : IReadingValue
        {
            public ushort Value;
            public readonly string Title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Same default "D0" integer format as ReadingByteC.
            /// </summary>
            public ReadingUshortC(ushort iValue, string iTitle, string iFormat = "D0")
            {
                Value = iValue;
                Title = iTitle;

                _format = iFormat;
            }
        }

        public class ReadingShortC : IReadingValue
        {
            public short Value;
            public readonly string Title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// With "D0", negative values keep their sign, so -12 formats as "-12".
            /// </summary>
            public ReadingShortC(short iValue, string iTitle, string iFormat = "D0")
            {
                Value = iValue;
                Title = iTitle;

                _format = iFormat;
            }
        }

        public class ReadingUintC : IReadingValue
        {
            public uint Value;
            public readonly string Title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Unlike the other scalar readings, this one has no default format, so callers must
            /// always supply one.
            /// </summary>
            public ReadingUintC(uint iValue, string iTitle, string iFormat)
            {
                Value = iValue;
                Title = iTitle;

                _format = iFormat;
            }
        }

        public class ReadingFloatC : IReadingValue
        {
            public float Value;
            public readonly string Title;
            private readonly string _format;

            public object DynamicValue { get { return Value; } }
            public string Format { get { return _format; } }

            /// <summary>
            /// "F5" is the standard fixed-point format with five decimals, so 1.5f formats as
            /// "1.50000".
            /// </summary>
            public ReadingFloatC(float iValue, string iTitle, string iFormat = "F5")
            {
                Value = iValue;
                Title = iTitle;

                _format = iFormat;
            }
        }

        public class ReadingByteArrayC : IReadingValueArray
        {
            /// <summary>
            /// readonly fixes the array reference only; callers still update readings by writing
            /// individual elements.
            /// </summary>
            public readonly byte[] Value;
            public readonly string[] Title;
            public readonly int Size;
            private readonly string _format;

            /// <summary>
            /// Boxes a fresh copy of every element on each read, so later element writes do not
            /// reach a previously returned array.
            /// </summary>
            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Fills all iSize elements with iValue and titles them iTitle plus index, so "T" with
            /// iSize 2 gives "T0" and "T1". There is no default format for this type.
            /// </summary>
            public ReadingByteArrayC(byte iValue, string iTitle, int iSize, string iFormat)
            {
                Value = new byte[iSize];
                Title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iValue;
                    Title[c0] = iTitle + c0;
                }

                Size = iSize;

                _format = iFormat;
            }
        }

        public class ReadingUshortArrayC : IReadingValueArray
        {
            public readonly ushort[] Value;
            public readonly string[] Title;
            public readonly int Size;
            private readonly string _format;

            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Same construction as ReadingByteArrayC for ushort elements; iSize is an int here, so
            /// a negative value throws during allocation.
            /// </summary>
            public ReadingUshortArrayC(ushort iValue, string iTitle, int iSize, string iFormat)
            {
                Value = new ushort[iSize];
                Title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iValue;
                    Title[c0] = iTitle + c0;
                }

                Size = iSize;

                _format = iFormat;
            }
        }

        public class ReadingShortArrayC : IReadingValueArray
        {
            public readonly short[] Value;
            public readonly string[] Title;
            public readonly int Size;
            private readonly string _format;

            public object[] DynamicValues { get { return Value.Select(f => (object)f).ToArray(); } }
            public string Format { get { return _format; } }

            /// <summary>
            /// Same construction for signed 16-bit elements, but iFormat defaults to "D0", so
            /// callers may omit it.
            /// </summary>
            public ReadingShortArrayC(short iValue, string iTitle, int iSize, string iFormat = "D0")
            {
                Value = new short[iSize];
                Title = new string[iSize];
                for (int c0 = 0; c0 < iSize; c0++)
                {
                    Value[c0] = iValue;
                    Title[c0] = iTitle + c0;
                }

                Size = iSize;

                _format = iFormat;
            }
        }
    }
}
