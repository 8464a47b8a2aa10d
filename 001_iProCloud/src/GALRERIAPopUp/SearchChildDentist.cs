/*
 * Picks the doctor for a pediatric dentistry item and returns that doctor's license number in Tag.
 * On load it lists valid doctors who have a license number. OK and double-click both return the
 * focused row's value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 소아치과 전문의 항목(IB751/IB761/IB762)의 특정내역 MT014: 진료한 의사의 면허번호를 고른다.
    /// Tag: 고른 의사의 면허번호, 취소하면 null.
    /// </summary>
    public partial class SearchChildDentist : XtraForm
    {
        private string _galreriaDayId;

        public SearchChildDentist(string strGalreriaDayId)
        {
            InitializeComponent();
            _galreriaDayId = strGalreriaDayId;
        }

        private void SearchChildDentist_Load(object sender, EventArgs e)
        {
            // Only valid doctors with a non-blank license are listed, sorted by name.
            GrdDoctor.DataSource = Sql.ExecuteData("SELECT DoctorId, Name, LicenseNo FROM Doctor WHERE Valid = 'Y' AND IFNULL(LicenseNo, '') != '' ORDER BY Name", null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Null when the grid has no focused row; OK is still returned, with a null Tag.
            object license = GrdDoctorView.GetFocusedRowCellValue("LicenseNo");
            this.Tag = license == null ? null : license.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private DevExpress.XtraGrid.GridControl GrdDoctor;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdDoctorView;
        private PanelControl panelControl1;
        private SimpleButton btnOK, btnCancel;

        /// <summary>
        /// Double-clicking a row runs the same handler as OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.GrdDoctor = new DevExpress.XtraGrid.GridControl();
            this.GrdDoctorView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.GrdDoctor.Dock = DockStyle.Fill;
            this.GrdDoctor.MainView = this.GrdDoctorView;
            this.GrdDoctorView.GridControl = this.GrdDoctor;
            this.GrdDoctorView.OptionsBehavior.Editable = false;
            this.GrdDoctorView.OptionsView.ShowGroupPanel = false;
            this.GrdDoctorView.DoubleClick += new EventHandler(this.btnOK_Click);
            string[,] cols = { { "Name", "의사" }, { "LicenseNo", "면허번호" } };
            for (int i = 0; i < 2; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdDoctorView.Columns.Add(col);
            }
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(320, 40);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.btnOK.Location = new System.Drawing.Point(174, 7);
            this.btnOK.Size = new System.Drawing.Size(66, 26);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(246, 7);
            this.btnCancel.Size = new System.Drawing.Size(66, 26);
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.GrdDoctor);
            this.Controls.Add(this.panelControl1);
            this.Name = "SearchChildDentist";
            this.Text = "소아치과 전문의";
            this.Load += new EventHandler(this.SearchChildDentist_Load);
            this.ResumeLayout(false);
        }
    }
}
