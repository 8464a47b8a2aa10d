/*
 * Parses and formats values without throwing, falling back to defaults, and measures or trims
 * strings by their byte count in the Korean code page instead of by characters.
 */
using System;
using System.Text;

namespace iProCloud
{
    /// <summary>
    /// Value conversions the screens call both as StringExplnce.X(value) and as value.X().
    /// Byte lengths count in the Korean code page, as SMS/LMS limits do.
    /// </summary>
    public static class StringExplnce
    {
        private static readonly Encoding mKorean = Encoding.GetEncoding("ks_c_5601-1987");

        public static int ToInt(this string value, int defaultValue = 0)
        {
            int i;
            double d;
            if (int.TryParse(value, out i)) return i;
            // A value int rejects but double accepts is truncated toward zero, so "3.7" gives 3.
            // Anything unparsable, null included, gives defaultValue.
            return double.TryParse(value, out d) ? (int)d : defaultValue;
        }

        public static double ToDouble(this string value, double defaultValue = 0d)
        {
            double d;
            return double.TryParse(value, out d) ? d : defaultValue;
        }

        public static string ToStr(this object value, string nulltext = "", bool trim = false)
        {
            return Util.IsNull.ToStr(value, nulltext, trim);
        }

        public static DateTime ToDateTime(this object value)
        {
            DateTime dt;
            // When the parse fails, TryParse leaves dt at DateTime.MinValue, and that is what is
            // returned.
            DateTime.TryParse(value.ToStr(), out dt);
            return dt;
        }

        public static bool isNullOrWhiteSpace(string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static int DataLength(this string value)
        {
            // Hangul syllables count two bytes and ASCII characters one, so "가a" measures 3.
            return string.IsNullOrEmpty(value) ? 0 : mKorean.GetByteCount(value);
        }

        public static string DataLengthCut(this string value, int length)
        {
            if (value.DataLength() <= length) return value;
            // Characters are dropped from the end one at a time until the prefix fits, so no
            // character is split. For example, "가나다" with length 5 is 6 bytes and becomes "가나" at
            // 4 bytes.
            int i = value.Length;
            while (i > 0 && value.Substring(0, i).DataLength() > length) i--;
            return value.Substring(0, i);
        }
    }
}
