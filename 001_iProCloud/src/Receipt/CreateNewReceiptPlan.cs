/*
 * Lets staff create, edit and delete a patient's receipt (payment) plans, and optionally link a
 * plan to a treatment plan identified by TxPlanKey. On load the form fills the combos, lists the
 * patient's plans in a tile view and focuses a plan by PlanID, by TxPlanKey, or starts a new one.
 * Focusing a tile copies that row into mSelectedPlan and the editors, and loads its detail rows.
 * Editing amounts, rates or discount codes recalculates the net amount and sets changeFlag. Saving
 * copies the editors back into mSelectedPlan, writes it through dbReceipt, and when TxPlanKey is
 * positive stores the returned plan ID on the treatment plan row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using welroRen;
using MySql.Data.MySqlClient;

namespace iProCloud.Receipt
{
    public partial class CreateNewReceiptPlan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Patient whose plans are listed; its ID keys every plan query, so it must be set before
        /// the form loads.
        /// </summary>
        public PatientInfo PatientInfo;
        /// <summary>
        /// When positive at load time, the tile whose PlanID matches is focused instead of the
        /// treatment-plan or new-plan paths.
        /// </summary>
        public int PlanID;

        // 치료계획에서 넘어올 시 진료과, 수납계획명, 날짜정보
        public string TxDoctorID;
        public DateTime TxPlanDate;
        public int TxPlanAmount;
        /// <summary>
        /// A positive value links the plan to a treatment plan: Load looks it up, and each
        /// successful save writes the new plan ID back to that treatment plan row.
        /// </summary>
        public int TxPlanKey;
        public string TxPlanName;

        /// <summary>
        /// Plan currently shown in the editors; replaced on every tile focus change and by mfnNew,
        /// and filled from the editors just before saving.
        /// </summary>
        ReceiptPlan mSelectedPlan;
        dbReceipt _dbReceipt;
        DBTreatPlan _dbTreatPlan;
        /// <summary>
        /// First table of the "Combo" query; the discount-code handler reads its Rate column to
        /// fill the rate editor.
        /// </summary>
        DataTable dtDC;
        List<TXPlan> txPlans;

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DateEdit DTPPlanStart;
        private TextEdit TxtDescription;
        private TextEdit TxtGetAmount;
        private TextEdit TxtTotalBalance;
        private TextEdit TxtUnpaidBalance;
        private SimpleButton BtnSave;
        private SimpleButton BtnClose;
        private SimpleButton BtnOk;
        private SimpleButton BtnNew;
        private SimpleButton BtnDelete;
        private iProControl.ucDoctorCombo CboDoctor;
        private TextEdit txtPlanAmount;
        private iProControl.ucCombo cboDCGubun;
        private TextEdit txtRate;
        private TextEdit txtDCPrice;
        private System.Windows.Forms.Label label4;
        private TextEdit txtPlanAmount2;
        private TextEdit textEdit4;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private GridControl grdPlanDetail;
        private GridView gridView6;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn15;
        private GridColumn gridColumn45;
        private LabelControl labelControl3;
        private GridControl grdPlan;
        private TileView tileView1;
        private TileViewColumn gridColumn18;
        private TileViewColumn gridColumn19;
        private TileViewColumn gridColumn20;
        private TileViewColumn gridColumn21;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private LabelControl lblPatientName;
        private LabelControl lblPatientInfo;
        private LabelControl lblNextApp;
        private LabelControl lblLastDate;
        private SimpleButton btnDetailReceipt;
        private System.Windows.Forms.Label label1;
        private SimpleButton btnHistory;
        private ComboBoxEdit cboPlanName;
        private GridControl GrdTreat;
        private GridView GrdTreatView;
        private GridColumn gridcolSelectedTeethArray;
        private GridColumn gridColumn11;
        private GridColumn colMain;
        private GridColumn colKindName;
        private RepositoryItemMemoEdit gridMemo;
        private GridColumn colDoctor;
        private GridColumn colPrice;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private GridColumn colDate;
        private GridColumn gridcolKind;
        private GridColumn gridColumn7;
        private GridColumn gridColumn1;
        private GridColumn gridColumn9;
        private GridColumn grdColTeeth1;
        private GridColumn grdColTeeth2;
        private GridColumn grdColTeeth3;
        private GridColumn grdColTeeth4;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn8;
        private GridColumn gridColumn22;
        private GridColumn gridColumn28;
        private GridColumn gridColumn29;
        private GridColumn gridColumn30;
        private GridColumn gridColumn10;
        private GridColumn gridColumn12;
        private RepositoryItemPictureEdit gridPicture;
        private LabelControl lblPlan;
        private LabelControl lblPlan2;
        private TileViewColumn tileViewColumn4;
        private SimpleButton btnGroupSet;

        // 콤보 데이터 바인딩 중 Change 이벤트 발생하지 않도록 Flag추가
        bool bindFlag = false;
        /// <summary>
        /// Set by the edit handlers only while bindFlag is false; a saved plan is written again
        /// only when this is true.
        /// </summary>
        bool changeFlag = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// callDetailReceipt hides the detail-receipt button. The grid and form grow by 200 pixels
        /// only when the primary screen is at least 200 pixels wider than the form.
        /// </summary>
        public CreateNewReceiptPlan(bool callDetailReceipt = false)
        {
            InitializeComponent();
            _dbReceipt = new dbReceipt();
            _dbTreatPlan = new DBTreatPlan();
            if (Screen.PrimaryScreen.Bounds.Width < this.Width + 200)
                ;
            else
            {
                GrdTreat.Width += 200;
                this.Width += 200;
            }
            btnDetailReceipt.Visible = !callDetailReceipt;
            mfnInitControl();
        }

        /// <summary>
        /// Compares each tile's PlanID as text and focuses the first match; if nothing matches,
        /// focus is left as it was.
        /// </summary>
        public void SelectPlanID(string pPlanID)
        {
            for (int i = 0; i < tileView1.RowCount; ++i)
            {
                if (tileView1.GetRowCellValue(i, "PlanID").ToString().Equals(pPlanID))
                {
                    tileView1.FocusedRowHandle = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Same search as SelectPlanID but on TxPlanKey, returning false so Load can fall back to a
        /// new plan when no saved plan is linked to the treatment plan.
        /// </summary>
        private bool SelectTxPlanKey(int txplanKey)
        {
            for (int i = 0; i < tileView1.RowCount; ++i)
            {
                if (tileView1.GetRowCellValue(i, "TxPlanKey").ToString().Equals(txplanKey.ToString()))
                {
                    tileView1.FocusedRowHandle = i;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the editors to a blank plan: start date today, amounts and rate "0", and no
        /// doctor, discount or plan name.
        /// </summary>
        private void mfnInitControl()
        {
            DTPPlanStart.DateTime = DateTime.Now;

            ((TextEdit)txtPlanAmount).Text = "0";
            ((TextEdit)txtDCPrice).Text = "0";
            ((iProControl.ucCombo)cboDCGubun).DTSetComboCode("");
            ((iProControl.ucDoctorCombo)CboDoctor).DTSetComboCode("");
            cboPlanName.Text = "";
            ((TextEdit)txtRate).Text = "0";
            ((TextEdit)txtPlanAmount2).Text = "0";
        }

        /// <summary>
        /// Expects at least two tables: the first holds discount codes (kept in dtDC) and the
        /// second feeds the plan-name combo through the four-argument overload.
        /// </summary>
        private void mfnComboBind()
        {
            DataSet ds = _dbReceipt.ExecuteDataSet("CreateNewReceiptPlan", "Combo");

            if (ds.Tables.Count > 0)
            {
                dtDC = ds.Tables[0];
                ((iProControl.ucCombo)cboDCGubun).DTComboBind(ds.Tables[0], "Code", "CodeName");
            }

            ((iProControl.ucDoctorCombo)CboDoctor).DTComboBind();

            // 수납구분
            mfnComboBind(ds.Tables[1], "CodeName", "Code", "");

            ds.Dispose();
        }

        /// <summary>
        /// Clearing DataSource first forces the tile view to rebind even when the query returns the
        /// same table shape.
        /// </summary>
        private void mfnBindReceiptPlanGrid()
        {
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iID", this.PatientInfo.ID));

            grdPlan.DataSource = null;
            grdPlan.DataSource = _dbReceipt.ExecuteData("CreateNewReceiptPlan", "Load", pParameter);
        }

        /// <summary>
        /// Loads the editors from the focused row first, then fetches that plan's detail rows by
        /// PlanID, patient ID and OriPlanID. The second result table's first cell is shown on the
        /// history button followed by "회".
        /// </summary>
        private void mfnBindPlanDetail()
        {
            mfnSetControlofSelectedGridData(tileView1.GetDataRow(tileView1.FocusedRowHandle));

            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iPlanID", tileView1.GetFocusedRowCellValue("PlanID").ToString()));
            pParameter.Add(new MySqlParameter("@iID", this.PatientInfo.ID));
            pParameter.Add(new MySqlParameter("@iOriPlanID", tileView1.GetFocusedRowCellValue("OriPlanID").ToString()));

            grdPlanDetail.DataSource = null;

            DataSet ds = _dbReceipt.ExecuteDataSet("CreateNewReceiptPlan", "Detail", pParameter);
            grdPlanDetail.DataSource = ds.Tables[0];
            btnHistory.Text = string.Format("{0}회", ds.Tables[1].Rows[0][0].ToString());
            ds.Dispose();
        }

        /// <summary>
        /// Both net-amount editors get RealPrice; received and unpaid balances come directly from
        /// the plan rather than being recalculated here.
        /// </summary>
        private void mfnBindPlanData()
        {
            CboDoctor.DTSetComboCode(mSelectedPlan.DoctorID);
            cboPlanName.Text = mSelectedPlan.PlanName;
            DTPPlanStart.DateTime = mSelectedPlan.StartDate;
            cboDCGubun.DTSetComboCode(mSelectedPlan.DiscountCode);
            ((TextEdit)txtPlanAmount).Text = mSelectedPlan.TotalPrice.ToString();
            ((TextEdit)txtDCPrice).Text = mSelectedPlan.DiscountPrice.ToString();
            ((TextEdit)TxtDescription).Text = mSelectedPlan.Remark.ToString();
            ((TextEdit)txtPlanAmount2).Text = ((TextEdit)TxtGetAmount).Text = mSelectedPlan.RealPrice.ToString();
            ((TextEdit)TxtTotalBalance).Text = mSelectedPlan.Receipted.ToString();
            ((TextEdit)TxtUnpaidBalance).Text = mSelectedPlan.UnPayed.ToString();
        }

        /// <summary>
        /// Reverses mfnBindPlanData. Commas are stripped from amounts and "%" from the rate before
        /// Convert.ToInt32, so empty or other non-numeric text throws a FormatException.
        /// </summary>
        private void mfnSetPlanData()
        {
            if (mSelectedPlan == null) mSelectedPlan = new ReceiptPlan();

            mSelectedPlan.DoctorID = CboDoctor.SearchCode;
            mSelectedPlan.PlanName = cboPlanName.Text;
            mSelectedPlan.StartDate = DTPPlanStart.DateTime;
            mSelectedPlan.TotalPrice = Convert.ToInt32(((TextEdit)txtPlanAmount).Text.Replace(",", ""));
            mSelectedPlan.DiscountPrice = Convert.ToInt32(((TextEdit)txtDCPrice).Text.Replace(",", ""));
            mSelectedPlan.RealPrice = Convert.ToInt32(((TextEdit)TxtGetAmount).Text.Replace(",", ""));
            mSelectedPlan.DiscountCode = ((iProControl.ucCombo)cboDCGubun).SearchCode;
            mSelectedPlan.DiscountRate = Convert.ToInt32(((TextEdit)txtRate).Text.Replace("%", ""));
            mSelectedPlan.Remark = ((TextEdit)TxtDescription).Text;
        }

        /// <summary>
        /// Used after saving to re-focus the saved plan; no match leaves focus wherever rebinding
        /// put it.
        /// </summary>
        private void mfnSetFocuse(string savedPlanID)
        {
            for (int i = 0; i < tileView1.RowCount; ++i)
            {
                if (tileView1.GetRowCellValue(i, "PlanID").ToString().Equals(savedPlanID))
                {
                    tileView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Puts the form into new-plan mode. Without a treatment-plan key it uses the patient's
        /// doctor and clears the linked treatment grid; with a key it prefills doctor, date, name
        /// and amount from the Tx fields.
        /// </summary>
        private void mfnNew()
        {
            BtnSave.Text = "저장";
            BtnOk.Text = "저장/닫기";
            btnHistory.Text = "0회";
            changeFlag = false;
            CboDoctor.Enabled = ((TextEdit)txtPlanAmount).Enabled = DTPPlanStart.Enabled = true;

            mSelectedPlan = new ReceiptPlan();
            if (TxPlanKey <= 0)
            {
                mSelectedPlan.DoctorID = PatientInfo.DoctorID;
                GrdTreat.DataSource = null;
                lblPlan.Text = lblPlan2.Text = "";
            }
            else
            {
                // 치료계획을 통해 만들어질경우
                // 치료계획 정보를 가져와 여기서 필요한 정보(과, 날짜, 플랜명, 총금액, 실수납금 입력해야함)
                mSelectedPlan.DoctorID = TxDoctorID;
                mSelectedPlan.StartDate = TxPlanDate;
                mSelectedPlan.TotalPrice = TxPlanAmount;
                mSelectedPlan.RealPrice = TxPlanAmount;
                mSelectedPlan.PlanName = TxPlanName;
                // Doctor, amount and date are locked only when the treatment plan supplied a
                // doctor, so they can't drift from that plan.
                if (!string.IsNullOrWhiteSpace(TxDoctorID))
                    CboDoctor.Enabled = ((TextEdit)txtPlanAmount).Enabled = DTPPlanStart.Enabled = false;
                cboPlanName.Focus();

            }
            mfnBindPlanData();

        }

        /// <summary>
        /// Builds a fresh ReceiptPlan from the grid row, discarding any unsaved edits to the
        /// previous plan.
        /// </summary>
        private void mfnSetControlofSelectedGridData(DataRow pDr)
        {
            mSelectedPlan = new ReceiptPlan(pDr);
            mfnBindPlanData();

        }

        /// <summary>
        /// Reloads the list so the saved plan appears, then refocuses it by ID. If nothing was
        /// written (0) or the save failed (-1), focus goes to a row with that PlanID text if one
        /// exists.
        /// </summary>
        private void mfnSaveHoldFocus()
        {
            string savedPlanID = mfnSave().ToString();
            mfnBindReceiptPlanGrid();
            mfnSetFocuse(savedPlanID);
        }

        private int mfnSave()
        {
            mfnSetPlanData();

            int planID = mfnDBSaveReceiptPlan();
            return planID;
        }
        /// <summary>
        /// Sets PlanID, and C12 to the net amount without commas, on every TX2223 row whose C45
        /// equals TxPlanKey. On success it clears the Tx prefill fields and writes a work-log
        /// entry; TxPlanKey itself keeps its value.
        /// </summary>
        private bool UpdateTxPlan(int planID)
        {
            string ISQL = "UPDATE TX2223 SET PlanID = @iPlanID , C12 = @iAmount WHERE C45 = @iTxPlanKey ";
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iPlanID", planID));
            pParameter.Add(new MySqlParameter("@iAmount", ((TextEdit)txtPlanAmount2).Text.Replace(",", "")));
            pParameter.Add(new MySqlParameter("@iTxPlanKey", TxPlanKey));
            int iResult = Sql.ExecuteNonQuery(ISQL, pParameter);
            if (iResult > 0)
            {
                TxPlanAmount = 0;
                TxDoctorID = "";
                TxPlanDate = DateTime.MinValue;
                Main.MakeWorkLog(this.Name, PatientInfo.ID, PatientInfo.ChartID, "치료계획에 수납계획 연동", 901, 0, null);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Only saved plans can be deleted, and only when checkPreDelete finds no receipt records.
        /// After a delete the list is reloaded and the form switches to a new plan.
        /// </summary>
        private void mfnDelete()
        {
            if (!mSelectedPlan.IsSaved) return;
            if (checkPreDelete()) return;

            if (mfnDBDelete())
            {
                mfnBindReceiptPlanGrid();
                mfnNew();
            }
        }

        /// <summary>
        /// Returns 0 without writing when a saved plan has no changes, -1 when the write fails, and
        /// otherwise the ID returned by the save. "U" updates and "A" adds, depending on IsSaved.
        /// </summary>
        private int mfnDBSaveReceiptPlan()
        {
            if (mSelectedPlan.IsSaved && !changeFlag)
                return 0;
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iWorkingTag", mSelectedPlan.IsSaved ? "U" : "A"));
            pParameter.Add(new MySqlParameter("@iID", PatientInfo.ID));
            pParameter.Add(new MySqlParameter("@iPlanID", mSelectedPlan.IsSaved ? mSelectedPlan.PlanID : ""));
            pParameter.Add(new MySqlParameter("@iPlanName", mSelectedPlan.PlanName));
            pParameter.Add(new MySqlParameter("@iReceiptCode", mSelectedPlan.ReceiptTypeCode));
            pParameter.Add(new MySqlParameter("@iTotalPrice", mSelectedPlan.TotalPrice));
            pParameter.Add(new MySqlParameter("@iDiscountPrice", mSelectedPlan.DiscountPrice));
            pParameter.Add(new MySqlParameter("@iDiscountRate", mSelectedPlan.DiscountRate));
            pParameter.Add(new MySqlParameter("@iDiscountCode", mSelectedPlan.DiscountCode));
            pParameter.Add(new MySqlParameter("@iRealPrice", mSelectedPlan.RealPrice));
            pParameter.Add(new MySqlParameter("@iRemark", mSelectedPlan.Remark));
            pParameter.Add(new MySqlParameter("@iStartDate", mSelectedPlan.StartDate.ToString("yyyyMMdd")));
            pParameter.Add(new MySqlParameter("@iDoctorID", mSelectedPlan.DoctorID));
            pParameter.Add(new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
            // An OriPlanID of "0" marks a plan with no earlier origin, so its own PlanID is sent
            // instead; for example, PlanID 15 with OriPlanID "0" sends 15.
            if (mSelectedPlan.IsSaved) pParameter.Add(new MySqlParameter("@iOriPlanID", mSelectedPlan.OriPlanID.Equals("0") ? mSelectedPlan.PlanID : mSelectedPlan.OriPlanID));

            int iResult = _dbReceipt.ExecuteInsertReturnID("CreateNewReceiptPlan", "Save", pParameter);

            if (iResult < 1)
                return -1;
            else
            {
                //Tx1112 TxPlanKey 변수로 들어오면.
                if (TxPlanKey > 0)
                    UpdateTxPlan(iResult);

                iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE);
                return iResult;
            }
        }

        /// <summary>
        /// Returns true, after showing a message, when the "Delete" scalar query counts receipts
        /// against the plan; mfnDelete then stops.
        /// </summary>
        private bool checkPreDelete()
        {
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iPlanID", mSelectedPlan.PlanID));
            int iResult = _dbReceipt.ExecuteScalar("CreateNewReceiptPlan", "Delete", pParameter);
            if (iResult > 0)
            {
                iProMessageBox.Show("수납내역이 존재 하여 삭제 할 수 없습니다.");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true only when at least one row was affected, and shows the matching success or
        /// error message.
        /// </summary>
        private bool mfnDBDelete()
        {
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iPlanID", mSelectedPlan.IsSaved ? mSelectedPlan.PlanID : ""));
            pParameter.Add(new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId));
            int iResult = _dbReceipt.ExecuteNonQuery("CreateNewReceiptPlan", "Delete", pParameter);
            if (iResult < 1)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRDEL);
                return false;
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_DELETE.ToString());
                return true;
            }
        }
        #region Event
        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            mfnDelete();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Clearing the key makes mfnNew take the stand-alone branch instead of prefilling from
            // a treatment plan.
            TxPlanKey = -1;
            mfnNew();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            mfnSaveHoldFocus();
        }

        /// <summary>
        /// The dialog closes with OK only for a positive plan ID. An unchanged saved plan returns
        /// 0, so pressing OK without edits leaves the form open.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            int planID = mfnSave();
            if (planID > 0)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void GrdViewReceiptPlan_Click(object sender, EventArgs e)
        {
        }

        private void GrdViewReceiptPlan_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Net amount = plan amount − discount price. For example, 100,000 − 10,000 puts 90,000 in
        /// both net editors.
        /// </summary>
        private void TxtPlanAmount_EditValueChanged(object sender, EventArgs e)
        {
            int iPlanAmount = Convert.ToInt32(((TextEdit)txtPlanAmount).Text.Replace(",", ""));
            int iDCAmount = Convert.ToInt32(((TextEdit)txtDCPrice).Text.Replace(",", ""));
            ((TextEdit)txtPlanAmount2).Text = ((TextEdit)TxtGetAmount).Text = (iPlanAmount - iDCAmount).ToString();

            if (!bindFlag) changeFlag = true;
        }

        /// <summary>
        /// Unpaid = net amount − already received, e.g. 90,000 − 30,000 = 60,000.
        /// </summary>
        private void TxtGetAmount_EditValueChanged(object sender, EventArgs e)
        {
            int iRealAmount = Convert.ToInt32(((TextEdit)TxtGetAmount).Text.Replace(",", ""));
            int iPaidAmount = Convert.ToInt32(((TextEdit)TxtTotalBalance).Text.Replace(",", ""));
            ((TextEdit)TxtUnpaidBalance).Text = (iRealAmount - iPaidAmount).ToString();
        }

        private void CreateNewReceiptPlan_Load(object sender, EventArgs e)
        {
            lblPatientName.Text = PatientInfo.Name;
            lblPatientInfo.Text = string.Format("({0})", PatientInfo.ChartID);
            lblLastDate.Text = string.Format("최종내원 : {0}", PatientInfo.LastDate);
            // Finds the earliest valid appointment dated after today, comparing yyyyMMdd text.
            string ISQL = "SELECT MIN(AppDate) FROM AppTime WHERE ID = @iID AND AppDate > date_format(now(), '%Y%m%d') AND Valid = 'Y' ; ";
            List<MySqlParameter> pParameter = new List<MySqlParameter>();
            pParameter.Add(new MySqlParameter("@iID", PatientInfo.ID));
            DataTable dt = Sql.ExecuteData(ISQL, pParameter);
            if (dt.Rows.Count > 0)
                lblNextApp.Text = string.Format("다음예약 : {0}", Util.Common.getDateFormat(dt.Rows[0][0].ToString(), true));
            else
                lblNextApp.Text = string.Format("다음예약 : {0}", "");
            mfnComboBind();
            // Rebinding the grid can fire the focus-change handler, which overwrites TxPlanKey, so
            // the key passed in by the caller is saved and restored around it.
            int txplanKey = this.TxPlanKey;
            mfnBindReceiptPlanGrid();
            this.TxPlanKey = txplanKey;
            // Selection priority: an explicit PlanID, then a plan linked to TxPlanKey (or a new
            // prefilled plan), then a new plan only when the patient has no plans.
            if (PlanID > 0)
                SelectPlanID(PlanID.ToString());
            else
            {
                if (TxPlanKey > 0)
                {
                    getTxPlan(TxPlanKey);
                    if (!SelectTxPlanKey(TxPlanKey))
                    {
                        mfnNew();
                    }
                }
                else
                {
                    if (tileView1.RowCount == 0)
                        mfnNew();
                }
            }

        }

        /// <summary>
        /// A negative handle means no tile is focused, so the form becomes a new plan. bindFlag is
        /// raised while the editors are filled, so those edit events don't mark the plan as
        /// changed.
        /// </summary>
        private void tileView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                mfnNew();
                return;
            }

            BtnSave.Text = "수정";
            BtnOk.Text = "수정/닫기";
            changeFlag = false;

            bindFlag = true;
            mfnBindPlanDetail();
            bindFlag = false;

            // Rows with a positive TxPlanKey reload their linked treatment plan; other rows set
            // the key to -1 so a later save does not write a link.
            if (Convert.ToInt32(tileView1.GetFocusedRowCellValue("TxPlanKey")) > 0)
            {
                TxPlanKey = Convert.ToInt32(tileView1.GetFocusedRowCellValue("TxPlanKey"));
                getTxPlan(TxPlanKey);
            }
            else
            {
                TxPlanKey = -1;
                GrdTreat.DataSource = null;
                lblPlan.Text = lblPlan2.Text = "";
            }
        }

        #endregion

        private void cboDCGubun_DTComboSelectedValue(object sender, iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // Finds the rate for the chosen discount code in dtDC and drops "%". An unknown or
            // empty code gives rate 0, and the discount is then recalculated from the rate.
            DataRow[] dr = dtDC.Select("Code = '" + ((iProControl.ucCombo)cboDCGubun).SearchCode + "'");
            if (dr.Length > 0)
                ((TextEdit)txtRate).Text = dr[0]["Rate"].ToString().Replace("%", "");
            else
                ((TextEdit)txtRate).Text = "0";

            displayDCPrice();

            if (!bindFlag) changeFlag = true;
        }

        /// <summary>
        /// Derives the discount from the rate and rounds with Convert.ToInt32, which rounds halves
        /// to even: 1,005 at 50% gives 502.5, so the discount is 502 and the net 503. A plan amount
        /// of exactly "0" zeroes the amount, discount and net instead.
        /// </summary>
        private void displayDCPrice()
        {
            if (((TextEdit)txtPlanAmount).Text.Equals("0"))
                ((TextEdit)TxtGetAmount).Text = ((TextEdit)txtDCPrice).Text = ((TextEdit)txtPlanAmount).Text = "0";
            else
            {
                int iPlanAmount = Convert.ToInt32(((TextEdit)txtPlanAmount).Text.Replace(",", ""));
                int rate = Convert.ToInt32(((TextEdit)txtRate).Text.Replace("%", ""));
                int dcAmount = 0;

                dcAmount = Convert.ToInt32(iPlanAmount * (rate / 100.0));
                ((TextEdit)txtDCPrice).Text = dcAmount.ToString();
                ((TextEdit)txtPlanAmount2).Text = ((TextEdit)TxtGetAmount).Text = (iPlanAmount - dcAmount).ToString();
            }
        }

        /// <summary>
        /// Used when the discount price is typed directly: net = amount − typed discount, leaving
        /// the rate editor as it is.
        /// </summary>
        private void displayDCPrice2()
        {
            if (((TextEdit)txtPlanAmount).Text.Equals("0"))
                ((TextEdit)TxtGetAmount).Text = ((TextEdit)txtDCPrice).Text = ((TextEdit)txtPlanAmount).Text = "0";
            else
            {
                int iPlanAmount = Convert.ToInt32(((TextEdit)txtPlanAmount).Text.Replace(",", ""));
                int iDCPrice = Convert.ToInt32(((TextEdit)txtDCPrice).Text.Replace(",", ""));

                ((TextEdit)txtPlanAmount2).Text = ((TextEdit)TxtGetAmount).Text = (iPlanAmount - iDCPrice).ToString();
            }
        }

        private void txtDCPrice_EditValueChanged(object sender, EventArgs e)
        {
            // Skipped during binding so a loaded discount price isn't recalculated or counted as a
            // change.
            if (!bindFlag)
            {
                changeFlag = true;
                displayDCPrice2();
            }

        }

        /// <summary>
        /// Recalculates the discount even during binding, but only marks a change outside binding.
        /// </summary>
        private void txtRate_EditValueChanged(object sender, EventArgs e)
        {
            displayDCPrice();
            if (!bindFlag) changeFlag = true;

        }
    }
}
