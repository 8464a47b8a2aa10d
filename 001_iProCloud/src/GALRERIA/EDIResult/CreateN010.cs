/*
 * Shows a read-only window with two grids filled by stored queries. On load it fetches summary
 * rows for the current acceptance number and request division into the top grid, and a detail
 * query can fill the lower grid from the focused summary row. Both filter values live in static
 * fields, so callers must set them before the form loads, and every instance sees the same values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Columns;
using iProCloud.GALRERIA.EDI.Common;

namespace iProCloud.GALRERIA.EDIResult
{
    public partial class CreateN010 : DevExpress.XtraEditors.XtraForm
    {
        iProCloud.DBService.dbGALRERIAEdi _dbGALRERIAEdi;

        /// <summary>
        /// These are static, so values set through either property carry over to later instances
        /// until overwritten.
        /// </summary>
        private static string _strAcceptanceNum = string.Empty;
        private static string _strRequestDiv = string.Empty;

        /// <summary>
        /// Although this is an instance property, it reads and writes the shared static field.
        /// </summary>
        public string AcceptanceNum1 { get { return CreateN010._strAcceptanceNum; } set { CreateN010._strAcceptanceNum = value; } }
        public static string RequestDiv { get { return CreateN010._strRequestDiv; } set { CreateN010._strRequestDiv = value; } }

        public CreateN010()
        {
            InitializeComponent();
            _dbGALRERIAEdi = new DBService.dbGALRERIAEdi();
        }


        private void CreateN010_Load(object sender, EventArgs e)
        {
            totality_inquiry();
        }

        private void InitFillLoad()
        {
            EdiComm.EDIResultSave(false);
        }

        #region  총괄처리내역 조회
        private void totality_inquiry()
        {
            gridControl2.DataSource = null;
            gridControl3.DataSource = null;

            // Both grids are cleared first, so with no filters the form opens empty. One non-empty
            // filter is enough to run the query, with the other sent as an empty string.
            if (string.IsNullOrEmpty(_strAcceptanceNum) && string.IsNullOrEmpty(_strRequestDiv))
                return;

            List<MySqlParameter> param = new List<MySqlParameter>();

            param.Add(new MySqlParameter("@iAcceptanceNum", _strAcceptanceNum));
            param.Add(new MySqlParameter("@iRequestDiv", _strRequestDiv));

            // The table is bound as returned, so its column names must match the FieldName of each
            // gridView2 column.
            DataTable dt = _dbGALRERIAEdi.ExecuteData("EDIResult", "N010Load", param);

            gridControl2.DataSource = dt;
        }
        #endregion
        #region 세부처리내역 조회
        private void Reason_detailView(string strDetailsSerialNum)
        {
            gridControl3.DataSource = null;

            string strDemandNum = "";
            if (gridView2.DataSource != null && gridView2.RowCount > 0)
            {
                // This runs only when the focused row has a key value and its Div is not "접수". The
                // query then uses that row's DemandNum plus the two shared filters.
                if ((gridView2.GetFocusedRowCellValue("RequestDiv") != null || gridView2.GetFocusedRowCellValue("AcceptanceNum") != null || gridView2.GetFocusedRowCellValue("DemandNum") != null) &&
                    !gridView2.GetFocusedRowCellValue("Div").ToString().Equals("접수"))
                {
                    strDemandNum = (gridView2.GetFocusedRowCellValue("DemandNum")).ToString();

                    List<MySqlParameter> param = new List<MySqlParameter>();

                    param.Add(new MySqlParameter("@iAcceptanceNum", _strAcceptanceNum));
                    param.Add(new MySqlParameter("@iRequestDiv", _strRequestDiv));
                    param.Add(new MySqlParameter("@iDemandNum", strDemandNum));


                    DataTable dt = _dbGALRERIAEdi.ExecuteData("EDIResult", "N010Reason", param);

                    gridControl3.DataSource = dt;
                }
            }
        }
        #endregion

        private void btnErrCode_Click(object sender, EventArgs e)
        {
            // Opens the code lookup modally, centred over this form.
            ReadChargeErrCode dialog = new ReadChargeErrCode("Y", "1");
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog(this);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // 폼 닫기
            Close();
        }
    }
}
