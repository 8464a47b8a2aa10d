/*
 * Edits, saves and prints one patient document type in a DevExpress form. Every field goes to the
 * DBDocument helper under the form's own Name, together with a short action code ("QS", "A", "U"
 * or "QD"). Load fills the patient labels and the doctor combo, InitDocument prepares a blank new
 * document and its sequence text, and Shown reloads a stored document when the return button is
 * hidden. Save and Print both go through SaveDocument, and then ShowDocument reloads the saved
 * row. Seq is the shared state that picks insert or update, and the comment field links the note
 * picker to the text box it fills.
 */
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using iProCloud;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace iProCloud.Document
{
    public partial class DocType4 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Data-access helper created in the constructor. Every query here passes the form's Name
        /// as its first argument, along with an action code.
        /// </summary>
        private DBDocument _dbDocument;

        private System.Windows.Forms.Panel pnlPatientInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblChartID;
        private DevExpress.XtraEditors.TextEdit txtAddr;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblSsn;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblAge;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Panel pnlInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dteIssueDate;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txtTitle4_8;
        private DevExpress.XtraEditors.MemoEdit txtTitle4_5;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.MemoEdit txtTitle4_4;
        private DevExpress.XtraEditors.DateEdit dteFirstTxDate;
        private DevExpress.XtraEditors.TextEdit txtTitle4_3;
        private DevExpress.XtraEditors.MemoEdit txtTitle4_6;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtTitle4_1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.DateEdit dteBeginDate;
        private DevExpress.XtraEditors.RadioGroup RdoGDxGubun4;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        /// <summary>
        /// When checked, the begin date is treated as unknown: the date box is cleared and an empty
        /// string is saved in its place.
        /// </summary>
        private iProCloud.iProControl.ComControl.ICheckBox chkUnKnown1;
        private DevExpress.XtraEditors.TextEdit txtTitle4_2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtTitle4_7;
        /// <summary>
        /// The five buttons rdoTitle4_7_1 to rdoTitle4_7_5 pick the Title7 value. The first four
        /// stand for fixed labels, and the fifth takes free text from txtTitle4_7.
        /// </summary>
        private iProCloud.iProControl.ComControl.IRadioButton rdoTitle4_7_5;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTitle4_7_4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTitle4_7_3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTitle4_7_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTitle4_7_1;
        private DevExpress.XtraEditors.TextEdit txtTitle4_9;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnReturn;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtNote4;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dteStartFxDate4;
        private DevExpress.XtraEditors.TextEdit txtTitle4_10;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblList2;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.LabelControl lblList;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblList3;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl lblList4;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl lblList5;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.LabelControl lblList6;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.LabelControl lblList7;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Shows the document number: the "QS" result for a new document, or YearSeq (or
        /// IssueDate-DocSeq) for a stored one.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtSeq;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Patient the document is for. When it is null or has no ID, initialising stops early,
        /// saving returns -1 and printing skips the save.
        /// </summary>
        public PatientInfo PatientInfo { get; set; }

        /// <summary>
        /// Doctor code preselected in cboDoctor on load.
        /// </summary>
        public String TreatDoctor { get; set; }
        /// <summary>
        /// Document type code sent with the sequence and save queries and passed on to the note
        /// picker and the printed report.
        /// </summary>
        public String DocType { get; set; }
        public String DocTitle { get; set; }
        /// <summary>
        /// Key of the stored document. Below 1 means a new one, so SaveDocument inserts and stores
        /// the returned ID here; otherwise it updates this row.
        /// </summary>
        public int Seq { get; set; }

        /// <summary>
        /// Besides showing or hiding btnReturn, this decides in DocType4_Shown whether the stored
        /// document is loaded: a hidden button means load.
        /// </summary>
        public Boolean returnVisible { set { btnReturn.Visible = value; } }

        private String mIssudDate = String.Empty;

        /// <summary>
        /// The designer controls are built first, so the data helper exists before any event
        /// handler runs a query.
        /// </summary>
        public DocType4()
        {
            InitializeComponent();
            _dbDocument = new DBDocument();
        }
        /// <summary>
        /// Resets the form for a new document: all four date boxes go to the current time, and the
        /// patient labels, sequence and address go blank. It then asks the database for the
        /// sequence text of that issue date and type.
        /// </summary>
        public void InitDocument()
        {
            dteBeginDate.DateTime = dteStartFxDate4.DateTime = dteFirstTxDate.DateTime = dteIssueDate.DateTime = DateTime.Now;

            lblChartID.Text = lblName.Text = lblSsn.Text = lblBirthDate.Text = lblGender.Text = lblAge.Text = txtSeq.Text = txtAddr.Text = "";

            // Without a patient ID no sequence is fetched, and txtSeq stays blank.
            if (PatientInfo == null || String.IsNullOrWhiteSpace(PatientInfo.ID)) return;
            
            List<MySql.Data.MySqlClient.MySqlParameter> spParameter = new List<MySql.Data.MySqlClient.MySqlParameter>();
           
            // ToShortDateString depends on the current culture and Replace strips dashes. A
            // culture whose short date is yyyy-MM-dd therefore gives an 8-digit yyyyMMdd value,
            // the same form ShowDocument later splits with Substring.
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIssueDate",dteIssueDate.DateTime.ToShortDateString().Replace("-","")));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDocType", DocType));
           
            // Reads only the first cell of the first row, so the "QS" query must return at least
            // one row or indexing Rows[0] throws.
            txtSeq.Text = _dbDocument.ExecuteData(Name, "QS", spParameter).Rows[0][0].ToString();
        }
        /// <summary>
        /// Validates, builds the full parameter list from the form and writes it. Returns -1 on a
        /// validation stop, the new ID on insert, or the result of ExecuteNonQuery on update.
        /// </summary>
        private int SaveDocument()
        {
            // A missing patient ID ends the save silently with -1. A missing doctor shows a
            // message box first and also returns -1.
            if (PatientInfo == null || String.IsNullOrWhiteSpace(PatientInfo.ID)) return -1;
           
            else if (cboDoctor.SearchCode == "")
            {
                iProMessageBox.Show("발급의사를 선택해 주세요.", "저장오류");
                return -1;
            }

            // Every column of the shared document table is sent. The ones this type does not fill
            // (tooth numbers, diagnosis codes, hospital dates and so on) get empty strings.
            List<MySql.Data.MySqlClient.MySqlParameter> spParameter = new List<MySql.Data.MySqlClient.MySqlParameter>();
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", PatientInfo.ID));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDocType", DocType));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAge", PatientInfo.Age));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddress", txtAddr.Text));
            // An unknown begin date is stored as an empty string, which ShowDocument reads back by
            // checking chkUnKnown1.
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBeginDate", chkUnKnown1.Checked ? "" : dteBeginDate.DateTime.ToShortDateString().Replace("-", "")));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNote", txtNote4.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iBigo", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle1", txtTitle4_1.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle2", txtTitle4_2.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle3", txtTitle4_3.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle4", txtTitle4_4.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle5", txtTitle4_5.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle6", txtTitle4_6.Text.Trim()));
            // Title7 is stored as text. Each of the first four buttons sends its fixed label, the
            // fifth sends the trimmed free text, and no checked button sends "". ShowDocument maps
            // the same labels back to the buttons, so the labels here and there must match
            // exactly.
            if(rdoTitle4_7_1.Checked) spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", "3개월 미만"));
            else if (rdoTitle4_7_2.Checked) spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", "3개월 이상"));
            else if (rdoTitle4_7_3.Checked) spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", "6개월 이상"));
            else if (rdoTitle4_7_4.Checked) spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", "1년 이상"));
            else if (rdoTitle4_7_5.Checked) spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", txtTitle4_7.Text.Trim()));
            else spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle7", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle8", txtTitle4_8.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle9", txtTitle4_9.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTitle10", txtTitle4_10.Text.Trim()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iStartTxDate", dteStartFxDate4.DateTime.ToShortDateString().Replace("-", "")));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFromTreatTerm", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iToTreatTerm", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iFirstTxDate", dteFirstTxDate.DateTime.ToShortDateString().Replace("-", "")));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorID", cboDoctor.SearchCode));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIssueDate", dteIssueDate.DateTime.ToShortDateString().Replace("-", "")));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iToothNo", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iToDate", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iToothNo2", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUseMethod", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddFileName", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxCode", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxCode2", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxCode3", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxCode4", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxCode5", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxDivName1", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxDivName2", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxDivName3", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxDivName4", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxDivName5", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDoctorGubun", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iHospitalDate", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@ileaveDate", ""));
            // For a new document the old issue date is simply the current issue date; for an
            // existing one it is mIssudDate.
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iIssueDate_Old", Seq < 1 ? dteIssueDate.DateTime.ToShortDateString().Replace("-", "") : mIssudDate));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDecodeDate", ""));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iSeq", Seq));
            // An unselected radio group has a null EditValue and is sent as "".
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxGubun", RdoGDxGubun4.EditValue == null ?  "" : RdoGDxGubun4.EditValue.ToString()));
            spParameter.Add(new MySql.Data.MySqlClient.MySqlParameter("@iDxName", ""));
            
            // Seq stays below 1 until an insert succeeds. The inner ternaries therefore resolve to
            // "A" in this branch and "U" in the else branch.
            if (Seq < 1)
            {
                // The returned ID becomes Seq, so a second save from the same form updates this
                // row instead of inserting again.
                Seq = _dbDocument.ExecuteInsertReturnID(Name, Seq < 1 ? "A" : "U", spParameter);
                return Seq;
            }
            else
            {
                return _dbDocument.ExecuteNonQuery(Name, Seq < 1 ? "A" : "U", spParameter);
            }
        }
        /// <summary>
        /// Loads document Seq with the "QD" query and fills every input from the last returned row.
        /// If no row comes back, it returns without changing anything.
        /// </summary>
        public void ShowDocument()
        {
            List<MySql.Data.MySqlClient.MySqlParameter> spParameter = new List<MySql.Data.MySqlClient.MySqlParameter>()
                {
                    new MySql.Data.MySqlClient.MySqlParameter("@iSeq", Seq)
                };

            DataTable dt = _dbDocument.ExecuteData(Name, "QD", spParameter);

            if (dt.Rows.Count < 1) return;

            
            // Prefers YearSeq. When YearSeq is blank, the number is IssueDate and DocSeq joined by
            // a dash; for example, IssueDate yyyyMMdd with DocSeq 7 gives "yyyyMMdd-7".
            txtSeq.Text = String.IsNullOrWhiteSpace(dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString()) ? String.Format("{0}-{1}", dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString(), dt.Rows[dt.Rows.Count - 1]["DocSeq"].ToString()) : dt.Rows[dt.Rows.Count - 1]["YearSeq"].ToString();
            lblAge.Text = dt.Rows[dt.Rows.Count - 1]["Age"].ToString();
            txtAddr.Text = dt.Rows[dt.Rows.Count - 1]["Address"].ToString();
            txtNote4.Text = dt.Rows[dt.Rows.Count - 1]["Note"].ToString();
            
           // Stored dates are 8-character yyyyMMdd strings split into yyyy-MM-dd. A shorter value
           // makes Substring throw.
           dteIssueDate.Text = dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(0, 4) + "-"
                             + dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(4, 2) + "-"
                             + dt.Rows[dt.Rows.Count - 1]["IssueDate"].ToString().Substring(6, 2);
            cboDoctor.DTSetComboCode(dt.Rows[dt.Rows.Count - 1]["DoctorId"].ToString());
            txtTitle4_1.Text = dt.Rows[dt.Rows.Count - 1]["Title1"].ToString();
            RdoGDxGubun4.EditValue = dt.Rows[dt.Rows.Count - 1]["DxGubun"].ToString();
            // BeginDate is the one date allowed to be empty. In that case the box gets the empty
            // text and chkUnKnown1 is checked.
            if (!dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Equals("")) { 
            dteBeginDate.Text = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(0, 4) + "-"
                              + dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(4, 2) + "-"
                              + dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Substring(6, 2);
            }
            else dteBeginDate.Text = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString();
            chkUnKnown1.Checked = dt.Rows[dt.Rows.Count - 1]["BeginDate"].ToString().Equals("");
            txtTitle4_2.Text = dt.Rows[dt.Rows.Count - 1]["Title2"].ToString();
            // FirstTxDate, like StartTxDate below, has no empty check, so it must hold at least 8
            // characters.
            dteFirstTxDate.Text = dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(0, 4) + "-"
                              + dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(4, 2) + "-"
                              + dt.Rows[dt.Rows.Count - 1]["FirstTxDate"].ToString().Substring(6, 2);
            txtTitle4_3.Text= dt.Rows[dt.Rows.Count - 1]["Title3"].ToString();
            txtTitle4_4.Text = dt.Rows[dt.Rows.Count - 1]["Title4"].ToString();
            txtTitle4_5.Text = dt.Rows[dt.Rows.Count - 1]["Title5"].ToString();
            txtTitle4_6.Text = dt.Rows[dt.Rows.Count - 1]["Title6"].ToString();
            
            // Reverses the Title7 mapping in SaveDocument. A blank value clears all five buttons
            // and the free text, and a fixed label checks its own button. Any other text checks
            // the fifth button and goes into txtTitle4_7.
            if (dt.Rows[dt.Rows.Count - 1]["Title7"].ToString().Trim() == "")
            {
                rdoTitle4_7_1.Checked = false;
                rdoTitle4_7_2.Checked = false;
                rdoTitle4_7_3.Checked = false;
                rdoTitle4_7_4.Checked = false;
                rdoTitle4_7_5.Checked = false;
                txtTitle4_7.Text = "";
            } 
            else
            {
                if (dt.Rows[dt.Rows.Count - 1]["Title7"].ToString() == "3개월 미만")
                {
                    rdoTitle4_7_1.Checked = true;
                }
                else if (dt.Rows[dt.Rows.Count - 1]["Title7"].ToString() == "3개월 이상")
                {
                    rdoTitle4_7_2.Checked = true;
                }
                else if (dt.Rows[dt.Rows.Count - 1]["Title7"].ToString() == "6개월 이상")
                {
                    rdoTitle4_7_3.Checked = true;
                }
                else if (dt.Rows[dt.Rows.Count - 1]["Title7"].ToString() == "1년 이상")
                {
                    rdoTitle4_7_4.Checked = true;
                }
                else
                {
                    rdoTitle4_7_5.Checked = true;
                    txtTitle4_7.Text = dt.Rows[dt.Rows.Count - 1]["Title7"].ToString();
                }
            }
            txtTitle4_8.Text = dt.Rows[dt.Rows.Count - 1]["Title8"].ToString();
            txtTitle4_9.Text = dt.Rows[dt.Rows.Count - 1]["Title9"].ToString();
            txtTitle4_10.Text = dt.Rows[dt.Rows.Count - 1]["Title10"].ToString();
            dteStartFxDate4.Text = dt.Rows[dt.Rows.Count - 1]["StartTxDate"].ToString().Substring(0, 4) + "-"
                                + dt.Rows[dt.Rows.Count - 1]["StartTxDate"].ToString().Substring(4, 2) + "-"
                                + dt.Rows[dt.Rows.Count - 1]["StartTxDate"].ToString().Substring(6, 2);
           
            // Runs only after all fields are filled, passing false for the two table layouts and
            // the info panel.
            mfnInitControlEnable(false, tableLayoutPanel2);
            mfnInitControlEnable(false, tableLayoutPanel1);
            mfnInitControlEnable(false, pnlInfo);
        }

        #region Event Handler
        /// <summary>
        /// Saves the document. If Seq is then positive (a fresh insert or an already existing
        /// document), it refreshes the parent, shows the save message and reloads the stored
        /// values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveDocument();
            if(Seq > 0)
            {
                // A non-null Parent must implement ITXDocumentRefresh, or this cast throws.
                if(Parent != null) ((ITXDocumentRefresh)Parent).DocumentRefresh();

                iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_SAVE, "서류발급");
                ShowDocument();
            }
        }

        /// <summary>
        /// Without a patient ID, the report is printed directly with the current Seq. Otherwise the
        /// document is saved first, printed only when Seq is positive, and then reloaded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if(PatientInfo == null || String.IsNullOrWhiteSpace(PatientInfo.ID))
            {
                Print();
            }
            else
            {
                SaveDocument();
                if (Seq > 0)
                {
                    if (Parent != null) ((ITXDocumentRefresh)Parent).DocumentRefresh();
                    
                    Print();
                    ShowDocument();
                }
            }
        }

        /// <summary>
        /// Builds the certificate report from this form's patient, type and Seq. The report's own
        /// ShowDocument runs before CreateDocument, so page generation sees its result, and the
        /// preview then opens modally.
        /// </summary>
        private void Print()
        {
            PrintSoldierCertificate report = new PrintSoldierCertificate
            {

                PatientInfo = this.PatientInfo,
                DocType = this.DocType,
                Seq = this.Seq,
            };
     
            report.ShowDocument();
            report.CreateDocument();
            report.ShowPreviewDialog();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The combo must be bound before DTSetComboCode can select TreatDoctor. Patient labels are
        /// filled only when a patient is set.
        /// </summary>
        private void DocType4_Load(object sender, EventArgs e)
        {
            cboDoctor.DTComboBind();


            cboDoctor.DTSetComboCode(TreatDoctor);

            if (PatientInfo == null) return;

            lblSsn.Text = PatientInfo.Ssn;
            lblName.Text = PatientInfo.Name;
            lblChartID.Text = PatientInfo.ChartID;
            lblAge.Text = PatientInfo?.Age.ToString();
            lblBirthDate.Text = PatientInfo?.BirthDate.ToString();
            txtAddr.Text = PatientInfo.Addr.ToString();
            lblGender.Text = PatientInfo.Gender;
        }

        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style, so the form and its child controls are
        /// painted double-buffered, which reduces flicker across this many controls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED       
                return handleParam;
            }
        }
        #endregion

        /// <summary>
        /// Only checking the box clears the date; unchecking leaves dteBeginDate empty until a date
        /// is picked again.
        /// </summary>
        private void chkUnKnown1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnKnown1.Checked) dteBeginDate.Clear();
        }

        /// <summary>
        /// Name of the text box the note picker fills. It is set before the picker opens and reset
        /// to "" after it closes, so Note_DTNoteRowClicked only targets a box while that dialog is
        /// open.
        /// </summary>
        private string comment = string.Empty;
        /// <summary>
        /// Shared click handler for the lblList labels. It opens the note picker for the label's
        /// group and adds each picked note to the matching text box.
        /// </summary>
        private void lblList_Click(object sender, EventArgs e)
        {
          
        const int POINT_PADDING_X = 0;
        const int POINT_PADDING_Y = 0;
            string controlName = ((Control)sender).Name;
            using (SelectDocumentNote frm = new SelectDocumentNote())
            {
                // Maps lblList to txtTitle4_3, lblList2 to txtTitle4_4, lblList3 to txtTitle4_5,
                // lblList4 to txtTitle4_6, lblList5 to txtTitle4_8 and lblList6 to txtTitle4_9.
                // Any other name, lblList7 included, maps to txtTitle4_10.
                comment = controlName == "lblList" ? "txtTitle4_3" : controlName == "lblList2" ? "txtTitle4_4" : controlName == "lblList3" ? "txtTitle4_5" : controlName == "lblList4" ? "txtTitle4_6" : controlName == "lblList5" ? "txtTitle4_8" : controlName == "lblList6" ? "txtTitle4_9" : "txtTitle4_10";
                frm.DocType = DocType;
                // The group number 1 to 7 follows the label's suffix; lblList8 gives 8, and any
                // other name gives 9.
                frm.Gubun = controlName == "lblList" ? 1 : controlName == "lblList2" ? 2 : controlName == "lblList3" ? 3 : controlName == "lblList4" ? 4 : controlName == "lblList5" ? 5 : controlName == "lblList6" ? 6 : controlName == "lblList7" ? 7 : controlName == "lblList8" ? 8 : 9;
                // The clicked label's Tag must be set, since a null Tag throws here.
                frm.Title = ((Control)sender).Tag.ToString();
                frm.StartPosition = FormStartPosition.Manual;
                 // With both paddings at 0, the picker's right edge sits on the left edge of
                 // pnlPatientInfo and its top on that panel's bottom, in screen coordinates.
                 frm.Location = pnlPatientInfo.PointToScreen(new Point(pnlPatientInfo.ClientRectangle.Left - POINT_PADDING_X - frm.Width, pnlPatientInfo.ClientRectangle.Bottom + POINT_PADDING_Y) );
                // The handler is attached only to this dialog instance, which the using block
                // disposes.
                frm.DTNoteRowClicked += new SelectDocumentNote.NoteRowClickEventHandler(Note_DTNoteRowClicked);
                frm.ShowDialog();

            }
            comment = "";
        }

        /// <summary>
        /// Adds a picked note to the box named in comment. It goes on a new line when the box
        /// already has text, or becomes the whole text when the box is blank or whitespace.
        /// </summary>
        private void Note_DTNoteRowClicked(string note)
        {
            if (comment == "txtTitle4_3")
            {
                if (string.IsNullOrWhiteSpace(txtTitle4_3.Text)) txtTitle4_3.Text = note;
                else txtTitle4_3.Text += Environment.NewLine + note;
            }
            else if (comment == "txtTitle4_5")
            {
                txtTitle4_5.Text += (string.IsNullOrWhiteSpace(txtTitle4_5.Text) ? "" : Environment.NewLine) + note;
            }
            else if (comment == "txtTitle4_6")
            {
                txtTitle4_6.Text += (string.IsNullOrWhiteSpace(txtTitle4_6.Text) ? "" : Environment.NewLine) + note;
            }
            else if (comment == "txtTitle4_8")
            {
                txtTitle4_8.Text += (string.IsNullOrWhiteSpace(txtTitle4_8.Text) ? "" : Environment.NewLine) + note;
            }
            else if (comment == "txtTitle4_9")
            {
                txtTitle4_9.Text += (string.IsNullOrWhiteSpace(txtTitle4_9.Text) ? "" : Environment.NewLine) + note;
            }
            else if (comment == "txtTitle4_10")
            {
                txtTitle4_10.Text += (string.IsNullOrWhiteSpace(txtTitle4_10.Text) ? "" : Environment.NewLine) + note;
            }
            else
            {
                // "txtTitle4_4" has no branch of its own and lands here, as does any unmatched
                // value, including "".
                if (string.IsNullOrWhiteSpace(txtTitle4_4.Text)) txtTitle4_4.Text = note;
                else txtTitle4_4.Text += Environment.NewLine + note;
            }
        }

        /// <summary>
        /// Passes the text through TextEditMgr.InputNewLine when focus leaves; txtTitle4_8 below
        /// does the same.
        /// </summary>
        private void txtTitle4_4_Leave(object sender, EventArgs e)
        {
            txtTitle4_4.Text = TextEditMgr.InputNewLine(txtTitle4_4.Text);
        }

        private void txtTitle4_8_Leave(object sender, EventArgs e)
        {
            txtTitle4_8.Text = TextEditMgr.InputNewLine(txtTitle4_8.Text);
        }

        /// <summary>
        /// A hidden return button marks the form as showing a stored document, so that document is
        /// loaded once the form is shown.
        /// </summary>
        private void DocType4_Shown(object sender, EventArgs e)
        {
            if (!btnReturn.Visible)
            {
                ShowDocument();
            }
        }

        /// <summary>
        /// Created on the first RePaint call and reused afterwards.
        /// </summary>
        private Timer paintT;
        /// <summary>
        /// Requests a repaint after 300 ms. Later calls start the same timer instead of creating
        /// another, so calls before the tick end in a single Invalidate.
        /// </summary>
        public void RePaint()
        {
            if (paintT == null)
            {
                paintT = new Timer();
                paintT.Interval = 300;
                paintT.Tick += PaintT_Tick;
                paintT.Start();
            }
            else paintT.Start();
        }

        /// <summary>
        /// Stops the timer first, so each RePaint gives only one tick.
        /// </summary>
        private void PaintT_Tick(object sender, EventArgs e)
        {
            paintT.Stop();
            this.Invalidate();
        }
    }
}
