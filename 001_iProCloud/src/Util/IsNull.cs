/*
 * Converts loosely typed values to strings, numbers, dates and images, falling back to a supplied
 * default when a value is null, empty or unparseable.
 */
using System;
using System.Drawing;
using System.IO;


namespace iProCloud.Util
{
    /// <summary>
    /// int,datetime,decimal 타입 null 일 경우 값 변환
    /// </summary>
    public class IsNull
    {
        /// <summary>
        /// NULL일경우 공백
        /// </summary>
        /// <param name="nulltext">공백이 아닌 문자값</param>
        public static string ToStr(object obj, string nulltext = "", bool trim = false)
        {
            // Null and empty strings become nulltext. Trimming happens after that check, so a
            // whitespace-only value is not replaced and trims to "".
            string v_return = (obj == null) ? nulltext : (String.IsNullOrEmpty(obj.ToString())) ? nulltext : obj.ToString();
            return trim ? v_return.Trim() : v_return;
        }

        public static int ToInt(object obj, int defaultNum = 0)
        {
            int v_result = 0;

            // The default applies only when parsing fails and the default is non-zero:
            // ToInt("abc", 5) gives 5, ToInt("abc") gives 0 and ToInt("7", 5) gives 7. ToDateTime
            // and ToDecimal follow the same rule.
            return (!int.TryParse(IsNull.ToStr(obj), out v_result) && defaultNum != 0) ? defaultNum : v_result;
        }

        public static DateTime ToDateTime(object p_datetime, DateTime nulldatetime = default(DateTime))
        {
            DateTime v_result = new DateTime();

            return (!DateTime.TryParse(IsNull.ToStr(p_datetime, ""), out v_result) && !nulldatetime.Equals(default(DateTime))) ? nulldatetime : v_result;
        }

        public static Decimal ToDecimal(object p_decimal, Decimal nulldecimal = 0)
        {
            Decimal v_result = 0;

            return (!Decimal.TryParse(IsNull.ToStr(p_decimal), out v_result) && nulldecimal != Decimal.Zero) ? nulldecimal : v_result;
        }

        internal static Image ToImage(byte[] p_imagebyte)
        {
            return (p_imagebyte == null || p_imagebyte.Length == 0) ? null : Image.FromStream(new MemoryStream(p_imagebyte));
        }
    }
}
