// A small replacement for the Microsoft.VisualBasic runtime library, which Mono on Debian does not ship.
using System;
using System.Globalization;

namespace Microsoft.VisualBasic.CompilerServices
{
    /// <summary>VB conversions (CStr, CInt, CBool).</summary>
    public static class Conversions
    {
        /// <summary>CStr: null stays null, a string as is, DBNull is not valid (InvalidCastException), anything else its text in the current culture.</summary>
        public static string ToString(object value)
        {
            if (value is DBNull) throw new InvalidCastException("Conversion from type 'DBNull' to type 'String' is not valid.");
            return value == null ? null : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>CInt: rounds half to even; a string is read as a number; null gives 0, True gives -1.</summary>
        public static int ToInteger(object value)
        {
            if (value == null) return 0;
            if (value is bool) return (bool)value ? -1 : 0;
            string text = value as string;
            return text != null ? ToInteger(text) : Convert.ToInt32(value, CultureInfo.CurrentCulture);
        }

        /// <summary>CInt of a string: read as a Double, then rounded half to even; null gives 0.</summary>
        public static int ToInteger(string value)
        {
            return value == null ? 0 : Convert.ToInt32(ParseDouble(value));
        }

        /// <summary>CBool: "True"/"False" or a number (non-zero is true); null gives false.</summary>
        public static bool ToBoolean(object value)
        {
            if (value == null) return false;
            string text = value as string;
            if (text == null) return Convert.ToBoolean(value, CultureInfo.CurrentCulture);
            bool result;
            return bool.TryParse(text.Trim(), out result) ? result : ParseDouble(text) != 0;
        }

        /// <summary>A number of any type, or a string read as a number, as a Double; null gives 0.</summary>
        internal static double ToDouble(object value)
        {
            if (value == null) return 0;
            if (value is bool) return (bool)value ? -1 : 0;
            string text = value as string;
            return text != null ? ParseDouble(text) : Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Reads a number in the current culture (spaces, sign, thousands, exponent allowed).</summary>
        internal static bool TryParseDouble(string text, out double result)
        {
            return double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result);
        }

        private static double ParseDouble(string text)
        {
            double result;
            if (!TryParseDouble(text, out result)) throw new InvalidCastException(string.Format("Conversion from string \"{0}\" to a number is not valid.", text));
            return result;
        }
    }

    /// <summary>VB comparison operators.</summary>
    public static class Operators
    {
        /// <summary>Compares two strings (null as ""), ordinal or, with <paramref name="textCompare"/>, culture and case-insensitive; returns -1, 0 or 1.</summary>
        public static int CompareString(string left, string right, bool textCompare)
        {
            int result = textCompare
                ? CultureInfo.CurrentCulture.CompareInfo.Compare(left ?? string.Empty, right ?? string.Empty, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                : string.CompareOrdinal(left ?? string.Empty, right ?? string.Empty);
            return Math.Sign(result);
        }

        /// <summary>left &gt; right: two strings compare as strings, otherwise both sides compare as numbers.</summary>
        public static bool ConditionalCompareObjectGreater(object left, object right, bool textCompare)
        {
            if (left is string && right is string) return CompareString((string)left, (string)right, textCompare) > 0;
            return Conversions.ToDouble(left) > Conversions.ToDouble(right);
        }
    }

    /// <summary>The VB error state of a procedure.</summary>
    public static class ProjectData
    {
        /// <summary>Marks the exception as the current error; nothing here reads it, so it is not kept.</summary>
        public static void SetProjectError(Exception ex)
        {
        }
    }

    /// <summary>VB runtime helpers.</summary>
    public static class Utils
    {
        /// <summary>ReDim Preserve: copies what fits of each row of the last dimension of <paramref name="arySrc"/> into <paramref name="aryDest"/> and returns it.</summary>
        public static Array CopyArray(Array arySrc, Array aryDest)
        {
            if (arySrc == null) return aryDest;
            int last = arySrc.Rank - 1;
            int srcLen = arySrc.GetLength(last);
            int destLen = aryDest.GetLength(last);
            if (srcLen == 0 || destLen == 0) return aryDest;
            int rows = Math.Min(arySrc.Length / srcLen, aryDest.Length / destLen);
            for (int row = 0; row < rows; row++)
            {
                Array.Copy(arySrc, row * srcLen, aryDest, row * destLen, Math.Min(srcLen, destLen));
            }
            return aryDest;
        }
    }

    /// <summary>VB functions whose behaviour is versioned.</summary>
    public static class Versioned
    {
        /// <summary>IsNumeric: true for numbers and booleans, and for strings or chars that read as a number; false for null, DBNull and empty.</summary>
        public static bool IsNumeric(object expression)
        {
            IConvertible value = expression as IConvertible;
            if (value == null) return false;
            TypeCode code = value.GetTypeCode();
            if (code == TypeCode.String || code == TypeCode.Char)
            {
                double result;
                return Conversions.TryParseDouble(value.ToString(CultureInfo.CurrentCulture), out result);
            }
            return code >= TypeCode.Boolean && code <= TypeCode.Decimal;
        }
    }
}
