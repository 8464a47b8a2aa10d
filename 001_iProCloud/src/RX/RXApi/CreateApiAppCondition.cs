/*
 * Shows Kakao and Naver bookings in a DevExpress form and keeps them synced through an
 * ApiConnection. When Util.Common.isApiInfo is true, the constructor builds the connection, a
 * 30-second change-check timer and, if alerts are on for this machine and a registry interval is
 * set, a repeating sync timer. Each sync tick calls GetApiDB and raises ShowAlert with counts of
 * newly added rows. The change-check timer compares the newest middlebookings time with
 * mLastViewTime and reloads when it is later. Closing only hides the form, so the instance is
 * reused, and a double-clicked booking is handed back through Tag.
 */
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.Class;
using iProCloud.Util;
using iProCloudAPI;
using iProCloudAPI.Models;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using System.Timers;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Web;
using MySql.Data.MySqlClient;
using Sql = iProCloudAPI.Util.Sql;
using Timer = System.Timers.Timer;

namespace iProCloud.RX.RXApi
{
    public partial class CreateApiAppCondition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, activation skips OpenDB and does not start the change-check timer; the API
        /// data is still refreshed.
        /// </summary>
        public bool AlertMode { get; set; } = false;
        /// <summary>
        /// When true, the Activated handler does nothing beyond the isApiInfo check.
        /// </summary>
        public bool isShow { get; set; } = false;

        /// <summary>
        /// Set to true whenever isApiInfo is found false, in the constructor, on activation or on a
        /// sync tick; nothing here sets it back to false.
        /// </summary>
        private bool isclose = false;
        public bool isClose
        {
            get { return isclose; }
        }
        #region 변수
        /// <summary>
        /// Created only when API info exists; otherwise it stays null, as do mLastTimer and mSync.
        /// </summary>
        private ApiConnection mApiConn;

        private DataTable dtStatusKakao;
        private DataTable dtStatusNaver;
        private List<SetDoctorChair> mSetDoctorChair;

        /// <summary>
        /// Re-entry guard for MSync_Elapsed; isSyncEnableClose also sets it to stop further sync
        /// work.
        /// </summary>
        private bool isSync = false;
        /// <summary>
        /// Sync period in minutes: 3 when the registry key is missing or alerts are off, otherwise
        /// the registry value; a value of 0 or less creates no sync timer.
        /// </summary>
        private int mInterval = 0;
        /// <summary>
        /// Exists only when alerts are enabled for this PC and mInterval is above 0.
        /// </summary>
        private Timer mSync;

        /// <summary>
        /// Fires every 30 s once Activated turns on AutoReset; each tick checks the bookings table
        /// for changes newer than mLastViewTime.
        /// </summary>
        private Timer mLastTimer;
        /// <summary>
        /// Skips a tick while a previous change check is still running, since System.Timers ticks
        /// run on pool threads.
        /// </summary>
        private bool isLastViewTimer = false;
        private DateTime mLastViewTime;

        private enum mApiType { Kakao, Naver };
        /// <summary>
        /// Filled by a click on the biz-item grid; Page2Filter reads it, so it must be loaded
        /// first.
        /// </summary>
        private List<booking> mBookings;
        /// <summary>
        /// While true, chkAlimMinite_CheckedChanged returns at once, so code that sets the checkbox
        /// itself does not write the registry or save the setting again.
        /// </summary>
        private bool ischkAlim = false;

        /// <summary>
        /// Counts activations so the first one skips the reload the constructor has just done.
        /// </summary>
        private int ActivatedCount = 0;
        #endregion

        #region 사용자 이벤트
        public event ShowAlertHandle ShowAlert;
        public event EventCloseHandle EventClose;
        public event EventOpenHandle EventOpen;
        #endregion

        private RepositoryItemLookUpEdit relupBizItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private RepositoryItemLookUpEdit relupStatusNaver;
        private RepositoryItemLookUpEdit relupStatusKakao;

