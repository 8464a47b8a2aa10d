/*
 * Shows one patient's receipt chart, driven by three TX/J01 settings rows that are read on Load.
 * Code 038 toggles the left split of treatment plans and their pictures, 041 toggles the
 * receipt-plan panel, and 039 picks the query tag used for the receipt grid. Each query goes
 * through DBReceiptChart with the form's Name and a tag, and mfnParam builds its parameters from
 * name and value pairs. Focusing a plan row loads its pictures, choosing a plan loads its summary,
 * and deleting a receipt reloads the receipt grid.
 */
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using welroRen.Control;

namespace iProCloud.TX
{
    /// <summary>
    /// Receipt chart of one patient: treatment plans and receipt images (QP, P2), the receipt plan summary (TR, QR)
    /// and the receipts with their signatures (C, R or A as set in EtcCode TX/J01 039); a chart entry can be deleted (DD).
    /// </summary>
    public partial class ReadReceiptChart : DevExpress.XtraEditors.XtraForm
    {
        private DBReceiptChart _dbReceiptChart = new DBReceiptChart();
        /// <summary>
        /// Query tag for the receipt grid; it stays "C" unless setting 039 is "A" or "R".
        /// </summary>
        private string mSignTag = "C";
        public PatientInfo PatientInfo { get; set; }

        public ReadReceiptChart()
        {
            InitializeComponent();
            // The arguments are field name and caption pairs; for example, "C61" is shown under
            // 일자.
            AddColumns(grdPlanView, "C61", "일자", "C51", "내용");
            AddColumns(grdPicView, "MedicalName", "검사", "Kind", "부위", "C71Name", "의사");
            AddColumns(grdSumView, "PlanName", "수납계획", "Doctor", "의사", "RealPrice", "금액", "ReceiptPrice", "수납", "Balance", "잔액");
            AddColumns(grdReceiptView, "ReceiptDate", "일자", "ReceiptPrice", "금액", "Name", "담당", "Note", "메모");
            // The signature column is added by hand so that its image cell uses the zoomed picture
            // editor.
            colSign.FieldName = "SignData";
            colSign.Caption = "서명";
            colSign.ColumnEdit = repSign;
            colSign.Visible = true;
            grdReceiptView.Columns.Add(colSign);
        }

        private static void AddColumns(DevExpress.XtraGrid.Views.Grid.GridView view, params string[] fieldCaption)
        {
            // Walks the array two items at a time; an odd trailing item has no partner and is
            // skipped.
            for (int i = 0; i + 1 < fieldCaption.Length; i += 2)
                view.Columns.AddVisible(fieldCaption[i], fieldCaption[i + 1]);
        }

        private List<MySqlParameter> mfnParam(params object[] nameValue)
        {
            var param = new List<MySqlParameter>();
            // Even positions must be strings, because they are cast to the parameter name.
            for (int i = 0; i + 1 < nameValue.Length; i += 2) param.Add(new MySqlParameter((string)nameValue[i], nameValue[i + 1]));
            return param;
        }

        private void ReadReceiptChart_Load(object sender, EventArgs e)
        {
            // With no patient set, nothing is loaded and the grids stay empty.
            if (PatientInfo == null) return;
            lblPatient.Text = string.Format("{0} ({1})", PatientInfo.Name, PatientInfo.ChartID);

            // 038: treatment plans shown, 039: which receipts (A/C/R), 041: receipt plans shown.
            DataTable dt = Sql.ExecuteData("select Code, Valid from etccode where SystemId = 'TX' ANd CodeKind = 'J01' AND code  in ( '039', '038', '041' );", null);
            // A missing setting row leaves its panel at the designer's visibility and leaves the
            // tag at "C".
            foreach (DataRow dr in dt.Rows)
            {
                string valid = dr["Valid"].ToString();
                if (dr["Code"].ToString() == "038") splitLeft.Visible = valid == "Y";
                else if (dr["Code"].ToString() == "039") mSignTag = valid == "A" || valid == "R" ? valid : "C";
                else if (dr["Code"].ToString() == "041") pnlPlan.Visible = valid == "Y";
            }

            if (splitLeft.Visible)
                grdPlan.DataSource = _dbReceiptChart.ExecuteData(Name, "QP", mfnParam("@iPatientID", PatientInfo.ID, "@iDoctorID", PatientInfo.DoctorID ?? ""));
            if (pnlPlan.Visible)
            {
                cboPlan.Properties.DataSource = _dbReceiptChart.ExecuteData(Name, "TR", mfnParam("@iPatientID", PatientInfo.ID));
                // Selecting the first plan raises EditValueChanged, which loads that plan's
                // summary into grdSum.
                if (((DataTable)cboPlan.Properties.DataSource).Rows.Count > 0) cboPlan.ItemIndex = 0;
            }
            LoadReceipt();
        }

        private void LoadReceipt()
        {
            grdReceipt.DataSource = _dbReceiptChart.ExecuteData(Name, mSignTag, mfnParam("@iPatientID", PatientInfo.ID));
        }

        private void grdPlanView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = grdPlanView.GetDataRow(e.FocusedRowHandle);
            // Only rows whose Gubun is "1" have pictures, which are looked up by their C45 value;
            // any other row, or no row at all, clears the picture grid.
            grdPic.DataSource = dr == null || dr["Gubun"].ToString() != "1" ? null
                : _dbReceiptChart.ExecuteData(Name, "P2", mfnParam("@iMasterKey", dr["C45"]));
        }

        private void cboPlan_EditValueChanged(object sender, EventArgs e)
        {
            if (cboPlan.EditValue == null) return;
            grdSum.DataSource = _dbReceiptChart.ExecuteData(Name, "QR", mfnParam("@iID", PatientInfo.ID, "@iPlanID", cboPlan.EditValue));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow dr = grdReceiptView.GetFocusedDataRow();
            // Rows with a negative ReceiptChartID are not deleted.
            if (dr == null || Convert.ToInt32(dr["ReceiptChartID"]) < 0) return;
            // The second button is the default, so pressing Enter cancels.
            if (iProMessageBox.Show("삭제하시겠습니까?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.OK) return;

            _dbReceiptChart.ExecuteNonQuery(Name, "DD", mfnParam("@iUserID", LoginInfo.UserID, "@iReceiptChartID", dr["ReceiptChartID"]));
            // Reloads using the same tag that was chosen on Load.
            LoadReceipt();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
