/*
 * Lists oral exam records for a date range and turns them into claim files. The constructor
 * creates the exam data service, fills the school combo and resets the controls of the selected
 * tab. The search button runs the named query "ExamListOpen" against the load tab's date and radio
 * filters. mfnMakeFileG and mfnMakeFileG3 turn each DataRow into "ITEMn" dictionaries and write
 * them as indented JSON files in batches. After each file they record its sequence through
 * mfnSaveFileSeq and stamp the rows' FileName column. Both builders and mfnSaveFileSeq read the
 * year from the charge tab's From date, so that range must be set before files are made.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
namespace iProCloud.OralExam
{
    public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the constructor and used by the search handler to run named queries by class
        /// and query name.
        /// </summary>
        iProCloud.DBService.dbOralExam _dbExam;

        private XtraTabControl tabGroup;
        private XtraTabPage tabLoad;
        private XtraTabPage tabCharge;
        private XtraTabPage tabSCharge;
        private PanelControl panelControl2;
        private ucSearchDate ucSearchDateLoad;
        private PanelControl panelControl5;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private RadioGroup rdoExamGubun;
        private RadioGroup rdoExamLocation;
        private TextEdit txtSearch;
        private GridControl grdExam;
        private GridView grdgrdExamView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridControl grdCharge;
        private GridView grdChargeView;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private PanelControl panelControl1;
        private ucSearchDate ucSearchDateCharge;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private TextEdit txtMediCharge;
        private TextEdit txtMediCnt;
        private TextEdit txtMedi;
        private TextEdit txtGenCharge;
        private TextEdit txtGenCnt;
        private TextEdit textEdit52;
        private TextEdit textEdit44;
        private TextEdit txtGen;
        private TextEdit textEdit43;
        private GridColumn gridColumn22;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PanelControl panelControl3;
        private TextEdit txtSExamTotalCnt;
        private TextEdit txtGr1Cnt;
        private TextEdit textEdit6;
        private TextEdit textEdit7;
        private TextEdit textEdit8;
        private TextEdit textEdit9;
        private ucSearchDate ucSearchDateSExam;
        private TextEdit txtGr6Price;
        private TextEdit txtGr5Price;
        private TextEdit txtGr4Price;
        private TextEdit txtGr3Price;
        private TextEdit txtGr2Price;
        private TextEdit txtSExamTotalPrice;
        private TextEdit txtGr1Price;
        private TextEdit textEdit24;
        private TextEdit txtGr6Cnt;
        private TextEdit txtGr6;
        private TextEdit txtGr5Cnt;
        private TextEdit txtGr5;
        private TextEdit txtGr4Cnt;
        private TextEdit txtGr4;
        private TextEdit txtGr3Cnt;
        private TextEdit textEdit10;
        private TextEdit txtGr2Cnt;
        private TextEdit textEdit2;
        private Label label18;
        private GridColumn gridColumn61;
        private GridControl grdSExam;
        private GridView grdSExamView;
        private GridColumn gridColumn39;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn ColExamGubun2;
        private GridColumn gridColumn34;
        private GridColumn gridColumn40;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private GridColumn gridColumn44;
        private GridColumn gridColumn45;
        private GridColumn gridColumn46;
        private GridColumn gridColumn47;
        private GridColumn gridColumn48;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private GridColumn gridColumn55;
        private GridColumn gridColumn56;
        private GridColumn gridColumn57;
        private GridColumn gridColumn58;
        private GridColumn gridColumn59;
        private GridColumn gridColumn60;
        private GridColumn gridColumn27;
        private GridColumn gridColumn62;
        private GridColumn gridColumn63;
        private GridColumn gridColumn64;
        private GridColumn gridColumn65;
        private GridColumn gridColumn66;
        private GridColumn gridColumn38;
        private DevExpress.DataAccess.Sql.SqlDataSource sqlDataSource1;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn gridColumn41;
        private GridColumn gridColumn67;
        private GridColumn gridColumn68;
        private LabelControl labelControl6;
        private CheckEdit chkChargeChk;
        private GridColumn gridColumn69;
        private GridColumn gridColumn70;
        private GridColumn gridColumn71;
        private SimpleButton btnFilter;
        private SimpleButton btnResultPrint;
        private SimpleButton btnSearch;
        private SimpleButton btnChargeOpen;
        private SimpleButton btnMakeFile;
        private SimpleButton btnChargeMenual;
        private SimpleButton btnGongdanLink;
        private SimpleButton btnSExamReport;
        private SimpleButton btnSExamPrint;
        private SimpleButton btnSExamOpen;
        private SimpleButton btnSexamPrice;
        private SimpleButton btnSExamList;
        private SimpleButton btnClose;
        private SimpleButton btnPreANDSet;
        private SimpleButton btnExel;
        private GridColumn gridColumn72;
        private iProCloud.iProControl.ucCombo CboSchool;
        private GridColumn gridColumn73;

        List<string> mlGExam = new List<string>();
        List<string> mlGExamResult = new List<string>();
        List<string> mlYExam = new List<string>();
        List<string> mlYExamResult = new List<string>();
        List<string> mlG3Exam = new List<string>();
        List<string> mlG3ExamResult = new List<string>();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer controls.
        /// The combo is bound before mfnInitControl, which selects its first entry again when the
        /// third tab is active.
        /// </summary>
        public CreateExamCharge()
        {
            InitializeComponent();
            _dbExam = new iProCloud.DBService.dbOralExam();
            mfnComboBind();
            mfnInitControl();
        }

        /// <summary>
        /// Resets only the controls of the currently selected tab; the other tabs keep their
        /// values. Index 0 is the load tab and index 1 the charge tab; any other index falls to the
        /// last branch.
        /// </summary>
        private void mfnInitControl()
        {
            if (tabGroup.SelectedTabPageIndex == 0)
            {
                // Day mode with both ends set to today, so a search right after reset covers only
                // today's exams.
                ucSearchDateLoad.SelectedType = "일";
                ucSearchDateLoad.DTSetDateFrom(DateTime.Today);
                ucSearchDateLoad.DTSetDateTo(DateTime.Today);
                
                rdoExamGubun.SelectedIndex = 0;
                txtSearch.Text = "";
                rdoExamLocation.SelectedIndex = 0;
                // Clearing the data source leaves the list empty until the next search.
                grdExam.DataSource = null;
              
            }
            else if (tabGroup.SelectedTabPageIndex == 1)
            {
                ucSearchDateCharge.SelectedType = "월";
                // From is built from the leading characters of the culture's short date string
                // plus a first-day suffix. To is From plus one month minus one day, so a From on
                // the first of a month gives the last day of that month.
                ucSearchDateCharge.DTSetDateFrom(Convert.ToDateTime(DateTime.Today.ToShortDateString().Substring(0, 8) + "-01"));
                ucSearchDateCharge.DTSetDateTo((ucSearchDateCharge.DTGetDateFrom()).AddMonths(1).AddDays(-1));

                txtGenCnt.Text = "0";
                txtMediCnt.Text = "0";
                txtGenCharge.Text = "0";
                txtMediCharge.Text = "0";
            
                grdCharge.DataSource = null;
              
            }
            else
            {
                ucSearchDateSExam.SelectedType = "년";
                // Same approach for a whole year: From takes the first four characters of the
                // short date string with a first-of-year suffix. To is one year later minus a day,
                // which is the last day of that year.
                ucSearchDateSExam.DTSetDateFrom(Convert.ToDateTime(DateTime.Today.ToShortDateString().Substring(0, 4) + "-01-01"));
                ucSearchDateSExam.DTSetDateTo((ucSearchDateSExam.DTGetDateFrom()).AddYears(1).AddDays(-1));

                // Selects the first school entry again; mfnComboBind checks for rows before doing
                // this, but this line does not.
                CboSchool.DTSetComboIndex(0);

                // Only the Gr4 to Gr6 text, count and price fields are enabled here; the Gr1 to
                // Gr3 fields keep whatever enabled state they already have.
                txtGr4.Enabled = true;
                txtGr5.Enabled = true;
                txtGr6.Enabled = true;
                txtGr4Cnt.Enabled = true;
                txtGr5Cnt.Enabled = true;
                txtGr6Cnt.Enabled = true;
                txtGr4Price.Enabled = true;
                txtGr5Price.Enabled = true;
                txtGr6Price.Enabled = true;

                // Counts and prices are stored as text, so "0" is the reset value rather than a
                // number.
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
            }
        }

        /// <summary>
        /// Reads the active codes of one code kind from EtcCode, ordered by display sequence and
        /// then by code. Code is used as the value and CodeName as the shown text.
        /// </summary>
        private void mfnComboBind()
        {
            string inSql = "SELECT Code, CodeName, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A34' AND UnUseYn = 'N' ORDER BY DisSeq, Code;  ";
            DataTable dt = Sql.ExecuteData(inSql, null);

            CboSchool.DTComboBind(dt, "Code", "CodeName");
            // An empty result leaves the combo bound with no selection.
            if (dt.Rows.Count > 0) CboSchool.DTSetComboIndex(0);
        }


        /// <summary>
        /// Builds four MySQL parameters from the load tab and binds the query result straight to
        /// the exam grid. If either radio group has a null EditValue, calling ToString on it throws
        /// before any query runs.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
           
            List<MySql.Data.MySqlClient.MySqlParameter> Parameter
                   = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateF", ucSearchDateLoad.DTFrom));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDateT", ucSearchDateLoad.DTTo));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iGubun", rdoExamGubun.EditValue.ToString()));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iLocation", rdoExamLocation.EditValue.ToString()));

            // The query text lives behind the "CreateExamCharge"/"ExamListOpen" pair in
            // dbOralExam; changing parameter names here must match it.
            DataTable dt = _dbExam.ExecuteData("CreateExamCharge", "ExamListOpen", Parameter);


            grdExam.DataSource = dt;

        }


        /// <summary>
        /// Inserts one OralExamFileSeq row for a written file and returns whatever
        /// Sql.ExecuteNonQuery returns. MakeDate is today as yyMMdd, Seq goes in as a string, and
        /// Year is the first four characters of the charge tab's From value.
        /// </summary>
        private int mfnSaveFileSeq(string strType, int intseq, string strUnionType)
        {
            List<MySql.Data.MySqlClient.MySqlParameter> Parameter
                   = new List<MySql.Data.MySqlClient.MySqlParameter>();
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iType", strType));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMakeDate", DateTime.Today.ToString("yyMMdd")));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", intseq.ToString()));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iYear", ucSearchDateCharge.DTFrom.Substring(0, 4)));
            Parameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUnionType", strUnionType));

            return Sql.ExecuteNonQuery("INSERT INTO OralExamFileSeq (Type, MakeDate, Seq, Year, UnionType) VALUES(@iType, @iMakeDate, @iSeq, @iYear, @iUnionType)", Parameter);
        }


        /// <summary>
        /// Builds the JSON claim file or files for one set of rows. Each row can add a type "2"
        /// record from OralExamResult and a type "4" record from OralExam. All type 2 records of a
        /// batch are written before all type 4 records, because they are kept in separate lists and
        /// joined only at write time. The whole body is inside a try block, so a failure shows a
        /// message and stops.
        /// </summary>
        private void mfnMakeFileG(DataRow[] drFlieList, string strPath, string strFileName, int intseq)
        {
            // Starts at 1 and grows by one per row, so reaching 500 means 499 rows are in the
            // batch. For example, 1000 rows give files for rows 0-498 and 499-997, and then a last
            // file for rows 998-999.
            int intMakeCnt = 1; //파일 1개당 생산건수
            int intMakeStart = 0;

            List<Dictionary<string, string>> lstItem = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> lstItemSub = new List<Dictionary<string, string>>();

            List<Dictionary<string, string>> lstItemTotal = new List<Dictionary<string, string>>();

            // Empty input writes no file and saves no sequence.
            if (drFlieList.Length == 0) return;

            try
            {
            foreach (DataRow drFile in drFlieList)
            {
                Dictionary<string, string> dicItem = new Dictionary<string, string>();


                // A row with an empty OralExamResult adds no type 2 record but still counts toward
                // the 499-row batch.
                if (!string.IsNullOrEmpty(drFile["OralExamResult"].ToString()))
                {
                    dicItem["ITEM0"] = "2";
                    dicItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
                    dicItem["ITEM2"] = drFile["Ssn"].ToString();
                    dicItem["ITEM3"] = drFile["CardNumber"].ToString();

                    // Each ItemKey is used as the dictionary key unchanged. JSON keys can
                    // therefore overwrite ITEM0 to ITEM3 set above, while ITEM29 to ITEM37 are
                    // assigned after the loop and always win.
                    List<OralExamItem> lstOralItem = JsonConvert.DeserializeObject<List<OralExamItem>>(drFile["OralExamResult"].ToString());
                    foreach (OralExamItem item in lstOralItem)
                    {
                        // Line breaks inside a value become spaces and trailing whitespace is
                        // trimmed, so each value stays on a single logical field.
                        dicItem[item.ItemKey] = item.ItemValue.Replace("\r\n", " ").TrimEnd() ?? "";
                    }

                    // Dashes are removed from ExamDate, so a yyyy-MM-dd value becomes eight
                    // digits. ITEM35 repeats the same value.
                    dicItem["ITEM29"] = drFile["ExamDate"].ToString().Replace("-", "");
                    dicItem["ITEM30"] = drFile["LocationCode"].ToString();
                    dicItem["ITEM31"] = drFile["LicenseNo"].ToString();
                    dicItem["ITEM32"] = drFile["Doctor"].ToString();
                    dicItem["ITEM33"] = drFile["DoctorSsn"].ToString();
                    dicItem["ITEM34"] = "1";
                    dicItem["ITEM35"] = drFile["ExamDate"].ToString().Replace("-", "");
                    dicItem["ITEM36"] = " ";
                    dicItem["ITEM37"] = "E";

                    lstItem.Add(dicItem);
                }

                if (!string.IsNullOrEmpty(drFile["OralExam"].ToString()))
                {
                    // A fresh dictionary keeps the type 4 record separate from the type 2 record
                    // added above.
                    dicItem = new Dictionary<string, string>();
                    dicItem["ITEM0"] = "4";
                    dicItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
                    dicItem["ITEM2"] = drFile["Ssn"].ToString();
                    dicItem["ITEM3"] = drFile["CardNumber"].ToString();

                    // A phone value needs at least three dash-separated parts. With fewer parts,
                    // all three items are left empty. With more parts, only the first three are
                    // used, in order, as ITEM4, ITEM5 and ITEM6.
                    if (string.IsNullOrEmpty(drFile["TelNo"].ToString()) || drFile["TelNo"].ToString().Split('-').Length < 3)
                    {
                        dicItem["ITEM4"] = "";
                        dicItem["ITEM5"] = "";
                        dicItem["ITEM6"] = "";
                    }
                    else
                    {
                        dicItem["ITEM4"] = drFile["TelNo"].ToString().Split('-')[0].ToString();
                        dicItem["ITEM5"] = drFile["TelNo"].ToString().Split('-')[1].ToString();
                        dicItem["ITEM6"] = drFile["TelNo"].ToString().Split('-')[2].ToString();
                    }

                    if (string.IsNullOrEmpty(drFile["CellPhone"].ToString()) || drFile["CellPhone"].ToString().Split('-').Length < 3)
                    {
                        dicItem["ITEM7"] = "";
                        dicItem["ITEM8"] = "";
                        dicItem["ITEM9"] = "";
                    }
                    else
                    {
                        dicItem["ITEM7"] = drFile["CellPhone"].ToString().Split('-')[0].ToString();
                        dicItem["ITEM8"] = drFile["CellPhone"].ToString().Split('-')[1].ToString();
                        dicItem["ITEM9"] = drFile["CellPhone"].ToString().Split('-')[2].ToString();
                    }

                    dicItem["ITEM10"] = drFile["EMail"].ToString();
                    dicItem["ITEM11"] = "3";

                    // Only the part of each key before the first underscore is kept. For example,
                    // ITEM12_1 and ITEM12_2 both land on ITEM12 and the later one in the list
                    // wins. These keys are written after ITEM0 to ITEM11, so they can overwrite
                    // them.
                    List<OralExamItem> lstOralItem = JsonConvert.DeserializeObject<List<OralExamItem>>(drFile["OralExam"].ToString());
                    foreach (OralExamItem item in lstOralItem)
                    {
                        dicItem[item.ItemKey.Split('_')[0].ToString()] = item.ItemValue.Replace("\r\n", " ");
                    }

                    lstItemSub.Add(dicItem);
                }
                

                // Counts rows, not records, so one row may add zero, one or two records to the
                // batch.
                intMakeCnt += 1;

                if (intMakeCnt == 500)
                {
                    lstItemTotal.AddRange(lstItem);
                    lstItemTotal.AddRange(lstItemSub);
                    // The file name is the base name followed by the current sequence, formatted
                    // through TxtFileMgr.AlignedNumber2.
                    string strNewFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2); //파일명뒤 일변번호

                    // The StreamWriter below opens in append mode, so deleting an existing file
                    // first makes the new file hold only this batch.
                    if (File.Exists(strPath + "\\" + strNewFileName)) File.Delete(strPath + "\\" + strNewFileName);

                    // Uses Encoding.Default, so the bytes written depend on the runtime's default
                    // encoding.
                    StreamWriter sw = new StreamWriter(strPath + "\\" + strNewFileName, true, Encoding.Default);
                    using (sw)
                    {
                        sw.Write(JsonConvert.SerializeObject(lstItemTotal, Newtonsoft.Json.Formatting.Indented));
                    }


                    //현재시퀀스를 업데이트 한다.
                    int intResult = mfnSaveFileSeq("G", intseq, strFileName.Substring(13, 1));

                    // With intMakeCnt at 500, this marks the 499 rows from intMakeStart with this
                    // file's name, including rows that added no record.
                    for (int k = intMakeStart; k < (intMakeStart + intMakeCnt - 1); k++)
                    {
                        drFlieList[k]["FileName"] = strNewFileName;
                    }
                        // Moves the start to the next unmarked row and resets the counter. It also
                        // advances the sequence, so the next file gets the next suffix, and
                        // empties the lists for the next batch.
                        intMakeStart += intMakeCnt - 1;
                        intMakeCnt = 1;
                        intseq += 1;
                        lstItem.Clear();
                        lstItemSub.Clear();
                        lstItemTotal.Clear();
                }



            }

            // Whatever is left after the last full batch goes into the final file.
            lstItemTotal.AddRange(lstItem);
            lstItemTotal.AddRange(lstItemSub);

            // Reached when the remaining rows added no records. No last file is written, no
            // sequence is saved and no FileName is set for those rows.
            if (lstItemTotal.Count <= 0)
            {
                iProMessageBox.Show("일반 구강검진 청구파일 생성 중 오류", "");
                return;
            }

            // Uses the sequence as advanced by the earlier flushes, so the last file's suffix
            // follows the previous file's suffix.
            string strLastFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2); //파일명뒤 일변번호
            if (File.Exists(strPath + "\\" + strLastFileName)) File.Delete(strPath + "\\" + strLastFileName);

            StreamWriter sw2 = new StreamWriter(strPath + "\\" + strLastFileName, true, Encoding.Default);
            using (sw2)
            {
                sw2.Write(JsonConvert.SerializeObject(lstItemTotal, Newtonsoft.Json.Formatting.Indented));
            }

            lstItem.Clear();
            lstItemSub.Clear();
            lstItemTotal.Clear();

            //현재시퀀스를 업데이트 한다.
            int intResult2 = mfnSaveFileSeq("G", intseq, strLastFileName.Substring(13, 1));

            // intMakeCnt above 1 means at least one row was read since the last flush, and those
            // rows get the last file's name.
            if (intMakeCnt > 1)
            {
                for (int k = intMakeStart; k < (intMakeStart + intMakeCnt - 1); k++)
                {
                    drFlieList[k]["FileName"] = strLastFileName;
                }
            }
            }
            catch (Exception ex)
            {
                // Any error, such as malformed JSON, a file error or a failed insert, ends here.
                // Files written and sequences saved before the error remain.
                iProMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Same batching and naming as mfnMakeFileG, with some differences. There is no empty-input
        /// check and no try block, and every row adds both a type 2 and a type 4 record. It reads
        /// the "Location" column, and sequences are saved with type "G3" and an empty union type.
        /// </summary>
        private void mfnMakeFileG3(DataRow[] drFlieList, string strPath, string strFileName, int intseq)
        {
            // Same counter rule: a file is written after every 499 rows.
            int intMakeCnt = 1; //파일 1개당 생산건수
            int intMakeStart = 0;

            List<Dictionary<string, string>> lstItem = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> lstItemSub = new List<Dictionary<string, string>>();

            List<Dictionary<string, string>> lstItemTotal = new List<Dictionary<string, string>>();

            foreach (DataRow drFile in drFlieList)
            {
                Dictionary<string, string> dicItem = new Dictionary<string, string>();


                dicItem["ITEM0"] = "2";
                dicItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
                dicItem["ITEM2"] = drFile["Ssn"].ToString();
                dicItem["ITEM3"] = drFile["CardNumber"].ToString();

                // Unlike mfnMakeFileG, values here are not trimmed; only line breaks are replaced.
                List<OralExamItem> lstOralItem = JsonConvert.DeserializeObject<List<OralExamItem>>(drFile["OralExamResult"].ToString());
                foreach (OralExamItem item in lstOralItem)
                {
                    dicItem[item.ItemKey] = item.ItemValue.Replace("\r\n", " ");
                }

                // ITEM29 to ITEM39 are set after the JSON loop, so they override any same-named
                // keys from OralExamResult.
                dicItem["ITEM29"] = drFile["ExamDate"].ToString().Replace("-", "");
                dicItem["ITEM30"] = drFile["Location"].ToString();
                dicItem["ITEM31"] = drFile["LicenseNo"].ToString();
                dicItem["ITEM32"] = drFile["Doctor"].ToString();
                dicItem["ITEM33"] = drFile["DoctorSsn"].ToString();
                dicItem["ITEM34"] = " ";    //수정자료코드
                dicItem["ITEM35"] = " ";    //수정일자
                dicItem["ITEM36"] = "";  //검진 회차
                dicItem["ITEM37"] = "";    //출생년월
                dicItem["ITEM38"] = " ";    //성별
                dicItem["ITEM39"] = "E";

                lstItem.Add(dicItem);


                // The type 4 record gets its own dictionary and takes only the common header items
                // before the OralExam values.
                dicItem = new Dictionary<string, string>();
                dicItem["ITEM0"] = "4";
                dicItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
                dicItem["ITEM2"] = drFile["Ssn"].ToString();
                dicItem["ITEM3"] = drFile["CardNumber"].ToString();

                List<OralExamItem> lstOralItem2 = JsonConvert.DeserializeObject<List<OralExamItem>>(drFile["OralExam"].ToString());
                foreach (OralExamItem item in lstOralItem2)
                {
                    // Keys are cut at the first underscore, so several sub-keys with the same
                    // prefix collapse into one item, with the last value kept.
                    dicItem[item.ItemKey.Split('_')[0].ToString()] = item.ItemValue.Replace("\r\n", " ");
                }

                // ITEM19 and ITEM20 are assigned after the loop and always replace any JSON value
                // under those keys.
                dicItem["ITEM19"] = " ";
                dicItem["ITEM20"] = "E";

                lstItemSub.Add(dicItem);


                // Both records of a row count as one toward the 499-row batch.
                intMakeCnt += 1;

                if (intMakeCnt == 500)
                {
                    lstItemTotal.AddRange(lstItem);
                    lstItemTotal.AddRange(lstItemSub);
                    string strNewFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2); //파일명뒤 일변번호

                    if (File.Exists(strPath + "\\" + strNewFileName)) File.Delete(strPath + "\\" + strNewFileName);

                    StreamWriter sw = new StreamWriter(strPath + "\\" + strNewFileName, true, Encoding.Default);
                    using (sw)
                    {
                        sw.Write(JsonConvert.SerializeObject(lstItemTotal, Newtonsoft.Json.Formatting.Indented));
                    }


                    //현재시퀀스를 업데이트 한다.
                    int intResult = mfnSaveFileSeq("G3", intseq, "");

                    // Stamps the 499 rows of this batch with the file just written before the
                    // start index moves on.
                    for (int k = intMakeStart; k < (intMakeStart + intMakeCnt - 1); k++)
                    {
                        drFlieList[k]["FileName"] = strNewFileName;
                    }
                    intMakeStart += intMakeCnt - 1;
                    intMakeCnt = 1;
                    intseq += 1;
                    lstItem.Clear();
                    lstItemSub.Clear();
                    lstItemTotal.Clear();
                }



            }

            // There is no empty check here, so an empty input still writes a file holding an empty
            // JSON array and saves a sequence for it.
            lstItemTotal.AddRange(lstItem);
            lstItemTotal.AddRange(lstItemSub);
            string strLastFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2); //파일명뒤 일변번호
            if (File.Exists(strPath + "\\" + strLastFileName)) File.Delete(strPath + "\\" + strLastFileName);

            StreamWriter sw2 = new StreamWriter(strPath + "\\" + strLastFileName, true, Encoding.Default);
            using (sw2)
            {
                sw2.Write(JsonConvert.SerializeObject(lstItemTotal, Newtonsoft.Json.Formatting.Indented));
            }


            //현재시퀀스를 업데이트 한다.
            int intResult2 = mfnSaveFileSeq("G3", intseq, "");

            // Rows read since the last flush get the last file's name; when no such rows remain,
            // no row is marked.
            if (intMakeCnt > 1)
            {
                for (int k = intMakeStart; k < (intMakeStart + intMakeCnt - 1); k++)
                {
                    drFlieList[k]["FileName"] = strLastFileName;
                }
            }
            lstItem.Clear();
            lstItemSub.Clear();
            lstItemTotal.Clear();
        }
    }
}