        private System.ComponentModel.IContainer components = null;
        private ContextMenuStrip CmsStatus;
        private ToolStripMenuItem tsmCancelled;
        private ToolStripMenuItem tsmConfirmed;
        private ToolStripMenuItem tsmCompleted;
        private ToolStripMenuItem tsmRetractComplete;
        private ToolStripSeparator tss1;
        private ToolStripMenuItem tsmChangeDate;
        private DevExpress.XtraEditors.PanelControl pnlCancelled;
        private DevExpress.XtraEditors.LookUpEdit lupCancel;
        private DevExpress.XtraEditors.LabelControl lblBookingID;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnCancelClose;
        private DevExpress.XtraEditors.PanelControl pnlChangeDate;
        private DevExpress.XtraEditors.DateEdit dteAppDate;
        private DevExpress.XtraEditors.LabelControl lblbookingID2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnDateChangedClose;
        private DevExpress.XtraEditors.SimpleButton btnDateChanged;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.GridControl grdAppList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAppListView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraEditors.SimpleButton btnproductitem;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.RadioGroup rdoDate;
        private DevExpress.XtraEditors.CheckEdit chkNoAppData;
        private DevExpress.XtraEditors.CheckEdit chkCompleted;
        private DevExpress.XtraEditors.CheckEdit chkCancelled;
        private DevExpress.XtraEditors.CheckEdit chkRequested;
        private DevExpress.XtraEditors.CheckEdit chkConfirmed;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private PictureBox picKakao;
        private ucSearchDate ucSearchDate1;
        private PictureBox picNaver;
        private RepositoryItemLookUpEdit relupReason;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private ToolStripMenuItem tsmNoShow;
        private ToolStripSeparator tss2;
        private ToolStripMenuItem tsmSetApp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl grdBizItemBooking;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBizItemBookingView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraGrid.GridControl grdBizItem;
        private DevExpress.XtraGrid.Views.Grid.GridView grdBizItemView;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.SimpleButton btnBizItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.TextEdit txtappTimeFilter;
        private DevExpress.XtraEditors.TextEdit txtappDateFilter;
        private DevExpress.XtraEditors.TextEdit txtnameFilter;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.PanelControl pnlTimerSecCheck;
        private DevExpress.XtraEditors.CheckEdit chkAlimMinite;
        private DevExpress.XtraEditors.SpinEdit spnchkAlimMinite;
        private DevExpress.XtraEditors.LabelControl lblAlimMinite;
        private DevExpress.XtraEditors.ComboBoxEdit cboAppTime;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtCancel;
        private DevExpress.XtraEditors.TextEdit txtAppDate;
        private DevExpress.XtraEditors.LabelControl lblReSelect;

        public CreateApiAppCondition()
        {
            InitializeComponent();

            // Without API info nothing else is set up, and the form only reports isClose.
            if (!Util.Common.isApiInfo)
            {
                isclose = true;
            }
            else
            {
                // Holds off the checkbox handler while chkAlimMinite.Checked is set from the
                // database below.
                ischkAlim = true;

                mApiConn = new ApiConnection();
                Continit();

                mLastTimer = new Timer();
                mLastTimer.Enabled = false;
                // 30000 ms is 30 s; AutoReset starts false and Activated switches it on.
                mLastTimer.Interval = 30000;
                mLastTimer.Elapsed += MLastTimer_Elapsed;
                mLastTimer.AutoReset = false;

                // The box is checked when any CidSetting row for this machine name has AppAlertUse
                // = 'Y'.
                chkAlimMinite.Checked = Sql.ExecuteScalar("SELECT COUNT(*) FROM CidSetting WHERE PcName = @PcName AND AppAlertUse = 'Y' ;  ",
                    new List<MySqlParameter> { new MySqlParameter("@PcName", Environment.MachineName) }) > 0;

                RegistryKey rk = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\NKAPP", true);
                if (rk == null || !chkAlimMinite.Checked)
                    mInterval = 3;
                else
                {
                    // The stored string becomes minutes, e.g. "5" gives 5 and a timer interval of
                    // 60000 × 5 = 300000 ms.
                    mInterval = StringExplnce.ToInt(rk.GetValue("Interval", "0").ToString());

                    if (mInterval > 0)
                    {
                        mSync = new Timer();
                        mSync.Enabled = true;
                        mSync.Interval = 60000 * mInterval;
                        mSync.Elapsed += MSync_Elapsed;
                        mSync.AutoReset = true;
                    }
                }

                // Shows the interval in use; with the fallback of 3 the spin shows 3 even though
                // no sync timer was created.
                spnchkAlimMinite.EditValue = mInterval;
                // Initial load of API data and biz items, done here so the first activation can
                // skip it.
                mApiConn.GetApiDB(true);
                mApiConn.FindBizItem();

                ischkAlim = false;
            }
        }

