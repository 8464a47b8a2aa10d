/*
 * Fills a printable report whose labels sit at fixed spots over form images, and chooses which
 * form pages print. The data constructor runs InitializeComponent and then mfnDataBind, so every
 * label exists before any text is set. Three flags switch sections: pblAppFm shows Detail and
 * Detail5, pblAppChange shows Detail3 and Detail6, and pblCancel shows Detail4. Patient values are
 * copied into each section's own labels, a database query adds zip code, card number and upper and
 * lower denture entries, and clinic, doctor and date labels are filled last.
 */
using iProCloud.Model;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace iProCloud.Document.Report
{
    public partial class PrintGenDent : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Leaves the labels with their designer text, either empty or a single space, so the forms
        /// print blank.
        /// </summary>
        public PrintGenDent()
        {
            InitializeComponent();
        }
        public PrintGenDent(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange, bool pblCancel)
        {
            InitializeComponent();
            // Dashes are removed so a YYYY-MM-DD value becomes YYYYMMDD, the form that the
            // IssueDate comparison and the date Substring calls in mfnDataBind expect.
            this.mfnDataBind(pPatient, pstrDoctorName, pstrLicenseNo, strTreatDate.Replace("-", ""), pblAppFm, pblAppChange, pblCancel);
        }
        private void mfnDataBind(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange, bool pblCancel)
        {
            // These flags are independent, so any mix of the three forms, or none, can print in
            // one report.
            this.Detail.Visible = pblAppFm;
            this.Detail5.Visible = pblAppFm;

            this.Detail3.Visible = pblAppChange;
            this.Detail6.Visible = pblAppChange;

            this.Detail4.Visible = pblCancel;
            // When there is no patient or no ID, all patient labels are skipped, but the clinic,
            // doctor and date labels below are still set.
            if (pPatient != null && string.IsNullOrEmpty(pPatient.ID) == false)
            {
                this.xrlblAddr.Text = pPatient.Addr;

                // The insured name wins when it is not empty; otherwise the patient name fills all
                // five name labels.
                this.xrlblName.Text = this.xrlblName2.Text = this.xrlblName6.Text = this.xrlblName7.Text = this.xrlblName8.Text = string.IsNullOrEmpty(pPatient.InsName) ? pPatient.Name : pPatient.InsName;
                this.xrlblPhoneNum.Text = pPatient.CellPhone;
                // The decrypted value is split after its sixth character, so 13 characters print
                // as 6, a dash, then 7, and separately as two halves on the change and cancel
                // forms.
                string pstrSsn = iProCloud.Util.CryptoHelper.Decrypt(pPatient.Data);
                if (string.IsNullOrEmpty(pstrSsn) == false)
                {
                    this.xrlblSsn.Text = pstrSsn.Substring(0, 6) + "-" + pstrSsn.Substring(6);
                    this.xrlblSsn3_1.Text = this.xrlblSsn4_1.Text = pstrSsn.Substring(0, 6);
                    this.xrlblSsn3_2.Text = this.xrlblSsn4_2.Text = pstrSsn.Substring(6);
                }
                this.xrlblTelNo.Text = this.xrlblTelNo2.Text = xrlblTelNo3.Text = pPatient.TelNo;

                // Only the two forms that show zip code, card number or dentures need this query.
                if (pblAppFm || pblAppChange)
                {
                    #region [주민번호, 보험증번호조회]
                    // Takes the newest InsInfo row issued on or before the treatment date; IFNULL
                    // turns missing columns into empty strings.
                    string strSql = @"SELECT IFNULL(p.ZipCode, '') ZipCode, IFNULL(i.CardNumber, '') CardNum, IFNULL(i.DentTop, '') Top, IFNULL(i.DentBottom, '') Bottom
                                      FROM Patient p
                                      JOIN InsInfo i ON p.Id = i.Id    
                                     WHERE p.Valid = 'Y'
                                       AND p.ID = @Id
                                       AND i.IssueDate <= @TreatDate
                                  ORDER BY i.IssueDate DESC LIMIT 1; ";
                    DataTable dt = iProCloud.Util.Sql.ExecuteData(strSql, new List<MySqlParameter> { new MySqlParameter("@Id", pPatient.ID), new MySqlParameter("@TreatDate", strTreatDate) });

                    // Reads the first row directly, so at least one matching row must come back.
                    this.xrlblZipCode.Text = dt.Rows[0]["ZipCode"].ToString();
                    this.xrlblCardNum2.Text = dt.Rows[0]["CardNum"].ToString();
                    // The Top value is fixed-width: its first 15 characters, trimmed, are the
                    // number, and the third character after leading spaces picks the type. Codes
                    // 1, 2, 3 and 5 set a type name; any other code leaves the label as a space.
                    if (dt.Rows[0]["Top"].ToString().Length > 15)
                    {
                        this.xrlblDentTopNo.Text = dt.Rows[0]["Top"].ToString().Substring(0, 15).Trim();
                        switch (dt.Rows[0]["Top"].ToString().TrimStart().Substring(2, 1))
                        {
                            case "1": //완전의치
                                this.xrlblDentTop.Text = "완전틀니";
                                break;
                            case "2": //임시의치
                                this.xrlblDentTop.Text = "임시틀니";
                                break;
                            case "3": //부분의치
                                this.xrlblDentTop.Text = "부분틀니";
                                break;
                            case "5": //금속의치
                                this.xrlblDentTop.Text = "금속틀니";
                                break;
                        }
                        // The date is the 8 characters starting at offset 39.
                        if (dt.Rows[0]["Top"].ToString().Length > 39) this.xrlblDentTopDate.Text = dt.Rows[0]["Top"].ToString().Substring(39, 8);
                    }
                    // Bottom uses the same layout and type codes as Top.
                    if (dt.Rows[0]["Bottom"].ToString().Length > 15)
                    {
                        this.xrlblDentBottomNo.Text = dt.Rows[0]["Bottom"].ToString().Substring(0, 15).Trim();
                        switch (dt.Rows[0]["Bottom"].ToString().TrimStart().Substring(2, 1))
                        {
                            case "1": //완전의치
                                this.xrlblDentBottom.Text = "완전틀니";
                                break;
                            case "2": //임시의치
                                this.xrlblDentBottom.Text = "임시틀니";
                                break;
                            case "3": //부분의치
                                this.xrlblDentBottom.Text = "부분틀니";
                                break;
                            case "5": //금속의치
                                this.xrlblDentBottom.Text = "금속틀니";
                                break;
                        }
                        if (dt.Rows[0]["Bottom"].ToString().Length > 39) this.xrlblDentBottomDate.Text = dt.Rows[0]["Bottom"].ToString().Substring(39, 8);
                    }
                    #endregion 
                }

            }
            // Clinic values come from VariableMgr.ClinicInfo and are written to every copy,
            // visible or not.
            this.xrlblClinicName.Text = this.xrlblClinicName2.Text = this.xrlblClinicName3.Text = this.xrlblClinicName4.Text = this.xrlblClinicName5.Text = VariableMgr.ClinicInfo.gClinicName.ToString();
            this.xrlblClinicNo.Text = this.xrlblClinicNo2.Text = this.xrlblClinicNo3.Text = this.xrlblClinicNo4.Text = this.xrlblClinicNo5.Text = VariableMgr.ClinicInfo.gClinicNo;
            this.xrlblClinicTelNo.Text = this.xrlblClinicTelNo2.Text = this.xrlblClinicTelNo3.Text = VariableMgr.ClinicInfo.gTelNo;
            this.xrlblDoctorName.Text = this.xrlblDoctorName2.Text = this.xrlblDoctorName3.Text = pstrDoctorName;
            this.xrlblLicenseNo.Text = this.xrlblLicenseNo2.Text = this.xrlblLicenseNo3.Text = pstrLicenseNo;
            // Characters 0 to 3 give the year, 4 and 5 the month, 6 and 7 the day, so strTreatDate
            // needs at least 8 characters.
            this.xrlblYear.Text = this.xrlblYear2.Text = this.xrlblYear5.Text = this.xrlblYear6.Text = strTreatDate.Substring(0, 4);
            this.xrlblMon.Text = this.xrlblMon2.Text = this.xrlblMon5.Text = this.xrlblMon6.Text = strTreatDate.Substring(4, 2);
            this.xrlblDay.Text = this.xrlblDay2.Text = this.xrlblDay5.Text = this.xrlblDay6.Text = strTreatDate.Substring(6, 2);
        }
    }
}
