/*
 * Runs the MySQL statements behind insurance eligibility updates, health-app error logging, and
 * saving or loading which doctors and nurses are selected for each PC and form. Each class has a
 * public ExecuteData, ExecuteDataSet or ExecuteNonQuery that switches on a one-letter working tag
 * and calls a private procedure; an unknown tag returns null, or -1 for the ArrayList overload.
 * The procedures share the caller's parameter list: defaults and the @wStatus outcome are written
 * into it with SetParamValue, and EndStep later reads @wStatus to build the returned status row.
 * The doctor-choice classes all read and write DoctorChoice rows keyed by PcName and FormGubun.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        public partial class str_CreatePatient03 : DataBase
        {
            //분실자격정보 insert
            int LostInsert(List<MySqlParameter> param)
            {
                // Runs as one batch. The UPDATE first marks every other InsInfo row of the patient
                // whose IssueDate differs from @iLossDate as invalid. INSERT IGNORE then adds a
                // valid row issued on the loss date with UnionType '0' and an empty LossDate. If a
                // row with the same key already exists, the insert is skipped and that row is left
                // unchanged.
                string sqlQuery = @"
	UPDATE InsInfo
	   SET Valid        = 'N'
         , UpdId        = @iUserID           
         , UpdDate      = Now()  
	 WHERE ID = @iID 
       AND IssueDate    <> @iLossDate;  

			INSERT IGNORE INTO InsInfo
					(IssueDate, ID, UnionType, UnionGiho, UnionName,
					 CardNumber, Pibohum, Rst, Siseol, SelfPayGubun,
					 LossDate, HandicapDate, DisRegPrson1, DisRegPrson2, DisRegPrson3,
					 DisRegPrson4, DisRegPrson5, HeavyPatientNo, Valid, 
					 UnionGiho1, UnionName1, UnionGiho2, UnionName2,
					 AddId, AddDate, UpdId, UpdDate, DprtYn,
					 UnionGiho3, UnionName3, UnionGiho4, UnionName4,
					 DisRegPrson6, DisRegPrson7, dentTop, dentBottom,
					 sangsilProcDt, qlfRestrictCd, dentImpl1, dentImpl2, DisRegPrson9, obstYn, diabetesCd,
					 DisRegPrson10, DisRegPrson11, preInfant, DisRegPrson12, DisRegPrson13, DisRegPrson14, DisRegPrson15, DisRegPrson16, DisRegPrson17, DisRegPrson18, DisRegPrson19,
					 NtntType,MdcareHsptHsptzYn,MdcareHsptAdminSym,DisRegPrson20,nftfDiagTgtInfo,slfPreprPrson,idCfrExcepYn,sbdnDifcYn, visMcareTgtInfo)
			VALUES (@iLossDate, @iID, '0', @iUnionGiho, @iUnionName,
					@iCardNumber, @iPibohum, @iRst, @iSiseol, @iSelfPayGubun,
					'', @iHandicapDate, @iDisRegPrson1, @iDisRegPrson2, @iDisRegPrson3,
					@iDisRegPrson4, @iDisRegPrson5, @iHeavyPatientNo, 'Y',
					@iUnionGiho1, @iUnionName1, @iUnionGiho2, @iUnionName2,
					@iUserID, Now(), '', Now(), @idprtYn,
					@iUnionGiho3, @iUnionName3, @iUnionGiho4, @iUnionName4,
					@iDisRegPrson6, @iDisRegPrson7, @identTop, @identBottom,
					@isangsilProcDt, @iqlfRestrictCd, @identImpl1, @identImpl2, @iDisRegPrson9, @iobstYn, @idiabetesCd,
					@iDisRegPrson10, @iDisRegPrson11, @ipreInfant, @iDisRegPrson12, @iDisRegPrson13, @iDisRegPrson14, @iDisRegPrson15, @iDisRegPrson16, @iDisRegPrson17, @iDisRegPrson18, @iDisRegPrson19,
					@iNtntType,@iMdcareHsptHsptzYn,@iMdcareHsptAdminSym,@iDisRegPrson20,@inftfDiagTgtInfo,@islfPreprPrson,@iidCfrExcepYn,@isbdnDifcYn, @ivisMcareTgtInfo);
-- ON DUPLICATE KEY UPDATE UnionType    = '0' , Valid = 'Y',  UpdId= @iUserID ,  UpdDate = Now()   ;  -- 이미 자격정보가 있으면 따로 UPDATE 처리 하지 않음.
";
                // The affected-row count is returned, but UpdProc does not use it.
                return Sql.ExecuteNonQuery(sqlQuery, param);
            }

            DataTable UpdProc(List<MySqlParameter> param)
            {
                // The first statement derives @wRst. A non-empty @iRst is used unchanged. An empty
                // one becomes the RX/A22 code named '본인' only when exactly one Patient row matches
                // both @iID and the insured name @iPibohum; otherwise it stays ''. For example,
                // @iRst '' with one matching patient takes that code, while two matches or none
                // give ''.
                string sqlQuery = @"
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

	UPDATE InsInfo
	   SET UnionType     = @iUnionType   
		 , UnionGiho     = @iUnionGiho   
		 , UnionName     = @iUnionName   
		 , CardNumber    = @iCardNumber  
		 , Pibohum       = @iPibohum     
		 , Rst           = @wRst         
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
         , UpdDate       = GETDATE()  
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
		 , visMcareTgtInfo = @ivisMcareTgtInfo
	 WHERE ID = @iID 
       AND IssueDate = @iIssueDate ;

	UPDATE InsInfo
	   SET Valid        = 'N'
         , UpdId         = @iUserID           
         , UpdDate    = Now()  
	 WHERE ID        = @iID 
       AND IssueDate <> @iIssueDate ;
       
    -- 이전정보가 있으면 틀니,임플정보 넣어주자(같은종별일때만)
	UPDATE InsInfo
	   SET DentTop		= CASE WHEN IFNULL(DentTop, '')    = '' THEN @identTop    ELSE DentTop END
		 , DentBottom	= CASE WHEN IFNULL(DentBottom, '') = '' THEN @identBottom ELSE DentBottom END
		 , DentImpl1	= CASE WHEN IFNULL(DentImpl1, '')  = '' THEN @identImpl1  ELSE DentImpl1 END
		 , DentImpl2	= CASE WHEN IFNULL(DentImpl2, '')  = '' THEN @identImpl2  ELSE DentImpl2 END
	 WHERE ID = @iID 
	   AND IssueDate    <> @iIssueDate
	   AND CASE WHEN UnionType IN ('1','2','3') THEN 1 WHEN UnionType > '3' THEN 2 ELSE 0 END = CASE WHEN @iUnionType IN ('1','2','3') THEN 1 
																									 WHEN @iUnionType > '3' THEN 2 ELSE 0 END  ;			";

                // LostInsert runs before the batch, so the row it adds is also subject to the
                // batch's second UPDATE, which marks every row whose IssueDate differs from
                // @iIssueDate as invalid.
                if (!String.IsNullOrWhiteSpace(GetParamValue(param, "@iLossDate")))
                {
                    // The lost-card row is added only for union types "2" and "3", and only when
                    // @iqlfRestrictCd is not "01".
                    if ((GetParamValue(param, "@iUnionType").Equals("2") || GetParamValue(param, "@iUnionType").Equals("3")) && (!GetParamValue(param, "@iqlfRestrictCd").Equals("01")))// 분실, 실직일때
                    {
                        LostInsert(param);
                    }
                }


                // The last UPDATE in the batch fills denture and implant fields only where another
                // row of the same patient has them empty. It touches only rows in the same
                // union-type group: '1', '2' and '3' form group 1, values above '3' form group 2,
                // and anything else is group 0. So @iUnionType '2' can fill a row of type '1' but
                // not a row of type '5'.
                return Sql.ExecuteData(sqlQuery, param);
            }
        }

        /// <summary>
        /// Records health-app messages; "E" is the only tag handled.
        /// </summary>
        public class str_CreateReceipt_HealthAppLog : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "E":
                        return ErrProc(param);
                    default:
                        return null;
                }
            }

            /// <summary>
            /// The local dtRstVal table is not what gets returned; the result comes from EndStep.
            /// </summary>
            DataTable ErrProc(List<MySqlParameter> param)
            {
                DataTable dtRstVal = new DataTable();      

                dtRstVal.Columns.Add();
                dtRstVal.Columns.Add();

                DataRow drRstVal = dtRstVal.NewRow();
                dtRstVal.Rows.Add(drRstVal);
                drRstVal[0] = "OK";

                string sqlQuery = @"
	                INSERT INTO HealthAppLog(
                                 ID
                               , MessageCode
                               , Message
                               , MsgType
                               , AddId
                               , AddDate
                               , UpdId
                               , UpdDate)
		                VALUES (@iID
                               , @iMessageCode
                               , @iMessage
                               , @iMsgType
			                   , @iUserID
                               , NOW()
                               , ''
                               , null );";

                // If the HealthAppLog insert affects no rows, @wStatus is cleared to an empty
                // string before EndStep builds the result.
                if (Sql.ExecuteNonQuery(sqlQuery, param) <= 0)
                {
                    SetParamValue(param, "@wStatus", "");
                }

                return EndStep(param);
            }
        }

        public class str_DoctorChoice_Sel : DataBase
        {
            public DataSet ExecuteDataSet(string workingtag, List<MySqlParameter> param)
            {
                switch (workingtag)
                {
                    case "Q":
                        return SelDoctorChoice(param);

                    default:
                        return null;
                }
            }

            /// <summary>
            /// Returns three result sets: the doctors, the nurses, and the raw DoctorChoice rows
            /// for this PC and form.
            /// </summary>
            DataSet SelDoctorChoice(List<MySqlParameter> param)
            {

                // List.Find returns null when no parameter has the name, so a missing form
                // defaults to "A" and a missing work flag to "0". With "0", the filter WorkFlag IN
                // ('1', '0') lists both working and non-working staff.
                if (param.Find(match: (MySqlParameter match) => match.ParameterName == "@iFormGubun") is null)
                {
                    SetParamValue(param, "@iFormGubun", "A");
                }

                if (param.Find(match: (MySqlParameter match) => match.ParameterName == "@iWorkFlag") is null)
                {
                    SetParamValue(param, "@iWorkFlag", "0");
                }

                // Doctors are rows with Gubun '0'. For nurses, if no valid Doctor row has NurseYN
                // 'Y', the query falls back to Gubun '3' rows. Otherwise any row with NurseYN 'Y'
                // qualifies. In both cases Gubun '0' and empty are excluded. A missing
                // DoctorChoice row gives choice 0 and OrderBy 0, so unsaved staff sort first, by
                // name.
                string sqlQuery = @"
				SELECT CASE WHEN IFNULL(b.Choice,'N') = 'N' THEN 0 ELSE 1 END  AS choice
					 , a.DoctorID            AS DoctorID
					 , a.Name                AS DoctorName
					 , (SELECT COUNT(Seq) FROM SetDoctorChair WHERE DoctorId = a.DoctorId) AS ChairCount
					 ,  case when a.WorkFlag = '1' then 'Y' else 'N' end as WorkFlag
				  FROM Doctor a
				  LEFT JOIN DoctorChoice b ON (b.PcName = @iPcName AND b.DoctorID = a.DoctorID AND IFNULL(b.FormGubun, 'A') = @iFormGubun)
				 WHERE IFNULL(a.Valid,'') <> 'N'
				   AND a.WorkFlag IN ('1', @iWorkFlag)
				   AND IFNULL(a.Gubun,'') = '0'		#위생사면 실장,리셉코디네이터도 같이 조회
				 ORDER BY IFNULL(b.OrderBy,0), a.Name;

				SELECT CASE WHEN IFNULL(b.Choice, 'N') = 'N' THEN 0 ELSE 1 END  AS choice
					 , a.DoctorID		AS NurseID
					 , a.Name			AS NurseName
					 , case when a.WorkFlag = '1' then 'Y' else 'N' end as WorkFlag
				  FROM Doctor a
				  LEFT JOIN DoctorChoice b
					ON (b.PcName = @iPcName AND b.DoctorID = a.DoctorID AND IFNULL(b.FormGubun, 'A') = @iFormGubun)
				 WHERE IFNULL(a.Valid,'') <> 'N'
				   AND a.WorkFlag IN ('1', @iWorkFlag)
				   AND IFNULL(a.Gubun,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN '3'
												 ELSE IFNULL(a.Gubun, '') END
				   AND IFNULL(a.NurseYN,'') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0 THEN IFNULL(a.NurseYN, '')
												   ELSE 'Y' END
				   AND IFNULL(a.Gubun,'') NOT IN ('0','')
				 ORDER BY IFNULL(b.OrderBy, 0), a.Name;

				SELECT *
				  FROM doctorchoice
				 WHERE PcName = @iPcName
				   AND IFNULL(FormGubun, 'A') = @iFormGubun;";

                // The caller receives the three result sets in query order.
                return Sql.ExecuteDataSet(sqlQuery, param);
            }
        }

        public class str_DoctorGroupChoice_Sel : DataBase
        {
            public DataTable ExecuteData(string workingTag, List<MySqlParameter> param)
            {
                switch (workingTag)
                {
                    case "Q":
                        return SelDoctorChoice(param);

                    default:
                        return null;
                }
            }

            DataTable SelDoctorChoice(List<MySqlParameter> param)
            {
                string sqlQuery = @"
				SELECT CASE WHEN IFNULL(b.Choice,'N') = 'N' THEN 0 ELSE 1 END  AS choice
					 , a.DoctorID            AS DoctorID
					 , a.Name                AS DoctorName
					 , (SELECT COUNT(Seq) FROM SetDoctorChair WHERE DoctorId = a.DoctorId) AS ChairCount
					 ,  case when a.WorkFlag = '1' then 'Y' else 'N' end as WorkFlag
				  FROM Doctor a
				  LEFT JOIN DoctorGroupChoice b ON b.SEQ = @iSEQ AND b.DoctorID = a.DoctorID AND b.Valid = 'Y' 
				 WHERE IFNULL(a.Valid,'')   <> 'N'
				   AND IFNULL(a.Gubun,'')    = '0'
				   AND a.WorkFlag IN ('1', @iWorkFlag)
				 ORDER BY IFNULL(b.OrderBy, 0), a.Name;";

                return Sql.ExecuteData(sqlQuery, param);
            }
        }

        public class str_DoctorChoice_Save : DataBase
        {
            /// <summary>
            /// Calls init before dispatching; "C" rebuilds the default selection for a PC and form.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);
                string wStatus = GetParamValue(param, "@wStatus");

                switch (workingtag)
                {
                    case "C":
                        return DefaultDoctorChoice(param);
                    default:
                        return null;
                }
            }

            /// <summary>
            /// "S" replaces a PC's saved selection with the rows in arrayList.
            /// </summary>
            public int ExecuteNonQuery(string workingtag, ArrayList arrayList)
            {
                switch (workingtag)
                {
                    case "S": return SaveProc(arrayList);
                    default: return -1;
                }
            }

            /// <summary>
            /// 기본의사 리스트
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>
            private DataTable DefaultDoctorChoice(List<MySqlParameter> param)
            {
                // The existing rows for this PC and form are deleted only when a SELECT finds
                // some.
                if(Sql.ExecuteData("SELECT * FROM DoctorChoice WHERE PcName = @iPcName and FormGubun = @iFormGubun;", param).Rows.Count > 0)
                {
                    Sql.ExecuteData("DELETE FROM DoctorChoice WHERE PcName = @iPcName and FormGubun = @iFormGubun;", param);
                }

                // Two inserts add every working doctor, then every working nurse (using the same
                // nurse rule as str_DoctorChoice_Sel). All rows start unchosen. Orderby is
                // numbered by name separately in each insert, so three doctors and two nurses get
                // 1–3 and 1–2.
                string sqlQuery = @"
                INSERT INTO DoctorChoice ( UserID
						                        , DoctorId
						                        , PcName
						                        , Choice
						                        , Orderby
						                        , AddDate
						                        , AddId
						                        , UpdDate
						                        , UpdId
						                        , FormGubun)
								                SELECT @iUserID
						                             , DoctorID
						                             , @iPcName
						                             , 'N'
						                             , ROW_NUMBER() OVER (ORDER BY name) AS rownum
						                             , NOW()
						                             , @iUserID
						                             , Null
						                             , Null
						                             , @iFormGubun
					                         FROM Doctor a
							                WHERE IFNULL(a.Valid, '') <> 'N'
							                  AND a.WorkFlag = '1'
							                  AND IFNULL(a.Gubun, '') = '0'
							                ORDER BY a.Name;

                INSERT INTO DoctorChoice ( UserID
						                        , DoctorId
						                        , PcName
						                        , Choice
						                        , Orderby
						                        , AddDate
						                        , AddId
						                        , UpdDate
						                        , UpdId
						                        , FormGubun)
								                SELECT @iUserID
						                             , DoctorID
						                             , @iPcName
						                             , 'N'
						                             , ROW_NUMBER() OVER (ORDER BY name) AS rownum
						                             , NOW()
						                             , @iUserID
						                             , Null
						                             , Null
						                             , @iFormGubun
					                         FROM Doctor a
							                WHERE IFNULL(a.Valid, '') <> 'N'
							                  AND a.WorkFlag = '1'
							                  AND IFNULL(a.Gubun, '') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
													                         THEN '3'
													                         ELSE IFNULL(a.Gubun, '') END
							                  AND IFNULL(a.NurseYN, '') = CASE WHEN (SELECT COUNT(*) FROM Doctor WHERE NurseYN = 'Y' AND Valid = 'Y') = 0
															                   THEN IFNULL(a.NurseYN, '')
															                   ELSE 'Y' END
							                  AND IFNULL(a.Gubun, '') NOT IN ('0','')
							                ORDER BY a.Name;";

                // If no doctor or nurse qualifies, nothing is inserted and the error branch sets
                // the failure message.
                if (Sql.ExecuteNonQuery(sqlQuery, param) > 0)
                {
                    // Marks doctors flagged DefaultFlag 'Y' as chosen. This is filtered only by
                    // FormGubun 'A', not by PcName, so it applies to form-A rows of every PC.
                    sqlQuery = @"
				UPDATE DoctorChoice a 
				  JOIN Doctor b ON a.DoctorID = b.DoctorID 
				   SET Choice = 'Y'
				 WHERE b.DefaultFlag = 'Y'
				   AND a.FormGubun = 'A';";
                    Sql.ExecuteNonQuery(sqlQuery, param);
                    return EndStep(param);
                }
                else
                {
                    SetParamValue(param, "@wStatus", "DoctorChoice 저장시 오류가 발생했습니다[초기 데이터 생성].");
                    return EndStep(param);
                }
            }

            /// <summary>
            /// 의사 선택 저장
            /// </summary>
            private int SaveProc(ArrayList arrayList)
            {
                // The PC and form used for the delete are taken from the first parameter array. An
                // empty arrayList therefore throws on index 0.
                List<MySqlParameter> param = new List<MySqlParameter>();
                param.Add(((MySqlParameter[])arrayList[0]).Where(x => x.ParameterName == "@iPcName").FirstOrDefault());
                param.Add(((MySqlParameter[])arrayList[0]).Where(x => x.ParameterName == "@iFormGubun").FirstOrDefault());

                // All existing rows for the PC and form are deleted before the new ones are
                // inserted, so the saved selection matches exactly what was passed in.
                Sql.ExecuteNonQuery("DELETE FROM DoctorChoice WHERE PcName = @iPcName and FormGubun = @iFormGubun;", param);

                // Null user, doctor or PC values are stored as ''. The display order comes from
                // @iSeq.
                string sqlQuery = @"
                INSERT INTO DoctorChoice ( UserID
										 , DoctorId
										 , PcName 
										 , Choice
										 , Orderby
										 , AddDate
										 , AddId
										 , UpdDate
										 , UpdId
										 , FormGubun )
								  VALUES ( IFNULL(@iUserID, '')
										 , IFNULL(@iDoctorId, '')
										 , IFNULL(@iPcName, '')
										 , @iChoice
										 , @iSeq
										 , NOW()
										 , @iUserID 
										 , Null
										 , Null
										 , @iFormGubun );";

                // The insert is handed the whole arrayList, and the count returned by
                // Sql.ExecuteNonQuery is passed back to the caller.
                return Sql.ExecuteNonQuery(sqlQuery, arrayList);
            }

            /// <summary>
            /// Result – Update 쿼리 실행 마무리 함수
            /// </summary>
            /// <param name="param"></param>
            /// <returns></returns>

            protected override DataTable EndStep(List<MySqlParameter> param)
            {
                // Fills a new result row: "OK" with an empty message only when @wStatus is exactly
                // "OK". Any other value, including '', gives "ERR" with @wStatus as the message.
                NewRow();

                if (GetParamValue(param, "@wStatus").Equals("OK"))
                {
                    mRowData[0] = "OK";
                    mRowData[1] = "";
                }
                else
                {
                    mRowData[0] = "ERR";
                    mRowData[1] = GetParamValue(param, "@wStatus");
                }

                return mReturnTable;
            }
        }

        public partial class str_DoctorGroupChoice_Save : DataBase
        {
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                // @wStatus is reset to "OK" before dispatch, so a procedure only needs to
                // overwrite it on failure. "S" saves, "D" deletes, and any other tag returns null.
                SetParamValue(param, "@wStatus", "OK");
                
                switch (workingtag)
                {
                    case "S": return SaveProc(param);
                    case "D": return DelProc(param);
                    default: return null;
                }
            }
        }
    }
}
