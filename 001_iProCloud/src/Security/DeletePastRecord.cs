/*
 * Lists valid patients whose last visit is before a cutoff date. On confirmation it wipes their
 * contact, address and resident-number fields, marks them invalid and logs each wipe. Only the To
 * date is visible, and it starts five years before today. Destroy acts on whatever rows the grid
 * holds and then refreshes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.Security
{
    /// <summary>
    /// 개인정보파기: 기준일 전에 마지막으로 내원한 환자를 보여 주고, 파기하면 그 환자들의 연락처, 주소, 주민등록번호를
    /// 지우고 환자를 사용 안 함으로 하며 파기대장(personallog Type 'DESTROY')에 남긴다.
    /// </summary>
    public class DeletePastRecord : SecurityListForm
    {
        readonly SimpleButton btnDestroy = new SimpleButton { Text = "파기" };

        public DeletePastRecord() : base("개인정보파기")
        {
            dteFrom.Visible = false;
            dteTo.DateTime = DateTime.Today.AddYears(-5);
            btnDestroy.SetBounds(356, 8, 80, 28);
            pnlTop.Controls.Add(btnDestroy);
            btnDestroy.Click += (s, e) => Destroy();
        }

        protected override DataTable Search(DateTime from, DateTime to)
        {
            return Sql.ExecuteData(@"SELECT ID, ChartID AS '차트번호', Name AS '환자명', BirthDate AS '생년월일', LastDate AS '최종내원일'
 FROM Patient WHERE VALID = 'Y' AND REPLACE(IFNULL(LastDate, ''), '-', '') < @iBase ORDER BY LastDate",
                new List<MySqlParameter> { new MySqlParameter("@iBase", to.AddDays(-1).ToString("yyyyMMdd")) });
        }

        private void Destroy()
        {
            DataTable dt = grdList.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0) return;
            if (iProMessageBox.Show(dt.Rows.Count + "명의 개인정보를 파기하시겠습니까?", "개인정보파기", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Each patient gets one call that carries both the UPDATE and the log INSERT. The
            // chart number, name and last date are read through the Korean column aliases that
            // Search set.
            foreach (DataRow dr in dt.Rows)
            {
                Sql.ExecuteNonQuery(@"UPDATE Patient SET Ssn = '', Cellphone = '', GCellPhone = '', TelNo = '', CTelNo = '', EMail = '',
 Addr1 = '', Addr2 = '', NAddr1 = '', NAddr2 = '', ZipCode = '', NZipCode = '', VALID = 'N', UpdID = @iUserID, UpdDate = Now() WHERE ID = @iID;
 INSERT INTO personallog (WorkTime, LoginID, PatientID, ChartID, Type, Data, IP, PcName)
 VALUES (Now(), @iUserID, @iID, @iChartID, 'DESTROY', @iData, @iIP, @iPcName);", new List<MySqlParameter>
                {
                    new MySqlParameter("@iUserID", LoginInfo.UserID), new MySqlParameter("@iID", dr["ID"].ToString()),
                    new MySqlParameter("@iChartID", dr["차트번호"].ToString()), new MySqlParameter("@iData", "개인정보파기: " + dr["환자명"] + " (최종내원 " + dr["최종내원일"] + ")"),
                    new MySqlParameter("@iIP", Common.getIPAddress()), new MySqlParameter("@iPcName", Environment.MachineName),
                });
            }
            // The wiped patients are now VALID = 'N', so the refresh drops them from the list.
            RefreshList();
        }
    }
}
