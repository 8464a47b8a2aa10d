/*
 * Builds MySQL query text for the appointment, recall and appointment-note screens and runs it
 * through the Sql executor, returning DataTable or DataSet results. Each nested class takes a
 * workingtag string and hands the shared parameter list to a private procedure. That procedure
 * stores its SQL in the mQueryString field, which it reassigns for every query. Write procedures
 * record failure text in @wStatus, and EndStep turns the parameters into the returned table. Some
 * classes call init(param) before dispatching, so parameter setup comes before any query.
 */
using System;
using System.Data;
using System.Linq;

using System.Collections.Generic;
using MySql.Data.MySqlClient;

using iProCloud.Util;
using System.Resources;
using System.Globalization;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.Data.Filtering;
using System.Security.Policy;

namespace iProCloud.DBService {
    public partial class DBService_RX :ISqlDataAccess {

        public partial class str_CreateAppointment_Sel : DataBase {
            // 예약화면 선택된 예약건수 조회
            private DataSet SelSummaryAppData(string workingtag, List<MySqlParameter> param) {
                // Two SELECT statements run in one batch. The first returns one row of summed
                // counts. The derived table X combines AppTime counts grouped by TreatmentKind
                // with a single Recall row labelled TreatmentKind 2, and the outer WHERE keeps
                // only the requested kinds. ChangeType IN (CASE ... , '1') counts types 9 and 1
                // when @iPrintGubun is '1', and only type 1 otherwise. An empty @iDoctorID
                // compares DoctorID with itself, which removes the doctor filter. ReceiptCnt comes
                // from a subquery that does not depend on X. The second statement returns
                // TotalCnt, the number of distinct patient IDs across the same sources.
                mQueryString = @"
SELECT IFNULL(SUM(X.AppCnt)    ,0)  as AppCnt
	 , IFNULL(SUM(X.RecallCnt) ,0)  as RecallCnt
	 , IFNULL(SUM(X.SurgeryCnt),0)  as SurgeryCnt
	 , IFNULL(SUM(X.NewPatCnt), 0)  as NewPatCnt
	 , IFNULL(SUM(X.TeatCnt)   ,0)  as TeatCnt
	 , IFNULL(SUM(X.AppTimeCnt),0)  as AppTimeCnt
	 , IFNULL(SUM(X.CancelCnt) ,0)  as CancelCnt
	 , IFNULL((SELECT COUNT(DISTINCT y.ID)
				 FROM PreReceipt x, Visit y
				WHERE x.TreatDate = y.VisitDate
				  AND x.ID        = y.ID
				  AND x.TreatDate = @iAppDate
				  AND x.Valid       = 'Y'
				  AND y.Valid       = 'Y'
				  AND x.ReceiptFlag = 'N'
				  AND y.CloseFlag   = 'Y'
                  #AND y.HomeFlag    = 'Y'
				  AND NOT EXISTS (SELECT ID
									FROM Receipt z
								   WHERE (SELECT ReceiptListFlag FROM ReceiptSetting) = 'Y'
									 AND z.TreatDate = x.TreatDate
									 AND z.Valid = 'Y'
									 AND z.HealthApp <> 'Y')), 0)  as ReceiptCnt
	 , IFNULL(SUM(X.MiUnRegPatCnt), 0)as MiUnRegPatCnt
	 , IFNULL(SUM(X.MiSurgeryCnt), 0)as MiSurgeryCnt
	 , IFNULL(SUM(X.MiNewPatCnt), 0)as MiNewPatCnt
	 , IFNULL(SUM(X.MiAppTimeCnt),0)  as MiAppTimeCnt
	 , IFNULL(SUM(X.UnRegPatCnt), 0)as UnRegPatCnt
  FROM (SELECT SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun = '1' THEN '9' ELSE '1' END, '1') AND TreatmentKind = 0 AND AppType <> '9' ) THEN 1 ELSE 0 END) as AppCnt  #예약
			 , 0 as RecallCnt    #리콜
			 , SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun='1' THEN '9'ELSE'1'END,'1') AND TreatmentKind = 1 AND AppType <> '9' ) THEN 1 ELSE 0 END) as SurgeryCnt   #수술
			 , SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun='1' THEN '9'ELSE'1'END,'1') AND TreatmentKind = 3 AND AppType <> '9' ) THEN 1 ELSE 0 END) as NewPatCnt	  #신환
			 , SUM(CASE WHEN a.ChangeType IN ('8','9')                      THEN 1 ELSE 0 END) as TeatCnt #접수
			 , SUM(CASE WHEN (a.ChangeType IN ('3') AND AppType <> '9' )THEN 1 ELSE 0 END) as AppTimeCnt #보류
			 , SUM(CASE WHEN a.ChangeType IN ('2')                               THEN 1 ELSE 0 END) as CancelCnt #취소
			 , a.TreatmentKind  as TreatmentKind

			 , SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun = '1' THEN '9' ELSE '1' END, '1') AND TreatmentKind = 0 AND AppType = '9') THEN 1 ELSE 0 END) as MiUnRegPatCnt  #미등록환자예약
			 , SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun = '1' THEN '9' ELSE '1' END, '1') AND TreatmentKind = 1 AND AppType = '9') THEN 1 ELSE 0 END) as MiSurgeryCnt   #미등록환자수술
			 , SUM(CASE WHEN (a.ChangeType IN (CASE WHEN @iPrintGubun = '1' THEN '9' ELSE '1' END, '1') AND TreatmentKind = 3 AND AppType = '9') THEN 1 ELSE 0 END) as MiNewPatCnt	  #미등록환자신환
			 , SUM(CASE WHEN (a.ChangeType IN ('3')   AND AppType = '9') THEN 1 ELSE 0 END) as MiAppTimeCnt #미등록보류
			 , SUM(CASE WHEN (a.ChangeType IN ('1') AND AppType = '9') THEN 1 ELSE 0 END)	  as UnRegPatCnt  #미등록환자 지우기

		  FROM Apptime a
		  LEFT JOIN Visit b ON a.Seq = b.AppTimeID AND b.Valid = 'Y'
		 WHERE a.AppDate Between @iAppDate AND @iAppDate2
		   AND a.DoctorID  = CASE WHEN  @iDoctorID  = '' THEN a.DoctorID ELSE  @iDoctorID  END
		   AND IFNULL(a.Valid, '') <> 'N' #예약삭제 제외
		   AND a.ChangeType NOT IN ('4') #예약변경 제외
		   AND a.DoctorID IN ( SELECT DoctorID FROM DoctorChoice WHERE PcName =   @iPcName  AND IFNULL(Choice,'') = 'Y' AND IFNULL(FormGubun,'A')='A')
		   AND a.AppType <> '11'	#그외예약 제외
		   AND IFNULL(a.EXECUTEFLAG, '') NOT IN ('B','C') #미이행 제외
		 GROUP BY a.TreatmentKind
		 UNION ALL

		SELECT 0	as AppCnt
			 , SUM(CASE WHEN a.ChangeType IN (CASE WHEN @iPrintGubun='1' THEN '9'ELSE'1'END,'1') THEN 1 ELSE 0 END)       as RecallCnt
			 , 0	as SurgeryCnt
			 , 0	as NewPatCnt
			 , SUM(CASE WHEN a.ChangeType IN ('8','9') THEN 1 ELSE 0 END) as TeatCnt
			 , SUM(CASE WHEN a.ChangeType IN ('3')     THEN 1 ELSE 0 END) as AppTimeCnt
			 , SUM(CASE WHEN a.ChangeType IN ('2')     THEN 1 ELSE 0 END) as CancelCnt
			 , 2	as TreatmentKind

			 , 0 MiUnRegPatCnt
			 , 0 MiSurgeryCnt
			 , 0 MiNewPatCnt
			 , 0 MiAppTimeCnt
			 , 0 UnRegPatCnt

		  FROM Recall a
		 WHERE a.RecallDate BETWEEN @iAppDate AND @iAppDate2
		   AND a.DoctorID = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END
		   AND a.Valid = 'Y'
		   AND a.ChangeType != '4'
		   AND a.DoctorID IN ( SELECT DoctorID FROM DoctorChoice WHERE PcName =  @iPcName AND IFNULL(Choice,'') = 'Y' AND IFNULL(FormGubun,'A') = 'A')
	  ) X
 WHERE X.TreatmentKind IN " + ToSafeInList(GetParamValue(param, "@iTreatmentKindMake")) + @";

