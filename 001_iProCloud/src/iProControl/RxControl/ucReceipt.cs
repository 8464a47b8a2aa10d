/*
 * Loads today's receipt lines for one patient into a DevExpress user control and shows their price
 * totals in text boxes. Assigning PatientInfo calls either mfnNew or mfnLoad, depending on whether
 * a patient ID is present. GetReceiptInfo calls mfnNew first. It then runs the
 * "CreateDetailReceipt" query through dbReceipt with _patientID and today's date, and maps every
 * returned row into ReceiptAllList. With rows, it writes summed totals and passes today's date and
 * two derived flags to mfnSelectReceipt; with none, it zeroes the boxes and unbinds the grid. The
 * two database helpers are created once in the constructor and reused for every load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using System.Timers;
using MySql.Data.MySqlClient;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Controls;
using iProCloud.DBService;
using iProCloud.Receipt;
using System.Drawing.Printing;
using DevExpress.XtraPivotGrid;
using iProCloud.Interface;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucReceipt : DevExpress.XtraEditors.XtraUserControl, ICommon
    {
        #region Property

        private PatientInfo _patientInfo;
        public PatientInfo PatientInfo
        {
            get { return _patientInfo; }
            set
            {
                // The setter runs its branch on every assignment, even when the same object is
                // assigned again. A null patient and a patient with an empty ID both go to mfnNew,
                // so mfnLoad is only reached with a non-empty ID.
                _patientInfo = value;
                if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID))
                    mfnNew();
                else
                    mfnLoad();
            }
        }

        private string _patientID = string.Empty;
        #endregion

        /// <summary>
        /// Replaced as a whole by each GetReceiptInfo call, so it holds only the rows from the most
        /// recent query.
        /// </summary>
        List<iProCloud.Receipt.Receipt> ReceiptAllList = new List<iProCloud.Receipt.Receipt>();
        dbReceipt _dbReceipt;
        DBService_RX _dbService;

        DataTable mdtCard;
        DataSet mdsCombo;
        bool mbolVisitHomeFlag = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnReceipt;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txtSelfPrice;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit txtNonTreatPrice;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit txtUnionPrice;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit txtInsSelfPrice;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit txtTreatPrice;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.SimpleButton btnKiosk;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colCardPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCard;
        private DevExpress.XtraGrid.Columns.GridColumn colCashPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlinePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colHealthApp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtText;
        private DevExpress.XtraGrid.Columns.GridColumn colExceptSingo;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTreatGubun;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repReceiptGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox gridCboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

        /// <summary>
        /// InitializeComponent must run before anything touches the grid, columns or text boxes,
        /// because it creates them; the database helpers created next are shared by all later loads
        /// of this control.
        /// </summary>
        public ucReceipt()
        {
            InitializeComponent();

            _dbReceipt = new dbReceipt();
            _dbService = new DBService_RX();
        }


        private void GetReceiptInfo()
        {
            // mfnNew is called before anything is queried or bound.
            mfnNew();
            colCardPrice.Tag = true;
            colCashPrice.Tag = true;
            colOnlinePrice.Tag = true;

            // ToShortDateString follows the current culture, and only dashes are stripped for the
            // query. With a dashed year-month-day pattern the query gets eight digits, while slash
            // or dot separators pass through unchanged. The dashed form is what later reaches
            // mfnSelectReceipt.
            string treatDate = DateTime.Today.ToShortDateString();
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@PatientID", _patientID));
            param.Add(new MySqlParameter("@TreatDate", treatDate.Replace("-", "")));
            // The result table's column names must match every name read in the mapping below.
            DataTable dt = _dbReceipt.ExecuteData("CreateDetailReceipt", "R", param);         

            // Every column is read by name, so a column missing from the result throws
            // ArgumentException. ToString turns a DBNull into an empty string, but Convert.ToInt32
            // throws on DBNull and on values outside the int range. TreatGubun and TreatGubunCode
            // are both filled from the TreatGubunCode column, and Vat and AUD always start empty.
            ReceiptAllList = (from DataRow dr in dt.Rows
                              select new iProCloud.Receipt.Receipt()
                              {
                                  ReceiptKey = dr["ReceiptKey"].ToString(),
                                  TreatDate = dr["TreatDate"].ToString(),
                                  ReceiptDate = dr["ReceiptDate"].ToString(),
                                  Doctor = dr["DoctorID"].ToString(),
                                  TreatPrice = Convert.ToInt32(dr["TreatPrice"]),
                                  UnionPrice = Convert.ToInt32(dr["UnionPrice"]),
                                  SelfPrice = Convert.ToInt32(dr["SelfPrice"]),
                                  NonInsurancePrice = Convert.ToInt32(dr["NonInsurancePrice"]),
                                  ReceiptPrice = Convert.ToInt32(dr["ReceiptPrice"]),
                                  DiscountPrice = Convert.ToInt32(dr["DiscountPrice"]),
                                  MisuPrice = Convert.ToInt32(dr["MisuPrice"]),
                                  Note = dr["Note"].ToString(),
                                  ReceiptCode = dr["ReceiptCode"].ToString(),
                                  DiscountRate = Convert.ToInt32(dr["DiscountRate"]),
                                  CashPrice = Convert.ToInt32(dr["CashPrice"]),
                                  CardPrice = Convert.ToInt32(dr["CardPrice"]),
                                  OnlinePrice = Convert.ToInt32(dr["OnlinePrice"]),
                                  CardCode = dr["CardCode"].ToString(),
                                  Card = dr["Card"].ToString(),
                                  CardFeePrice = Convert.ToInt32(dr["CardFeePrice"]),
                                  Done = dr["Done"].ToString(),
                                  Singo = dr["Singo"].ToString(),
                                  ChargeChk = dr["ChargeChk"].ToString(),
                                  ReceiptPlan = dr["ReceiptPlan"].ToString(),
                                  PlanID = dr["PlanID"].ToString(),
                                  ExceptCash = Convert.ToInt32(dr["ExceptCash"]),
                                  ExceptCard = Convert.ToInt32(dr["ExceptCard"]),
                                  ExceptOnline = Convert.ToInt32(dr["ExceptOnline"]),
                                  HealthApp = dr["HealthApp"].ToString(),
                                  HealthAppPrice = Convert.ToInt32(dr["HealthAppPrice"]),
                                  Receiptor = dr["Receiptor"].ToString(),
                                  InsSelfPrice = Convert.ToInt32(dr["InsSelfPrice"]),
                                  NonTreatPrice = Convert.ToInt32(dr["NonTreatPrice"]),
                                  NonEtcPrice = Convert.ToInt32(dr["NonEtcPrice"]),
                                  DiscountGubun = dr["DiscountGubun"].ToString(),
                                  ChkBeauti = dr["ChkBeauti"].ToString(),
                                  BeautiPrice = Convert.ToInt32(dr["BeautiPrice"]),
                                  BeautiVat = Convert.ToInt32(dr["BeautiVat"]),
                                  SubstractKey = dr["SubstractKey"].ToString(),
                                  TreatID = dr["TreatID"].ToString(),
                                  SubstractSelfPrice = Convert.ToInt32(dr["SubstractSelfPrice"]),
                                  InsCustomChk = dr["InsCustomChk"].ToString(),
                                  InsPrice = Convert.ToInt32(dr["InsPrice"]),
                                  NonInsPrice = Convert.ToInt32(dr["NonInsPrice"]),
                                  CreditReceiptID = dr["CreditReceiptID"].ToString(),
                                  KioskReceiptID = dr["KioskReceiptID"].ToString(),
                                  TreatGubun = dr["TreatGubunCode"].ToString(),
                                  TreatGubunCode = dr["TreatGubunCode"].ToString(),
                                  UserID = dr["UserID"].ToString(),
                                  CreditReceipt2 = dr["CreditReceipt2"].ToString(),
                                  SignSeq = Convert.ToInt32(dr["SignSeq"]),
                                  Vat = "",
                                  AUD = ""
                              }).ToList();

            // Safe to dispose here because ToList has already copied every value into Receipt
            // objects.
            dt.Dispose();
            if (ReceiptAllList.Count > 0)
            {
                // The "#,###" format renders a zero sum as an empty string, not "0", whereas the
                // no-rows branch writes a literal "0". For example, a sum of 12345 shows as
                // "12,345" with the culture's group separator. Enumerable.Sum over int is checked,
                // so a total beyond int range throws OverflowException.
                txtTreatPrice.Text = string.Format("{0:#,###}", ReceiptAllList.Select(r => r.TreatPrice).Sum());

                // Combines insured self-pay and non-insurance amounts, so this box equals
                // txtInsSelfPrice plus txtNonTreatPrice. For example, SelfPrice sums of 3000 and
                // NonInsurancePrice sums of 2000 give "5,000".
                txtSelfPrice.Text = string.Format("{0:#,###}"
                    , ReceiptAllList.Select(r => r.SelfPrice).Sum() + ReceiptAllList.Select(r => r.NonInsurancePrice).Sum());
                txtUnionPrice.Text = string.Format("{0:#,###}", ReceiptAllList.Select(r => r.UnionPrice).Sum());
                txtNonTreatPrice.Text = string.Format("{0:#,###}", ReceiptAllList.Select(r => r.NonInsurancePrice).Sum());

                txtInsSelfPrice.Text = string.Format("{0:#,###}", ReceiptAllList.Select(r => r.SelfPrice).Sum());

                // ReceiptDate stays empty unless at least one row has a non-blank receipt date. In
                // that case it is set to today's dashed date, not to the row's own value.
                string ReceiptDate = "";
                // KioskID switches from "0" to "100" when any row carries a KioskReceiptID other
                // than "0". A DBNull ID maps to an empty string, which also differs from "0" and
                // so counts.
                string KioskID = "0";
                if (ReceiptAllList.Where(r => !string.IsNullOrWhiteSpace(r.ReceiptDate)).FirstOrDefault() != null)
                    ReceiptDate = treatDate;

                if (ReceiptAllList.Where(r => !r.KioskReceiptID.Equals("0")).FirstOrDefault() != null)
                    KioskID = "100";

                // Receives the dashed treatDate, not the dash-stripped form used as the query
                // parameter.
                mfnSelectReceipt(treatDate, ReceiptDate, KioskID);
            }
            else
            {
                // With no rows for today, every total box shows a literal "0".
                txtTreatPrice.Text = "0";
                txtSelfPrice.Text = "0";
                txtUnionPrice.Text = "0";
                txtNonTreatPrice.Text = "0";
                txtSelfPrice.Text = "0";
                txtInsSelfPrice.Text = "0";
                // Unbinding the grid clears it, so no rows from an earlier patient or date stay on
                // screen.
                GrdReceipt.DataSource = null;
            }

        }
    }
}
