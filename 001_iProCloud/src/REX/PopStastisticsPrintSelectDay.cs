/*
 * Opens the chosen ledger report in a print preview. The day ledger gets the date and every
 * section checkbox; the month or year ledger gets a leading part of the same date and its own two
 * checkboxes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.REX
{
    /// <summary>
    /// 장부 출력 선택: prints the day's ledger (PrintStatisticsDay) with the chosen sections, or the
    /// month/year ledger (PrintStatisticsMonYear) of the same date.
    /// </summary>
    public partial class PopStastisticsPrintSelectDay : XtraForm
    {
        /// <summary>
        /// The year and month reports take the leading characters of this date, so it must begin
        /// with its year and month digits.
        /// </summary>
        private string mDate = "";
        private string mstrHealth = "";

        public PopStastisticsPrintSelectDay(string astrDate, bool ablnExceptZero, string astrHealth)
        {
            InitializeComponent();
            mDate = astrDate;
            mstrHealth = astrHealth;
            // Only sets the starting state of the box; the user can still change it before
            // printing.
            chkExceptZero.Checked = ablnExceptZero;
        }

        private void rdoDay_CheckedChanged(object sender, EventArgs e)
        {
            // The day-only section checkboxes can be used only while the day ledger is chosen.
            grpDay.Enabled = rdoDay.Checked;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (rdoDay.Checked)
            {
                PrintStatisticsDay report = new PrintStatisticsDay(mDate, chkIncome.Checked, chkExpense.Checked, chkTVA.Checked, chkAvenue.Checked,
                    chkPaymentGubun.Checked, chkIncomeDetail.Checked, chkExceptZero.Checked, chkExpenseDetail.Checked, mstrHealth);
                report.ShowPreviewDialog();
            }
            else
            {
                string gubun = rdoYear.Checked ? "Y" : "M";
                // Year keeps 4 characters and month keeps 6, so "20240315" gives "2024" or
                // "202403". Any choice other than year is treated as month.
                PrintStatisticsMonYear report = new PrintStatisticsMonYear(gubun, mDate.Substring(0, gubun == "Y" ? 4 : 6), chkSummary.Checked, chkDetail.Checked, mstrHealth);
                report.ShowPreviewDialog();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
