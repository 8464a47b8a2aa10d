/*
 * Lists one patient's valid appointments, newest first, optionally limited to one appointment
 * type. Loading runs a single query joining doctor and chair names and turning change and
 * execution flags into a status word. Double-clicking a row stores that row's doctor, date-time,
 * Seq and Slot in Tag and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 예약현황: 한 환자의 예약(AppTime) 목록. 행을 두 번 누르면 Tag 에 [DoctorID, "yyyy-MM-dd HH:mm", Seq, Slot] 을
    /// 담고 닫는다 (예약 화면이 그 예약으로 간다). p_appType 이 비어 있지 않으면 그 예약 종류만 보인다.
    /// </summary>
    public class ReadAppCondition : XtraForm
    {
        readonly string mID, mAppType;
        DevExpress.XtraGrid.GridControl grdApp = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdAppView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public ReadAppCondition(string p_id, string p_name, string p_appType)
        {
            mID = p_id ?? "";
            // Null becomes "", which makes the query's `@iAppType = ''` test true, so every type
            // is shown.
            mAppType = p_appType ?? "";
            grdApp.MainView = grdAppView;
            grdApp.Dock = DockStyle.Fill;
            grdAppView.GridControl = grdApp;
            grdAppView.OptionsView.ShowGroupPanel = false;
            grdAppView.OptionsBehavior.Editable = false;
            // Each entry is field name, caption and width; the width text is parsed into the
            // column's Width.
            string[,] cols = { { "AppDate", "예약일시", "130" }, { "DoctorName", "의사", "80" }, { "ChairName", "체어", "70" }, { "Duration", "시간", "50" }, { "Status", "상태", "60" }, { "Todo", "노트", "200" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                grdAppView.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i, Width = int.Parse(cols[i, 2]) });
            grdApp.DoubleClick += grdApp_DoubleClick;
            SimpleButton btnClose = new SimpleButton { Text = "닫기", Dock = DockStyle.Bottom, Height = 32 };
            btnClose.Click += (s, e) => this.Close();
            this.Controls.Add(grdApp);
            this.Controls.Add(btnClose);
            this.ClientSize = new Size(620, 420);
            this.Font = new Font("맑은 고딕", 9.75F);
            this.Text = p_name + " 예약현황";
            // The status CASE is checked in order: ChangeType 2 or 4 wins over ExecuteFlag. A row
            // with ChangeType '2' and ExecuteFlag 'Y' therefore shows 삭제, not 이행. AppDate here is
            // the date text joined to AppTime by a space.
            this.Load += (s, e) => grdApp.DataSource = Sql.ExecuteData(@"
SELECT CONCAT(DATE_FORMAT(a.AppDate, '%Y-%m-%d'), ' ', a.AppTime) AS AppDate
     , IFNULL(d.`Name`, '') AS DoctorName
     , IFNULL(c.ChairName, '') AS ChairName
     , a.Duration
     , CASE WHEN a.ChangeType = '2' THEN '삭제'
            WHEN a.ChangeType = '4' THEN '보류'
            WHEN a.ExecuteFlag = 'Y' THEN '이행'
            WHEN a.ExecuteFlag = 'C' THEN '취소'
            WHEN a.ExecuteFlag = 'B' THEN '어김'
            ELSE '예약' END AS Status
     , a.Todo, a.DoctorID, a.Seq, a.Slot
  FROM AppTime a
  LEFT JOIN Doctor d ON d.DoctorID = a.DoctorID
  LEFT JOIN SetDoctorChair c ON c.Seq = a.Slot
 WHERE a.ID = @iID
   AND a.Valid = 'Y'
   AND (@iAppType = '' OR a.AppType = @iAppType)
 ORDER BY a.AppDate DESC, a.AppTime DESC;", new List<MySqlParameter> { new MySqlParameter("@iID", mID), new MySqlParameter("@iAppType", mAppType) });
        }

        private void grdApp_DoubleClick(object sender, EventArgs e)
        {
            DataRow row = grdAppView.GetFocusedDataRow();
            // A double-click with no focused row leaves Tag unset and the form open.
            if (row == null) return;
            this.Tag = new string[] { row["DoctorID"].ToString(), row["AppDate"].ToString(), row["Seq"].ToString(), row["Slot"].ToString() };
            this.Close();
        }
    }
}