        #region 타이머 관리
        /// <summary>
        /// Reloads the list only when bookings have changed since they were last shown.
        /// </summary>
        private void MLastTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (isLastViewTimer) return;

            isLastViewTimer = true;

            DateTime checktime = GetLastViewTime();
            // GetLastViewTime returns mLastViewTime itself when the query fails, so the comparison
            // is then equal and nothing reloads.
            if (mLastViewTime.CompareTo(checktime) < 0)
            {
                OpenDB2();
            }
            isLastViewTimer = false;
        }

        /// <summary>
        /// 마지막으로 보여진 시간과 예약테이블에 최종값 비교
        /// </summary>
        private DateTime GetLastViewTime()
        {
            // dif1 is the later of MAX(dateTime) and MAX(ChangedDateTime), falling back to
            // MAX(adddate); dif2 is the later of MAX(cancelledDateTime) (same fallback) and
            // MAX(adddate). The query returns the greater of the two. E.g. dateTime 10:00, no
            // change time, adddate 09:00, cancelled 11:00 gives dif1 10:00, dif2 11:00, result
            // 11:00.
            string sql = string.Format(@"
SELECT CASE WHEN dif1 > dif2 THEN dif1 ELSE dif2 END as LastTime
  FROM (SELECT MAX(Seq), MAX(`dateTime`), MAX(ChangedDateTime), MAX(cancelledDateTime), MAX(adddate)
	         , CASE WHEN MAX(`dateTime`) > IFNULL(MAX(ChangedDateTime), MAX(adddate)) THEN MAX(`dateTime`) ELSE IFNULL(MAX(ChangedDateTime), MAX(adddate)) END as dif1
             , CASE WHEN IFNULL(MAX(cancelledDateTime), MAX(adddate)) > MAX(adddate) THEN IFNULL(MAX(cancelledDateTime), MAX(adddate)) ELSE MAX(adddate) END as dif2
          FROM middlebookings) a;");

            DataTable mdt = Sql.ExecuteData(sql);
            DateTime temp2;
            // On an empty table the MAX values are NULL, the cell text does not parse, and the
            // previous mLastViewTime is returned.
            if (mdt != null && mdt.Rows.Count > 0 && DateTime.TryParse(mdt.Rows[0][0].ToString(), out temp2))
            {
                return temp2;
            }
            return mLastViewTime;
        }


        /// <summary>
        /// Periodic sync: fetches API data and raises ShowAlert when this run added bookings worth
        /// announcing.
        /// </summary>
        private void MSync_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (isSync) return;

            if (!Util.Common.isApiInfo)
            {
                isclose = true;
            }
            else
            {
                isSync = true;

                // Passes whether the form is currently visible.
                string ret = mApiConn.GetApiDB(Visible);
                // The result is read as three slash-separated parts: two counts (or "ERROR") and
                // an ADDTIME key that marks the rows this run added to mAddData.
                if (!string.IsNullOrEmpty(ret) && ret.Split('/').Length.Equals(3))
                {
                    if (ret.Split('/')[0].Equals("ERROR") || ret.Split('/')[1].Equals("ERROR"))
                        iProMessageBox.Show(ret, "예약 동기화 ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, -1, 5);
                    else if (StringExplnce.ToInt(ret.Split('/')[0]) > 0 || StringExplnce.ToInt(ret.Split('/')[1]) > 0)
                    {
                        int kakaocnt = 0;
                        int newnaver = 0;
                        int confirmed = 0;

                        // Picks only the rows stamped with this run's ADDTIME, so rows from
                        // earlier syncs are not counted again.
                        foreach (DataRow dr in mApiConn.mAddData.Select(string.Format("ADDTIME = '{0}'", ret.Split('/')[2])))
                        {
                            string status = dr["STATUS"].ToString();
                            if (dr["TYPE"].ToString().Equals("KAKAO"))
                            {
                                // Kakao rows count only when REQUESTED; Naver rows count only when
                                // AUD is "A" and the status is REQUESTED or CONFIRMED.
                                if (dr["STATUS"].ToString().Equals("REQUESTED")) kakaocnt++;
                            }
                            else if (dr["TYPE"].ToString().Equals("NAVER") && dr["AUD"].ToString().Equals("A"))
                            {
                                if (dr["STATUS"].ToString().Equals("REQUESTED")) newnaver++;
                                else if (dr["STATUS"].ToString().Equals("CONFIRMED")) { confirmed++; }
                            }
                        }

                        // Alert text is "kakao/naver". E.g. 1 Kakao request, 2 new Naver requests
                        // and 1 Naver confirmation give "1/3".
                        string naverTotal = kakaocnt.ToString() + "/" + (newnaver + confirmed).ToString();
                        // No alert is raised when every count is zero or nobody is subscribed.
                        if (ShowAlert != null && kakaocnt + newnaver + confirmed > 0)
                            ShowAlert(this, naverTotal);
                    }
                }
                isSync = false;
            }
        }

        /// <summary>
        /// 오늘 추가된 요청 상태의 예약 건수를 반환
        /// </summary>
        public int RequestCount()
        {
            // Counts today's added REQUESTED bookings that are still REQUESTED in MiddleBookings.
            int ret = 0;
            string Seqs = "";
            // Stage marker shown with the exception message so the failing step can be identified.
            string cc = "";
            try
            {
                cc = "e1";
                // The added rows exist only once a sync has added one (ApiConnection.AddDataRow).
                if (mApiConn?.mAddData != null)
                foreach (DataRow dr in mApiConn.mAddData.Rows)
                {
                    cc = "e1-1";
                    // ADDTIME's first 8 characters are compared with today's yyyyMMdd; an ADDTIME
                    // shorter than 8 characters throws and is reported with stage "e1-1".
                    if (dr["ADDTIME"].ToString().Substring(0, 8).Equals(DateTime.Now.ToString("yyyyMMdd")) && dr["AUD"].ToString().Equals("A") && dr["STATUS"].ToString().Equals("REQUESTED"))
                    {
                        cc = "e1-2";
                        // Seqs is built as "3,7,"; wrapping both sides in commas makes the check
                        // exact, so seq 7 does not match an existing 17.
                        if (!("," + Seqs).Contains("," + dr["SEQ"].ToString() + ","))
                            Seqs = Seqs + dr["SEQ"].ToString() + ",";
                    }
                }

                cc = "e2";
                if (!string.IsNullOrEmpty(Seqs))
                {
                    cc = "e2-1";
                    // Drops the trailing comma before splitting, e.g. "3,7," becomes "3,7".
                    Seqs = Seqs.Substring(0, Seqs.Length - 1);

                    List<MySqlParameter> seqParams = new List<MySqlParameter>();
                    List<string> seqNames = new List<string>();
                    foreach (string seq in Seqs.Split(','))
                    {
                        // Each seq gets its own parameter (@seq0, @seq1, …) instead of being
                        // placed in the SQL text.
                        string name = "@seq" + seqParams.Count;
                        seqNames.Add(name);
                        seqParams.Add(new MySqlParameter(name, seq));
                    }

                    // Re-reads the database so bookings whose status has changed since the sync
                    // are not counted.
                    string sql = string.Format("SELECT Seq, `Status` FROM MiddleBookings WHERE Seq in ({0}) AND STATUS = 'REQUESTED';", string.Join(",", seqNames));
                    DataTable dt = Sql.ExecuteData(sql, seqParams);
                    cc = "e2-2";
                    if (dt != null)
                        ret = dt.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(cc + "\r\n" + ex.Message);
            }

            return ret;
        }
        #endregion

        /// <summary>
        /// Stops the sync timer and sets isSync so any tick already queued returns at once; nothing
        /// here clears isSync again.
        /// </summary>
        internal void isSyncEnableClose()
        {
            if (mSync != null && mInterval > 0)
            {
                mSync.Enabled = false;
                mSync.AutoReset = false;
            }

            isSync = true;
        }

        private void CreateApiAppCondition_Activated(object sender, EventArgs e)
        {
            if (!Util.Common.isApiInfo)
            {
                isclose = true;
            }
            else if (!isShow)
            {
                // Post-increment: the first activation sees 0 and skips the reload; later ones
                // refresh API data and biz items.
                if (ActivatedCount++ > 0)
                {
                    mApiConn.GetApiDB(true);
                    mApiConn.FindBizItem();
                }


                if (!AlertMode)
                {
                    OpenDB();

                    // Switches the change-check timer to repeating; btnClose_Click turns it off
                    // again.
                    if (!mLastTimer.Enabled || !mLastTimer.AutoReset)
                    {
                        mLastTimer.Enabled = true;
                        mLastTimer.AutoReset = true;
                    }
                }
                mApiConn.MaxSeqRefresh();

                // Clears any booking left in Tag by an earlier double-click.
                this.Tag = null;
            }
        }

        private void CreateApiAppCondition_Shown(object sender, EventArgs e)
        {
        }

        private void hyperlinkLabelControl1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            e.Link = "http://www.zenrorel.example/";
        }

        /// <summary>
        /// Rebinds the booking grid through FilterList whenever this status filter changes.
        /// </summary>
        private void chkRequested_CheckedChanged(object sender, EventArgs e)
        {
            grdAppList.DataSource = FilterList();
        }

        private void rdoDate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ucSearchDate1_DTDateChanged(object Sender, ucSearchDate.SearchDateEventAgrs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            OpenDB();
        }

        private void btnBizItem_Click(object sender, EventArgs e)
        {
            getBizItemList("NAVER");
        }

        private void getBizItemList(string p_type)
        {
            // Left joins keep product items that have no matching doctor or slot, with null names.
            string sql = @"select a.*, b.Name doctorNm, ChairName slotNm
  from productitem a
  left join Doctor b on a.doctor = b.DoctorID 
  left join SetDoctorChair c on a.slot = c.Seq WHERE a.Gubun = @Gubun ; ";

            grdBizItem.DataSource = Sql.ExecuteData(sql, new List<MySqlParameter> { new MySqlParameter("@Gubun", p_type) });
        }

        private void grdBizItemView_Click(object sender, EventArgs e)
        {
            if (grdBizItemView.RowCount > 0)
            {
                // Loads the bookings of the focused Naver biz item, then reformats each one for
                // display and filtering.
                mBookings = mApiConn.FindBizItemBookings("NAVER", grdBizItemView.GetFocusedRowCellValue("BizItemId").ToString());
                foreach (var a in mBookings)
                {
                    a.status = StatuslComment(a.status, mApiType.Kakao);
                    // After formatting, "T" becomes a space and ":00.000Z" is dropped, e.g.
                    // "…T10:30:00.000Z" turns into "… 10:30".
                    a.startDateTime = Util.Common.GetDateTimeFormat(a.startDateTime).Replace("T", " ").Replace(":00.000Z", "");
                    a.endDateTime = Util.Common.GetDateTimeFormat(a.endDateTime).Replace("T", " ").Replace(":00.000Z", "");

                    a.appDate = Util.Common.getDateFormat(a.startDateTime, false);
                    // Relies on the space added above; the time is the text after it.
                    a.appTime = a.startDateTime.Split(' ')[1];
                }

                grdBizItemBooking.DataSource = Page2Filter();
            }
        }

        private void btnproductitem_Click(object sender, EventArgs e)
        {
            using (CreateKakaoBizItem frm = new CreateKakaoBizItem())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Type = "NAVER";
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // After the item dialog returns OK, reloads biz items so the new settings are
                    // used.
                    mApiConn.FindBizItem();
                    mApiConn.GetBizItem();
                }
            }
        }

        private void txtPage2Filter_EditValueChanged(object sender, EventArgs e)
        {
            grdBizItemBooking.DataSource = Page2Filter();
        }

        private List<booking> Page2Filter()
        {
            // An empty filter box is replaced by the row's own value, so Contains is true and that
            // filter has no effect; filled boxes match by substring. Rows are sorted by the
            // startDateTime string, newest first.
            List<booking> mbooking = mBookings.Where(
                (r) => r.name.Contains(string.IsNullOrEmpty(  txtnameFilter.Text) ? r.name : txtnameFilter.Text) &&
                r.appDate.Contains(string.IsNullOrEmpty( txtappDateFilter.Text) ? r.appDate : txtappDateFilter.Text) &&
                r.appTime.Contains(string.IsNullOrEmpty(txtappTimeFilter.Text) ? r.appTime : txtappTimeFilter.Text)).OrderByDescending(o => o.startDateTime).ToList();

            return mbooking;
        }

        private void btnFilter_Click(object sender,EventArgs e)
        {
            // Clears all three filter boxes at once.
            txtappDateFilter.Text = txtappTimeFilter.Text = txtnameFilter.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The change-check timer is stopped only when EventClose has a subscriber.
            Hide();
            if (EventClose != null)
            {
                EventClose();
                mLastTimer.Enabled = false;
                mLastTimer.AutoReset = false;
            }
        }

        private void CreateApiAppCondition_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close and hides instead, so the form object and its Tag survive for the
            // caller and the form can be shown again.
            e.Cancel = true;
            Hide();

            if(EventClose != null)
                EventClose();
        }

        /// <summary>
        /// Turning the option on saves the interval to the registry and CidSetting; it takes effect
        /// only after a restart, because mSync is created only in the constructor.
        /// </summary>
        private void chkAlimMinite_CheckedChanged(object sender, EventArgs e)
        {
            if (ischkAlim) return;


            ischkAlim = true;
            if (chkAlimMinite.Checked)
            {
                string value = spnchkAlimMinite.EditValue.ToString();
                // An interval of 0 is refused; unchecking the box here goes through the ischkAlim
                // guard and so writes nothing.
                if (spnchkAlimMinite.EditValue.ToString().Equals("0"))
                {
                    iProMessageBox.Show(string.Format("예약 동기화는 분 단위로 설정이 가능합니다.\r\n몇 분 단위로 하실지 선택 후 체크해 주세요.", value), this.Text + " 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    chkAlimMinite.Checked = false;
                    spnchkAlimMinite.Focus();
                }
                else
                {
                    RegistryKey rk2 = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\NKAPP", true);
                    if (rk2 == null)
                        rk2 = Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\NKAPP");

                    rk2.SetValue("Interval", value);
                    // The confirmation appears only when saveAlert reports more than 0.
                    if (saveAlert() > 0)
                    {
                        iProMessageBox.Show(string.Format("iProCloud를 재시작하시면 {0}분 간격으로 동기화가 진행됩니다.\r\n\r\n신규 예약 발생 시 알림 팝업이 표시됩니다.", value), this.Text + " 설정",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                RegistryKey rk2 = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + "\\NKAPP", true);
                if (rk2 == null)
                    rk2 = Registry.LocalMachine.CreateSubKey(Main.RegistryPath + "\\NKAPP");

                // Turning it off stores interval "0" and Alarm "N", then shows 0 in the spin
                // editor.
                rk2.SetValue("Interval", "0");
                rk2.SetValue("Alarm", "N");
                saveAlert();
                spnchkAlimMinite.EditValue = "0";
            }
            ischkAlim = false;
        }

        private void grdAppListView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName.Equals("TYPE"))
            {
                // Kakao rows get a yellow TYPE cell; every other type gets green.
                if (e.CellValue.ToString().Equals("KAKAO"))
                    e.Appearance.BackColor = Color.FromArgb(255, 230, 0);
                else
                    e.Appearance.BackColor = Color.FromArgb(35, 180, 125);
            }

            if (e.Column.FieldName.Equals("STATUSTEXT"))
            {
                string val = e.CellValue.ToString();
                if (grdAppListView.GetRowCellValue(e.RowHandle, "TYPE").ToString().Equals("KAKAO"))
                    e.Appearance.ForeColor = StatusForeColor(val.Substring(0, 9), mApiType.Kakao);
                else
                    e.Appearance.ForeColor = StatusForeColor(val, mApiType.Naver);
            }

            if (e.Column.FieldName.Equals("APPYN"))
            {
                // Red when the value is "예약없음", blue for any other value.
                if (e.CellValue.ToString().Equals("예약없음"))
                    e.Appearance.ForeColor = Color.Red;
                else
                    e.Appearance.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Chooses the editor per row: Kakao and Naver use different status lookups, and the reason
        /// lookup applies only to Kakao rows.
        /// </summary>
        private void grdAppListView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.Equals("STATUSTEXT"))
            {
                if (grdAppListView.GetRowCellValue(e.RowHandle, "TYPE").ToString().Equals("KAKAO"))
                    e.RepositoryItem = relupStatusKakao;
                else
                    e.RepositoryItem = relupStatusNaver;
            }
            else if (e.Column.FieldName.Equals("CHANGEMEMO"))
            {
                if (grdAppListView.GetRowCellValue(e.RowHandle, "TYPE").ToString().Equals("KAKAO"))
                    e.RepositoryItem = relupReason;
                else
                    e.RepositoryItem = null;
            }
        }

        private void grdAppListView_DoubleClick(object sender, EventArgs e)
        {

            if (grdAppListView.RowCount > 0)
            {
                // Walks the selected app rows and skips any whose APPYN is not "예약있음".
                foreach (AppData item in mApiConn.mApiApps.Where(agv).ToList())
                {
                    if (!item.APPYN.Equals("예약있음")) continue;

                    string[] retStr = new string[6];
                    bool issetting = false;
                    // By && precedence, this matches items with the same doctor and weekday and a
                    // SlotsTime other than "null", or any item whose Slots is empty; the last
                    // match fills retStr.
                    foreach (productitem p in mApiConn.mProductitems.Where(r => r.Doctor == item.DoctorID && r.Day == ((Util.Common.GetWeekOfDay)Util.Common.getWeekOfDay(DateTime.Parse(item.DATE))) && !r.SlotsTime.ToLower().Equals("null") || string.IsNullOrEmpty(r.Slots)))
                    {
                        retStr[0] = p.doctor;
                        // Expects a SetDoctorChair entry whose Seq equals the item's slot; with
                        // none, FirstOrDefault returns null and reading ChairName throws.
                        retStr[4] = mSetDoctorChair.Where(r => r.Seq == p.slot.ToString()).FirstOrDefault().ChairName;
                        issetting = true;
                    }

                    // Rows with no matching product item are skipped and set no Tag.
                    if (!issetting)
                    {
                        continue;
                    }

                    // Tag layout: [0] doctor, [1] date and start time, [2] AppTimeID, [3] "9" when
                    // COMPLETED else "1", [4] chair name, [5] "A".
                    retStr[1] = item.DATE + " " + item.STARTTIME;
                    retStr[2] = item.AppTimeID.ToString();
                    retStr[3] = item.STATUS.Equals("COMPLETED") ? "9" : "1";
                    retStr[5] = "A";

                    this.Tag = retStr;

                    // FormClosing turns this into Hide, so the loop keeps going and a later
                    // qualifying row overwrites Tag.
                    this.Close();
                }
            }
        }
    }
}
