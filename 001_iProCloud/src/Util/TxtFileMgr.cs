/*
 * Fixed-width text helpers: they pad numbers with zeros and strings with spaces, and they cut
 * strings by byte count under Encoding.Default, so a character that encodes to two bytes fills two
 * columns. AlignedString relies on LeftH to truncate without splitting such a character.
 */
namespace iProCloud.Util
{
    using System;
    using System.Windows.Forms;

    public class TxtFileMgr
    {
        public static string AlignedNumber(string astrNum, int aintLength)
        {
            string str = string.Empty;
            for (int i = 1; i <= (aintLength - astrNum.Replace("-", "").Length) - 1; i++)
            {
                str = str + "0";
            }
            if (Convert.ToDouble(astrNum) >= 0.0)
            {
                str = "0" + str + astrNum;
                return str;
            }
            str = "-" + str + astrNum.Replace("-", "");
            return str;
        }

        /// <summary>
        /// Prefixes zeros until the unsigned digits reach aintLength, so "12" at length 5 becomes
        /// "00012".
        /// </summary>
        public static string AlignedNumber2(string astrNum, int aintLength)
        {
            string str = string.Empty;
            for (int i = 1; i <= (aintLength - astrNum.Replace("-", "").Length); i++)
            {
                str = str + "0";
            }
            str = str + astrNum;
            return str;
        }

        /// <summary>
        /// "L" pads on the left and "R" pads on the right, counting width in bytes. Any other code
        /// returns the string unchanged when it is short. At or over the width, the string is cut
        /// by LeftH, so "AB" at width 5 with "L" gives "   AB".
        /// </summary>
        public static string AlignedString(string astrString, int aintLength, string astrGubun)
        {
            int num;
            string str = "";
            string str2 = astrString;
            num = System.Text.Encoding.Default.GetByteCount(astrString);
            if (num < aintLength)
            {
                if (astrGubun == "L")
                {
                    for (int i = 1; i <= (aintLength - num); i++)
                    {
                        str = str + " ";
                    }
                    str2 = str + astrString;
                    return str2;
                }
                if (astrGubun == "R")
                {
                    for (int j = 1; j <= (aintLength - num); j++)
                    {
                        str = str + " ";
                    }
                    str2 = astrString + str;
                }
                return str2;
            }
            str2 = LeftH(astrString, aintLength);
            return str2;
        }

        private static string LeftH(string s, int I)
        {
            if (I <= 0)
            {
                return "";
            }
            string str = "";
            int length = s.Length;
            bool flag = false;
            int num2 = 1;
            while (num2 <= length)
            {
                string str2 = s.Substring(num2 - 1, 1);
                if (System.Text.Encoding.Default.GetByteCount(str2) == 2)
                {
                    I -= 2;
                }
                else
                {
                    I--;
                }
                str = str + str2;
                // With one byte left and a two-byte character next, the loop stops, so the result
                // can be one byte short; "A" followed by two two-byte characters at I=4 returns
                // three bytes.
                if ((num2 + 1) <= length)
                {
                    if (I == 0)
                    {
                        flag = true;
                    }
                    else if (I == 1)
                    {
                        str2 = s.Substring(num2, 1);
                        if (System.Text.Encoding.Default.GetByteCount(str2) == 2)
                        {
                            flag = true;
                        }
                    }
                }
                else
                {
                    break;
                }
                if (flag)
                {
                    break;
                }
                num2++;
            }
            return str;
        }

        /// <summary>
        /// Returns aintLen spaces; a negative length makes PadLeft throw.
        /// </summary>
        public static string SpaceFill(int aintLen)
        {
            string s = "";

            return s.PadLeft(aintLen);
        }

        /// <summary>
        /// Works on Encoding.Default bytes, and a length of -1 means "to the end". If the copy
        /// fails, the error is shown in a message box and the untouched buffer is decoded and
        /// returned anyway.
        /// </summary>
        public static string ByteSubstring(string str, int startIndex, int length)
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
            if (length == -1)
                length = bytes.Length - startIndex;
            byte[] dst = new byte[length];

            try
            {
                Buffer.BlockCopy(bytes, startIndex, dst, (Int32)0, length);
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
            return System.Text.Encoding.Default.GetString(dst);
        }

    }
}
