/*
 * Formats and measures text for DevExpress editors. Two handlers keep a TextEdit to digits only or
 * to a hyphenated phone number while keeping the caret in place. A MemoEdit gets a vertical scroll
 * bar when a byte-based wrap count goes past a line limit, and a width helper finds the widest
 * string in a column or doctor list. PhonePormat hands the text to Phonehyphen and shifts the
 * caret by however many characters the formatting added or removed; the other methods stand alone.
 * Errors in the two TextEdit handlers are swallowed, leaving the control as it was when the error
 * occurred.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using DevExpress.XtraEditors;
using System.Data;
using Newtonsoft.Json;
using welroRen;

namespace iProCloud.Util
{
    /// <summary>
    /// TextEdit 이벤트 핸들러
    /// </summary>
    public class TextEditMgr
    {
        /// <summary>
        /// 숫자 인식 함수
        /// </summary>
        /// <param name="textEdit"></param>
        public static void NumberFormat(TextEdit textEdit)
        {
            try
            {
                //해당컨트롤의 text 값이 없으면 공백을 리턴.
                if (string.IsNullOrWhiteSpace(textEdit.Text))
                {
                    // Text made only of spaces is cleared outright instead of going through the
                    // regex.
                    textEdit.Text = "";
                }
                else
                {
                    textEdit.SelectionLength = 0;
                    int point = textEdit.SelectionStart;
                    // Every non-digit is removed and the caret index saved above is put back as
                    // is, not adjusted for characters removed before it.
                    textEdit.Text = Regex.Replace(textEdit.Text, @"\D", "");
                    textEdit.SelectionStart = point;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 핸드폰 번호 포멧
        /// </summary>
        /// <param name="textEdit"></param>
        public static void PhonePormat(TextEdit textEdit)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(textEdit.Text))
                {
                    textEdit.Text = "";
                }
                else
                {
                    textEdit.SelectionLength = 0;
                    int point = textEdit.SelectionStart;

                    int old = 0;
                    if (!string.IsNullOrWhiteSpace(textEdit.Text))
                        old = textEdit.Text.Length;

                    textEdit.Text = Phonehyphen(textEdit.Text);

                    int New = 0;
                    if (!string.IsNullOrWhiteSpace(textEdit.Text))
                        New = textEdit.Text.Length;

                    // Moves the caret by the change in length: typing the seventh digit of
                    // '0101234' with the caret at 7 gives '010-1234', length 8, so the caret goes
                    // to 7 + 1 = 8, after the digit just typed.
                    textEdit.SelectionStart = point + (New - old);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 핸드폰 사이에 하이픈 넣기.
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Phonehyphen(string text)
        {
            //공백이면 ""
            if (string.IsNullOrWhiteSpace(text)) return "";
            //숫자 이외의 값을 없앤다.
            string no = Regex.Replace(text, @"\D", "");
            try
            {
                // Fewer than five digits are returned bare ('0101' stays '0101'), which also
                // ensures Substring(0, 2) below has two characters.
                if (no.Length < 5)
                    return no;

                string returnValue;
                // Numbers starting 02 use a two-digit prefix: 5 digits give '02-123', 10 digits
                // split 2-4-4 ('0212345678' to '02-1234-5678'), and any other length above 5
                // splits 2-3-rest ('021234567' to '02-123-4567').
                if (no.Substring(0, 2) == "02")
                {
                    if (no.Length > 5)
                    {
                        if (no.Length == 10)
                            returnValue = no.Substring(0, 2) + "-" + no.Substring(2, 4) + "-" + no.Substring(6);
                        else
                            returnValue = no.Substring(0, 2) + "-" + no.Substring(2, 3) + "-" + no.Substring(5);
                    }
                    else
                        returnValue = no.Substring(0, 2) + "-" + no.Substring(2);
                }
                else
                {
                    // Other numbers with 5 to 7 digits split 3-rest ('0101234' to '010-1234'), and
                    // 8 digits split 4-4.
                    if (no.Length > 4 && no.Length <= 7)
                        return no.Substring(0, 3) + "-" + no.Substring(3);

                    if (no.Length == 8)
                        return no.Substring(0, 4) + "-" + no.Substring(4);

                    // 9 and 10 digits split 3-3-rest, 11 digits 3-4-4 ('01012345678' to
                    // '010-1234-5678'), and 12 or more 4-4-rest.
                    if (no.Length == 9)
                        returnValue = no.Substring(0, 3) + "-" + no.Substring(3, 3) + "-" + no.Substring(6);
                    else if (no.Length == 10)
                        returnValue = no.Substring(0, 3) + "-" + no.Substring(3, 3) + "-" + no.Substring(6);
                    else if (no.Length == 11)
                        returnValue = no.Substring(0, 3) + "-" + no.Substring(3, 4) + "-" + no.Substring(7);
                    else
                        returnValue = no.Substring(0, 4) + "-" + no.Substring(4, 4) + "-" + no.Substring(8);
                }
                return returnValue;
            }
            catch
            {
                return no;
            }
        }

        public static void mmoCommentsScroll(MemoEdit Mm, int LineByte, int LastLine)
        {
            // Uses 9 as the font size.
            mmoCommentsScroll(Mm, LineByte, LastLine, 9);
        }

        /// <summary>
        /// memoEdit 가로 폭에 글자수 제한 및 Enter 입력에 따른 자동 스크롤 기능
        /// Scrollbar 표기(Vertical)
        /// </summary>
        /// <param name="Mm">MemoEdit</param>
        /// <param name="LineByte">가로폭 Byte 수 60 ~ 62</param>
        /// <param name="LastLine">최대 라인 수 16</param>
        public static void mmoCommentsScroll(MemoEdit Mm, int LineByte, int LastLine, int FontSize)
        {
            // Counts display rows, wrapped ones included; the scroll bar is shown exactly when
            // this ends above LastLine.
            int TotalByteOver = 0;

            // Resets the font to the face named here at FontSize whenever the name or size
            // differs, so the byte counts below are always taken against the same font.
            if (!Mm.Font.Name.Equals("굴림체") || !Mm.Font.SizeInPoints.Equals(FontSize))
                Mm.Font = new Font("굴림체", FontSize);

            // More logical lines than LastLine already need scrolling, so wrapping is not counted
            // at all.
            if (Mm.Lines.Length > LastLine)
                TotalByteOver = Mm.Lines.Length;
            else
            {
                for (int i = 0; i < Mm.Lines.Length; i++)
                {
                    var CurrBytestring = "";
                    string CurrLineTxt = Mm.Lines[i].ToString();
                    for (int j = 0; j < CurrLineTxt.Length; j++)
                    {
                        var CurrTxt = CurrLineTxt[j];
                        // Width is a byte count under Encoding.Default, where one character may
                        // count as more than one byte; a space is trimmed before counting, so a
                        // space never triggers a wrap by itself.
                        var TmpByte = Encoding.Default.GetByteCount(CurrBytestring + CurrTxt.ToString().TrimEnd());
                        // Going past LineByte counts one wrapped row and starts the next row with
                        // this character: with LineByte 60, a 130-character ASCII line wraps at
                        // characters 61 and 121, and the +1 below makes 3 rows.
                        if (TmpByte > LineByte)
                        {
                            TotalByteOver++;
                            CurrBytestring = CurrTxt.ToString();
                        }
                        else
                        {
                            CurrBytestring += CurrTxt.ToString();
                        }
                    }
                    // Stops once the count is already past LastLine, because the scroll bar result
                    // cannot change after that.
                    if (TotalByteOver > LastLine)
                    {
                        break;
                    }
                    // Counts the logical line's own last (or only) row.
                    TotalByteOver++;
                }
            }
            Mm.Properties.ScrollBars = TotalByteOver > LastLine ? System.Windows.Forms.ScrollBars.Vertical : System.Windows.Forms.ScrollBars.None;
            Mm.ScrollToCaret();

        }

        /// <summary>
        /// datatable column width 
        /// </summary>
        /// <param name="p_table"></param>
        /// <param name="p_fieldname"></param>
        /// <returns></returns>
        public static int GetStringWidth(DataTable p_table, string p_fieldname)
        {
            // -1 is returned when the table has no rows or every value is empty.
            int returnWidth = -1;

            using (TextBox _txt = new TextBox())
            {
                //텍스트박스 핸들참조
                Graphics g = Graphics.FromHwnd(_txt.Handle);
                //텍스트박스 폰트스타일
                _txt.Font = new Font("Malgun Gothic", 11.25f);
                //텍스트박스 사이즈설정
                _txt.Size = new Size(300, 26);

                // Each non-empty value is measured in 11.25 pt Malgun Gothic through a Graphics
                // bound to a throwaway TextBox window, and the widest is kept.
                foreach (DataRow dr in p_table.Rows)
                {
                    if (!string.IsNullOrEmpty(IsNull.ToStr(dr[p_fieldname], "", false)))
                    {
                        _txt.Text = dr[p_fieldname].ToString();
                        SizeF sf = g.MeasureString(_txt.Text, _txt.Font); //문자열 Width Size

                        // Convert.ToInt16 rounds to the nearest integer with ties to even, so 86.5
                        // becomes 86 and 87.5 becomes 88.
                        if (sf.Width > returnWidth)
                            returnWidth = Convert.ToInt16(sf.Width);
                    }
                }
            }
            return returnWidth;
        }

        /// <summary>
        /// 의사 이름 column width 
        /// </summary>
        /// <param name="p_doc"></param>
        /// <returns></returns>
        public static int GetStringWidth(List<Doctor> p_doc)
        {
            // Same measurement over each doctor's Name; -1 for an empty list or when every name is
            // empty.
            int returnWidth = -1;

            using (TextBox _txt = new TextBox())
            {
                //텍스트박스 핸들참조
                Graphics g = Graphics.FromHwnd(_txt.Handle);
                //텍스트박스 폰트스타일
                _txt.Font = new Font("Malgun Gothic", 11.25f);
                //텍스트박스 사이즈설정
                _txt.Size = new Size(300, 26);

                foreach (var item in p_doc)
                {
                    if (!string.IsNullOrEmpty(IsNull.ToStr(item.Name, "", false)))
                    {
                        _txt.Text = item.Name.ToString();
                        SizeF sf = g.MeasureString(_txt.Text, _txt.Font); //문자열 Width Size

                        if (sf.Width > returnWidth)
                            returnWidth = Convert.ToInt16(sf.Width);
                    }
                }
            }
            return returnWidth;
        }

        public static string InputNewLine(string text)
        {
            // Converts bare '\n' to '\r\n' only when the text holds no '\r' at all: 'a\nb' becomes
            // 'a\r\nb', while text with any '\r' comes back unchanged even if some '\n' are bare.
            if(text.Contains("\n"))
                if(!text.Contains("\r"))
                    return text.Replace("\n", "\r\n");
            return text;
        }
    }


}
