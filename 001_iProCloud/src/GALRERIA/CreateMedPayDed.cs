/*
 * Lists the medical expense income deduction payments for a receipt date range and lets the user
 * narrow them by three customer types and one receipt kind. The load event fills the four filter
 * combos from the page's result tables in order. Loading deletes the rows that do not match each
 * chosen filter, shows the count with the number of rows flagged for an ID number check, and the
 * list can be exported to Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 의료비 소득공제: 수납기간의 소득공제 대상 수납(CreateMedPayDed 페이지 Open)을 고객구분 1·2·3과 수납구분(페이지 Combo)으로
    /// 걸러 보여 주고, 주민번호가 맞지 않는 줄을 알리며, 엑셀로 낸다.
    /// </summary>
    public partial class CreateMedPayDed : XtraForm
    {
        private readonly DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();
        /// <summary>
        /// Index i names the column that filter combo i filters, so this order must match the
        /// combos and the Combo page's table order.
        /// </summary>
        private static readonly string[] FilterFields = { "SpecialType1", "SpecialType2", "SpecialType3", "ReceiptGubun" };

        public CreateMedPayDed()
        {
            InitializeComponent();
            dteFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            dteTo.DateTime = DateTime.Today;
        }

        private void CreateMedPayDed_Load(object sender, EventArgs e)
        {
            DataSet ds = _dbGALRERIAEdi.ExecuteDataSet("CreateMedPayDed", "Combo");
            // Binds combo i to table i, stopping at whichever has fewer entries, and starts each
            // combo with no selection.
            for (int i = 0; i < cboFilter.Length && i < ds.Tables.Count; i++)
            {
                cboFilter[i].DTComboBind(ds.Tables[i], "Code", "CodeName");
                cboFilter[i].DTSetComboCode("");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")));
            param.Add(new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")));
            DataTable dt = _dbGALRERIAEdi.ExecuteData("CreateMedPayDed", "Open", param);
            // 고객구분(코드)·수납구분(이름 + " 수납")을 고른 칸만 그 값으로 거른다.
            for (int i = 0; i < cboFilter.Length; i++)
            {
                // A filter with nothing selected, or whose column is absent from the result, is
                // skipped.
                if (cboFilter[i].SearchCode == "" || !dt.Columns.Contains(FilterFields[i])) continue;
                // The receipt kind column holds text, so its filter compares the chosen name
                // followed by " 수납", while the others compare codes.
                string value = i == 3 ? cboFilter[i].SearchName + " 수납" : cboFilter[i].SearchCode;
                // Deletes every row whose value differs from the chosen one or is null.
                foreach (DataRow dr in dt.Select(FilterFields[i] + " <> '" + value.Replace("'", "''") + "' OR " + FilterFields[i] + " IS NULL")) dr.Delete();
            }
            dt.AcceptChanges();
            grdList.DataSource = dt;
            // Counts rows flagged "Y" in SSNErrYN; without that column none are reported.
            int errors = dt.Columns.Contains("SSNErrYN") ? dt.Select("SSNErrYN = 'Y'").Length : 0;
            lblCount.Text = string.Format("{0}건{1}", dt.Rows.Count, errors > 0 ? string.Format(" (주민번호 확인 필요 {0}건)", errors) : "");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GridObjectMgr.FunctionExcel(grdList, "의료비소득공제", "");
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private iProControl.ucCombo[] cboFilter;
        private SimpleButton btnLoad;
        private SimpleButton btnExcel;
        private LabelControl lblCount;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdListView;

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit(); this.btnLoad = new SimpleButton(); this.btnExcel = new SimpleButton(); this.lblCount = new LabelControl();
            this.cboFilter = new[] { new iProControl.ucCombo(), new iProControl.ucCombo(), new iProControl.ucCombo(), new iProControl.ucCombo() };
            this.grdList = new DevExpress.XtraGrid.GridControl(); this.grdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.SetBounds(8, 9, 110, 22);
            this.dteTo.SetBounds(122, 9, 110, 22);
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo });
            for (int i = 0; i < cboFilter.Length; i++)
            {
                cboFilter[i].Name = "cbo" + FilterFields[i];
                cboFilter[i].SetBounds(240 + i * 126, 9, 120, 22);
                this.panelTop.Controls.Add(cboFilter[i]);
            }
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "조회";
            this.btnLoad.SetBounds(748, 7, 70, 26);
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Text = "엑셀";
            this.btnExcel.SetBounds(822, 7, 70, 26);
            this.btnExcel.Click += new EventHandler(this.btnExcel_Click);
            this.lblCount.Name = "lblCount";
            this.lblCount.SetBounds(904, 12, 260, 16);
            this.panelTop.Controls.AddRange(new Control[] { btnLoad, btnExcel, lblCount });
            this.grdList.Name = "grdList";
            this.grdList.MainView = this.grdListView;
            this.grdListView.GridControl = this.grdList;
            this.grdListView.OptionsBehavior.Editable = false;
            this.grdListView.OptionsView.ShowGroupPanel = false;
            string[] fields = { "ChartID", "Name", "ReceiptDate", "ReceiptGubun", "Note", "SelfMoney", "CashPrice", "CardPrice", "OnlinePrice", "ReceiptPrice", "RealMediPrice", "Singoed", "ErrNote" };
            string[] captions = { "차트번호", "이름", "수납일", "수납구분", "메모", "본인부담", "현금", "카드", "온라인", "수납액", "의료비", "신고", "확인" };
            for (int i = 0; i < fields.Length; i++)
                this.grdListView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fields[i], Caption = captions[i], Visible = true, VisibleIndex = i });
            this.grdList.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateMedPayDed";
            this.Text = "의료비소득공제";
            this.Load += new EventHandler(this.CreateMedPayDed_Load);
            this.ResumeLayout(false);
        }
    }
}
