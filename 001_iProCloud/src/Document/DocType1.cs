/*
 * Edits and stores one patient document record in a DevExpress form. ShowDocument loads a saved
 * record by Seq through DBDocument and fills the controls. InitDocument prepares a blank form for
 * PatientInfo, and SaveDocument writes the controls back as an insert or an update. DocType
 * decides which date editors map to which stored columns, and load and save convert between
 * yyyyMMdd strings and the date editors. The five diagnosis rows sit in the shared dtDX table
 * bound to grdTreatList, and all three methods address them by position 0 to 4. Seq is shared
 * state: zero or less means a new record, and the first insert replaces it with the returned id.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace iProCloud.Document
{
    public partial class DocType1 : XtraForm
    {
        /// <summary>
        /// Write-only switch for the return button. DocType1_Shown uses the button's visibility to
        /// decide whether to load a stored document, so hiding it here also turns on loading when
        /// the form is shown.
        /// </summary>
        public bool returnVisible { set { btnReturn.Visible = value; } }

        /// <summary>
        /// Runs every query of this form, always passing the form's Name plus a mode string ("QD",
        /// "QS", "A" or "U") and a parameter list.
        /// </summary>
        private DBDocument _dbDocument;
        public PatientInfo PatientInfo { get; set; }
        public string TreatDoctor { get; set; }
        /// <summary>
        /// Compared against "1", "3", "4", "6" and "20" to choose which date editors are filled on
        /// load and which columns are written on save; other values leave most of the date columns
        /// empty.
        /// </summary>
        public string DocType { get; set; }
        public string DocTitle { get; set; }
        /// <summary>
        /// Key of the stored record: zero or less makes SaveDocument insert, a positive value makes
        /// it update, and ShowDocument queries by it.
        /// </summary>
        public int Seq { get; set; }

        string mIssudDate = string.Empty;

        /// <summary>
        /// Backing table of grdTreatList with string columns DxCode and DxName; load and init fill
        /// it with exactly five rows, one per stored diagnosis slot.
        /// </summary>
        DataTable dtDX = new DataTable();
        /// <summary>
        /// SaveDocument uploads the attachment only while this is true and clears it after a
        /// successful upload, so a second save does not upload the same file again.
        /// </summary>
        bool addFile = false;

        string comment = string.Empty;

        private System.ComponentModel.IContainer components = null;

        private Timer paintT;
        private LabelControl lblTitle;
        private DateEdit dteIssueDate;
        private Panel pnlInfo;
        private LabelControl labelControl1;
        private ucDoctorCombo cboDoctor;
        private LabelControl labelControl3;
        private Panel pnlPatientInfo;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl lblGender;
        private LabelControl lblAge;
        private LabelControl lblBirthDate;
        private LabelControl lblName;
        private LabelControl lblChartID;
        private LabelControl lblSsn;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private TextEdit txtAddr;
        private LabelControl labelControl15;
        private LabelControl labelControl20;
        private MemoEdit txtNote;
        private ucCombo cboUseMethod;
        private SimpleButton btnReturn;
        private SimpleButton btnSave;
        private SimpleButton btnSavePrint;
        private Panel pnlBottom;
        private TableLayoutPanel tableLayoutPanel1;
        private IRadioButton rdoGDxGubun1;
        private IRadioButton rdoGDxGubun2;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel pnlGDxGubun;
        private LabelControl labelControl17;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel3;
        private DateEdit dteBeginDate;
        private Panel panel4;
        private IRadioButton rdoDoctorGubun1;
        private IRadioButton rdoDoctorGubun2;
        private Panel panel1;
        private LabelControl lblNote;
        private LabelControl lblTreat;
        private LabelControl labelControl11;
        private LabelControl labelControl18;
        private Panel panel5;
        private LabelControl labelControl13;
        private DateEdit dteHospitalTo;
        private DateEdit dteHospitalFrom;
        private MemoEdit txtBigo;
        private Panel pnlAddFile;
        private TextEdit txtFileImage;
        private SimpleButton btnFileDel;
        private SimpleButton btnAddFile;
        private LabelControl labelControl12;
        private Panel panel2;
        private DateEdit dteToTreatTerm;
        private LabelControl lblFrom;
        private DateEdit dteFirstDate;
        private LabelControl lblTo;
        private LabelControl lblOP;
        private DateEdit dteSurgeryFrom;
        private SimpleButton btnTxTreat;
        private PanelControl plnPrintOption;
        private PanelControl panelControl9;
        private System.Windows.Forms.RadioButton rdoEng;
        private System.Windows.Forms.RadioButton rdoHangle;
        private PanelControl panelControl10;
        private LabelControl labelControl111;
        private LabelControl lblList;
        private Panel panel6;
        private LabelControl lblList2;
        private LabelControl lblBigo;
        private ICheckBox chkSecurityPrint;
        private GridControl grdTreatList;
        private GridView grdTreatListView;
        private GridColumn gridColumn3;
        private GridColumn gridColumn2;
        private Panel panel7;
        private SimpleButton btnDCode;
        private LabelControl labelControl16;
        private TextEdit txtSeq;
        private LabelControl labelControl2;
        private ContextMenuStrip contDCode;
        private ToolStripMenuItem 상병추가ToolStripMenuItem;
        private ToolStripMenuItem 상병삭제toolStripMenuItem;
        private ToolStripMenuItem 상병변경ToolStripMenuItem;
        private CheckEdit chkUnKnown1;
        private CheckEdit chkKnown1;
        private SimpleButton btnUpdate;

        /// <summary>
        /// Builds the controls, the query helper and the two-column shape of dtDX before any load
        /// or init can add rows to it.
        /// </summary>
        public DocType1()
        {
            InitializeComponent();

            _dbDocument = new DBDocument();
            // Column names must match the field names that ShowDocument, InitDocument and
            // SaveDocument use through the grid.
            dtDX.Columns.Add("DxCode");
            dtDX.Columns.Add("DxName");

            // Right-clicking the diagnosis grid opens contDCode.
            grdTreatList.ContextMenuStrip = contDCode;

        }

        /// <summary>
        /// Fills the form from the stored record whose key is Seq, then calls mfnInitControlEnable
        /// with false on each container of input fields.
        /// </summary>
        public void ShowDocument()
        {
            List<MySqlParameter> MySqlParams = new List<MySqlParameter>
            {
                new MySqlParameter("@iSeq", Seq)
            };


            // When several rows come back, only the last one is used; with none the method returns
            // and leaves every control as it was.
            var dt = _dbDocument.ExecuteData(Name, "QD", MySqlParams);
            if (dt.Rows.Count < 1)
                return;

            // Dates are stored as yyyyMMdd strings. Each date below is turned into yyyy-MM-dd with
            // Substring(0,4), (4,2) and (6,2), so any non-empty value shorter than eight
            // characters throws ArgumentOutOfRangeException.
            mIssudDate = dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString();
            // A blank YearSeq falls back to IssueDate and DocSeq joined by a dash, for example an
            // IssueDate of yyyyMMdd and a DocSeq of 7 give "yyyyMMdd-7".
            txtSeq.Text = string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString()) ? string.Format("{0}-{1}", dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString(),
                                                                                      dt.Rows[dt.Rows.Count - 1]["DocSeq"].ToString()) :
                                                                                      dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString();
            lblAge.Text = dt.Rows[dt.Rows.Count - 1]["Age"].ToString();
            txtAddr.Text = dt.Rows[dt.Rows.Count - 1]["Address"].ToString();
            // Only the stored value "1" checks the first option; SaveDocument writes "1" for that
            // option and "2" otherwise, so the choice round-trips.
            rdoGDxGubun1.Checked = dt.Rows[dt.Rows.Count - 1]["DxGubun"].ToString().Equals("1");

            // An empty BeginDate is shown as the chkUnKnown1 box checked with a blank date, which
            // is the same case SaveDocument writes back as an empty BeginDate for DocType "1".
            chkUnKnown1.Checked = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Equals("");

            if (chkUnKnown1.Checked)
                dteBeginDate.Text = "";
            else
            {
                dteBeginDate.Text = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(0, 4) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(4, 2) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(6, 2);

                // Title1 is read back only for DocType "1" and only when a BeginDate exists;
                // SaveDocument writes "Y" there only for DocType "1" with chkKnown1 checked.
                if (DocType == "1")
                    chkKnown1.Checked = dt.Rows[dt.Rows.Count - 1]["Title1"].ToString().Equals("Y");
            }

            txtNote.Text = dt.Rows[dt.Rows.Count - 1]["Note"].ToString();
            txtBigo.Text = dt.Rows[dt.Rows.Count - 1]["Bigo"].ToString();
            dteIssueDate.Text = dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(0, 4) + "-" +
                             dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(4, 2) + "-" +
                             dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(6, 2);



            // Clears rows left by an earlier load or init so that the grid ends up with exactly
            // the five stored slots.
            dtDX.Clear();

            DataRow row = dtDX.NewRow();
            row["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode"].ToString();
            row["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName1"].ToString();
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode2"].ToString();
            row["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName2"].ToString();
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode3"].ToString();
            row["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName3"].ToString();
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode4"].ToString();
            row["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName4"].ToString();
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = dt.Rows[dt.Rows.Count - 1]["DxCode5"].ToString();
            row["DxName"] = dt.Rows[dt.Rows.Count - 1]["DxDivName5"].ToString();
            dtDX.Rows.Add(row);



            // Rebinding after refilling makes grid row N show the Nth DxCode and DxDivName column.
            grdTreatList.DataSource = dtDX;

            // Doctor is matched by code, but the use method by its displayed text, which mirrors
            // SaveDocument storing cboUseMethod.SearchName.
            cboDoctor.DTSetComboCode(dt.Rows[dt.Rows.Count - 1]["DoctorId"].ToString());


            cboUseMethod.DTSetComboText(dt.Rows[dt.Rows.Count - 1]["UseMethod"].ToString());

            // "0" selects the first doctor option, the same value SaveDocument writes when that
            // option is checked.
            rdoDoctorGubun1.Checked = dt.Rows[dt.Rows.Count - 1]["DoctorGubun"].ToString().Equals("0");

            // HospitalDate feeds dteHospitalFrom; a blank value clears the editor instead of
            // slicing it.
            if (string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString()))
                dteHospitalFrom.Clear();
            else
                dteHospitalFrom.Text = dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(0, 4) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(4, 2) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["HospitalDate"].ToString().Substring(6, 2);

            if (string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString()))
                dteHospitalTo.Clear();
            else
            {
                // The leaveDate column is shared: DocType "20" shows it in dteSurgeryFrom, every
                // other type in dteHospitalTo, matching how SaveDocument picks the source for
                // @ileaveDate.
                if (DocType == "20")
                    dteSurgeryFrom.Text = dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(0, 4) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(4, 2) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(6, 2);
                else
                    dteHospitalTo.Text = dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(0, 4) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(4, 2) + "-" +
                                   dt.Rows[dt.Rows.Count - 1]["leaveDate"].ToString().Substring(6, 2);
            }

            // dteFirstDate comes from ToDate for DocType "1" and "4", from FromTreatTerm for "20",
            // "3" and "6", and is cleared for any other type.
            if (DocType == "1" || DocType == "4")
            {
                dteFirstDate.Text = dt.Rows[dt.Rows.Count - 1]["ToDate"].ToString().Substring(0, 4) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["ToDate"].ToString().Substring(4, 2) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["ToDate"].ToString().Substring(6, 2);
            }
            else if (DocType == "20" || DocType == "3" || DocType == "6")
            {
                // FromTreatTerm is sliced without a blank check, so for these types the record
                // must hold an eight-character value.
                dteFirstDate.Text = dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(0, 4) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(4, 2) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["FromTreatTerm"].ToString().Substring(6, 2);

                // A blank ToTreatTerm leaves dteToTreatTerm empty instead of throwing on
                // Substring.
                if (!string.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString()))
                    dteToTreatTerm.Text = dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(0, 4) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(4, 2) + "-" +
                                    dt.Rows[dt.Rows.Count - 1]["ToTreatTerm"].ToString().Substring(6, 2);
                else
                    dteToTreatTerm.Text = "";
            }
            else
            {
                dteFirstDate.Clear();
            }




            // Holds the stored attachment name, the one SaveDocument writes back as @iAddFileName
            // unless a new file is uploaded.
            txtFileImage.Text = dt.Rows[dt.Rows.Count - 1]["AddFileName"].ToString();

            // Each container holding input fields, including the attachment panel, is passed to
            // mfnInitControlEnable with false after a load; InitDocument makes no such call.
            mfnInitControlEnable(false, tableLayoutPanel2);
            mfnInitControlEnable(false, tableLayoutPanel1);
            mfnInitControlEnable(false, tableLayoutPanel3);
            mfnInitControlEnable(false, pnlInfo);

            mfnInitControlEnable(false, pnlAddFile);
        }


        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the document only when btnReturn is hidden, which happens through returnVisible or
        /// when InitDocument runs on a top-level form, and then copies lblTitle into the window
        /// caption.
        /// </summary>
        private void DocType1_Shown(object sender, EventArgs e)
        {
            if (!btnReturn.Visible)
            {
                ShowDocument();
                this.Text = lblTitle.Text;
            }
        }

        /// <summary>
        /// Resets the form for a new document of DocType. It sets today's dates, fetches the next
        /// sequence text and binds five empty diagnosis rows, the last two only when PatientInfo
        /// has an ID.
        /// </summary>
        public void InitDocument()
        {
            dteHospitalFrom.Clear();
            dteHospitalTo.Clear();
            lblChartID.Text = lblName.Text = lblSsn.Text = lblBirthDate.Text = lblGender.Text = lblAge.Text = txtAddr.Text = txtSeq.Text = "";

            // Only DocType "20" uses the surgery date, so other types start with it empty;
            // SaveDocument still reads it for "20".
            if (DocType == "20")
                dteSurgeryFrom.DateTime = DateTime.Now;
            else
                dteSurgeryFrom.Clear();

            // These four types store a treatment period, so its end date defaults to today; other
            // types start with it empty.
            if (DocType == "3" || DocType == "4" || DocType == "6" || DocType == "20")
                dteToTreatTerm.DateTime = DateTime.Now;
            else
                dteToTreatTerm.Clear();

            // Defaults shared by all document types; the issue date set here is also the date used
            // for the sequence query below.
            dteIssueDate.DateTime = dteFirstDate.DateTime = dteBeginDate.DateTime = DateTime.Now;

            // Without a patient nothing is queried and no grid rows are added; SaveDocument makes
            // the same check and returns -1 in this case.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            List<MySqlParameter> MySqlParams = new List<MySqlParameter>
            {
                new MySqlParameter("@iIssueDate", dteIssueDate.DateTime.ToShortDateString().Replace("-", "")),
                new MySqlParameter("@iDocType", DocType)
            };

            // The "QS" query takes today's issue date as yyyyMMdd and the document type, and the
            // first cell of its first row becomes txtSeq. The dash removal yields yyyyMMdd only
            // when the short date pattern is yyyy-MM-dd, and the query must return a row.
            var dt = _dbDocument.ExecuteData(Name, "QS", MySqlParams);
            txtSeq.Text = dt.Rows[0][0].ToString();

            // Five empty slots are added because SaveDocument reads grid rows 0 to 4 by position.
            DataRow row = dtDX.NewRow();
            row["DxCode"] = "";
            row["DxName"] = "";
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = "";
            row["DxName"] = "";
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = "";
            row["DxName"] = "";
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = "";
            row["DxName"] = "";
            dtDX.Rows.Add(row);

            row = dtDX.NewRow();
            row["DxCode"] = "";
            row["DxName"] = "";
            dtDX.Rows.Add(row);

            grdTreatList.DataSource = dtDX;

            // A top-level form hides the return button, which in turn makes DocType1_Shown call
            // ShowDocument for the current Seq.
            if (TopLevel)
                btnReturn.Visible = false;
        }


        /// <summary>
        /// 진단서 저장.
        /// </summary>
        /// <returns> -1 : 저장 작업에 문제 있음</returns>
        private int SaveDocument()
        {
            // The -1 result reports both a missing patient and a missing doctor; nothing is
            // uploaded or written in either case.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return -1;

            // An empty SearchCode means no issuing doctor is chosen. The user gets a message box
            // and the save stops before any upload.
            if (cboDoctor.SearchCode == "")
            {
                iProMessageBox.Show("발급의사를 선택해 주세요.", "저장오류", MessageBoxButtons.OK);
                return -1;
            }

            // An upload happens only when the attachment panel is visible and addFile is set;
            // otherwise txtFileImage is saved as it stands.
            if (pnlAddFile.Visible && addFile)
            {
                // The stored name is built from the current time and the patient's ChartID,
                // keeping the extension of the local file, so only the extension of the chosen
                // file is kept.
                string fileName = TXCommon.makeFileName(System.DateTime.Now, PatientInfo.ChartID) + new FileInfo(txtFileImage.Text.Trim()).Extension;
                var uploadPath = CloudMgr.getScanUploadPath();
                UploadFile fileInfo = new UploadFile();
                fileInfo.UploadFilePath = uploadPath;
                fileInfo.ImageName = fileName;
                fileInfo.LocalFilePath = txtFileImage.Text.Trim();

                // A failed upload clears the name so the record is saved without an attachment;
                // the save itself continues either way.
                if (CloudMgr.UploadFile(new List<UploadFile>() { fileInfo }))
                {
                    // After success the text box holds the uploaded name, so @iAddFileName below
                    // stores that name and not the local path.
                    txtFileImage.Text = fileName;

                    addFile = false;
                }
                else
                    txtFileImage.Text = "";
            }

            // Dates are sent as yyyyMMdd by stripping dashes from the short date string, which
            // matches what ShowDocument slices only when the short date pattern is yyyy-MM-dd. The
            // grid reads assume grid rows 0 to 4 exist, and each @iDxDivN flag is "N" for an empty
            // code and "Y" otherwise.
            List<MySqlParameter> MySqlParams = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iID", PatientInfo.ID),
                new MySqlParameter("@iDocType", DocType),
                new MySqlParameter("@iAge", PatientInfo.Age),
                new MySqlParameter("@iAddress", txtAddr.Text),
                new MySqlParameter("@iBeginDate", DocType == "1" ? chkUnKnown1.Checked ? "" : dteBeginDate.DateTime.ToShortDateString().Replace("-", "") : dteBeginDate.DateTime.ToShortDateString().Replace("-", "")),
                new MySqlParameter("@iNote", txtNote.Text.Trim() ),
                new MySqlParameter("@iBigo", txtBigo.Text.Trim() ),
                new MySqlParameter("@iTitle1",   DocType =="1" ? chkKnown1.Checked ? "Y" : "" : ""   ),
                new MySqlParameter("@iTitle2",  ""  ),
                new MySqlParameter("@iTitle3",  ""  ),
                new MySqlParameter("@iTitle4",  ""  ),
                new MySqlParameter("@iTitle5",  ""  ),
                new MySqlParameter("@iTitle6",  ""  ),
                new MySqlParameter("@iTitle7",  ""  ),
                new MySqlParameter("@iTitle8",  ""  ),
                new MySqlParameter("@iTitle9",  ""  ),
                new MySqlParameter("@iTitle10",  ""  ),
                new MySqlParameter("@iStartTxDate",  "" ),
                new MySqlParameter("@iFromTreatTerm", DocType == "3" || DocType=="4" || DocType=="6" || DocType == "20" ? dteFirstDate.DateTime.ToShortDateString().Replace("-", "") : "" ),
                new MySqlParameter("@iToTreatTerm",  DocType == "3"|| DocType=="4"|| DocType=="6" || DocType == "20" ? dteToTreatTerm.DateTime.ToShortDateString().Replace("-", "") : "" ),
                new MySqlParameter("@iFirstTxDate",  ""  ),
                new MySqlParameter("@iDoctorID", cboDoctor.SearchCode),
                new MySqlParameter("@iIssueDate", dteIssueDate.DateTime.ToShortDateString().Replace("-", "")  ),
                new MySqlParameter("@iToothNo",  ""  ),
                new MySqlParameter("@iToDate", DocType == "1"|| DocType == "4"|| DocType=="6"? dteFirstDate.DateTime.ToShortDateString().Replace("-", "") : ""  ),
                new MySqlParameter("@iToothNo2",  ""  ),
                new MySqlParameter("@iUseMethod",  cboUseMethod.SearchName  ),
                new MySqlParameter("@iAddFileName", txtFileImage.Text),
                new MySqlParameter("@iDxCode", grdTreatListView.GetRowCellValue(0, "DxCode").ToString()),
                new MySqlParameter("@iDxCode2",  grdTreatListView.GetRowCellValue(1, "DxCode").ToString()),
                new MySqlParameter("@iDxCode3", grdTreatListView.GetRowCellValue(2, "DxCode").ToString() ),
                new MySqlParameter("@iDxCode4", grdTreatListView.GetRowCellValue(3, "DxCode").ToString() ),
                new MySqlParameter("@iDxCode5", grdTreatListView.GetRowCellValue(4, "DxCode").ToString() ),
                new MySqlParameter("@iDxDivName1", grdTreatListView.GetRowCellValue(0, "DxName").ToString() ),
                new MySqlParameter("@iDxDivName2", grdTreatListView.GetRowCellValue(1, "DxName").ToString() ),
                new MySqlParameter("@iDxDivName3", grdTreatListView.GetRowCellValue(2, "DxName").ToString() ),
                new MySqlParameter("@iDxDivName4", grdTreatListView.GetRowCellValue(3, "DxName").ToString() ),
                new MySqlParameter("@iDxDivName5", grdTreatListView.GetRowCellValue(4, "DxName").ToString() ),
                new MySqlParameter("@iDxDiv1", grdTreatListView.GetRowCellValue(0, "DxCode").ToString().Equals("") ? "N" : "Y" ),
                new MySqlParameter("@iDxDiv2", grdTreatListView.GetRowCellValue(1, "DxCode").ToString().Equals("") ? "N" : "Y" ),
                new MySqlParameter("@iDxDiv3", grdTreatListView.GetRowCellValue(2, "DxCode").ToString().Equals("") ? "N" : "Y" ),
                new MySqlParameter("@iDxDiv4", grdTreatListView.GetRowCellValue(3, "DxCode").ToString().Equals("") ? "N" : "Y" ),
                new MySqlParameter("@iDxDiv5", grdTreatListView.GetRowCellValue(4, "DxCode").ToString().Equals("") ? "N" : "Y" ),

                new MySqlParameter("@iDoctorGubun",rdoDoctorGubun1.Checked ? "0" : "1"),
                new MySqlParameter("@iHospitalDate", dteHospitalFrom.DateTime.ToShortDateString().Replace("-", "") ),
                new MySqlParameter("@ileaveDate", DocType == "20" ? dteSurgeryFrom.DateTime.ToShortDateString().Replace("-", "") : dteHospitalTo.DateTime.ToShortDateString().Replace("-", "") ),
                new MySqlParameter("@iIssueDate_Old", Seq < 1 ? dteIssueDate.DateTime.ToShortDateString().Replace("-", "")  : mIssudDate),
                new MySqlParameter("@iDecodeDate", ""),
                
                new MySqlParameter("@iSeq", Seq),
                new MySqlParameter("@iDxGubun",rdoGDxGubun1.Checked ? "1" : "2" ),
                new MySqlParameter("@iDxName", "" )
            };

            // A new record is inserted with mode "A" and its returned id is kept in Seq, so the
            // next save of the same form takes the update branch with mode "U" and returns the
            // result of ExecuteNonQuery.
            if (Seq < 1)
            {
                Seq = _dbDocument.ExecuteInsertReturnID(Name, Seq < 1 ? "A" : "U", MySqlParams);

                return Seq;
            }
            else
                return _dbDocument.ExecuteNonQuery(Name, Seq < 1 ? "A" : "U", MySqlParams);
        }

        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style to the form's window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // With this style Windows paints the form and all its child controls bottom to top
                // with double buffering, which cuts flicker on a form with this many panels.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
