/*
 * Lets the user choose which hygienists and nurses work with one doctor. On load the eligible
 * staff are queried with a Y/N flag for existing links and shown as checked or unchecked items.
 * Saving replaces all of the doctor's links with the checked set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    /// <summary>
    /// The dental hygienists and nurses (valid staff of Doctor.Gubun 9/3 still employed) who assist one doctor, kept in
    /// TreatDentalHygienist; the chart's nurse combo offers these.
    /// </summary>
    public class CreateHygienistSetting : XtraForm
    {
        readonly string _doctorID;
        readonly CheckedListBox lstStaff = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        DataTable _staff;

        public CreateHygienistSetting(string doctorID, string doctorName)
        {
            _doctorID = doctorID;
            Text = doctorName + " 담당 위생사/간호사";
            ClientSize = new System.Drawing.Size(260, 360);
            MinimizeBox = false;
            MaximizeBox = false;
            var btnSave = new SimpleButton { Text = "저장", Dock = DockStyle.Bottom };
            Controls.Add(lstStaff);
            Controls.Add(btnSave);
            btnSave.Click += BtnSave_Click;
            Load += (s, e) =>
            {
                // A staff member is listed when WorkFlag is '1', or when it is '0' and the retire
                // date compares at or after NOW(); an empty retire date is replaced by today's
                // date for that comparison.
                _staff = Sql.ExecuteData(@"SELECT a.DoctorID, a.Name,
 CASE WHEN EXISTS (SELECT 1 FROM TreatDentalHygienist b WHERE b.DoctorId = @iDoctorID AND b.DentalHygienistId = a.DoctorID) THEN 'Y' ELSE 'N' END Chk
  FROM Doctor a WHERE a.Valid = 'Y' AND a.Gubun IN ('9', '3')
   AND (WorkFlag = '1' OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_FORMAT(NOW(), '%Y%m%d') ELSE RetireDate END >= NOW()))
 ORDER BY a.Name;", new List<MySqlParameter> { new MySqlParameter("@iDoctorID", _doctorID) });
                // Items are added in the query's row order, so list index i matches
                // _staff.Rows[i], and the save step relies on that.
                foreach (DataRow dr in _staff.Rows) lstStaff.Items.Add(dr["Name"].ToString(), dr["Chk"].ToString() == "Y");
            };
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Every existing link is deleted first and then one row is inserted per checked item,
            // so unchecking removes a link and no link is stored twice.
            Sql.ExecuteNonQuery("DELETE FROM TreatDentalHygienist WHERE DoctorId = @iDoctorID;", new List<MySqlParameter> { new MySqlParameter("@iDoctorID", _doctorID) });
            for (int i = 0; i < lstStaff.Items.Count; i++)
                if (lstStaff.GetItemChecked(i))
                    Sql.ExecuteNonQuery("INSERT INTO TreatDentalHygienist (DoctorId, DentalHygienistId) VALUES (@iDoctorID, @iStaffID);",
                        new List<MySqlParameter> { new MySqlParameter("@iDoctorID", _doctorID), new MySqlParameter("@iStaffID", _staff.Rows[i]["DoctorID"]) });
            DialogResult = DialogResult.OK;
        }
    }
}
