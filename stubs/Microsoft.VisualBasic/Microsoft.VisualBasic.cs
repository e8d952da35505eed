// A small replacement for the Microsoft.VisualBasic runtime library, which Mono on Debian does not ship.
using System;
using System.Text;

namespace Microsoft.VisualBasic
{
    /// <summary>How strings are compared.</summary>
    public enum CompareMethod
    {
        /// <summary>Ordinal, case-sensitive.</summary>
        Binary = 0
    }

    /// <summary>String functions of VB.</summary>
    public static class Strings
    {
        /// <summary>Length of the string; 0 for null.</summary>
        public static int Len(string expression)
        {
            return expression == null ? 0 : expression.Length;
        }

        /// <summary>Formats a value with a .NET format string (as ToString(style)); an empty style gives the plain text.</summary>
        public static string Format(object expression, string style)
        {
            IFormattable formattable = expression as IFormattable;
            return formattable != null && !string.IsNullOrEmpty(style) ? formattable.ToString(style, null) : Convert.ToString(expression);
        }

        /// <summary>The part of <paramref name="expression"/> from the 1-based <paramref name="start"/> on, with up to <paramref name="count"/> (-1: all) occurrences of <paramref name="find"/> replaced; null when the expression is null, empty or shorter than start.</summary>
        public static string Replace(string expression, string find, string replacement, int start, int count, CompareMethod compare)
        {
            if (count < -1) throw new ArgumentException("Count");
            if (start <= 0) throw new ArgumentException("Start");
            if (expression == null || start > expression.Length) return null;
            string text = expression.Substring(start - 1);
            if (string.IsNullOrEmpty(find) || count == 0) return text;
            StringBuilder result = new StringBuilder();
            int pos = 0;
            int found;
            while (count != 0 && (found = text.IndexOf(find, pos, StringComparison.Ordinal)) >= 0)
            {
                result.Append(text, pos, found - pos).Append(replacement);
                pos = found + find.Length;
                count--;
            }
            return result.Append(text, pos, text.Length - pos).ToString();
        }
    }

    /// <summary>Date functions of VB.</summary>
    public static class DateAndTime
    {
        /// <summary>The current local date and time.</summary>
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }

    /// <summary>Interaction functions of VB.</summary>
    public static class Interaction
    {
        /// <summary>Returns <paramref name="truePart"/> when the expression is true, else <paramref name="falsePart"/>.</summary>
        public static object IIf(bool expression, object truePart, object falsePart)
        {
            return expression ? truePart : falsePart;
        }
    }
}
