using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>
    /// 결과파일 조회 공통 폼: shows one received result file (the "EDIResult" page's Load tag of
    /// its file type) with the notice header in the upper grid and the file's rows in the lower
    /// one. ReadResultTotal sets the keys below before ShowDialog.
    /// </summary>
    public partial class CreateResultBase : DevExpress.XtraEditors.XtraForm
    {
        internal iProCloud.DBService.dbGALRERIAEdi _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();

        public string AcceptanceDate { get; set; } = string.Empty;
        public string AcceptanceNum { get; set; } = string.Empty;
        public string JudgeNum { get; set; } = string.Empty;
        public string InformNum { get; set; } = string.Empty;

        /// <summary>EDIResult tag that loads this file type.</summary>
        protected string LoadTag;
        /// <summary>Index of the table holding the rows; -1 is the last table.</summary>
        protected int RowsTable = -1;
        /// <summary>EDIResult tag of the co-pay rate changes (본인부담률 변경) of the focused patient; empty: none.</summary>
        protected string RateTag;
        /// <summary>Data shown instead of the LoadTag's (a patient's rate changes).</summary>
        internal DataSet Result;

        public CreateResultBase()
        {
            InitializeComponent();
        }

        protected virtual List<MySqlParameter> LoadParams()
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@AcceptanceNum", AcceptanceNum),
                new MySqlParameter("@JudgeNum", JudgeNum)
            };
        }

        protected virtual DataSet LoadData()
        {
            return _dbGALRERIAEdi.ExecuteDataSet("EDIResult", LoadTag, LoadParams());
        }

        /// <summary>Whether the file type has a printout (PrintResult).</summary>
        protected virtual bool HasPrint => false;

        protected virtual void PrintResult()
        {
        }

        /// <summary>Previews a report built from a print tag's data; the report itself says when there is none.</summary>
        protected static void Preview(DevExpress.XtraReports.UI.XtraReport report, DataSet ds)
        {
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0].ToString() != "")
                report.ShowPreviewDialog();
        }

        private void CreateResultBase_Load(object sender, EventArgs e)
        {
            btnPrint.Visible = HasPrint;
            btnRate.Visible = !string.IsNullOrEmpty(RateTag);
            if (Result == null && string.IsNullOrEmpty(LoadTag)) return;
            DataSet ds = Result ?? LoadData();
            if (ds == null || ds.Tables.Count == 0) return;
            int rows = RowsTable < 0 ? ds.Tables.Count - 1 : RowsTable;
            groupControl1.Visible = rows != 0;
            gridControl1.DataSource = ds.Tables[0];
            gridControl2.DataSource = ds.Tables[rows];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintResult();
        }

        private void btnRate_Click(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle < 0) return;
            List<MySqlParameter> param = LoadParams();
            param.Add(new MySqlParameter("@DetailsSerialNum", gridView2.GetFocusedRowCellValue("DetailsSerialNum")?.ToString() ?? ""));
            using (var form = new CreateResultBase { Text = Text + " - 본인부담률 변경", Result = _dbGALRERIAEdi.ExecuteDataSet("EDIResult", RateTag, param), StartPosition = System.Windows.Forms.FormStartPosition.CenterParent })
                form.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
