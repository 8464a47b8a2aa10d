/*
 * Builds and runs the SQL for the "기타" (other) SMS re-extraction, picking patients through their
 * memos, post-its, patient alerts or medical alerts. The choice among these depends on the
 * @iWorkingTag parameter. Each query method writes its text into the shared mQueryString field in
 * three steps: a fixed outer SELECT head, one inner derived table chosen by the tag, then a
 * closing ORDER BY. The result goes to Sql.ExecuteData together with the caller's parameter list.
 * A second class runs init to put the clinic name into the parameters, then dispatches on a
 * working tag to one selection routine.
 */
using System;
using System.Data;
using System.Windows.Forms;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;

namespace iProCloud.DBService
{
    /// <summary>
    /// 고객관리 - SMS관리 - SMS추출
    /// </summary>
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_SMSQuery : DataBase
        {
            /// <summary>
            /// sms 재추출 : 기타
            /// </summary>
            private DataTable str_SMSReQueryT10(List<MySqlParameter> param)
            {
                // Assigning with "=" rather than "+=" resets mQueryString, which the later
                // branches append to, so no text from an earlier call is carried over. The outer
                // SELECT reads the patient columns (ChartID, Gender, Addr1 and so on) unqualified
                // from the derived table p that closes the statement. SEQ keeps counting from
                // @wSEQ: with @wSEQ = 40, the rows get 41, 42 and so on. Because @wQueryTime is
                // the same for every row, the numbering in effect follows ChartID. T00AGE yields a
                // year count only when BirthDate holds yyyyMMdd digits: a difference of 339995
                // divided by 10000 floors to 33. T00Addr always contains the joining space, so it
                // is " " when both parts are null. Each code lookup is a scalar subquery and must
                // match at most one row. The T01–T09 columns are constant '' so every row carries
                // the full column set.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '기타' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '') AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(p.BirthDate, '') AS BirthDate
	 , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	 , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	 , IFNULL(p.KakaoSend, '') AS KakaoSend

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' --  총미수 --  sub2

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE --  보험구분

	 , CASE WHEN IFNULL(p.UseNewAddrYN, '') = 'Y' THEN CONCAT(IFNULL(NAddr1, ''), ' ', IFNULL(NAddr2, ''))
			ELSE CONCAT(IFNULL(Addr1, ''), ' ', IFNULL(Addr2, '')) END AS T00Addr

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(p.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = p.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6

     , '' as T01OldNNew
     , '' as T01FirstDate
     , '' as T01LastDateTreatName
     , '' as T01TreatDate
     , '' as T01VisitDate

	 , '' as T02SMSSendYN
	 , '' as T02AppDate
	 , '' as T02AppTime
	 , '' as T02Doctor
	 , '' as T02Slot
	 , '' as T02Nurse
	 , '' as T02Input
	 , '' as T02TreatmentKind
	 , '' as T02DetailAppType
	 , '' as T02Color
	 , '' as T02ColorName
	 , '' as T02Todo
	 , '' as T02AppNote
	 , '' as T02Gubun
     , '' as T02DoctorID
     , '' as T02SlotCode
     , '' as T02NurseID
     , '' as T02InputID
     , '' as T02TreatmentKindCode

	 , '' as T03RecallID
	 , '' as T03SmsSendYN
	 , '' as T03RecallDate
	 , '' as T03RecallTime
	 , '' as T03Doctor
	 , '' as T03Slot
	 , '' as T03Nurse
	 , '' as T03Input
	 , '' as T03Type
	 , '' as T03Todo
	 , '' as T03Color
	 , '' as T03ColorName
	 , '' as T03Contact
	 , '' as T03Result
	 , '' as T03Note

     , '' as T03DoctorID
     , '' as T03SlotCode
     , '' as T03NurseID
     , '' as T03InputID
     , '' as T03ChangeType

	 , '' as T04TreatDate
	 , '' as T04ItemsCode
	 , '' as T04ItemsName
	 , '' as T04Doctor
	 , '' as T04LastDate
	 , '' as T05SExamSchool
	 , '' as T05SExamGrade
	 , '' as T05SExamClass
	 , '' as T05SExamNo
	 , '' as T05SExamDate
	 , '' as T05SExamDoctor
	 , '' as T05SERemark
	 , '' as T06TreatDate
	 , '' as T06ReceiptDate
	 , '' as T06ReceiptPrice
	 , '' as T06ReceiptCode
	 , '' as T07HAPPYCALLDATE
	 , '' as T07HAPPYCALLNAME
	 , '' as T07HAPPYCALLGUBUN
	 , '' as T07HAPPYCALLGUBUNCODE
	 , '' as T07HAPPYCALLDESC
	 , '' as T07CONFIRM
	 , '' as T07VOCDATE
	 , '' as T07Manjok
	 , '' as T07ManjokCode
	 , '' as T07kind
	 , '' as T07kindCode
	 , '' as T07VOCDESC
	 , '' as T07RESULT
	 , '' as T08InterChartID
	 , '' as T08InterName
	 , '' as T08InterID
	 , '' as T08InterGubun
	 , '' as T08InterFirstDate
	 , '' as T08InterReceiptPrice
	 , '' as T08Rst
	 , '' as T08IntroNote
	 , '' AS T09Gender
     , '' AS T09Dept
	 , '' AS T09Gubun
	 , '' AS T09Retire
     , '' AS T09DeptCode
     , '' AS T09GubunCode
     , '' AS T09Workflag
	 , '' AS T09EnterDate
	 , '' AS T09RetireDate
	 , '' AS T09Addr
	 , '' AS T09TelNo
	 , '' AS T09CTelNo

	 , '' AS T11SearchTitle
	 , '' AS T11SearchDate
	 , '' AS T11SearchText
  FROM (";

                // Exactly one branch must add the inner SELECT, since the closing text supplies
                // only ") p". In this method the outer SELECT emits '' for the three T11 columns,
                // so a branch decides only which patients appear and how often.
                if (GetParamValue(param, "@iWorkingTag").Equals("0"))//메모
                {
                    // Gives one row per valid CrmMemo whose MemoDate lies within @iSearchDateF and
                    // @iSearchDateT, both ends included. A patient with three such memos therefore
                    // appears three times. Only valid patients are joined.
                    mQueryString += @"
		SELECT '메모' as T11SearchTitle
			 , a.MemoDate as T11SearchDate
			 , a.Memo as T11SearchText
			 , p.*
		  FROM CrmMemo a
		  JOIN patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.MemoDate BetWeen @iSearchDateF AND @iSearchDateT
		   AND a.Valid = 'Y'
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("1"))
                {
                    // Gives one row per valid Postit in the inclusive date range, joined to valid
                    // patients. Here the search text comes from the Memo column, and the outer
                    // SELECT does not show it.
                    mQueryString += @"
		SELECT '포스트잇' as T11SearchTitle
			 , a.PostItDate as T11SearchDate
			 , a.Memo as T11SearchText
			 , p.*
		  FROM Postit a
		  JOIN patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.PostItDate BetWeen @iSearchDateF AND @iSearchDateT
		   AND a.Valid = 'Y'
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("2"))
                {
                    // Applies no date filter: every valid patient appears once, with an empty
                    // search date.
                    mQueryString += @"
		SELECT '주의사항' as T11SearchTitle
			 , '' as T11SearchDate
			 , p.Alert as T11SearchText
			 , p.*
		  FROM patient p
		 WHERE p.Valid = 'Y'
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("3"))
                {
                    // Gives one row per valid AlertResult, joined to its QuestionAlert and a valid
                    // patient. The text is the alert, followed by " : " and Remark only when
                    // Remark is non-empty. The inner ORDER BY does not fix the final order; the
                    // outer ORDER BY does.
                    mQueryString += @"
		SELECT 'Medical Alert' as T11SearchTitle
			 , '' as T11SearchDate
			 , CONCAT(b.Alert, CASE WHEN IFNULL(Remark, '') = '' THEN '' ELSE CONCAT(' : ', Remark) END) as T11SearchText
			 , p.*
		  FROM AlertResult a
		  JOIN QuestionAlert b On a.AlertID = b.AlertID #And b.ID = '70304546'
		  JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.Valid = 'Y'
		 ORDER BY b.DisSeq
";
                }

                // Closes the derived table as p and sorts by T11SearchDate, then ChartID.
                mQueryString += @"
		) p
 ORDER BY T11SearchDate, ChartID;";

                // The placeholders bind from param, so it must carry @wSEQ, @wQueryTime and
                // @iWorkingTag, plus @iSearchDateF and @iSearchDateT for tags 0 and 1.
                return Sql.ExecuteData(mQueryString, param);
            }

            /// <summary>
            /// sms 재추출 : 기타
            /// </summary>
            private DataTable str_SMSReQueryT11(List<MySqlParameter> param) // 기타
            {
                // Uses the same head as str_SMSReQueryT10. The difference is that it passes the
                // inner T11 title, date and text through to the result, formatting the date as
                // yyyy-mm-dd. It also drops rows whose search text is null or empty.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '기타' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '') AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(p.BirthDate, '') AS BirthDate
	 , IFNULL(p.CellPhone, '') AS CellPhone
	 , p.GCellPhone AS GCellPhone
	 , IFNULL(p.AutoSmsSend, '') AS AutoSmsSend
	 , IFNULL(p.GSmsSend, '') AS GSmsSend
	 , IFNULL(p.KakaoSend, '') AS KakaoSend

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --   최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --   최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' --  총미수 --  sub2

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE --  보험구분

	 , CASE WHEN IFNULL(p.UseNewAddrYN, '') = 'Y' THEN CONCAT(IFNULL(NAddr1, ''), ' ', IFNULL(NAddr2, ''))
			ELSE CONCAT(IFNULL(Addr1, ''), ' ', IFNULL(Addr2, '')) END AS T00Addr

	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SogaeType2 AND x.SystemID = 'RX' AND x.CodeKind = 'A07'), '') AS T00SogaeType2 -- 내원유형
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.Tendency AND x.SystemID = 'RX' AND x.CodeKind = 'A10'), '') AS T00Tendency -- 성향
	 , IFNULL(p.CrmGubun,'') AS T00CrmGubun -- 고객분류
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.CounselFlag AND x.SystemID = 'RX' AND x.CodeKind = 'A18'), '') AS T00CounselFlag -- 상담구분
	 , IFNULL((SELECT x.CodeName FROM SpecialType x WHERE x.Code = p.SpecialType1), '') AS T00SpecialType1 -- 고객구분1
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType2 AND SystemID = 'RX' AND CodeKind = 'A02'), '') AS T00SpecialType2 -- 고객구분2
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType3 AND SystemID = 'RX' AND CodeKind = 'A23'), '') AS T00SpecialType3
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType4 AND SystemID = 'RX' AND CodeKind = 'A31'), '') AS T00SpecialType4
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType5 AND SystemID = 'RX' AND CodeKind = 'A32'), '') AS T00SpecialType5
	 , IFNULL((SELECT x.CodeName FROM EtcCode x WHERE x.Code = p.SpecialType6 AND SystemID = 'RX' AND CodeKind = 'A33'), '') AS T00SpecialType6

     , '' as T01OldNNew
     , '' as T01FirstDate
     , '' as T01LastDateTreatName
     , '' as T01TreatDate
     , '' as T01VisitDate

	 , '' as T02SMSSendYN
	 , '' as T02AppDate
	 , '' as T02AppTime
	 , '' as T02Doctor
	 , '' as T02Slot
	 , '' as T02Nurse
	 , '' as T02Input
	 , '' as T02TreatmentKind
	 , '' as T02DetailAppType
	 , '' as T02Color
	 , '' as T02ColorName
	 , '' as T02Todo
	 , '' as T02AppNote
	 , '' as T02Gubun
     , '' as T02DoctorID
     , '' as T02SlotCode
     , '' as T02NurseID
     , '' as T02InputID
     , '' as T02TreatmentKindCode

	 , '' as T03RecallID
	 , '' as T03SmsSendYN
	 , '' as T03RecallDate
	 , '' as T03RecallTime
	 , '' as T03Doctor
	 , '' as T03Slot
	 , '' as T03Nurse
	 , '' as T03Input
	 , '' as T03Type
	 , '' as T03Todo
	 , '' as T03Color
	 , '' as T03ColorName
	 , '' as T03Contact
	 , '' as T03Result
	 , '' as T03Note

     , '' as T03DoctorID
     , '' as T03SlotCode
     , '' as T03NurseID
     , '' as T03InputID
     , '' as T03ChangeType

	 , '' as T04TreatDate
	 , '' as T04ItemsCode
	 , '' as T04ItemsName
	 , '' as T04Doctor
	 , '' as T04LastDate
	 , '' as T05SExamSchool
	 , '' as T05SExamGrade
	 , '' as T05SExamClass
	 , '' as T05SExamNo
	 , '' as T05SExamDate
	 , '' as T05SExamDoctor
	 , '' as T05SERemark
	 , '' as T06TreatDate
	 , '' as T06ReceiptDate
	 , '' as T06ReceiptPrice
	 , '' as T06ReceiptCode
	 , '' as T07HAPPYCALLDATE
	 , '' as T07HAPPYCALLNAME
	 , '' as T07HAPPYCALLGUBUN
	 , '' as T07HAPPYCALLGUBUNCODE
	 , '' as T07HAPPYCALLDESC
	 , '' as T07CONFIRM
	 , '' as T07VOCDATE
	 , '' as T07Manjok
	 , '' as T07ManjokCode
	 , '' as T07kind
	 , '' as T07kindCode
	 , '' as T07VOCDESC
	 , '' as T07RESULT
	 , '' as T08InterChartID
	 , '' as T08InterName
	 , '' as T08InterID
	 , '' as T08InterGubun
	 , '' as T08InterFirstDate
	 , '' as T08InterReceiptPrice
	 , '' as T08Rst
	 , '' as T08IntroNote
	 , '' AS T09Gender
     , '' AS T09Dept
	 , '' AS T09Gubun
	 , '' AS T09Retire
     , '' AS T09DeptCode
     , '' AS T09GubunCode
     , '' AS T09Workflag
	 , '' AS T09EnterDate
	 , '' AS T09RetireDate
	 , '' AS T09Addr
	 , '' AS T09TelNo
	 , '' AS T09CTelNo

	 , T11SearchTitle AS T11SearchTitle
	 , date_format(p.T11SearchDate, '%Y-%m-%d') AS T11SearchDate
	 , T11SearchText AS T11SearchText
  FROM (";

                // As in str_SMSReQueryT10, exactly one of tags 0 to 3 has to match to fill the
                // parentheses opened at the end of the head.
                if (GetParamValue(param, "@iWorkingTag").Equals("0"))//메모
                {
                    // Memos in the inclusive date range count only when their text is non-empty,
                    // so blank memos add no rows or duplicate patients.
                    mQueryString += @"
		SELECT '메모' as T11SearchTitle
			 , a.MemoDate as T11SearchDate
			 , a.Memo as T11SearchText
			 , p.*
		  FROM CrmMemo a
		  JOIN patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.MemoDate BetWeen @iSearchDateF AND @iSearchDateT
		   AND IFNULL(a.Memo, '') <> ''
		   AND a.Valid = 'Y'
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("1"))
                {
                    // Takes the PostIt column as the shown text and skips post-its whose text is
                    // null or empty. Date and validity filters match the memo branch.
                    mQueryString += @"
		SELECT '포스트잇' as T11SearchTitle
			 , a.PostItDate as T11SearchDate
			 , a.PostIt as T11SearchText
			 , p.*
		  FROM Postit a
		  JOIN patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.PostItDate BetWeen @iSearchDateF AND @iSearchDateT
		   AND IFNULL(a.PostIt, '') <> ''
		   AND a.Valid = 'Y'
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("2"))
                {
                    // Lists only valid patients whose Alert text is non-empty, one row each, with
                    // no date filter and an empty search date.
                    mQueryString += @"
		SELECT '주의사항' as T11SearchTitle
			 , '' as T11SearchDate
			 , p.Alert as T11SearchText
			 , p.*
		  FROM patient p
		 WHERE p.Valid = 'Y'
		   AND IFNULL(p.Alert, '') <> ''
";
                }
                else if (GetParamValue(param, "@iWorkingTag").Equals("3"))
                {
                    // Keeps only alert results whose QuestionAlert text is non-empty. The Remark
                    // suffix is added only when Remark has content. The final order again comes
                    // from the outer ORDER BY.
                    mQueryString += @"
		SELECT 'Medical Alert' as T11SearchTitle
			 , '' as T11SearchDate
			 , CONCAT(b.Alert, CASE WHEN IFNULL(Remark, '') = '' THEN '' ELSE CONCAT(' : ', Remark) END) as T11SearchText
			 , p.*
		  FROM AlertResult a
		  JOIN QuestionAlert b On a.AlertID = b.AlertID #And b.ID = '70304546'
		  JOIN Patient p on a.ID = p.ID AND p.Valid = 'Y'
		 WHERE a.Valid = 'Y'
		   AND IFNULL(b.Alert, '') <> ''
		 ORDER BY b.DisSeq
";
                }

                // Search dates sort first and ChartID breaks ties, so rows for the same date are
                // grouped by chart.
                mQueryString += @"
		) p
 ORDER BY T11SearchDate, ChartID;";
                // Runs the assembled text against the same parameter list. Tags 0 and 1 need the
                // two search-date parameters as well as the SEQ and time values.
                return Sql.ExecuteData(mQueryString, param);
            }
        }
        /// <summary>
        /// 고객관리 - SMS관리 - 저장 후 발송
        /// </summary>
        public partial class str_CreateAfterSendSMS_Sel : DataBase
        {
            /// <summary>
            /// 작업구분별 조회 실행
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // init runs before the switch so that whichever branch follows already finds
                // @wClinicName set in param.
                init(param);
                // A null workingtag matches no case label and falls to default like any other
                // unknown tag.
                switch (workingtag)
                {
                    case "A":            //예약 대상 조회
                        return SelAppProc(param);
                    case "V":            //내원 대상 조회
                        return SelVisitProc(param);
                    // Every tag other than "A" and "V" goes here, including an empty string.
                    default: return EndStep(param);
                }
            }
            /// <summary>
            /// 실행하기전 초기
            /// </summary>
            protected virtual void init(List<MySqlParameter> param)
            {
                // A null list returns at once without setting the clinic name. Because init is
                // virtual, a derived class can replace this step, and ExecuteData will still call
                // it first.
                if (param == null) return;
                // 병원명 설정
                SetParamValue(param, "@wClinicName", welroRen.VariableMgr.ClinicInfo.gClinicName);
            }
        }
    }
}
