/*
 * Builds and runs MySQL statements for two jobs: reading a visit status board and saving a
 * patient's insurance record. VisitOpen puts one SELECT together from fragments chosen by the
 * @iWorkingTag2 value. V1 is the waiting list, V2 is in treatment, V3 is payment, and V4 is home
 * visits; the tag also picks the WHERE filter and the ORDER BY. SortUpdate writes the DateSeq
 * value that the V1 list sorts on first. str_CreatePatient03.ExecuteData sends "A" requests to
 * AddProc, which prepares @iIssueDate, runs one multi-statement insurance batch, may call
 * LostInsert, and reports the outcome as a one-row OK/ERR table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX
    {
        public partial class str_ReadVisitStatus_New : DataBase
        {
            private DataTable VisitOpen(List<MySqlParameter> param)
            {
                // Columns shared by every board. Age subtracts the birth date from today's date,
                // both as eight-digit yyyymmdd integers, then divides by 10000 and floors. Month
                // and day take up the last four digits, so a birthday not yet reached this year
                // gives one year less. VAppTime and Slot come from AppTime when Gubun is 'A' and
                // from Recall when it is 'R'. Any other Gubun gets a fixed constant datetime and
                // an empty chair name.
                var mQuryString = @"
SELECT a.ID
     , a.ChartID
     , a.`Name`
	 , (CASE WHEN a.Gender = 'F' THEN '여자' ELSE '남자' END) as Gender
	 #, fn_PatientAge(a.ID) as Age
     , FLOOR((CAST(REPLACE(CURRENT_DATE,'-','') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000) as Age
     
     , v.DoctorID
     , v.DoctorID Doctor
     , v.NurseID
     , v.NurseID Nurse

	 , v.AppTimeID
	 , (CASE v.Gubun WHEN 'A' THEN Convert((SELECT CONCAT(DATE_FORMAT(x.AppDate, '%Y-%m-%d'), ' ', x.AppTime)		FROM AppTime x WHERE x.Seq = v.AppTimeID), DATETIME)
					 WHEN 'R' THEN Convert((SELECT CONCAT(DATE_FORMAT(x.RecallDate, '%Y-%m-%d'), ' ', x.RecallTime)	FROM Recall x WHERE x.RecallID = v.AppTimeID), DATETIME)
					 ELSE CONVERT('1900-01-01 00:00', DATETIME) END) as VAppTime #예약시간

     , (CASE Gubun WHEN 'A' THEN (SELECT (SELECT y.ChairName FROM SetDoctorChair y WHERE y.DoctorID = v.DoctorID AND y.Seq = x.Slot) FROM AppTime x WHERE x.Seq = v.AppTimeID)
				   WHEN 'R' THEN (SELECT (SELECT y.ChairName FROM SetDoctorChair y WHERE y.DoctorID = v.DoctorID AND y.Seq = x.Slot) FROM Recall x WHERE x.RecallID = v.AppTimeID)
                   ELSE '' END) Slot#체어명
	 , IFNULL((SELECT (SELECT y.Remark FROM AppointmentType y WHERE y.Code = x.TreatmentKind) FROM AppTime x WHERE x.Seq = v.AppTimeID), '') as TreatmentKind #진료종류

     , v.VisitID

     , (CASE WHEN v.VisitTime = '' OR v.VisitDate = '' THEN NULL ELSE CONVERT(CONCAT(DATE_FORMAT(v.Visitdate, '%Y-%m-%d'), ' ', v.Visittime), DATETIME) END) VisitTime ";

                //. 대기현황
                if ("V1".Contains(GetParamValue(param, "@iWorkingTag2")))
                    mQuryString += @"
     , CONCAT(CASE	WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), NOW()) > 600 THEN 600
			WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), NOW()) <= 0 THEN 0
			ELSE TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), NOW())
			END, '분') as WaitTime ";
                //. 대기현황 이외
                else
                    mQuryString += @"
     , CONCAT(CASE WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.TreatTime), DATETIME)) > 600 THEN 600
			WHEN TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.TreatTime), DATETIME)) <= 0 THEN 0
			ELSE TimeStampDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.VisitTime), DATETIME), CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.TreatTime), DATETIME))
			END, '분') as WaitTime
     , (CASE WHEN v.TreatTime = '' OR v.VisitDate = '' THEN NULL ELSE CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.TreatTime), DATETIME) END) StartTime ";

                //. 대기현황, 진료현황 이외
                if (!"V1V2".Contains(GetParamValue(param, "@iWorkingTag2")))
                    mQuryString += @"
     , CONCAT(CONVERT(TIMESTAMPDIFF(Minute, CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.TreatTime), DATETIME),
				CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'),  ' ',  v.CloseTime), DATETIME)), CHAR),  '분') ResultTime #진료시간
     , (CASE WHEN v.CloseTime = '' OR v.VisitDate = '' THEN NULL ELSE CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.CloseTime), DATETIME) END) as EndTime
";
                //. 왕진현황
                if(GetParamValue(param, "@iWorkingTag2").Equals("V4"))
                    mQuryString += @"
     , (CASE WHEN v.CloseTime = '' OR v.VisitDate = '' THEN NULL ELSE CONVERT(CONCAT(DATE_FORMAT(v.VisitDate, '%Y-%m-%d'), ' ', v.HomeTime), DATETIME) END) as HomeTime
";

                mQuryString += @"
     , (SELECT (CASE WHEN VisitTodoFlag = 'Y'
     				 THEN REPLACE(v.Memo, CONCAT(CHAR(13), CHAR(10)), ' ')
     				 ELSE (CASE v.Gubun WHEN 'A' THEN (SELECT REPLACE(x.Todo, CONCAT(CHAR(13), CHAR(10)), ' ') FROM AppTime x WHERE x.Seq = v.AppTimeID)
											WHEN 'R' THEN (SELECT REPLACE(x.Todo, CONCAT(CHAR(13), CHAR(10)), ' ') FROM Recall x  WHERE x.RecallID = v.AppTimeID)
                                        ELSE '' END) END)
		  FROM AppointmentSetting) ToDo#메모
	 , v.FirstPcName as WaitPcName
";
                //. 대기현황 이외
                if(!GetParamValue(param, "@iWorkingTag2").Equals("V1"))
                    mQuryString += @"
     , v.PcName as TreatPcName
";
                //. 대기현황, 진료현황 이외
                if( !GetParamValue(param, "@iWorkingTag2").Equals("V1") && !GetParamValue(param, "@iWorkingTag2").Equals("V2"))
                    mQuryString += @"
     , v.PcName2 as ClosePcName
";
                //. 왕진현황
                if(GetParamValue(param, "@iWorkingTag2").Equals("V4"))
                    mQuryString += @"
	 , v.HomePcName as HomePcName
";

                // VisitKind maps AddID to a label: Kiosk gives the kiosk label, Web and VisitApp
                // both give the web-reception label, and anything else gives PC. AppGubun compares
                // the patient's FirstDate, formatted as yyyymmdd, with the stored VisitDate. When
                // they match, the visit gets a new-patient label; when they differ, it gets an
                // ordinary reception label. Either way, the label's variant depends on whether
                // Gubun is 'A', 'R' or something else. MAX is used because these columns sit
                // outside the GROUP BY.
                mQuryString += @"
	 , CASE MAX(v.AddID) WHEN 'Kiosk' THEN '키오스크' WHEN 'Web' THEN '웹접수' WHEN 'VisitApp' THEN '웹접수' ELSE 'PC' END as VisitKind
     , (CASE WHEN DATE_FORMAT(a.FirstDate, '%Y%m%d') = v.VisitDate
			 THEN (CASE v.Gubun WHEN 'A' THEN '예약신환' WHEN 'R' THEN '리콜신환' ELSE '당일신환' END)
			 ELSE (CASE v.Gubun WHEN 'A' THEN '예약접수' WHEN 'R' THEN '리콜접수' ELSE '당일접수' END) END) as AppGubun
     , IFNULL(MAX(v.VisitColor), '') VisitColor #접수색상
";
                //. 대기현황, 진료현황 이외
                if (!"V1V2".Contains(GetParamValue(param, "@iWorkingTag2")))
                    mQuryString += @"
     , IFNULL(MAX(c.SelfPrice),0) as TreatPrice #진료비
";
                //. 왕진현황
                if (GetParamValue(param, "@iWorkingTag2").Equals("V4"))
                    mQuryString += @"
     , '0' as RealPrice #수납금액
     , DATE_FORMAT(MIN(na.AppDate), '%Y-%m-%d') NextAppDate
     , DATE_FORMAT(MIN(nr.RecallDate), '%Y-%m-%d') NextRecallDate
";

                // DUR is 'Y' when the patient has a valid DurDisease row on the visit date and ''
                // otherwise. Doctor_H and Kwa_H look up the doctor's name and the department code
                // name (EtcCode kind A05, ignoring rows marked UnUseYn 'Y'). Gubun is relabelled
                // for display, and any value other than A or R passes through unchanged. The FROM
                // that opens the derived table v ends this fragment.
                mQuryString += @"
     , IFNULL((SELECT MAX('Y') FROM DurDisease x WHERE x.ID = a.ID AND x.DurDate = v.VisitDate AND Valid = 'Y'), '') DUR

     , (SELECT Name FROM Doctor x WHERE x.DoctorID = v.DoctorID) Doctor_H
     , (SELECT CodeName FROM EtcCode 
     	 WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' AND Code in (SELECT Kwa FROM Doctor WHERE DoctorID = v.DoctorID)) Kwa_H
     , CASE v.Gubun WHEN 'A' THEN '예약' WHEN 'R' THEN '리콜' ELSE v.Gubun END Gubun
     , v.ParentYN
	 , v.DateSeq
	 , fn_GetPatientIdentChk(V.ID, 'Y') as IdentificationChk
  FROM (";

                // Inner derived table v reads from Visit. IFNULL turns missing PC names, doctor,
                // nurse and Gubun into '', so the outer comparisons and labels never see NULL.
                // VisitNewColor is exposed as VisitColor.
                mQuryString += @"
		SELECT VisitID
			 , ID
             , IFNULL(FirstPcName, '') FirstPcName
			 , VisitDate
			 , VisitTime
             , IFNULL(PcName, '') PcName
             , TreatTime
             , IFNULL(PcName2, '') PcName2
             , CloseTime
             , HomeTime
             , IFNULL(HomePcName, '') HomePcName
			 , AppTimeID
			 , IFNULL(DoctorID, '') DoctorID
			 , IFNULL(NurseID, '') NurseID
			 , VisitNewColor as VisitColor 
			 , Memo
             , AddID
             , IFNULL(Gubun, '') Gubun
             , ParentYN #CASE WHEN IFNULL(ParentYN, 'N') = 'Y' THEN 'N' ELSE 'Y' END as ParentYN
             , DateSeq
		  FROM Visit
";

                //. 대기현황
                if (GetParamValue(param, "@iWorkingTag2").Equals("V1"))
                    mQuryString += @"
		 WHERE Valid		= 'Y'
		   AND VisitFlag	= 'Y'
		   And CloseFlag	<> 'Y'
		   And TreatFlag	<> 'Y'
           AND HomeFlag     <> 'Y'
		   AND VisitDate	= @iVisitDate
		   AND IFNULL(ExecuteFlag, '') <> 'Y'

                    ";
                //. 진료현황
                else if (GetParamValue(param, "@iWorkingTag2").Equals("V2"))
                    mQuryString += @"
		 WHERE Valid		= 'Y'
		   AND TreatFlag	= 'Y'
		   AND CloseFlag	<> 'Y'
           AND HomeFlag     <> 'Y'
		   AND IFNULL(ExecuteFlag, '') <> 'Y'
		   AND VisitDate	= @iVisitDate
                    ";
                //. 수납현황
                else if (GetParamValue(param, "@iWorkingTag2").Equals("V3"))  //. 수납 완료만
                    mQuryString += @"
		 WHERE VisitDate = @iVisitDate
		   AND Valid     = 'Y'
		   AND (CloseFlag = 'Y' OR GalreriaCloseFlag = 'Y')
		   AND HomeFlag <> 'Y'
		   AND IFNULL(ExecuteFlag, '') <> 'Y'
                    ";
                //. 왕진현황
                else if(GetParamValue(param, "@iWorkingTag2").Equals("V4"))
                    mQuryString += @"
		 WHERE VisitDate = @iVisitDate
		   AND HomeFlag = 'Y'
		   AND Valid = 'Y'
		   AND IFNULL(ExecuteFlag, '') <> 'Y'
                    ";

                // Runs a separate COUNT first and adds the doctor filter only when this user has
                // DoctorChoice rows for the form (@iVisitOrAppDoctor, defaulting to 'V'). If none
                // of those rows has Choice = 'Y', the condition Choice = Choice keeps every listed
                // doctor. If at least one is 'Y', only the 'Y' doctors pass. The fragment begins
                // with AND, so it extends the tag's WHERE clause above.
                if (Sql.ExecuteScalar(@"SELECT COUNT(*) FROM DoctorChoice WHERE PcName = @iUserID AND FormGubun = IFNULL(@iVisitOrAppDoctor,'V')", param) > 0)
                    mQuryString += @"
		   AND IFNULL(DoctorID,'') IN (SELECT DoctorID FROM DoctorChoice WHERE PcName = @iUserID AND FormGubun = IFNULL(@iVisitOrAppDoctor,'V')
										  AND Choice = CASE WHEN (SELECT COUNT(*) FROM DoctorChoice WHERE PcName = @iUserID AND FormGubun = IFNULL(@iVisitOrAppDoctor,'V') AND Choice = 'Y') = 0 THEN Choice ELSE 'Y' END)";

                // Closes the derived table and keeps only visits whose patient row is valid.
                mQuryString += @" ) v
  JOIN Patient a ON a.ID = v.ID AND a.Valid = 'Y'
" ;
                //. 대기현황, 진료현황 이외
                if (!"V1V2".Contains(GetParamValue(param, "@iWorkingTag2")))
                    mQuryString += @"

  LEFT JOIN	(SELECT	c.ID, IFNULL(SUM(c.SelfFee), 0)  SelfPrice
			  FROM inxtreatday c
			 WHERE c.TreatDate = @iVisitDate
			   AND c.Valid     = 'Y'
			 GROUP BY c.ID ) c ON a.ID = c.ID
" ;

                // For home visits, na finds each patient's earliest valid appointment after
                // @iVisitDate. It only counts appointments with ChangeType '1' or '9' and an
                // ExecuteFlag that is not 'C' or 'B'. nr finds the earliest recall after that
                // date. Both are already grouped by ID, so each joins at most one row per patient.
                if (GetParamValue(param, "@iWorkingTag2").Equals("V4"))
                    mQuryString += @"

  LEFT JOIN (SELECT na.ID, MIN(na.AppDate) AS AppDate
			  FROM AppTime na
			 WHERE na.AppDate > @iVisitDate
			   AND na.Valid = 'Y'
			   AND na.ChangeType in ('1','9')				
			   AND IFNULL(na.ExecuteFlag,'') NOT IN ('C','B')
			 GROUP BY na.ID) na ON na.ID = a.ID

  LEFT JOIN (SELECT nr.ID, MIN(nr.RecallDate) AS RecallDate   
			  FROM recall nr
			 WHERE nr.RecallDate > @iVisitDate
			   AND nr.Valid = 'Y'
			 GROUP BY nr.ID) nr ON nr.ID  = a.ID
";
                // Groups on the patient and visit columns so that the MAX and MIN aggregates above
                // collapse to one value per visit row. It is added after every optional join so
                // that it follows them in the statement.
                mQuryString += @"
 GROUP BY a.ID, a.ChartID, a.`Name`, Gender, Age, v.DoctorID, v.NurseID, v.VisitID, v.VisitTime, v.TreatTime, v.CloseTime, v.VisitDate, v.TreatTime, v.CloseTime, v.HomeTime
	 , v.AppTimeID, a.FirstDate, v.Memo, v.Gubun, v.ParentYN, v.FirstPcName, v.PcName, v.PcName2, v.HomePCName, v.DateSeq ";

                // The sort order is chosen per board. Any tag other than V1 to V4 adds no ORDER
                // BY.
                switch (GetParamValue(param, "@iWorkingTag2"))
                {
                    // Waiting list sorts by DateSeq first, so the order saved by SortUpdate wins
                    // over arrival time. VisitTime and VisitID break ties.
                    case "V1" : mQuryString += " ORDER BY DateSeq, VisitTime, VisitID;";  break;
                    // StartTime is the TreatTime-based column, which exists only in the non-V1
                    // branch.
                    case "V2" : mQuryString += " ORDER BY StartTime, VisitID;"; break;
                    case "V3" : mQuryString += " ORDER BY EndTime, Name;"; break;
                    // HomeTime is added to the select list only for V4, which is why this ordering
                    // appears only under that tag.
                    case "V4" : mQuryString += " ORDER BY HomeTime, a.Name;"; break;
                }

                // All parameters, including @iVisitDate, @iUserID and @iVisitOrAppDoctor, come
                // from the same list that was used for the branching above.
                return Sql.ExecuteData(mQuryString, param);
            }

            //.   드래그 드랍
            private int SortUpdate(ArrayList arrayList)
            {
                // Stores a new display position for one visit on one date. Both the date and
                // VisitID must match, so a VisitID from another day is not changed.
                var mQuryString = @"UPDATE Visit SET DateSeq = @iDateSeq WHERE VisitDate = @iVisitDate AND VisitID = @iVisitID;";
                // The ArrayList is passed straight to Sql.ExecuteNonQuery. Its entries must carry
                // @iDateSeq, @iVisitDate and @iVisitID, and whatever that call returns is passed
                // back to the caller.
                return Sql.ExecuteNonQuery(mQuryString, arrayList);
            }
        }
    }
    public partial class DBService_RX
    {
        public partial class str_CreatePatient03 : DataBase
        {
            private string wStatus , wID, wChartId;
            /// <summary>
            /// Dispatches on the working tag: "A" goes to AddProc and "U" goes to UpdProc. Any
            /// other tag returns null, so callers must check for null before reading rows.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "A": return AddProc(param);
                    case "U": return UpdProc(param);
                    default: return null;
                }
            }

            private DataTable AddProc(List<MySqlParameter> param)
            {
                int rst;
                DataTable dt;

                // Clinics whose gBizNo equals this fixed value first delete the patient's InsInfo
                // rows with an IssueDate later than the incoming one. The delete only runs when
                // the lookup returned a non-empty ID and the issue-date parameter is not empty.
                // Other clinics skip this step.
                if (welroRen.VariableMgr.ClinicInfo.gBizNo.Equals("1234567890"))
                {
                    var FindID = Sql.ExecuteData(@"SELECT ID FROM InsInfo WHERE ID = @iID AND IssueDate > @iIssueDate;", param);
                    if (FindID.Rows.Count > 0 && !string.IsNullOrEmpty(FindID.Rows[0][0].ToString()))
                        if (!string.IsNullOrEmpty(GetParamValue(param, "iIssueDate")))
                            Sql.ExecuteNonQuery(@"DELETE FROM InsInfo WHERE ID = @iID AND IssueDate > @iIssueDate;", param);
                    FindID.Dispose();
                }
                else
                {
                    // When no issue date is given, today's date is used. ToShortDateString depends
                    // on the current culture; under a yyyy-MM-dd short-date format, removing '-'
                    // leaves eight digits in the same shape as the stored dates.
                    if (GetParamValue(param, "@iIssueDate") == "")
                        SetParamValue(param, "@iIssueDate", System.DateTime.Now.ToShortDateString().Replace("-", ""));
                }

                 // Runs as one batch in order. First, @wRst becomes @iRst. If @iRst is empty and
                 // the patient's Name equals @iPibohum, it becomes the 'RX'/A22 code whose
                 // CodeName matches the fixed label; otherwise it stays ''. Second, rows with
                 // other issue dates are set to Valid 'N', and their empty denture and implant
                 // fields are filled from the new values. Third, the row for @iIssueDate is
                 // inserted. If the insert hits a duplicate key, the listed columns are
                 // overwritten and Valid is reset to 'Y'. Finally, the other issue dates are
                 // marked invalid again.
                 mQueryString = @"
	SET @wRst = '' ;
	 SELECT CASE WHEN @iRst = '' 
                        THEN (CASE WHEN (SELECT COUNT(*) FROM Patient WHERE ID = @iID AND Name = @iPibohum) = 1
								   THEN IfNULL((SELECT Code
											   FROM etccode
											  WHERE systemid = 'RX'
											    AND CodeKind = 'A22'
											    AND CodeName = '본인'), '') ELSE '' END)
						ELSE @iRst END
	INTO @wRst ;


#이전정보가 있으면 틀니,임플정보 넣어주자
		UPDATE InsInfo
				SET Valid        = 'N'
					, UpdId        = @iUserID           
					, UpdDate      = Now()
					, DentTop		= CASE WHEN IFNULL(DentTop, '')    = '' THEN @identTop    ELSE DentTop END
					, DentBottom	= CASE WHEN IFNULL(DentBottom, '') = '' THEN @identBottom ELSE DentBottom END
					, DentImpl1	= CASE WHEN IFNULL(DentImpl1, '')  = '' THEN @identImpl1  ELSE DentImpl1 END
					, DentImpl2	= CASE WHEN IFNULL(DentImpl2, '')  = '' THEN @identImpl2  ELSE DentImpl2 END
				WHERE ID = @iID 
				AND IssueDate    <> @iIssueDate;
			
			INSERT INTO InsInfo
						(IssueDate   , ID			 , UnionType	 , UnionGiho	, UnionName,
						 CardNumber  , Pibohum		 , Rst			 , Siseol		, SelfPayGubun,
						 LossDate	 , HandicapDate  , DisRegPrson1  , DisRegPrson2 , DisRegPrson3,
						 DisRegPrson4, DisRegPrson5  , HeavyPatientNo, Valid		, UnionGiho1, 
						 UnionName1  , UnionGiho2    , UnionName2	 , AddId		, AddDate, 
						 UpdId		 , UpdDate	     , DprtYn		 , UnionGiho3   , UnionName3, 
						 UnionGiho4  , UnionName4    , DisRegPrson6  , DisRegPrson7 , dentTop, 
						 dentBottom  , sujinjaJuminNo, sujinjaJuminNm, sangsilProcDt, qlfRestrictCd, 
						 dentImpl1   , dentImpl2     , DisRegPrson9  , obstYn       , diabetesCd,
						 DisRegPrson10,DisRegPrson11 , preInfant, DisRegPrson12, DisRegPrson13, DisRegPrson14, DisRegPrson15, DisRegPrson16, DisRegPrson17, DisRegPrson18, DisRegPrson19,
						 NtntType,MdcareHsptHsptzYn,MdcareHsptAdminSym,DisRegPrson20, nftfDiagTgtInfo, slfPreprPrson, idCfrExcepYn,  sbdnDifcYn, visMcareTgtInfo)  
						 
				SELECT  @iIssueDate, 
						@iID, @iUnionType, @iUnionGiho, 
						CASE WHEN @iUnionName = '' THEN (SELECT NAme FROM JohapCode WHERE Code = @iUnionGiho LIMIT 1 ) ELSE '' END,
						@iCardNumber, @iPibohum, 
                        @wRst , 
                        @iSiseol, @iSelfPayGubun,
						@iLossDate, @iHandicapDate, @iDisRegPrson1, @iDisRegPrson2, @iDisRegPrson3, 
						@iDisRegPrson4, @iDisRegPrson5, @iHeavyPatientNo, 'Y', @iUnionGiho1, 
						@iUnionName1, @iUnionGiho2, @iUnionName2, @iUserID, Now(), 
						'', Now(), @idprtYn, @iUnionGiho3, @iUnionName3, 
                        @iUnionGiho4, @iUnionName4, @iDisRegPrson6, @iDisRegPrson7, @identTop, 
                        @identBottom, @isujinjaJuminNo, @isujinjaJuminNm, @isangsilProcDt, @iqlfRestrictCd, 
                        @identImpl1, @identImpl2, @iDisRegPrson9, @iobstYn, @idiabetesCd, @iDisRegPrson10,
                        @iDisRegPrson11, @ipreInfant, @iDisRegPrson12, @iDisRegPrson13, @iDisRegPrson14, @iDisRegPrson15, @iDisRegPrson16, @iDisRegPrson17, @iDisRegPrson18, @iDisRegPrson19,
                        @iNtntType, @iMdcareHsptHsptzYn, @iMdcareHsptAdminSym, @iDisRegPrson20, @inftfDiagTgtInfo, @islfPreprPrson, @iidCfrExcepYn, @isbdnDifcYn, @ivisMcareTgtInfo 

ON DUPLICATE KEY UPDATE  UnionType     = @iUnionType   
		 , UnionGiho     = @iUnionGiho   
		 , UnionName     = @iUnionName   
		 , CardNumber    = @iCardNumber  
		 , Pibohum       = @iPibohum     
		 , Rst                 = @wRst         
		 , Siseol        = @iSiseol      
		 , SelfPayGubun  = @iSelfPayGubun
		 , LossDate      = @iLossDate    
		 , HandicapDate  = @iHandicapDate
		 , DisRegPrson1  = @iDisRegPrson1
		 , DisRegPrson2  = @iDisRegPrson2
		 , DisRegPrson3  = @iDisRegPrson3
		 , DisRegPrson4  = @iDisRegPrson4
		 , DisRegPrson5  = @iDisRegPrson5
		 , UnionGiho1    = @iUnionGiho1
		 , UnionName1    = @iUnionName1
		 , UnionGiho2    = @iUnionGiho2
		 , UnionName2    = @iUnionName2
		 , DprtYn		 = @idprtYn
		 , Valid         = 'Y'
         , UpdId         = @iUserID           
         , UpdDate       = Now()  
         , UnionGiho3    = @iUnionGiho3
		 , UnionName3    = @iUnionName3
		 , UnionGiho4    = @iUnionGiho4
		 , UnionName4    = @iUnionName4
		 , DisRegPrson6  = @iDisRegPrson6
		 , DisRegPrson7  = @iDisRegPrson7
		 , dentTop		 = @identTop
		 , dentBottom	 = @identBottom
		 , SujinjaJuminNo = @isujinjaJuminNo
		 , SujinjaJuminNm = @isujinjaJuminNm
		 , sangsilProcDt = @isangsilProcDt
		 , qlfRestrictCd = @iqlfRestrictCd
		 , dentImpl1	 = @identImpl1
		 , dentImpl2	 = @identImpl2
		 , DisRegPrson9  = @iDisRegPrson9
		 , obstYn        = @iobstYn
		 , diabetesCd    = @idiabetesCd
		 , DisRegPrson10 = @iDisRegPrson10
		 , DisRegPrson11 = @iDisRegPrson11
		 , preInfant	 = @ipreInfant
		 , DisRegPrson12 = @iDisRegPrson12
		 , DisRegPrson13 = @iDisRegPrson13
		 , DisRegPrson14 = @iDisRegPrson14
		 , DisRegPrson15 = @iDisRegPrson15
		 , DisRegPrson16 = @iDisRegPrson16
		 , DisRegPrson17 = @iDisRegPrson17
		 , DisRegPrson18 = @iDisRegPrson18
		 , DisRegPrson19 = @iDisRegPrson19
		 , NtntType		 = @iNtntType
		 , MdcareHsptHsptzYn = @iMdcareHsptHsptzYn
		 , MdcareHsptAdminSym = @iMdcareHsptAdminSym
		 , DisRegPrson20 = @iDisRegPrson20
		 , nftfDiagTgtInfo = @inftfDiagTgtInfo
		 , slfPreprPrson = @islfPreprPrson      
		 , idCfrExcepYn = @iidCfrExcepYn
		 , sbdnDifcYn = @isbdnDifcYn
		 , visMcareTgtInfo = @ivisMcareTgtInfo;


	UPDATE InsInfo
	   SET Valid        = 'N'
         , UpdId        = @iUserID           
         , UpdDate      = Now()  
	 WHERE ID = @iID 
       AND IssueDate <> @iIssueDate;   ";

                // Any affected-row count above zero is treated as success, both for the LostInsert
                // decision and for the result row.
                rst = Sql.ExecuteNonQuery(mQueryString, param);

                // LostInsert runs only after a successful save. It also needs a non-blank
                // @iLossDate, an @iUnionType of "2" or "3", and an @iqlfRestrictCd other than
                // "01".
                if (rst > 0)
                {
                    //. 상실일자 , 자격구분 
                    if(!string.IsNullOrWhiteSpace(GetParamValue(param, "@iLossDate")) 
                       && (GetParamValue(param, "@iUnionType").Equals("2") || GetParamValue(param, "@iUnionType").Equals("3"))
                       && !GetParamValue(param, "@iqlfRestrictCd").Equals("01") )
                        LostInsert(param);
                }

                // The result table has two unnamed columns, which DataTable names Column1 and
                // Column2. Only the first is filled, so callers read the status from column index
                // 0.
                dt = new DataTable();
                dt.Columns.Add();
                dt.Columns.Add();

                // One row is always added: "OK" when rst is above zero and "ERR" otherwise. A zero
                // count therefore comes back as a row rather than as an empty table.
                if (rst > 0)
                {
                    var drow = dt.NewRow();
                    drow[0] = "OK"; dt.Rows.Add(drow);
                }
                else
                {
                    var drow = dt.NewRow();
                    drow[0] = "ERR"; dt.Rows.Add(drow);
                }

                return dt;
            }
        }
    }
}
