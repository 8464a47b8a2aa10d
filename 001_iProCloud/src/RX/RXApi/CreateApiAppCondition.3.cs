/*
 * Loads app booking records for the grid, filters and sorts them, and manages the cancel panel,
 * status colours and labels for two booking sources. Continit fills the status and cancel-reason
 * lookup tables. OpenDB and OpenDB2 have mApiConn reload its in-memory list for the selected date
 * range and pass that list through FilterList. FilterList then filters it by the status check
 * boxes and sorts it newest first. After each load the KAKAO or NAVER picture is shown for the
 * focused row, and mLastViewTime is stamped. saveAlert writes this PC's alert flag into the
 * CIDSetting table, and GetAppData reads one AppTime row.
 */
using AxKTPCBizLib;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.RX.RXApi
{
    public partial class CreateApiAppCondition : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Prepares the controls and lookup sources, so it must run before OpenDB or the cancel
        /// panel are used.
        /// </summary>
        void Continit()
        {
            grdAppListView.OptionsHint.ShowCellHints = false;
            grdAppListView.OptionsHint.ShowColumnHeaderHints = false;
            grdAppListView.OptionsHint.ShowFooterHints = false;

            // The handler is detached while the index is set, so that setting the default does not
            // run the selection-change logic.
            rdoDate.SelectedIndexChanged -= rdoDate_SelectedIndexChanged;
            rdoDate.SelectedIndex = 0;
            rdoDate.SelectedIndexChanged += rdoDate_SelectedIndexChanged;

            ucSearchDate1.DTSetDateFrom(DateTime.Now);
            ucSearchDate1.DTSetDateTo(DateTime.Now);

            dtStatusKakao = new DataTable();
            dtStatusKakao.Columns.Add("Code");
            dtStatusKakao.Columns.Add("CodeName");
            dtStatusKakao.AcceptChanges();

            // Copied while still empty, so Naver gets the same Code/CodeName columns but none of
            // the Kakao rows added next.
            dtStatusNaver = dtStatusKakao.Copy();

            dtNewRow(dtStatusKakao, "REQUESTED", "확정대기");
            dtNewRow(dtStatusKakao, "CONFIRMED", "예약확정");
            dtNewRow(dtStatusKakao, "COMPLETED", "이용완료");
            dtNewRow(dtStatusKakao, "CANCELLED", "예약취소");
            dtNewRow(dtStatusKakao, "CONFIRMEDK", "카카오 확정");
            dtNewRow(dtStatusKakao, "COMPLETEDK", "카카오 완료");
            dtNewRow(dtStatusKakao, "CANCELLEDK", "카카오 취소");
       
            dtNewRow(dtStatusNaver, "REQUESTED", "확정대기");
            dtNewRow(dtStatusNaver, "CONFIRMED", "예약확정");
            dtNewRow(dtStatusNaver, "COMPLETED", "이용완료");
            dtNewRow(dtStatusNaver, "CANCELLED", "예약취소");
            dtNewRow(dtStatusNaver, "CONFIRMEDN", "네이버 확정");
            dtNewRow(dtStatusNaver, "COMPLETEDN", "네이버 완료");
            dtNewRow(dtStatusNaver, "CANCELLEDN", "네이버 취소");
            dtNewRow(dtStatusNaver, "NOSHOW", "노쇼");
            dtNewRow(dtStatusNaver, "PARTIAL_CHANGED", "예약시간변경");

            relupStatusKakao.DataSource = dtStatusKakao;
            relupStatusNaver.DataSource = dtStatusNaver;
            relupBizItem.DataSource = mApiConn.GetBizItem();

            // One reason table feeds both the cancel panel lookup (lupCancel) and the grid column
            // editor (relupReason).
            DataTable dt = new DataTable();
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            dt.AcceptChanges();

            dtNewRow(dt, "PURCHASER_REQUEST", "구매자 요청");
            dtNewRow(dt, "RE_BOOKING", "재예약 진행");
            dtNewRow(dt, "HEALTH_REASON", "건강상의 이유");
            dtNewRow(dt, "THIRD_PARTY_LOWEST_PRICE", "타사 최저가 이용");
            dtNewRow(dt, "SIMPLE_REMORSE", "단순 변심");
            dtNewRow(dt, "STORE_SUSPENSION", "장소 운휴");
            dtNewRow(dt, "BOOKING_CLOSED", "예약 마감");
            dtNewRow(dt, "SHORTAGE_OF_PURCHASERS", "모객 부족");
            dtNewRow(dt, "NATURAL_DISASTER", "천재지변");
            dtNewRow(dt, "INFECTIOUS_DISEASE_SAFETY_RULES", "감염병 안전수칙 준수");
            dtNewRow(dt, "AUTO_CANCEL", "자동취소");

            dt.AcceptChanges();

            lupCancel.Properties.DataSource = dt;
            lupCancel.Properties.NullText = "사유를 선택해주세요";
            relupReason.DataSource = dt;

            mSetDoctorChair = new SetDoctorChair().Data;
            btnproductitem.Enabled = true;
        }
        /// <summary>
        /// Works on any table whose first column is the code and whose second is the display name,
        /// despite the parameter name.
        /// </summary>
        private void dtNewRow(DataTable dtStatusKakao, string p_code, string p_codename)
        {
            DataRow _dr = dtStatusKakao.NewRow();
            _dr[0] = p_code;
            _dr[1] = p_codename;
            dtStatusKakao.Rows.Add(_dr);
        }

        /// <summary>
        /// Restores the focused row handle after reloading. The handle is a position, so after
        /// re-sorting it may point at a different record.
        /// </summary>
        private void SelectedOpenDB()
        {
            int _handle = grdAppListView.FocusedRowHandle;

            OpenDB();

            grdAppListView.FocusedRowHandle = _handle;
        }

        public void MaxSeqRefresh()
        {
            mApiConn.MaxSeqRefresh();
        }

        /// <summary>
        /// Returns false without touching the grid when no connection object exists. Otherwise it
        /// reloads and returns true.
        /// </summary>
        public bool OpenDB()
        {
            if (mApiConn == null)
                return false;

            picKakao.Visible = picNaver.Visible = false;
            // Unhooked during the reload so that clearing and then re-binding the source does not
            // fire the handler twice. The same refresh steps run inline below instead.
            grdAppList.DataSourceChanged -= grdAppList_DataSourceChanged;
            grdAppList.DataSource = null;

            // The final argument is always -1 here and in OpenDB2.
            mApiConn.OpenDB(rdoDate.SelectedIndex, ucSearchDate1.DTGetDateFrom().ToString("yyyyMMdd"), ucSearchDate1.DTGetDateTo().ToString("yyyyMMdd"), -1);

            grdAppList.DataSource = FilterList();

            grdAppList.DataSourceChanged += grdAppList_DataSourceChanged;

            if (grdAppListView.RowCount > 0)
                SelectTypePic(grdAppListView.GetFocusedRowCellValue("TYPE").ToString());

            mLastViewTime = DateTime.Now;

            return true;
        }

        /// <summary>
        /// Only the grid updates go through Invoke onto the control's thread, so this method can be
        /// called off the UI thread. The database load itself runs on the calling thread. Unlike
        /// OpenDB, it leaves DataSourceChanged attached, so that handler updates the pictures and
        /// view time.
        /// </summary>
        public void OpenDB2()
        {
            if (mApiConn == null) return;

            int RowHandle = grdAppListView.FocusedRowHandle;

            grdAppList.Invoke(new MethodInvoker(() =>
            {
                grdAppList.DataSource = null;
            }));

            mApiConn.OpenDB(rdoDate.SelectedIndex, ucSearchDate1.DTGetDateFrom().ToString("yyyyMMdd"), ucSearchDate1.DTGetDateTo().ToString("yyyyMMdd"), -1);

            grdAppList.Invoke(new MethodInvoker(() =>
            {
                grdAppList.DataSource = FilterList();

                // The saved row handle is restored inside BeginUpdate/EndUpdate, so the view
                // redraws once.
                grdAppListView.BeginUpdate();
                try
                {
                    grdAppListView.FocusedRowHandle = RowHandle;
                }
                finally 
                {
                    grdAppListView.EndUpdate();
                }               
            }));
        }

        /// <summary>
        /// Fires whenever the grid is rebound outside OpenDB. With an empty grid both pictures stay
        /// hidden.
        /// </summary>
        private void grdAppList_DataSourceChanged(object sender, EventArgs e)
        {
            picKakao.Visible = picNaver.Visible = false;
            if (grdAppListView.RowCount > 0)
                SelectTypePic(grdAppListView.GetFocusedRowCellValue("TYPE").ToString());

            mLastViewTime = DateTime.Now;
        }

        /// <summary>
        /// Upserts this machine's CIDSetting row. On a fresh insert the check box value goes into
        /// both MessagePopUpUseFlag and AppAlertUse, and every other column gets a fixed default.
        /// On a duplicate key only AppAlertUse changes, so existing settings are kept. Returns
        /// whatever Sql.ExecuteNonQuery returns.
        /// </summary>
        private int saveAlert()
        {
            List<MySqlParameter> parameter = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCIDUse", chkAlimMinite.Checked? "Y":"N"),
                new MySqlParameter("@iPcName", Environment.MachineName),
            };

            string sql = $@"INSERT INTO CIDSetting
			(
				PcName
			,   UseFlag
			,	UseCIDType	
			,	MessagePopUpUseFlag
			,	CIDPopUpUseFlag
			,	MessageDelay
            ,   MessageAutoClose
            ,   ClinicTelNo
			,	LGCIDUse			,	LGCIDType			,	LGLoginID			,	LGLoginPW			,	LGDcsServerIP						,	LGAutoLogin
			,	SKCIDUse            ,   SKCIDType			,	SKLoginID			,	SKLoginPW			,	SKAutoLogin
			,	KTLoginID			,	KTLoginPW			,	KTAutoLogin				,	KTCIDUse       
            ,   AppAlertUse
		)
		VALUES
		(
				@iPcName
			,   'N'
			,	''
			,	@iCIDUse 
			,	'N'
			,	1
            ,   'N'
            ,   ''
			,	'N', '', '', '', '', ''			
			,	'N', '', '', '', ''            
			,	'',	'',	'',	'N', @iCIDUse)
            ON DUPLICATE KEY 
UPDATE  AppAlertUse = @iCIDUse    ;";

            return Sql.ExecuteNonQuery(sql, parameter);
        }

        /// <summary>
        /// Any type other than the exact, case-sensitive strings KAKAO or NAVER leaves both
        /// pictures hidden.
        /// </summary>
        private void SelectTypePic(string p_type)
        {
            picKakao.Visible = picNaver.Visible = false;
            
            picKakao.Visible =  p_type.Equals("KAKAO");
            picNaver.Visible = p_type.Equals("NAVER");
        }

        /// <summary>
        /// Codes or types not listed return Color.Transparent. Naver also colours NOSHOW and
        /// PARTIAL_CHANGED red, and Kakao does not handle them.
        /// </summary>
        private Color StatusForeColor(string p_code, mApiType p_type = mApiType.Kakao)
        {
            Color _fore = Color.Transparent;
            
            if (p_type.Equals(mApiType.Kakao))
            {
                switch (p_code)
                {
                    case "REQUESTED":
                        _fore = Color.Green;
                        break;
                    case "CONFIRMED":
                    case "CONFIRMEDK":
                        _fore = Color.Blue;
                        break;
                    case "COMPLETED":
                    case "COMPLETEDK":
                        _fore = Color.Gray;
                        break;
                    case "CANCELLED":
                    case "CANCELLEDK":
                        _fore = Color.Red;
                        break;
                }
            }
            else if (p_type.Equals(mApiType.Naver))
            {
                switch (p_code)
                {
                    case "REQUESTED":
                        _fore = Color.Green;
                        break;
                    case "CONFIRMED":
                    case "CONFIRMEDN":
                        _fore = Color.Blue;
                        break;
                    case "COMPLETED":
                    case "COMPLETEDN":
                        _fore = Color.Gray;
                        break;
                    case "CANCELLED":
                    case "CANCELLEDN":
                    case "NOSHOW":
                    case "PARTIAL_CHANGED":
                        _fore = Color.Red;
                        break;
                }
            }

            return _fore;
        }

        /// <summary>
        /// Returns null when no connection exists. The check box codes are joined without
        /// separators, and matching is by substring. For example, Requested plus Confirmed gives
        /// "REQUESTEDCONFIRMEDK,CONFIRMEDN", which a STATUS of CONFIRMED also matches, since that
        /// text is contained in it. With no status box ticked, every status is kept.
        /// </summary>
        private List<AppData> FilterList()
        {
            if (mApiConn == null) return null;
            string Filter = "";
            
            if (chkRequested.Checked) Filter += "REQUESTED";
            if (chkConfirmed.Checked) Filter += "CONFIRMEDK,CONFIRMEDN";
            if (chkCompleted.Checked) Filter += "COMPLETEDK,COMPLETEDN";
            if (chkCancelled.Checked) Filter += "CANCELLEDK,CANCELLEDN";

            // Every branch sorts descending by the later of ADDDATE and the parsed CANCELLEDDATE.
            // For example, ADDDATE 1 March with a cancel on 5 March sorts as 5 March. A
            // CANCELLEDDATE that DateTime.Parse cannot read throws during ToList.
            if (String.IsNullOrEmpty(Filter))
            {              
                // The no-appointment box narrows the list to rows whose APPYN equals that exact
                // literal, on top of any status filter.
                if (chkNoAppData.Checked)
                    return mApiConn.mApiApps.Where(r => r.APPYN.Equals("예약없음")).OrderByDescending(d => ((String.IsNullOrEmpty(d.CANCELLEDDATE) ? d.ADDDATE : (d.ADDDATE.CompareTo(DateTime.Parse(d.CANCELLEDDATE)) < 0 ? DateTime.Parse(d.CANCELLEDDATE) : d.ADDDATE)))).ToList();               
                else
                    return mApiConn.mApiApps.OrderByDescending(d => ((String.IsNullOrEmpty(d.CANCELLEDDATE) ? d.ADDDATE : (d.ADDDATE.CompareTo(DateTime.Parse(d.CANCELLEDDATE)) < 0 ? DateTime.Parse(d.CANCELLEDDATE) : d.ADDDATE)))).ToList();
            }
            else
            {
                if (chkNoAppData.Checked)
                    return mApiConn.mApiApps.Where(r => Filter.Contains(r.STATUS) && r.APPYN.Equals("예약없음")).OrderByDescending(d => ((String.IsNullOrEmpty(d.CANCELLEDDATE) ? d.ADDDATE : (d.ADDDATE.CompareTo(DateTime.Parse(d.CANCELLEDDATE)) < 0 ? DateTime.Parse(d.CANCELLEDDATE) : d.ADDDATE)))).ToList();
                else
                    return mApiConn.mApiApps.Where(r => Filter.Contains(r.STATUS)).OrderByDescending(d => ((String.IsNullOrEmpty(d.CANCELLEDDATE) ? d.ADDDATE : (d.ADDDATE.CompareTo(DateTime.Parse(d.CANCELLEDDATE)) < 0 ? DateTime.Parse(d.CANCELLEDDATE) : d.ADDDATE)))).ToList();
            }
        }
        /// <summary>
        /// The Tag holds TYPE, Seq and AppTimeID of the focused row in that order, so the code
        /// acting on the panel can read them by index. This requires a focused row.
        /// </summary>
        private void pnlCancelledOpen(string p_title)
        {
            pnlCancelled.Tag = new string[]
            {
                grdAppListView.GetFocusedRowCellValue("TYPE").ToString(),
                grdAppListView.GetFocusedRowCellValue("Seq").ToString(),
                grdAppListView.GetFocusedRowCellValue("AppTimeID").ToString(),
            };

            lupCancel.EditValue = null;
            txtCancel.Text = "";
            btnCancel.Text = lblTitle.Text = p_title;

            // Only KAKAO bookings show the reason lookup, and the text box moves down to 86 to
            // make room. Other types hide it and move the text box up to 56.
            if (grdAppListView.GetFocusedRowCellValue("TYPE").ToString().Equals("KAKAO"))
            {
                lupCancel.Visible = true;
                lupCancel.Location = new System.Drawing.Point(24, 56);
                txtCancel.Location = new System.Drawing.Point(24, 86);
            }
            else
            {
                lupCancel.Visible = false;
                txtCancel.Location = new System.Drawing.Point(24, 56);
            }

            lblBookingID.Text = "(" + grdAppListView.GetFocusedRowCellValue("BOOKINGID").ToString() + ")";
            // Centres the panel on the form. For example, a form of 800x600 and a panel of 300x200
            // give (250, 200).
            pnlCancelled.Location = new Point(this.Size.Width / 2 - pnlCancelled.Size.Width / 2, this.Size.Height / 2 - pnlCancelled.Size.Height / 2);
            pnlCancelled.BringToFront();
            pnlCancelled.Visible = true;
        }

        /// <summary>
        /// Only the Kakao type is mapped. Any other type, or an unlisted code, returns an empty
        /// string.
        /// </summary>
        private string StatuslComment(string p_code, mApiType p_type = mApiType.Kakao)
        {
            string _return = "";

            if (p_type.Equals(mApiType.Kakao))
            {
                switch (p_code)
                {
                    case "REQUESTED":
                        _return = "확정대기";
                        break;
                    case "CONFIRMED":
                        _return = "예약확정";
                        break;
                    case "COMPLETED":
                        _return = "예약완료";
                        break;
                    case "CANCELLED":
                        _return = "예약취소";
                        break;
                    case "NOSHOW":
                        _return = "노쇼";
                        break;
                    case "PARTIAL_CHANGED":
                        _return = "예약시간변경";
                        break;
                }
            }

            return _return;
        }

        /// <summary>
        /// The LEFT JOIN keeps the booking row even when no valid patient matches, and ChartID and
        /// PName are then null. Only the first matching row is returned, or null if none matches.
        /// </summary>
        private DataRow GetAppData(string p_type, string p_bookingid, string p_startdate)
        {
            DataTable _return;

            List<MySqlParameter> _parameter = new List<MySqlParameter>();
            _parameter.Add(new MySqlParameter("@iBookingType", p_type));
            _parameter.Add(new MySqlParameter("@iBookingID", p_bookingid));
            _parameter.Add(new MySqlParameter("@iStartDate", p_startdate));

            // str_to_date and then DATE_FORMAT turn the yyyyMMdd input back into yyyyMMdd for the
            // comparison with AppDate. This uses the iProCloudAPI Sql helper, not the Sql used in
            // saveAlert.
            _return = iProCloudAPI.Util.Sql.ExecuteData(String.Format(@"
SELECT a.*, p.ChartID, p.Name as PName
  FROM AppTime a
  LEFT JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
 WHERE a.AppDate = DATE_FORMAT(str_to_date(@iStartDate, '%Y%m%d'), '%Y%m%d')
   AND a.BookingID = @iBookingID
   AND a.BookingType = @iBookingType
   AND a.Valid = 'Y'
;"), _parameter);

            if (_return.Rows.Count > 0)
                return _return.Rows[0];
            else
                return null;
        }

        /// <summary>
        /// Covers the same reasons as the lookup table in Continit except AUTO_CANCEL, which
        /// returns an empty string here, as do non-Kakao types.
        /// </summary>
        private string CancelComment(string p_code, mApiType p_type = mApiType.Kakao)
        {
            string _return = "";

            if (p_type.Equals(mApiType.Kakao))
            {
                switch (p_code)
                {
                    case "PURCHASER_REQUEST":
                        _return = "구매자 요청";
                        break;
                    case "RE_BOOKING":
                        _return = "재예약 진행";
                        break;
                    case "HEALTH_REASON":
                        _return = "건강상의 이유";
                        break;
                    case "THIRD_PARTY_LOWEST_PRICE":
                        _return = "타사 최저가 이용";
                        break;
                    case "SIMPLE_REMORSE":
                        _return = "단순 변심";
                        break;
                    case "STORE_SUSPENSION":
                        _return = "장소 운휴";
                        break;
                    case "BOOKING_CLOSED":
                        _return = "예약 마감";
                        break;
                    case "SHORTAGE_OF_PURCHASERS":
                        _return = "모객 부족";
                        break;
                    case "NATURAL_DISASTER":
                        _return = "천재지변";
                        break;
                    case "INFECTIOUS_DISEASE_SAFETY_RULES":
                        _return = "감염병 안전수칙 준수";
                        break;
                }
            }

            return _return;
        }

        /// <summary>
        /// Frees the designer components container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
