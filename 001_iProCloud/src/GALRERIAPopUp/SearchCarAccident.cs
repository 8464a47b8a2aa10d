/*
 * Collects a car-insurance accident's company, accident number and guarantee number. The
 * constructor runs one query that returns three tables: companies for the lookup, past accidents
 * for the history grid, and the value saved for this day. It pre-fills the fields from the day's
 * value, or else from the first history row. Double-clicking a history row copies it in. OK needs
 * an accident number and returns the three strings in Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 자동차보험 사고정보: 보험사(EtcCode GALRERIA/A33), 사고접수번호, 지급보증번호를 받는다. 그날 저장된 값이나
    /// 전에 쓴 사고를 불러올 수 있고, 확인하면 Tag에 {사고접수번호, 보험사 코드, 지급보증번호}를 담는다.
    /// </summary>
    public partial class SearchCarAccident : XtraForm
    {
        public SearchCarAccident(string strID, string strGalreriaDayID)
        {
            InitializeComponent();
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", strID),
                new MySqlParameter("@iGalreriaDayID", string.IsNullOrEmpty(strGalreriaDayID) ? "0" : strGalreriaDayID),
            };
            // Table order matters: 0 feeds the lookup, 1 the history grid and 2 the day's saved
            // entry.
            DataSet ds = new dbGALRERIAMain().ExecuteDataSet("SearchCarAccident", "Open", param);
            cboCompany.Properties.DataSource = ds.Tables[0];
            cboCompany.Properties.ValueMember = "Code";
            cboCompany.Properties.DisplayMember = "CodeName";
            grdHistory.DataSource = ds.Tables[1];
            // The day's entry wins over history; with neither, the fields stay blank.
            if (ds.Tables[2].Rows.Count > 0) mfnSet(ds.Tables[2].Rows[0]);
            else if (ds.Tables[1].Rows.Count > 0) mfnSet(ds.Tables[1].Rows[0]);
        }

        private void mfnSet(DataRow dr)
        {
            // The company shows only if this value matches a Code in table 0.
            cboCompany.EditValue = dr["CarCompany"].ToString();
            txtAccidentNo.Text = dr["CarAccidentNo"].ToString();
            txtGuaranteesNo.Text = dr["GuaranteesNo"].ToString();
        }

        private void grdHistoryView_DoubleClick(object sender, EventArgs e)
        {
            // Null when no row is focused, and then nothing changes.
            DataRow dr = grdHistoryView.GetFocusedDataRow();
            if (dr != null) mfnSet(dr);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the accident number is required; company and guarantee number may be empty.
            if (txtAccidentNo.Text.Trim() == "")
            {
                welroRen.Control.iProMessageBox.Show("사고접수번호를 입력하세요.", this.Text);
                return;
            }
            // Order is {accident number, company code, guarantee number}; Convert.ToString turns a
            // null company into "".
            this.Tag = new string[] { txtAccidentNo.Text.Trim(), Convert.ToString(cboCompany.EditValue), txtGuaranteesNo.Text.Trim() };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private LookUpEdit cboCompany;
        private TextEdit txtAccidentNo;
        private TextEdit txtGuaranteesNo;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHistoryView;

        /// <summary>
        /// Each label and editor row sits 30 px below the one before, so the third starts at y 68.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboCompany = new LookUpEdit();
            this.txtAccidentNo = new TextEdit();
            this.txtGuaranteesNo = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grdHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(420, 130);
            string[] captions = { "보험사", "사고접수번호", "지급보증번호" };
            BaseEdit[] edits = { cboCompany, txtAccidentNo, txtGuaranteesNo };
            for (int i = 0; i < edits.Length; i++)
            {
                this.panelControl1.Controls.Add(new LabelControl { Text = captions[i], Location = new System.Drawing.Point(10, 12 + i * 30) });
                edits[i].Location = new System.Drawing.Point(100, 8 + i * 30);
                edits[i].Size = new System.Drawing.Size(200, 22);
                this.panelControl1.Controls.Add(edits[i]);
            }
            this.btnOK.Location = new System.Drawing.Point(250, 98);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(331, 98);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.MainView = this.grdHistoryView;
            this.grdHistoryView.GridControl = this.grdHistory;
            this.grdHistoryView.OptionsBehavior.Editable = false;
            this.grdHistoryView.OptionsView.ShowGroupPanel = false;
            this.grdHistoryView.DoubleClick += new EventHandler(this.grdHistoryView_DoubleClick);
            string[,] cols = { { "CarCompany", "보험사" }, { "CarAccidentNo", "사고접수번호" }, { "GuaranteesNo", "지급보증번호" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                this.grdHistoryView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i });
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.grdHistory);
            this.Controls.Add(this.panelControl1);
            this.Text = "자동차보험 사고정보";
            this.ResumeLayout(false);
        }
    }
}
