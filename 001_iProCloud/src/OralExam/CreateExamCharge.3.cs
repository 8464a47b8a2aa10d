/*
 * Computes school exam counts and billing amounts per grade, writes claim files for the checked
 * rows of the charge grid, and previews exam results for the focused exam row. Billing amounts
 * come from a per-school price row in EtcCode first, and otherwise from the dated price table
 * ItemProperty.InsDataSet._dtCalcBasic, which is loaded when needed. File making reads today's
 * highest sequence from OralExamFileSeq for each group and passes the next number to mfnMakeFileG,
 * mfnMakeFileG3 or mfnMakeFileY. It records the charge through mfnSaveCharge only after a file
 * with one of those sequences is found on disk. The grid's Chk column, set by the row check box or
 * the select-all box, decides which rows go into the files.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welroRen;
using welroRen.Control;
using iProCloud.Util;
using iProCloud.Report;
using System.IO;
using MySql.Data.MySqlClient;
using DevExpress.XtraReports.UI;
using velbeVex;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using iProCloud.Model;
using iProCloud.OralExam.Report;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.OralExam
{
    public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the count and amount boxes for grades 1 to 6 and the totals from dtSchool, whose
        /// rows need string columns ID, ExamDate, ExamGubun, SchoolGubun and GradeNo. Every box is
        /// reset to "0" first, so an empty table leaves all totals at zero instead of the previous
        /// school's figures.
        /// </summary>
        private void mfnSChargeCalcPrice(DataTable dtSchool)
        {
            txtGr1Cnt.Text = "0";
            txtGr2Cnt.Text = "0";
            txtGr3Cnt.Text = "0";
            txtGr4Cnt.Text = "0";
            txtGr5Cnt.Text = "0";
            txtGr6Cnt.Text = "0";
            txtSExamTotalCnt.Text = "0";

            txtGr1Price.Text = "0";
            txtGr2Price.Text = "0";
            txtGr3Price.Text = "0";
            txtGr4Price.Text = "0";
            txtGr5Price.Text = "0";
            txtGr6Price.Text = "0";
            txtSExamTotalPrice.Text = "0";

            if (dtSchool.Rows.Count > 0)
            {
                // 청구단가가 별도로 정의 되어 있는지 확인
                if (ItemProperty.InsDataSet._dtCalcBasic == null)
                {
                    // The fallback price lookup further down reads _dtCalcBasic, so it is loaded
                    // through MakeGalreriaTreatment.mfnLoadDataSet if it has not been loaded yet.
                    MakeGalreriaTreatment makeGalreria = new MakeGalreriaTreatment();
                    makeGalreria.mfnLoadDataSet();
                }
                // Reads the per-grade prices set for the school chosen in CboSchool. The CASE
                // expressions turn a NULL or blank Desc1 to Desc6 into '0', so a blank grade price
                // falls through to the dated price table.
                DataTable dtCalcPrice = Util.Sql.ExecuteData(@"SELECT CASE WHEN IFNULL(Desc1, '') = '' THEN '0' ELSE Desc1 END AS Desc1, 
	                                                                           CASE WHEN IFNULL(Desc2, '') = '' THEN '0' ELSE Desc2 END AS Desc2, 
	                                                                           CASE WHEN IFNULL(Desc3, '') = '' THEN '0' ELSE Desc3 END AS Desc3, 
	                                                                           CASE WHEN IFNULL(Desc4, '') = '' THEN '0' ELSE Desc4 END AS Desc4, 
	                                                                           CASE WHEN IFNULL(Desc5, '') = '' THEN '0' ELSE Desc5 END AS Desc5, 
	                                                                           CASE WHEN IFNULL(Desc6, '') = '' THEN '0' ELSE Desc6 END AS Desc6 
                                                                       FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A34' AND Code = @Code",
                                                             new List<MySqlParameter> { new MySqlParameter("@Code", CboSchool.SearchCode) });

                // 대상자
                var sExamData = new List<SExamData>();
                // Copies each row into SExamData with DemandPrice 0. SchoolID comes from the
                // combo's code, not from a column of dtSchool.
                foreach (DataRow dr in dtSchool.Rows)
                {
                    sExamData.Add(new SExamData
                    {
                        ID = dr.Field<string>("ID"),
                        ExamDate = dr.Field<string>("ExamDate"),
                        ExamGubun = dr.Field<string>("ExamGubun"),
                        SchoolGubun = dr.Field<string>("SchoolGubun"),
                        SchoolID = CboSchool.SearchCode,
                        GradeNo = dr.Field<string>("GradeNo"),
                        DemandPrice = 0
                    });
                }

                // Keys Desc1 to Desc6 hold the school's price for grades 1 to 6. Only the first
                // returned row is used, and thousands separators are removed before parsing, so
                // "12,340" becomes 12340. With no row the dictionary stays empty and every grade
                // uses the fallback.
                var priceDic = new Dictionary<string, int>();
                if (dtCalcPrice != null && dtCalcPrice.Rows.Count > 0)
                {
                    priceDic.Add("Desc1", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc1"].ToString().Replace(",", "")));
                    priceDic.Add("Desc2", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc2"].ToString().Replace(",", "")));
                    priceDic.Add("Desc3", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc3"].ToString().Replace(",", "")));
                    priceDic.Add("Desc4", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc4"].ToString().Replace(",", "")));
                    priceDic.Add("Desc5", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc5"].ToString().Replace(",", "")));
                    priceDic.Add("Desc6", Convert.ToInt32(dtCalcPrice.Rows[0]["Desc6"].ToString().Replace(",", "")));
                }

                // A grade's school price is used only when its key exists and is not zero. For
                // example, GradeNo "3" with Desc3 = 15000 charges 15000. With Desc3 = 0, or with a
                // GradeNo that has no DescN key, the price comes from _dtCalcBasic.
                foreach (SExamData item in sExamData)
                {
                    int demandPrice = 0;
                    // 별도로 지정한 청구 단가 확인
                    if (priceDic.ContainsKey("Desc" + item.GradeNo) && priceDic["Desc" + item.GradeNo] != 0)
                    {
                        demandPrice = priceDic["Desc" + item.GradeNo];
                    }
                    else
                    {
                        // 청구 단가 구하기
                        DataRow drDemandPrice = ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + item.ExamDate.Replace("-", "") + "' AND Code = '" + item.SchoolGubun + "' ", "ApplyDate DESC")[0];
                        // The fallback filter compares ApplyDate as text with the exam date minus
                        // its dashes and keeps rows for the record's SchoolGubun code, newest
                        // first. The row taken is therefore the price in force on the exam date,
                        // and its Point value becomes the charge.
                        demandPrice = Convert.ToInt32(drDemandPrice["Point"]);
                    }

                    item.DemandPrice = demandPrice;
                }

                // Grades are compared as the text "1" to "6". A record with any other GradeNo is
                // counted only in the total.
                txtGr1Cnt.Text = sExamData.Count(gr => gr.GradeNo == "1").ToString();
                txtGr2Cnt.Text = sExamData.Count(gr => gr.GradeNo == "2").ToString();
                txtGr3Cnt.Text = sExamData.Count(gr => gr.GradeNo == "3").ToString();
                txtGr4Cnt.Text = sExamData.Count(gr => gr.GradeNo == "4").ToString();
                txtGr5Cnt.Text = sExamData.Count(gr => gr.GradeNo == "5").ToString();
                txtGr6Cnt.Text = sExamData.Count(gr => gr.GradeNo == "6").ToString();
                txtSExamTotalCnt.Text = sExamData.Count().ToString();

                // Each grade amount sums DemandPrice over that grade's records. The total sums all
                // records, so it exceeds the six grade boxes combined when other grade values
                // occur.
                txtGr1Price.Text = sExamData.Where(gr => gr.GradeNo == "1").Sum(gr => gr.DemandPrice).ToString();
                txtGr2Price.Text = sExamData.Where(gr => gr.GradeNo == "2").Sum(gr => gr.DemandPrice).ToString();
                txtGr3Price.Text = sExamData.Where(gr => gr.GradeNo == "3").Sum(gr => gr.DemandPrice).ToString();
                txtGr4Price.Text = sExamData.Where(gr => gr.GradeNo == "4").Sum(gr => gr.DemandPrice).ToString();
                txtGr5Price.Text = sExamData.Where(gr => gr.GradeNo == "5").Sum(gr => gr.DemandPrice).ToString();
                txtGr6Price.Text = sExamData.Where(gr => gr.GradeNo == "6").Sum(gr => gr.DemandPrice).ToString();
                txtSExamTotalPrice.Text = sExamData.Sum(gr => gr.DemandPrice).ToString();
            }
        }

        /// <summary>
        /// Writes claim files for the checked charge rows into a per-user desktop folder. Once a
        /// file with one of the used sequence numbers is found, those rows are saved as charged.
        /// Rows are handled by Type in three groups: G and G2, G3, and numeric youth types, each
        /// with its own sequence lookup and writer.
        /// </summary>
        private void btnMakeFile_Click(object sender, EventArgs e)
        {
            // An empty grid does nothing. A grid with no row whose Chk is "1" only shows a message
            // asking the user to select rows.
            if (grdChargeView.RowCount <= 0) return;

            DataTable dtSearch = (DataTable)grdCharge.DataSource;

            if (dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1").Count() <= 0)
            {
                iProMessageBox.Show("선택 내역이 없습니다. 청구할 내역을 선택해주세요.");
                return;
            }

            // Sequence numbers for the five possible files. Each stays 1 unless its group has
            // checked rows; then it becomes one past today's highest stored Seq.
            int intseq = 1;
            int intseq2 = 1;
            int intseq3 = 1;
            int intseq4 = 1;
            int intseq5 = 1;

            string strPath;
            string strFileName;

            strPath = System.Security.Principal.WindowsIdentity.GetCurrent().Name.Split('\\')[1];

            // Windows major version 5 uses the older Documents and Settings desktop location;
            // later versions use C:\Users\<user>\Desktop. The folder ends with the first four
            // characters of the search start date, so each year's files share one folder.
            if (Environment.OSVersion.Version.Major == 5)
                strPath = @"C:\Documents and Settings\Administrator\Desktop\구강검진\" + ucSearchDateCharge.DTFrom.Substring(0, 4);
            else
                strPath = @"C:\Users\" + strPath + @"\Desktop\구강검진\" + ucSearchDateCharge.DTFrom.Substring(0, 4);

            // Creates the folder, including missing parent folders, before any writer uses it.
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            // The file name prefix is the clinic number, an underscore, and the third and fourth
            // characters of the start date, which for a four-digit year are its last two digits.
            strFileName = VariableMgr.ClinicInfo.gClinicNo + "_" + ucSearchDateCharge.DTFrom.Substring(2, 2);

            //일반구강
            if (dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && (c.Field<string>("Type") == "G" || c.Field<string>("Type") == "G2")).Count() > 0)
            {
                // Next sequence for the general T file: MAX(Seq) over today's rows (MakeDate in
                // yymmdd form) for the year, types G and G2, union type T. IFNULL gives '0' when
                // there are none, so the day's first file gets 1, and a day that already has Seq 3
                // gets 4.
                DataTable dtb = Util.Sql.ExecuteData("SELECT IFNULL(MAX(Seq),'0') " +
                                                     "FROM OralExamFileSeq " +
                                                     "WHERE Year = @Year " +
                                                     "AND MakeDate = DATE_FORMAT(CURDATE(),'%y%m%d') " +
                                                     "AND Type IN ('G', 'G2') " +
                                                     "AND UnionType = 'T'",
                                                     new List<MySqlParameter> { new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)) });

                intseq = Convert.ToInt32(dtb.Rows[0][0].ToString()) + 1;

                // Collects checked rows whose Type starts with G, except G3, which leaves G and
                // G2. UnionType 1 to 3 goes into the T file and 4 to 7 into the X file. Rows with
                // any other UnionType go into neither file.
                var OralNTGroup = dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && c.Field<string>("Type").StartsWith("G") && c.Field<string>("Type") != "G3");

                // The name adds a fixed segment and today's date. With a short date in
                // year-month-day form joined by hyphens, removing the hyphens and taking six
                // characters from position 2 gives yymmdd, which matches the MakeDate format in
                // the query.
                mfnMakeFileG(OralNTGroup.Where(g => new string[] { "1", "2", "3" }.Contains(g.Field<string>("UnionType"))).ToArray(),
                             strPath,
                             strFileName + "01T_0620_" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "_",
                             intseq);

                // The X file has its own counter, read the same way with UnionType 'X'.
                dtb = Util.Sql.ExecuteData("SELECT IFNULL(MAX(Seq),'0') " +
                                           "FROM OralExamFileSeq " +
                                           "WHERE Year = @Year " +
                                           "AND MakeDate = DATE_FORMAT(CURDATE(),'%y%m%d') " +
                                           "AND Type IN ('G', 'G2') " +
                                           "AND UnionType = 'X'",
                                           new List<MySqlParameter> { new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)) });

                intseq2 = Convert.ToInt32(dtb.Rows[0][0].ToString()) + 1;

                mfnMakeFileG(OralNTGroup.Where(g => new string[] { "4", "5", "6", "7" }.Contains(g.Field<string>("UnionType"))).ToArray(),
                             strPath,
                             strFileName + "01X_0620_" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "_",
                             intseq2);


            }

            //학교구강
            if (dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && c.Field<string>("Type") == "G3").Count() > 0)
            {
                // School exams (G3) use one file and one counter per day, with no union type
                // split.
                DataTable dtSchool = Util.Sql.ExecuteData("SELECT IFNULL(MAX(Seq),'0') " +
                                                          "FROM OralExamFileSeq " +
                                                          "WHERE Year = @Year " +
                                                          "AND MakeDate = DATE_FORMAT(CURDATE(),'%y%m%d') " +
                                                          "AND Type = 'G3'",
                                                          new List<MySqlParameter> { new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)) });

                intseq3 = Convert.ToInt32(dtSchool.Rows[0][0].ToString()) + 1;

                mfnMakeFileG3(dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && c.Field<string>("Type") == "G3").ToArray(),
                              strPath,
                              strFileName + "01S_S220_" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "_",
                              intseq3);
            }

            //청소년
            if (dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && int.TryParse(c.Field<string>("Type"), out _)).Count() > 0)
            {
                // This block runs when any checked row has a Type that parses as an integer, but
                // only types 18, 30, 42 and 54 are collected below. The youth T counter is stored
                // under Type 'Y'.
                DataTable dtYouth = Util.Sql.ExecuteData("SELECT IFNULL(MAX(Seq),'0') " +
                                                         "FROM OralExamFileSeq " +
                                                         "WHERE Year = @Year " +
                                                         "AND MakeDate = DATE_FORMAT(CURDATE(),'%y%m%d') " +
                                                         "AND Type = 'Y' AND UnionType = 'T'",
                                                         new List<MySqlParameter> { new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)) });

                intseq4 = Convert.ToInt32(dtYouth.Rows[0][0].ToString()) + 1;

                // Youth rows are split by UnionType like general exams: 1 to 3 into the T file, 4
                // to 7 into the X file.
                var OralYouthGroup = dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1" && new string[] { "18", "30", "42", "54" }.Contains(c.Field<string>("Type")));

                mfnMakeFileY(OralYouthGroup.Where(g => new string[] { "1", "2", "3" }.Contains(g.Field<string>("UnionType"))).ToArray(),
                             strPath,
                             strFileName + "0208T_" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "_",
                             intseq4);

                dtYouth = Util.Sql.ExecuteData("SELECT IFNULL(MAX(Seq),'0') " +
                                               "FROM OralExamFileSeq " +
                                               "WHERE Year = @Year " +
                                               "AND MakeDate = DATE_FORMAT(CURDATE(),'%y%m%d') " +
                                               "AND Type = 'Y' AND UnionType = 'X'",
                                               new List<MySqlParameter> { new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)) });

                // X file counter for youth exams, read separately like the general X counter.
                intseq5 = Convert.ToInt32(dtYouth.Rows[0][0].ToString()) + 1;

                mfnMakeFileY(OralYouthGroup.Where(g => new string[] { "4", "5", "6", "7" }.Contains(g.Field<string>("UnionType"))).ToArray(),
                             strPath,
                             strFileName + "0208X_" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "_",
                             intseq5);
            }

            // Lists files in the folder whose names contain today's yymmdd. Success means any file
            // that starts with the folder and prefix and ends with one of the five sequences,
            // formatted by TxtFileMgr.AlignedNumber2 with width 2. Counters of skipped groups stay
            // 1, so their formatted value is accepted too.
            string[] fileList = System.IO.Directory.GetFiles(strPath, "*" + System.DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6) + "*");

            if (fileList.Any(file => file.StartsWith(strPath + @"\" + strFileName) &&
                                     (file.EndsWith(TxtFileMgr.AlignedNumber2(intseq.ToString(), 2)) ||
                                      file.EndsWith(TxtFileMgr.AlignedNumber2(intseq2.ToString(), 2)) ||
                                      file.EndsWith(TxtFileMgr.AlignedNumber2(intseq3.ToString(), 2)) ||
                                      file.EndsWith(TxtFileMgr.AlignedNumber2(intseq4.ToString(), 2)) ||
                                      file.EndsWith(TxtFileMgr.AlignedNumber2(intseq5.ToString(), 2)))))
            {
                // This is the only place the checked rows reach mfnSaveCharge. When no matching
                // file is found, nothing is recorded and no message appears.
                iProMessageBox.Show(strPath + "경로에 파일이 생성되었습니다." + Environment.NewLine + "건강관리포털시스템을 통해 청구파일을 업로드 해주세요.");
                mfnSaveCharge(dtSearch.AsEnumerable().Where(c => c.Field<string>("Chk") == "1").ToArray());
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Reapplies the name filter on every key press, the same call the filter button makes.
            mfnNameFilter();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            mfnNameFilter();
        }

        private void grdgrdExamView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row indicator drawing is handed to GridObjectMgr.GridCustomDrawRowIndicator.
            GridObjectMgr.GridCustomDrawRowIndicator(sender, e);
        }

        private void btnSexamPrice_Click(object sender, EventArgs e)
        {
            // Opens CreateSchoolExam modally, centred on this form, and disposes it on close. The
            // totals on this form are not recalculated afterwards.
            using (CreateSchoolExam frmSchoolExam = new CreateSchoolExam())
            {
                frmSchoolExam.StartPosition = FormStartPosition.CenterParent;
                frmSchoolExam.ShowDialog();
            }
        }

        private void chkChargeChk_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the select-all box's state to mfnChargeSetChk.
            mfnChargeSetChk(chkChargeChk.Checked);
        }

        private void btnGongdanLink_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the default handler through Process.Start.
            string uri = "https://sis.nhis.or.kr/nxui/index.do";
            System.Diagnostics.Process.Start(uri);
        }

        private void btnChargeMenual_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops a charge row whose ErrMsg is not empty from being checked by unchecking it again
        /// at once. ErrMsg is read from the focused row, which is the row being edited.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)sender;
            if (check.Checked)
            {
                if (!String.IsNullOrEmpty(grdChargeView.GetFocusedRowCellValue("ErrMsg").ToString()))
                    check.Checked = false;
            }
        }

        /// <summary>
        /// Previews the exam result of the focused exam row and skips rows without OralExamResult.
        /// The row's Type selects the report class; a Type not listed below prints nothing.
        /// </summary>
        private void btnResultPrint_Click(object sender, EventArgs e)
        {
            if (grdgrdExamView.RowCount <= 0) return;

            DataRow drPrint = grdgrdExamView.GetDataRow(grdgrdExamView.FocusedRowHandle);

            if (String.IsNullOrEmpty(drPrint["OralExamResult"].ToString()))
                return;

            string DoctorLicense = "";
            // Finds the license number of the row's doctor among CommonFunction.DoctorList entries
            // with Gubun "0". It stays empty when the list is null or no such entry has a license.
            if (CommonFunction.DoctorList != null && CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == drPrint["DoctorID"].ToString() && d.LicenseNo != null).Count() > 0)
            {
                DoctorLicense = CommonFunction.DoctorList.Where(d => d.Gubun == "0" && d.DoctorID == drPrint["DoctorID"].ToString()).FirstOrDefault().LicenseNo;
            }

            // The patient name and the decrypted Ssn are passed together to the reports that print
            // patient details.
            string[] PatientInfo = new string[2];

            PatientInfo[0] = drPrint["Name"].ToString();
            PatientInfo[1] = CryptoHelper.Decrypt(drPrint["Ssn"].ToString());

            // Type is read from the same focused row as drPrint. G and G2 use the same dental
            // report and differ only in the third constructor flag; ExamDate is passed with its
            // dashes removed.
            switch (grdgrdExamView.GetFocusedRowCellValue("Type").ToString())
            {
                case "G":
                    // Both JSON columns are deserialized into OralExamItem lists: OralExam for the
                    // exam items and OralExamResult for the results.
                    using (PrintDentalExamResult PrDental = new PrintDentalExamResult(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                        true,
                                                        false,
                                                        drPrint["Doctor"].ToString(),
                                                        DoctorLicense,
                                                        PatientInfo,
                                                        JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                        JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrDental.ShowPreviewDialog();
                    }
                    break;

                case "G2":
                    using (PrintDentalExamResult PrDental2 = new PrintDentalExamResult(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                        true,
                                                        true,
                                                        drPrint["Doctor"].ToString(),
                                                        DoctorLicense,
                                                        PatientInfo,
                                                        JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                        JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrDental2.ShowPreviewDialog();
                    }
                    break;

                case "G3":
                    // The school report receives only the four-character year of ExamDate, the
                    // doctor name and the result list. It gets no license, no patient data and no
                    // exam list.
                    using (PrintSchoolExamResult PrSchool = new PrintSchoolExamResult(drPrint["ExamDate"].ToString().Substring(0, 4),
                                                            drPrint["Doctor"].ToString(),
                                                            false,
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrSchool.ShowPreviewDialog();
                    }
                    break;

                case "18":
                    // Youth types 18, 30, 42 and 54 each have their own report class, and all four
                    // are built with the same arguments.
                    using (PrintYouthExamResult1 PrYouth1 = new PrintYouthExamResult1(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                            true,
                                                            drPrint["Doctor"].ToString(),
                                                            DoctorLicense,
                                                            PatientInfo,
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrYouth1.ShowPreviewDialog();
                    }
                    break;

                case "30":
                    using (PrintYouthExamResult4 PrYouth4 = new PrintYouthExamResult4(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                            true,
                                                            drPrint["Doctor"].ToString(),
                                                            DoctorLicense,
                                                            PatientInfo,
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrYouth4.ShowPreviewDialog();
                    }
                    break;

                case "42":
                    using (PrintYouthExamResult2 PrYouth2 = new PrintYouthExamResult2(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                            true,
                                                            drPrint["Doctor"].ToString(),
                                                            DoctorLicense,
                                                            PatientInfo,
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrYouth2.ShowPreviewDialog();
                    }
                    break;

                case "54":
                    using (PrintYouthExamResult3 PrYouth3 = new PrintYouthExamResult3(drPrint["ExamDate"].ToString().Replace("-", ""),
                                                            true,
                                                            drPrint["Doctor"].ToString(),
                                                            DoctorLicense,
                                                            PatientInfo,
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExam"].ToString()),
                                                            JsonConvert.DeserializeObject<List<OralExamItem>>(drPrint["OralExamResult"].ToString())))
                    {
                        PrYouth3.ShowPreviewDialog();
                    }
                    break;
            }
        }
    }

}
