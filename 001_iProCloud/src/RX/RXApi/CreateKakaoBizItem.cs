/*
 * Shows the not-deleted productitem rows of the platform in Type in a grid, with lookup lists for
 * the doctor and chair columns, and writes back only the rows the user changed. Load fills both
 * lookup sources, then binds mdt. Save commits any pending cell edit, sends one UPDATE per
 * modified row keyed by Seq, and then sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Sql = iProCloudAPI.Util.Sql;

namespace iProCloud.RX.RXApi
{
    /// <summary>
    /// Booking-product settings: for each product (productitem row) of one platform (Type, the
    /// productitem Gubun), the doctor, chair (slot), appointment kind (AppType), duration and
    /// bookable hours that an online booking takes when it becomes an appointment.
    /// </summary>
    public partial class CreateKakaoBizItem : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>productitem.Gubun: "KAKAO" or "NAVER".</summary>
        public string Type { get; set; }

        /// <summary>
        /// Bound grid data; Save relies on each row's RowState to find edits, so calling
        /// AcceptChanges before Save would hide them.
        /// </summary>
        private DataTable mdt;

        public CreateKakaoBizItem()
        {
            InitializeComponent();
        }

        private void CreateKakaoBizItem_Load(object sender, EventArgs e)
        {
            relupDoctor.DataSource = Sql.ExecuteData("SELECT DoctorID, Name FROM Doctor WHERE Valid = 'Y' ;");
            relupSlot.DataSource = Sql.ExecuteData("SELECT Seq, ChairName FROM SetDoctorChair ;");
            // Type must be set before Load runs. A NULL status counts as empty, so only rows
            // marked 'DEL' are left out.
            mdt = Sql.ExecuteData("SELECT Seq, BizItemId, BizItemName, doctor, slot, AppType, Duration, StartTime, EndTime FROM productitem WHERE Gubun = @Gubun AND IFNULL(status, '') <> 'DEL' ;",
                new List<MySqlParameter> { new MySqlParameter("@Gubun", Type) });
            grdItem.DataSource = mdt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits a cell still open in its editor and ends the focused row's edit, so that row
            // is already Modified when the loop checks it.
            grdItemView.PostEditor();
            grdItemView.UpdateCurrentRow();

            foreach (DataRow dr in mdt.Rows)
            {
                if (dr.RowState != DataRowState.Modified) continue;
                // Each row is its own statement; if one fails, rows updated before it stay saved.
                Sql.ExecuteNonQuery("UPDATE productitem SET doctor = @doctor, slot = @slot, AppType = @AppType, Duration = @Duration, StartTime = @StartTime, EndTime = @EndTime WHERE Seq = @Seq ;",
                    new List<MySqlParameter> {
                        new MySqlParameter("@doctor", dr["doctor"]), new MySqlParameter("@slot", dr["slot"]),
                        new MySqlParameter("@AppType", dr["AppType"]), new MySqlParameter("@Duration", dr["Duration"]),
                        new MySqlParameter("@StartTime", dr["StartTime"]), new MySqlParameter("@EndTime", dr["EndTime"]),
                        new MySqlParameter("@Seq", dr["Seq"]) });
            }

            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
