/*
 * Handles patient maintenance against MySQL for the RX service. str_CreatePatient_Save
 * soft-deletes a patient and the patient's related records, checks for duplicate resident or chart
 * numbers, removes one insurance history entry and loads chart-number format settings into
 * instance fields. str_CreatePatient picks a read query by a short working tag and returns its
 * DataTable. Methods read inputs such as @iID from the caller's MySqlParameter list; DelProc and
 * InsInfoDelProc report problems by writing a message into @wStatus before returning
 * EndStep(param). DelProc computes wUpdID and wUpdDate before any update, because each update it
 * runs stamps rows with those two values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        #region 환자 생성/수정 DBService
        public partial class str_CreatePatient_Save : DataBase
        {

            private DataTable DelProc(List<MySqlParameter> param)
            {
                #region 변수선언부
                // A null user becomes an empty string below, so the stamp is still built for a
                // missing user ID.
                string User = GetParamValue(param, "@iUserID");
                string chkID = GetParamValue(param, "@iID");
                #endregion

                #region Step1 변수조회
                List<MySqlParameter> sqlParam = new List<MySqlParameter> { new MySqlParameter("@User", User ?? "") };
                // Builds the updater ID from the user's last five characters, or the user
                // left-padded with zeros to five. For example, "admin01" (7 chars) gives
                // "DELmin01", "ab" gives "DEL000ab" and an empty user gives "DEL00000". The
                // timestamp comes from the database server clock in "yyyy-mm-dd hh:mm:ss" form.
                string sSql = "SELECT CONCAT('DEL', CASE WHEN CHAR_LENGTH(@User) >= 5 THEN RIGHT(@User, 5) ELSE LPAD(@User, 5, '0') END) as wUpdID, DATE_FORMAT(NOW(), '%Y-%m-%d %H:%i:%s') as wUpdDate;";
                DataTable dt = Sql.ExecuteData(sSql, sqlParam);
                // The stamp is kept in instance fields, so it stays on the object after this call
                // and is bound as parameters in both update steps.
                wUpdID   = dt.Rows[0]["wUpdID"].ToString();
                wUpdDate = dt.Rows[0]["wUpdDate"].ToString();
                #endregion

                #region Step2 UPDATE
                sqlParam = new List<MySqlParameter>
                {
                    new MySqlParameter("@wUpdID", wUpdID),
                    new MySqlParameter("@wUpdDate", wUpdDate),
                    new MySqlParameter("@chkID", chkID ?? "")
                };
                // The related tables are updated only when this guard changes at least one Patient
                // row. If the patient is unknown or already invalid, nothing else is touched and a
                // status message is set instead.
                sSql = @"UPDATE Patient
                                           SET Valid            = 'N' 
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
                                           AND VALID = 'Y'";
                if (Sql.ExecuteNonQuery(sSql, sqlParam) > 0)
                {
                    #region StepN UPDATE
                    // One batch of statements that marks every still-valid row for this patient ID
                    // as invalid across the patient, family, memo, appointment, recall, receipt,
                    // visit, craft, prescription and treatment tables. Each statement filters on
                    // the 'Y' flag, so rows that are already invalid keep their earlier stamp.
                    // CrmMemo stores UpdDate as an eight-digit yyyymmdd string rather than the
                    // full timestamp. The TX tables use their own flag, updater and date columns
                    // (C76/C10/C29, C98, C99), keyed by C21, C20, C44 or C75.
                    sSql = @"UPDATE Patient
                                           SET Valid            = 'N' 
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
                                           AND VALID = 'Y';

	                                    UPDATE Family
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE Id               = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE CrmMemo
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = DATE_FORMAT(@wUpdDate, '%Y%m%d')
	                                     WHERE Id               = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE AppTime
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE Recall
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE Receipt
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID 
	                                       AND VALID = 'Y';

	                                    UPDATE ReceiptCalc
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID 
	                                       AND VALID = 'Y';

	                                    UPDATE ReceiptPlan
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID 
	                                       AND VALID = 'Y';

	                                    UPDATE Visit
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID 
	                                       AND VALID = 'Y';

	                                    UPDATE PreReceipt
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID 
	                                       AND VALID = 'Y';

	                                    UPDATE Craft
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE Prescription
                                           SET Valid          = 'N'
                                             , UpdId          = @wUpdID
                                             , UpdDate        = @wUpdDate
	                                     WHERE ID  = @chkID
	                                       AND VALID = 'Y';

	                                    UPDATE GalreriaTreatDay
                                           SET Valid            = 'N'
                                             , UpdId            = @wUpdID
                                             , UpdDate          = @wUpdDate
	                                     WHERE ID = @chkID
	                                       AND VALID = 'Y';


	                                    UPDATE TX0124
                                           SET C76            = 'N'
                                             , C98            = @wUpdID
                                             , C99            = @wUpdDate
	                                     WHERE C21 = @chkID
	                                       AND C76 = 'Y';

	                                    UPDATE TX2223
                                           SET C10            = 'N'
                                             , C98            = @wUpdID
                                             , C99            = @wUpdDate
	                                     WHERE C20 = @chkID
	                                       AND C10 = 'Y';

	                                    UPDATE TX5719
                                           SET C29            = 'N'
                                             , C98            = @wUpdID
                                             , C99            = @wUpdDate
	                                     WHERE C44 = @chkID
	                                       AND C29 = 'Y';

	                                    UPDATE tx3127
                                           SET C76            = 'N'
                                             , C98            = @wUpdID
                                             , C99            = @wUpdDate
	                                     WHERE C75  = @chkID
	                                       AND C76 = 'Y';

                                    ";
                    // The whole batch runs as a single call, and its returned table is discarded.
                    Sql.ExecuteData(sSql, sqlParam);
                    #endregion
                }
                else
                {
                    // This message goes back through @wStatus when the first update changed no
                    // rows.
                    SetParamValue(param, "@wStatus", "Patient 삭제 중 오류 발생");
                }

                return EndStep(param);
                #endregion

            }

            /// <summary>
            /// Returns an empty string when the patient can be saved. Otherwise it returns a
            /// message: for a resident-number clash it is "주민번호|name / chartId|ID" with
            /// pipe-separated parts, and for a chart-number clash it is a plain sentence.
            /// </summary>
            private string ChkProc(List<MySqlParameter> param)
            {
                // 1. 주민번호 체크
                DataTable dt = Sql.ExecuteData(@"SELECT ChartId , Name , b.ID FROM sdb_PatientSafe a LEFT JOIN Patient b ON a.ID = b.ID WHERE a.Data = @iSsn2 AND b.ID <> @iID AND b.Valid = 'Y';", param);
                // Only rows joined to a valid patient whose ID differs from @iID count. The match
                // is ignored when @iSsn2 is empty, so a blank resident number never reports a
                // clash.
                if (dt.Rows.Count > 0 && dt.Rows[0][0] != null && string.IsNullOrEmpty(GetParamValue(param, "@iSsn2")) == false)
                {
                    // Column 1 is Name, column 0 is ChartId and column 2 is the other patient's
                    // ID, in the order selected above.
                    return "주민번호|" + dt.Rows[0][1].ToString() + " / " + dt.Rows[0][0].ToString() + "|" + dt.Rows[0][2].ToString();
                }
                // 2. 차트번호 체크
                if (ExecuteExists(@"SELECT * FROM Patient WHERE ChartID = @iChartID AND Valid = 'Y' AND ID <> @iID", null) && string.IsNullOrEmpty(GetParamValue(param, "@iChartID")) == false)
                {
                    // Reached when another valid patient already uses the same non-empty chart
                    // number.
                    return "해당 차트번호가 존재합니다";
                }

                // An empty string means neither check found a clash.
                return "";

            }

            /// <summary>
            /// 보험정보 기록 삭제
            /// </summary>
            private DataTable InsInfoDelProc(List<MySqlParameter> param)
            {
                //1.보험정보 기록 삭제
                if (Sql.ExecuteScalar(@"SELECT 1 FROM InsInfo WHERE ID = @iID AND IssueDate = @iIssueDate;", param) > 0)
                {
                    //InsInfo 삭제
                    if (Sql.ExecuteNonQuery(@"DELETE FROM InsInfo WHERE ID = @iID AND IssueDate = @iIssueDate", param) > 0)
                    {
                        //InsInfo수정
                        using (DataTable dt = Sql.ExecuteData(@"SELECT ID FROM InsInfo a WHERE ID = @iID AND IssueDate != '' ORDER BY IssueDate DESC Limit 1", param))
                        {
                            // Reached only after a row was deleted. It looks for the patient's
                            // newest remaining record that has a non-empty IssueDate.
                            if (dt != null && dt.Rows.Count > 0 && !string.IsNullOrEmpty(IsNull.ToStr(dt.Rows[0][0], "", false)))
                            {
                                // The selected column is ID, so @wID equals the patient ID. The
                                // update below therefore sets Valid to 'Y' on every remaining
                                // InsInfo row with that ID.
                                SetParamValue(param, "@wID", dt.Rows[0][0].ToString());
                                var dt1 = Sql.ExecuteNonQuery(@"UPDATE InsInfo SET Valid = 'Y' WHERE ID = @wID", param);
                            }
                        }
                    }
                    else
                    {
                        // Set when the record exists but the DELETE removed no rows.
                        SetParamValue(param, "@wStatus", "환자의 보험정보 기록은 삭제 할 수 없습니다");
                    }
                }
                else
                {
                    // Set when no InsInfo row matches both @iID and @iIssueDate.
                    SetParamValue(param, "@wStatus", "오류");
                }
                // The status set above, if any, is in param when EndStep builds the result.
                return EndStep(param);
            }

            /// <summary>
            /// Loads the chart-number format from the first ChartFormat row into instance fields
            /// for later chart-number generation. The "#" text inside the SQL is MySQL comment
            /// syntax and is not part of the column list.
            /// </summary>
            private void SetwParam()
            {
                // Columns are read by position, so the order of this SELECT must match the index
                // assignments below. PreSeqType is turned from null into an empty string, and
                // StartString also has all spaces removed.
                DataTable dt = Sql.ExecuteData(@"SELECT FormatType #(001 : 날짜사용, 002 : 일련번호사용, 003 : 생년월일 사용)
										                , YearType   #(년 사용)
										                , YearFormat #(YY : 2자리, YYYY : 4자리)
										                , YearHypen  #(년 하이픈 사용)
										                , MonthType
										                , MonthHypen

										                , DayType
										                , DayHypen
										                , SeqType    # 자리수맞춤
										                , Seq # 자릿수
										                , IFNULL(PreSeqType,'')

										                , REPLACE(IFNULL(StartString,''),' ','')
								                    FROM ChartFormat;");

                // If ChartFormat has no rows, every field keeps whatever value it held before.
                if (dt != null && dt.Rows.Count > 0)
                {
                    wFormatType = dt.Rows[0][0].ToString();
                    wYearType = dt.Rows[0][1].ToString();
                    wYearFormat = dt.Rows[0][2].ToString();
                    wYearHypen = dt.Rows[0][3].ToString();
                    wMonthType = dt.Rows[0][4].ToString();
                    wMonthHypen = dt.Rows[0][5].ToString();
                    wDayType = dt.Rows[0][6].ToString();
                    wDayHypen = dt.Rows[0][7].ToString();
                    wSeqType = dt.Rows[0][8].ToString();
                    // Seq must hold an integer string; a non-numeric or empty value makes
                    // int.Parse throw.
                    wSeq = int.Parse(dt.Rows[0][9].ToString());
                    wPreSeqType = dt.Rows[0][10].ToString();
                    wStartString = dt.Rows[0][11].ToString();
                }
            }
        }
        #endregion

        #region 환자등록 DBService(CreatePatient)
        public partial class str_CreatePatient : DataBase
        {

            // 일반 쿼리
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // init runs before any tag is dispatched, so each query method sees the parameters
                // after init has processed them.
                init(param);

                // Tags are matched exactly and case-sensitively; the comment above each case names
                // the list it returns.
                switch (workingtag)
                {
                    //보험관계 리스트
                    case "Q3": return GetInsHis(param);
                    // CRM 메모의 리스트
                    case "Q4": return GetMemo(param);

                    // 방문의 리스트
                    case "V1": return VisitProc(param);

                    // 가족관계 리스트
                    case "GF": return GetFamily(param);

                    //CRM 가족별 CRM
                    case "L1": return FamilyRstList();

                    // 진료 결과
                    case "L2": return CRMRstList();

                    // 예약리스트
                    case "A": return GetAppProc(param);

                    // 리콜 리스트
                    case "R": return GetRecallProc(param);

                    // CRM 리스트
                    case "CI": return CrmPersonInfo(param);

                    // 수납 리스트
                    case "S": return ReceiptProc(param);

                    //SMS  리스트
                    case "M": return GetSMSProc(param);

                    //국세청연말정산 보험증명서 발급내역 리스트
                    case "CL": return CCLoad(param);

                    //국세청연말정산 보험증명서 발급내역 업데이트
                    case "CU": return CCUpdate(param);

                    //Happycall 리스트
                    case "H": return GetHappyCallProc(param);

                    //환자의 상세리스트
                    case "C": return GetCustomerProc(param);

                    // 공정리스트
                    case "CC": return GetCraftProc(param);

                }

                // An unrecognised tag returns null instead of throwing, so callers must handle a
                // null table.
                return null;
            }

            // DataSet 반환
            public DataSet ExecuteDataSet(string workingtag, object[] param)
            {
                // Has no cases besides default, so it returns null for every tag and ignores
                // param.
                switch (workingtag)
                {
                    // Returns null for every workingtag.
                    default: return null;
                }
            }

            #region 보험관계 
            /// <summary>
            /// Returns one row per InsInfo record for the patient, with no ORDER BY. Code columns
            /// are turned into display names through EtcCode (SystemID 'RX', kinds A04 and A22).
            /// </summary>
            private DataTable GetInsHis(List<MySqlParameter> param)
            {
                #region 변수선언부
                // Remark joins the first union number and name with up to three more pairs, each
                // prefixed with ", " and skipped when its number is empty. Rst falls back to the
                // raw code when A22 has no name for it. Each dental field becomes "등록번호: " plus
                // its first 15 characters (18 for implants) with spaces removed, then a line
                // break, then 8 characters from position 40 (43 for implants) as the start date.
                // qlfRestrictCd '01' with DprtYn 'Y' is checked before plain '01', so departed
                // patients get the suspension label.
                string sSql = string.Format(@"
	SELECT DATE_FORMAT(a.IssueDate, '%Y-%m-%d') as IssueDate
         , (SELECT CodeName 
              FROM EtcCode
             WHERE SystemID = 'RX'
               AND CodeKind = 'A04'
               AND Code = a.UnionType) UnionType
         , a.CardNumber
         , CONCAT(a.UnionGiho1, ' ', a.UnionName1 
			 , CASE WHEN a.UnionGiho2 = '' THEN '' ELSE CONCAT(', ', a.UnionGiho2, ' ', a.UnionName2) END 
			 , CASE WHEN IFNULL(a.UnionGiho3,'') = '' THEN '' ELSE CONCAT(', ', IFNULL(a.UnionGiho3, ''), ' ', IFNULL(a.UnionName3, '')) END 
			 , CASE WHEN IFNULL(a.UnionGiho4,'') = '' THEN '' ELSE CONCAT(', ', IFNULL(a.UnionGiho4,''), ' ', IFNULL(a.UnionName4,'')) END)  Remark
         , a.UnionGiho
         , a.UnionName
         , a.Pibohum
         , CASE WHEN IFNULL((SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A22' AND Code = a.Rst), '')	= '' THEN Rst 
				ELSE (SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'A22' AND Code = a.Rst)	END AS Rst
         , DATE_FORMAT(a.LossDate, '%Y-%m-%d') as LossDate
         , DATE_FORMAT(a.HandicapDate, '%Y-%m-%d') as HandicapDate
         , IFNULL(a.obstYn,'') as obstYn -- 장애여부 컬럼
		 , SelfPayGubun
		 , CASE WHEN IFNULL(DprtYn,'') = 'Y' THEN 'Y' ELSE 'N' END DprtYn
		 , CASE WHEN IFNULL(AddId, '') = 'Sujin' THEN '수진자격' ELSE IFNULL(AddId, '') END Gubun
		 , CASE WHEN IFNULL(dentTop,'')	= '' THEN '' 
				ELSE CONCAT('등록번호: ', REPLACE(LEFT(DentTop,15),' ',''), Char(10), Char(13), '시작일: ', SUBSTRING(DentTop,40,8)) END dentTop
		 , CASE WHEN IFNULL(dentBottom,'')	= '' THEN ''
				ELSE CONCAT('등록번호: ', REPLACE(LEFT(dentBottom,15),' ',''), Char(10), Char(13), '시작일: ', SUBSTRING(dentBottom,40,8)) END dentBottom
		 , CASE WHEN IFNULL(dentImpl1,'') = '' THEN ''
				ELSE CONCAT('등록번호: ', REPLACE(LEFT(DentImpl1,18), ' ', ''), Char(10), Char(13), '시작일: ', SUBSTRING(DentImpl1,43,8)) END DentImpl1
		 , CASE WHEN IFNULL(dentImpl2,'') = '' THEN ''
				ELSE CONCAT('등록번호: ', REPLACE(LEFT(dentImpl2,18), ' ', ''), Char(10), Char(13), '시작일: ', SUBSTRING(dentImpl2,43,8)) END DentImpl2
		 , DATE_FORMAT(a.sangsilProcDt, '%Y-%m-%d') as sangsilProcDt
		 , CASE WHEN qlfRestrictCd = '01' and dprtYn = 'Y' THEN '급여정지자(출국)'
				WHEN qlfRestrictCd = '01' THEN '무자격자'
				WHEN qlfRestrictCd = '02' THEN '급여체납자'
				WHEN qlfRestrictCd = '03' THEN '외국인등체납자'
				ELSE '' END qlfRestrictCd
		 , IFNULL(a.DisRegPrson13,'') DisRegPrson13
		 , IFNULL(a.DisRegPrson14,'') DisRegPrson14
		 , IFNULL(a.DisRegPrson15,'') DisRegPrson15
		 , IFNULL(a.DisRegPrson16,'') DisRegPrson16
      FROM InsInfo a
	 WHERE a.Id = @iID;");
                #endregion
                // Only @iID from param is referenced by this query.
                var dt = Sql.ExecuteData(sSql, param);
                return dt;
            }
            #endregion

            // CRM 메모의 리스트
            #region CRM 메모의 리스트
            private DataTable GetMemo(List<MySqlParameter> param)
            { 
                #region 변수선언부
                // Returns the patient's valid CRM memos, newest MemoDate first. The constant AUD
                // column 'S' is added to every row.
                string sSql = string.Format(@"
	            SELECT Date_Format(a.MemoDate, '%Y-%m-%d') as MemoDate
                     , a.Seq
                     , a.Memo
                     , 'S' as AUD
                  FROM CrmMemo a
	             WHERE a.Id    = @iID
                   AND a.Valid = 'Y'
	             ORDER BY a.MemoDate DESC;");
                #endregion
                // Only @iID is used, and invalidated memos are excluded.
                var dt = Sql.ExecuteData(sSql, param);
                return dt;
            }
            #endregion


            // 방문의 리스트
            #region 방문의 리스트
            private DataTable VisitProc(List<MySqlParameter> param)
            {
                #region 변수선언부
                // WEEKDAY returns 0 for Monday, so the +1 turns it into ELT's 1-based index; for a
                // Monday visit, 0+1 picks '월'. Flag columns default to 'N' when null. Rows whose
                // ExecuteFlag is 'Y' are excluded, while a null ExecuteFlag counts as not
                // executed. Sorting is by visit date descending, then visit time ascending, then
                // the third column (doctor name). VisitGubun is '당일접수' when ApptimeID is null or
                // 0, and '예약접수' otherwise.
                string sSql = string.Format(@"
                SELECT	CONCAT(Date_Format(a.VisitDate, '%Y-%m-%d')
							  , '('
							  ,  ELT(WEEKDAY(a.VisitDate) + 1, '월','화','수','목','금','토','일')
							  , ')' ) as VisitDate	#접수일자
	                ,	a.VisitTime																		#접수시간
	                ,	IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.DoctorID),'')			AS DoctorNM		#의사
	                ,	IFNULL(a.VisitFlag,'N')															AS VisitFlag	#접수여부
	                ,	IFNULL(a.TreatFlag,'N')															AS TreatFlag	#진료여부
	                ,	IFNULL(a.CloseFlag,'N')															AS appCloseFlag	#진료완료여부(TX)
	                ,	IFNULL(a.GalreriaCloseFlag,'N')														AS GalreriaCloseFlag	#진료완료여부(보험)
	                ,	IFNULL(a.HomeFlag,'N')															AS HomeFlag	#진료완료여부(TX)
	                ,	IFNULL(a.ReferFlag,'N')															AS ReferFlag	#레퍼여부
	                ,	IFNULL(a.ImgxFlag,'N')															AS ImgxFlag		#촬영접수여부
	                ,	IFNULL((SELECT IFNULL(x.Name,'') FROM Doctor x WHERE x.DoctorID = a.AddID),'')	AS AddID		#저장인
	                ,	CONVERT(a.AddDate, CHAR)														        AS AddDate		#저장일자
	                ,	IFNULL((SELECT x.Name FROM Doctor x WHERE x.DoctorID = a.UpdID),'')				AS UpdID		#수정인
	                ,	CONVERT(a.UpdDate, CHAR)														        AS UpdDate		#수정일자
	                ,	a.ParentYN																		#NULL
	                ,	a.ERYN																			#NULL
	                ,	a.PcName																		#NULL
	                ,	a.PcName2																		#NULL
	                ,	CASE WHEN IFNULL(ApptimeID, 0) = 0 THEN '당일접수' ELSE '예약접수'				END VisitGubun
                   FROM	Visit a
                  WHERE	a.Id = @iID
                    AND	a.Valid = 'Y'
                    AND	IFNULL(a.ExecuteFlag, 'N') <> 'Y'
                  ORDER	BY a.VisitDate Desc, a.VisitTime, 3;");
                #endregion
                // Only @iID is used; each row is one valid visit with the date already formatted
                // with its weekday.
                var dt = Sql.ExecuteData(sSql, param);
                return dt;
            }
            #endregion
        }

        #endregion
    }
}