SELECT COUNT(DISTINCT ID) TotalCnt
  FROM (SELECT a.ID
			 , a.TreatmentKind
		  FROM APPTIME a
		  LEFT JOIN Visit b ON a.Seq = b.AppTimeID AND b.Valid = 'Y'
		 WHERE a.AppDate BETWEEN @iAppDate AND @iAppDate2
		   AND a.DoctorID  = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END
		   AND IFNULL(a.Valid,'') <> 'N'	#삭제안된거만
		   AND a.ChangeType NOT IN ('4')	#예약변경제외
		   AND a.AppType NOT IN ('11', '9') #그외예약 미등록 제외
		   AND a.DoctorID IN ( SELECT DoctorID FROM DoctorChoice WHERE PcName =  @iPcName AND IFNULL(Choice,'') = 'Y' AND IFNULL(FormGubun,'A') = 'A')
		   AND IFNULL(a.EXECUTEFLAG, '') NOT IN ('B','C') #미이행 제외
		   AND IFNULL(b.EXECUTEFLAG, '') <> 'Y' #이행제외
		 UNION ALL

		SELECT ID
			 , 2 TreatmentKind
		  FROM Recall a
		 WHERE a.RecallDate BETWEEN @iAppDate AND @iAppDate2
		   AND a.DoctorID = CASE WHEN @iDoctorID = '' THEN a.DoctorID ELSE @iDoctorID END
		   AND a.Valid = 'Y'
		   AND a.ChangeType <> '4'
		   AND a.DoctorID IN ( SELECT DoctorID FROM DoctorChoice WHERE PcName =  @iPcName AND IFNULL(Choice,'') = 'Y' AND IFNULL(FormGubun,'A') = 'A')
	  ) E
 WHERE e.TreatmentKind IN " + ToSafeInList(GetParamValue(param, "@iTreatmentKindMake")) + ";";

                // ExecuteDataSet is used because the batch holds two SELECTs, so the caller gets
                // two result tables: summary counts first and TotalCnt second.
                return Sql.ExecuteDataSet(mQueryString, param);
            }

            // 숫자 목록만 허용하는 IN 절 생성
            private static string ToSafeInList(string value) {
                // The TreatmentKind list is placed into the SQL text rather than bound as a
                // parameter. Only whole numbers survive this step, so the text can hold nothing
                // but digits, signs and commas.
                List<string> items = new List<string>();
                // Strips outer whitespace and parentheses, then splits on commas. For example
                // "('0','1', x)" splits into "'0'", "'1'" and " x".
                foreach (string part in (value ?? string.Empty).Trim().Trim('(', ')').Split(',')) {
                    int number;
                    // Single quotes around each item are removed before parsing. In the example
                    // above, '0' and '1' become 0 and 1, and x fails to parse and is dropped.
                    if (int.TryParse(part.Trim().Trim('\'').Trim(), out number))
                        items.Add(number.ToString(CultureInfo.InvariantCulture));
                }
                // A null, empty or all-invalid list gives "(NULL)". IN (NULL) matches no row, so
                // the SUMs fall back to 0 through IFNULL and TotalCnt is 0.
                return items.Count > 0 ? "(" + string.Join(",", items) + ")" : "(NULL)";
            }
        }

        //Ap+ 설정
        public class str_CreateAppPlusSetting : DataBase {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param) {
                SetParamValue(param, "@wStatus", "OK");
                return ADProc(param);
            }

            private DataTable ADProc(List<MySqlParameter> param) {
                // Checks whether this PC already has a setting row, so that the save works as an
                // insert-or-update keyed on PcName.
                mQueryString = @"SELECT * FROM AppPlusSetting WHERE PcName = @iMachineNM;";
                // The INSERT has no column list, so its two values are matched to the table's
                // columns by position, PcName then UseFlag.
                if (Sql.ExecuteData(mQueryString, param).Rows.Count > 0)
                    mQueryString = @"UPDATE AppPlusSetting SET UseFlag = @wUseFlag WHERE PcName = @iMachineNM;";
                else
                    mQueryString = @"INSERT INTO AppPlusSetting VALUES (@iMachineNM , @wUseFlag);";

                // When the chosen statement reports no affected rows, the status becomes the
                // save-failure message that EndStep returns.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0) {
                    SetParamValue(param, "@wStatus", "스크롤 보기 설정 저장 실패");
                }

                // EndStep builds the result from @wStatus no matter which statement ran.
                return EndStep(param);
            }

            /// <summary>
            /// After NewRow, row 0 of mReturnTable is the result. It is left as NewRow produced it
            /// on success. On any status other than "OK", column 0 gets "ERR" and column 1 gets the
            /// message.
            /// </summary>
            protected override DataTable EndStep(List<MySqlParameter> param) {
                NewRow();

                if (!GetParamValue(param, "@wStatus").Equals("OK")) {
                    mReturnTable.Rows[0][0] = "ERR";
                    mReturnTable.Rows[0][1] = GetParamValue(param, "@wStatus");
                }

                return mReturnTable;
            }
        }


        public class str_ReadRetirementDoctor : DataBase {
            /// <summary>
            /// Only tag "R" is handled. Any other tag returns null, not an empty table.
            /// </summary>
            public new DataTable ExecuteData(string workingtag, List<MySqlParameter> param) {
                switch (workingtag) {
                    case "R":
                        return QueryProc_ReadDoctorState(param);

                    default:
                        return null;
                }
            }

            private DataTable QueryProc_ReadDoctorState(List<MySqlParameter> param) {
                // Returns the doctor's Name plus three Y/N flags. IsRetirement is 'Y' when
                // WorkFlag is 0. IsDeleted is 'Y' when Valid is anything but 'Y'. isChoice is 'Y'
                // when a DoctorChoice row for this PC selects the doctor. The isChoice subquery is
                // left open so the optional form filter can be added inside it.
                mQueryString = @"
				SELECT D.Name
					 , CASE WHEN D.WorkFlag = 0 THEN 'Y'
							ELSE 'N' END AS IsRetirement
					 , CASE WHEN D.Valid = 'Y' THEN 'N'
							ELSE 'Y' END AS IsDeleted
					 , IFNULL((SELECT 'Y' 
								 FROM DoctorChoice 
								WHERE PcName = @iPcName
								  #AND UserID = @iUserID
								  AND Choice = 'Y'";

                // The FormGubun condition is added only when a non-blank value is passed. A blank
                // value means a selection on any form counts.
                if (!string.IsNullOrWhiteSpace(GetParamValue(param, "@iFormGubun")))
                    mQueryString += @"
								  AND FormGubun = @iFormGubun";


                // This closes the isChoice subquery, so it must be appended after the optional
                // FormGubun clause.
                mQueryString += @"
								  AND DoctorID = D.DoctorID LIMIT 1), 'N') AS isChoice
				  FROM Doctor D
				 WHERE D.DoctorId = @iDoctorID;";

                return Sql.ExecuteData(mQueryString, param);
            }
        }

        public class str_CreateSetApp_Sel : DataBase {
            /// <summary>
            /// init runs with the parameters before any tag is handled. Unknown tags return null.
            /// </summary>
            public new DataTable ExecuteData(string workingtag, List<MySqlParameter> param) {
                init(param);
                switch (workingtag) {
                    case "Q1":      // 예약이력
                        return SelAppData(param);

                    case "Q2":      // AppNote
                        return AppNoteProc();
                    case "Q5":
                        return AppNoteProc2(param);
                    case "G1":      // 분류
                        return SelNoteGubun();

                    case "A":       // 추가
                        return AddProc(param);

                    case "D":       // 삭제 
                        return DelProc(param);

                    case "U":       // 순서 
                        return SortUpdProc(param);
                    case "U2":       // 순서 
                        return SortUpdProc2(param);


                    default:
                        return null;
                }
            }
            /// <summary>
            /// A separate entry point for string results. Only "C" is handled, and any other tag
            /// returns null.
            /// </summary>
            public new string ExecuteString(string workingtag, List<MySqlParameter> param) {
                switch (workingtag) {
                    case "C":       // 체크
                        return ChkProc(param);

                    default:
                        return null;
                }
            }
            private DataTable SelAppData(List<MySqlParameter> param) {

                // @iAppGubun "A" reads one AppTime row by Seq. Both "R" and any other value read a
                // Recall row by RecallID. Those two differ only in that "R" takes Slot from Recall
                // and returns TreatmentKind as the number 2, while the fallback uses the text
                // constants '1' and '2'. In the "A" branch, Name keeps only the text before the
                // first '['. For example, "Kim[VIP]" gives "Kim", and AppTime "0930" gives
                // HourMinute "930". MySQL "/" returns a decimal, so a Duration of 90 gives Hour
                // 1.5000 and Minute 30.
                if (GetParamValue(param, "@iAppGubun").Equals("A"))
                    mQueryString = @"
			SELECT a.Seq       as Seq
				 , Date_Format(a.AppDate, '%Y-%m-%d')   as AppDate
				 , a.AppTime   as AppTime
				 , a.ID        as ID
				 , CASE WHEN Instr(a.Name, '[') > 0 THEN LEFT(a.Name, Instr(a.Name, '[') - 1)
				        ELSE a.Name END as Name
				 , IFNULL(b.ChartID,'') as ChartID
				 , a.DoctorID  as DoctorID
				 , a.Duration  as Duration
				 , a.ToDo      as ToDo
				 , a.AppType   as AppType
				 , a.Slot      as Slot
                 , IF(LEFT(a.AppTime, 1) = '0', SUBSTRING(a.AppTime, 2, 4), a.AppTime) as HourMinute
                 , Date_Format(CAST(a.AppTime as TIME), '%p') as AMPM
				 , ( a.Duration / 60 ) as Hour
				 , ( a.Duration % 60 ) as Minute
				 , a.TreatmentKind as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
				 , '' as Type
			     , a.ChangeType    as ChangeType
				 , a.NonePatientPhone as CellPhone
                 , a.ExecuteFlag      as ExecuteFlag
                 , a.SMSSendYN        as SMSSendYN
			  FROM AppTime a
			  LEFT JOIN Patient b ON ( b.ID = a.ID )
			 WHERE a.Seq = @iSeq
			   AND IFNULL(a.Valid,'Y') <> 'N';";
                else if (GetParamValue(param, "@iAppGubun").Equals("R"))
                    mQueryString = @"
			SELECT a.RecallID     as Seq
				 , Date_Format(a.RecallDate, '%Y-%m-%d') as AppDate
				 , a.RecallTime   as AppTime
				 , a.ID        as ID
				 , b.Name      as Name
				 , IFNULL(b.ChartID,'') as ChartID
				 , a.DoctorID  as DoctorID
				 , a.Duration  as Duration
				 , a.ToDo      as ToDo
				 , '0'         as AppType
				 , Slot        as Slot
                 , IF(LEFT(a.RecallTime, 1) = '0', SUBSTRING(a.RecallTime, 2, 4), a.RecallTime) as HourMinute
                 , Date_Format(CAST(a.RecallTime as TIME), '%p') as AMPM
				 , ( a.Duration / 60 ) as Hour
				 , ( a.Duration % 60 ) as Minute
				 , 2                 as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
			     , a.Type              as Type
			     , a.ChangeType    as ChangeType
				 , ' '			   as CellPhone
                 , ' '             as ExecuteFlag
                 , SMSSendYN       as SMSSendYN
			  FROM Recall a
			  LEFT JOIN Patient b ON b.ID = a.ID
			 WHERE a.RecallID = @iSeq
			   AND IFNULL(a.Valid,'Y') <> 'N';";
                else
                    mQueryString = @"
			SELECT a.RecallID     as Seq
				 , Date_Format(a.RecallDate, '%Y-%m-%d') as AppDate
				 , a.RecallTime   as AppTime
				 , a.ID        as ID
				 , b.Name      as Name
				 , IFNULL(b.ChartID,'') as ChartID
				 , a.DoctorID  as DoctorID
				 , a.Duration  as Duration
				 , a.ToDo      as ToDo
				 , '0'         as AppType
				 , '1'         as Slot
                 , IF(LEFT(a.RecallTime, 1) = '0', SUBSTRING(a.RecallTime, 2, 4), a.RecallTime) as HourMinute
                 , Date_Format(CAST(a.RecallTime as TIME), '%p') as AMPM
				 , ( a.Duration / 60 ) as Hour
				 , ( a.Duration % 60 ) as Minute
				 , '2'                 as TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
			     , a.Type              as Type
			     , a.ChangeType    as ChangeType
				 , ' '			   as CellPhone
                 , ' '             as ExecuteFlag
                 , SMSSendYN       as SMSSendYN
			  FROM Recall a
			  LEFT JOIN Patient b ON b.ID = a.ID
			 WHERE a.RecallID  = @iSeq
			   AND IFNULL(a.Valid,'Y') <> 'N';";
                return Sql.ExecuteData(mQueryString, param);
            }
            /// <summary>
            /// Lists valid notes whose Gubun is not '000', with category names from etcCode kind
            /// A17, ordered by DisSeq. Because of the LEFT JOIN, a note with no matching valid code
            /// is still listed, with empty Code and CodeName.
            /// </summary>
            private DataTable AppNoteProc() {
                return Sql.ExecuteData(@"
	SELECT A.id as ID
         , A.Note
		 , IFNULL(E.Code, '') as Code
		 , IFNULL(E.CodeName, '') as CodeName
	  FROM AppNote A
	  LEFT JOIN etcCode E ON E.SystemId = 'RX'
	   AND E.CodeKind = 'A17'
	   AND E.Valid = 'Y'
	   AND A.Gubun = E.Code
	 WHERE A.Valid = 'Y'
	   AND A.Gubun <> '000'
	 ORDER BY A.DisSeq;"
                , null);
            }
            private DataTable AppNoteProc2(List<MySqlParameter> param) {
                return Sql.ExecuteData(@"
	SELECT A.id as ID
         , A.Note
		 , A.Gubun Code
		 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'A17' AND A.Gubun = Code AND Valid = 'Y'), '') CodeName
	  FROM AppNote A
	 WHERE A.Valid = 'Y'
	   AND A.Gubun LIKE CONCAT(@iGubun, '%')
	ORDER BY CASE WHEN @iGubun  = '' THEN A.DisSeq ELSE A.GDisSeq END;"
                , param);
            }
            /// <summary>
            /// A blank row with DisSeq 0 is added ahead of the A17 categories so the list can show
            /// an empty choice. It sorts first as long as every real code has a DisSeq above 0.
            /// </summary>
            private DataTable SelNoteGubun() {
                return Sql.ExecuteData(@"
	SELECT '' AS CodeName
		 , '' AS Code
         , 0  AS DisSeq UNION ALL
	SELECT CodeName
		 , Code
         , DisSeq
	  FROM etcCode
	 WHERE SystemId = 'RX'
	   AND CodeKind = 'A17'
	   AND Valid    = 'Y'
	   AND UnUseYn  = 'N'
	ORDER BY DisSeq, Code;"
                , null);
            }
            private DataTable AddProc(List<MySqlParameter> param) {

                // A new note goes to the end of both orderings. DisSeq and GDisSeq are each the
                // current maximum over all AppNote rows, invalid ones included, plus 1. For
                // example, a maximum of 7 gives 8, and an empty table gives 1.
                if (GetParamValue(param, "@iID").Equals("0")) {
                    if (Sql.ExecuteNonQuery(@"
			INSERT INTO AppNote
				  ( Note
				  , Gubun 
                  , DisSeq
                  , GDisSeq
				  , Valid
				  , AddId
				  , AddDate
				  , UpdId
				  , UpdDate )
				SELECT
				    @iNote
				  , @iGubun 
                  , (SELECT IFNULL(MAX(DisSeq), 0) + 1 FROM AppNote)
                  , (SELECT IFNULL(MAX(GDisSeq), 0) + 1 FROM AppNote)
				  , 'Y'
				  , @iUserId
				  , NOW()
				  , ''
				  , null;", param) <= 0) SetParamValue(param, "@wStatus", "AppNote 저장 중 오류가 발생했습니다");

                } else {

                    // An update changes only Note, Gubun and the update stamp. The note's position
                    // in both orderings stays the same.
                    if (Sql.ExecuteNonQuery(@"
			UPDATE AppNote
			   SET Note    = @iNote
				 , Gubun   = @iGubun
                 , UpdId   = @iUserId
                 , UpdDate = NOW()
			 WHERE id = @iID;", param) <= 0) SetParamValue(param, "@wStatus", "AppNote 수정 중 오류가 발생했습니다");
                }
                return EndStep(param);
            }

            /// <summary>
            /// Deletion only sets Valid to 'N'. The row stays in the table, and every note query
            /// above drops it through its Valid = 'Y' filter.
            /// </summary>
            private DataTable DelProc(List<MySqlParameter> param) {

                if (Sql.ExecuteNonQuery(@"
	UPDATE AppNote
	   SET Valid   = 'N'
         , UpdId   = @iUserId
         , UpdDate = NOW()
	 WHERE id = @iID
;", param) <= 0) SetParamValue(param, "@wStatus", "AppNote 삭제 중 오류가 발생했습니다");

                return EndStep(param);
            }

            private DataTable SortUpdProc(List<MySqlParameter> param) {

                if (Sql.ExecuteNonQuery(@"
	UPDATE AppNote
	   SET DisSeq  = (SELECT DisSeq FROM AppNote WHERE Seq = @iDownSeq)
         , UpdId   = @iUserId
         , UpdDate = NOW()
	 WHERE id = @iUpSeq;", param) <= 0) {
                    SetParamValue(param, "@wStatus", "AppNote 수정시 오류가 발생했습니다[Up]");
                    return EndStep(param);
                }
                // A failure here leaves the first update in place and reports the "[Down]"
                // message.
                if (Sql.ExecuteNonQuery(@"
	UPDATE AppNote
	   SET DisSeq  = (SELECT DisSeq FROM AppNote WHERE Seq = @iUpSeq)
         , UpdId   = @iUserId
         , UpdDate = NOW()
	 WHERE id = @iDownSeq;", param) <= 0) SetParamValue(param, "@wStatus", "AppNote 수정시 오류가 발생했습니다[Down]");
                return EndStep(param);
            }

            /// <summary>
            /// Same sequence as SortUpdProc, applied to the GDisSeq ordering used when notes are
            /// filtered by category.
            /// </summary>
            private DataTable SortUpdProc2(List<MySqlParameter> param) {

                if (Sql.ExecuteNonQuery(@"
	UPDATE AppNote
	   SET GDisSeq = (SELECT GDisSeq FROM AppNote WHERE Seq = @iDownSeq)
         , UpdId   = @iUserId
         , UpdDate = NOW()
	 WHERE id = @iUpSeq;", param) <= 0) {
                    SetParamValue(param, "@wStatus", "AppNote 수정시 오류가 발생했습니다[Up]");
                    return EndStep(param);
                }
                if (Sql.ExecuteNonQuery(@"
	UPDATE AppNote
	   SET GDisSeq = (SELECT GDisSeq FROM AppNote WHERE Seq = @iUpSeq)
         , UpdId   = @iUserId
         , UpdDate = NOW()
	 WHERE id = @iDownSeq;", param) <= 0) SetParamValue(param, "@wStatus", "AppNote 수정시 오류가 발생했습니다[Down]");
                return EndStep(param);
            }

            private string ChkProc(List<MySqlParameter> param) {
                if (ExecuteExists(@"SELECT 1 FROM AppointmentSetting WHERE AppDuplicateFlag = 'Y'", null) && string.IsNullOrEmpty(GetParamValue(param, "@iSeq"))) {

                    if (ExecuteExists(@"SELECT 1 FROM AppTime WHERE AppDate = @iAppDate AND ID = @iID
					AND Valid = 'Y' AND ExecuteFlag NOT IN ('C','B') AND ChangeType <> '3';", param)) return "P";
                }
                return "E";
            }
        }

        public partial class str_CreateSetApp_Save : DataBase {
            /// <summary>
            /// init runs before dispatch. An unknown tag does not return null as in the other
            /// dispatchers. It falls through to EndStep with the parameters as they stand.
            /// </summary>
            public new DataTable ExecuteData(string workingtag, List<MySqlParameter> param) {
                init(param);

                switch (workingtag) {
                    case "C":
                        return CheckProc(param);

                    case "A":       //추가
                        return AppTimeAdd(param);

                    default:
                        return EndStep(param);
                }
            }
        }


    }
}
