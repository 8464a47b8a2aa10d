/*
 * Shows the special-calculation registrations returned for a patient and treat date, and returns a
 * chosen code and registration number. The constructor loads the grid once. Moving the focus
 * copies the row's Giho and RegNum into the two boxes, which the user may still edit. OK packs the
 * trimmed boxes into Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 산정특례(특정내역 MT002/MT014): 자격조회로 받은 환자의 산정특례 등록(희귀·중증·화상·결핵 등)을 보여 주고,
    /// 고르거나 직접 넣은 특정기호와 등록번호를 Tag에 {특정기호, 등록번호}로 담는다. 취소하면 Tag는 null이다.
    /// </summary>
    public partial class SearchMT002 : XtraForm
    {
        public SearchMT002(PatientInfo patient, string strTreatDate)
        {
            InitializeComponent();
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iID", patient == null ? "" : patient.ID),
                new MySqlParameter("@iTreatDate", (strTreatDate ?? "").Replace("-", "")),
            };
            grdReg.DataSource = new dbGALRERIAMain().ExecuteData("SearchMT002", "InsInfo", param);
        }

        private void grdRegView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so the boxes keep what was typed.
            if (grdRegView.FocusedRowHandle < 0) return;
            txtGiho.Text = grdRegView.GetFocusedRowCellValue("Giho").ToString().Trim();
            txtRegNum.Text = grdRegView.GetFocusedRowCellValue("RegNum").ToString().Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // OK does not check the boxes, so either element may be an empty string.
            this.Tag = new string[] { txtGiho.Text.Trim(), txtRegNum.Text.Trim() };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraGrid.GridControl grdReg;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRegView;
        private PanelControl panelControl1;
        private TextEdit txtGiho, txtRegNum;
        private SimpleButton btnOK, btnCancel;

        private void InitializeComponent()
        {
            this.grdReg = new DevExpress.XtraGrid.GridControl();
            this.grdRegView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new PanelControl();
            this.txtGiho = new TextEdit();
            this.txtRegNum = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.grdReg.Dock = DockStyle.Fill;
            this.grdReg.MainView = this.grdRegView;
            this.grdRegView.GridControl = this.grdReg;
            this.grdRegView.OptionsBehavior.Editable = false;
            this.grdRegView.OptionsView.ShowGroupPanel = false;
            this.grdRegView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdRegView_FocusedRowChanged);
            string[,] cols = { { "Gubun", "구분" }, { "Giho", "특정기호" }, { "RegNum", "등록번호" }, { "StartDate", "시작일" }, { "EndDate", "종료일" }, { "DCode", "상병" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                this.grdRegView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i });
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(560, 44);
            this.panelControl1.Controls.Add(new LabelControl { Text = "특정기호", Location = new System.Drawing.Point(8, 14) });
            this.txtGiho.Location = new System.Drawing.Point(62, 10);
            this.txtGiho.Size = new System.Drawing.Size(70, 22);
            this.panelControl1.Controls.Add(new LabelControl { Text = "등록번호", Location = new System.Drawing.Point(142, 14) });
            this.txtRegNum.Location = new System.Drawing.Point(196, 10);
            this.txtRegNum.Size = new System.Drawing.Size(180, 22);
            this.btnOK.Location = new System.Drawing.Point(392, 8);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(473, 8);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.panelControl1.Controls.AddRange(new Control[] { txtGiho, txtRegNum, btnOK, btnCancel });
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.grdReg);
            this.Controls.Add(this.panelControl1);
            this.Text = "산정특례";
            this.ResumeLayout(false);
        }
    }
}
