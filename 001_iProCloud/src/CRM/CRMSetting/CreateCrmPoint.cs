/*
 * Builds its layout in code: a read-only grade grid on the left, two edit rows with 추가, 수정 and 삭제
 * on the right, then three rule spins and 저장 and 닫기. mfnOpen loads both tables of the "Q" data set
 * and runs on Load and after every grade command. Focusing a grid row copies its grade and point
 * into the edit fields, which the grade commands then send.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Model;
using welroRen;
using welroRen.Control;

namespace iProCloud.CRM.CRMSetting
{
    /// <summary>
    /// CRM 등급: 등급(CrmOption: 이름, 기준 포인트)을 추가/수정/삭제하고, 포인트 적립 기준(CrmPoint:
    /// 내원 1회 포인트, 금액 기준, 그 금액당 포인트)을 Save() 로 저장한다.
    /// </summary>
    public class CreateCrmPoint : DevExpress.XtraEditors.XtraForm
    {
        DBCRMSetting _dbCRM = new DBCRMSetting();
        /// <summary>무엇이든 저장했으면 OK.</summary>
        public DialogResult mDialogResult = DialogResult.Cancel;
        DevExpress.XtraGrid.GridControl grdGrade = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdGradeView = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.TextEdit txtGrade = new DevExpress.XtraEditors.TextEdit();
        DevExpress.XtraEditors.SpinEdit spnPoint = new DevExpress.XtraEditors.SpinEdit();
        DevExpress.XtraEditors.SpinEdit spnPerPoint = new DevExpress.XtraEditors.SpinEdit();
        DevExpress.XtraEditors.SpinEdit spnMoneyPoint = new DevExpress.XtraEditors.SpinEdit();
        DevExpress.XtraEditors.SpinEdit spnPerMoneyPoint = new DevExpress.XtraEditors.SpinEdit();

        public CreateCrmPoint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each grade button's Tag is one letter of "AUD" (A, U or D for 추가, 수정 and 삭제), and
        /// btnGrade_Click sends that letter as the command.
        /// </summary>
        private void InitializeComponent()
        {
            grdGrade.MainView = grdGradeView;
            grdGrade.SetBounds(10, 10, 340, 400);
            grdGradeView.GridControl = grdGrade;
            grdGradeView.OptionsBehavior.Editable = false;
            grdGradeView.OptionsView.ShowGroupPanel = false;
            grdGradeView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CrmGrade", Caption = "등급", Visible = true, VisibleIndex = 0 });
            grdGradeView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Point", Caption = "기준 포인트", Visible = true, VisibleIndex = 1 });
            grdGradeView.FocusedRowChanged += (s, e) => { DataRow r = grdGradeView.GetFocusedDataRow(); if (r != null) { txtGrade.Text = r["CrmGrade"].ToString(); spnPoint.EditValue = r["Point"]; } };
            this.Controls.Add(grdGrade);
            int y = 10;
            foreach (var item in new (string, Control)[] { ("등급", txtGrade), ("기준 포인트", spnPoint) })
                mfnAddRow(item.Item1, item.Item2, 360, ref y);
            string[] texts = { "추가", "수정", "삭제" };
            for (int i = 0; i < 3; i++)
            {
                DevExpress.XtraEditors.SimpleButton btn = new DevExpress.XtraEditors.SimpleButton { Text = texts[i], Tag = "AUD".Substring(i, 1) };
                btn.SetBounds(360 + i * 76, y, 70, 28);
                btn.Click += btnGrade_Click;
                this.Controls.Add(btn);
            }
            y += 60;
            foreach (var item in new (string, Control)[] { ("내원 1회 포인트", spnPerPoint), ("금액 기준(원)", spnMoneyPoint), ("금액 기준당 포인트", spnPerMoneyPoint) })
                mfnAddRow(item.Item1, item.Item2, 360, ref y);
            DevExpress.XtraEditors.SimpleButton btnSave = new DevExpress.XtraEditors.SimpleButton { Text = "저장" }, btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnSave.SetBounds(436, 382, 70, 28);
            btnClose.SetBounds(512, 382, 70, 28);
            btnSave.Click += (s, e) => Save();
            btnClose.Click += (s, e) => this.Close();
            this.Controls.Add(btnSave);
            this.Controls.Add(btnClose);
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "CRM 등급";
            this.Name = "CreateCrmPoint";
            this.Load += (s, e) => { btnClose.Visible = this.TopLevel; mfnOpen(); };   // 닫기 only when it opens as a dialog
        }

        /// <summary>
        /// Puts the label at x and the editor 130 px to its right, then moves y down 34. Starting
        /// at y = 10, the two grade rows sit at 10 and 44, and the buttons land at 78.
        /// </summary>
        void mfnAddRow(string pText, Control pEdit, int x, ref int y)
        {
            this.Controls.Add(new Label { Text = pText, Location = new System.Drawing.Point(x, y + 4), AutoSize = true });
            pEdit.SetBounds(x + 130, y, 100, 26);
            this.Controls.Add(pEdit);
            y += 34;
        }

        void mfnOpen()
        {
            DataSet ds = _dbCRM.ExecuteDataSet(this.Name, "Q");
            grdGrade.DataSource = ds.Tables[0];
            // Without a row in the second table, all three spins show 0.
            DataRow p = ds.Tables[1].Rows.Count > 0 ? ds.Tables[1].Rows[0] : null;
            spnPerPoint.EditValue = p == null ? 0 : p["PerPoint"];
            spnMoneyPoint.EditValue = p == null ? 0 : p["MoneyPoint"];
            spnPerMoneyPoint.EditValue = p == null ? 0 : p["PerMoneyPoint"];
        }

        private void btnGrade_Click(object sender, EventArgs e)
        {
            string tag = ((Control)sender).Tag.ToString();
            DataRow row = grdGradeView.GetFocusedDataRow();
            // 수정 and 삭제 need a focused row, and 추가 and 수정 need a non-blank grade name. 삭제 ignores
            // the text box.
            if ((tag != "A" && row == null) || (tag != "D" && string.IsNullOrWhiteSpace(txtGrade.Text))) return;
            if (tag == "D" && iProMessageBox.Show("선택한 등급을 삭제하시겠습니까?", "CRM 등급", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // 추가 sends an empty CrmCode. The point spin's decimal is rounded to a whole number.
            int result = _dbCRM.ExecuteNonQuery(this.Name, tag, new List<MySqlParameter> {
                new MySqlParameter("@iCrmCode", row == null ? "" : row["CrmCode"].ToString()), new MySqlParameter("@iCrmGrade", txtGrade.Text.Trim()),
                new MySqlParameter("@iPoint", Convert.ToInt32(spnPoint.Value)), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            // Only a positive row count marks the dialog OK, and the message is chosen by command
            // letter.
            if (result > 0) mDialogResult = DialogResult.OK;
            iProMessageBox.Show(result > 0 ? (tag == "A" ? VariableMgr.Message.MESSAGE_INSERT : tag == "U" ? VariableMgr.Message.MESSAGE_UPDATE : VariableMgr.Message.MESSAGE_DELETE) : VariableMgr.Message.MESSAGE_ERRSVAE);
            // Reloads after failures as well, so the grid and the spins show what the database
            // holds.
            mfnOpen();
        }

        /// <summary>포인트 적립 기준을 저장한다.</summary>
        public void Save()
        {
            // Sends the three spin values as decimals under the "AP" command.
            int result = _dbCRM.ExecuteNonQuery(this.Name, "AP", new List<MySqlParameter> {
                new MySqlParameter("@iPerPoint", spnPerPoint.Value), new MySqlParameter("@iMoneyPoint", spnMoneyPoint.Value),
                new MySqlParameter("@iPerMoneyPoint", spnPerMoneyPoint.Value), new MySqlParameter("@iUserID", LoginInfo.UserID) });
            if (result > 0) mDialogResult = DialogResult.OK;
            iProMessageBox.Show(result > 0 ? VariableMgr.Message.MESSAGE_SAVE : VariableMgr.Message.MESSAGE_ERRSVAE);
        }
    }
}
