/*
 * Saves patient registry records, doctor group choices and patient memos to MySQL through the Sql
 * helper, with each nested class deriving from DataBase and working on a MySqlParameter list
 * supplied by the caller. The public ExecuteData and ExecuteString entry points run init on that
 * list and then dispatch on a one-letter working tag. The private procedures read @i inputs and
 * write intermediate values such as the new patient ID back into the same list as @w entries, so
 * later statements can bind them. Results go back through mReturnTable, mRowData or EndStep.
 * Creating a patient runs in a fixed order: new ID, chart number, Patient insert, sdb_PatientSafe
 * row, then an optional identification record, because each step binds values set by the one
 * before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
	using Sql = iProCloud.Util.Sql;

	public partial class DBService_RX : ISqlDataAccess
	{
		public partial class str_CreatePatient_Save : DataBase
		{
			/// <summary>
			/// Per-instance working state shared by the methods below. GetChartID calls SetwParam
			/// and then reads the format fields (wFormatType, the year, month and day switches and
			/// hyphens, wSeqType, wPreSeqType, wStartString, wSeq). wChartId is built up in place
			/// and then replaced by the query result.
			/// </summary>
			string wStatus = "";
			string wID = "";
			string wChartId = "";
			string wFormatType = "";
			string wYearType = "";
			string wYearFormat = "";
			string wYearHypen = "";
			string wMonthType = "";
			string wMonthHypen = "";
			string wDayType = "";
			string wDayHypen = "";
			string wSeqType = "";
			string wPreSeqType = "";

			int wSeq = 0;
			string wCode = "";
			string wCrmCode = "";
			string wRow = "";
			int wnRowsIndexNo = 0;
			int wnIsGetRows = 0;
			int wnIsNextCols = 0;
			string wWorkingTag = "";
			string wSheetRowNo = "";
			string wFamilyID = "";
			string wOAddr = "";
			string wOAddr2 = "";
			string wZipCode = "";
			string wOTelNo = "";
			string wUpdDate = "";
			string wUpdID = "";

			string wTmpDate = "";
			string wStartString = "";

			/// <summary>
			/// Runs init on the parameter list before dispatching, so every procedure starts from
			/// the state init prepares. Any tag not matched falls through to EndStep instead of
			/// returning null.
			/// </summary>
			public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
			{
				init(param);

				switch (workingtag)
				{
					case "A":		// 추가
						return AddProc(param);
					case "U":		// 수정
						return UpdProc(param);
					case "D":		// 삭제
						return DelProc(param);
					case "I":		// 주민번호 삭제
						return InsInfoDelProc(param);

					default: return EndStep(param);
				}
			}

            /// <summary>
            /// Tag "G" only computes and returns a chart number without saving anything. Any other
            /// unmatched tag returns an empty string.
            /// </summary>
            public string ExecuteString(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "G":		// 차트번호 가져오기
                        return GetChartID(param);
                    case "P":		// 동명이인 처리
						return ChkProc(param);

                    default: return "";
                }
            }
			// 환자명부의 저장버튼 생성
			DataTable AddProc(List<MySqlParameter> param)
			{

                string v_Query = "";

                DataTable dt = new DataTable();
        
                #region 신규 ID 가져오기
                
                // The new patient ID is the largest existing ID plus one across all Patient rows,
                // valid or not, passed to fn_CharSeqMake with 8 as its second argument. It is
                // stored as @wID so the insert and the sdb_PatientSafe row share it.
                dt = Sql.ExecuteData("SELECT fn_CharSeqMake(IFNULL(MAX(ID), 0) + 1, 8) FROM Patient", null);
                SetParamValue(param, "@wID", dt.Rows[0][0].ToString());

                #endregion

                #region 차트번호 가져오기

                // An empty chart number is always generated. A supplied one is kept unless a valid
                // patient already uses it, in which case a new one replaces it in @iChartID before
                // the insert binds it.
                if (string.IsNullOrEmpty(GetParamValue(param, "@iChartID")))
                    SetParamValue(param, "@iChartID", GetChartID(param));
                else
                {
                    if (Sql.ExecuteScalar("SELECT 1 FROM Patient WHERE ChartID = @iChartID AND Valid = 'Y';", param) > 0)
                        SetParamValue(param, "@iChartID", GetChartID(param));  //저장시 이미 환자가 존재하면 차트번호 계산하여 저장                
                }

                #endregion

                #region 환자정보 저장

                // BirthDate falls back to the SSN when @iBirthDate is empty. If the first SSN
                // digit is 0 or 1 it is prefixed with "20", otherwise with "19", followed by the
                // first six SSN digits. If the result is not a date, today's yyyyMMdd is stored.
                // IntroducedCount, Point, Grade, GroupCode, Balance and UpdId get fixed starting
                // values, and Valid is 'Y'. A favorite address is stored only when a valid Address
                // row has that Dong, otherwise ''. InsName falls back to the patient name when
                // @insName is empty.
                mQueryString = @"
	INSERT INTO Patient
				(
				 ID,		ChartID,		`Name`,			Ssn,		BirthDate,		Gender,			Addr1,
				 Addr2,		ZipCode,		TelNo,			CTelNo,			CellPhone,		AutoSmsSend,	DoctorId,
				 ReferId,	Handicap,		Note,			SogaeType1,		SogaeType2,		Todo,			IntroducedCount, 
                 Point,		Grade,			CrmGubun,		CounselFlag,	Email,			CAddr1,			CAddr2, 
                 CZipCode,	NurseId,		Special,		Tendency,		McType1,		McType2,		IntroducedType, 
                 Alert,		SpecialType1,	SpecialType2,	GroupCode,		Balance,		ForeignerYN,	Valid, 
                 AddId,		AddDate,		UpdId,			SpecialType3,	DCPriceFlag,	GCellPhone,     GSmsSend,  
                 FirstDate, Lunar,			NAddr1,			NAddr2,			NZipCode,		UseNewAddrYN,	NCAddr1,
                 NCAddr2,	NCZipCode,		UseNewCAddrYN,	FavoriteAddr,	FavoriteNAddr,	FavoriteCAddr,	FavoriteNCAddr,
                 EName,		Si,				Gu,				Dong,			BdNm,			InsName		 ,  KakaoSend,
				 AlertAppPrint
                )
		SELECT	@wID,
                 @iChartID, 
                 @iName,
                 @iSsn1,
				 CASE WHEN ISDATE(CASE WHEN @iBirthDate = '' AND @iSsn1 <> ''
									   THEN CONCAT(CASE WHEN LEFT(@iSsn1, 1) IN ('0', '1') THEN '20' ELSE '19' END, LEFT(@iSsn1, 6))
									   ELSE @iBirthDate END)
					  THEN CASE WHEN @iBirthDate = '' AND @iSsn1 <> ''
								THEN CONCAT(CASE WHEN LEFT(@iSsn1, 1) IN ('0', '1') THEN '20' ELSE '19' END, LEFT(@iSsn1, 6))
								ELSE @iBirthDate END
					  ELSE DATE_FORMAT(NOW(), '%Y%m%d') END,
				 @iGender,
                 @iAddress,
                 @iAddress2,
                 @iZipCode,
                 fn_GetTelNo2(@iTelNo),
                 fn_GetTelNo2(@iCTelNo),
                 fn_GetTelNo2(@iCellPhone),
				 @iAutoSmsSend,    #@iAutoSmsSend,
                 @iDoctorId,    #@iDoctorId,
                 @iReferId,    #@iReferId,

                 @iHandicap,    #@iHandicap,//15
                 @iNote,    #@iNote,
                 @iSogaeType1,    #@iSogaeType1,
                 @iSogaeType2,    #@iSogaeType2,
                 @iTodo,    #@iTodo,

                 0,
                 0,
                 '',
                 @iCrmGubun,    #@iCrmGubun,//20
				 @iCounselFlag,    #@iCounselFlag,
                 @iEmail,    #@iEmail,
                 @iCAddress,    #@iCAddress,
                 @iCAddress2,    #@iCAddress2,

                 @iCZipCode,    #@iCZipCode,//25
                 @iNurseId,    #@iNurseId,
                 @iSpecial,    #@iSpecial,
                 @iTendency,    #@iTendency,
                 @iMcType1,    #@iMcType1,

                 @iMcType2,    #@iMcType2,//30
                 @introducedType,    #@introducedType,
                 @iAlert,    #@iAlert,
                 @iSpecialType1,    #@iSpecialType1,
                 @iSpecialType2,    #@iSpecialType2,

                 '',
                 0,
                 @iForeignerYN,    #@iForeignerYN,//35
                 'Y',
                 @iUserID,    #@iUserID,
                 NOW(),
                 '',
                 @iSpecialType3,    #@iSpecialType3,
				 @iDCPriceFlag,    #@iDCPriceFlag,
                 fn_GetTelNo2(@iGCellPhone),  #dbo.fn_GetTelNo2(@iGCellPhone),

                 @iGSmsSend,    #@iGSmsSend,//40
                 @iFirstDate,    #@iFirstDate,
                 @iLunar,    #@iLunar,
                 @iNAddress,    #@iNAddress,
                 @iNAddress2,    #@iNAddress2,

                 @iNZipCode,    #@iNZipCode,//45
                 @iUseNewAddrYN,    #@iUseNewAddrYN,
                 @iNCAddress,    #@iNCAddress,
                 @iNCAddress2,    #@iNCAddress2,
                 @iNCZipCode,    #@iNCZipCode,

                 @iUseNewCAddrYN,    #@iUseNewCAddrYN,//50
                 (CASE WHEN (SELECT COUNT(*) FROM Address WHERE Valid = 'Y' AND Dong = @iFavoriteAddr) > 0 THEN @iFavoriteAddr ELSE '' END), #통합 @iFavoriteAddr
                 '',        #FavoriteNAddr
                 (CASE WHEN (SELECT COUNT(*) FROM Address WHERE Valid = 'Y' AND Dong = @iFavoriteCAddr) > 0 THEN @iFavoriteCAddr ELSE '' END), #@iFavoriteCAddr
                 '',        #FavoriteNCAddr
				 @iEName,    #@iEName,
				 @iSi,    #@iSi,

				 @iGu,    #@iGu,//55
				 @iDong,    #@iDong,
				 @iBdNm,    #@iBdNm,
				 CASE WHEN IFNULL(@insName,'') = '' THEN @iName ELSE @insName END,   #@insName
				 @iKakaoSend,    #@iKakaoSend
				 @iAlertAppPrint
				  ;";
                string v_ID = GetParamValue(param, "@wID");         // 추가전 Patient ID를 보존 
                // A zero-row insert stops here with an error status, before the SSN copy or
                // identification rows are written.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                {
                    SetParamValue(param, "@wStatus", "환자 저장 중 오류 발생");
                    return EndStep(param);
                }
                else
                {

                    #region 주민번호 보관 
                    //sdb_PatientSafe는 Patient 소유 (별도 트랜젝션 처리 할 필요없음)
                    Sql.ExecuteNonQuery("INSERT into sdb_PatientSafe(ID, Data) VALUES(IFNULL(@wID, ''), @iSsn2); ", param);
					#endregion
					// Reports the generated ID and the chart number actually used, which may
					// differ from the one the caller supplied, in slots 1 and 2 of mRowData.
					mRowData[1] = GetParamValue(param, "@wID");
                    mRowData[2] = GetParamValue(param, "@iChartID");

					#region 본인확인 처리
					if (!string.IsNullOrEmpty(GetParamValue(param, "@iIdentificationChk")))
					{
						// A value that parses to year 1 counts as no identification check, so no
						// QR IdentificationChk row is added. A non-empty value that DateTime.Parse
						// cannot read throws.
						if (!DateTime.Parse(GetParamValue(param, "@iIdentificationChk")).Year.Equals(1))
							Sql.ExecuteNonQuery("INSERT INTO IdentificationChk (ID, Gubun, IP, PCName, AddID, AddDate) VALUES (@wID, 'QR', @iIPAddr, @iPcName, @iUserID, NOW());", param);
					}
					#endregion

					return mReturnTable;

				}

                #endregion

            }

			// 환자명부의 수정버튼 클릭시 동작
			DataTable UpdProc(List<MySqlParameter> param)
			{
				string v_Query = "";
				DataTable DT = new DataTable();

				#region 환자정보 변경

                v_Query = @"UPDATE Patient
     SET `Name`           = @iName
       , ChartID          = @iChartID
       , Ssn              = @iSsn1
       , BirthDate        = CASE WHEN @iBirthDate = ''
 				                  AND @iSsn1 <> ''
                                THEN CONCAT((CASE WHEN LEFT(@iSsn1, 1) IN ('0', '1')
                                THEN '20' ELSE '19' END), LEFT(@iSsn1, 6))
                                ELSE @iBirthDate END
       , Gender           = @iGender
       , Addr1            = @iAddress
       , Addr2            = @iAddress2
       , ZipCode          = @iZipCode
       , TelNo            = fn_GetTelNo2(@iTelNo)
       , CTelNo           = fn_GetTelNo2(@iCTelNo)
       , CellPhone        = fn_GetTelNo2(@iCellPhone)
       , AutoSmsSend      = @iAutoSmsSend
       , DoctorId         = @iDoctorId
       , ReferId          = @iReferId
       , Handicap         = @iHandicap
       , SogaeType1       = @iSogaeType1
       , SogaeType2       = @iSogaeType2
       , Todo             = CASE WHEN IFNULL(@iTodo,'') = '' THEN Todo ELSE @iTodo END
       , CrmGubun         = @iCrmGubun
       , CounselFlag      = @iCounselFlag
       , Email            = @iEmail
       , CAddr1           = @iCAddress
       , CAddr2           = @iCAddress2
       , CZipCode         = @iCZipCode
       , NurseId          = @iNurseId
       , Special          = @iSpecial
       , Tendency         = @iTendency
       , McType1          = @iMcType1
       , McType2          = @iMcType2
       , IntroducedType   = @iIntroducedType
       , SpecialType1     = @iSpecialType1
       , SpecialType2     = @iSpecialType2
       , SpecialType3     = @iSpecialType3
       , SpecialType4     = @iSpecialType4
       , SpecialType5     = @iSpecialType5
       , SpecialType6     = @iSpecialType6
       , ForeignerYN      = @iForeignerYN
       , UpdId            = @iUserID
       , UpdDate          = NOW()
       , DCPriceFlag      = @iDCPriceFlag
       , GCellPhone       = fn_GetTelNo2(@iGCellPhone)
       , GSmsSend         = @iGSmsSend
       , FirstDate        = @iFirstDate
       , Lunar            = @iLunar
       , NAddr1           = @iNAddress
       , NAddr2           = @iNAddress2
       , NZipCode         = @iNZipCode
       , UseNewAddrYN     = @iUseNewAddrYN
       , NCAddr1          = @iNCAddress
       , NCAddr2          = @iNCAddress2
       , NCZipCode        = @iNCZipCode
       , UseNewCAddrYN    = @iUseNewCAddrYN
       , FavoriteAddr     = (CASE WHEN (SELECT COUNT(*) FROM Address WHERE Valid = 'Y' AND Dong = @iFavoriteAddr) > 0 THEN @iFavoriteAddr ELSE '' END)
       , FavoriteNAddr    = ''
       , FavoriteCAddr    = (CASE WHEN (SELECT COUNT(*) FROM Address WHERE Valid = 'Y' AND Dong = @iFavoriteCAddr) > 0 THEN @iFavoriteCAddr ELSE '' END)
       , FavoriteNCAddr   = ''
       , EName            = @iEName
       , Si               = @iSi
       , Gu               = @iGu
       , Dong             = @iDong
       , BdNm             = @iBdNm
       , InsName          = CASE WHEN IFNULL(@iInsName ,'') = '' THEN @iName ELSE @iInsName END
       , KakaoSend		  = @iKakaoSend
       , AlertAppPrint	  = @iAlertAppPrint
 WHERE ID = @iID;";

                // Unlike AddProc, a failed update writes "ERR" and the message straight into
                // mRowData slots 0 and 1.
                if (Sql.ExecuteNonQuery(v_Query, param) <= 0)
                {
                    mRowData[0] = "ERR";
                    mRowData[1] = "Patient 수정 중 오류 발생";
                    return mReturnTable;
                }
                else
                {

                    #region sdb_PatientSafe

                    // An existing sdb_PatientSafe row for the patient gets its Data updated from
                    // @iSsn2. With no row, one is inserted only when @iSSNValid is "Y".
                    if (ExecuteExists("SELECT * FROM sdb_PatientSafe WHERE ID = @iID;", param))                // 주민번호 변경 있을 경우
                        v_Query = "UPDATE sdb_PatientSafe SET Data = @iSsn2 WHERE ID = @iID;";
                    else if (GetParamValue(param, "@iSSNValid").Equals("Y"))                                               // 컨버전데이터 주민번호 누락 건 업데이트
                        v_Query = "INSERT INTO sdb_PatientSafe (ID, Data) VALUES (@iID, @iSsn2);";

                    if (Sql.ExecuteNonQuery(v_Query, param) <= 0)
                    {
                        SetParamValue(param, "@wStatus", "Patient 수정시 오류 발생[컨버전데이터 주민번호 누락]");
                        return mReturnTable;
                    }
                    #endregion

                    #region Apptime 환자명(차트번호) 변경
                    // Valid appointments show the patient as "name/chartID", for example
                    // "Name/1234". Rows whose text differs from the new pair are rewritten, so a
                    // change of name or chart number reaches open appointments.
                    if (ExecuteExists("SELECT COUNT(*) FROM Apptime WHERE ID = @iID AND VALID = 'Y' AND Name <> CONCAT(@iName, '/', @iChartID);", param))
                    {
                        Sql.ExecuteData(@"
                        UPDATE Apptime
                           SET Name = concat(@iName, '/', @iChartID)
                             , UpdId = @iUserID
                             , UPDDATE = NOW()
                         WHERE ID = @iID
                           AND VALID = 'Y'
                           AND Name <> concat(@iName, '/', @iChartID)", param);
                    }
                    #endregion

                    // On success, mRowData slots 1 and 2 echo the patient ID and chart number the
                    // caller passed in.
                    mRowData[1] = GetParamValue(param, "@iID");
                    mRowData[2] = GetParamValue(param, "@iChartID");

                    return mReturnTable;
                }

                #endregion
            }
			#region 차트번호 가져오기

			string GetChartID(List<MySqlParameter> param)
			{
                string v_Query = "";

				DataTable DT = new DataTable();

                string wBirthDate = GetParamValue(param, "@iBirthDate");

                SetwParam();

                // PSR : 11382 - 차트번호가 날짜인 경우 0101출생으로 수정 시 0101로 변경되지 않는 문제점 수정
                if (wFormatType.Equals("001") || (wFormatType.Equals("003") && !string.IsNullOrEmpty(wBirthDate)))
                {
                    // If format "003" has no birth date, this block is skipped entirely, and since
                    // no other branch matches, no query is built.
                    wTmpDate = wFormatType.Equals("001") ? WNowDate : wBirthDate;

                    wChartId = wStartString;
                    wChartId += wYearType.Equals("Y") ? (wYearFormat.Equals("YYYY") ? wTmpDate.Substring(0, 4) : wTmpDate.Substring(2, 2)) : "";
                    wChartId += wYearHypen.Equals("Y") ? "-" : "";
                    wChartId += wMonthType.Equals("Y") ? wTmpDate.Substring(4, 2) : "";
                    wChartId += wMonthHypen.Equals("Y") ? "-" : "";
                    wChartId += wDayType.Equals("Y") ? wTmpDate.Substring(6, 2) : "";
                    wChartId += wDayHypen.Equals("Y") ? "-" : "";
                    if (wSeqType.Equals("Y"))       //차트번호에 일련번호 넣기
                    {
                        if (string.IsNullOrEmpty(wPreSeqType))      //시리얼넘버첫째로
                        {
                            // With the serial after the date prefix, only valid chart numbers of
                            // exactly prefix length plus wSeq characters, with a numeric tail, are
                            // counted. For example, with prefix "P-" and wSeq 4, existing "P-0007"
                            // and "P-0012" give MAX 12, so 13 is passed to fn_CharSeqMake with
                            // width 4 and the result is appended to "P-".
                            v_Query = @"
                                SELECT concat(@wChartId, fn_CharSeqMake(IFNULL(MAX(CONVERT(SUBSTRING(ChartID FROM CHAR_LENGTH(@wChartId) + 1 FOR CONVERT(@wSeq, unsigned)), unsigned)), 0) + 1, @wSeq))
                                  FROM Patient
                                 WHERE ChartID LIKE concat(@wChartId, '%')	#왼쪽 체크
                                   AND CHAR_LENGTH(ChartID) = CHAR_LENGTH(@wChartId) + CONVERT(@wSeq, unsigned)
								   AND ISNUMERIC(SUBSTRING(ChartID,CHAR_LENGTH(@wChartId) + 1, CONVERT(@wSeq, unsigned))) = 1
                                   AND Valid = 'Y'; ";
                        }
                        else
                        {
                            // With wPreSeqType set, the number is placed in front and the date
                            // prefix built above becomes the suffix. Candidates are matched by
                            // their ending instead of their start.
                            v_Query = @"
                                SELECT concat(fn_CharSeqMake(IFNULL(MAX(CONVERT(LEFT(ChartID, CHAR_LENGTH(ChartID) - CHAR_LENGTH(@wChartId)), unsigned)), 0) + 1, @wSeq), @wChartId)
                                  FROM Patient
                                 WHERE ChartID LIKE concat('%', @wChartId)	#오른쪽 체크
                                   AND CHAR_LENGTH(ChartID) = CHAR_LENGTH(@wChartId) + CONVERt(@wSeq, unsigned)
								   AND ISNUMERIC(SUBSTRING(ChartID,CHAR_LENGTH(@wChartId) + 1, CONVERT(@wSeq, unsigned))) = 1
                                   AND Valid = 'Y'; ";
                        }
                    }
                    else       //시리얼넘버 없이 차트번호 만들기
                    {
                        // Without a fixed-width serial, the tail after the prefix may be any
                        // length. MAX of the numeric tails plus one is appended as plain text, so
                        // "P-9" is followed by "P-10".
                        v_Query = @"
                            SELECT concat(@wChartId, CONVERT(IFNULL(MAX(CONVERT(SUBSTRING(ChartID, CHAR_LENGTH(@wChartId) + 1, CHAR_LENGTH(ChartID)- CHAR_LENGTH(@wChartId)), unsigned)), 0) + 1, CHAR))
                              FROM Patient
                             WHERE ChartID LIKE concat(@wChartId, '%')
                               AND ISNUMERIC(SUBSTRING(ChartID FROM CHAR_LENGTH(@wChartId) + 1 FOR CHAR_LENGTH(ChartID) - CHAR_LENGTH(@wChartId))) = 1
                               AND Valid = 'Y' ; ";
                    }
                }
                else if(wFormatType.Equals("002"))
                {
                    if(wSeqType.Equals("Y"))
                    {
                        if(string.IsNullOrEmpty(wStartString))
                        {
                            // The numeric chart number of width wSeq with no start string. Only
                            // all-numeric IDs of exactly wSeq characters take part in MAX.
                            v_Query = @"
	                            SELECT fn_CharSeqMake(IFNULL(MAX(CONVERT(ChartID, unsigned)), 0) + 1, @wSeq)
	                              FROM Patient
	                             WHERE CHAR_LENGTH(ChartID) = @wSeq
	                               AND ISNUMERIC(ChartID) = 1
	                               AND Valid = 'Y';";
                        }
                        else
                        {
                            v_Query = @"
	                            SELECT CONCAT(@wStartString, fn_CharSeqMake(IFNULL(MAX(CONVERT(SUBSTRING(ChartID FROM CHAR_LENGTH( @wStartString) + 1 FOR CONVERT(@wSeq, unsigned)), unsigned)), 0) + 1, @wSeq))
	                              FROM Patient
	                             WHERE CHAR_LENGTH(ChartID) =  CHAR_LENGTH( @wStartString) + CONVERT(@wSeq, unsigned)
	                               AND ChartID LIKE concat( @wStartString, '%')
	                               AND Valid = 'Y'
	                               AND ISNUMERIC(SUBSTRING(ChartID FROM CHAR_LENGTH( @wStartString) + 1 FOR CONVERT(@wSeq, unsigned))) = '1';";
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(wStartString))
                        {
                            // With neither serial width nor start string, all valid numeric chart
                            // numbers of up to eight characters take part, and MAX plus one is
                            // returned as text.
                            v_Query = @"
	                            SELECT CONVERT(MAX(CONVERT(IFNULL(ChartID,'0'), unsigned)) + 1, CHAR)
	                              FROM Patient
	                             WHERE CHAR_LENGTH(CHARTID) <= 8                        
	                               AND ISNUMERIC(ChartID) = 1
	                               AND Valid = 'Y';";
                        }
                        else
                        {
                            v_Query = @"
                                SELECT CONCAT(@wStartString, CONVERT(IFNULL(MAX(CONVERT(IFNULL(SUBSTRING(ChartID FROM CHAR_LENGTH( @wStartString) + 1 FOR CHAR_LENGTH(ChartID) - CHAR_LENGTH( @wStartString)),'0'), unsigned)), 0) + 1, CHAR))
	                              FROM Patient
	                             WHERE ChartID LIKE concat( @wStartString, '%')                     
	                               AND Valid = 'Y'
	                               AND ISNUMERIC(SUBSTRING(ChartID FROM CHAR_LENGTH( @wStartString) + 1 FOR CHAR_LENGTH(ChartID) - CHAR_LENGTH( @wStartString))) = 1;";

                        }
                    }
                }

                // The lookup binds only these three values, not the caller's list, so any @i value
                // the queries might reference is not available to them.
                List<MySqlParameter> v_Params = new List<MySqlParameter>
                {
                    new MySqlParameter("@wChartId", wChartId ?? ""),
                    new MySqlParameter("@wStartString", wStartString ?? ""),
                    new MySqlParameter("@wSeq", wSeq)
                };

                // When no branch set a query, no lookup runs and wChartId keeps whatever value the
                // field already holds.
                if (!string.IsNullOrEmpty(v_Query))
                    DT = Sql.ExecuteData(v_Query, v_Params);

                if (DT != null && DT.Rows.Count > 0)
                    wChartId = DT.Rows[0][0].ToString();

                return wChartId;
			}

			#endregion
        }

        public partial class str_DoctorGroupChoice_Save : DataBase
        {
			// 입력값은 param
			// 출력값은 DataTable(2칸이 들어가있는) -> "Status", "SetCode"
            DataTable SaveProc(List<MySqlParameter> param)
            {
				
				// @iOrderby "0" marks a group being registered. Any row already holding the
				// incoming @iSetCode is deleted, and a fresh 3-wide SEQ (MAX plus one) replaces
				// @iSetCode before the insert binds it. Other Orderby values insert under the code
				// the caller gave.
				if (GetParamValue(param, "@iOrderby") == "0")  //신규등록(수정시 기존11번 20번 다른그룹으로 이동시 재생성이 필요해 수정시도 체크)
				{
					
					if (ExecuteExists("SELECT * FROM DoctorGroupChoice WHERE SEQ = @iSetCode;", param)) //해당 시퀀스 존재시 삭제
						Sql.ExecuteNonQuery("DELETE FROM DoctorGroupChoice WHERE SEQ = @iSetCode;",param);

					if (Sql.ExecuteData("SELECT fn_CharSeqMake(IFNULL(MAX(SEQ),0) + 1,3) FROM DoctorGroupChoice;", null).Rows.Count > 999)//맥스+1의갯수가 1000보다 크면(2자리면) 999 이하일때까지 돌려서 채번
                    {
						//꽉찬 시퀀스 삭제
						Sql.ExecuteData("DELETE FROM DoctorGroupChoice WHERE VALID = 'N';",null);

						//신규 채번
						Sql.ExecuteData(@"
						UPDATE DoctorGroupChoice a
						  JOIN (SELECT SEQ, GROUPNAME, VALID, ROW_NUMBER() OVER(ORDER BY SEQ) - 1 as Sort
									 , REPLICATE('0', 3 - CHAR_LENGTH(ROW_NUMBER() OVER(ORDER BY SEQ) - 1)) + CONVERT(ROW_NUMBER() OVER(ORDER BY SEQ) - 1, CHAR) as NewSeq
								  FROM DoctorGroupChoice
								 GROUP BY SEQ, GROUPNAME, VALID) b ON a.SEQ = b.SEQ
						   SET a.SEQ = b.NewSeq;", null);
					}

					SetParamValue(param, "@iSetCode", Sql.ExecuteData("SELECT fn_CharSeqMake(IFNULL(MAX(SEQ), 0) + 1, 3) FROM DoctorGroupChoice;", null).Rows[0][0].ToString());
				}

				mQueryString = @"INSERT INTO DoctorGroupChoice ( SEQ, GroupName, DoctorID , Choice, Orderby
										 , Valid, AddDate, AddId, UpdDate, UpdId)
								  VALUES ( @iSetCode, @iSetName, @iDoctorId , @iChoice, @iOrderby
										 , 'Y', NOW(), @iUserID , Null, Null);";
				// A zero-row insert overwrites @wStatus. Otherwise the status is left as it was
				// before this call.
				if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
					SetParamValue(param, "@wStatus", "DoctorGroupChoice 저장시 오류가 발생했습니다[INSERT]");

				NewRow();

				// Any @wStatus other than exactly "OK" is reported as "ERR" with the message. On
				// success the second column carries the SEQ used, so the caller learns a newly
				// generated code.
				if (!GetParamValue(param, "@wStatus").Equals("OK"))
				{
					mReturnTable.Rows[0][0] = "ERR";
					mReturnTable.Rows[0][1] = GetParamValue(param, "@wStatus");
				}
				else
                {
					mReturnTable.Rows[0][0] = "OK";
					mReturnTable.Rows[0][1] = GetParamValue(param, "@iSetCode");
                }
				
				return mReturnTable;
            }

			// 입력값은 param 
			// 출력값은 DataTable(기본구조) StatusEOF
			DataTable DelProc(List<MySqlParameter> param)
			{

				// With an empty @iSetCode nothing is changed and EndStep reports the current
				// status. Deletion is soft: Valid becomes 'N' and the row stays.
				if (!string.IsNullOrEmpty(GetParamValue(param, "@iSetCode")))
				{
					if (Sql.ExecuteData("SELECT * FROM DoctorGroupChoice WHERE SEQ = @iSetCode;", param).Rows.Count > 0)
                    {
						mQueryString = @"
						UPDATE DoctorGroupChoice
						   SET Valid = 'N'
							 , UpdDate = NOW()
							 , UpdID = @iUserID
						 WHERE SEQ = @iSetCode;";

						if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
							SetParamValue(param, "@wStatus", "DoctorGroupChoice 삭제시 오류가 발생했습니다[UPDATE]");
					}
				else
						SetParamValue(param, "@wStatus", "이미 삭제된 그룹입니다. 다시 조회하여 주세요.");

				}
				return EndStep(param);
			}
		}

        public class str_CreatePatient_Memo : DataBase
        {
            /// <summary>
            /// Unlike the patient save class, an unknown tag returns null here, so callers must
            /// handle a null table.
            /// </summary>
            public DataTable ExecuteData(string workingtag, List<MySqlParameter> param)
            {
                init(param);

                switch (workingtag)
                {
                    case "A":        // 환자명부 - 메모 저장
                        return MemoAddProc(param);
                    case "D":        // 환자명부 - 메모 삭제
                        return MemoDelProc(param, "삭제");

                    default: return null;
                }
            }

            // 차트, 환자명부 - 메모 저장버튼 클릭
            DataTable MemoAddProc(List<MySqlParameter> param)
            {
                string v_Query = "";
                DataTable DT = new DataTable();

                #region 골드메모 저장 번호 가져와
                // Memo sequence numbers restart for each patient and memo date: the next Seq is
                // MAX plus one over that pair only, passed to fn_CharSeqMake with 3 as its second
                // argument.
                v_Query = @"SELECT fn_CharSeqMake(IFNULL(MAX(Seq), 0) + 1, 3) 
							  FROM CrmMemo
							 WHERE ID = @iID 
							   AND MemoDate = @iMemoDate;";
                DT = Sql.ExecuteData(v_Query, param);
                string wSeqTemp = DT.Rows[0][0].ToString();
                // The padded text is converted back to a number with StringExplnce.ToInt, with 0
                // as its second argument, before being bound to the integer Seq column.
                SetParamValue(param, "@wSeq", (StringExplnce.ToInt(wSeqTemp, 0)));
                #endregion

                #region 골드메모 저장
                mQueryString = @"
INSERT INTO CrmMemo (ID, MemoDate, Seq, Memo, Valid, AddId, AddDate, UpdId, UpdDate)
VALUES (IFNULL(@iID, ''), IFNULL(@iMemoDate, ''), IFNULL(@wSeq, 0), @iMemo, 'Y', @iUserID, NOW(), '', NOW());";
                // An edit is handled as an insert of the new memo followed by invalidation of the
                // old one. If the insert fails, the old memo is left untouched.
                if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                {
                    SetParamValue(param, "@wStatus", "CrmMemo 저장 실패");
                    return EndStep(param);
                }
                else
                {
                    // Points @iMemoDate back at the original date so MemoDelProc invalidates the
                    // old row under its old key. A new memo has an empty @iSeq, so nothing is
                    // removed.
                    SetParamValue(param, "@iMemoDate", GetParamValue(param, "@iMemoDate_old"));     // 수정된 날짜로 삭제 처리
                    return MemoDelProc(param, "수정");

                }
                #endregion
            }
			

			// 메모 삭제버튼 클릭
			DataTable MemoDelProc(List<MySqlParameter> param, string p_status = "삭제")
            {

                // Removal only marks the row invalid, keyed by patient ID, memo date and Seq
                // together. The failure message includes p_status so the caller can tell a failed
                // delete from a failed edit.
                if (!string.IsNullOrEmpty(GetParamValue(param, "@iSeq")))
                {
                    #region 골드메모 삭제
                    mQueryString = @"
UPDATE CrmMemo
   SET Valid = 'N'
	 , UpdId = @iUserID
	 , UpdDate = NOW()
 WHERE ID = @iID
   AND MemoDate = @iMemoDate
   AND Seq = @iSeq;";
                    if (Sql.ExecuteNonQuery(mQueryString, param) <= 0)
                        SetParamValue(param, "@wStatus", "CrmMemo " + p_status + " 실패");
                    #endregion
                }

                return EndStep(param);
            }
        }
    }
}
