/*
 * Shows a dialog that prints oral exam questionnaires and result notices for general, infant and
 * student exams, either blank or filled with the current patient. The constructor sets the exam
 * date to today, binds the doctor combo and stores the patient ID. Ticking a category checkbox
 * enables its panel through one shared handler, and the print button calls mfnPrint only when at
 * least one category is ticked. mfnPrint may load the patient row and looks up the doctor's
 * license number. It then opens a modal preview for each selected report, first general, then
 * infant, then student.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using System.Linq;
using welroRen.Control;

namespace iProCloud.OralExam
{
    public partial class CreateEmptyPrint : DevExpress.XtraEditors.XtraForm
    {
        private string mstrID = "";                 //환자 ID
        private string mstrName = "";               //환자 이름
        private string mstrSsn = "";                //환자 주민번호
        private string mstrTel = "";                //환자 전화번호

        /// <summary>
        /// Picks the patient query: true reads Patient joined to sdb_PatientSafe with blank school
        /// columns, false reads SEPatient with the school name looked up from EtcCode.
        /// </summary>
        private bool mboliPro = false;

        /// <summary>
        /// Only builds the controls. The date keeps its designer default and the doctor combo stays
        /// unbound, so the other constructor chains here before setting them.
        /// </summary>
        public CreateEmptyPrint()
        {
            InitializeComponent();
        }
        public CreateEmptyPrint(string astrDoctorID, string astrID, string astrSsn, bool boliPro = false) : this() {

            // Its Text becomes the exam date on result notices, and its first four characters
            // become the year passed to the school result report.
            dteDate.DateTime = DateTime.Now;
            cboDoctor.DTComboBind();

            // With no ID the box starts unticked, so nothing is queried unless the user ticks it.
            if (!string.IsNullOrEmpty(astrID)) ChkPatientInfo.Checked = true;
            else ChkPatientInfo.Checked = false;

            mstrID = astrID;
            mstrSsn = astrSsn;

            mboliPro = boliPro;
        }

        /// <summary>
        /// Reads the patient once, resolves the license number once, then shares both with every
        /// report opened below; each preview is modal, so reports appear one after another.
        /// </summary>
        private void mfnPrint()
        {
            string astrTheDate = dteDate.Text;

            // Slots are name, decrypted Ssn and TelNo. They stay null when the box is off or no
            // row is found, and result notices receive the array either way.
            string[] astrPatientInfo = new string[3];
            DataTable dtbPatientInfo = new DataTable();

            if (ChkPatientInfo.Checked)
            {
                string astrPatientSql = "";
                if (mboliPro)
                {
                    astrPatientSql = @"SELECT a.Name, a.TelNo, a.CellPhone, a.EMail, IFNULL(b.Data, '') as Ssn, NAddr1 as Addr, '' AS SchoolID,'' as School, '' Grade, '' Class, '' No 
                                                  FROM Patient a 
                                                  LEFT JOIN sdb_PatientSafe b ON a.ID = b.ID
                                                 WHERE a.ID = @ID";
                }
                else {
                    astrPatientSql = @"SELECT Name, TelNo, CellPhone, EMail, Ssn, Addr, 
                                                         School AS SchoolID, (SELECT MAX(CodeName) FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A34' AND x.Code = a.School) as School, Grade, Class, No 
                                                    FROM SEPatient a WHERE ID = @ID";
                }
                dtbPatientInfo = Sql.ExecuteData(astrPatientSql, new List<MySqlParameter> { new MySqlParameter("@ID", mstrID) });

                // Only the first row is used; a null or empty result leaves the array null and
                // passes the empty table on to the questionnaires.
                if (dtbPatientInfo != null && dtbPatientInfo.Rows.Count > 0)
                {
                    astrPatientInfo[0] = dtbPatientInfo.Rows[0]["Name"].ToString();
                    // Ssn is stored encrypted and is decrypted before printing. In the iPro query,
                    // IFNULL turns a missing sdb_PatientSafe row into an empty string.
                    astrPatientInfo[1] = CryptoHelper.Decrypt(dtbPatientInfo.Rows[0]["Ssn"].ToString());
                    astrPatientInfo[2] = dtbPatientInfo.Rows[0]["TelNo"].ToString();
                }
            }

            // 의사면허번호 구하기
            string astrDoctorLicenseNo = "";
            // Matches the combo's SearchCode against doctors with Gubun "0" and a non-null
            // LicenseNo; with no match, or no list, the license prints as an empty string.
            if (CommonFunction.DoctorList != null && CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == cboDoctor.SearchCode && d.LicenseNo != null).Count() > 0)
            {
                astrDoctorLicenseNo = CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == cboDoctor.SearchCode)
                                                               .FirstOrDefault().LicenseNo;
            }
            // Enabled mirrors ChkpExam through ChkpExam_CheckedChanged, so it serves as the tick
            // check here.
            if (PnlpExam.Enabled)
            {
                // The combined option satisfies both this block and the next, so it opens two
                // previews; a single option opens one.
                if (RdoPrtEPR.Checked || RdoPrtExam.Checked)
                {
                    // 문진표
                    Report.PrintDentalExam rpt = new Report.PrintDentalExam(RdoExmSelect1.Checked, ChkPatientInfo.Checked, dtbPatientInfo);
                    // Turns off DevExpress's margin warning before previewing; the infant reports
                    // below leave it on.
                    rpt.PrintingSystem.ShowMarginsWarning = false;
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtEPR.Checked || RdoPrtResult.Checked)
                {
                    // 결과통보서
                    Report.PrintDentalExamResult rpt = new Report.PrintDentalExamResult(astrTheDate, ChkPatientInfo.Checked, RdoExmSelect1.Checked, cboDoctor.SearchName, astrDoctorLicenseNo, astrPatientInfo, null, null);
                    rpt.PrintingSystem.ShowMarginsWarning = false;
                    rpt.ShowPreviewDialog();
                }
            }

            // All twelve radio buttons sit directly in one panel, so WinForms lets only one be
            // checked. Choosing a form in one age row clears the default in the 2세 row, and at
            // most one age group prints. Suffixes follow the rows by position: 1 is 2세, 4 is 3세, 2
            // is 4세 and 3 is 5세.
            if (PnlpYouthExam.Enabled)
            {
                if (RdoPrtYExRe1.Checked || RdoPrtYExam1.Checked)
                {
                    // 문진표
                    Report.PrintYouthDentalExam1 rpt = new Report.PrintYouthDentalExam1(ChkPatientInfo.Checked, dtbPatientInfo);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe1.Checked || RdoPrtYResult1.Checked)
                {
                    // 결과통보서
                    Report.PrintYouthExamResult1 rpt = new Report.PrintYouthExamResult1(astrTheDate, ChkPatientInfo.Checked, cboDoctor.SearchName, astrDoctorLicenseNo, astrPatientInfo, null, null);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe2.Checked || RdoPrtYExam2.Checked)
                {
                    // 문진표
                    Report.PrintYouthDentalExam2 rpt = new Report.PrintYouthDentalExam2(ChkPatientInfo.Checked, dtbPatientInfo);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe2.Checked || RdoPrtYResult2.Checked)
                {
                    // 결과통보서
                    Report.PrintYouthExamResult2 rpt = new Report.PrintYouthExamResult2(astrTheDate, ChkPatientInfo.Checked, cboDoctor.SearchName, astrDoctorLicenseNo, astrPatientInfo, null, null);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe3.Checked || RdoPrtYExam3.Checked)
                {
                    // 문진표
                    Report.PrintYouthDentalExam3 rpt = new Report.PrintYouthDentalExam3(ChkPatientInfo.Checked, dtbPatientInfo);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe3.Checked || RdoPrtYResult3.Checked)
                {
                    // 결과통보서
                    Report.PrintYouthExamResult3 rpt = new Report.PrintYouthExamResult3(astrTheDate, ChkPatientInfo.Checked, cboDoctor.SearchName, astrDoctorLicenseNo, astrPatientInfo, null, null);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe4.Checked || RdoPrtYExam4.Checked)
                {
                    // 문진표
                    Report.PrintYouthDentalExam4 rpt = new Report.PrintYouthDentalExam4(ChkPatientInfo.Checked, dtbPatientInfo);
                    rpt.ShowPreviewDialog();
                }

                if (RdoPrtYExRe4.Checked || RdoPrtYResult4.Checked)
                {
                    // 결과통보서
                    Report.PrintYouthExamResult4 rpt = new Report.PrintYouthExamResult4(astrTheDate, ChkPatientInfo.Checked, cboDoctor.SearchName, astrDoctorLicenseNo, astrPatientInfo, null, null);
                    rpt.ShowPreviewDialog();
                }
            }

            // Tests the checkbox itself, which matches PnlsExam.Enabled because the shared handler
            // keeps them in step.
            if (ChkSExam.Checked)
            {
                if (RdoSEPR.Checked || RdoSchoolExam.Checked)
                {
                    // RdoSchool and RdoG3 sit in pnlG3S, a group separate from the form buttons.
                    // RdoG3 is checked by default, so the else branch prints PrintSchoolOutExam.
                    if (RdoSchool.Checked)
                    {
                        // 문진표
                        using (Report.PrintSchoolExam rpt = new Report.PrintSchoolExam(ChkPatientInfo.Checked, dtbPatientInfo))
                            rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        // The using block disposes the report once the modal preview closes.
                        using (Report.PrintSchoolOutExam rpt = new Report.PrintSchoolOutExam(ChkPatientInfo.Checked, dtbPatientInfo))
                            rpt.ShowPreviewDialog();
                    }
                }

                if (RdoSEPR.Checked || RdoSchoolResult.Checked)
                {
                    // 결과통보서
                    if (RdoSchool.Checked)
                    {
                        // Substring(0, 4) throws if the date text is shorter than four characters.
                        // The school name is sent only when the box is ticked and a row exists,
                        // otherwise an empty string; the iPro query always yields an empty School.
                        using (Report.PrintSchoolExamResult rpt = new Report.PrintSchoolExamResult(astrTheDate.Substring(0, 4), cboDoctor.SearchCode, (ChkPatientInfo.Checked && dtbPatientInfo != null && dtbPatientInfo.Rows.Count > 0) ? dtbPatientInfo.Rows[0]["School"].ToString() : ""))
                            rpt.ShowPreviewDialog();
                    }
                    else
                    {
                        // The out-of-school branch uses the same result report but passes null for
                        // the school.
                        using (Report.PrintSchoolExamResult rpt = new Report.PrintSchoolExamResult(astrTheDate.Substring(0, 4), cboDoctor.SearchCode, null))
                            rpt.ShowPreviewDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by all three category checkboxes; it ignores the sender and resyncs every panel
        /// from its checkbox.
        /// </summary>
        private void ChkpExam_CheckedChanged(object sender, EventArgs e) {
            PnlpExam.Enabled = ChkpExam.Checked;
            PnlpYouthExam.Enabled = ChkpYouthExam.Checked;
            PnlsExam.Enabled = ChkSExam.Checked;
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Shows a prompt and returns before any query or report when no category is ticked.
            if (ChkpExam.Checked == false && ChkpYouthExam.Checked == false && ChkSExam.Checked == false) {
                iProMessageBox.Show("출력할 항목을 체크해 주십시오.");
                return;
            }

            mfnPrint();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
