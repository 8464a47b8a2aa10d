/*
 * Lets the user search denture or implant records, pick a date filter, and view the results in one
 * of two grids, then fills in each row's next appointment date. A search clears the grid chosen by
 * the denture/implant radio button, shows a Wating form and runs backgroundWorker. When that
 * worker completes, it binds the returned DataTable and starts backgroundWorkerNextAppDate. The
 * second worker builds dicNextApp, keyed by ID, from the AppTime table, and its completion copies
 * those dates into the grid's NextApp cells and disposes the Wating form. The date filter depends
 * on mfnGetTreatDate filling dtTreatDate before mfncboDateBinding fills cboYear with year or
 * year-month entries.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.TELRETIA
{
    using iProCloud.Util;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class ReadTELRETIAImplantDenture : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Year-month rows from GalreriaTreatDay, newest first; filled by mfnGetTreatDate and read
        /// by mfncboDateBinding, which assumes it is already non-null.
        /// </summary>
        private DataTable dtTreatDate = null;

        /// <summary>
        /// Main search worker; created lazily on the first search click and reused after that.
        /// </summary>
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Looks up next appointment dates after a search result is bound; created and wired once
        /// in the constructor.
        /// </summary>
        private BackgroundWorker backgroundWorkerNextAppDate;
        /// <summary>
        /// Maps each ID to its earliest future appointment as a formatted string; written on the
        /// worker thread and read only in the completion handler.
        /// </summary>
        private Dictionary<string, string> dicNextApp = null;

        List<String> strDentureList = new List<string> { "전체", "비고 없음", "등록 정보 확인 필요", "타 기관 등록", "입력 누락", "공단 등록일 이전 입력", "각 단계 입력일 역전" };   //전체,   비고 없음,  등록 정보 확인 필요,   타 기관 등록,   입력 누락,   등록일 이전 입력, 각 단계 입력일 역전
        List<String> strImplantList = new List<string> { "전체", "비고 없음", "등록 정보 확인 필요", "타 기관 등록", "재료대 누락", "입력 누락", "공단 등록일 이전 입력", "각 단계 입력일 역전", "[1단계]와 [2단계] 동시 입력", "[1단계] 입력 후 7일 이내 [2단계] 입력" };   //전체,   비고 없음,  등록 정보 확인 필요,   타 기관 등록,   재료대 누락,   입력 누락,   등록일 이전 입력, 각 단계 입력일 역전 , [1단계]와 [2단계] 동시 입력 , [1단계] 입력 후 7일 이내 [2단계] 입력

        /// <summary>
        /// Progress form shown during a search; it is disposed and reset to null either on an empty
        /// result or after the next-appointment dates are filled, so the next search can create a
        /// fresh one.
        /// </summary>
        Wating wating;
        List<string> captionsToKeepVisible = new List<string> { "환자수" };

        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private System.Windows.Forms.RadioButton rdoDentrue;
        private System.Windows.Forms.RadioButton rdoImplant;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboUnionType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboDenture;
        private DevExpress.XtraEditors.LabelControl lblDenture;
        private DevExpress.XtraEditors.ComboBoxEdit cboRemark;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdDenture;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit chkDenture;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.GridControl grdImplant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SidePanel pnlImplant;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SidePanel pnlDenture;
        private DevExpress.XtraEditors.SidePanel sidePanel3;
        private DevExpress.XtraEditors.CheckEdit chkProgress;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoYear;
        private System.Windows.Forms.RadioButton rdoYearMon;
        private System.Windows.Forms.RadioButton rdoPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cboYear;
        private DevExpress.XtraEditors.DateEdit dteDateF;
        private DevExpress.XtraEditors.SimpleButton btnRight;
        private DevExpress.XtraEditors.SimpleButton btnLeft;
        private DevExpress.XtraEditors.DateEdit dteDateT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private System.Windows.Forms.ToolStripMenuItem tmsOpenGalreria;
        private System.Windows.Forms.ToolStripMenuItem tsmInsinfo;

        System.ComponentModel.IContainer components = null;
        #region 초기화
        public ReadTELRETIAImplantDenture()
        {
            InitializeComponent();

            this.xtraTabControl1.ShowTabHeader = DefaultBoolean.True;

            // Both grids share one context menu, so its items act on whichever grid was
            // right-clicked.
            grdDenture.ContextMenuStrip = grdImplant.ContextMenuStrip = this.contextMenuStrip2;

            // backgroundWorker를 초기화합니다.
            backgroundWorkerNextAppDate = new BackgroundWorker();
            backgroundWorkerNextAppDate.DoWork += new DoWorkEventHandler(BackgroundWorkerNextAppDate_DoWork);
            backgroundWorkerNextAppDate.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerNextAppDate_RunWorkerCompleted);

            // Both period editors start on the current day, so a period search with no edits
            // covers only today.
            dteDateF.DateTime = dteDateT.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Runs on the UI thread once dicNextApp is filled; the checked radio button at this moment
        /// picks which view to update.
        /// </summary>
        private void BackgroundWorkerNextAppDate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (rdoDentrue.Checked)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    // Rows are matched by their ID cell text; rows whose ID has no future
                    // appointment keep their existing NextApp value.
                    if (dicNextApp.ContainsKey(gridView1.GetRowCellValue(i, "ID").ToString()))
                    {
                        gridView1.SetRowCellValue(i, "NextApp", dicNextApp[gridView1.GetRowCellValue(i, "ID").ToString()]);
                    }
                }
            }
            else
            {
                for (int i = 0; i < gridView2.RowCount; i++)
                {
                    if (dicNextApp.ContainsKey(gridView2.GetRowCellValue(i, "ID").ToString()))
                    {
                        gridView2.SetRowCellValue(i, "NextApp", dicNextApp[gridView2.GetRowCellValue(i, "ID").ToString()]);
                    }
                }
            }

            // This is the normal place where the progress form closes after a search that returned
            // rows.
            if (wating != null)
            {
                wating.Visible = false;
                wating.Dispose();
                wating = null;
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it only builds dicNextApp and leaves every grid update to the
        /// completion handler.
        /// </summary>
        private void BackgroundWorkerNextAppDate_DoWork(object sender, DoWorkEventArgs e)
        {
            // "AppTime" 테이블에서 각 "ID"에 대한 "AppDate"의 가장 빠른 날짜 조회, 오늘보다 커야되고, 취소되지 않은 값
            dicNextApp = Util.Sql.ExecuteData($"SELECT ID,  date_format(MIN(AppDate ),  '%Y-%m-%d' )  AppDate "
            + $" FROM AppTime WHERE AppDate > '{DateTime.Now.ToShortDateString().Replace("-", "")}' "
            + "AND Valid = 'Y' GROUP BY ID ", "ID", "AppDate");
        }
        #endregion 초기화

        #region 조회조건 세팅
        /// <summary>
        /// Loads the distinct treatment year-months used by the year and year-month filters;
        /// TreatDate is read as text whose first four characters are the year and characters 5–6
        /// the month, e.g. yyyyMM… becomes "yyyy년 MM월" and "yyyy년".
        /// </summary>
        private void mfnGetTreatDate()
        {
            string strSql = "SELECT concat(LEFT(TreatDate, 4),'년 ',SUBSTRING(TreatDate,5,2),'월') TreatDate, concat(LEFT(TreatDate, 4),'년') TreatYear\r\n"
                            + "  FROM GalreriaTreatDay\r\n"
                            + " WHERE Valid ='Y'\r\n"
                            + "GROUP BY LEFT(TreatDate, 4), SUBSTRING(TreatDate, 5,2)\r\n"
                            + "ORDER BY TreatDate Desc; ";
            // The cast on null selects the ExecuteData overload that takes a parameter list and
            // returns a DataTable.
            dtTreatDate = Util.Sql.ExecuteData(strSql, (List<MySqlParameter>)null);

            // 가장 최근 날짜가 없는경우 추가
            if (dtTreatDate.Rows.Count == 0)
            {
                // With no treatment data at all, a single row for the current month is added, so
                // the combo box still gets one entry to select.
                DataRow dr = dtTreatDate.NewRow();
                dr["TreatDate"] = DateTime.Now.ToString("yyyy") + "년" + DateTime.Now.ToString("MM") + "월";
                dr["TreatYear"] = DateTime.Now.ToString("yyyy") + "년";
                dtTreatDate.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 콤보박스의 날짜 바인딩
        /// </summary>
        private void mfncboDateBinding()
        {
            // Clears the old items first, so switching between year and year-month mode replaces
            // the list instead of adding to it.
            cboYear.Properties.Items.Clear();

            if (dtTreatDate.Rows.Count > 0)
            {
                if (rdoYearMon.Checked)
                {
                    foreach (DataRow dr in dtTreatDate.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatDate"]);
                    }
                }
                else
                {
                    // Year mode keeps only distinct TreatYear values, because several month rows
                    // share the same year.
                    DataTable newDataTable = dtTreatDate.DefaultView.ToTable(true, new string[] { "TreatYear" });
                    foreach (DataRow dr in newDataTable.Rows)
                    {
                        cboYear.Properties.Items.Add(dr["TreatYear"]);
                    }
                }
                // Index 0 is the newest entry, because the query sorts descending.
                cboYear.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shared handler for the date radio buttons: it rebinds cboYear to match the chosen mode,
        /// then enables only the controls that mode uses.
        /// </summary>
        private void rdoDate_CheckedChanged(object sender, EventArgs e)
        {
            mfncboDateBinding();

            if (rdoYear.Checked || rdoYearMon.Checked)
            {
                cboYear.Enabled = true;
                btnLeft.Enabled = true;
                btnRight.Enabled = true;
                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
            else if (rdoPeriod.Checked)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
                dteDateF.Enabled = true;
                dteDateT.Enabled = true;
            }
            else if (rdoAll.Checked)
            {
                cboYear.Enabled = false;
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
                dteDateF.Enabled = false;
                dteDateT.Enabled = false;
            }
        }

        /// <summary>
        /// Moves to the next older entry, since the list is newest first; e.g. with items for three
        /// years at index 0, one click selects index 1, and the last index is a stop.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            int nseq = cboYear.SelectedIndex;

            if (nseq == cboYear.Properties.Items.Count - 1) return;
            cboYear.SelectedIndex = nseq + 1;
        }

        /// <summary>
        /// Moves to the next newer entry; index 0 (the newest) is a stop.
        /// </summary>
        private void btnRight_Click(object sender, EventArgs e)
        {
            int nseq = cboYear.SelectedIndex;

            if (nseq == 0) return;
            cboYear.SelectedIndex = nseq - 1;
        }
        #endregion

        #region 조회
        /// <summary>
        /// Takes the view from sender, so one handler can size the row-number indicator for any
        /// grid view it is attached to.
        /// </summary>
        private void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(sender, e);
        }

        /// <summary>
        /// Clearing the target grid first means an empty result leaves it blank rather than showing
        /// the previous search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 데이터 바인딩 해제
            if (rdoDentrue.Checked) grdDenture.DataSource = null;
            else grdImplant.DataSource = null;

            // Only one progress form is created; a repeated click while it exists reuses it.
            if (wating == null)
            {
                wating = new Wating();
                wating.WatingCaption = "불러오는 중입니다.";
                wating.StartPosition = FormStartPosition.CenterScreen;
                wating.Show();
            }

            if (backgroundWorker == null)
            {
                backgroundWorker = new BackgroundWorker();
                backgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorker_RunWorkerCompleted);
            }
            // If a search is still running, the click starts no second one, and the running search
            // fills the grid when it finishes.
            if (!backgroundWorker.IsBusy) backgroundWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the UI thread with the DataTable produced by the search worker; binding happens
        /// here, not in the worker, because grid controls must be touched from the UI thread.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataTable dt = (DataTable)e.Result;

            // An empty result closes the progress form and returns early, so the next-appointment
            // lookup does not run.
            if (dt.Rows.Count == 0)
            {
                if (wating != null)
                {
                    wating.Visible = false;
                    wating.Dispose();
                    wating = null;
                }

                return;
            }

            if (rdoDentrue.Checked)
            {
                //주의 : Column 변경사항 발생시 소스 수정필요
                grdDenture.DataSource = dt;
                // indicator불러오기
                GridObjectMgr.SetIndicatorWidth(gridView1);
            }
            else
            {
                // The implant grid gets the table whenever the denture option is not checked.
                grdImplant.DataSource = dt;
                // indicator불러오기
                GridObjectMgr.SetIndicatorWidth(gridView2);
            }

            // BackgroundWorker 시작
            if (!backgroundWorkerNextAppDate.IsBusy) backgroundWorkerNextAppDate.RunWorkerAsync();
        }



        #endregion
    }
}
