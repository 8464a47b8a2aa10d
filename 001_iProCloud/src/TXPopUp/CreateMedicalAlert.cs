using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.TXPopUp
{
    /// <summary>
    /// The patient's medical alerts: every valid QuestionAlert with a check and a remark; saving writes the
    /// checked ones as the patient's AlertResult rows (the earlier rows are set Valid 'N').
    /// </summary>
    public class CreateMedicalAlert : XtraForm
    {
        readonly string _id;
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly SimpleButton btnSave = new SimpleButton { Text = "저장", Dock = DockStyle.Right, Width = 80 };
        readonly SimpleButton btnClose = new SimpleButton { Text = "닫기", Dock = DockStyle.Right, Width = 80 };

        public PatientInfo PatientInfo { get; set; }
        public string DoctorID { get; set; }

        public CreateMedicalAlert(string id, string name)
        {
            _id = id;
            Text = "Medical Alert - " + name;
            ClientSize = new System.Drawing.Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Check", HeaderText = "선택", FillWeight = 20 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Alert", HeaderText = "Alert", ReadOnly = true, FillWeight = 40 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Remark", HeaderText = "비고", FillWeight = 60 });
            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            bottom.Controls.Add(btnSave);
            bottom.Controls.Add(btnClose);
            Controls.Add(grid);
            Controls.Add(bottom);
            btnSave.Click += BtnSave_Click;
            btnClose.Click += (s, e) => Close();
            Load += (s, e) => LoadAlert();
        }

        private void LoadAlert()
        {
            var param = new List<MySqlParameter> { new MySqlParameter("@iID", _id) };
            DataSet ds = Sql.ExecuteDataSet(@"SELECT a.AlertID, a.Alert, b.Remark, CASE WHEN b.AlertId IS NULL THEN 'N' ELSE 'Y' END AS Chk
  FROM QuestionAlert a LEFT JOIN AlertResult b ON b.AlertId = a.AlertID AND b.ID = @iID AND b.Valid = 'Y'
 WHERE a.Valid = 'Y' ORDER BY a.DisSeq", param);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int i = grid.Rows.Add(dr["Chk"].ToString() == "Y", dr["Alert"].ToString(), dr["Remark"].ToString());
                grid.Rows[i].Tag = dr["AlertID"].ToString();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            Sql.ExecuteNonQuery("UPDATE AlertResult SET Valid = 'N' WHERE ID = @iID AND Valid = 'Y'", new List<MySqlParameter> { new MySqlParameter("@iID", _id) });
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!Convert.ToBoolean(row.Cells["Check"].Value)) continue;
                Sql.ExecuteNonQuery("INSERT INTO AlertResult (ID, Valid, AlertId, Remark) VALUES (@iID, 'Y', @iAlertID, @iRemark)", new List<MySqlParameter>
                {
                    new MySqlParameter("@iID", _id), new MySqlParameter("@iAlertID", row.Tag), new MySqlParameter("@iRemark", Convert.ToString(row.Cells["Remark"].Value)),
                });
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
