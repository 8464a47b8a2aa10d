/*
 * One form class edits a single kind of code under type RX. The public constructor edits B01, and
 * two subclasses reuse the same form for B10 (with a rate) and B04. Load reads the list into the
 * grid, and focusing a row copies its name and Desc1 into the edit boxes. Add, update and delete
 * validate, write through DBJX, then reload with mfnOpen. mfnParam supplies type, kind and user ID
 * to every single-row call, and up/down reordering appears only for B01.
 */
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using welroRen.Control;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 수납설정 - 수납구분(EtcCode RX/B01): 이름을 추가·수정·삭제하고 순서를 바꾼다.
    /// 할인구분(B10, 할인율)과 수납계획명(B04)도 같은 화면을 쓴다.
    /// </summary>
    public partial class CreateSetReceipt : XtraForm
    {
        private const string PageID = "CreateSetReceipt";
        private readonly DBJX _dbJX = new DBJX();
        /// <summary>
        /// Set once in the constructor; all queries and writes for this form use it.
        /// </summary>
        private readonly string mstrKind;
        /// <summary>
        /// When true, the rate box, its label and the Desc1 column are shown, and the rate is
        /// validated.
        /// </summary>
        private readonly bool mbolRate;
        private DataTable mdtCode;

        public CreateSetReceipt() : this("B01", "수납구분", false) { }

        /// <summary>
        /// InitializeComponent must run first because the next lines set properties on controls it
        /// creates.
        /// </summary>
        protected CreateSetReceipt(string strKind, string strTitle, bool bolRate)
        {
            mstrKind = strKind;
            mbolRate = bolRate;
            InitializeComponent();
            // InitializeComponent sets no window text, so the title is set here for both the
            // caption and the label.
            this.Text = lblTitle.Text = strTitle;
            colDesc1.Visible = txtRate.Visible = lblRate.Visible = bolRate;
            // Reordering is offered only for B01; B10 and B04 lists cannot be moved.
            btnUp.Visible = btnDown.Visible = strKind == "B01";
        }

        private List<MySqlParameter> mfnParam()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@iType", "RX"),
                new MySqlParameter("@iKind", mstrKind),
                new MySqlParameter("@iUserID", LoginInfo.UserID),
            };
        }

        private void CreateSetReceipt_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void mfnOpen()
        {
            mdtCode = _dbJX.ExecuteData(PageID, "Q", mfnParam());
            grdCode.DataSource = mdtCode;
        }

        private void grdCodeView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (grdCodeView.FocusedRowHandle < 0) return;
            txtName.Text = grdCodeView.GetFocusedRowCellValue("CodeName").ToString();
            // Desc1 is copied even when the rate box is hidden, which keeps the box in step with
            // the focused row.
            txtRate.Text = grdCodeView.GetFocusedRowCellValue("Desc1").ToString();
        }

        private bool mfnCheck()
        {
            if (txtName.Text.Trim() == "") { iProMessageBox.Show("이름을 입력하세요.", this.Text); return false; }
            int intRate;
            // Runs only in rate mode. The rate must be a whole number from 0 to 100 after "%" is
            // removed, so "15%" passes and "12.5" fails.
            if (mbolRate && !(int.TryParse(txtRate.Text.Replace("%", ""), out intRate) && intRate >= 0 && intRate <= 100))
            { iProMessageBox.Show("할인율은 0에서 100 사이로 입력하세요.", this.Text); return false; }
            return true;
        }

        /// <summary>
        /// When dr is null (add), Desc2 and Desc3 are sent empty. For an update they are copied
        /// from the focused row so the save keeps them. Desc1 comes from the rate box only in rate
        /// mode.
        /// </summary>
        private List<MySqlParameter> mfnValueParam(DataRow dr)
        {
            var param = mfnParam();
            param.Add(new MySqlParameter("@iCodeName", txtName.Text.Trim()));
            param.Add(new MySqlParameter("@iDesc1", mbolRate ? txtRate.Text.Replace("%", "").Trim() : dr == null ? "" : dr["Desc1"].ToString()));
            param.Add(new MySqlParameter("@iDesc2", dr == null ? "" : dr["Desc2"].ToString()));
            param.Add(new MySqlParameter("@iDesc3", dr == null ? "" : dr["Desc3"].ToString()));
            return param;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!mfnCheck()) return;
            var param = mfnValueParam(null);
            // New rows go last: with 4 rows loaded, the sort value is 5.
            param.Add(new MySqlParameter("@iSort", mdtCode.Rows.Count + 1));
            _dbJX.ExecuteNonQuery(PageID, "S", param);
            mfnOpen();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (grdCodeView.FocusedRowHandle < 0 || !mfnCheck()) return;
            var param = mfnValueParam(grdCodeView.GetFocusedDataRow());
            // Code identifies which row the update replaces.
            param.Add(new MySqlParameter("@iCode", grdCodeView.GetFocusedRowCellValue("Code").ToString()));
            _dbJX.ExecuteNonQuery(PageID, "U", param);
            mfnOpen();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdCodeView.FocusedRowHandle < 0) return;
            if (iProMessageBox.Show("선택한 항목을 삭제하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            var param = mfnParam();
            param.Add(new MySqlParameter("@iCode", grdCodeView.GetFocusedRowCellValue("Code").ToString()));
            _dbJX.ExecuteNonQuery(PageID, "D", param);
            mfnOpen();
        }

        /// <summary>선택 행을 한 칸 옮기고 모든 행의 순서(DisSeq)를 다시 저장한다.</summary>
        private void mfnMove(int intStep)
        {
            // Works like the card-company reorder, but keys on Code and writes every row's new
            // position with command "O".
            int idx = grdCodeView.GetDataSourceRowIndex(grdCodeView.FocusedRowHandle);
            int target = idx + intStep;
            if (idx < 0 || target < 0 || target >= mdtCode.Rows.Count) return;

            var codes = new List<string>();
            foreach (DataRow dr in mdtCode.Rows) codes.Add(dr["Code"].ToString());
            string strCode = codes[idx];
            codes.RemoveAt(idx);
            codes.Insert(target, strCode);

            var arr = new ArrayList();
            for (int i = 0; i < codes.Count; i++)
                arr.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iCode", codes[i]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            _dbJX.ExecuteNonQuery(PageID, "O", arr);
            mfnOpen();
            // Refocuses the moved row at its new position after mfnOpen rebinds the grid.
            grdCodeView.FocusedRowHandle = grdCodeView.GetRowHandle(target);
        }

        private void btnUp_Click(object sender, EventArgs e) { mfnMove(-1); }
        private void btnDown_Click(object sender, EventArgs e) { mfnMove(1); }

        private LabelControl lblTitle;
        private LabelControl lblName;
        private LabelControl lblRate;
        private TextEdit txtName;
        private TextEdit txtRate;
        private SimpleButton btnAdd;
        private SimpleButton btnUpdate;
        private SimpleButton btnDelete;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdCode;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCodeView;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc1;

        /// <summary>
        /// colDesc1 starts hidden here; the constructor shows it in rate mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.lblTitle = new LabelControl();
            this.lblName = new LabelControl();
            this.lblRate = new LabelControl();
            this.txtName = new TextEdit();
            this.txtRate = new TextEdit();
            this.btnAdd = new SimpleButton();
            this.btnUpdate = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnUp = new SimpleButton();
            this.btnDown = new SimpleButton();
            this.grdCode = new DevExpress.XtraGrid.GridControl();
            this.grdCodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesc1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(600, 76);
            this.panelControl1.Controls.AddRange(new Control[] { lblTitle, lblName, txtName, lblRate, txtRate, btnAdd, btnUpdate, btnDelete, btnUp, btnDown });
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(10, 44);
            this.lblName.Text = "이름";
            this.txtName.Location = new System.Drawing.Point(45, 40);
            this.txtName.Size = new System.Drawing.Size(160, 22);
            this.lblRate.Location = new System.Drawing.Point(215, 44);
            this.lblRate.Text = "할인율(%)";
            this.txtRate.Location = new System.Drawing.Point(280, 40);
            this.txtRate.Size = new System.Drawing.Size(50, 22);
            SimpleButton[] buttons = { btnAdd, btnUpdate, btnDelete, btnUp, btnDown };
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            EventHandler[] clicks = { btnAdd_Click, btnUpdate_Click, btnDelete_Click, btnUp_Click, btnDown_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(340 + i * 50, 38);
                buttons[i].Size = new System.Drawing.Size(46, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            this.grdCode.Dock = DockStyle.Fill;
            this.grdCode.MainView = this.grdCodeView;
            this.grdCodeView.GridControl = this.grdCode;
            this.grdCodeView.OptionsBehavior.Editable = false;
            this.grdCodeView.OptionsView.ShowGroupPanel = false;
            this.grdCodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCodeName, this.colDesc1 });
            this.grdCodeView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdCodeView_FocusedRowChanged);
            this.colCodeName.FieldName = "CodeName";
            this.colCodeName.Caption = "이름";
            this.colCodeName.Visible = true;
            this.colCodeName.VisibleIndex = 0;
            this.colDesc1.FieldName = "Desc1";
            this.colDesc1.Caption = "할인율(%)";
            this.colDesc1.VisibleIndex = 1;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.grdCode);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateSetReceipt";
            this.Load += new EventHandler(this.CreateSetReceipt_Load);
            this.ResumeLayout(false);
        }
    }

    /// <summary>수납설정 - 할인구분(EtcCode RX/B10, Desc1 = 할인율)</summary>
    public class CreateSetDiscount : CreateSetReceipt
    {
        /// <summary>
        /// Passing true shows and validates the discount rate stored in Desc1.
        /// </summary>
        public CreateSetDiscount() : base("B10", "할인구분", true) { }
    }

    /// <summary>수납설정 - 수납계획명(EtcCode RX/B04)</summary>
    public class CreateReceiptPlanName : CreateSetReceipt
    {
        /// <summary>
        /// Kind B04 is not B01, so the reorder buttons stay hidden.
        /// </summary>
        public CreateReceiptPlanName() : base("B04", "수납계획명", false) { }
    }
}
