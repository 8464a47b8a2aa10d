/*
 * Gathers the data an appointment-entry screen needs by building MySQL query text and running it
 * through Sql, and turns a working tag into an appointment status-board read. In the first nested
 * class, init fills the derived parameters @wPatientID and @wAppDate from the caller's
 * @iPatientID, @iSeq and @iAppDate, and the later queries rely on them. Several Read methods join
 * multiple query texts into one batch. QueryProc_ReadNextAppDate also runs a statistics query
 * while the text is being built, and writes @wTotal, @wImplement and @wCancel into the shared
 * parameter list before the joined batch executes. The mQueryString field is reused as scratch
 * space by most methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using iProCloud.Util;

/// <summary>
/// 비지니스 서비스를 위한 클래스... 업무별로 SP를 분리해선 안됨...
/// </summary>
namespace iProCloud.DBService {
    public partial class DBService_RX : ISqlDataAccess {
        public partial class str_VALDATEC_RX_CreateNewAppSet : DataBase {
            // 예약 정보를 셋팅
            private DataSet ReadSetting(List<MySqlParameter> param) {

                // Nine statements run in one batch. Most of the combo queries add a blank row
                // first through UNION ALL. The nurse combo has a fallback: if no valid doctor has
                // NurseYN 'Y', it lists Gubun '3' staff, and otherwise it lists any Gubun with
                // NurseYN 'Y'. Gubun '0' and empty are excluded either way. The input-person combo
                // follows the same InputYN pattern. Its Sort comes from ManagerSort (Gubun 'I'),
                // with 999 when there is no entry, so staff without an entry sort after those that
                // have one.
                mQueryString =
@"
SELECT StartAppTime, EndAppTime, BaseAppTime AS Duration, CellDivision, AppTerm, TreatTerm FROM AppointmentSetting;

SELECT a.DoctorId as DoctorId, a.`Name` as `Name` # 의사 콤보 가져오기
  FROM Doctor a
 WHERE a.Gubun = '0'
   AND a.WorkFlag = '1'
   AND IFNULL(a.Valid,'') <> 'N'
 ORDER BY `Name`;

SELECT '' as CodeName # 그외예약 종류 가져오기
	 , '0' as Code, 0  as DisSeq, 0  as EtcColor UNION ALL
SELECT CodeName, Code, DisSeq, Color
  FROM AppSetColor
 WHERE Valid ='Y'
 ORDER BY DisSeq;

SELECT '' as Code, '' as CodeName, ''  as DisSeq UNION ALL # 일반/수술에 대한 진료종류 2
SELECT a.Code as Code, a.Remark as CodeName, a.DisSeq as DisSeq
  FROM AppointmentType a
 WHERE a.Valid = 'Y'
 ORDER BY DisSeq, Code;

SELECT '' as Code, '' as CodeName, 0  as DisSeq UNION ALL # 리콜종류  
SELECT a.Code as Code, a.CodeName as CodeName, a.DisSeq   as DisSeq
  FROM EtcCode a
 WHERE a.SystemID = 'RX'
   AND a.CodeKind = 'A08'
   AND IFNULL(a.UnUseYn,'') <> 'Y'
 ORDER BY DisSeq, Code;

SELECT IFNULL(DoctorID, '')	as DoctorID
  FROM Doctor
 WHERE DefaultFlag = 'Y';

SELECT '000' as Code
	 , '' as CodeName
	 , NULL as Color
	 , '' as Gubun
	 , 0 as DisSeq UNION All
SELECT IFNULL(Code, '')
	 , IFNULL(CodeName, '')
	 , Color
	 , Gubun
	 , DisSeq
  FROM AppColor
 WHERE Valid = 'Y'
 ORDER BY DisSeq, Code;

SELECT '' as NurseID, '' as Nurse UNION ALL #위생사콤보가져오기
SELECT a.DoctorId as NurseId, a.Name as Nurse
  FROM Doctor a
 WHERE a.WorkFlag = '1'
   AND IFNULL(a.Valid,'') <> 'N'
   AND IFNULL(a.Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN '3'
								 ELSE IFNULL(a.Gubun,'') END
   AND IFNULL(a.NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN IFNULL(a.NurseYN,'')
								   ELSE 'Y' END
   AND IFNULL(a.Gubun,'') NOT IN ('0','')
 ORDER BY Nurse;

# 예약자콤보가져오기		--  업무별 담당자 순서 적용
SELECT '' as InputID, '' as InputName, 0 as Sort UNION ALL
SELECT a.DoctorId as InputID, a.Name as InputName,IFNULL((SELECT DisSeq FROM ManagerSort WHERE doctorid = a.doctorid AND Gubun ='I'),999) as Sort
  FROM Doctor a
 WHERE a.WorkFlag = '1'
   AND IFNULL(a.Valid,'') <> 'N'
   AND IFNULL(a.InputYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0 THEN IFNULL(a.InputYN,'') ELSE 'Y' END
   AND IFNULL(a.Gubun,'') <> CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE InputYN = 'Y' AND Valid = 'Y') = 0 THEN '0' ELSE '' END
 ORDER BY Sort, InputName;";

                // The parameter list is passed along even though this batch uses no parameters.
                return Sql.ExecuteDataSet(mQueryString, param);
            }

            // 환자 정보를 가져옴...
            private DataSet ReadPatient(List<MySqlParameter> param) {

                // The query texts are built in order, left to right, before the call runs.
                // Building the second text runs the statistics query and sets
                // @wTotal/@wImplement/@wCancel, which the joined batch then reads. @wPatientID and
                // @wAppDate must already be set by init.
                return Sql.ExecuteDataSet(QueryProc_ReadPatient(param) 
                                        + QueryProc_ReadNextAppDate(param)
                                        + QueryProc_ReadMemo()
                                        , param);
            }

            // 예약 정보
            private DataSet ReadNextAppDate(List<MySqlParameter> param) {
                // Same batch as ReadPatient but without the appointment/recall row. It still
                // depends on the statistics side effect of QueryProc_ReadNextAppDate.
                return Sql.ExecuteDataSet(QueryProc_ReadNextAppDate(param)
                                        + QueryProc_ReadMemo()
                                        , param);
            }

            // 예약 메모 정보
            private DataSet ReadMemo(List<MySqlParameter> param) {
                // Needs @wPatientID from init. An empty ID simply returns no memo rows.
                return Sql.ExecuteDataSet(QueryProc_ReadMemo(),param);
            }

            // 환자 정보를 가져옴...
            private string QueryProc_ReadPatient(List<MySqlParameter> param) {
                // 예약정보
                if (!GetParamValue(param, "@iSeq").Length.Equals(10)) {
                    // Any @iSeq whose length is not 10 is read as an AppTime Seq. Name is cut at
                    // the first '[', so "Abc[x]" becomes "Abc". MySQL '/' gives a decimal, so
                    // Duration 90 yields Hour 1.5000 and Minute 30. An empty or null ExecuteFlag
                    // is reported as 'N'.
                    mQueryString =
@"
					SELECT	a.Seq																					Seq
						,	Date_Format(a.AppDate, '%Y-%m-%d')														AppDate
						,	a.AppTime																				AppTime
						,	a.Id																					ID
						,	( CASE	WHEN INSTR(a.`Name`, '[') > 0
									THEN LEFT(a.`Name`, INSTR(a.Name, '[') - 1)
									ELSE a.`Name`
									END	)																			Name
						,	IFNULL(b.ChartID,'')																	ChartID
						,	a.DoctorID																				DoctorID
						,   a.NurseID																				NurseID
						,   a.InputID																				InputID
						,	a.Duration																				Duration
						,	a.ToDo																					ToDo
						,	a.AppType																				AppType
						,	a.Slot																					Slot
						,	DATE_FORMAT(CAST(a.AppTime as TIME), '%I:%i')											HourMinute
						,	DATE_FORMAT(CAST(a.AppTime as TIME), '%p')												AMPM
						,	( a.Duration / 60 )																		Hour
						,	( a.Duration % 60 )																		Minute
						,	a.TreatmentKind																			TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
						,	a.EtcAppType																			EtcAppType
						,	'' 																						Type
						,	a.ChangeType   																			ChangeType
						,	a.NonePatientPhone 																		CellPhone
						,	( CASE	WHEN IFNULL(a.ExecuteFlag, '') = ''
									THEN 'N'
									ELSE a.ExecuteFlag
									END	)																			ExecuteFlag
						,	a.SMSSendYN																				SMSSendYN
						,	IFNULL(a.AppColor, 0)																	AppColor
						,	IFNULL(a.AppColorF, 0)																	AppColorF
						,	b.CellPhone																				PatientCellPhone
						,	a.AppNote																				AppNote
						,   IFNULL(a.GoodocAppFlag,'')																GoodocAppFlag	
						,   IFNULL(a.bot_type,'')																	bot_type			
					  FROM	AppTime a
					  LEFT	JOIN Patient b
						ON	a.ID	= b.ID
					 WHERE	a.Seq	= @iSeq;";
                }
                // 리콜정보
                else if (GetParamValue(param, "@iSeq").Length.Equals(10)) {
                    // A 10-character @iSeq is a RecallID. Constant columns stand in for fields a
                    // recall lacks, so the result has the same column names and order as the
                    // appointment query. The inner join returns no row if the recall's patient is
                    // missing.
                    mQueryString =
@"
					SELECT	a.RecallID     													Seq
						,	Date_Format(a.RecallDate, '%Y-%m-%d')   			AppDate
						,	a.RecallTime   													AppTime
						,	a.Id        													ID
						,	b.`Name`      													Name
						,	IFNULL(b.ChartID,'') 											ChartID
						,	a.DoctorID  													DoctorID
						,   a.NurseID														NurseID
						,   a.InputID														InputID
						,	a.Duration  													Duration
						,	a.ToDo      													ToDo
						,	'0'         													AppType
						,	Slot  												        Slot
						,	DATE_FORMAT(CAST(a.RecallTime as TIME), '%I:%i')	HourMinute
						,	DATE_FORMAT(CAST(a.RecallTime as TIME), '%p')		AMPM
						,	( a.Duration / 60 ) 											Hour
						,	( a.Duration % 60 ) 											Minute
						,	2																TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
						,	' '	   							EtcAppType
						,	a.Type              							Type
						,	a.ChangeType    												ChangeType
						,	' '			   										CellPhone
						,	'N'             												ExecuteFlag
						,	SMSSendYN       	 										SMSSendYN
						,	IFNULL(AppColor, 0)												AppColor
						,	IFNULL(AppColorF, 0)											AppColorF
						,	' '				    	    														PatientCellPhone
						,	' '																						AppNote
						,   ' '																						GoodocAppFlag	
						,   ' '																						bot_type			
					  FROM Recall a
					  JOIN Patient b
						ON a.ID = b.ID
					 WHERE a.RecallID  = @iSeq;";
                }
                //신규예약등록
                else {
                    mQueryString =
@"
					SELECT	a.RecallID																			Seq
						,	Date_Format(a.RecallDate, '%Y-%m-%d')												AppDate
						,	a.RecallTime																		AppTime
						,	a.Id																				ID
						,	b.`Name`																			Name
						,	IFNULL(b.ChartID,'')																ChartID
						,	a.DoctorID																			DoctorID
						,   a.NurseID																			NurseID
						,	a.Duration  																		Duration
						,	a.ToDo      																		ToDo
						,	'0'         																		AppType
						,	'1'         																		Slot
						,	DATE_FORMAT(CAST(a.RecallTime as TIME), '%I:%i')									HourMinute
						,	DATE_FORMAT(CAST(a.RecallTime as TIME), '%p')										AMPM
						,	( a.Duration / 60 ) 																Hour
						,	( a.Duration % 60 ) 																Minute
						,	2                 																	TreatmentKind	#TreatmentKind 를 DetailAppType로 변경
						,	' '	   																				EtcAppType
						,	a.Type              																Type
						,	a.ChangeType    																	ChangeType
						,	' '			   																		CellPhone
						,	'N'             																	ExecuteFlag
						,	SMSSendYN       																	SMSSendYN
						,	 ' '															 						PatientCellPhone
						,	 ' '														 							AppNote
						,    ' '																				GoodocAppFlag
						,    ' '																				bot_type
					  FROM Recall a
					  JOIN Patient b
						ON a.ID = b.ID
					 WHERE a.RecallID  = @iSeq;";
                }
                // The text is returned for the caller to join, and it also remains in
                // mQueryString.
                return mQueryString;
            }

            // 일정 잡을 정보
            private string QueryProc_ReadNextAppDate(List<MySqlParameter> param) {

                // Counts the patient's appointments of ChangeType 1, 2 and 9 that are at or before
                // now. Time is compared as strings of CONCAT(AppDate, AppTime) against
                // '%Y%m%d%H:%i', so this only orders correctly when AppDate is stored as yyyyMMdd
                // and AppTime as HH:mm. It filters by @iPatientID, not the derived @wPatientID.
                string query =
     @"
				SELECT IFNULL(SUM(CASE WHEN ChangeType IN (1, 2, 9) THEN 1 ELSE 0 END), 0)
					 , IFNULL(SUM(CASE WHEN ChangeType = 9 THEN 1 ELSE 0 END), 0)
					 , IFNULL(SUM(CASE WHEN ChangeType = 2 THEN 1 ELSE 0 END), 0)
				  FROM AppTime
				 WHERE Id = @iPatientID
				   AND ChangeType IN (1, 2, 9)
				   AND CONCAT(AppDate, AppTime) <= DATE_FORMAT(NOW(), '%Y%m%d%H:%i');
				;";


                // This runs right away, not as part of the returned text. An aggregate with no
                // GROUP BY always yields one row, and IFNULL turns the NULL sums of an empty set
                // into 0, so Rows[0] is present.
                mReturnTable = Sql.ExecuteData(query, param);
                // Stored as parameters so the next query can compute the rates in SQL instead of
                // in C#.
                SetParamValue(param, "@wTotal", mReturnTable.Rows[0][0].ToString());			// 총예약건수
                SetParamValue(param, "@wImplement", mReturnTable.Rows[0][1].ToString());		// 구현예약건수
                SetParamValue(param, "@wCancel", mReturnTable.Rows[0][2].ToString());			// 취소예약건수
              
                // This text is returned, not run here. LastVisitDate is the latest date found in
                // either Visit or TX0124 for the patient. The next appointment is the earliest one
                // strictly after @wAppDate whose ExecuteFlag is not C or B and which has no
                // executed visit; the next recall is picked the same way. Rates: with total 10,
                // implement 6 and cancel 2, FulfillmentRate = 6/(10-2)*100 = 75 and CancelRate =
                // 2/10*100 = 20. The rates guard against division by zero. An invalid or missing
                // patient yields no row, because P drives the joins.
                query =
 @"
				SELECT (SELECT MAX(VisitDate)
						  FROM (SELECT VisitDate 
								  FROM Visit
								 WHERE ID = P.ID
								   AND Valid = 'Y'
								   AND VisitFlag = 'Y'
								   AND IFNULL(ExecuteFlag, '') <> 'Y'
								 UNION ALL 
								SELECT C45
								  FROM TX0124
								 WHERE C21 = P.ID
								   AND C76 = 'Y') AS T ) AS LastVisitDate
					 , A.Seq		  AS NextAppSeq
					 , A.AppDate	  AS NextAppDate
					 , A.ExecFlag	  AS NextAppExecFlag
					 , R.RecallID	  AS NextRecallID
					 , R.RecallDate AS NextRecallDate
					 , CASE WHEN (@wTotal - @wCancel) <> 0 THEN ((@wImplement / (@wTotal - @wCancel)) * 100) 
							ELSE 0 END AS FulfillmentRate
					 , CASE WHEN @wTotal <> 0 THEN ((@wCancel / @wTotal) * 100)
							ELSE 0 END AS CancelRate
					 , CASE WHEN IFNULL(AutoSmsSend, 'N') = 'Y' OR IFNULL(GSmsSend, 'N') = 'Y' THEN 'Y' ELSE 'N' END AS AutoSendSMSYN
					 , P.DoctorID AS DoctorID
					 , P.CellPhone As CellPhone
				  FROM (SELECT ID, AutoSmsSend, GSmsSend, DoctorID, CellPhone
						  FROM Patient
						 WHERE ID = @wPatientID
						   AND Valid = 'Y') AS P
				  LEFT JOIN (SELECT A.ID, A.Seq, A.AppDate, A.ExecFlag
							   FROM AppTime A
							   LEFT JOIN Visit B ON a.Seq = B.AppTimeID AND B.Valid = 'Y'
							  WHERE A.ID = @wPatientID
								AND A.Valid = 'Y'
								AND A.AppDate > @wAppDate
								AND IFNULL(A.ExecuteFlag, ' ') NOT IN ('C','B')
								AND IFNULL(B.ExecuteFlag, '') <> 'Y'
							 ORDER BY AppDate ASC LIMIT 1) AS A ON P.ID = A.Id
				  LEFT JOIN (SELECT ID, RecallID, RecallDate
							  FROM Recall
							 WHERE ID = @wPatientID
							   AND Valid = 'Y'
							   AND RecallDate > @wAppDate
							 ORDER BY RecallDate ASC LIMIT 1) AS R ON P.ID = R.ID;";


                return query;
            }

            // 메모 목록
            private string QueryProc_ReadMemo() {
                // Newest memos come first. AUD is the constant 'S' on every row.
                string query =
@"
				SELECT Date_Format(a.MemoDate, '%Y-%m-%d') MemoDate
					 , a.Seq
					 , a.Memo
					 , 'S'	AUD
				  FROM CrmMemo a
				 WHERE a.Id    = @wPatientID
				   AND a.Valid = 'Y'
				 ORDER BY a.MemoDate DESC; ";
                return query;
            }

            // 예약관리 쿼리
            private string QueryProc_ReadAppList() {
                // Two statements: the doctor's valid appointments on @iAppDate in time order, then
                // a count of the same set excluding AppType '11'.
                string query =
@"
				SELECT #CASE WHEN DetailAppType <> '' THEN DetailAppType
						#	ELSE TreatmentKind   END Status	#TreatmentKind 를 DetailAppType로 변경
					  TreatmentKind Status
					 , AppTime         DTime
					 , Name
					 , Todo
				 FROM AppTime A
				 WHERE AppDate  = @iAppDate
				   AND DoctorID = @iDoctorID
				   AND Valid = 'Y'
				ORDER BY AppTime;

				SELECT Count(1)
				  FROM AppTime A
				 WHERE AppDate  = @iAppDate
				   AND DoctorID = @iDoctorID
				   AND Valid = 'Y'
				   AND AppType <> '11';";
                return query;
            }

            // 의자 및 예약관리 쿼리
            private DataSet ReadChairNAppList(List<MySqlParameter> param) {
                // Chair list fallback: first the doctor's own chairs (by DisSeq), then the
                // 'Default' chairs (by Seq), and finally a single fixed row with Code '1'.
                if (Sql.ExecuteData("SELECT 'X' FROM SetDoctorChair WHERE DoctorID = @iDoctorID", param).Rows.Count > 0) {
                    mQueryString =
@"
					SELECT Convert(Seq, CHAR) as Code
						 , ChairName as CodeName
					  FROM SetDoctorChair a
					 WHERE DoctorID = @iDoctorID
					 ORDER BY DisSeq, ChairName;";
                } else {
                    if (Sql.ExecuteData("SELECT 'X' FROM SetDoctorChair WHERE DoctorID = 'Default'", null).Rows.Count > 0) {
                        mQueryString =
@"
						SELECT Convert(Seq, CHAR) as Code
							 , ChairName as CodeName
						  FROM SetDoctorChair a
						 WHERE DoctorID = 'Default'
						 ORDER BY Seq, ChairName;";
                    } else
                        mQueryString = "SELECT '1' as Code, '1번' as CodeName;";
                }
                // The chair statement goes first, so the chair list comes before the appointment
                // list and count in the batch.
                return Sql.ExecuteDataSet(mQueryString + QueryProc_ReadAppList(), param);
            }

            // 예약관리 조회
            private DataSet ReadAppList(List<MySqlParameter> param) {
                // Same two statements as ReadChairNAppList, without the chair list.
                return Sql.ExecuteDataSet(QueryProc_ReadAppList(), param);
            }

            #region - init -

            // Param
            protected override void init(List<MySqlParameter> param) {
                // With no parameter list, nothing is derived, so queries that use @wPatientID or
                // @wAppDate cannot be given them.
                if (param == null)
                    return;

                // 환자
                if (!string.IsNullOrEmpty(GetParamValue(param, "@iPatientID")))
                    SetParamValue(param, "@wPatientID", GetParamValue(param, "@iPatientID"));
                // ID가 없는경우는 예약/리콜 Seq로 환자 ID 조회
                else {
                    // Uses the same 10-character rule as QueryProc_ReadPatient to choose the
                    // table. For a recall the joined text reads "SELECT ID FROM Recall WHERE
                    // RecallID= @iSeq;". If no row matches, @wPatientID becomes an empty string.
                    mQueryString = GetParamValue(param, "@iSeq").Length.Equals(10) ? "Recall WHERE RecallID" : "AppTime WHERE Seq";
                    DataTable dt = Sql.ExecuteData("SELECT ID FROM " + mQueryString + "= @iSeq;", param);
                    SetParamValue(param, "@wPatientID", dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "");
                }
                // Without @iAppDate, the date comes from whichever table holds @iSeq, and the
                // appointment row is listed before the recall row. Rows[0] expects at least one
                // match, so @iSeq must exist in AppTime or Recall.
                if (!string.IsNullOrEmpty(GetParamValue(param, "@iAppDate")))
                    SetParamValue(param, "@wAppDate", GetParamValue(param, "@iAppDate"));
                else
                    SetParamValue(param, "@wAppDate",
                                  Sql.ExecuteData(
                                            "SELECT AppDate FROM AppTime WHERE Seq = @iSeq union all SELECT RecallDate From Recall WHERE RecallID = @iSeq;", param)
                                            .Rows[0][0].ToString());

            }

            #endregion
        }

        /// <summary>
        /// 예약현황판
        /// </summary>
        public partial class str_ReadAppCondition_Sel : DataBase {

            /// <summary>
            /// init(ref param) runs before any tag is handled. "Q" and "Q2" choose between the two
            /// status-board reads, and any other tag returns null rather than throwing.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param) {
                init(ref param);
                switch (workingtag) {
                    case "Q":
                        return SelAppointmentData(param);
                    case "Q2":
                        return SelAppointmentNonData(param);
                    default:
                        return null;
                }
            }
        }
    }
}
