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

        private void CreateResultBase_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LoadTag)) return;
            DataSet ds = LoadData();
            if (ds == null || ds.Tables.Count == 0) return;
            int rows = RowsTable < 0 ? ds.Tables.Count - 1 : RowsTable;
            groupControl1.Visible = rows != 0;
            gridControl1.DataSource = ds.Tables[0];
            gridControl2.DataSource = ds.Tables[rows];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
