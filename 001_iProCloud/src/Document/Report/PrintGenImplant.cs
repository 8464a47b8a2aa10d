/*
 * Fills a multi-page A4 form report with patient, insurance, clinic, doctor and treatment-date
 * text, and hides page bands according to two flags. The argument constructor builds the layout,
 * removes dashes from the treatment date and hands everything to mfnDataBinding. That method
 * copies one value onto several labels that repeat the same field across the bands. Patient
 * details are filled only for a patient with an ID. Clinic, doctor, license and date labels are
 * filled in every case.
 */
using iProCloud.Model;
using iProCloud.Util;

using welroRen;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Document.Report {
    public partial class PrintGenImplant : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Builds the designed layout only; every data label keeps its empty design-time text.
        /// </summary>
        public PrintGenImplant() {
            InitializeComponent();
        }

        /// <summary>
        /// The date must reach mfnDataBinding as at least eight digits, year first, because it is
        /// later cut at 0-4, 4-6 and 6-8; a date written as "YYYY-MM-DD" becomes "YYYYMMDD" here.
        /// </summary>
        public PrintGenImplant(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange) : this() {
            mfnDataBinding(pPatient, pstrDoctorName, pstrLicenseNo, strTreatDate.Replace("-", ""), pblAppFm, pblAppChange);
        }

        private void mfnDataBinding(PatientInfo pPatient, string pstrDoctorName, string pstrLicenseNo, string strTreatDate, bool pblAppFm, bool pblAppChange) {
            #region pblAppFm false시 공단청구 페이지 감추기
            // Detail and Detail2 are dropped when pblAppFm is false, and Detail1 and Detail3 when
            // pblAppChange is false, so both flags false leaves no content bands visible.
            if (pblAppFm == false) {
                Detail.Visible = false;
                Detail2.Visible = false;
            }
            #endregion
            if (pblAppChange == false) {
                Detail1.Visible = false;
                Detail3.Visible = false;
            }
            string tempText;
            // With a null patient or an empty ID this block is skipped, so name, SSN, phone,
            // address, card and implant labels stay blank.
            if (pPatient != null && !string.IsNullOrEmpty(pPatient.ID)) {
                xrlblAddr1.Text = pPatient.Addr;
                // The insured name is preferred; the patient name is used only when InsName is
                // null or empty.
                xrlblName1.Text = xrlblName2.Text = xrlblName3.Text = xrlblName4.Text = tempText = (string.IsNullOrEmpty(pPatient.InsName) == true) ? pPatient.Name : pPatient.InsName;
                string tempString = CryptoHelper.Decrypt(pPatient.Data);
                if (string.IsNullOrEmpty(tempString) == false) {
                    // The decrypted value is split after its sixth character: the first six go to
                    // the left labels, and any remainder goes to the right labels.
                    xrlblSsnL1.Text = xrlblSsnL2.Text = tempText = tempString.Substring(0, 6);
                    if (tempString.Length > 6) xrlblSsnR1.Text = xrlblSsnR2.Text = tempText = tempString.Substring(6);
                }
                xrlblPhone1.Text = pPatient.CellPhone;
                xrlblTelNo1.Text = xrlblTelNo2.Text = tempText = pPatient.TelNo;

                // Picks the most recent InsInfo row whose IssueDate is on or before the treatment
                // date, for a patient marked Valid = 'Y'; missing columns come back as empty
                // strings.
                string sArea = "SELECT IFNULL(p.ZipCode, '') ZipCode, IFNULL(i.CardNumber, '') CardNum, IFNULL(i.DentImpl1, '') Impl1, IFNULL(i.DentImpl2, '') Impl2" + Environment.NewLine +
                                "                                    FROM Patient p" + Environment.NewLine +
                                "                                    JOIN InsInfo i ON p.Id = i.Id    " + Environment.NewLine +
                                "                                    WHERE p.Valid = 'Y'" + Environment.NewLine +
                                "                                    AND p.ID = @PatientId" + Environment.NewLine +
                                "                                    AND i.IssueDate <= @TreatDate" + Environment.NewLine +
                                "                                ORDER BY i.IssueDate DESC LIMIT 1; ";
                List<MySqlParameter> parameters = new List<MySqlParameter> {
                    new MySqlParameter("@PatientId", pPatient.ID),
                    new MySqlParameter("@TreatDate", strTreatDate)
                };
                DataTable tempDt = Sql.ExecuteData(sArea, parameters);
                xrlblPostNo.Text = tempDt.Rows[0]["ZipCode"].ToString();
                xrlblCardNum1.Text = xrlblCardNum2.Text = tempText = tempDt.Rows[0]["CardNum"].ToString();
                // An implant value longer than 18 characters is treated as fixed-width: its first
                // 18 characters, trimmed, form the number text.
                if (tempDt.Rows[0]["Impl1"].ToString().Length > 18) {
                    xrlblDentTopNo.Text = tempDt.Rows[0]["Impl1"].ToString().Substring(0, 18).Trim();
                    xrlblTopTeeth.Text = tempDt.Rows[0]["Impl1"].ToString().TrimStart();
                    // The teeth text is the two characters after the first character of the
                    // left-trimmed value.
                    xrlblTopTeeth.Text = xrlblTopTeeth.Text.Substring(1, 2);
                    // The eight characters starting at index 42 are taken as the date text, with
                    // dashes inserted.
                    xrlblDentTopDate.Text = tempDt.Rows[0]["Impl1"].ToString().Substring(42, 8).Insert(4, "-").Insert(6, "-");
                }
                if (tempDt.Rows[0]["Impl2"].ToString().Length > 18) {
                    xrlblDentBottomNo.Text = tempDt.Rows[0]["Impl2"].ToString().Substring(0, 18).Trim();
                    xrlblBottomTeeth.Text = tempDt.Rows[0]["Impl2"].ToString().TrimStart();
                    xrlblBottomTeeth.Text = xrlblBottomTeeth.Text.Substring(1, 2);
                    xrlblDentBottomDate.Text = tempDt.Rows[0]["Impl2"].ToString().Substring(42, 8).Insert(4, "-").Insert(6, "-");
                }
            }
            // Clinic values come from the shared VariableMgr.ClinicInfo, not from the patient.
            xrlblClinicName1.Text = xrlblClinicName2.Text = xrlblClinicName3.Text = tempText = VariableMgr.ClinicInfo.gClinicName;
            xrlblClinicNo1.Text = xrlblClinicNo2.Text = xrlblClinicNo3.Text = tempText = VariableMgr.ClinicInfo.gClinicNo;
            xrlblCTelNo.Text = xrlblCTelNo2.Text = tempText = VariableMgr.ClinicInfo.gTelNo;

            xrlblDoctorName1.Text = xrlblDoctorName2.Text = tempText = pstrDoctorName;
            xrlblLicenseNo1.Text = xrlblLicenseNo2.Text = tempText = pstrLicenseNo;

            // The year, month and day text are copied onto the matching labels on the first and
            // third pages.
            xrlblYyyy1.Text = xrlblYyyy2.Text = xrlblYyyy3.Text = tempText = strTreatDate.Substring(0, 4);
            xrlblMm1.Text = xrlblMm2.Text = xrlblMm3.Text = tempText = strTreatDate.Substring(4, 2);
            xrlblDd1.Text = xrlblDd2.Text = xrlblDd3.Text = tempText = strTreatDate.Substring(6, 2);
        }
    }
}
