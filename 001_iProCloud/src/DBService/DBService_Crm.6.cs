/*
 * Builds and runs a MySQL query that lists valid patients, one row per text item, where the item
 * is a memo, a sticky note, a patient alert or a medical-alert answer, picked by the @iWorkingTag
 * parameter. str_SMSReQueryT11 builds the statement in the shared mQueryString field in three
 * parts: a fixed outer SELECT, one inner derived table for the chosen tag, and a closing ORDER BY.
 * It then passes the text and the caller's parameter list to Util.Sql.ExecuteData. The outer
 * SELECT fills in patient basics and T00 code lookups, sets most T01–T10 columns to constant '' or
 * '0' values, and carries the item itself in the T11 columns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing.Imaging;
using System.Security.Policy;
using System.Web;
using System.Windows.Forms.DataVisualization.Charting;

namespace iProCloud.DBService
{
    public partial class DBService_Crm : ISqlDataAccess
    {
        public partial class Crm_PatientSearchDetail : DBService_Crm.DataBase
        {
            private DataTable str_SMSReQueryT11(List<MySqlParameter> param)
            {
                #region "query"

                // Assigning with = rather than += throws away any text left in mQueryString by an
                // earlier query. SEQ continues from @wSEQ, so if @wSEQ is 100 and three rows come
                // back, they are numbered 101, 102 and 103. @wQueryTime is the same for every row,
                // so in practice the numbering follows ChartID. T00AGE subtracts two yyyymmdd
                // integers and divides by 10000, so the result drops by one until this year's
                // birthday is reached. The outer p is the derived table below, so p.* exposes
                // patient columns next to the T11 columns.
                mQueryString = @"
SELECT @wSEQ + ROW_NUMBER() OVER( ORDER BY @wQueryTime, p.ChartID) as SEQ
     , 'Y' AS Chk
	 , '기타' AS QuerySubject
	 , @wQueryTime AS QueryTime
	 , p.ID AS ID
	 , IFNULL(p.ChartID, '') AS ChartID
	 , IFNULL(p.Name, '') AS Name
	 , IFNULL(date_format(p.BirthDate, '%Y-%m-%d'), '') AS BirthDate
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
     , IFNULL(fn_PatientMisu(p.ID, '99999999'), 0) AS TotalMisu

	 , '' AS NextRecallDate --  sub1

	 , '' AS LastAppDate --  sub1

	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.DoctorID = x.DoctorID), '') AS T00DoctorName --  주치의이름
	 , IFNULL((SELECT x.Name FROM Doctor x WHERE p.NurseID = x.DoctorID), '') AS T00NurseName --  위생사이름

	 , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(p.BirthDate AS SIGNED)) / 10000) AS T00AGE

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
	 , '' as T00Foreigner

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
     , '0' as T02TreatmentKindCode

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
	 , '' as T08InterGubunName
	 , '' as T08InterFirstDate
	 , '0' as T08InterReceiptPrice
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
	 , '' AS T10TratDate
	 , '' AS T10TreatDoctor
	 , '' AS T10TreatDoctorName 
	 , '' AS T10TratKind
	 , '' AS T10SearchText
	 , '' AS T10GroupName
	 , '' AS T10GroupName2
	 , '' AS T10FilterText1
	 , '' AS T10FilterText2
	 , '' AS T10FilterText3
	 , '' AS T10FilterText4
	 , T11SearchTitle AS T11SearchTitle
	 , date_format(p.T11SearchDate, '%Y-%m-%d') AS T11SearchDate
	 , T11SearchText AS T11SearchText
  FROM (";

                // The tag must be "0" through "3". With any other value, nothing is placed between
                // "FROM (" and ") p".
                if (GetParamValue(param, "@iWorkingTag").Equals("0"))
                {
                    // Tag 0 returns memos whose MemoDate lies in the inclusive range @iSearchDateF
                    // to @iSearchDateT. Empty or NULL memos and rows where the memo or the patient
                    // is not valid are skipped.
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
                    // Tag 1 is the same as tag 0, but reads sticky notes from Postit filtered on
                    // PostItDate.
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
                    // Tag 2 returns one row per valid patient with a non-empty Alert. There is no
                    // date range, and the search date is '', so the rows end up ordered by ChartID
                    // alone.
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
                    // Tag 3 returns one row per AlertResult answer. The text is the alert, with "
                    // : " and the remark added only when Remark is not empty; for example, with a
                    // remark the result reads "<alert> : <remark>". Text after # is a MySQL
                    // comment, so the QuestionAlert join matches on AlertID alone. The final row
                    // order comes from the outer ORDER BY, not from DisSeq.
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
                // Closes the derived table and sorts by the formatted search date, then ChartID.
                // This sort decides the order of the returned rows.
                mQueryString += @"
		) p
 ORDER BY T11SearchDate, ChartID;";

                #endregion

                // The same parameter list that chose the branch is bound here. The result is
                // returned as a DataTable with the full column set described above.
                return Util.Sql.ExecuteData(mQueryString, param);
            }
        }
    }
}
