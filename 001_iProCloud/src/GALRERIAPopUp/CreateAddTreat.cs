/*
 * Fills the grid on construction from the Open query of CreateAddTreat and hands the focused row's
 * Code back through Tag. OK and a double-click share one handler, and Cancel sets Tag to null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 진찰료 추가: 진료구분(EtcCode GALRERIA/A01)을 고르면 Tag에 그 코드를 담고 OK로 닫는다.
    /// </summary>
    public partial class CreateAddTreat : DevExpress.XtraEditors.XtraForm
    {
        public CreateAddTreat()
        {
            InitializeComponent();
            // Only CodeName is shown as a column, but the returned table must also hold Code,
            // which OK reads.
            grdTreat.DataSource = new dbGALRERIAMain().ExecuteData("CreateAddTreat", "Open", new List<MySqlParameter>());
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, for example on an empty grid, so the
            // dialog stays open.
            if (grdTreatView.FocusedRowHandle < 0) return;
            this.Tag = grdTreatView.GetFocusedRowCellValue("Code").ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Tag = null;
            this.DialogResult = DialogResult.Cancel;
        }

        private DevExpress.XtraGrid.GridControl grdTreat;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        private void InitializeComponent()
        {
            this.grdTreat = new DevExpress.XtraGrid.GridControl();
            this.grdTreatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.grdTreat.Dock = DockStyle.Fill;
            this.grdTreat.MainView = this.grdTreatView;
            this.grdTreatView.GridControl = this.grdTreat;
            this.grdTreatView.OptionsBehavior.Editable = false;
            this.grdTreatView.OptionsView.ShowGroupPanel = false;
            this.grdTreatView.DoubleClick += new EventHandler(this.btnOK_Click);
            this.grdTreatView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "CodeName", Caption = "진료구분", Visible = true, VisibleIndex = 0 });
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(280, 40);
            this.btnOK.Location = new System.Drawing.Point(110, 7);
            this.btnOK.Size = new System.Drawing.Size(75, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(191, 7);
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(280, 360);
            this.Controls.Add(this.grdTreat);
            this.Controls.Add(this.panelControl1);
            this.Text = "진찰료 추가";
            this.ResumeLayout(false);
        }
    }
}
