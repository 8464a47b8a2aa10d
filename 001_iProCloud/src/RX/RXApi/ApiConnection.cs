/*
 * Pulls KAKAO and NAVER booking rows from a SQL Server source into the MiddleBookings table. It
 * mirrors them into in-memory lists and pushes status and schedule changes both to the reservation
 * table (AppTime, through CreateSetApp or a stored procedure) and back out through the mRestAPI
 * REST wrapper. GetApiDB fetches rows above the highest stored Seq per type, AddParams filters
 * them and builds the insert parameters, and new, cancelled or replaced bookings are acted on in
 * the same pass. OpenDB rebuilds mBookings and mApiApps with one AppData per bookingId.
 * ChangeStatus, ChangeStatusAfter, ChangeSchedule, ChangeScheduleAfter and the product checks find
 * their row in mApiApps by Seq and type, so OpenDB must have loaded that row first. Product
 * settings come from mProductitems, loaded in the constructor, and UpdMidData writes each outcome
 * back to MiddleBookings.
 */
using iProCloud.Class;
using iProCloud.DBService;
using iProCloud.Model;
using iProCloud.RXPopUp;
using iProCloud.Util;
using iProCloudAPI.Models;
using iProCloudAPI.Util;
using Sql = iProCloud.Util.Sql;
using welroRen;
using welroRen.Control;
using welroRen.Crypto;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace iProCloud.RX.RXApi
{
    /// <summary>
    /// 네이버/카카오 API 인터페이스
    /// </summary>
    internal class ApiConnection
    {
        //! 클래스 인스턴스 선언
        iProCloudAPI.Util.BrilenexRestAPI mRestAPI = new BrilenexRestAPI();

        //! 중간테이블 리스트
        List<BookingsData> mBookings = new List<BookingsData>();

        //! API 연동예약 리스트
        internal List<AppData> mApiApps = new List<AppData>();

        //! API 예약 상품리스트
        internal List<productitem> mProductitems;

        //! 예약 취소사유 리스트
        internal List<EtcCode> mCancelNote = new List<EtcCode>();

        //! 중간테이블 조회시간
        internal string mSelectTime = "";

        //! 카카오 최대 SEQ
        internal int mKakaoMaxSeq = -1;

        //! 네이버 최대 SEQ
        internal int mNaverMaxSeq = -1;

        /// <summary>
        /// mdc is used only by the constructor to build mConn, the SQL Server connection string
        /// that GetApiDB opens to read the KakaoBookings and NaverBookings source tables.
        /// </summary>
        DUCrypto mdc;
        /// <summary>
        /// Every other query in this class goes through the Sql helper with MySqlParameter lists
        /// and MySQL syntax (backticks, NOW(), DATE_FORMAT, IFNULL), not through mConn.
        /// </summary>
        string mConn;
        /// <summary>
        /// Holds the table most recently returned by either GetApiData overload; OpenDB reads from
        /// the returned value rather than from this field.
        /// </summary>
        DataTable mOpenData;

        /// <summary>
        /// Log of every row GetApiDB has fetched, with columns ADDTIME, TYPE, SEQ, AUD and STATUS.
        /// It is created lazily by AddDataRow and nothing in this class clears it, so rows
        /// accumulate across calls.
        /// </summary>
        public DataTable mAddData { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public ApiConnection()
        {
            mdc = new DUCrypto();
            // Copies the shared connection string into the static setting of
            // iProCloudAPI.Util.Sql, which belongs to the library that also holds the REST
            // wrapper.
            iProCloudAPI.Util.Sql.ZenrorelConnectionString = VariableMgr.ZenrorelConnectionString;
            // The same decrypted value supplies the whole Data Source and, split on spaces, its
            // first and second tokens as User ID and Password. A value without a space makes index
            // [1] throw IndexOutOfRangeException, and the constructor fails.
            mConn = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};",
                    mdc.Decrypt(DUCrypto.DESKEY), mdc.Decrypt("H0XczsTWzofEOVcgMsyOKL=="), mdc.Decrypt(DUCrypto.DESKEY).Split(' ')[0], mdc.Decrypt(DUCrypto.DESKEY).Split(' ')[1]);
            // Both lookups run in the constructor so that mCancelNote and mProductitems are filled
            // before any status or schedule method reads them. ChangeStatusAfter, for example,
            // returns early when no product settings are found.
            GetAppCancelNote();
            // 상품여부 확인
            GetBizItem();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_addtime"></param>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_aud"></param>
        /// <param name="p_status"></param>
        /// <returns></returns>
        bool AddDataRow(string p_addtime, string p_type, string p_seq, string p_aud, string p_status)
        {
            // p_status is the only value allowed to be empty; a missing time, type, Seq or AUD
            // flag drops the row and returns false.
            if (string.IsNullOrEmpty(p_addtime) || string.IsNullOrEmpty(p_type) || string.IsNullOrEmpty(p_seq) || string.IsNullOrEmpty(p_aud)) return false;
            // The table is built on first use, with every column typed string so the raw values
            // can be stored as they are.
            if (mAddData == null)
            {
                mAddData = new DataTable();
                mAddData.Columns.Add("ADDTIME", typeof(string));
                mAddData.Columns.Add("TYPE", typeof(string));
                mAddData.Columns.Add("SEQ", typeof(string));
                mAddData.Columns.Add("AUD", typeof(string));
                mAddData.Columns.Add("STATUS", typeof(string));
            }
            DataRow lr_row = mAddData.NewRow();
            // The row is attached before its cells are set. AcceptChanges then marks every row
            // Unchanged, so the table never reports pending edits to a caller that checks
            // GetChanges.
            mAddData.Rows.Add(lr_row);
            lr_row[0] = p_addtime;
            lr_row[1] = p_type;
            lr_row[2] = p_seq;
            lr_row[3] = p_aud;
            lr_row[4] = p_status;

            mAddData.AcceptChanges();
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        public void FindBizItem()
        {
            // Asks the REST wrapper for product items of both channels, using the partner ID for
            // KAKAO and the business ID for NAVER; no result is kept by this method.
            mRestAPI.FindBizItem<KaKaoBizItem>("KAKAO", VariableMgr.ClinicInfo.gKakaoPartnerID);
            mRestAPI.FindBizItem<NaverBizItem>("NAVER", VariableMgr.ClinicInfo.gNaverBusinessID);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_bizitemid"></param>
        /// <returns></returns>
        public List<booking> FindBizItemBookings(string p_type, string p_bizitemid)
        {
            // Straight pass-through to the REST wrapper; p_type is handed on unchanged, so callers
            // must already use the form the wrapper expects.
            return mRestAPI.FindBizItemBookings<booking>(p_type, p_bizitemid);
        }

        /// <summary>
        /// 연동된 예약정보를 조회 후 리스트 생성
        /// </summary>
        /// <returns></returns>
        public string GetApiDB(bool p_reflashseq = true)
        {
            // On success the result has the form "kakaoCount/naverCount/stamp"; for example, 3 new
            // KAKAO rows and none for NAVER give "3/0/" followed by the 17-digit ls_now stamp.
            string lr_msg = "";
            using (SqlConnection conn = new SqlConnection(mConn))
            {
                // {0} becomes the literal type written into every result row, {1} the source table
                // and {2} the optional "AND Seq > n" filter. Only agencyBusinessId is bound as a
                // parameter.
                string query = @"
SELECT '{0}' as type, Seq, bookingId, agencyBookingId, agencyBusinessId, agencyBizItemId, status, previousBookingId, userId, date,
       minute, startDate, endDate, startDateTime, endDateTime, regDateTime, confirmedDateTime, name, phone, email, birthday, addInfo, count,
       dateTime, cancelledDesc, cancelledBy, bookingItemPriceId, bookingItemPriceUnitId, changeReason, visitorName,
       visitorPhone
  FROM {1}
 WHERE agencyBusinessId = @agencyBusinessId
   {2}
 ORDER BY SEQ";

                // The insert runs through the Sql helper, not through conn, so rows flow from the
                // SQL Server source into MiddleBookings. Each row is stamped with NOW() as AddDate
                // and carries the pId matched by GetPID.
                string ins = @"
INSERT INTO MiddleBookings (type, Seq, bookingId, agencyBookingId, agencyBusinessId, agencyBizItemId, status, previousBookingId, userId, date,
            minute, startDate, endDate, startDateTime, endDateTime, regDateTime, confirmedDateTime, name, phone, email, birthday, addInfo, count,
            dateTime, cancelledDesc, cancelledBy, bookingItemPriceId, bookingItemPriceUnitId, changeReason, visitorName,
            visitorPhone, pId, AddDate)
     VALUES (@type, @Seq, @bookingId, @agencyBookingId, @agencyBusinessId, @agencyBizItemId, @status, @previousBookingId, @userId, @date,
            @minute, @startDate, @endDate, @startDateTime, @endDateTime, @regDateTime, @confirmedDateTime, @name, @phone, @email, @birthday, @addInfo, @count,
            @dateTime, @cancelledDesc, @cancelledBy, @bookingItemPriceId, @bookingItemPriceUnitId, @changeReason, @visitorName,
            @visitorPhone, @pId, NOW())";

                string kseq = "";
                string nseq = "";
                // One stamp is shared by every AddDataRow entry and the returned message of this
                // call, so the log rows of a single fetch can be grouped by ADDTIME.
                string ls_now = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
                DataTable dt = new DataTable();
                DataTable dt_n = new DataTable();

                try
                {
                    // With p_reflashseq false the caller relies on mKakaoMaxSeq and mNaverMaxSeq
                    // as they already stand, for instance after its own MaxSeqRefresh.
                    if (p_reflashseq)
                        MaxSeqRefresh();
                    // -1 means that type has no rows in MiddleBookings yet, so the whole source
                    // table is read. With a stored maximum of 120, only rows with Seq above 120
                    // are fetched.
                    kseq = ((mKakaoMaxSeq > -1) ? "AND Seq > " + mKakaoMaxSeq.ToString() : "");
                    nseq = ((mNaverMaxSeq > -1) ? "AND Seq > " + mNaverMaxSeq.ToString() : "");

                    conn.Open();

                    // 카카오 데이터 처리
                    if (!string.IsNullOrEmpty(VariableMgr.ClinicInfo.gKakaoPartnerID))
                    {
                        // The KAKAO block runs only when a partner ID is configured; otherwise the
                        // message starts with "0/".
                        using (SqlCommand sc = new SqlCommand(string.Format(query, "KAKAO", "KakaoBookings ", kseq), conn))
                        {
                            sc.Parameters.AddWithValue("@agencyBusinessId", VariableMgr.ClinicInfo.gKakaoPartnerID);
                            SqlDataAdapter da = new SqlDataAdapter(sc);
                            da.Fill(dt);
                            da.Dispose();

                            if (dt != null && dt.Rows.Count > 0)
                            {
                                // AddParams can drop rows, so ins_result counts only the rows
                                // actually inserted. Zero sends control to the counting branch
                                // below, not to the per-row handling.
                                int ins_result = Sql.ExecuteNonQuery(ins, AddParams("K", dt));
                                if (ins_result > 0)
                                {
                                    // This walks every fetched row, including those AddParams
                                    // skipped, so each one is logged in mAddData whether or not it
                                    // was stored.
                                    foreach (DataRow lr_chk in dt.Rows)
                                    {
                                        string lseq = lr_chk["Seq"].ToString();
                                        string ls_status = lr_chk["status"].ToString();
                                        // An empty Date is logged with AUD "U" and a non-empty one
                                        // with "A".
                                        bool lb_first = string.IsNullOrEmpty(lr_chk["Date"].ToString());
                                        AddDataRow(ls_now, "KAKAO", lseq, lb_first ? "U" : "A", ls_status);

                                        //! 상품정보 없이 취소된 예약은 예약표에서 취소 처리
                                        if (string.IsNullOrEmpty(lr_chk["agencyBizItemId"].ToString()) && lr_chk["status"].ToString().Equals("CANCELLED"))
                                        {
                                            // A cancelled KAKAO booking with no product ID is
                                            // looked up by bookingId; its lowest Seq and highest
                                            // AppTimeID identify the stored row and any
                                            // reservation entry linked to it.
                                            List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", lr_chk["bookingId"].ToString()) };
                                            DataTable ldt = Sql.ExecuteData("SELECT MIN(Seq) as Seq, MAX(AppTimeID) as AppTimeID FROM MiddleBookings WHERE bookingid = @bookingId;", lmp);
                                            // Only a booking already linked to a reservation entry
                                            // (AppTimeID above 0) needs that entry cancelled;
                                            // otherwise the row is simply logged.
                                            if (ldt != null && ldt.Rows.Count > 0 && StringExplnce.ToInt(ldt.Rows[0]["AppTimeID"].ToString(), 0) > 0)
                                            {
                                                // OpenDB loads just this Seq into mApiApps, which
                                                // ChangeStatusAfter needs in order to find the
                                                // booking.
                                                OpenDB(StringExplnce.ToInt(ldt.Rows[0]["Seq"].ToString(), 0));
                                                // Uses popup mode, reason code AUTO_CANCEL and
                                                // change type "2", and passes the linked AppTimeID
                                                // so UpdMidData can record it.
                                                string ls_msg = ChangeStatusAfter(true, "K", StringExplnce.ToInt(ldt.Rows[0]["Seq"].ToString(), 0), "CANCELLED", "AUTO_CANCEL", "카카오 취소처리", StringExplnce.ToInt(ldt.Rows[0]["AppTimeID"].ToString(), 0), "2", "");
                                                // Any non-empty result without "ERROR" counts as
                                                // success; an empty or error result is shown to the
                                                // user and the loop carries on with the next row.
                                                if (!String.IsNullOrEmpty(ls_msg) && !ls_msg.Contains("ERROR"))
                                                {
                                                }
                                                else
                                                    iProMessageBox.Show("카카오 취소 처리" + ls_msg);
                                            }
                                        }
                                    }
                                    // When some rows were inserted, the KAKAO count is the number
                                    // fetched, not the number inserted.
                                    lr_msg = dt.Rows.Count.ToString() + "/";
                                }
                                else
                                {
                                    // Nothing was inserted, so this counts how many fetched rows
                                    // already exist in MiddleBookings with the same Seq, type and
                                    // bookingId. That number becomes the KAKAO part of the
                                    // message.
                                    int lk_chk = 0;
                                    // 1건이라도 입력되어 있는 경우 카운팅 체크
                                    foreach (DataRow lr_chk in dt.Rows)
                                    {
                                        string lseq = lr_chk["Seq"].ToString();
                                        string status = lr_chk["status"].ToString();
                                        string bookingid = lr_chk["bookingId"].ToString();
                                        bool b_first = string.IsNullOrEmpty(lr_chk["Date"].ToString());
                                        List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", bookingid) };
                                        lmp.Add(new MySqlParameter("@seq", lseq));
                                        DataTable ldt = Sql.ExecuteData("SELECT * FROM MiddleBookings WHERE Seq = @seq AND `Type` = 'KAKAO' AND BookingID = @bookingId ORDER BY date DESC;", lmp);
                                        if (ldt.Rows.Count > 0) lk_chk++;
                                        AddDataRow(ls_now, "KAKAO", lseq, b_first ? "U" : "A", status);
                                    }
                                    lr_msg = lr_msg + lk_chk.ToString() + "/";
                                }
                            }
                            else
                                lr_msg = "0/";
                        }
                    }
                    else
                        lr_msg = "0/";

                    // 데이터 네이버 처리
                    if (!string.IsNullOrEmpty(VariableMgr.ClinicInfo.gNaverBusinessID))
                    {
                        // The NAVER block mirrors the KAKAO one, reusing the same open connection.
                        // It appends its count after the slash already added by the KAKAO part.
                        using (SqlCommand sc = new SqlCommand(string.Format(query, "NAVER", "NaverBookings ", nseq), conn))
                        {
                            sc.Parameters.AddWithValue("@agencyBusinessId", VariableMgr.ClinicInfo.gNaverBusinessID);
                            SqlDataAdapter da = new SqlDataAdapter(sc);
                            da.Fill(dt_n);
                            da.Dispose();

                            if (dt_n != null && dt_n.Rows.Count > 0)
                            {
                                // The message gets the fetched count here, before any per-row
                                // processing, so it stands even if a later step shows an error.
                                int ins_result = Sql.ExecuteNonQuery(ins, AddParams("N", dt_n));
                                if (ins_result > 0)
                                {
                                    lr_msg += dt_n.Rows.Count.ToString();
                                    foreach (DataRow lr_chk in dt_n.Rows)
                                    {
                                        string ls_bizItemId = lr_chk["AgencyBizItemID"].ToString();
                                        string lseq = lr_chk["Seq"].ToString();
                                        string ls_bookingid = lr_chk["BookingID"].ToString();
                                        string ls_status = lr_chk["status"].ToString();
                                        bool lb_first = string.IsNullOrEmpty(lr_chk["Date"].ToString());
                                        string ls_prebookingid = lr_chk["previousBookingId"].ToString();

                                        // 신규 예약으로서 변경전송만 옴.
                                        if (lr_chk["status"].ToString().Equals("CONFIRMED") && !string.IsNullOrEmpty(lr_chk["Date"].ToString())
                                            && string.IsNullOrEmpty(lr_chk["previousBookingId"].ToString()))
                                        {
                                            // A CONFIRMED row that already has a Date and no
                                            // previous booking is treated as a new booking, so it
                                            // is logged with "A" and handled by the new-booking
                                            // branch below.
                                            lb_first = true;
                                            AddDataRow(ls_now, "NAVER", lseq, "A", ls_status);
                                        }
                                        else
                                            AddDataRow(ls_now, "NAVER", lseq, lb_first ? "U" : "A", ls_status);

                                        // New bookings get different handling by status.
                                        // PARTIAL_CHANGED creates nothing, CONFIRMED creates a
                                        // reservation entry, and CANCELLED removes an existing
                                        // one.
                                        if (lb_first)  // 신규
                                        {
                                            if (ls_status.Equals("PARTIAL_CHANGED"))
                                            {
                                                //! 예약현황에 1건도 없는 예약이 접수되면 표 생성은 생략
                                            }
                                            else if (ls_status.Equals("CONFIRMED"))
                                            {
                                                // Finds the stored row of this booking that has a
                                                // date. ExecuteScalar yields its Seq, which selects
                                                // the single row for OpenDB and ChangeStatusAfter.
                                                List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", ls_bookingid) };
                                                int lk_chk = Sql.ExecuteScalar("SELECT Seq FROM MiddleBookings WHERE bookingID = @bookingId AND `Type` = 'NAVER' AND `date` <> '';", lmp);
                                                OpenDB(-1, "", "", lk_chk);
                                                // Creates the reservation entry in popup mode with
                                                // change type "1"; the returned message is not
                                                // checked here.
                                                string ls_msg = ChangeStatusAfter(true, "NAVER", lk_chk, ls_status, "", "", 0, "1", "");
                                            }
                                            else if (ls_status.Equals("CANCELLED"))
                                            {
                                                // The cancellation looks for the stored row with a
                                                // date and, when it is linked to a reservation
                                                // entry, cancels that entry first and then updates
                                                // MiddleBookings.
                                                string ls_msg = "네이버 사용자가 예약을 취소하였습니다.";
                                                string ls_sql = "SELECT Seq, `Status`, AppTimeID FROM MiddleBookings WHERE bookingID = @bookingId AND `Type` = 'NAVER' AND `date` <> '';";
                                                List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", ls_bookingid) };
                                                DataTable ldt = Sql.ExecuteData(ls_sql, lmp);
                                                if (ldt.Rows.Count > 0)
                                                {
                                                    string ls_seq = ldt.Rows[0]["Seq"].ToString();
                                                    string ls_orgstatus = ldt.Rows[0]["Status"].ToString();
                                                    string ls_AppTimeId = ldt.Rows[0]["AppTimeID"].ToString();
                                                    string ls_result = "";

                                                    // AppTimeID "0" means the booking was never placed
                                                    // in the reservation table, so nothing needs
                                                    // cancelling there.
                                                    if (!ls_AppTimeId.Equals("0"))
                                                    {
                                                        CreateSetApp csa = new CreateSetApp();
                                                        csa.mAppPopup = true;
                                                        // Only the AppTimeID, change type "2" and the notice
                                                        // text are filled, the text sitting where
                                                        // ChangeStatusAfter passes a cancel reason. The
                                                        // remaining arguments stay blank or zero.
                                                        string lmsg = csa.mfnSaveAppTime(ls_AppTimeId, "", "", "", "", "", 0, "", "", "", "", "2", "", ls_msg, "", 0, 0, "", "", "", "N", "", "A", "", "Y");
                                                        if (lmsg.Contains("OK"))
                                                        {
                                                            string lscs = "저장된 예약ID : " + csa.LastSavedAppSeq;
                                                            // Writes the CANCELLED status, the notice and the
                                                            // saved entry ID to MiddleBookings. ls_result starts
                                                            // empty, so UpdMidData sets it to "OK" when its
                                                            // update succeeds.
                                                            UpdMidData(StringExplnce.ToInt(ls_seq, 0), ls_status, ls_msg, "NAVER", ls_bookingid, ls_orgstatus, ref ls_result, StringExplnce.ToInt(csa.LastSavedAppSeq, 0));
                                                            if (!ls_result.Equals("OK"))
                                                            {
                                                                iProMessageBox.Show(ls_msg + string.Format("\r\n예약현황을 업데이트하지 못하였습니다.\r\n예약현황ID:{0} ", ls_bookingid), "네이버 예약");
                                                                // On a failed update the user is told and the loop
                                                                // moves to the next row.
                                                                continue;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            iProMessageBox.Show(ls_msg + string.Format("\r\n취소된 예약을 예약표에서 삭제하지 못하였습니다.\r\n예약현황ID:{0}\r\n예약ID:{1}", ls_bookingid, ls_AppTimeId), "네이버 예약");
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    iProMessageBox.Show(ls_msg + string.Format("\r\n예약현황에서 해당 예약을 찾을 수 없습니다.\r\nID:{0} ", ls_bookingid), "네이버 예약");
                                                }
                                            }
                                        }
                                        else if (!string.IsNullOrEmpty(ls_prebookingid))
                                        {
                                            // 기존 예약건을 조회해온다.
                                            List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", ls_prebookingid) };
                                            // A row that carries a previousBookingId replaces an
                                            // earlier booking. Its newest stored row (by date,
                                            // descending) supplies the Seq and linked entry to
                                            // retire.
                                            DataTable ldt = Sql.ExecuteData("SELECT * FROM MiddleBookings WHERE bookingID = @bookingId AND `Type` = 'NAVER' ORDER BY date DESC;", lmp);
                                            if (ldt.Rows.Count > 0)
                                            {
                                                string sql;
                                                string ls_bID = "";
                                                string ls_seq = ldt.Rows[0]["Seq"].ToString();
                                                int apptimeid = StringExplnce.ToInt(ldt.Rows[0]["AppTimeID"].ToString(), 0);
                                                string ls_msg = "";
                                                // The reason text depends on the new row's status.
                                                // Other statuses leave it empty, and the old row is
                                                // still marked CANCELLED below with that empty
                                                // reason.
                                                if (ls_status.Equals("REQUESTED") || ls_status.Equals("CONFIRMED"))
                                                    ls_msg += "네이버 예약일정이 변경되었습니다.";
                                                else if (ls_status.Equals("CANCELLED"))
                                                    ls_msg += "네이버 예약이 취소되었습니다.";

                                                // The old reservation entry is cancelled only if one
                                                // was linked. ls_bID is set only when the save
                                                // reports OK with a non-zero saved ID.
                                                if (apptimeid > 0)
                                                {
                                                    CreateSetApp csa = new CreateSetApp();
                                                    csa.mAppPopup = true;
                                                    string lmsg = csa.mfnSaveAppTime(apptimeid.ToString(), "", "", "", "", "", 0, "", "", "", "", "2", "", ls_msg, "", 0, 0, "", "", "", "N", "", "A", "", "Y");
                                                    if (lmsg.Contains("OK") && !csa.LastSavedAppSeq.Equals("0"))
                                                    {
                                                        iProMessageBox.Show(ls_msg + "\r\n확정된 예약 취소처리", "네이버 예약");
                                                        ls_bID = csa.LastSavedAppSeq;
                                                    }
                                                }

                                                List<MySqlParameter> lmp_upd = new List<MySqlParameter>() { new MySqlParameter("@seq", ls_seq), new MySqlParameter("@reason", ls_msg) };
                                                if (!string.IsNullOrEmpty(ls_bID))
                                                    lmp_upd.Add(new MySqlParameter("@appTimeId", ls_bID));
                                                // The old row is always marked CANCELLED, and
                                                // AppTimeID is rewritten only when a new entry ID
                                                // came back. The update result is not used.
                                                sql = string.Format("UPDATE MiddleBookings SET status = 'CANCELLED', cancelledDateTime = NOW(), cancelReason = @reason {0} WHERE Seq = @seq AND TYPE = 'NAVER';", string.IsNullOrEmpty(ls_bID) ? "" : ", AppTimeID = @appTimeId");
                                                if (Sql.ExecuteNonQuery(sql, lmp_upd) > 0)
                                                {
                                                }
                                                // 예약확정시 임시 전표 생성
                                                if (ls_status.Equals("CONFIRMED"))
                                                {
                                                    // When the replacing booking is already CONFIRMED,
                                                    // its own Seq (lseq) is loaded and a fresh
                                                    // reservation entry is created for it.
                                                    OpenDB(-1, "", "", StringExplnce.ToInt(lseq, 0));
                                                    string ls_msg1 = ChangeStatusAfter(true, "NAVER", StringExplnce.ToInt(lseq, 0), ls_status, "", "", 0, "1", "");
                                                    if (!string.IsNullOrEmpty(ls_msg1))
                                                    {
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                iProMessageBox.Show(string.Format("변경된 네이버 예약을 못찾았습니다.\r\n이전예약현황ID:{0} ", ls_prebookingid), "네이버 예약");
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Same counting fallback as for KAKAO: it counts fetched NAVER
                                    // rows already stored with the same Seq and bookingId, and
                                    // logs every row.
                                    int ck_chk = 0;
                                    // 1건이라도 입력되어 있는 경우 카운팅 체크
                                    foreach (DataRow lr_chk in dt_n.Rows)
                                    {
                                        string ls_bizItemId = lr_chk["AgencyBizItemID"].ToString();
                                        string lseq = lr_chk["Seq"].ToString();
                                        string status = lr_chk["status"].ToString();
                                        string bookingid = lr_chk["bookingId"].ToString();
                                        bool b_first = string.IsNullOrEmpty(lr_chk["Date"].ToString());
                                        List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@bookingId", bookingid) };
                                        lmp.Add(new MySqlParameter("@seq", lseq));
                                        DataTable ldt = Sql.ExecuteData("SELECT * FROM MiddleBookings WHERE Seq = @seq AND `Type` = 'NAVER' AND BookingID = @bookingId ORDER BY date DESC;", lmp);
                                        if (ldt.Rows.Count > 0) ck_chk++;
                                        AddDataRow(ls_now, "NAVER", lseq, b_first ? "U" : "A", status);
                                    }
                                    lr_msg = lr_msg + ck_chk.ToString();
                                }
                            }
                            else
                                lr_msg += "0";
                        }
                    }
                    else
                        lr_msg += "0";

                    // The stamp is appended last, giving "k/n/stamp".
                    lr_msg = lr_msg + "/" + ls_now;
                }
                catch (Exception ex)
                {
                    // On any exception the message becomes the error text plus both Seq filters,
                    // has no slash-separated counts, and is also shown in an error box.
                    lr_msg = ex.Message + "\r\nnKAKAO : " + kseq + "\r\nNAVER : " + nseq;
                    iProMessageBox.Show(lr_msg, "연동 예약상태 확인 필요", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    conn.Close();
                }
            }
            return lr_msg;
        }

        /// <summary>
        /// 
        /// </summary>
        public void MaxSeqRefresh()
        {
            // Reads the highest Seq stored per type in MiddleBookings; a type with no rows gets
            // -1, which turns off GetApiDB's Seq filter for it.
            DataTable dt = Sql.ExecuteData("SELECT type, MAX(Seq) FROM MiddleBookings Group by type;", null);
            // A type that is present but whose maximum does not parse falls back to 0, so every
            // source row with Seq above 0 is fetched.
            mKakaoMaxSeq = dt.Select("type = 'KAKAO'").Length == 0 ? -1 : StringExplnce.ToInt(dt.Select("type = 'KAKAO'")[0][1].ToString(), 0);
            mNaverMaxSeq = dt.Select("type = 'NAVER'").Length == 0 ? -1 : StringExplnce.ToInt(dt.Select("type = 'NAVER'")[0][1].ToString(), 0);
        }

        /// <summary>
        /// 예약정보 입력용
        /// </summary>
        /// <returns></returns>
        ArrayList AddParams(string p_type, DataTable p_dt)
        {
            // Returns one 32-element MySqlParameter array per accepted row; the Sql helper
            // presumably runs the insert once per array.
            ArrayList sqlPara = new ArrayList();

            // 상태값이 REQUESTED인 건은 들어와야 오픈도 되고 Date 체크도 필요하기 때문에 상태값이 REQUESTED가 아니면 조회를 한 후 기존 예약이 있는 경우에만 저장한다
            MySqlParameter[] lsp;
            // "K" and "N" are widened to KAKAO and NAVER, which is the value stored in the type
            // column.
            string type = GetType(p_type);
            string lstart = "";
            string lend = "";

            foreach (DataRow ldr in p_dt.Rows)
            {
                // REQUESTED rows are always accepted; every other status passes through the checks
                // below.
                if (!ldr["status"].ToString().Equals("REQUESTED"))
                {
                    // A NAVER CONFIRMED row with a Date is always accepted; GetApiDB treats it as
                    // a new booking.
                    if (type.Equals("NAVER") && ldr["status"].ToString().Equals("CONFIRMED") && !string.IsNullOrEmpty(ldr["Date"].ToString()))
                    {
                    }
                    else if (type.Equals("NAVER") && ldr["status"].ToString().Equals("CANCELLED"))
                    {
                        // A NAVER cancellation is skipped only when the very same Seq and
                        // bookingId are already stored, which avoids inserting the same event
                        // twice.
                        List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@type", type), new MySqlParameter("@bookingId", ldr["bookingId"].ToString()), new MySqlParameter("@seq", ldr["Seq"]) };
                        if (Sql.ExecuteScalar("SELECT 1 FROM Middlebookings WHERE Seq = @seq AND Type = @type AND BookingID = @bookingId;", lmp) > 0)
                            continue;
                    }
                    else if (!(Sql.ExecuteScalar("SELECT 1 FROM Middlebookings WHERE Type = @type AND BookingID = @bookingId;", new List<MySqlParameter>() { new MySqlParameter("@type", type), new MySqlParameter("@bookingId", ldr["bookingId"].ToString()) }) > 0))
                    {
                        // The booking is not stored yet: all such rows are dropped except NAVER
                        // PARTIAL_CHANGED. That row is kept only if the same batch also holds
                        // another row of this booking with a different status. These checks see
                        // MiddleBookings only, not earlier rows of this batch, because inserting
                        // happens after this method returns.
                        if (type.Equals("NAVER") && ldr["status"].ToString().Equals("PARTIAL_CHANGED"))
                        {
                            // Single quotes are doubled so the bookingId can sit inside the
                            // DataTable filter expression.
                            if (!(p_dt.Select(string.Format("status <> 'PARTIAL_CHANGED' AND bookingid = '{0}'", ldr["bookingId"].ToString().Replace("'", "''"))).Count() > 0))
                                continue;
                        }
                        else
                            continue;
                    }
                }

                // NAVER times are reformatted by Util.Common.GetDateTimeFormat; KAKAO times are
                // stored as returned, with null turned into a string by IsNull.ToStr.
                if (type.Equals("NAVER"))
                {
                    lstart = Util.Common.GetDateTimeFormat(ldr["startDateTime"].ToString());
                    lend = Util.Common.GetDateTimeFormat(ldr["endDateTime"].ToString());
                }
                else if (type.Equals("KAKAO"))
                {
                    lstart = IsNull.ToStr(ldr["startDateTime"]);
                    lend = IsNull.ToStr(ldr["endDateTime"]);
                }

                // The array order must match the VALUES list of the insert in GetApiDB; pId is the
                // only value not taken straight from the row.
                lsp = new MySqlParameter[32];
                lsp[0] = new MySqlParameter("@type", type);
                lsp[1] = new MySqlParameter("@Seq", ldr["Seq"]);
                lsp[2] = new MySqlParameter("@bookingId", ldr["bookingId"]);
                lsp[3] = new MySqlParameter("@agencyBookingId", ldr["agencyBookingId"]);
                lsp[4] = new MySqlParameter("@agencyBusinessId", ldr["agencyBusinessId"]);
                lsp[5] = new MySqlParameter("@agencyBizItemId", ldr["agencyBizItemId"]);
                lsp[6] = new MySqlParameter("@status", ldr["status"]);
                lsp[7] = new MySqlParameter("@previousBookingId", ldr["previousBookingId"]);
                lsp[8] = new MySqlParameter("@userId", ldr["userId"]);
                lsp[9] = new MySqlParameter("@date", ldr["date"]);
                lsp[10] = new MySqlParameter("@minute", ldr["minute"]);
                lsp[11] = new MySqlParameter("@startDate", ldr["startDate"]);
                lsp[12] = new MySqlParameter("@endDate", ldr["endDate"]);
                lsp[13] = new MySqlParameter("@startDateTime", lstart);
                lsp[14] = new MySqlParameter("@endDateTime", lend);
                lsp[15] = new MySqlParameter("@regDateTime", ldr["regDateTime"]);
                lsp[16] = new MySqlParameter("@confirmedDateTime", ldr["confirmedDateTime"]);
                lsp[17] = new MySqlParameter("@name", ldr["name"]);
                lsp[18] = new MySqlParameter("@phone", ldr["phone"]);
                lsp[19] = new MySqlParameter("@email", ldr["email"]);
                lsp[20] = new MySqlParameter("@birthday", ldr["birthday"]);
                lsp[21] = new MySqlParameter("@addInfo", ldr["addInfo"]);
                lsp[22] = new MySqlParameter("@count", ldr["count"]);
                lsp[23] = new MySqlParameter("@dateTime", ldr["dateTime"]);
                lsp[24] = new MySqlParameter("@cancelledDesc", ldr["cancelledDesc"]);
                lsp[25] = new MySqlParameter("@cancelledBy", ldr["cancelledBy"]);
                lsp[26] = new MySqlParameter("@bookingItemPriceId", ldr["bookingItemPriceId"]);
                lsp[27] = new MySqlParameter("@bookingItemPriceUnitId", ldr["bookingItemPriceUnitId"]);
                lsp[28] = new MySqlParameter("@changeReason", ldr["changeReason"]);
                lsp[29] = new MySqlParameter("@visitorName", ldr["visitorName"]);
                lsp[30] = new MySqlParameter("@visitorPhone", ldr["visitorPhone"]);

                // Patient matching uses the visitor's name, phone and birthday, not the booker's;
                // an empty result leaves pId empty.
                string pId = GetPID(ldr["visitorName"].ToString(), ldr["visitorPhone"].ToString(), ldr["birthday"].ToString());

                lsp[31] = new MySqlParameter("@pId", pId);

                sqlPara.Add(lsp);
            }

            return sqlPara;
        }

        /// <summary>
        /// 이름, 전화번호, 생년월일이 일치하는 환자 정보가 있는 경우 PID 반환
        /// </summary>
        /// <returns></returns>
        string GetPID(string p_name, string p_phone, string p_birthday)
        {
            // Hyphens are stripped from phone and birthday so they compare with stored values
            // after fn_HPReplace, for example "010-1234-5678" becomes "01012345678".
            string cphone = p_phone.Replace("-", "").Trim();
            string bdat = p_birthday.Replace("-", "").Trim();
            string birthValue = bdat;

            // The birthday clause is added only for a positive number. "19900102" (8 digits) must
            // match exactly, "900102" (6 digits) matches as the end of BirthDate, and any other
            // length or non-numeric text adds no clause.
            if (!string.IsNullOrEmpty(bdat))
            {
                int ck = 0;
                int.TryParse(bdat, out ck);
                if (ck > 0)
                {
                    if (bdat.ToString().Length == 8)
                        bdat = " OR fn_HPReplace(BirthDate) = @birthday";
                    else if (bdat.ToString().Length == 6)
                        bdat = " OR fn_HPReplace(BirthDate) LIKE CONCAT('%', @birthday)";
                    else
                        bdat = "";
                }
                else
                    bdat = "";
            }


            // The birthday test sits inside the phone parentheses, so a patient matches on name
            // plus any one of the two phone columns or the birthday, and only rows with VALID =
            // 'Y' count.
            string sql = string.Format(@"
SELECT ID FROM Patient WHERE insName = @name
   AND (fn_HPReplace(CellPhone) = @phone OR fn_HPReplace(GCellPhone) = @phone {0}) AND VALID = 'Y';", bdat);

            List<MySqlParameter> mp = new List<MySqlParameter>();
            mp.Add(new MySqlParameter("@name", p_name.Trim()));
            // @birthday is bound only when bdat now holds a clause, keeping the parameter list in
            // step with the SQL text.
            mp.Add(new MySqlParameter("@phone", cphone.Replace("-", "").Trim()));
            if (!string.IsNullOrEmpty(bdat))
                mp.Add(new MySqlParameter("@birthday", birthValue));

            DataTable ldt = Sql.ExecuteData(sql, mp);

            // With several matches the first row the database returns wins; no order is specified.
            if (ldt != null && ldt.Rows.Count > 0)
                return ldt.Rows[0]["ID"].ToString();

            return "";
        }


        /// <summary>
        /// 초기값을 입력하기 위한 데이터테이블 생성
        /// </summary>
        /// <returns></returns>
        DataTable GetApiData(int p_dateType, string p_startDate, string p_endDate)
        {
            try
            {
                // p_dateType 0 filters on the registration time formatted as yyyyMMdd, any other
                // value on the booking date column; both bounds are inclusive.
                string where = (p_dateType.Equals(0) ? "DATE_FORMAT(x.`DATETIME`, '%Y%m%d') " : "x.`date`") + " between @startDate AND @endDate";

                // The subquery pulls every stored row of any booking that has at least one row in
                // range, so a booking's full history arrives sorted by bookingId and Seq, as
                // OpenDB's merge needs.
                string ls_sql = string.Format(@"
SELECT m.*, a.ChangeType, (SELECT d.`Name` FROM Doctor d WHERE p.Doctor = d.DoctorID) as DOCTOR
  FROM MiddleBookings m
  LEFT JOIN AppTime a on m.AppTimeID = a.Seq
  LEFT JOIN productitem p ON p.BizItemId = m.agencyBizItemId
 WHERE m.bookingId IN (SELECT x.bookingId FROM MiddleBookings x WHERE {0})
 ORDER BY m.bookingId, m.SEQ;
SELECT DATE_FORMAT(NOW(), '%Y%m%d') as NOW;", where);

                List<MySqlParameter> mp = new List<MySqlParameter>();
                mp.Add(new MySqlParameter("@startDate", p_startDate));
                mp.Add(new MySqlParameter("@endDate", p_endDate));

                DataSet ds = Sql.ExecuteDataSet(ls_sql, mp);
                // The second result set carries the database server's current date (yyyyMMdd) into
                // mSelectTime.
                mSelectTime = ds.Tables[1].Rows[0][0].ToString();
                return mOpenData = ds.Tables[0];
            }
            catch
            {
                // Any failure, including a missing second result set, yields null, which OpenDB
                // treats as no data.
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 초기값을 입력하기 위한 데이터테이블 생성
        /// </summary>
        /// <returns></returns>
        DataTable GetApiData(int p_seq)
        {
            try
            {
                // Loads exactly one stored row by Seq, with the same joins as the range query;
                // p_seq is formatted into the SQL as an integer.
                string ls_sql = string.Format(@"
SELECT m.*, a.ChangeType, (SELECT d.`Name` FROM Doctor d WHERE p.Doctor = d.DoctorID) as DOCTOR
  FROM MiddleBookings m
  LEFT JOIN AppTime a on m.AppTimeID = a.Seq
  LEFT JOIN productitem p ON p.BizItemId = m.agencyBizItemId
 WHERE m.Seq = {0};
SELECT DATE_FORMAT(NOW(), '%Y%m%d') as NOW;", p_seq.ToString());

                DataSet ds = Sql.ExecuteDataSet(ls_sql, null);
                mSelectTime = ds.Tables[1].Rows[0][0].ToString();
                return mOpenData = ds.Tables[0];
            }
            catch
            {
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 예약표의 환자정보를 조회하여 리스트 생성
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_appSeq"></param>
        /// <param name="p_id"></param>
        /// <returns></returns>
        public DataRow GetAppData(string p_type, string p_seq, int p_appSeq, string p_id)
        {
            // With neither a reservation entry nor a patient ID there is nothing to look up, and
            // null is returned.
            if (p_appSeq.Equals(0) && string.IsNullOrEmpty(p_id)) return null;

            string ls_sql = "";
            DataTable ldt = null;
            List<MySqlParameter> mp = new List<MySqlParameter>();
            // AppTime stores the booking type by its first letter ("K" or "N") and the
            // MiddleBookings Seq in bot_type; an empty p_type makes Substring throw.
            mp.Add(new MySqlParameter("@iType", p_type.Substring(0, 1)));
            mp.Add(new MySqlParameter("@iSeq", p_seq));
            mp.Add(new MySqlParameter("@iAppTimeSeq", p_appSeq));
            mp.Add(new MySqlParameter("@iPID", p_id));

            //! 예약표에 다기능 예약 등록으로 등록된 경우와 단순 데이터가 있을 수 있기 때문에 예약 ID와 환자ID로 처리를 구문해야 함...
            if (p_appSeq > 0)
            {
                // When a patient ID is known, the join also requires the patient to be that ID.
                // Either way the AppTime row is returned even without a patient match, with a
                // fixed unregistered-patient name.
                if (!string.IsNullOrEmpty(p_id))
                    ls_sql = @"
SELECT IFNULL(a.Seq, '') as Seq, IFNULL(p.ChartID, '') as ChartID, IFNULL(p.`Name`, '미등록환자') as PName
  FROM AppTime a 
  LEFT JOIN Patient p on p.ID = @iPID AND a.ID = p.ID AND p.Valid = 'Y'
 WHERE a.Seq = @iAppTimeSeq
   AND a.GoodocAppFlag = @iType
   AND a.bot_type = @iSeq;";
                else
                    ls_sql = @"
SELECT IFNULL(a.Seq, '') as Seq, IFNULL(p.ChartID, '') as ChartID, IFNULL(p.`Name`, '미등록환자') as PName
  FROM AppTime a 
  LEFT JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
 WHERE a.Seq = @iAppTimeSeq
   AND a.GoodocAppFlag = @iType
   AND a.bot_type = @iSeq;";
            }
            else
                ls_sql = @"
SELECT '' as Seq, p.ChartID, p.`Name` as PName
  FROM Patient p
 WHERE p.ID = @iPID
   AND p.Valid = 'Y';";

            // Without a reservation entry the third query reads the patient alone and returns an
            // empty Seq, which OpenDB shows as no reservation.
            ldt = Sql.ExecuteData(ls_sql, mp);

            if (ldt.Rows.Count > 0)
                return ldt.Rows[0];

            return null;
        }

        /// <summary>
        /// 카카오/네이버 통합데이터 갱신 for Seq 조회
        /// </summary>
        /// <param name="p_seq"></param>
        public void OpenDB(int p_seq)
        {
            // Loads one row by Seq; the gubun value 2 and the empty dates are ignored because
            // p_seq is above -1.
            OpenDB(2, "", "", p_seq);
        }

        /// <summary>
        /// 카카오/네이버 통합데이터 갱신
        /// </summary>
        /// <param name="p_gubun"></param>
        /// <param name="p_startDate"></param>
        /// <param name="p_endDate"></param>
        public void OpenDB(int p_gubun, string p_startDate, string p_endDate, int p_seq = -1)
        {
            // Both lists are cleared first, so after any call they hold only the rows of this load
            // and earlier results are lost.
            DataTable dt = new DataTable();
            mBookings.Clear();
            mApiApps.Clear();

            //! p_seq > -1인 경우 특정 건 조회인 경우이므로 날짜, 구분과 상관없이 무조건 조회해온다
            if (p_seq > -1)
                dt = GetApiData(p_seq);
            else
                dt = GetApiData(p_gubun, p_startDate, p_endDate);

            // A null table from GetApiData leaves both lists empty.
            if (dt != null)
            {
                // 조건에 맞는 데이터리스트 생성
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["type"].ToString().Equals("NAVER"))
                    {
                    }

                    // dateTime must hold a value DateTime.Parse accepts, because the parse throws
                    // otherwise and OpenDB catches nothing.
                    BookingsData NewBookings = new BookingsData()
                    {
                        Seq = StringExplnce.ToInt(dr["Seq"].ToString(), 0),
                        type = dr["type"].ToString(),
                        bookingId = dr["bookingId"].ToString(),
                        agencyBookingId = dr["agencyBookingId"].ToString(),
                        agencyBusinessId = dr["agencyBusinessId"].ToString(),
                        agencyBizItemId = dr["agencyBizItemId"].ToString(),
                        status = dr["status"].ToString(),
                        previousBookingId = dr["previousBookingId"].ToString(),
                        userId = dr["userId"].ToString(),
                        date = dr["date"].ToString(),
                        minute = StringExplnce.ToInt(dr["minute"].ToString(), 0),
                        startDate = dr["startDate"].ToString(),
                        endDate = dr["endDate"].ToString(),
                        startDateTime = dr["startDateTime"].ToString(),
                        endDateTime = dr["endDateTime"].ToString(),
                        regDateTime = dr["regDateTime"].ToString(),
                        confirmedDateTime = dr["confirmedDateTime"].ToString(),
                        name = dr["name"].ToString(),
                        phone = dr["phone"].ToString(),
                        email = dr["email"].ToString(),
                        birthday = dr["birthday"].ToString(),
                        addInfo = dr["addInfo"].ToString(),
                        count = StringExplnce.ToInt(dr["count"].ToString(), 0),
                        dateTime = DateTime.Parse(dr["dateTime"].ToString()),
                        cancelledDesc = dr["cancelledDesc"].ToString(),
                        cancelledBy = dr["cancelledBy"].ToString(),
                        bookingItemPriceId = dr["bookingItemPriceId"].ToString(),
                        bookingItemPriceUnitId = dr["bookingItemPriceUnitId"].ToString(),
                        changeReason = dr["changeReason"].ToString(),
                        visitorName = dr["visitorName"].ToString(),
                        visitorPhone = dr["visitorPhone"].ToString(),
                        PID = dr["pId"].ToString(),
                        changedDateTime = dr["changedDateTime"].ToString(),
                        cancelledDateTime = dr["cancelledDateTime"].ToString(),
                        cancelReason = dr["cancelReason"].ToString(),
                        AppTimeID = StringExplnce.ToInt(dr["AppTimeID"].ToString(), 0),
                        ChangeType = dr["ChangeType"].ToString(),
                        DOCTOR = dr["DOCTOR"].ToString()
                    };

                    mBookings.Add(NewBookings);

                    // 환자정보가 등록된 경우 환자정보 row 조회
                    DataRow lr_data = GetAppData(NewBookings.type, NewBookings.Seq.ToString(), NewBookings.AppTimeID, NewBookings.PID);

                    // The booking date is formatted for display; an empty date gives an empty
                    // ls_Date, which the NAVER cancellation check below relies on.
                    string ls_Date = Util.Common.getDateFormat(NewBookings.date, true);
                    // Only the time of day is kept, for example "…T14:30:00" gives "14:30"; a
                    // value without "T" leaves it empty.
                    string ls_sTime = NewBookings.startDateTime.Contains("T") ? NewBookings.startDateTime.Split('T')[1].Substring(0, 5) : ""; // 모바일과 달리 표에 날짜 + 시간을 넣을 수 없어 시간만 추출



                    // The rows arrive sorted by bookingId, then Seq, so the first row of a booking
                    // creates its entry and later rows update it.
                    int ck = (from r in mApiApps where r.BOOKINGID.Equals(IsNull.ToStr(NewBookings.bookingId)) select r).Count();
                    if (ck == 0)
                    {
                        // STATUSTEXT starts as the raw status (for example "REQUESTED"), while
                        // updates below append the type's first letter.
                        mApiApps.Add(new AppData()
                        {
                            Seq = NewBookings.Seq,
                            TYPE = NewBookings.type,
                            STATUS = NewBookings.status,       // STATUS 네이버용
                            STATUSTEXT = NewBookings.status,   // 화면 데이터그리드의 컬럼전용 (C, CONFIRMED... F:FULFILLMENT: A:ALREADY, 네이버는 F/A 해당 없음)
                            APPYN = StringExplnce.isNullOrWhiteSpace(GetRowData(lr_data, "Seq", "")) ? "예약없음" : "예약있음",
                            DATE = ls_Date,
                            STARTTIME = ls_sTime,
                            PNAME = NewBookings.visitorName,
                            CHARTID = GetRowData(lr_data, "ChartID", ""),
                            PHONE = TextEditMgr.Phonehyphen(NewBookings.visitorPhone),
                            BIZITEMID = NewBookings.agencyBizItemId,
                            DOCTOR = NewBookings.DOCTOR,
                            BUSINESSID = NewBookings.agencyBusinessId,
                            MEMO = NewBookings.addInfo,
                            BOOKINGID = NewBookings.bookingId,
                            ADDDATE = NewBookings.dateTime,
                            UPDDATE = NewBookings.changedDateTime,
                            CHANGEMEMO = NewBookings.changeReason,
                            WORK = "",
                            PID = NewBookings.PID,
                            AppTimeID = NewBookings.AppTimeID,
                            CANCELLEDDATE = NewBookings.cancelledDateTime,
                            CANCELMEMO = NewBookings.cancelReason,
                            CONFIRMEDDATE = NewBookings.confirmedDateTime,
                            COMPLETEDDATE = NewBookings.regDateTime,
                        });

                        // A replacing booking removes the entry of the booking it replaces. This
                        // only affects entries already added, so a replaced booking whose rows
                        // come later in the bookingId order is still added afterwards.
                        if (!string.IsNullOrEmpty(NewBookings.previousBookingId))
                        {
                            if ((from r in mApiApps where r.BOOKINGID.Equals(NewBookings.previousBookingId) select r).FirstOrDefault() != null)
                                mApiApps.Remove((from r in mApiApps where r.BOOKINGID.Equals(NewBookings.previousBookingId) select r).FirstOrDefault());
                        }
                        else
                        {
                        }
                    }
                    // 기존 예약건 변경
                    else if (ck == 1)
                    {
                        // Later rows of the same booking update its single entry in place.
                        foreach (AppData row in (from r in mApiApps where r.BOOKINGID.Equals(NewBookings.bookingId) select r).ToList())
                        {
                            // A NAVER entry already cancelled and without a date gets the display
                            // value "CANCELLEDN".
                            if (row.STATUS.Equals("CANCELLED"))
                                if (row.TYPE.Equals("NAVER"))
                                    if (string.IsNullOrEmpty(ls_Date))
                                    {
                                        row.STATUSTEXT = "CANCELLEDN";
                                    }

                            // PARTIAL_CHANGED updates STATUS, the change memo and the update time,
                            // but leaves STATUSTEXT alone.
                            if (NewBookings.status.Equals("PARTIAL_CHANGED"))
                            {
                                row.STATUS = NewBookings.status;
                                row.CHANGEMEMO = NewBookings.changeReason;
                                row.UPDDATE = NewBookings.dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            else
                            {
                                // The display status gets the type initial appended, for example
                                // "CONFIRMED" plus KAKAO gives "CONFIRMEDK".
                                row.STATUSTEXT = NewBookings.status + row.TYPE.Substring(0, 1);

                                // A later CANCELLED row sets only the cancel memo and time; STATUS
                                // keeps the earlier value, which ChangeStatusAfter later reads as
                                // the original status.
                                if (NewBookings.status.Equals("CANCELLED"))
                                {
                                    if (!string.IsNullOrEmpty(NewBookings.cancelReason))
                                        row.CANCELMEMO = NewBookings.cancelReason;

                                    row.CANCELLEDDATE = NewBookings.dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                else if (NewBookings.status.Equals("CONFIRMED"))
                                {
                                    // Only CONFIRMED moves STATUS forward.
                                    row.STATUS = NewBookings.status;
                                    row.CONFIRMEDDATE = NewBookings.dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                    if (row.AppTimeID.Equals(0))
                                    {
                                    }
                                }
                                else if (NewBookings.status.Equals("COMPLETED"))
                                    row.COMPLETEDDATE = NewBookings.dateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                else
                                {
                                    // Statuses other than PARTIAL_CHANGED, CANCELLED, CONFIRMED
                                    // and COMPLETED are only reported to the user and change
                                    // nothing.
                                    iProMessageBox.Show(NewBookings.Seq.ToString() + "/" + NewBookings.bookingId + "/" + NewBookings.status + " 연동 데이터를 확인해주세요.", "확인필요", MessageBoxButtons.OK, MessageBoxIcon.None);
                                }
                            }
                        }
                    }
                    else
                        iProMessageBox.Show("중복건수가 발생했습니다.", "확인필요");
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_row"></param>
        /// <param name="p_columnName"></param>
        /// <param name="p_isValue"></param>
        /// <returns></returns>
        string GetRowData(DataRow p_row, string p_columnName, string p_isValue = "")
        {
            // A null row gives an empty string even when p_isValue is set; the default applies
            // only to a null cell.
            if (p_row == null) return "";
            return IsNull.ToStr(p_row[p_columnName], p_isValue);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_bookingid"></param>
        /// <param name="p_type"></param>
        /// <returns></returns>
        public bool Modification(string p_bookingid, string p_type)
        {
            // A booking with any loaded row lacking a product ID was handled on the channel's side
            // and must not be edited here. A booking not loaded at all returns true.
            foreach (BookingsData item in (from r in mBookings where r.bookingId.Equals(p_bookingid) && r.type.Equals(p_type) select r))
            {
                if (string.IsNullOrEmpty(item.agencyBizItemId))
                {
                    iProMessageBox.Show(string.Format("{0}에서 처리된 예약입니다.", item.type.Equals("KAKAO") ? "카카오" : "네이버"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 예약 상품 조회/리스트 생성
        /// </summary>
        /// <returns></returns>
        public DataTable GetBizItem()
        {
            // The product list is rebuilt in place rather than replaced, so any reference to
            // mProductitems taken earlier sees the fresh contents.
            if (mProductitems == null)
                mProductitems = new List<productitem>();
            else
                mProductitems.Clear();

            // Each product row feeds both the settings list used for scheduling and a
            // Code/CodeName table with the product ID and name for the caller.
            DataTable dt = Sql.ExecuteData("SELECT * FROM productitem;", null);
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Code");
            dt1.Columns.Add("CodeName");
            dt1.AcceptChanges();

            foreach (DataRow dr in dt.Rows)
            {
                mProductitems.Add(new Class.productitem()
                {
                    Seq = StringExplnce.ToInt(dr["Seq"].ToString(), 0),
                    BizItemId = dr["BizItemId"].ToString(),
                    BizItemName = dr["BizItemName"].ToString(),
                    status = dr["status"].ToString(),
                    saleStartDateTime = dr["saleStartDateTime"].ToString(),
                    saleEndDateTime = dr["saleEndDateTime"].ToString(),
                    stock = dr["stock"].ToString(),
                    instantConfirm = dr["instantConfirm"].ToString(),
                    doctor = dr["doctor"].ToString(),
                    slot = dr["slot"].ToString(),
                    TreatmentKind = dr["AppType"].ToString(),
                    StartTime = dr["StartTime"].ToString(),
                    EndTime = dr["EndTime"].ToString(),
                    Duration = StringExplnce.ToInt(dr["Duration"].ToString(), 0)
                });

                DataRow ldr = dt1.NewRow();
                ldr[0] = dr["BizItemId"].ToString();
                ldr[1] = dr["BizItemName"].ToString();
                dt1.Rows.Add(ldr);
            }

            return dt1;
        }

        /// <summary>
        /// 예약취소 사유 조회/리스트 생성
        /// </summary>
        /// <returns></returns>
        public List<EtcCode> GetAppCancelNote()
        {
            // Cancel reasons come from EtcCode kind X01 of system RX, excluding rows with UnUseYn
            // 'Y', ordered by DisSeq and then Code. The returned list is the same instance as
            // mCancelNote.
            mCancelNote.Clear();
            DataTable ldt = Sql.ExecuteData(string.Format(@"SELECT a.CodeName, a.Code, a.DisSeq, a.Desc1 FROM EtcCode a WHERE a.SystemID = 'RX' AND a.CodeKind = '{0}' AND a.UnUseYn  <> 'Y' ORDER BY DisSeq, Code;", "X01"), null);
            foreach (DataRow ldr in ldt.Rows)
                mCancelNote.Add(new EtcCode()
                {
                    Code = ldr["Code"].ToString(),
                    CodeName = ldr["CodeName"].ToString(),
                    Desc1 = ldr["Desc1"].ToString()
                });
            return mCancelNote;
        }

        /// <summary>
        /// 예약건의 상태값을 변경
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_status"></param>
        /// <param name="p_reason"></param>
        /// <param name="p_cancelReason"></param>
        /// <returns></returns>
        public RestResponse ChangeStatus(string p_type, int p_seq, string p_status, string p_reason = "", string p_cancelReason = "")
        {
            // p_type may be "K", "N", "KAKAO" or "NAVER"; GetType normalises it and GetClientID
            // picks the matching configured ID.
            string lbt = GetType(p_type);
            string lbId = GetClientID(lbt);
            string lbookingId = "";
            string lbizItemId = "";
            string lbusinessId = "";

            // Only the first loaded entry with this Seq and type is used. If none is loaded, the
            // REST call still goes out with an empty bookingId, product ID and business ID.
            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(lbt) select r))
            {
                lbookingId = item.BOOKINGID;
                lbizItemId = item.BIZITEMID;
                lbusinessId = item.BUSINESSID;
                break;
            }

            // Every REST response, successful or not, is recorded in mblog with its status
            // description and body before being returned to the caller.
            RestResponse lr_reason = mRestAPI.ChangeStatus(lbt, lbId, lbookingId, p_status, p_reason, p_cancelReason, lbizItemId, lbusinessId);
            List<MySqlParameter> lmp = new List<MySqlParameter>();
            lmp.Add(new MySqlParameter("@type", lbt));
            lmp.Add(new MySqlParameter("@seq", p_seq));
            lmp.Add(new MySqlParameter("@bookingID", lbookingId));
            lmp.Add(new MySqlParameter("@agencyBusinessId", lbId));
            lmp.Add(new MySqlParameter("@agencyBizItemId", lbizItemId));
            lmp.Add(new MySqlParameter("@status", p_status));
            lmp.Add(new MySqlParameter("@description", lr_reason.StatusDescription));
            lmp.Add(new MySqlParameter("@content", lr_reason.Content));
            Sql.ExecuteNonQuery("INSERT INTO mblog (type, Seq, bookingID, agencyBusinessId, agencyBizItemId, status, description, content) VALUES (@type, @seq, @bookingID, @agencyBusinessId, @agencyBizItemId, @status, @description, @content)", lmp);

            return lr_reason;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_type"></param>
        /// <returns></returns>
        public string GetType(string p_type)
        {
            // Single letters "K" and "N" expand to KAKAO and NAVER, any other single letter gives
            // "", and any five-character string is returned unchanged. For example "naver" stays
            // lower case and will not match the "NAVER" comparisons elsewhere.
            switch (p_type.Length)
            {
                case 1:
                    switch (p_type)
                    {
                        case "K":
                            return "KAKAO";
                        case "N":
                            return "NAVER";
                    }
                    break;
                case 5:
                    return p_type;
            }
            return "";
        }

        /// <summary>
        /// Unknown types map to "", so the REST call then goes out without a client ID.
        /// </summary>
        string GetClientID(string p_type)
        {
            switch (p_type)
            {
                case "KAKAO":
                    return VariableMgr.ClinicInfo.gKakaoPartnerID;
                case "NAVER":
                    return VariableMgr.ClinicInfo.gNaverBusinessID;
                default:
                    return "";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_status"></param>
        /// <returns></returns>
        public string ChangeStatusAfter(bool p_popup, string p_type, int p_seq, string p_status, string p_changereason, string p_changereasonDetail, int p_apptimeid, string p_changetype, string p_fulfillment)
        {
            // Applies a status change to the reservation table for one loaded booking and then
            // records it in MiddleBookings. The returned string is a message, "ERROR", "CANCEL" or
            // a reason text that callers test for "ERROR".
            string lstr = "";
            string bookingid = "";
            string orgstatus = "";
            string ls_type = GetType(p_type);
            // result starts as "ERROR", so every early return before a branch sets it reports
            // failure, as does a missing mApiApps entry.
            string result = "ERROR";
            int apptimeid = p_apptimeid;

            // Only the first matching entry is handled; the break at the end of the loop stops
            // after it.
            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(ls_type) select r))
            {
                bookingid = item.BOOKINGID;
                orgstatus = item.STATUS;

                string ls_drCode = "";
                string ls_Slot = "";
                string ls_AppType = "";
                int li_Duration = 0;

                // The first product with the booking's product ID supplies the doctor, slot,
                // treatment kind and duration passed to the reservation save.
                foreach (productitem row in (from r in mProductitems where r.BizItemId.Equals(item.BIZITEMID) select r))
                {
                    ls_drCode = row.doctor;
                    ls_Slot = row.slot;
                    ls_AppType = row.TreatmentKind;
                    li_Duration = row.Duration;
                    break;
                }

                // Missing product settings stop the change with a plain notice that contains no
                // "ERROR", so callers checking for "ERROR" treat it as a result.
                if (string.IsNullOrEmpty(ls_drCode) || string.IsNullOrEmpty(ls_Slot) || string.IsNullOrEmpty(ls_AppType) || li_Duration <= 0)
                    return "상품설정이 필요하여 예약표에 등록하지 못하였습니다.";

                // "9" marks a booking with no matched patient, "0" one with a patient ID; the
                // value goes to mfnSaveAppTime as is.
                string ls_new = StringExplnce.isNullOrWhiteSpace(item.PID) ? "9" : "0";

                if (p_status.Equals("CONFIRMED"))
                {
                    CreateSetApp csa = new CreateSetApp();
                    csa.mAppPopup = p_popup;
                    // Creates or updates the reservation entry from the booking's date (hyphens
                    // removed), start time, patient and product settings, tagged with the type
                    // letter and Seq so GetAppData can find it.
                    lstr = csa.mfnSaveAppTime(item.AppTimeID.ToString(), item.DATE.Replace("-",""), item.STARTTIME, item.PID, item.PNAME, ls_drCode, li_Duration, item.MEMO,
                                              ls_new, ls_Slot, ls_AppType, p_changetype, item.PHONE, "", "", 0, 0, "", "", "", ls_type.Substring(0,1), p_seq.ToString(), "A", "", "Y");
  
                    // Any non-empty reply is taken as the result, and the saved entry ID replaces
                    // p_apptimeid for UpdMidData.
                    if (!string.IsNullOrEmpty(lstr))
                    {
                        apptimeid = StringExplnce.ToInt(csa.LastSavedAppSeq, 0);
                        result = lstr;
                    }
                    csa.Dispose();
                }
                else if (p_status.Equals("COMPLETED"))
                {
                    // Completion opens the visit dialog. Cancelling it returns "ERROR" without
                    // touching MiddleBookings, and OK takes the dialog's Tag text as the result.
                    using (CreateVisit cv = new CreateVisit(item.PID, item.PNAME, ls_drCode, "", item.MEMO, item.AppTimeID.ToString(), "0"))
                    {
                        cv.StartPosition = FormStartPosition.CenterParent;
                        
                        if (cv.ShowDialog() == DialogResult.OK)
                        {
                            result = cv.Tag.ToString();
                        }
                        else
                            return result;
                    }
                }
                else if (p_status.Equals("RETRACT-COMPLETE"))
                {
                    // API에서 해당 메인 프로시저 로직을 한번 타고 들어오기 때문에 조건에 맞출수 없어 정리함
                    //! 이미 이용완료된 건의 내역을 변경하는 경우이기 때문에 콜링 프로시저를 단순하게 실행시켜 연동된 경우 서비스 전표 유니크ID로 반영 업데이트를 가지 도록 유도
                    List<MySqlParameter> mp = new List<MySqlParameter>();
                    mp.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
                    mp.Add(new MySqlParameter("@iSeq", item.AppTimeID));
                    mp.Add(new MySqlParameter("@iID", item.PID));
                    mp.Add(new MySqlParameter("@iVisitDate", DateTime.Today.ToString("yyyyMMdd")));
                    mp.Add(new MySqlParameter("@iDoctorID", ls_drCode));
                    mp.Add(new MySqlParameter("@iTreatmentKind", "0"));

                    // Runs the visit stored procedure in mode "C" for today's date with the linked
                    // entry and patient, instead of going through CreateSetApp.
                    DataTable ldt = new DBService_RX().ExecuteData("str_CreateVisit", "C", mp);

                    if (ldt == null || !(ldt.Rows.Count > 0))
                    {
                        return result;
                    }
                    else
                    {     
                        // The procedure answers with "OK" and a value in its first two columns;
                        // that value becomes the result.
                        if (ldt.Rows[0].ItemArray[0].ToString() == "OK")
                        {
                            result = ldt.Rows[0].ItemArray[1].ToString();
                            // NAVER returns "OK" here and skips UpdMidData, so its MiddleBookings
                            // row keeps its current status; KAKAO goes on to be stored as
                            // CONFIRMED.
                            if (ls_type.Equals("NAVER")) return "OK";
                        }
                        else
                            return result;
                    }
                }
                else if (p_status.Equals("CANCELLED") || p_status.Equals("NOSHOW"))
                {
                    // The handling depends on the status the entry had when loaded: CONFIRMED
                    // bookings have a reservation entry to cancel, REQUESTED ones only need a
                    // reason, and any other status asks the user first.
                    if (orgstatus.Equals("CONFIRMED"))
                    {
                        CreateSetApp csa = new CreateSetApp();
                        csa.mAppPopup = p_popup;
                        // The cancel reason is sent as "reason/detail" when a detail is given.
                        lstr = csa.mfnSaveAppTime(item.AppTimeID.ToString(), item.DATE.Replace("-", ""), item.STARTTIME, item.PID, item.PNAME, ls_drCode, li_Duration, item.MEMO,
                                                  ls_new, ls_Slot, ls_AppType, p_changetype, item.PHONE, p_changereason + (string.IsNullOrEmpty(p_changereasonDetail) ? "" : "/" + p_changereasonDetail), p_fulfillment, 0, 0, "", "", "", ls_type.Substring(0, 1), p_seq.ToString(), "A", "", "Y");

                        if (lstr.Contains("OK"))
                        {
                            // A successful reply must have at least three slash-separated parts,
                            // as in "OK/123/text". The entry ID is taken from LastSavedAppSeq, or
                            // from the second part (123) when that is empty, and the third part
                            // becomes the cancel reason.
                            apptimeid = string.IsNullOrEmpty(csa.LastSavedAppSeq) ? StringExplnce.ToInt(lstr.Split('/')[1], 0) : StringExplnce.ToInt(csa.LastSavedAppSeq, 0);
                            result = lstr.Split('/')[2];
                        }
                        else
                            return lstr;
                        csa.Dispose();
                    }
                    else if (orgstatus.Equals("REQUESTED"))
                    {
                        // A REQUESTED booking has no reservation entry, so the result is just the
                        // reason text that UpdMidData stores as cancelReason; for KAKAO without a
                        // reason it stays "ERROR".
                        if (!string.IsNullOrEmpty(p_changereason))
                            result = p_changereason;
                        else if (ls_type.Equals("NAVER"))
                            result = p_changereasonDetail;
                    }
                    else
                    {
                        // For a booking already completed or cancelled, the user must confirm.
                        // Cancel returns "CANCEL", and the reservation save result is returned
                        // without any MiddleBookings update.
                        string ls_sts = orgstatus.Equals("COMPLETED") ? "이용완료" : "취소";
                        if (iProMessageBox.Show(string.Format("해당 예약은 네이버에서 이미 '{0}' 처리되었습니다.\r\n진행하시겠습니까?", ls_sts), ls_sts + " 예약", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                            return "CANCEL";

                        CreateSetApp csa = new CreateSetApp();
                        csa.mAppPopup = p_popup;
                        lstr = csa.mfnSaveAppTime(item.AppTimeID.ToString(), item.DATE.Replace("-", ""), item.STARTTIME, item.PID, item.PNAME, ls_drCode, li_Duration, item.MEMO,
                                                  ls_new, ls_Slot, ls_AppType, p_changetype, item.PHONE, "", p_fulfillment, 0, 0, "", "", "", ls_type.Substring(0, 1), p_seq.ToString(), "A", "", "Y");
                        return lstr;
                    }
                }
                else
                {
                    // Any other status is only reported, and the empty lstr is returned.
                    iProMessageBox.Show(string.Format("{0} {1} {2} {3} {4}\r\n확인이 필요합니다.", p_type, p_seq, p_status, p_apptimeid, lstr), "", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return lstr;
                }
                break;
            }
            // Reached only after the CONFIRMED, COMPLETED, KAKAO RETRACT-COMPLETE or
            // confirmed/requested cancellation paths, or when no entry was found. UpdMidData may
            // replace result with "OK", "COMPLETED" or "ERROR".
            UpdMidData(p_seq, p_status, p_changereason, ls_type, bookingid, orgstatus, ref result, apptimeid);
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_seq"></param>
        /// <param name="p_status"></param>
        /// <param name="p_type"></param>
        /// <param name="p_bookingID"></param>
        /// <param name="p_statusOld"></param>
        /// <param name="result"></param>
        static void UpdMidData(int p_seq, string p_status, string p_changereason, string p_type, string p_bookingID, string p_statusOld, ref string result, int p_apptimeID)
        {
            // 해당 예약이 있는 경우에만 중간테이블 업데이트 처리
            string ls_sql = string.Format("SELECT 1 FROM MiddleBookings WHERE `type` = @type AND Seq = {0};", p_seq);
            // Nothing is written and result is left as it is when no MiddleBookings row has this
            // type and Seq.
            if (Sql.ExecuteScalar(ls_sql, new List<MySqlParameter>() { new MySqlParameter("@type", p_type) }) > 0)
            {
                // A NAVER booking already COMPLETED is not completed twice; result becomes
                // "COMPLETED", which SetStatusChange uses to skip the REST call.
                if (p_status.Equals(p_statusOld) && p_status.Equals("COMPLETED") && p_type.Equals("NAVER"))
                {
                    iProMessageBox.Show("이미 이용완료 처리가 된 네이버 예약입니다.");
                    result = "COMPLETED";
                }
                else
                {
                    string sts = "";
                    List<MySqlParameter> mp = new List<MySqlParameter>();
                    // The extra SET columns depend on the new status; each timestamp is written as
                    // text formatted by the database.
                    if (p_status.Equals("CANCELLED") || p_status.Equals("NOSHOW"))
                    {
                        sts = ", cancelledDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')";
                        // A cancellation stores the result as its reason when it is non-empty and
                        // free of "ERROR", otherwise the change reason passed in, and otherwise no
                        // reason at all.
                        if (!string.IsNullOrEmpty(result) && !result.ToUpper().Contains("ERROR"))
                        {
                            sts += ", cancelReason = @reason ";
                            mp.Add(new MySqlParameter("@reason", result));
                        }
                        else if (!StringExplnce.isNullOrWhiteSpace(p_changereason))
                        {
                            sts += ", cancelReason = @reason ";
                            mp.Add(new MySqlParameter("@reason", p_changereason));
                        }
                    }
                    else if (p_status.Equals("CONFIRMED"))
                    {
                        sts = ", confirmedDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ";
                    }
                    else if (p_status.Equals("COMPLETED"))
                    {
                        sts = ", regDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') ";
                    }
                    else if (p_status.Equals("RETRACT-COMPLETE"))
                    {
                        sts = ", changedDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')";
                        if (!StringExplnce.isNullOrWhiteSpace(p_changereason))
                        {
                            sts += ", changeReason = @reason ";
                            mp.Add(new MySqlParameter("@reason", p_changereason));
                        }
                        // RETRACT-COMPLETE is stored as CONFIRMED, which reverses a completion in
                        // MiddleBookings.
                        p_status = "CONFIRMED";
                    }
                    else
                    {
                        // Unrecognised statuses are still written, with a change time and reason,
                        // after a notice to the user.
                        iProMessageBox.Show("여기는 어디인가\r\n연동상태 변경");
                        sts = ", changedDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')";
                        if (!StringExplnce.isNullOrWhiteSpace(p_changereason))
                        {
                            sts += ", changeReason = @reason ";
                            mp.Add(new MySqlParameter("@reason", p_changereason));
                        }
                    }

                    // The entry ID is formatted into the SQL only when positive, so 0 leaves the
                    // stored AppTimeID untouched.
                    if (p_apptimeID > 0)
                        sts += string.Format(", AppTimeID = {0} ", p_apptimeID);

                    mp.Add(new MySqlParameter("@status", p_status));
                    mp.Add(new MySqlParameter("@type", p_type));
                    mp.Add(new MySqlParameter("@bookingID", p_bookingID));
                    mp.Add(new MySqlParameter("@statusOld", p_statusOld));

                    // For KAKAO the update also requires the stored status to equal p_statusOld,
                    // so a row changed since it was loaded is left alone and the call ends in
                    // "ERROR".
                    if (p_type.Equals("NAVER"))
                        ls_sql = string.Format("UPDATE MiddleBookings SET `status` = @status{1} WHERE Seq = {0} AND `type` = @type AND bookingID = @bookingID;", p_seq, sts);
                    else
                        ls_sql = string.Format("UPDATE MiddleBookings SET `status` = @status{1} WHERE Seq = {0} AND `type` = @type AND bookingID = @bookingID AND `status` = @statusOld;", p_seq, sts);
                    if (Sql.ExecuteNonQuery(ls_sql, mp) > 0)
                    {
                        // Success replaces only an empty or exact "ERROR" result with "OK"; a
                        // reason text or save message is passed back unchanged.
                        if (string.IsNullOrEmpty(result) || result.Equals("ERROR"))
                            result = "OK";
                    }
                    else
                    {
                        iProMessageBox.Show("예약현황 업데이트 안됐어요");
                        result = "ERROR";
                    }
                }
            }
        }

        /// <summary>
        /// API 예약시간 변경요청 후 결과
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_changeDate"></param>
        /// <param name="p_changeTime"></param>
        /// <param name="p_changeReason"></param>
        /// <returns></returns>
        public RestResponse ChangeSchedule(string p_type, int p_seq, string p_changeDate, string p_changeTime, string p_changeReason)
        {
            // Sends a new date and time for a loaded booking to the channel and logs the reply in
            // mblog with status "DateChange"; it returns null when the booking is not loaded.
            string lbt = GetType(p_type);
            string lbId = GetClientID(lbt);
            string lbookingId = "";
            string lbizItemId = "";
            bool b_confirm = false;

            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(lbt) select r))
            {
                lbookingId = item.BOOKINGID;
                lbizItemId = item.BIZITEMID;
                b_confirm = item.STATUS.Equals("CONFIRMED");
                break;
            }

            if (string.IsNullOrEmpty(lbookingId)) return null;
            // The product duration sets the end time; an unknown product gives 0.
            int ldur = GetBizItemDuration(lbizItemId);

            string startDateTime = Util.Common.GetDateTimeString(lbt, p_changeDate, p_changeTime, ldur, false);
            string endDateTime = Util.Common.GetDateTimeString(lbt, p_changeDate, p_changeTime, ldur, true);
            // b_confirm tells the wrapper whether the booking was CONFIRMED when loaded.
            RestResponse s_reason = mRestAPI.ChangeSchedule(lbt, lbId, lbookingId, startDateTime, endDateTime, p_changeReason, lbizItemId, b_confirm);

            List<MySqlParameter> lmp = new List<MySqlParameter>();
            lmp.Add(new MySqlParameter("@type", lbt));
            lmp.Add(new MySqlParameter("@seq", p_seq));
            lmp.Add(new MySqlParameter("@bookingID", lbookingId));
            lmp.Add(new MySqlParameter("@agencyBusinessId", lbId));
            lmp.Add(new MySqlParameter("@agencyBizItemId", lbizItemId));
            lmp.Add(new MySqlParameter("@status", "DateChange"));
            lmp.Add(new MySqlParameter("@description", s_reason.StatusDescription));
            lmp.Add(new MySqlParameter("@content", s_reason.Content));
            Sql.ExecuteNonQuery("INSERT INTO mblog (type, Seq, bookingID, agencyBusinessId, agencyBizItemId, status, description, content) VALUES (@type, @seq, @bookingID, @agencyBusinessId, @agencyBizItemId, @status, @description, @content)", lmp);

            return s_reason;
        }

        /// <summary>
        /// API 예약시간 변경 반영
        /// </summary>
        /// <param name="p_type"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_changeDate"></param>
        /// <param name="p_changeTime"></param>
        /// <param name="p_changeReason"></param>
        /// <returns></returns>
        internal bool ChangeScheduleAfter(bool p_popup, string p_type, int p_seq, string p_changeDate, string p_changeTime, string p_changeReason, int p_apptimeID, string p_content)
        {
            // Returns false at once unless the API settings flag Util.Common.isApiInfo is set.
            if (!Util.Common.isApiInfo) return false;

            string ltype = GetType(p_type);
            string bookingId = "";
            string res = "";
            int apptimeid = p_apptimeID;

            string ls_drCode = "";
            string ls_Slot = "";
            int li_Duration = 0;

            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(ltype) select r))
            {
                // Without popup mode no reservation entry is saved, bookingId stays empty and
                // p_apptimeID is kept. The duration then stays 0 for the date calculation below.
                if (!p_popup) break;

                // A REQUESTED booking also leaves the loop here, before any reservation save, so
                // its MiddleBookings row is updated with a duration of 0.
                bookingId = item.BOOKINGID;

                // 요청상태일 땐 변경 메시지 없이 변경 처리
                if (item.STATUS.Equals("REQUESTED")) break;

                // Unlike the other product lookups, this loop has no break, so the last matching
                // product's settings win.
                foreach (productitem row in (from r in mProductitems where r.BizItemId.Equals(item.BIZITEMID) select r))
                {
                    ls_drCode = row.doctor;
                    ls_Slot = row.slot;
                    li_Duration = row.Duration;
                }

                string ls_new = StringExplnce.isNullOrWhiteSpace(item.PID) ? "9" : "0";

                CreateSetApp csa = new CreateSetApp();
                csa.mAppPopup = p_popup;
                // Re-saves the linked reservation entry at the new date and time with change type
                // "1" and an empty treatment kind.
                res = csa.mfnSaveAppTime(item.AppTimeID.ToString(), p_changeDate.Replace("-", ""), p_changeTime, item.PID, item.PNAME, ls_drCode, li_Duration, item.MEMO, ls_new, ls_Slot, "", "1", item.PHONE, "", "", 0, 0, "", "", "", item.TYPE.Substring(0, 1), p_seq.ToString(), "A", "", "Y");
                // No saved entry ID means the reservation table was not updated, and
                // MiddleBookings is left untouched.
                if (string.IsNullOrEmpty(csa.LastSavedAppSeq)) return false;
                apptimeid = StringExplnce.ToInt(csa.LastSavedAppSeq, 0);
                csa.Dispose();

                break;
            }

            string ls_sql = "";
            List<MySqlParameter> mp = new List<MySqlParameter>();
            mp.Add(new MySqlParameter("@type", ltype));

            if (string.IsNullOrEmpty(p_changeDate) && string.IsNullOrEmpty(p_changeTime) && string.IsNullOrEmpty(p_changeReason))
            {
                // With no date, time or reason, only the link to the saved entry is updated; the
                // "!=" test means an unchanged AppTimeID updates no row and the method returns
                // false.
                ls_sql = string.Format("UPDATE MiddleBookings SET AppTimeID = {1} WHERE Seq = {0} AND TYPE = @type AND AppTimeID != {1};", p_seq, apptimeid);
            }
            else
            {
                // Start and end are built from the new date, time and duration as in
                // ChangeSchedule, and the date is stored without hyphens as Date, startDate and
                // endDate.
                string sDate = Util.Common.GetDateTimeString(ltype, p_changeDate, p_changeTime, li_Duration, false);
                string eDate = Util.Common.GetDateTimeString(ltype, p_changeDate, p_changeTime, li_Duration, true);

                mp.Add(new MySqlParameter("@startDateTime", sDate));
                mp.Add(new MySqlParameter("@endDateTime", eDate));
                mp.Add(new MySqlParameter("@changeReason", p_changeReason));
                mp.Add(new MySqlParameter("@date", p_changeDate.Replace("-", "")));

                // 이전 예약건이 있는 경우(카카오, 네이버 = 개인정보 수정후 재예약을 했을 경우
                if (ltype.Equals("KAKAO"))
                    ls_sql = string.Format(@"
        UPDATE MiddleBookings
           SET startDateTime = @startDateTime, endDateTime = @endDateTime, changeReason = @changeReason, changedDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')
             , `Date` = @date, startDate = @date, endDate = @date, AppTimeID = {1}
         WHERE Seq = {0} AND type = @type;", p_seq, apptimeid);
                else if (ltype.Equals("NAVER"))
                {
                    // The NAVER reply body must be JSON with originalBooking.status and message. A
                    // rescheduled partially changed booking gets new booking IDs, which are copied
                    // from newBooking into the stored row.
                    JObject jobject = JObject.Parse(p_content);
                    if (jobject["originalBooking"]["status"].ToString().Equals("PARTIAL_CHANGED"))
                    {
                        if (jobject["message"].ToString().Contains("성공"))
                        {
                            string sPrevID = jobject["newBooking"]["previousBookingId"].ToString();
                            string sNewID = jobject["newBooking"]["BookingId"].ToString();

                            mp.Add(new MySqlParameter("@bookingId", sNewID));
                            mp.Add(new MySqlParameter("@previousBookingId", sPrevID));

                            ls_sql = string.Format(@"
        UPDATE MiddleBookings
           SET bookingId = @bookingId, previousBookingId = @previousBookingId, startDateTime = @startDateTime, endDateTime = @endDateTime, changeReason = @changeReason, changedDateTime = DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s')
             , `Date` = @date, startDate = @date, endDate = @date, AppTimeID = {1}
         WHERE Seq = {0} AND type = @type;", p_seq, apptimeid);
                        }
                    }
                }
            }

            // Returns true only when the update touched at least one row.
            if (Sql.ExecuteNonQuery(ls_sql, mp) > 0)
                return true;

            return false;
        }

        /// <summary>
        /// 예약건의 상태를 CONFIRMED로 변경을 위해 프로시져를 콜링하여 결과를 반환
        /// 유니크ID로 호출을 하기 때문에 반드시 데이터 갱신이 이전에 되어 있어야 한다
        /// </summary>
        /// <param name="p_apptimeid"></param>
        /// <param name="p_seq"></param>
        /// <param name="p_status"></param>
        /// <returns></returns>
        internal string SetStatusChange(int p_apptimeid, string p_status, string p_title, string p_type, string p_seq, string p_fulfillment = "", string p_changetype = "")
        {
            // Entry point from the reservation table. It resolves the linked MiddleBookings row
            // for a reservation entry, reloads that day's bookings, and then runs the local and
            // REST steps for the status in the order each one needs.
            if (!Util.Common.isApiInfo) return "";

            string result = "";
            int lk = 0;
            bool b_cancelauto = false; // api 자동취소 여부

            string name = GetType(p_type);

            // 예약일경우에만 맵핑이 되어 있기 때문에 무조건 조회하는 로직
            if (!p_apptimeid.Equals(0))
            {
                // The link is looked up by type, Seq and the reservation entry ID; p_type may be a
                // letter or full name, since GetType normalises it.
                List<MySqlParameter> lmp = new List<MySqlParameter>() { new MySqlParameter("@type", name), new MySqlParameter("@seq", p_seq) };
                DataTable ldt = Sql.ExecuteData(string.Format("SELECT Seq, `date` as MDate, status FROM MiddleBookings WHERE `type` = @type AND seq = @seq AND AppTimeID = {0};", p_apptimeid), lmp);
                if (ldt != null && ldt.Rows.Count > 0)
                {
                    // A booking already cancelled on the channel stops here with an error, unless
                    // change type "8" marks an automatic cancellation. Any booking with change
                    // type "8" skips the REST notice later.
                    if (ldt.Rows[0]["status"].ToString().Equals("CANCELLED"))
                    {
                        result = "ERROR/연동예약이 취소된 예약입니다.";
                        if (p_changetype.Equals("8"))
                            b_cancelauto = true;
                        else
                            return result;
                    }
                    else
                    {
                        if (p_changetype.Equals("8"))
                            b_cancelauto = true;
                    }

                    lk = StringExplnce.ToInt(ldt.Rows[0]["SEQ"].ToString(), 0);
                    // Bookings of the stored date are loaded into mApiApps, since
                    // ChangeStatusAfter and ChangeStatus look the booking up there. Type 1 filters
                    // on the date column.
                    if (!lk.Equals(0)) OpenDB(1, ldt.Rows[0]["MDate"].ToString(), ldt.Rows[0]["MDate"].ToString(), -1);
                }
            }

            if (lk.Equals(0))
            {
                if (iProMessageBox.Show("예약에서 연동정보가 확인되지 않습니다.\r\n매칭된 연동정보를 삭제하고 다시 진행하시겠습니까?(연동정보 삭제진행)", "연동 확인불가", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // When no link is found, the user may clear the reservation entry's link
                    // fields; "RELOAD" tells the caller the link was removed, and anything else
                    // returns "ERROR".
                    if (Sql.ExecuteNonQuery(string.Format("UPDATE APPTIME SET bot_Type = null, GoodocAppflag = null WHERE Seq = {0}", p_apptimeid), (List<MySqlParameter>)null) > 0)
                        return "RELOAD";
                }

                return "ERROR";
            }

            if (p_status.Equals("CANCELLED"))
            {
                // The reservation table and MiddleBookings are updated first, and the channel is
                // notified only when that step returns a result without "ERROR".
                result = ChangeStatusAfter(false, name, lk, p_status, "", "", p_apptimeid, p_changetype, p_fulfillment);
                if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERROR"))
                {
                    if (b_cancelauto) return result;    // 자동취소의 경우 API 예약자에게 상태변경 메시지를 전송하지 않기 때문에 RETURN

                    // The cancel result text is sent as the reason, and for NAVER also as the
                    // cancel reason.
                    RestResponse ls_msg = ChangeStatus(name, lk, p_status, result, name.Equals("NAVER") ? result : "");
                    if (((RestSharp.RestResponseBase)ls_msg).StatusCode == HttpStatusCode.OK)
                    {
                        iProMessageBox.Show("네이버 예약이 정상적으로 취소되었습니다.", "예약 취소 완료");
                    }
                    else
                    {
                        string ls_reason = "예약표는 처리되었지만 연동예약 상태는 확인이 필요합니다.";

                        // A failed response's Content must be JSON; the error field, when present,
                        // is added to the message.
                        JObject parse = JObject.Parse(((RestSharp.RestResponseBase)ls_msg).Content);
                        if (parse["error"] == null)
                            iProMessageBox.Show(ls_reason, p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            iProMessageBox.Show(ls_reason + " (" + IsNull.ToStr(parse["error"]) + ")", p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                    iProMessageBox.Show("예약 취소 처리 중 문제가 발생했습니다.", "예약처리 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (p_status.Equals("COMPLETED"))
            {
                result = ChangeStatusAfter(false, name, lk, p_status, "", "", 0, "", "");
                if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERROR"))
                {
                    // When UpdMidData reported the NAVER booking as already COMPLETED, no REST
                    // call is made.
                    if (name.Equals("NAVER") && p_status.Equals(result) && result.Equals("COMPLETED"))
                    {
                    }
                    else
                    {
                        RestResponse ls_msg = ChangeStatus(name, lk, p_status);
                        if (!(((RestSharp.RestResponseBase)ls_msg).StatusCode == HttpStatusCode.OK))
                        {
                            string ls_reason = "예약접수가 되었지만 연동 처리에서 오류가 발생하였습니다.";

                            JObject parse = JObject.Parse(((RestSharp.RestResponseBase)ls_msg).Content);
                            if (parse["error"] == null)
                                iProMessageBox.Show(ls_reason, p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                iProMessageBox.Show(ls_reason + " (" + IsNull.ToStr(parse["error"]) + ")", p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else if (p_status.Equals("RETRACT-COMPLETE"))
            {
                // NAVER reversals change only the reservation table and MiddleBookings after the
                // user confirms; no REST call is made.
                if (name.Equals("NAVER"))
                {
                    if (iProMessageBox.Show("네이버 예약이 이용완료 처리된 접수 예약입니다.\r\n예약표의 예약만 변경되며 오류메시지가 뜰 수 있습니다. 진행하시겠습니까?", "이용완료 후 변경", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        return "";
                    result = ChangeStatusAfter(false, name, lk, p_status, "", "", 0, "", "");

                    if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERROR"))
                    {
                        iProMessageBox.Show("이용완료된 예약의 접수가 취소되었습니다.", "접수취소", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // For KAKAO the channel is asked first, and local records change only after it
                    // answers OK.
                    RestResponse ls_msg = ChangeStatus(p_type, lk, p_status);
                    if (((RestSharp.RestResponseBase)ls_msg).StatusCode == HttpStatusCode.OK)
                    {
                        // A failed local step after a successful REST call is reported as
                        // reservation table and API done but MiddleBookings not updated.
                        result = ChangeStatusAfter(false, name, lk, p_status, "", "", 0, "", "");
                        if (!string.IsNullOrWhiteSpace(result) && !result.ToUpper().Contains("ERROR"))
                        {
                        }
                        else
                            iProMessageBox.Show(p_title + " 예약표 O\r\nAPI O\r\n중간테이블 X", p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        string ls_reason = "오류가 발생하였습니다.";
                        JObject parse = JObject.Parse(((RestSharp.RestResponseBase)ls_msg).Content);
                        if (parse["error"] == null)
                            iProMessageBox.Show(ls_reason, p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            iProMessageBox.Show(ls_reason + " (" + IsNull.ToStr(parse["error"]) + ")", p_title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
                iProMessageBox.Show(p_status + "?", p_title);

            // Returns the ChangeStatusAfter result, an early error text, or "" for unhandled
            // statuses and declined NAVER reversals.
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="p_bizitemid"></param>
        /// <returns></returns>
        internal int GetBizItemDuration(string p_bizitemid)
        {
            // Uses the first product with this ID; an unknown ID gives 0.
            int du = 0;
            foreach (productitem row in (from r in mProductitems where r.BizItemId.Equals(p_bizitemid) select r))
            {
                du = row.Duration;
                break;
            }
            return du;
        }
        
        /// <summary>
        /// 선택시간이 예약가능시간에 포함되어 있는지 여부
        /// </summary>
        /// <returns></returns>
        internal bool GetBizIteminTime(string p_type, int p_seq, string p_time)
        {
            string lt = GetType(p_type);
            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(lt) select r))
            {
                foreach (productitem row in (from r in mProductitems where r.BizItemId.Equals(item.BIZITEMID) select r))
                {
                    // The product's StartTime and EndTime are placed on today's date only to step
                    // through times of day.
                    DateTime lsTime = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd") + " " + row.StartTime);
                    DateTime leTime = Convert.ToDateTime(DateTime.Today.ToString("yyyy-MM-dd") + " " + row.EndTime);
                    // Slots run from start to end inclusive in Duration-minute steps. With 09:00
                    // to 10:00 and 30 minutes the slots are 09:00, 09:30 and 10:00, so "09:30"
                    // returns true and "09:15" false; the loop advances only when Duration is
                    // positive.
                    for (DateTime i = lsTime; i <= leTime; i = i.AddMinutes(row.Duration))
                    {
                        if (p_time.Equals(i.ToString("HH:mm")))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 예약가능시간를 변경해도 되는지 체크
        /// </summary>
        /// <param name="p_seq"></param>
        /// <param name="p_type"></param>
        /// <returns></returns>
        internal bool GetBizItemUse(int p_seq, string p_type)
        {
            string lt = GetType(p_type);
            foreach (AppData item in (from r in mApiApps where r.Seq.Equals(p_seq) && r.TYPE.Equals(lt) select r))
            {
                foreach (productitem row in (from r in mProductitems where r.BizItemId.Equals(item.BIZITEMID) select r))
                {
                    // Only the first matching product is checked: it must have a doctor, slot,
                    // treatment kind and positive duration. A booking or product that is not
                    // loaded gives false.
                    if (string.IsNullOrEmpty(row.doctor) || string.IsNullOrEmpty(row.slot) || string.IsNullOrEmpty(row.TreatmentKind) || row.Duration <= 0)
                        return false;
                    return true;
                }
            }

            return false;
        }
    }
}
