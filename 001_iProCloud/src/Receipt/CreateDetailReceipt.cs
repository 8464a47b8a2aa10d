/*
 * Sets up a receipt-detail form for one patient and one treatment day. The constructors record the
 * patient ID, the treatment date with its dashes removed and an optional receipt date, and choose
 * the patient record, reusing the one held by Main when its ID matches. mfnFillComboData loads
 * lookup tables from a single stored query and binds them, by table position, to the grid editors
 * and combos; it also sets the home-visit flag. mfnInitControl empties the detail, plan and
 * receipt grids and resets every amount box, check and combo. mfnPatientInfo queries insurance and
 * balance for the patient and the stored treatment date, fills the header labels and keeps the
 * signed total balance in mTotalMisu.
 */
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    public partial class CreateDetailReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the designer controls and the data-access objects that the loaders need; the
        /// parameterized constructor chains here first, so every form instance gets them.
        /// </summary>
        public CreateDetailReceipt()
        {
            // Must run first, because the lines below use controls that only exist after the
            // designer code has created them; the grid assignment at the end would otherwise hit a
            // null grid.
            InitializeComponent();
            // _dbReceipt runs every stored query in this file: the lookup load and the patient
            // query. It must therefore exist before either loader is called.
            _dbReceipt = new iProCloud.DBService.dbReceipt();
            _dbService = new DBService.DBService_RX();
            // The right-click menu is assigned here in code, so right-clicking the receipt-detail
            // grid opens contReceipt whatever the designer set.
            GrdReceiptDetail.ContextMenuStrip = contReceipt;
        }

        /// <summary>
        /// Supplies the name, chart ID, age and gender shown in the header. Only the parameterized
        /// constructor sets it, and mfnPatientInfo reads it without a check, so the form must be
        /// built through that constructor before patient info is loaded.
        /// </summary>
        private PatientInfo _selectPatient;
        private dbReceipt _dbReceipt;
        private DBService_RX _dbService;


        /// <summary>
        /// Runs the parameterless constructor first, so controls and data access are ready before
        /// these fields are set. receiptDate defaults to an empty string when the caller has no
        /// receipt date.
        /// </summary>
        public CreateDetailReceipt(string astrID, string astrDate, string receiptDate = "")
        : this()
        {
            if (astrID == "")//강제로 닫기
            {
                this.Close();
            }
            _patientID = astrID;
            // Stores the date without separators: a value in yyyy-MM-dd form becomes yyyyMMdd.
            // mfnPatientInfo sends this form as @TreatDate.
            _TreatDate = astrDate.Replace("-", "");
            _ReceiptDate = receiptDate;
            // Reuses the patient already selected in Main when it has the same ID, so no second
            // PatientInfo is built for it. When no patient is selected, or a different one is, a
            // new PatientInfo is created from the ID.
            if (Main.SelectPatientInfo != null)
            {
                if (Main.SelectPatientInfo.ID == astrID)
                {
                    _selectPatient = Main.SelectPatientInfo;
                }
                else
                {
                    _selectPatient = new PatientInfo(astrID);
                }
            }
            else
            {
                _selectPatient = new PatientInfo(astrID);
            }
        }

        #region 컨트롤
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl GrdReceiptDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public DevExpress.XtraGrid.GridControl grdTreat;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn colMgtNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.LabelControl lblPatientInfo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit txtReceiptPrice;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit txtNonTreatPrice;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txtUnionPrice;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit txtInsSelfPrice;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit txtTreatPrice;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnPlanAdd;
        private DevExpress.XtraGrid.GridControl GrdPlan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnAppTime;
        private DevExpress.XtraEditors.SimpleButton btnCardModify;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtTodayMisu;
        private DevExpress.XtraEditors.TextEdit txtSelfPrice;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit txtDiscountPrice;
        private DevExpress.XtraEditors.TextEdit txtMisu;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn colCardPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colCashPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlinePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colHealthApp;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptSingo;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private iProCloud.iProControl.ucCombo cboDCGubun;
        private DevExpress.XtraEditors.TextEdit txtRate;
        private DevExpress.XtraEditors.SimpleButton btnHealthApp;
        private DevExpress.XtraEditors.SimpleButton btnCreditReceiptDone;
        private DevExpress.XtraEditors.SimpleButton btnCreditReceipt;
        private DevExpress.XtraEditors.SimpleButton btnPrescription;
        private DevExpress.XtraEditors.SimpleButton btnKiosk;
        private DevExpress.XtraEditors.LabelControl lblPatientName;
        private iProCloud.iProControl.ucCombo cboReceiptor;
        private DevExpress.XtraEditors.CheckEdit chkExemption;
        private DevExpress.XtraEditors.CheckEdit chkBiboSubstract;
        private DevExpress.XtraEditors.TextEdit txtOnlinePriceSum;
        private DevExpress.XtraEditors.TextEdit txtCashPriceSum;
        private DevExpress.XtraEditors.TextEdit txtCardPriceSum;
        private DevExpress.XtraEditors.TextEdit txtDiscountSum;
        private DevExpress.XtraEditors.TextEdit txtReceiptPriceSum;
        private DevExpress.XtraEditors.TextEdit txtTreatPriceSum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPercent;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtText;
        private DevExpress.XtraEditors.CheckEdit chkVat;
        private DevExpress.XtraEditors.CheckEdit chkSingo;
        private DevExpress.XtraEditors.CheckEdit chkDone;
        private DevExpress.XtraEditors.CheckEdit chkPlan;
        private System.Windows.Forms.ContextMenuStrip contReceiptDetail;
        private System.Windows.Forms.ToolStripMenuItem 수납추가ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 수납취소ToolStripMenuItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboReceiptor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboTreatGubun;
        private DevExpress.XtraEditors.SimpleButton btnCalcOnline;
        private DevExpress.XtraEditors.SimpleButton btnCalcCash;
        private DevExpress.XtraEditors.SimpleButton btnCalcCard;
        private DevExpress.XtraEditors.SimpleButton btnCalcDC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboCard;
        private DevExpress.XtraEditors.TextEdit txtHealthAppPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDoctor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTreatGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.ContextMenuStrip contReceipt;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceiptNew;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceiptDel;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnCardPrint;
        private System.Windows.Forms.ContextMenuStrip CmsCardPrint;
        private System.Windows.Forms.ToolStripMenuItem TsmiRePrint;
        private System.Windows.Forms.ToolStripMenuItem TsmiIssueReceiptSimple;
        private System.Windows.Forms.ToolStripMenuItem TsmiNextAppTimePrint;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.ToolStripMenuItem 보험수납추가ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.ContextMenuStrip contPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint2;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint3;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.SimpleButton btnGroupSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkPlan;
        #endregion

        #region 변수
        /// <summary>
        /// _patientID and _ReceiptDate keep the constructor arguments unchanged; _TreatDate keeps
        /// the dash-free date used by the patient query.
        /// </summary>
        string _patientID = string.Empty;
        string _TreatDate = string.Empty;
        string _ReceiptDate = string.Empty;
        /// <summary>
        /// Filled by mfnFillComboData. The grid editors and combos are bound to the tables inside
        /// it, so assigning a new DataSet to this field later does not rebind them.
        /// </summary>
        System.Data.DataSet mdsCombo = new System.Data.DataSet();
        List<Receipt> ReceiptAllList = new List<Receipt> ();
        private string mstrReceiptID = string.Empty;
        bool mbolKocesing = false;
        private bool mbolOnlyCash = false;

        bool mbolKocesFeeFlag = false;
        bool mbolCreditRemote = false;
        string mstrRemoteMacAddr = "";
        bool mbolVisitHomeFlag = false;
        /// <summary>
        /// Signed total balance set by mfnPatientInfo: positive means owed, zero or negative means
        /// prepaid. txtMisu shows only the absolute value, so the sign has to be read from this
        /// field.
        /// </summary>
        double mTotalMisu = 0;
        // The focused treatment day's balance as saved (positive: owed); mTotalMisu already holds it.
        double mDayMisu = 0;
        bool bolBiboSubCalc = false;
        #endregion

        #region Load_method
        /// <summary>
        /// A single call with the "C" selector returns every lookup table, and each table is picked
        /// by index rather than by name. Tables 0 to 2 and 4 to 7 are read here, so the query must
        /// return at least eight tables in this order. Any change to its result order has to be
        /// matched by these indexes.
        /// </summary>
        private void mfnFillComboData()
        {
            mdsCombo = _dbReceipt.ExecuteDataSet("CreateDetailReceipt", "C");

            GridObjectMgr.SetComboBind(ref repDoctor, mdsCombo.Tables[0], "CodeName", "Code");
            // Table 1 feeds both the grid's receiptor editor and the cboReceiptor combo, so the
            // grid and the header combo offer the same entries.
            GridObjectMgr.SetComboBind(ref repReceiptor, mdsCombo.Tables[1], "CodeName", "Code");

            // The two binding helpers receive the column names in opposite order as written:
            // SetComboBind gets CodeName before Code, and DTComboBind gets Code before CodeName.
            // Keep each helper's own order when adding a binding.
            cboReceiptor.DTComboBind(mdsCombo.Tables[1], "Code", "CodeName");
            GridObjectMgr.SetComboBind(ref repReceiptGubun, mdsCombo.Tables[2], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref repTreatGubun, mdsCombo.Tables[4], "CodeName", "Code");

            // Card lookups bind the CardName and CardCode columns instead of CodeName and Code, so
            // table 5 must expose those column names.
            GridObjectMgr.SetComboBind(ref repCard, mdsCombo.Tables[5], "CardName", "CardCode");
            cboDCGubun.DTComboBind(mdsCombo.Tables[6], "Code", "CodeName");
            // When table 7 has no row, the flag keeps its default of false. Otherwise the boxed
            // first cell is compared with the string "Y": a "Y" gives false, and any other value,
            // including DBNull, gives true.
            if (mdsCombo.Tables[7].Rows.Count > 0)
            {
                mbolVisitHomeFlag = mdsCombo.Tables[7].Rows[0][0].Equals("Y") ? false : true;
            }
            
        }

        /// <summary>
        /// Returns the form to an empty state: the three grids lose their data sources, every price
        /// and sum box reads "0" rather than blank, and the rate is 0. All option checks are
        /// cleared and both combos are reset. grdTreat is not touched here.
        /// </summary>
        private void mfnInitControl()//검사 TextBox 및 수납TextBox 초기화
        {
            GrdReceiptDetail.DataSource = null;
            GrdPlan.DataSource = null;
            GrdReceipt.DataSource = null;
            txtTreatPrice.Text = "0";
            txtNonTreatPrice.Text = "0";
            txtUnionPrice.Text = "0";
            txtInsSelfPrice.Text = "0";
            txtSelfPrice.Text = "0";
            txtReceiptPrice.Text = "0";
            txtTodayMisu.Text = "0";
            txtDiscountPrice.Text = "0";
            chkBiboSubstract.Checked = false;
            chkExemption.Checked = false;
            txtReceiptPriceSum.Text = "0";
            txtTreatPriceSum.Text = "0";
            txtDiscountSum.Text = "0";
            txtCardPriceSum.Text = "0";
            txtCashPriceSum.Text = "0";
            txtOnlinePriceSum.Text = "0";
            // Both ucCombo controls return to index 0. Which entry that is depends on the rows
            // bound in mfnFillComboData.
            cboDCGubun.SearchIndex = 0;
            txtRate.Text = "0";
            chkDone.Checked = false;
            chkSingo.Checked = false;
            chkVat.Checked = false;
            chkPlan.Checked = false;
            cboReceiptor.SearchIndex = 0;

        }
        /// <summary>
        /// Runs the "P" query with the given patient ID and the form's dash-free treatment date.
        /// Table 0 supplies the insurance name and table 1 the signed balance. The header text
        /// comes from _selectPatient rather than from the patientID argument, so callers should
        /// pass the same patient the form was built for.
        /// </summary>
        private void mfnPatientInfo(string patientID)
        {
            string insName = string.Empty;
            List<MySqlParameter> plist = new List<MySqlParameter>();
            plist.Add(new MySqlParameter("@PatientID", patientID));
            plist.Add(new MySqlParameter("@TreatDate", _TreatDate));


            DataSet ds = _dbReceipt.ExecuteDataSet("CreateDetailReceipt", "P", plist);
            // Uses the fallback label 보험정보없음 both when no row comes back and when InsName is
            // blank. A DBNull InsName turns into "" through ToString and also takes the fallback.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["InsName"].ToString() == "")
                    insName = "보험정보없음";
                else
                    insName = ds.Tables[0].Rows[0]["InsName"].ToString();
            }
            else
                insName = "보험정보없음";

            lblPatientName.Text = _selectPatient.Name;
            // Example: chart ID C100, age 42, gender M and insurance X produce "(C100) | 42세 | M |
            // X".
            lblPatientInfo.Text = string.Format("({0}) | {1}세 | {2} | {3}", _selectPatient.ChartID, _selectPatient.Age, _selectPatient.Gender, insName);

            double dblMisuPrice = Convert.ToDouble(ds.Tables[1].Rows[0][0]);

            // fn_PatientMisu counts what is owed as positive, as mfnTodayMisuReceive does: a
            // positive total is shown in red as outstanding, zero or a negative one in blue as
            // prepaid. mTotalMisu keeps the sign; the box shows the size.
            txtMisu.ForeColor = dblMisuPrice > 0 ? Color.Red : Color.Blue;

            // The caption reads total outstanding only for a positive balance. Zero falls under
            // total prepaid, which matches the blue colour chosen above.
            textEdit10.Text = dblMisuPrice > 0 ? "총 미수금" : "총 선수금";

            // Example: a result of -15000 keeps -15000 here and shows 15000 in blue under the
            // prepaid caption. A result of 20000 shows 20000 in red under the outstanding caption.
            mTotalMisu = dblMisuPrice;
            txtMisu.Text = Math.Abs(dblMisuPrice).ToString();

        }
        #endregion
    }
}
