/*
 * Shows a fixed-size, always-on-top popup listing appointment counts per type, which the
 * constructor loads through DBService_RX.ExecuteData from the stored procedure
 * str_CreateAppointment_Summary. The query mode and the parameters depend on whether Gubun is
 * "Doctor". After loading, the form shrinks to fit fewer than 20 rows, or enables grid scrolling
 * otherwise. PopUp reads true from the end of construction until the form closes, and Escape
 * closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using iProCloud;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    public partial class ReadAppSum : DevExpress.XtraEditors.XtraForm
    {
        int iRow = 0;
        private bool mbolPopUp = false;
       
        public bool PopUp
        {
            get { return mbolPopUp; }
        }

        public ReadAppSum(string Gubun, string strFromDate, string strToDate, string DoctorID, string DetailAppType)
        {
            InitializeComponent();

            mfnCommonOpen(Gubun, strFromDate, strToDate, DoctorID, DetailAppType);
            mbolPopUp = true;
        }

        public void mfnCommonOpen(string Gubun, string strFromDate, string strToDate, string DoctorID, string DetailAppType)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            // With "Doctor", only the machine name is sent and query mode "Q2" is used. Any other
            // Gubun also sends DoctorID as @iUserID and uses mode "Q".
            if (Gubun == "Doctor") parameters.Add(new MySqlParameter("@iPcName", System.Environment.MachineName));
            else
            {
                parameters.Add(new MySqlParameter("@iUserID", DoctorID));
                parameters.Add(new MySqlParameter("@iPcName", System.Environment.MachineName));
            }

            parameters.Add(new MySqlParameter("@iAppDate", strFromDate));
            parameters.Add(new MySqlParameter("@iAppDate2", strToDate));
            parameters.Add(new MySqlParameter("@iDetailAppType", DetailAppType));

            DataTable dt = new iProCloud.DBService.DBService_RX().ExecuteData("str_CreateAppointment_Summary", Gubun == "Doctor" ? "Q2" : "Q", parameters);
            GrdAppType2.DataSource = dt;

            // The height is 45 plus 22 per row, matching the designer's RowHeight of 22, so 5 rows
            // give 155. With 20 or more rows the designed height stays and a scrollbar shows when
            // needed.
            if (dt.Rows.Count < 20) this.Size = new System.Drawing.Size(Width, (45 + (dt.Rows.Count * 22)));
            else GrdAppType2View.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void GrdAppType2View_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Bolds the last row and resizes the form to the grid height plus 23.
            if (e.RowHandle == GrdAppType2View.RowCount - 1)
            {
                e.Appearance.Font = new Font("굴림체", 9.0f, FontStyle.Bold);
                this.Size = new System.Drawing.Size(Width, (GrdAppType2.Size.Height+23));
            }
        }

        private void ReadAppSum_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Escape even when the grid has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ReadAppSum_FormClosed(object sender, FormClosedEventArgs e)
        {
            mbolPopUp = false;
        }
    }
}
