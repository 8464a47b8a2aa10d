/*
 * Works on two-digit tooth numbers (11 to 48 and 51 to 85 in the code) whose first digit decides
 * upper or lower. IsUpper and IsButton classify a number by that digit alone. RootCnt adds a fixed
 * root count for each number in a comma-separated list. ReturnToothNo turns a selection into a
 * compact label such as ' #16~14 ': it walks each arch in a fixed order, calling ReturnToothFlag
 * once per tooth with the results for the two teeth before it, and threads one string through
 * every call by ref. The order of those calls therefore decides where commas and ranges appear.
 */
using System.Text;

namespace iProCloud.Util
{
    public static class TransferTooth
    {
        /// <summary>
        /// 인자로 받은 치아번호에 해당하는 치아의 상악, 하악 구분 값을 판별한다.
        /// </summary>
        /// <param name="toothNum">치아번호</param>
        /// <returns>상악 = True, 하악 = False</returns>
        public static bool IsUpper(string toothNum)
        {
            // Only the first character is read, so '16' and '1' are both upper; an empty string
            // makes Substring throw, and any first character other than 1, 2, 5 or 6 returns
            // false.
            switch (toothNum.Substring(0, 1))
            {
                case "1":
                case "2":
                case "5":
                case "6":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 인자로 받은 치아번호에 해당하는 치아가 하악인지 판별한다.
        /// </summary>
        /// <param name="toothNum">치아번호</param>
        /// <returns>하악 = True. 상악 = False</returns>
        public static bool IsButton(string toothNum)
        {
            // Not the negation of IsUpper: a first character such as '9' or '0' is false in both.
            switch (toothNum.Substring(0, 1))
            {
                case "3":
                case "4":
                case "7":
                case "8":
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 치아번호에 따른 치근의 갯수 파악.
        /// </summary>
        /// <param name="toothNum">치아번호</param>
        /// <returns>치근 갯수</returns>
        public static int RootCnt(string toothNum)
        {
            // Sums per token, so '16,14,31' gives 3 + 2 + 1 = 6; tokens must match exactly, so '
            // 14' with a space, an unlisted number or an empty string adds 0, and a repeated
            // number counts each time.
            int rootCnt = 0;            

            foreach (var num in toothNum.Split(','))
            {
                // 14 and 24 count two; 16 to 18, 26 to 28, 36 to 38, 46 to 48 and 54, 55, 64, 65,
                // 74, 75, 84, 85 count three; every other listed number counts one.
                if (num.Equals("11")) rootCnt++;
                if (num.Equals("12")) rootCnt++;
                if (num.Equals("13")) rootCnt++;
                if (num.Equals("14")) rootCnt += 2;
                if (num.Equals("15")) rootCnt++;
                if (num.Equals("16")) rootCnt += 3;
                if (num.Equals("17")) rootCnt += 3;
                if (num.Equals("18")) rootCnt += 3;

                if (num.Equals("21")) rootCnt++;
                if (num.Equals("22")) rootCnt++;
                if (num.Equals("23")) rootCnt++;
                if (num.Equals("24")) rootCnt += 2;
                if (num.Equals("25")) rootCnt++;
                if (num.Equals("26")) rootCnt += 3;
                if (num.Equals("27")) rootCnt += 3;
                if (num.Equals("28")) rootCnt += 3;

                if (num.Equals("31")) rootCnt++;
                if (num.Equals("32")) rootCnt++;
                if (num.Equals("33")) rootCnt++;
                if (num.Equals("34")) rootCnt++;
                if (num.Equals("35")) rootCnt++;
                if (num.Equals("36")) rootCnt += 3;
                if (num.Equals("37")) rootCnt += 3;
                if (num.Equals("38")) rootCnt += 3;

                if (num.Equals("41")) rootCnt++;
                if (num.Equals("42")) rootCnt++;
                if (num.Equals("43")) rootCnt++;
                if (num.Equals("44")) rootCnt++;
                if (num.Equals("45")) rootCnt++;
                if (num.Equals("46")) rootCnt += 3;
                if (num.Equals("47")) rootCnt += 3;
                if (num.Equals("48")) rootCnt += 3;

                if (num.Equals("51")) rootCnt++;
                if (num.Equals("52")) rootCnt++;
                if (num.Equals("53")) rootCnt++;
                if (num.Equals("54")) rootCnt += 3;
                if (num.Equals("55")) rootCnt += 3;

                if (num.Equals("61")) rootCnt++;
                if (num.Equals("62")) rootCnt++;
                if (num.Equals("63")) rootCnt++;
                if (num.Equals("64")) rootCnt += 3;
                if (num.Equals("65")) rootCnt += 3;

                if (num.Equals("71")) rootCnt++;
                if (num.Equals("72")) rootCnt++;
                if (num.Equals("73")) rootCnt++;
                if (num.Equals("74")) rootCnt += 3;
                if (num.Equals("75")) rootCnt += 3;

                if (num.Equals("81")) rootCnt++;
                if (num.Equals("82")) rootCnt++;
                if (num.Equals("83")) rootCnt++;
                if (num.Equals("84")) rootCnt += 3;
                if (num.Equals("85")) rootCnt += 3;
            }
            
            return rootCnt;
        }

        public static string ReturnToothNo(string toothNo)
        {
            StringBuilder retnoBuilder = new StringBuilder();

            // The label always starts with ' #', so an empty selection returns just ' #'.
            retnoBuilder.Append(" #");

            // Collects the selected teeth as 'a,b' and 'a~b' pieces, shared by every
            // ReturnToothFlag call below through ref.
            string retno = "";
            // In each call the third argument is the result two teeth back and the fourth the
            // result of the previous tooth; the two flags swap roles from call to call to keep
            // that pattern.
            bool bolpre1 = false;
            bool bolpre2 = false;

            /* 상악 */
            bolpre2 = ReturnToothFlag(18, toothNo, false, false, ref retno);
            bolpre1 = ReturnToothFlag(17, toothNo, false, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(16, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(15, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(14, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(13, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(12, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(11, toothNo, bolpre1, bolpre2, ref retno);
            // The walk goes from 11 straight to 21, so selecting 12, 11 and 21 gives a single
            // range '12~21' across the midline.
            bolpre2 = ReturnToothFlag(21, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(22, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(23, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(24, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(25, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(26, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(27, toothNo, bolpre2, bolpre1, ref retno);

            bolpre2 = ReturnToothFlag(28, toothNo, bolpre1, bolpre2, ref retno);

            // Clearing both flags between arches stops a run from carrying over from one arch's
            // last tooth into the next arch's first.
            bolpre1 = false;
            bolpre2 = false;

            /* 하악 */
            bolpre2 = ReturnToothFlag(38, toothNo, false, false, ref retno);
            bolpre1 = ReturnToothFlag(37, toothNo, false, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(36, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(35, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(34, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(33, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(32, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(31, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(41, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(42, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(43, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(44, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(45, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(46, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(47, toothNo, bolpre2, bolpre1, ref retno);

            bolpre2 = ReturnToothFlag(48, toothNo, bolpre1, bolpre2, ref retno);

            bolpre1 = false;
            bolpre2 = false;

            /* 유치 상악 */
            bolpre2 = ReturnToothFlag(55, toothNo, false, false, ref retno);
            bolpre1 = ReturnToothFlag(54, toothNo, false, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(53, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(52, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(51, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(61, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(62, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(63, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(64, toothNo, bolpre2, bolpre1, ref retno);

            bolpre2 = ReturnToothFlag(65, toothNo, bolpre1, bolpre2, ref retno);

            bolpre1 = false;
            bolpre2 = false;

            /* 유치 하악 */
            bolpre2 = ReturnToothFlag(75, toothNo, false, false, ref retno);
            bolpre1 = ReturnToothFlag(74, toothNo, false, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(73, toothNo, bolpre2, bolpre1, ref retno);

            bolpre1 = ReturnToothFlag(72, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(71, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(81, toothNo, bolpre1, bolpre2, ref retno);

            bolpre2 = ReturnToothFlag(82, toothNo, bolpre2, bolpre1, ref retno);
            bolpre1 = ReturnToothFlag(83, toothNo, bolpre1, bolpre2, ref retno);
            bolpre2 = ReturnToothFlag(84, toothNo, bolpre2, bolpre1, ref retno);

            bolpre2 = ReturnToothFlag(85, toothNo, bolpre1, bolpre2, ref retno);

            // A doubled comma appears when a selected tooth follows a one-tooth gap: 16 and 14
            // build '16,,14,', the Replace makes '16,14,', and the Substring drops the last
            // character, giving ' #16,14 '.
            if (retno.Length > 0)
            {
                retno = retno.Replace(",,", ",");

                retnoBuilder.Append(retno.Substring(0, retno.Length - 1));
                retnoBuilder.Append(" ");
            }
            return retnoBuilder.ToString();
        }

        /// <summary>
        /// Returns whether toothNo is selected and appends to strReturn according to the previous
        /// two results.
        /// </summary>
        public static bool ReturnToothFlag(int toothNo, string selectTeeths, bool bolPre1, bool bolPre2, ref string strReturn)
        {
            try
            {
                // Membership is a substring test, not a parse of the list, so an unseparated
                // '1618' matches 16, 61 and 18; a null selection throws into the catch and returns
                // false.
                if (selectTeeths.Contains(toothNo.ToString()))
                {
                    // A third consecutive selected tooth swaps the trailing ',nn' or '~nn' for
                    // '~', which works because every number is two digits: '16,15' plus 14 becomes
                    // '16~14', and 13 next makes '16~13'.
                    if (bolPre1 && bolPre2)
                    {
                        strReturn = strReturn.Substring(0, strReturn.Length - 3);
                        strReturn = strReturn + "~";
                    }
                    else if (bolPre1 || bolPre2)
                        strReturn = strReturn + ",";

                    strReturn = strReturn + toothNo.ToString();
                    return true;
                }
                else
                {
                    // An unselected tooth right after a selected one closes the piece with a
                    // comma, so '16~14' becomes '16~14,'.
                    if (bolPre2)
                        strReturn = strReturn + ",";

                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
