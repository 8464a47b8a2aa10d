/*
 * Lists CRM text messages for a date range and shows this month's SMS, LMS, MMS and 알림톡 counts.
 * The constructor builds the date pickers, the reservation-date check box and the grid, and hooks
 * both the search button and form Load to UpdateTable. UpdateTable asks DBCRMSetting for page "S"
 * (the list) and page "L" (the counts). Only the Chk column is editable. Checked reads the ticked
 * rows from the bound DataTable, and ReturnSelectData, ReturnSelectIDs and ListRemove all work
 * from that set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Util;
using welroRen.Control;

namespace iProCloud.SMS
{
    /// <summary>
    /// CRM 문자 전송 목록(DBCRMSetting CreateSMSSendList S: 기간, 작성일/예약일 기준)과 이번 달 전송 건수(L).
    /// Chk 로 고른 줄을 CRM 메인이 문자 보내기/확인에 쓴다.
    /// </summary>
    public class CreateSMSSendList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by UpdateTable and ListRemove, which both pass this.Name as the page name, so the
        /// Name set in the constructor decides which page they call.
        /// </summary>
        DBCRMSetting _CRM = new DBCRMSetting();
        DevExpress.XtraEditors.DateEdit dteFrom = new DevExpress.XtraEditors.DateEdit();
        DevExpress.XtraEditors.DateEdit dteTo = new DevExpress.XtraEditors.DateEdit();
        DevExpress.XtraEditors.CheckEdit chkSendDate = new DevExpress.XtraEditors.CheckEdit();
        DevExpress.XtraEditors.LabelControl lblCount = new DevExpress.XtraEditors.LabelControl();
        DevExpress.XtraGrid.GridControl grdSMS = new DevExpress.XtraGrid.GridControl();
        DevExpress.XtraGrid.Views.Grid.GridView grdSMSView = new DevExpress.XtraGrid.Views.Grid.GridView();

        public CreateSMSSendList()
        {
            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 40 };
            // Both ends default to today, so the first load covers today only.
            dteFrom.DateTime = dteTo.DateTime = DateTime.Today;
            dteFrom.SetBounds(8, 7, 120, 26);
            dteTo.SetBounds(134, 7, 120, 26);
            chkSendDate.Properties.Caption = "예약 발송일 기준";
            chkSendDate.SetBounds(262, 9, 140, 22);
            DevExpress.XtraEditors.SimpleButton btnSearch = new DevExpress.XtraEditors.SimpleButton { Text = "조회" };
            btnSearch.SetBounds(408, 5, 70, 30);
            btnSearch.Click += (s, e) => UpdateTable();
            lblCount.Location = new System.Drawing.Point(490, 12);
            pnlTop.Controls.AddRange(new Control[] { dteFrom, dteTo, chkSendDate, btnSearch, lblCount });
            grdSMS.MainView = grdSMSView;
            grdSMS.Dock = DockStyle.Fill;
            grdSMSView.GridControl = grdSMS;
            grdSMSView.OptionsView.ShowGroupPanel = false;
            grdSMSView.OptionsView.RowAutoHeight = true;
            // Each row is field name, caption and width in pixels; the width is parsed by
            // int.Parse in the loop below.
            string[,] cols = { { "Chk", "선택", "40" }, { "ChartID", "차트번호", "80" }, { "Name", "이름", "80" }, { "CellPhone", "수신번호", "110" },
                { "SendDate", "발송일시", "160" }, { "SendCondition", "상태", "70" }, { "Result", "결과", "120" }, { "SMSType", "구분", "50" }, { "Msg", "내용", "300" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = cols[i, 0], Caption = cols[i, 1], Visible = true, VisibleIndex = i, Width = int.Parse(cols[i, 2]) };
                // Only column 0 (Chk) can be edited; every other column is display only.
                col.OptionsColumn.AllowEdit = i == 0;
                grdSMSView.Columns.Add(col);
            }
            // The check box stores the strings "True"/"False", which is what Checked's filter "Chk
            // = 'True'" matches.
            DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = "True", ValueUnchecked = "False" };
            grdSMS.RepositoryItems.Add(chk);
            grdSMSView.Columns["Chk"].ColumnEdit = chk;
            this.Controls.Add(grdSMS);
            this.Controls.Add(pnlTop);
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.Text = "문자 전송 목록";
            this.Name = "CreateSMSSendList";
            // Load runs the first query, after Name has been set above.
            this.Load += (s, e) => UpdateTable();
        }

        /// <summary>기간의 전송 목록과 이번 달 전송 건수를 다시 읽는다.</summary>
        public void UpdateTable()
        {
            // The "S" dates go as yyyyMMdd; @iSelectFlag is "W" when the reservation send-date box
            // is ticked and "I" otherwise.
            grdSMS.DataSource = _CRM.ExecuteData(this.Name, "S", new List<MySqlParameter> {
                new MySqlParameter("@iDateF", dteFrom.DateTime.ToString("yyyyMMdd")), new MySqlParameter("@iDateT", dteTo.DateTime.ToString("yyyyMMdd")),
                new MySqlParameter("@iSelectFlag", chkSendDate.Checked ? "W" : "I") });
            // For any day, the count range runs from the 1st of this month to the 1st of the next,
            // written yyyy-MM-dd, unlike the yyyyMMdd of the list query.
            DateTime month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            DataTable cnt = _CRM.ExecuteData(this.Name, "L", new List<MySqlParameter> {
                new MySqlParameter("@iDateF", month.ToString("yyyy-MM-dd")), new MySqlParameter("@iDateT", month.AddMonths(1).ToString("yyyy-MM-dd")),
                new MySqlParameter("@iTranKey", "") });
            // With no count row, the label keeps its previous text.
            if (cnt != null && cnt.Rows.Count > 0)
                lblCount.Text = string.Format("이번 달  SMS {0}  LMS {1}  MMS {2}  알림톡 {3}", cnt.Rows[0]["CntSms"], cnt.Rows[0]["CntLms"], cnt.Rows[0]["CntMms"], cnt.Rows[0]["CntKms"]);
        }

        /// <summary>
        /// Returns whatever UpdateTable last bound to the grid.
        /// </summary>
        public object getSMSListDataSource()
        {
            return grdSMS.DataSource;
        }

        DataRow[] Checked()
        {
            // Commits a check box still in edit mode, so a tick just clicked is in the DataTable
            // before Select runs.
            grdSMSView.CloseEditor();
            DataTable dt = grdSMS.DataSource as DataTable;
            // A grid with no DataTable bound yields an empty array, so callers see nothing
            // selected.
            return dt == null ? new DataRow[0] : dt.Select("Chk = 'True'");
        }

        internal DataTable ReturnSelectData()
        {
            DataRow[] rows = Checked();
            // Nothing ticked gives null, not an empty table.
            if (rows.Length == 0) return null;
            // ToTable(true, …) keeps only these columns and drops rows that are duplicates across
            // them; each named column must exist in the bound data.
            return new DataView(rows.CopyToDataTable()).ToTable(true, new string[] { "Chk", "ID", "Name", "BirthDate", "LastDate", "FirstDate", "AutoSmsSend", "KaKaoSend", "CellPhone", "GSmsSend", "GCellPhone" });
        }

        public string[] ReturnSelectIDs()
        {
            // Blank IDs are dropped and repeated IDs merged; null when none remain.
            string[] ids = Checked().Select(r => r["ID"].ToString()).Where(id => id != "").Distinct().ToArray();
            return ids.Length == 0 ? null : ids;
        }

        /// <summary>고른 문자를 지운다(DBCRMSetting deleteSMSSendList: 보내기 전이면 대기열에서 빼고, 보낸 기록은 삭제로 남긴다).</summary>
        public void ListRemove()
        {
            DataRow[] rows = Checked();
            // With nothing ticked there is no database call and no reload.
            if (rows.Length == 0) return;
            System.Collections.ArrayList keys = new System.Collections.ArrayList();
            // Each ticked row becomes its own parameter array in the list, so "D" runs once per
            // TranKey.
            foreach (DataRow row in rows) keys.Add(new MySqlParameter[] { new MySqlParameter("@iTranKey", row["TranKey"].ToString()) });
            _CRM.ExecuteNonQuery(this.Name, "D", keys);
            // Reloads so the removed rows and the new counts show.
            UpdateTable();
        }

        public void FunctionExcel()
        {
            // Exports only when the grid has rows and InputDownComment returns true; the file name
            // carries a timestamp down to the minute.
            if (grdSMSView.RowCount > 0 && Util.Common.InputDownComment("[CRM]SMS", "E", grdSMSView.RowCount))
                GridObjectMgr.FunctionExcel(grdSMS, string.Format("{0}_{1}", "CRM 문자전송내역", DateTime.Now.ToString("yyyyMMddHHmm")), "");
        }
    }
}
