using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.GalreriaControl
{
    /// <summary>
    /// 보험입력 화면의 보험내역: 환자의 보험 진료일·처치·처방·금액 이력. 행을 두 번 누르면 그 진료일로 간다(GALRERIAHistoryClick).
    /// </summary>
    public partial class GALRERIA_TreatHistory : XtraUserControl
    {
        private dbGALRERIAMain _dbGALRERIA = new dbGALRERIAMain();

        public PatientInfo PatientInfo { get; set; }

        public GALRERIA_TreatHistory()
        {
            InitializeComponent();
        }

        public void mfnCommonOpen()
        {
            if (PatientInfo == null || string.IsNullOrEmpty(PatientInfo.ID))
            {
                grdHistory.DataSource = null;
                return;
            }
            var param = new List<MySqlParameter> { new MySqlParameter("@iId", PatientInfo.ID) };
            grdHistory.DataSource = _dbGALRERIA.ExecuteData("GALRERIA_TreatHistory", "Open", param);
            grdHistoryView.MoveLast();
        }

        private void grdHistoryView_DoubleClick(object sender, EventArgs e)
        {
            if (grdHistoryView.FocusedRowHandle < 0) return;
            (this.ParentForm as GALRERIAHistoryClick)?.HistoryClick(grdHistoryView.GetFocusedRowCellValue("RealTreatDate").ToString());
        }

        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHistoryView;

        private void InitializeComponent()
        {
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grdHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.grdHistory.Dock = DockStyle.Fill;
            this.grdHistory.MainView = this.grdHistoryView;
            this.grdHistoryView.GridControl = this.grdHistory;
            this.grdHistoryView.OptionsBehavior.Editable = false;
            this.grdHistoryView.OptionsView.ShowGroupPanel = false;
            this.grdHistoryView.DoubleClick += new EventHandler(this.grdHistoryView_DoubleClick);
            string[,] cols = { { "TreatDate", "진료일" }, { "TreatDiv", "구분" }, { "Doctor", "진료의" }, { "ToothNumber", "치식" },
                               { "TreatName", "처치" }, { "DCode", "상병" }, { "Pres", "처방" }, { "TotaltreatFee", "총진료비" },
                               { "SelfFee", "본인부담" }, { "ReceiptPrice", "수납액" }, { "TreatNote", "내역설명" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.grdHistoryView.Columns.Add(col);
            }
            this.Controls.Add(this.grdHistory);
            this.Name = "GALRERIA_TreatHistory";
            this.Size = new System.Drawing.Size(590, 811);
            this.ResumeLayout(false);
        }
    }
}
