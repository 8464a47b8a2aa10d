/*
 * Shows a checkbox grid of doctors, plus hygienists from a second result table unless Choice is
 * "Doctor", with all controls built in code in the constructor. For form type "REX", the initial
 * ticks come from the comma-separated IDs passed in, and OK only raises TXDoctorChangedClose with
 * the ticked IDs and names. For every other form type, the ticks come from the stored choice, and
 * OK writes the whole list back before raising DoctorChangedClose. Load and save share Params, so
 * both address the same user, machine and form type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 의사(담당자) 고르기. "REX"(통계 등)는 pSelectDoctors(쉼표로 이은 DoctorID)로 시작해 고른 의사를
    /// TXDoctorChangedClose(코드들, 이름들)로 알리기만 한다. 그 밖의 구분(A 예약, V 접수 …)은 이 PC 의
    /// 선택(DoctorChoice: str_DoctorChoice_Sel Q / str_DoctorChoice_Save S)을 저장하고 DoctorChangedClose 를 부른다.
    /// </summary>
    public class CreateDoctorChoice : DevExpress.XtraEditors.XtraForm
    {
        public delegate void EventHandleDoctorChanged(object Sender, EventArgs e);
        public event EventHandleDoctorChanged DoctorChangedClose;
        public delegate void TXDooctorChangedEventHandler(object sender, string selectedDoctors, string selectedDoctorsNm);
        public event TXDooctorChangedEventHandler TXDoctorChangedClose;

        /// <summary>"Doctor": 의사만. 그 밖에는 의사와 위생사.</summary>
        public string Choice { get; set; } = "";

        /// <summary>
        /// mSelectDoctors is read only for "REX"; the constructor turns null arguments into "A" and
        /// "".
        /// </summary>
        readonly string mUserID, mFormGubun, mSelectDoctors;
        DBService_RX mDBService = new DBService_RX();
        DataTable mList;
        DevExpress.XtraGrid.GridControl grdDoctor = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdDoctorView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public CreateDoctorChoice(string pUserID, string pFormGubun = "A", string pSelectDoctors = "")
        {
            mUserID = pUserID;
            mFormGubun = pFormGubun ?? "A";
            mSelectDoctors = pSelectDoctors ?? "";
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton { Text = "확인" };
            DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton { Text = "닫기" };
            btnOK.SetBounds(96, 5, 70, 30); btnOK.Click += btnOK_Click;
            btnClose.SetBounds(172, 5, 70, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnOK, btnClose });
            grdDoctor.MainView = grdDoctorView;
            grdDoctor.Dock = DockStyle.Fill;
            grdDoctorView.GridControl = grdDoctor;
            grdDoctorView.OptionsView.ShowGroupPanel = false;
            grdDoctorView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Checked", Caption = "선택", Visible = true, VisibleIndex = 0, Width = 50 });
            grdDoctorView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = "Name", Caption = "이름", Visible = true, VisibleIndex = 1, Width = 180 });
            grdDoctorView.Columns["Name"].OptionsColumn.AllowEdit = false;
            this.Controls.Add(grdDoctor);
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(250, 420);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "의사 선택";
            this.Load += CreateDoctorChoice_Load;
        }

        List<MySqlParameter> Params()
        {
            // The machine name makes the stored choice specific to this PC as well as to the user
            // and form type; the list is rebuilt on each call, so every saved row gets its own
            // parameter objects.
            return new List<MySqlParameter> { new MySqlParameter("@iUserID", mUserID), new MySqlParameter("@iPcName", Environment.MachineName),
                new MySqlParameter("@iFormGubun", mFormGubun), new MySqlParameter("@iWorkFlag", "0") };
        }

        private void CreateDoctorChoice_Load(object sender, EventArgs e)
        {
            DataSet ds = mDBService.ExecuteDataSet("str_DoctorChoice_Sel", "Q", Params());
            mList = new DataTable();
            mList.Columns.Add("Checked", typeof(bool));
            mList.Columns.Add("ID");
            mList.Columns.Add("Name");
            // Empty entries are dropped, so "D01,,D03" yields D01 and D03; matching below uses
            // exact string comparison.
            string[] chosen = mSelectDoctors.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Non-REX forms take each tick from the stored choice column, where only "1" counts as
            // ticked.
            bool fromDB = mFormGubun != "REX";
            foreach (DataRow row in ds.Tables[0].Rows)
                mList.Rows.Add(fromDB ? row["choice"].ToString() == "1" : chosen.Contains(row["DoctorID"].ToString()), row["DoctorID"], row["DoctorName"]);
            // The second table is read only when it exists and the caller did not restrict the
            // list to doctors; its rows follow the doctors, which fixes the order saved later.
            if (Choice != "Doctor" && ds.Tables.Count > 1)
                foreach (DataRow row in ds.Tables[1].Rows)
                    mList.Rows.Add(fromDB ? row["choice"].ToString() == "1" : chosen.Contains(row["NurseID"].ToString()), row["NurseID"], row["NurseName"]);
            grdDoctor.DataSource = mList;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited, so the last click is in mList before Select
            // runs.
            grdDoctorView.CloseEditor();
            grdDoctorView.UpdateCurrentRow();
            DataRow[] picked = mList.Select("Checked = true");
            if (mFormGubun == "REX")
            {
                // IDs and names are joined in table order; with nothing ticked, both strings are
                // empty.
                TXDoctorChangedClose?.Invoke(this, string.Join(",", picked.Select(r => r["ID"].ToString())), string.Join(",", picked.Select(r => r["Name"].ToString())));
            }
            else
            {
                ArrayList rows = new ArrayList();
                // Every row is saved, ticked or not, as Y or N with its position 1..n, so the
                // stored order matches the table order.
                for (int i = 0; i < mList.Rows.Count; i++)
                {
                    List<MySqlParameter> p = Params();
                    p.Add(new MySqlParameter("@iDoctorId", mList.Rows[i]["ID"]));
                    p.Add(new MySqlParameter("@iChoice", (bool)mList.Rows[i]["Checked"] ? "Y" : "N"));
                    p.Add(new MySqlParameter("@iSeq", i + 1));
                    rows.Add(p.ToArray());
                }
                // An empty list skips the database call but still raises the event.
                if (rows.Count > 0) mDBService.ExecuteNonQuery("str_DoctorChoice_Save", "S", rows);
                DoctorChangedClose?.Invoke(this, EventArgs.Empty);
            }
            // Setting DialogResult closes the form when it is shown as a dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
