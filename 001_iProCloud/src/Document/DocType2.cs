/*
 * A DevExpress form for filling in, saving and reloading one patient document of the type held in
 * DocType. The caller sets PatientInfo, TreatDoctor, DocType and Seq. On load the doctor combo is
 * bound and the patient labels are filled. InitDocument resets the inputs, fetches a document
 * number and seeds five blank diagnosis rows into dtDX, the table behind the grid. SaveDocument
 * turns every field and those five grid rows into MySQL parameters and inserts when Seq is below
 * 1, or updates otherwise. After a successful save, ShowDocument re-reads the record by Seq and
 * calls mfnInitControlEnable with false on the input containers.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using iProCloud.Model;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Report;
using MySql.Data.MySqlClient;
namespace iProCloud.Document
{
    public partial class DocType2 : XtraForm
    {
        /// <summary>
        /// Load and InitDocument stop early when this is null, and SaveDocument returns -1 in that
        /// case or when its ID is blank.
        /// </summary>
        public iProCloud.Model.PatientInfo PatientInfo { get; set; }
        public String TreatDoctor { get; set; }
        public String DocType { get; set; }
        public String DocTitle { get; set; }
        /// <summary>
        /// Below 1 means the form holds a new, unsaved document. SaveDocument replaces it with the
        /// inserted ID, and ShowDocument and btnSave_Click both key off it.
        /// </summary>
        public int Seq { get; set; }
        /// <summary>
        /// Write-only; it only toggles the visibility of btnReturn.
        /// </summary>
        public bool returnVisible { set { btnReturn.Visible = value; } }
        private System.Windows.Forms.Timer paintT = null;
        private String mIssudDate = string.Empty;
        /// <summary>
        /// Diagnosis rows shown in grdTreatList. SaveDocument reads grid rows 0 to 4, so the table
        /// must hold at least five rows before saving.
        /// </summary>
        DataTable dtDX = new DataTable();
        private string comment = string.Empty;
        /// <summary>
        /// Every query in this form goes through this service, keyed by the form's Name plus an
        /// action code ("QS", "QD", "A" or "U").
        /// </summary>
        private iProCloud.DBService.DBDocument _dbDocument;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlBottom;
        private SimpleButton btnPrint;
        private SimpleButton btnReturn;
        private SimpleButton btnSave;
        private PanelControl pnlMain;
        private XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel pnlPatientInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblChartID;
        private TextEdit txtAddr;
        private LabelControl lblName;
        private LabelControl labelControl15;
        private LabelControl labelControl9;
        private LabelControl lblGender;
        private LabelControl labelControl8;
        private LabelControl lblSsn;
        private LabelControl labelControl7;
        private LabelControl lblAge;
        private LabelControl labelControl5;
        private LabelControl lblBirthDate;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel panel4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDoctorGubun1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDoctorGubun2;
        private LabelControl labelControl3;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private LabelControl labelControl1;
        private DateEdit dteIssueDate;
        private LabelControl lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private LabelControl labelControl16;
        private LabelControl labelControl30;
        private DateEdit dteHospitalTo;
        private DateEdit dteHospitalFrom;
        private MemoEdit txtBigo;
        private TextEdit txtTitle2_10;
        private TextEdit txtTitle2_7;
        private TextEdit txtTitle2_6;
        private TextEdit txtTitle2_5;
        private TextEdit txtTitle2_4;
        private MemoEdit txtTitle2_2;
        private LabelControl labelControl27;
        private LabelControl labelControl22;
        private LabelControl labelControl19;
        private LabelControl labelControl10;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private TextEdit txtTitle2_8;
        private LabelControl labelControl151;
        private DateEdit dteToTreatTerm;
        private LabelControl lblTitle2_8;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private DateEdit dteFromTreatTerm;
        private System.Windows.Forms.Panel pnlGDxGubun;
        private iProCloud.iProControl.ComControl.IRadioButton rdoGDxGubun1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoGDxGubun2;
        private LabelControl labelControl18;
        private LabelControl labelControl17;
        private LabelControl lblBigo;
        private MemoEdit txtTitle2_1;
        private MemoEdit txtTitle2_9;
        private LabelControl lblTreat;
        private DateEdit dteBeginDate;
        private DateEdit dteFirstTxDate;
        private TextEdit txtNote;
        private MemoEdit txtTitle2_3;
        private System.Windows.Forms.Panel panel6;
        private LabelControl lblNote;
        private System.Windows.Forms.Panel panel3;
        private LabelControl labelControl14;
        private System.Windows.Forms.Panel panel7;
        private LabelControl labelControl21;
        private System.Windows.Forms.Panel panel8;
        private LabelControl labelControl23;
        private System.Windows.Forms.Panel panel9;
        private LabelControl labelControl24;
        private System.Windows.Forms.Panel panel10;
        private LabelControl labelControl25;
        private System.Windows.Forms.Panel panel11;
        private LabelControl labelControl26;
        private System.Windows.Forms.Panel panel12;
        private LabelControl labelControl20;
        private System.Windows.Forms.Panel panel13;
        private LabelControl labelControl29;
        private System.Windows.Forms.Panel panel14;
        private LabelControl labelControl11;
        private System.Windows.Forms.Panel panel15;
        private LabelControl labelControl28;
        private LabelControl lblList2;
        private LabelControl lblList;
        private LabelControl lblList3;
        private LabelControl lblList4;
        private LabelControl lblList5;
        private LabelControl lblList6;
        private LabelControl lblList7;
        private LabelControl lblList8;
        private LabelControl lblList9;
        private System.Windows.Forms.Panel panel16;
        private SimpleButton btnDCode;
        private LabelControl labelControl31;
        private TextEdit txtSeq;
        private LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip contDCode;
        private System.Windows.Forms.ToolStripMenuItem 상병추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상병삭제toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 상병변경ToolStripMenuItem;
        private SimpleButton btnUpdate;

        /// <summary>
        /// The two dtDX columns are added once here, so InitDocument and ShowDocument only add
        /// rows.
        /// </summary>
        public DocType2()
        {
            InitializeComponent();
            _dbDocument = new iProCloud.DBService.DBDocument();
            dtDX.Columns.Add("DxCode");
            dtDX.Columns.Add("DxName");
        }
        /// <summary>
        /// The combo is bound and set to TreatDoctor before the null check, so a doctor can still
        /// be chosen when no patient is given.
        /// </summary>
        private void DocType2_Load(object sender, EventArgs e)
        {
            cboDoctor.DTComboBind();
            cboDoctor.DTSetComboCode(TreatDoctor);
            if (PatientInfo == null)
                return;

            lblSsn.Text = PatientInfo.Ssn;
            lblName.Text = PatientInfo.Name;
            lblChartID.Text = PatientInfo.ChartID;
            // PatientInfo is already known to be non-null here, so the null-conditional only
            // guards against later edits to the check above.
            lblAge.Text = PatientInfo?.Age.ToString();
            lblBirthDate.Text = PatientInfo?.BirthDate.ToString();
            txtAddr.Text = PatientInfo.Addr.ToString();
            lblGender.Text = PatientInfo.Gender;
            // The grid's context menu is attached only when a patient is present, because of the
            // early return above.
            grdTreatList.ContextMenuStrip = contDCode;
        }
        /// <summary>
        /// Resets the form for a new document. It blanks the patient labels that Load fills, so
        /// calling it after Load leaves those labels empty until they are set again.
        /// </summary>
        public void InitDocument()
        {
            dteHospitalFrom.Clear();
            dteHospitalTo.Clear();
            // Chained assignment: all five date editors receive the same current date and time.
            dteToTreatTerm.DateTime = dteFromTreatTerm.DateTime = dteBeginDate.DateTime
             = dteFirstTxDate.DateTime = dteIssueDate.DateTime = DateTime.Now;

            lblChartID.Text = lblName.Text = lblSsn.Text = lblBirthDate.Text
            = lblGender.Text = lblAge.Text = txtAddr.Text = txtSeq.Text = "";

            // Without a patient ID no document number is fetched and no diagnosis rows are seeded,
            // which matches SaveDocument refusing the same case.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
                return;

            List<MySqlParameter> odps = new List<MySqlParameter>();
            // Dates are sent as compact strings. With a short date pattern of yyyy-MM-dd the
            // hyphens are removed to give yyyyMMdd; the result depends on the current culture's
            // short date format.
            odps.Add(new MySqlParameter("@iIssueDate", dteIssueDate.DateTime.ToShortDateString().Replace("-", "")));
            odps.Add(new MySqlParameter("@iDocType", DocType));
            List<MySqlParameter> ps1 = odps;
            // The first column of the first row of the "QS" result is shown as the document
            // number; an empty result would throw here.
            txtSeq.Text = _dbDocument.ExecuteData(this.Name, "QS", ps1).Rows[0][0].ToString();

            // Five blank rows are added so the grid offers five diagnosis slots and SaveDocument
            // can read indexes 0 to 4.
            DataRow DxRow = dtDX.NewRow();
            DxRow["DxCode"] = "";
            DxRow["DxName"] = "";
            dtDX.Rows.Add(DxRow);

            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = "";
            DxRow["DxName"] = "";
            dtDX.Rows.Add(DxRow);

            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = "";
            DxRow["DxName"] = "";
            dtDX.Rows.Add(DxRow);

            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = "";
            DxRow["DxName"] = "";
            dtDX.Rows.Add(DxRow);

            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = "";
            DxRow["DxName"] = "";
            dtDX.Rows.Add(DxRow);
            grdTreatList.DataSource = dtDX;
        }
        /// <summary>
        /// Returns -1 when validation fails. For a new document it returns the inserted ID, which
        /// is also stored in Seq. For an existing one it returns whatever ExecuteNonQuery reports.
        /// </summary>
        private int SaveDocument()
        {
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID))
                return -1;
            else if (cboDoctor.SearchCode == "")
            {
                // Saving is blocked until a doctor is chosen in cboDoctor, which is shown as
                // SearchCode being empty.
                iProMessageBox.Show("발급의사를 선택해 주세요.", "저장오류", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                return -1;
            }

            List<MySqlParameter> ps = new List<MySqlParameter>();
            ps.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            ps.Add(new MySqlParameter("@iID", PatientInfo.ID));
            ps.Add(new MySqlParameter("@iDocType", DocType));
            ps.Add(new MySqlParameter("@iAge", PatientInfo.Age));
            ps.Add(new MySqlParameter("@iAddress", txtAddr.Text));
            // Every date parameter uses the same hyphen-stripping conversion as the issue date in
            // InitDocument.
            ps.Add(new MySqlParameter("@iBeginDate", dteBeginDate.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@iNote", txtNote.Text.Trim()));
            ps.Add(new MySqlParameter("@iBigo", txtBigo.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle1", txtTitle2_1.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle2", txtTitle2_2.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle3", txtTitle2_3.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle4", txtTitle2_4.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle5", txtTitle2_5.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle6", txtTitle2_6.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle7", txtTitle2_7.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle8", txtTitle2_8.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle9", txtTitle2_9.Text.Trim()));
            ps.Add(new MySqlParameter("@iTitle10", txtTitle2_10.Text.Trim()));
            // These parameters are always sent as empty strings because this form has no inputs
            // for them.
            ps.Add(new MySqlParameter("@iStartTxDate", ""));
            ps.Add(new MySqlParameter("@iFromTreatTerm", dteFromTreatTerm.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@iToTreatTerm", dteToTreatTerm.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@iFirstTxDate", dteFirstTxDate.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
            ps.Add(new MySqlParameter("@iIssueDate", dteIssueDate.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@iToothNo", ""));
            ps.Add(new MySqlParameter("@iToDate", ""));
            ps.Add(new MySqlParameter("@iToothNo2", ""));
            ps.Add(new MySqlParameter("@iUseMethod", ""));
            ps.Add(new MySqlParameter("@iAddFileName", ""));
            // Each of the five grid rows supplies one code parameter and one name parameter, by
            // row index in grid order.
            ps.Add(new MySqlParameter("@iDxCode", grdTreatListView.GetRowCellValue(0, "DxCode").ToString()));
            ps.Add(new MySqlParameter("@iDxCode2", grdTreatListView.GetRowCellValue(1, "DxCode").ToString()));
            ps.Add(new MySqlParameter("@iDxCode3", grdTreatListView.GetRowCellValue(2, "DxCode").ToString()));
            ps.Add(new MySqlParameter("@iDxCode4", grdTreatListView.GetRowCellValue(3, "DxCode").ToString()));
            ps.Add(new MySqlParameter("@iDxCode5", grdTreatListView.GetRowCellValue(4, "DxCode").ToString()));
            ps.Add(new MySqlParameter("@iDxDivName1", grdTreatListView.GetRowCellValue(0, "DxName").ToString()));
            ps.Add(new MySqlParameter("@iDxDivName2", grdTreatListView.GetRowCellValue(1, "DxName").ToString()));
            ps.Add(new MySqlParameter("@iDxDivName3", grdTreatListView.GetRowCellValue(2, "DxName").ToString()));
            ps.Add(new MySqlParameter("@iDxDivName4", grdTreatListView.GetRowCellValue(3, "DxName").ToString()));
            ps.Add(new MySqlParameter("@iDxDivName5", grdTreatListView.GetRowCellValue(4, "DxName").ToString()));
            // A flag per slot: "Y" when that row has a code and "N" when the code is empty, so a
            // blank row gives "N".
            ps.Add(new MySqlParameter("@iDxDiv1", grdTreatListView.GetRowCellValue(0, "DxCode").ToString().Equals("") ? "N" : "Y"));
            ps.Add(new MySqlParameter("@iDxDiv2", grdTreatListView.GetRowCellValue(1, "DxCode").ToString().Equals("") ? "N" : "Y"));
            ps.Add(new MySqlParameter("@iDxDiv3", grdTreatListView.GetRowCellValue(2, "DxCode").ToString().Equals("") ? "N" : "Y"));
            ps.Add(new MySqlParameter("@iDxDiv4", grdTreatListView.GetRowCellValue(3, "DxCode").ToString().Equals("") ? "N" : "Y"));
            ps.Add(new MySqlParameter("@iDxDiv5", grdTreatListView.GetRowCellValue(4, "DxCode").ToString().Equals("") ? "N" : "Y"));
            // The first doctor radio maps to "0" and anything else to "1"; ShowDocument reverses
            // this by checking for "0".
            ps.Add(new MySqlParameter("@iDoctorGubun", rdoDoctorGubun1.Checked ? "0" : "1"));
            // ShowDocument treats an empty stored HospitalDate or leaveDate as a cleared editor.
            ps.Add(new MySqlParameter("@iHospitalDate", dteHospitalFrom.DateTime.ToShortDateString().Replace("-", "")));
            ps.Add(new MySqlParameter("@ileaveDate", dteHospitalTo.DateTime.ToShortDateString().Replace("-", "")));
            // A new document passes its current issue date; a saved one passes mIssudDate.
            ps.Add(new MySqlParameter("@iIssueDate_Old", Seq < 1 ? dteIssueDate.DateTime.ToShortDateString().Replace("-", "") : mIssudDate));
            ps.Add(new MySqlParameter("@iDecodeDate", ""));
            ps.Add(new MySqlParameter("@iSeq", Seq));
            // The first radio maps to "1" and otherwise "2"; ShowDocument restores the first radio
            // by checking for "1".
            ps.Add(new MySqlParameter("@iDxGubun", rdoGDxGubun1.Checked ? "1":"2"));
            ps.Add(new MySqlParameter("@iDxName", ""));

            // Inside each branch the ternary is fixed: this branch always sends "A" and the else
            // branch always sends "U".
            if (Seq < 1)
            {
                // Storing the returned ID in Seq sends the next save down the update branch and
                // lets btnSave_Click treat the save as successful.
                Seq = _dbDocument.ExecuteInsertReturnID(this.Name, Seq < 1 ? "A" : "U", ps);
                return Seq;
            }
            else
                return _dbDocument.ExecuteNonQuery(this.Name, Seq < 1 ? "A" : "U", ps);
        }

        /// <summary>
        /// Loads the document with the current Seq through "QD" and fills every input from it. When
        /// several rows come back, the last one is used. When none come back, the form is left
        /// unchanged.
        /// </summary>
        public void ShowDocument()
        {
            List<MySqlParameter> odps = new List<MySqlParameter>();
            odps.Add(new MySqlParameter("@iSeq", Seq));
            List<MySqlParameter> ps = odps;

            DataTable dt = _dbDocument.ExecuteData(this.Name, "QD", ps);
            if (dt.Rows.Count < 1)
                return;
            // The displayed number is YearSeq when present. Otherwise it is built as
            // "IssueDate-DocSeq", for example issue date text X and DocSeq 3 give "X-3".
            txtSeq.Text = string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString()) ? string.Format("{0}-{1}",dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString(), dt.Rows[dt.Rows.Count - 1]["DocSeq"].ToString()) : dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString();
            lblAge.Text = dt.Rows[dt.Rows.Count - 1]["Age"].ToString();
            txtAddr.Text = dt.Rows[dt.Rows.Count - 1]["Address"].ToString();

            // Stored dates are yyyyMMdd strings and are rebuilt as yyyy-MM-dd by taking characters
            // 0-3, 4-5 and 6-7. A value shorter than eight characters throws
            // ArgumentOutOfRangeException.
            dteBeginDate.Text = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(6, 2);
            dteIssueDate.Text = dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(6, 2);
            dteFirstTxDate.Text = dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(6, 2);
            txtTitle2_1.Text = dt.Rows[dt.Rows.Count - 1]["Title1"].ToString();
            txtTitle2_2.Text = dt.Rows[dt.Rows.Count - 1]["Title2"].ToString();
            txtTitle2_3.Text = dt.Rows[dt.Rows.Count - 1]["Title3"].ToString();
            txtTitle2_4.Text = dt.Rows[dt.Rows.Count - 1]["Title4"].ToString();
            txtTitle2_5.Text = dt.Rows[dt.Rows.Count - 1]["Title5"].ToString();
            txtTitle2_6.Text = dt.Rows[dt.Rows.Count - 1]["Title6"].ToString();
            txtTitle2_7.Text = dt.Rows[dt.Rows.Count - 1]["Title7"].ToString();
            txtTitle2_8.Text = dt.Rows[dt.Rows.Count - 1]["Title8"].ToString();
            txtTitle2_9.Text = dt.Rows[dt.Rows.Count - 1]["Title9"].ToString();
            txtTitle2_10.Text = dt.Rows[dt.Rows.Count - 1]["Title10"].ToString();
            txtBigo.Text = dt.Rows[dt.Rows.Count - 1]["Bigo"].ToString();
            txtNote.Text = dt.Rows[dt.Rows.Count - 1]["Note"].ToString();
            // The combo is positioned by the stored doctor code rather than by TreatDoctor.
            cboDoctor.DTSetComboCode(dt.Rows[dt.Rows.Count - 1]["DoctorId"].ToString());
            rdoGDxGubun1.Checked = dt.Rows[dt.Rows.Count - 1]["DxGubun"].ToString().Equals("1");
            dteFromTreatTerm.Text = dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(6, 2);
            dteToTreatTerm.Text = dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(6, 2);
            rdoDoctorGubun1.Checked = dt.Rows[dt.Rows.Count - 1]["DoctorGubun"].ToString().Equals("0");
            // An empty hospital or leave date leaves the editor blank instead of running the
            // substring conversion, which would throw on an empty string.
            dteHospitalFrom.Text = dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Equals("") ? "" : dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(6, 2);
            dteHospitalTo.Text = dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Equals("") ? "" : dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(0, 4) + "-" + dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(4, 2) + "-" + dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(6, 2);

            // The table is cleared and refilled, so a reload replaces the rows from InitDocument
            // instead of adding to them. The first slot reads column DxCode, while the others read
            // DxCode2 to DxCode5.
            dtDX.Clear();
            DataRow DxRow = dtDX.NewRow();
            DxRow["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode"].ToString();
            DxRow["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName1"].ToString();
            dtDX.Rows.Add(DxRow);
            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode2"].ToString();
            DxRow["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName2"].ToString();
            dtDX.Rows.Add(DxRow);
            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode3"].ToString();
            DxRow["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName3"].ToString();
            dtDX.Rows.Add(DxRow);
            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode4"].ToString();
            DxRow["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName4"].ToString();
            dtDX.Rows.Add(DxRow);
            DxRow = dtDX.NewRow();
            DxRow["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode5"].ToString();
            DxRow["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName5"].ToString();
            dtDX.Rows.Add(DxRow);
            // Rebinding the same table makes the grid show the five reloaded rows.
            grdTreatList.DataSource = dtDX;

            // Called with false on the four containers that hold the inputs, after the values are
            // in place.
            mfnInitControlEnable(false, tableLayoutPanel2);
            mfnInitControlEnable(false, tableLayoutPanel1);
            mfnInitControlEnable(false, tableLayoutPanel3);
            mfnInitControlEnable(false, pnlInfo);
        }
        /// <summary>
        /// Success is judged by Seq, not by SaveDocument's return value. A new document passes only
        /// when the insert set Seq above zero.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDocument();
            if (Seq > 0)
            {
                // The parent must implement ITXDocumentRefresh, or the cast throws
                // InvalidCastException. When the form has no parent, the refresh is skipped.
                if (this.Parent != null)
                    ((iProCloud.Interface.ITXDocumentRefresh)this.Parent).DocumentRefresh();

                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "서류발급", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // Reloading from the database shows the stored values, including the document
                // number built in ShowDocument.
                ShowDocument();
            }

        }
    }
}
