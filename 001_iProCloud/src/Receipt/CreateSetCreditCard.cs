/*
 * Maintains the card company list and each company's dated fee rates. Load fills the left grid,
 * and focusing a row copies its name into the edit box and loads that company's fee rows into the
 * right grid. Every add, update, delete or move writes through DBJX with the form's Name as page
 * key plus a command key, then calls mfnOpen, which rebinds both grids. mfnParam puts the
 * logged-in user ID first in every single-row call.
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
    /// 수납설정 - 카드사(CreditCard): 카드사를 추가·수정·삭제하고 순서를 바꾸며, 카드사별 수수료율(CreditCardFee)을 적용일자별로 둔다.
    /// </summary>
    public partial class CreateSetCreditCard : XtraForm
    {
        private readonly DBJX _dbJX = new DBJX();
        /// <summary>
        /// Kept as the card grid's data source so mfnMove can read every CardCode in data-source
        /// order.
        /// </summary>
        private DataTable mdtCard;

        public CreateSetCreditCard()
        {
            InitializeComponent();
            dteApply.DateTime = DateTime.Today;
        }

        private List<MySqlParameter> mfnParam(params MySqlParameter[] more)
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iUserID", LoginInfo.UserID) };
            param.AddRange(more);
            return param;
        }

        /// <summary>
        /// An empty string means no row is focused, and each write handler uses that as its guard
        /// to do nothing.
        /// </summary>
        private string mstrCardCode => grdCardView.FocusedRowHandle < 0 ? "" : grdCardView.GetFocusedRowCellValue("CardCode").ToString();

        private void CreateSetCreditCard_Load(object sender, EventArgs e)
        {
            mfnOpen();
        }

        private void mfnOpen()
        {
            // Name is "CreateSetCreditCard", set in InitializeComponent.
            mdtCard = _dbJX.ExecuteData(Name, "Q");
            grdCard.DataSource = mdtCard;
            // Fees are reloaded after the card grid is rebound, so the fee grid follows whichever
            // card is focused after the reload.
            mfnOpenFee();
        }

        private void mfnOpenFee()
        {
            // Setting the data source to null empties the fee grid when no card is focused.
            grdFee.DataSource = mstrCardCode == "" ? null : _dbJX.ExecuteData(Name, "DQ", mfnParam(new MySqlParameter("@iCode", mstrCardCode)));
        }

        private void grdCardView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With no focused row the handler exits early, and the name box keeps its previous
            // text.
            if (grdCardView.FocusedRowHandle < 0) return;
            txtName.Text = grdCardView.GetFocusedRowCellValue("CardName").ToString();
            mfnOpenFee();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The name is trimmed, so a name of only spaces counts as blank.
            if (txtName.Text.Trim() == "") { iProMessageBox.Show("카드사 이름을 입력하세요.", "카드사"); return; }
            _dbJX.ExecuteNonQuery(Name, "S", mfnParam(new MySqlParameter("@iName", txtName.Text.Trim())));
            mfnOpen();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Returns without a message when no card is focused or the name is blank.
            if (mstrCardCode == "" || txtName.Text.Trim() == "") return;
            _dbJX.ExecuteNonQuery(Name, "U", mfnParam(new MySqlParameter("@iName", txtName.Text.Trim()), new MySqlParameter("@iCode", mstrCardCode)));
            mfnOpen();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (mstrCardCode == "") return;
            if (iProMessageBox.Show("선택한 카드사를 삭제하시겠습니까?", "카드사", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _dbJX.ExecuteNonQuery(Name, "D", mfnParam(new MySqlParameter("@iCode", mstrCardCode)));
            mfnOpen();
        }

        /// <summary>선택 카드사를 한 칸 옮기고 모든 카드사의 순서(Seq)를 다시 저장한다.</summary>
        private void mfnMove(int intStep)
        {
            // Example: codes A, B, C with B focused (idx 1) and step -1 give target 0, and the
            // list becomes B, A, C. Moving the top row up or the bottom row down fails the range
            // check and does nothing.
            int idx = grdCardView.GetDataSourceRowIndex(grdCardView.FocusedRowHandle);
            int target = idx + intStep;
            if (idx < 0 || target < 0 || target >= mdtCard.Rows.Count) return;

            var codes = new List<string>();
            foreach (DataRow dr in mdtCard.Rows) codes.Add(dr["CardCode"].ToString());
            string strCode = codes[idx];
            codes.RemoveAt(idx);
            codes.Insert(target, strCode);

            // Each list entry is one full parameter set with @iSeq starting at 1, so every card
            // gets a new Seq rather than just the two rows that swap.
            var arr = new ArrayList();
            for (int i = 0; i < codes.Count; i++)
                arr.Add(new MySqlParameter[] { new MySqlParameter("@iSeq", i + 1), new MySqlParameter("@iCode", codes[i]), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            _dbJX.ExecuteNonQuery(Name, "SC", arr);
            mfnOpen();
            // Refocuses the moved row at its new position after mfnOpen rebinds the grid.
            grdCardView.FocusedRowHandle = grdCardView.GetRowHandle(target);
        }

        private void btnUp_Click(object sender, EventArgs e) { mfnMove(-1); }
        private void btnDown_Click(object sender, EventArgs e) { mfnMove(1); }

        /// <summary>적용일자의 수수료율을 저장한다 (같은 날짜가 있으면 고친다).</summary>
        private void btnFeeSave_Click(object sender, EventArgs e)
        {
            double dblFee;
            if (mstrCardCode == "") return;
            // "%" is removed, so "2.5%" parses as 2.5. Zero is accepted but 100 is rejected.
            if (!double.TryParse(txtFee.Text.Replace("%", ""), out dblFee) || dblFee < 0 || dblFee >= 100)
            { iProMessageBox.Show("수수료율을 0에서 100 사이로 입력하세요.", "카드사"); return; }
            // Only the day of the date box is sent, as yyyy-MM-dd, which matches the
            // save-or-replace rule in the summary.
            _dbJX.ExecuteNonQuery(Name, "DS", mfnParam(new MySqlParameter("@iCode", mstrCardCode),
                                                        new MySqlParameter("@iDate", dteApply.DateTime.ToString("yyyy-MM-dd")),
                                                        new MySqlParameter("@iFee", dblFee)));
            mfnOpenFee();
        }

        private void btnFeeDelete_Click(object sender, EventArgs e)
        {
            if (mstrCardCode == "" || grdFeeView.FocusedRowHandle < 0) return;
            _dbJX.ExecuteNonQuery(Name, "DD", mfnParam(new MySqlParameter("@iCode", mstrCardCode),
                                                        new MySqlParameter("@iDate", grdFeeView.GetFocusedRowCellValue("ApplyDate").ToString())));
            mfnOpenFee();
        }

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private TextEdit txtName;
        private TextEdit txtFee;
        private DateEdit dteApply;
        private SimpleButton btnAdd;
        private SimpleButton btnUpdate;
        private SimpleButton btnDelete;
        private SimpleButton btnUp;
        private SimpleButton btnDown;
        private SimpleButton btnFeeSave;
        private SimpleButton btnFeeDelete;
        private DevExpress.XtraGrid.GridControl grdCard;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCardView;
        private DevExpress.XtraGrid.GridControl grdFee;
        private DevExpress.XtraGrid.Views.Grid.GridView grdFeeView;

        /// <summary>
        /// In the column loop, the "C" flag puts CardName into the card grid at index 0. The other
        /// columns go to the fee grid at i - 1, so ApplyDate is 0 and Fee is 1. The five top
        /// buttons are laid out 50 pixels apart starting at x = 200.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.txtName = new TextEdit();
            this.txtFee = new TextEdit();
            this.dteApply = new DateEdit();
            this.btnAdd = new SimpleButton();
            this.btnUpdate = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.btnUp = new SimpleButton();
            this.btnDown = new SimpleButton();
            this.btnFeeSave = new SimpleButton();
            this.btnFeeDelete = new SimpleButton();
            this.grdCard = new DevExpress.XtraGrid.GridControl();
            this.grdCardView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdFee = new DevExpress.XtraGrid.GridControl();
            this.grdFeeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            // 위: 카드사 이름과 버튼
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(600, 44);
            this.panelControl1.Controls.AddRange(new Control[] { txtName, btnAdd, btnUpdate, btnDelete, btnUp, btnDown });
            this.txtName.Location = new System.Drawing.Point(10, 11);
            this.txtName.Size = new System.Drawing.Size(180, 22);
            SimpleButton[] buttons = { btnAdd, btnUpdate, btnDelete, btnUp, btnDown };
            string[] texts = { "추가", "수정", "삭제", "▲", "▼" };
            EventHandler[] clicks = { btnAdd_Click, btnUpdate_Click, btnDelete_Click, btnUp_Click, btnDown_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new System.Drawing.Point(200 + i * 50, 9);
                buttons[i].Size = new System.Drawing.Size(46, 26);
                buttons[i].Text = texts[i];
                buttons[i].Click += clicks[i];
            }
            // 오른쪽: 수수료율
            this.panelControl2.Dock = DockStyle.Right;
            this.panelControl2.Size = new System.Drawing.Size(260, 456);
            this.panelControl2.Controls.AddRange(new Control[] { dteApply, txtFee, btnFeeSave, btnFeeDelete, grdFee });
            this.dteApply.Location = new System.Drawing.Point(6, 8);
            this.dteApply.Size = new System.Drawing.Size(100, 22);
            this.txtFee.Location = new System.Drawing.Point(110, 8);
            this.txtFee.Size = new System.Drawing.Size(44, 22);
            this.btnFeeSave.Location = new System.Drawing.Point(158, 6);
            this.btnFeeSave.Size = new System.Drawing.Size(46, 26);
            this.btnFeeSave.Text = "저장";
            this.btnFeeSave.Click += new EventHandler(this.btnFeeSave_Click);
            this.btnFeeDelete.Location = new System.Drawing.Point(208, 6);
            this.btnFeeDelete.Size = new System.Drawing.Size(46, 26);
            this.btnFeeDelete.Text = "삭제";
            this.btnFeeDelete.Click += new EventHandler(this.btnFeeDelete_Click);
            this.grdFee.Location = new System.Drawing.Point(6, 38);
            this.grdFee.Size = new System.Drawing.Size(248, 410);
            this.grdFee.MainView = this.grdFeeView;
            this.grdFeeView.GridControl = this.grdFee;
            this.grdFeeView.OptionsBehavior.Editable = false;
            this.grdFeeView.OptionsView.ShowGroupPanel = false;
            // 가운데: 카드사 목록
            this.grdCard.Dock = DockStyle.Fill;
            this.grdCard.MainView = this.grdCardView;
            this.grdCardView.GridControl = this.grdCard;
            this.grdCardView.OptionsBehavior.Editable = false;
            this.grdCardView.OptionsView.ShowGroupPanel = false;
            this.grdCardView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdCardView_FocusedRowChanged);
            string[,] cols = { { "CardName", "카드사", "C" }, { "ApplyDate", "적용일자", "F" }, { "Fee", "수수료율", "F" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                (cols[i, 2] == "C" ? grdCardView : grdFeeView).Columns.Add(col);
                col.VisibleIndex = cols[i, 2] == "C" ? 0 : i - 1;
            }
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.grdCard);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateSetCreditCard";
            this.Text = "카드사";
            this.Load += new EventHandler(this.CreateSetCreditCard_Load);
            this.ResumeLayout(false);
        }
    }
}
