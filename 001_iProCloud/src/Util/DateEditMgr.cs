/*
 * Normalizes what a user types into a DevExpress DateEdit, sets the control's display and edit
 * formats, and shifts or trims date strings. DateCheck leaves text containing '-', '/' or '.'
 * alone. It rewrites digit-only text as a current-culture short date, with the date parts chosen
 * by the text's length. The Clac methods parse with the current culture, add years, months or
 * days, and return the full date-time string.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils;
using System.Text.RegularExpressions;

namespace iProCloud.Util
{
    public class DateEditMgr
    {
        public static void DateCheck(DevExpress.XtraEditors.DateEdit dateEdit)
        {
            String strTmp = dateEdit.Text;
            // Text with any separator is left untouched; empty text fails the digit test below and
            // is cleared.
            if (!Regex.IsMatch(strTmp, "-+|/+|\\.+"))
            {
                if (Regex.IsMatch(strTmp, @"^\d+$")) //숫자로만 이루어져 있을경우
                {
                    // An impossible date such as month 13 or day 32 makes the DateTime constructor
                    // throw ArgumentOutOfRangeException, and nothing here catches it.
                    switch (strTmp.Length)
                    {
                        case 8: // 20000101 형식으로 들어올경우
                            dateEdit.Text = new DateTime(Convert.ToInt32(strTmp.Substring(0, 4)),
                                                            Convert.ToInt32(strTmp.Substring(4, 2)),
                                                            Convert.ToInt32(strTmp.Substring(6, 2))).ToShortDateString();
                            break;
                        case 6: // 000101 형식으로 들어올경우
                            int year = Convert.ToInt32(strTmp.Substring(0, 2));
                            // Two-digit years above 15 go to the 1900s and the rest to the 2000s,
                            // so "160101" becomes 1916-01-01 and "150101" becomes 2015-01-01.
                            if (year > 15) year = 1900 + year;
                            else year = 2000 + year;

                            dateEdit.Text = new DateTime(year,
                                                            Convert.ToInt32(strTmp.Substring(2, 2)),
                                                            Convert.ToInt32(strTmp.Substring(4, 2))).ToShortDateString();
                            break;
                        case 4: //당해년도 해당 월,일
                            dateEdit.Text = new DateTime(DateTime.Today.Year,
                                                            Convert.ToInt32(strTmp.Substring(0, 2)),
                                                            Convert.ToInt32(strTmp.Substring(2, 2))).ToShortDateString();
                            break;
                        case 1: //숫자1~9
                        case 2: //숫자10~31
                            // Only a day is typed; for example, "5" becomes the 5th of the current
                            // month and year.
                            dateEdit.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, Convert.ToInt32(strTmp)).ToShortDateString();
                            break;
                        // Lengths 3, 5, 7 and anything above 8 clear the text.
                        default:
                            dateEdit.Text = null;
                            break;
                    }
                }
                else
                    dateEdit.Text = null;
            }
        }

        public static void InitControl(DateEdit dateEdit, Int32 type)//날짜 유형별 설정값 
        {
            dateEdit.EnterMoveNextControl = true;
            // With the mask cleared, free text such as "000101" reaches the control as typed.
            dateEdit.Properties.Mask.EditMask = "";
            dateEdit.Properties.Mask.MaskType = MaskType.None;

            // "d" is the short date pattern and "y" the year-month pattern; any type other than 0
            // or 1 leaves both formats as they were.
            switch (type)
            {
                case 0://dd
                    dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dateEdit.Properties.DisplayFormat.FormatString = "d";
                    dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dateEdit.Properties.EditFormat.FormatString = "d";
                    break;
                case 1://yy
                    dateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dateEdit.Properties.DisplayFormat.FormatString = "y";
                    dateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    dateEdit.Properties.EditFormat.FormatString = "y";
                    break;
            }
        }

        public static string YearClac(string astrDate, int aintDay)
        {
            string lstrRtn;
            DateTime _DateTime = Convert.ToDateTime(astrDate);
            // A negative count subtracts. Text that Convert.ToDateTime cannot read under the
            // current culture throws FormatException.
            _DateTime = _DateTime.AddYears(aintDay);
            lstrRtn = Convert.ToString(_DateTime);
            return lstrRtn;
        }

        public static string MonthClac(string astrDate, int aintDay)
        {
            string lstrRtn;
            DateTime _DateTime = Convert.ToDateTime(astrDate);
            // AddMonths clamps to the month's last day, so 2000-01-31 plus one month gives
            // 2000-02-29.
            _DateTime = _DateTime.AddMonths(aintDay);
            lstrRtn = Convert.ToString(_DateTime);
            return lstrRtn;
        }

        public static string DayClac(string astrDate, int aintDay)
        {
            string lstrRtn;
            DateTime _DateTime = Convert.ToDateTime(astrDate);
            _DateTime = _DateTime.AddDays(aintDay);
            lstrRtn = Convert.ToString(_DateTime);
            return lstrRtn;
        }
        public static string rtnDateValue(string strDate)
        {
            string lstrReturn = "";
            // Keeps the first 10 characters, so "2000-01-01 00:00:00" gives "2000-01-01"; a
            // non-empty string shorter than 10 characters throws.
            if(strDate != "")
                lstrReturn = strDate.Substring(0, 10);
            return lstrReturn;
        }
    }
}
