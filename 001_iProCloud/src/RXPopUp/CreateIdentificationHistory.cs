/*
 * Shows one patient's identification checks from IdentificationChk, newest first, with the
 * checker's name taken from Doctor. It also lets the user record a check for now or delete the
 * checks of the focused day. Every query is bound through Params: the patient id fixed at
 * construction, plus this PC's IP, machine name and the logged-in user. AddData and Remove never
 * touch the grid, so the button handlers call mfnOpen to reload, but only when the write changed a
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 본인확인 이력: 환자의 본인확인 기록(IdentificationChk)을 보여 주고, 오늘 확인을 더하거나
    /// 고른 날의 확인을 지운다. AddData / Remove 는 창을 띄우지 않고도 쓴다(접수 목록).
    /// </summary>
    public class CreateIdentificationHistory : DevExpress.XtraEditors.XtraForm
    {
        readonly string mID;
        DevExpress.XtraGrid.GridControl grdHistory = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
        DevExpress.XtraEditors.SimpleButton btnAdd = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton btnRemove = new DevExpress.XtraEditors.SimpleButton();
        DevExpress.XtraEditors.SimpleButton btnClose = new DevExpress.XtraEditors.SimpleButton();

        public CreateIdentificationHistory(string pID, string pName, string pChartID)
        {
            mID = pID;
            InitializeComponent();
            this.Text = string.Format("본인확인 이력 - {0} ({1})", pName, pChartID);
        }

        private void InitializeComponent()
        {
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            btnAdd.Text = "본인확인"; btnAdd.SetBounds(8, 7, 90, 30); btnAdd.Click += (s, e) => { if (AddData()) mfnOpen(); };
            btnRemove.Text = "확인취소"; btnRemove.SetBounds(104, 7, 90, 30); btnRemove.Click += btnRemove_Click;
            btnClose.Text = "닫기"; btnClose.SetBounds(336, 7, 90, 30); btnClose.Click += (s, e) => this.Close();
            pnlButton.Controls.AddRange(new Control[] { btnAdd, btnRemove, btnClose });
            grdHistory.MainView = grdHistoryView;
            grdHistory.Dock = DockStyle.Fill;
            grdHistoryView.GridControl = grdHistory;
            grdHistoryView.OptionsBehavior.Editable = false;
            grdHistoryView.OptionsView.ShowGroupPanel = false;
            string[,] cols = { { "AddDate", "확인일시" }, { "AddName", "확인자" }, { "IP", "IP" }, { "PCName", "PC" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdHistoryView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i });
            this.Controls.Add(grdHistory);
            this.Controls.Add(pnlButton);
            this.ClientSize = new System.Drawing.Size(434, 360);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += (s, e) => mfnOpen();
        }

        List<MySqlParameter> Params(string pDate = "")
        {
            return new List<MySqlParameter> { new MySqlParameter("@iID", mID), new MySqlParameter("@iDate", pDate),
                new MySqlParameter("@wIP", Util.Common.getIPAddress()), new MySqlParameter("@wPcName", Environment.MachineName),
                new MySqlParameter("@iUserID", LoginInfo.UserID) };
        }

        void mfnOpen()
        {
            // IFNULL shows the raw AddID when no Doctor row matches. AddDate is returned as
            // "yyyy-MM-dd HH:mm" text, which btnRemove_Click cuts apart.
            grdHistory.DataSource = Sql.ExecuteData(@"SELECT DATE_FORMAT(I.AddDate, '%Y-%m-%d %H:%i') AS AddDate, IFNULL(U.Name, I.AddID) AS AddName, I.IP, I.PCName
  FROM IdentificationChk I LEFT JOIN Doctor U ON U.DoctorId = I.AddID WHERE I.ID = @iID ORDER BY I.AddDate DESC;", Params());
        }

        /// <summary>오늘 본인확인을 기록한다.</summary>
        public bool AddData()
        {
            // The time comes from the database's NOW(), not the client clock.
            return Sql.ExecuteNonQuery("INSERT INTO IdentificationChk(ID, Gubun, IP, PCName, AddID, AddDate) SELECT @iID, '', @wIP, @wPcName, @iUserID, NOW();", Params()) > 0;
        }

        /// <summary>그날(yyyyMMdd)의 본인확인 기록을 지운다.</summary>
        public bool Remove(string pDate)
        {
            // Stripping dashes turns "yyyy-MM-dd" into "yyyyMMdd" to match '%Y%m%d'. This deletes
            // every check of that day for the patient, not just one row.
            return Sql.ExecuteNonQuery("DELETE FROM IdentificationChk WHERE ID = @iID AND DATE_FORMAT(AddDate, '%Y%m%d') = @iDate;", Params(pDate.Replace("-", ""))) > 0;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            string date = IsNull.ToStr(grdHistoryView.GetFocusedRowCellValue("AddDate"));
            // With no focused row the value is empty, so this returns before asking the user.
            if (date.Length < 10 || iProMessageBox.Show("선택한 날의 본인확인을 취소하시겠습니까?", "본인확인 취소", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (Remove(date.Substring(0, 10))) mfnOpen();
        }
    }
}
