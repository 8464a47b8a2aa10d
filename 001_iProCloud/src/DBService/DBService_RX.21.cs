/*
 * Builds MySQL SELECT statements that list target patients for text messaging, runs them through
 * iProCloud.Util.Sql.ExecuteData with the caller's parameter list, and returns the rows as a
 * DataTable. Each query method writes its SQL into the shared mQueryString field and then executes
 * it, so the field holds only the most recent statement. The queries return one wide, fixed set of
 * columns: common patient fields, then blocks whose names start with T01 through T11. Only the
 * block for the current query gets real values and every other block is filled with empty strings.
 * Results from different queries therefore have the same column layout. SEQ is offset by @wSEQ, so
 * the caller controls where numbering starts.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Security.Policy;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        #region 문자전송 - 리콜
        public partial class str_SMSQuery : DataBase
        {
            #region 리콜

            #region 세부내역
            DataTable str_SMSReQueryT03(List<MySqlParameter> param)
            {
                // The inner query joins Recall to valid Patient rows and selects p.* so the outer
                // SELECT can read the patient columns through the derived alias p. ROW_NUMBER
                // partitions by patient and recall ID, ordered by date and time, and the outer
                // filter keeps only RowIdx 1, so duplicate pairs collapse to the earliest one. SEQ
                // orders by a constant plus ChartID, which in effect numbers rows by chart. T00AGE
                // treats BirthDate as eight digits in year-month-day order: a difference of
                // 349,999 floors to 34 and 350,000 to 35. The age therefore rises only once
                // today's month and day reach the birthday. T00Addr uses NAddr1/NAddr2 only when
                // UseNewAddrYN is 'Y'; otherwise it uses Addr1/Addr2, joined by a space.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, ChartID) as SEQ
     , 'Y' AS Chk
	 , '리콜' AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --  최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --  최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' AS TotalMisu -- 총미수 -- sub2

	 , '' AS NextRecallDate -- sub1

	 , '' AS LastAppDate -- sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName -- 주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName -- 위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE -- 보험구분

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
    , '' as T02TreatmentKindCode"
                    + @"
	 , T03RecallID as T03RecallID
	 , T03SmsSendYN as T03SmsSendYN
	 , T03RecallDate as T03RecallDate
	 , T03RecallTime as T03RecallTime
	 , T03Doctor as T03Doctor
	 , T03Slot as T03Slot
	 , T03Nurse as T03Nurse
	 , T03Input as T03Input
	 , T03Type as T03Type
	 , T03Todo as T03Todo
	 , T03Color as T03Color
	 , T03ColorName as T03ColorName
	 , T03Contact as T03Contact
	 , T03Result as T03Result
	 , T03Note as T03Note

     , T03DoctorID as T03DoctorID
     , T03SlotCode as T03SlotCode
     , T03NurseID as T03NurseID
     , T03InputID as T03InputID
     , T03ChangeType as T03ChangeType"
                   + @"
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
  FROM (SELECT ROW_NUMBER() OVER(PARTITION BY p.ID, r.RecallID ORDER BY r.RecallDate, r.RecallTime) AS RowIdx
			 , IFNULL(r.RecallID, '') AS T03RecallID -- 리콜아이디 
			 , IFNULL(r.SMSSendYN, '') AS T03SMSSendYN -- SMS자동전송 유무
			 , IFNULL(Date_Format(r.RecallDate, '%Y-%m-%d'), '') AS T03RecallDate -- 리콜날짜
			 , IFNULL(r.RecallTime, '') AS T03RecallTime -- 리콜시간
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.DoctorID = x.DoctorID), '') AS T03Doctor -- 리콜의사
			 , IFNULL((SELECT x.ChairName FROM SetDoctorChair x WHERE r.DoctorID = x.DoctorID AND r.Slot = x.Seq), '') AS T03Slot -- 체어이름
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.NurseID = x.DoctorID), '') AS T03Nurse -- 치과위생사
			 , IFNULL((SELECT x.Name FROM Doctor x WHERE r.InputID = x.DoctorID), '') AS T03Input -- 예약자
							 
			 , IFNULL((SELECT CodeName FROM ETCCode WHERE SystemID = 'RX' AND CodeKind = 'A08' AND IFNULL(UnUseYn,'') <> 'Y' AND Code = r.Type),'') AS T03Type
			 , IFNULL(r.Todo, '')														AS T03Todo
			 , IFNULL(r.AppColor, '')													AS T03Color
			 , (SELECT CodeName FROM AppColor WHERE Code = IFNULL(r.AppColor, ''))		AS T03ColorName
				
			 , IFNULL(r.Contact, 'N') as T03Contact
			 , IFNULL(r.Result, '') as T03Result
			 , IFNULL(r.Note, '') as T03Note

             , r.DoctorID T03DoctorID
             , r.Slot T03SlotCode
             , r.NurseID T03NurseID
             , r.InputID T03InputID
             , r.ChangeType T03ChangeType
             , p.*
          FROM Recall r
          JOIN Patient p on r.ID = p.ID AND p.Valid = 'Y'
         WHERE r.RecallDate BETWEEN @iRecallDateF AND @iRecallDateT
           AND r.Valid = 'Y') p
 WHERE p.RowIdx = 1";
                // Ends the statement with a semicolon before it runs.
                mQueryString += @"; ";

                // Runs the finished statement and binds the caller's parameters. Every @ name used
                // in the SQL must be present in param.
                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);

            }
            #endregion

            #region 내원미수
            /// <summary>
            /// Writes no SQL of its own. It appends a terminator to whatever text mQueryString
            /// holds on entry and runs that text, so the result depends on which query was built
            /// last in this instance.
            /// </summary>
            DataTable str_SMSReQueryT04(List<MySqlParameter> param)
            {
                // Appends to the existing field value rather than replacing it.
                mQueryString += @"; ";
                // Runs the accumulated text with the caller's parameters.
                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);

            }
            #endregion

            #region  학생구강검진
            DataTable str_SMSReQueryT05(List<MySqlParameter> param)
            {
                // The common patient columns use the same expressions as the recall query, and
                // every block before T05 is blank. Because Patient is left-joined further down,
                // exam subjects with no matching patient still appear. For those rows, IFNULL
                // turns most patient columns into empty strings, but ID, GCellPhone, FirstDate and
                // LastDate stay NULL.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '학생구강검진' AS QuerySubject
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

	 , date_format(p.FirstDate, '%Y-%m-%d') AS FirstDate --  최초내원일
	 , date_format(p.LastDate, '%Y-%m-%d') AS LastDate --  최종내원일

	 , '' AS NextAppDate
	 , '' AS NextAppTime

	 , '' AS TotalMisu -- 총미수 -- sub2

	 , '' AS NextRecallDate -- sub1

	 , '' AS LastAppDate -- sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName -- 주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName -- 위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS UNSIGNED) - CAST(p.BirthDate AS UNSIGNED)) / 10000) AS T00AGE

	 , CASE WHEN Gender = 'M' THEN '남' WHEN Gender = 'F'	THEN '여'  ELSE '' END AS T00Gender

	 , '' AS T00UNIONTYPE -- 보험구분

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
	 , '' as T04LastDate";
                // Adds the exam block. Remark1 has carriage returns removed and line feeds
                // replaced by spaces, so the summary fits on one line.
                mQueryString += @"

	 , IFNULL(s.School, '') AS T05SExamSchool
	 , IFNULL(s.Grade, '') AS T05SExamGrade
	 , IFNULL(s.Class, '') AS T05SExamClass
	 , IFNULL(s.No, '') AS T05SExamNo
	 , date_format(s.ExamDate, '%Y-%m-%d') AS T05SExamDate  		-- 검진일
	 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = s.DoctorID),'') AS T05SExamDoctor -- 검진의사
	 , REPLACE(REPLACE(IFNULL(s.Remark1,''), CHAR(13), ''), CHAR(10), ' ')  AS T05SERemark -- 종합소견";

                // Adds the remaining blank blocks and the FROM clause. The derived table s joins
                // SEPatient to SExam, keeps rows only where both are valid, and looks up the
                // school name from EtcCode kind A34 by SchoolID.
                mQueryString += @"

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
  FROM (SELECT a.PatientID, a.ChartID, a.Name, a.CellPhone
             , b.*
             , (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A34' AND x.Code = b.SchoolID) AS School
		  FROM SEPatient a 
		  JOIN SExam b ON a.ID = b.ID  
		 WHERE a.Valid = 'Y' AND b.Valid = 'Y') s
  LEFT JOIN Patient p ON IFNULL(s.PatientID,'') = p.ID AND p.Valid = 'Y' -- 아이프로 환자 아닐경우 있어서 LEFT로 걸었음
 WHERE s.ExamDate BETWEEN @iDateF AND @iDateT";
                // School filter. SchoolID is matched as a prefix of @iSchoolID. For grade, class
                // and number, an empty parameter compares the column with itself, which matches
                // any non-NULL value, while a NULL column fails that comparison and drops the row.
                if (GetParamValue(param, "@iSchoolChk").Equals("Y")) mQueryString += @"
   AND (s.SchoolID LIKE CONCAT(@iSchoolID, '%')
   AND s.Grade = CASE WHEN @iGrade = '' THEN s.Grade ELSE @iGrade END
   AND s.Class = CASE WHEN @iClass = '' THEN s.Class ELSE @iClass END 
   AND s.No = CASE WHEN @iNo = '' THEN s.No ELSE @iNo END)";
                // Result filter. Each numeric Q type must be above 0, and the one named by
                // @iResultType must be above 1. For example, with 'Q3', Q3Type must exceed 1 and
                // the other listed types must exceed 0. Q7 is text: after slashes are removed it
                // counts as 1 when empty and 2 otherwise, so it matters only when 'Q7' is chosen,
                // which requires a non-empty value.
                if (GetParamValue(param, "@iResultChk").Equals("Y")) mQueryString += @"
   AND (s.Q1Type > CASE WHEN @iResultType = 'Q1' THEN 1 ELSE 0 END
    AND s.Q2Type > CASE WHEN @iResultType = 'Q2' THEN 1 ELSE 0 END
    AND s.Q3Type > CASE WHEN @iResultType = 'Q3' THEN 1 ELSE 0 END
    AND s.Q4Type > CASE WHEN @iResultType = 'Q4' THEN 1 ELSE 0 END
    AND s.Q5Type > CASE WHEN @iResultType = 'Q5' THEN 1 ELSE 0 END
    AND s.Q6Type > CASE WHEN @iResultType = 'Q6' THEN 1 ELSE 0 END
    AND s.Q8Type > CASE WHEN @iResultType = 'Q8' THEN 1 ELSE 0 END
    AND s.Q9Type > CASE WHEN @iResultType = 'Q9' THEN 1 ELSE 0 END
    AND s.Q10Type > CASE WHEN @iResultType = 'Q10' THEN 1 ELSE 0 END
    AND s.Q11Type > CASE WHEN @iResultType = 'Q11' THEN 1 ELSE 0 END
    AND s.Q12Type > CASE WHEN @iResultType = 'Q12' THEN 1 ELSE 0 END
    AND CASE WHEN REPLACE(s.Q7Type, '/','') = '' THEN 1 ELSE 2 END > CASE WHEN @iResultType = 'Q7' THEN 1 ELSE 0 END)";
                // Remark filter: Remark1 must contain @iRemark anywhere. The ORDER BY append after
                // the semicolon on the next line is a separate statement outside the if, so
                // sorting is always applied.
                if (GetParamValue(param, "@iRemarkChk").Equals("Y")) mQueryString += @"
	   AND s.Remark1 LIKE CONCAT('%', @iRemark, '%')
"; mQueryString += @" ORDER BY s.School, s.Grade, s.Class, s.No, s.ExamDate, ChartID";

                // Ends the statement with a semicolon after ORDER BY.
                mQueryString += @"; ";

                // Executes the statement. param must hold @iDateF, @iDateT, @wSEQ and @wQueryTime,
                // plus the filter values for whichever check flags are "Y".
                return iProCloud.Util.Sql.ExecuteData(mQueryString, param);

            }
            #endregion

            #endregion
        }
        #endregion
    }
}
