using System;
using System.ComponentModel;
using System.Globalization;

namespace iProCloud.TELRETIA
{
    // The search is REX/ReadREXImplantDenture's; "전체" spans every date.
    public partial class ReadTELRETIAImplantDenture
    {
        /// <summary>
        /// Runs on the BackgroundWorker thread. It builds the date range from the selected mode
        /// (year, year-month or explicit dates), chooses the denture or implant batch and returns
        /// its result table.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        { 
            // Both bounds are inclusive yyyyMMdd strings used in BETWEEN.
            string strDateF = "";
            string strDateT = "";

            if (rdoAll.Checked) { strDateF = "00000000"; strDateT = "99999999"; }
            else
            if(rdoYear.Checked) 
            {

                // In year mode the combo text without '년' and spaces must be a 4-digit year. For
                // example, 2024년 gives 20240101 to 20241231. The SQL compares these with BETWEEN
                // on strings, which works only because both bounds and all stored dates are
                // 8-digit yyyyMMdd.
                strDateF = cboYear.Text.Replace("년", "").Replace(" ", "") + "0101";
                strDateT = cboYear.Text.Replace("년", "").Replace(" ", "") + "1231";
            }
            else if (rdoYearMon.Checked) 
            {                
                strDateF = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + "01";
                // ParseExact throws unless the stripped text is exactly yyyyMMdd, so the combo
                // text must reduce to a 6-digit year and month.
                DateTime Date = DateTime.ParseExact(strDateF, "yyyyMMdd", CultureInfo.InvariantCulture);

                // Going to the first of the next month and back one day gives the month's last
                // day, leap years included. For example, 20240201 becomes 20240301 and then
                // 20240229.
                Date = Date.AddMonths(1);
                Date = Date.AddDays(-1);
                
                string strDate = Date.ToString("dd");

                // Only the day digits are taken from the computed date. The year and month come
                // from the same stripped combo text as strDateF, so the two bounds always share
                // the same year and month.
                strDateT = cboYear.Text.Replace("년", "").Replace("월", "").Replace(" ", "") + strDate;                
            }
            else 
            {
                DateTime dt = dteDateF.DateTime;
                // The SQL compares plain 8-character yyyyMMdd strings. This step therefore depends
                // on the current culture's short date pattern being year-month-day separated by
                // '-'. With that pattern, 2024-03-05 becomes 20240305.
                strDateF = dt.ToShortDateString().Replace("-", "");

                dt = dteDateT.DateTime;
                strDateT = dt.ToShortDateString().Replace("-", "");
            }

            e.Result = REX.ReadREXImplantDenture.SearchRegistrations(strDateF, strDateT, rdoDentrue.Checked);
        }
    }
}
