/*
 * Loads one patient record from MySQL into private string fields, exposes them through get/set
 * properties for editing, and writes them back through a stored procedure. SearchPatient runs a
 * two-statement query: the patient row, with lookup-code descriptions and derived age values, and
 * then today's valid Visit rows. It copies the first patient row into the fields. PatientSave
 * sends every editable field as a parameter and then reloads the record from the ID the procedure
 * returns. Clear resets most fields; the default constructor uses it, and so does any search that
 * finds nothing.
 */
using iProCloud.DBService;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
//TMPusing System.Windows.Controls;

namespace iProCloud.Model 
{
    public class PatientInfoMgr
    {
        /// <summary>
        /// Used only by PatientSave to call the save procedure; both queries in this class go
        /// through the static Sql helper instead.
        /// </summary>
        private DBService_RX _dbService = new DBService_RX();

        /// <summary>
        /// An empty ID marks a new patient: PatientSave passes mode "A" when this is empty and "U"
        /// otherwise. After a successful save, it is replaced by the ID the procedure returns.
        /// </summary>
        private string mID = "";
        private string mChartID = "";
        private string mName = "";
        private string mSsn = "";
        private string mBirthDate = "";
        /// <summary>
        /// Holds the display form that the query's CASE produces from M or F. PatientSave maps it
        /// back to M, F or a single space.
        /// </summary>
        private string mGender = "";
        private string mAddress = "";
        private string mAddress2 = "";
        private string mZipCode = "";
        /// <summary>
        /// After a successful load the N-prefixed home address fields are blank and mUseNewAddrYN
        /// is "N". The query folds the new address into the Addr columns and returns empty literals
        /// for these, so a later save sends those blanks back.
        /// </summary>
        private string mNAddress = "";
        private string mNAddress2 = "";
        private string mNZipCode = "";
        private string mUseNewAddrYN = "";
        private string mTelNo = "";
        private string mCTelNo = "";
        private string mCellPhone = "";
        private string mAutoSmsSend = "";         //SMS자동발송동의(N:미동의, I:수술,검사,B:예약,T:진료,D:결제,K:카카오알림톡,A:전체)
        private string mDoctorId = "";
        /// <summary>
        /// Filled only by SearchPatient, from the stored DoctorID. PatientSave does not send it and
        /// Clear does not reset it.
        /// </summary>
        private string mDoctorName = "";
        private string mHandicap = "";
        private string mNote = "";
        private string mSogaeType1 = "";
        private string mSogaeType2 = "";
        private string mTodo = "";                //To_do 메모존
        private string mIntroducedCount = "";     //소개횟수
        private string mPoint = "";               //포인트
        private string mGrade = "";                    //grade    
        private string mCrmGubun = "";            //고객등급(0:미정, 1:신환, 2:기존(구)환,3:완치)
        private string mCounselFlag = "";         //고객관리부 저장여부
        private string mEmail = "";
        private string mCAddress = "";
        private string mCAddress2 = "";
        private string mCZipCode = "";
        /// <summary>
        /// Contact address counterpart of the N-prefixed home fields: blank after a load, with
        /// mUseNewCAddrYN "N", because the query merges the new contact address into the CAddr
        /// columns.
        /// </summary>
        private string mNCAddress = "";
        private string mNCAddress2 = "";
        private string mNCZipCode = "";
        private string mUseNewCAddrYN = "";
        /// <summary>
        /// The query returns a constant text for Balance, so after every successful load this field
        /// holds that same text rather than an amount worked out per patient.
        /// </summary>
        private string mBalance = "";
        private string mNurseID = "";
        private string mSpecial = "";
        private string mTendency = "";    //특성
        /// <summary>
        /// Starts as "1", and the query also turns an empty McType1 into '1'. Clear sets it to an
        /// empty string, though, so an instance made with the default constructor starts with ""
        /// here.
        /// </summary>
        private string mMcType1 = "1";        //주소지구분:1(시구동), 2(지번) 계중계전보험
        private string mMcType2 = "1";        //주소지구분:1(시구동), 2(지번) 계중계전보험
        private string mIntroducedType = "";
        private string mAlert = "";               //!!! 특이사항??
        private string mSpecialType1 = "";    //중요도(A,B,C,D,E,Z)
        private string mSpecialType2 = "";    //주의요망(1,2,3,4,5,6,Z)
        private string mSpecialType3 = "";    //가족력
        private string mSpecialType4 = "";    //내원동기
        private string mSpecialType5 = "";    //치료동기
        private string mSpecialType6 = "";    //기타
        private string mGroupCode = "";

        /// <summary>
        /// Whole years from the query's Age column, or 0 when BirthDate is null or empty.
        /// </summary>
        private int mAge = 0;
        /// <summary>
        /// Text holding a month count, filled only for young patients with a well-formed birth
        /// date; otherwise the query returns an empty string.
        /// </summary>
        private string mAgeMonth = "";
        private string mUnionType = "";          //건강보험가입구분  0:없음, 1:직장, 2:지역, 3:보호
        private string mTendencyCD = "";      //주의요망
        private string mSpecialTypeCD = "";
        private string mSpecialTypeCd3 = "";
        private string mSpecialTypeCd4 = "";
        private string mSpecialTypeCd5 = "";
        private string mSpecialTypeCd6 = "";
        private string mReferId = "";            //추천인ID
        private string mFirstDate = "";
        /// <summary>
        /// Static, so one value is shared by every instance: a load or Clear on any instance
        /// changes what PatientColor reports on all the others.
        /// </summary>
        private static int mPatientColor;
        /// <summary>
        /// Starts as "N", but Clear sets it and DCPriceFlag to empty. SearchPatient copies
        /// ForeignerYN as stored.
        /// </summary>
        private string mForeignerYN = "N";
        private string mDCPriceFlag = "N";
        private string mLastDate = "";
        private string mGCellPhone = "";     //보호자 핸드폰
        private string mGSmsSend = "";       //보호자 핸드폰 번호 SMS 전송대상
        private string mLunar = "";          //양력(N), 음력(Y)
        private string mFavoriteAddr = "";
        private string mFavoriteNAddr = "";
        private string mFavoriteCAddr = "";
        private string mFavoriteNCAddr = "";
        private string mEName = "";
        private string mSi = "";
        private string mGu = "";
        private string mDong = "";
        private string mBdNm = "";
        /// <summary>
        /// Loaded with a fallback to the patient's Name when the stored insurer name is null.
        /// </summary>
        private string mInsName = "";          //보험자명
        private string mKakaoSend = "";        //카카오톡 대상여부
        private string mLastAppDate = "";
        private string mAlertAppPrint = "";
        private string mFamilyID = "";

        /// <summary>
        /// Starts from Clear's reset state rather than only the field initializers, so McType1 and
        /// McType2 begin empty here.
        /// </summary>
        public PatientInfoMgr()
        {
            Clear();
        }

        /// <summary>
        /// Loads the patient at once, but the bool result is discarded. A caller checks ID
        /// afterwards: it is the given id on success and empty after a failed search. This path
        /// does not call Clear first, so fields the search never assigns keep their initializer
        /// values.
        /// </summary>
        public PatientInfoMgr(string id)
        {
            SearchPatient(id);
        }

        /// <summary>
        /// Returns true and fills the fields from the first patient row when the ID is found. When
        /// the batch yields no table or no patient row, it calls Clear and returns false. A null id
        /// is turned into an empty string, escaped with MySqlHelper.EscapeString and placed inside
        /// quotes in both statements.
        /// </summary>
        public bool SearchPatient(string id)
        {
            // Two statements in one batch: the patient query becomes Tables[0] and today's valid
            // Visit rows become Tables[1], which the ER/Parent step below relies on. Age subtracts
            // the stored BirthDate, cast to an integer, from today's yyyymmdd integer and floors
            // the difference over 10000. That drops the month-day part, so a difference of 139895
            // gives 13. DoctorID falls back to the lowest valid default doctor when empty, but
            // DoctorName is looked up from the stored DoctorID.
            string strSql = string.Format(@"
            SELECT a.ChartId
		        , a.Name
		        , CONVERT(a.FirstDate, CHAR) AS FirstDate
		        , a.SogaeType1
		        , a.SogaeType2
		        , IFNULL(C.Data, a.Ssn) AS SSN
		        , DATE_Format(a.BirthDate, '%Y-%m-%d') AS BirthDate
		        , CASE UPPER(a.Gender) WHEN 'M' THEN '남' WHEN 'F' THEN '여' ELSE '' END as Gender
                , CASE WHEN IFNULL(a.BirthDate, '') = '' THEN '0' ELSE CONVERT(FLOOR((CAST(DATE_FORMAT( Now(), '%Y%m%d') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000), CHAR) END Age

                -- , fn_PatientAge2(a.ID, null) AS Age 
		        , a.Handicap
		        , CASE WHEN IFNULL(a.DoctorID, '') = ''
                        THEN (SELECT Min(DoctorID) FROM Doctor WHERE DefaultFlag = 'Y' AND Valid = 'Y')
                        ELSE a.DoctorID  END AS DoctorID
				, IFNULL((SELECT `Name` FROM Doctor WHERE DoctorID = a.DoctorID),'') as DoctorName
		        , a.ReferID
		        , a.NurseID
		        , a.SpecialType1
		        , a.SpecialType2
                , a.SpecialType3
                , a.SpecialType4
                , a.SpecialType5
                , a.SpecialType6
		        , a.CrmGubun
                , a.CounselFlag
		        , a.Tendency
		        , CASE WHEN IFNULL(a.McType1, '') = '' 
                        THEN '1' ELSE a.McType1 END AS McType1
		        , CASE WHEN UseNewAddrYN = 'Y' THEN a.NZipCode ELSE a.ZipCode END AS ZipCode
		        , CASE WHEN UseNewAddrYN = 'Y' THEN a.NAddr1 ELSE a.Addr1 END AS Addr1
		        , CASE WHEN UseNewAddrYN = 'Y' THEN a.NAddr2 ELSE a.Addr2 END AS Addr2
                , '' AS NZipCode
                , '' AS NAddr1
                , '' AS NAddr2
                , 'N' AS UseNewAddrYN #주소통합
		        , CASE WHEN UseNewCAddrYN = 'Y' THEN a.NCZipCode ELSE a.CZipCode END AS CZipCode
		        , CASE WHEN UseNewCAddrYN = 'Y' THEN a.NCaddr1 ELSE a.CAddr1 END AS CAddr1
		        , CASE WHEN UseNewCAddrYN = 'Y' THEN a.NCaddr2 ELSE a.CAddr2 END AS CAddr2
                , '' AS NCZipCode
                , '' AS NCaddr1
                , '' AS NCaddr2
                , 'N' AS UseNewCAddrYN #주소 통합
		        , a.Email
		        , CASE WHEN IFNULL(a.McType2, '') = '' 
                        THEN '1' ELSE a.McType2 END AS McType2
		        , a.TelNo
		        , a.CTelNo
		        , a.CellPhone
                , a.GSmsSend
                , a.GCellPhone
                , a.AutoSmsSend
                -- , REPLACE(REPLACE(CONVERT(a.Alert, CHAR),CHAR(13)+CHAR(10), CHAR(10)), CHAR(10), CHAR(13)+CHAR(10)) AS Alert
                , IFNULL(a.Alert, '') AS Alert
                , a.Note
                , a.LastDate
                #, fn_gfnTypeChangeTwo(fn_PatientMisu(a.ID, LEFT(REPLACE(CONVERT(NOW(), CHAR), '-', ''), 8)), 0, 'Y')  Balance
                , '-1,000,000' as Balance

		        , CASE WHEN (CASE WHEN IFNULL(a.BirthDate, '') = '' THEN '0' ELSE CONVERT(FLOOR((CAST(DATE_FORMAT( Now(), '%Y%m%d') AS SIGNED) - CAST(a.BirthDate AS SIGNED)) / 10000), CHAR) END ) <= 7 
                               AND STR_TO_DATE(a.BirthDate, '%Y%m%d') IS NOT NULL = 1 AND CHAR_LENGTH(a.BirthDate) = 8 AND a.BirthDate <= NOW()
 		                THEN CONVERT(TIMESTAMPDIFF(MONTH, LEFT(a.BirthDate, 8), LEFT(REPLACE(CONVERT(NOW(), CHAR), '-', ''),8))
					        - (CASE WHEN RIGHT(a.BirthDate, 2) > RIGHT(LEFT(REPLACE(CONVERT(NOW(), CHAR), '-', ''),8), 2) 
							        THEN 1 ELSE 0 END), CHAR(10))
				        ELSE '' END AgeMonth # 2011.10.04 영유아검진 때문에 개월수 보여주기.
                , IFNULL((SELECT CodeName 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A04' 
                            AND Code = b.UnionType), '') UnionType
                , IFNULL((SELECT Desc1 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A02' 
                            AND Code = a.SpecialType2), '') SpecialTypeCd
                , IFNULL((SELECT Desc1 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A23' 
                            AND Code = a.SpecialType3), '') SpecialTypeCd3
                , IFNULL((SELECT Desc1 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A31' 
                            AND Code = a.SpecialType3), '') SpecialTypeCd4
                , IFNULL((SELECT Desc1 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A32'
                            AND Code = a.SpecialType3), '') SpecialTypeCd5
                , IFNULL((SELECT Desc1
                            FROM EtcCode
                            WHERE SystemID = 'RX'
                            AND CodeKind = 'A33'
                            AND Code = a.SpecialType3), '') SpecialTypeCd6
                , IFNULL((SELECT Desc1 
                            FROM EtcCode 
                            WHERE SystemID = 'RX' 
                            AND CodeKind = 'A10' 
                            AND Code = a.Tendency), '') TendencyCd
                , IFNULL((SELECT Color 
                            FROM SpecialType 
                            WHERE Code = a.SpecialType1), 0)  Color
                , a.ForeignerYN
                , a.DCPriceFlag
                , a.Lunar
                , CASE WHEN IFNULL(a.FavoriteNAddr,'') <> '' THEN IFNULL(a.FavoriteNAddr,'') ELSE IFNULL(a.FavoriteAddr,'') END FavoriteAddr
                , '' AS FavoriteNAddr
                , CASE WHEN IFNULL(a.FavoriteNCAddr,'') <> '' THEN IFNULL(a.FavoriteNCAddr,'') ELSE IFNULL(a.FavoriteCAddr,'') END FavoriteCAddr
                , '' AS FavoriteNCAddr
                , IFNULL(a.EName,'') EName
                , IFNULL(a.Si,'') Si
                , IFNULL(a.Gu,'') Gu
                , IFNULL(a.Dong,'') Dong
                , IFNULL(a.BdNm,'') BdNm
                , IFNULL(a.InsName, a.Name) InsName
                , IFNULL(a.KakaoSend,'') KakaoSend
				, DATE_FORMAT(IFNULL((SELECT MAX(AppDate) FROM AppTime WHERE ID = a.ID AND AppType = '0' AND Valid = 'Y'),''), '%Y-%m-%d') as LastAppDate
                , IFNULL(AlertAppPrint, '') AlertAppPrint
              FROM Patient a
              LEFT JOIN InsInfo b          ON a.ID = b.ID AND b.Valid = 'Y'
              LEFT JOIN sdb_PatientSafe c  ON a.ID = c.ID
             WHERE a.ID = '{0}';

            SELECT * FROM Visit where ID = '{0}' and Visitdate = DATE_FORMAT(NOW(),'%Y%m%d') AND Valid = 'Y' ", MySqlHelper.EscapeString(id ?? ""));

            // The code below expects one table per SELECT, in order: patient first, visits second.
            DataSet dataSet = Sql.ExecuteDataSet(strSql);

            // A batch that returns no table at all is handled the same way as an unknown ID.
            if (dataSet.Tables.Count == 0)
            {
                Clear();
                return false;
            }

            // Only the first row is read. The LEFT JOINs to InsInfo and sdb_PatientSafe can
            // produce more than one row for an ID, and any later rows are ignored.
            DataTable dataTable = dataSet.Tables[0];

            if (dataTable.Rows.Count > 0)
            {
                // ID is taken from the argument rather than from the row, so it keeps the caller's
                // exact text.
                mID = (string)id;
                mChartID = IsNull.ToStr(dataTable.Rows[0]["ChartId"]);
                mName = IsNull.ToStr(dataTable.Rows[0]["Name"]);
                mSogaeType1 = IsNull.ToStr(dataTable.Rows[0]["SogaeType1"]);
                mSogaeType2 = IsNull.ToStr(dataTable.Rows[0]["SogaeType2"]);
                // The value comes from the SSN alias, which prefers sdb_PatientSafe.Data over
                // Patient.Ssn; DataRow column lookup ignores case, so "Ssn" finds it. Exactly 24
                // characters means it goes through CryptoHelper.Decrypt; any other length is used
                // as it comes.
                mSsn = dataTable.Rows[0]["Ssn"].ToString().Length != 24 ? dataTable.Rows[0]["Ssn"].ToString() : CryptoHelper.Decrypt(dataTable.Rows[0]["Ssn"].ToString());
                mBirthDate = IsNull.ToStr(dataTable.Rows[0]["BirthDate"]);
                mGender = IsNull.ToStr(dataTable.Rows[0]["Gender"]);
                mHandicap = IsNull.ToStr(dataTable.Rows[0]["HandiCap"]);
                mDoctorId = IsNull.ToStr(dataTable.Rows[0]["DoctorId"]);
                mDoctorName = IsNull.ToStr(dataTable.Rows[0]["DoctorName"]);
                mReferId = IsNull.ToStr(dataTable.Rows[0]["ReferID"]);
                mNurseID = IsNull.ToStr(dataTable.Rows[0]["NurseId"]);
                mSpecialType1 = IsNull.ToStr(dataTable.Rows[0]["SpecialType1"]);
                mSpecialType2 = IsNull.ToStr(dataTable.Rows[0]["SpecialType2"]);
                mSpecialType3 = IsNull.ToStr(dataTable.Rows[0]["SpecialType3"]);
                mSpecialType4 = IsNull.ToStr(dataTable.Rows[0]["SpecialType4"]);
                mSpecialType5 = IsNull.ToStr(dataTable.Rows[0]["SpecialType5"]);
                mSpecialType6 = IsNull.ToStr(dataTable.Rows[0]["SpecialType6"]);
                mCrmGubun = IsNull.ToStr(dataTable.Rows[0]["CrmGubun"]);
                mCounselFlag = IsNull.ToStr(dataTable.Rows[0]["CounselFlag"]);
                mTendency = IsNull.ToStr(dataTable.Rows[0]["Tendency"]);
                mMcType1 = IsNull.ToStr(dataTable.Rows[0]["McType1"]);
                mZipCode = IsNull.ToStr(dataTable.Rows[0]["ZipCode"]);
                mAddress = IsNull.ToStr(dataTable.Rows[0]["Addr1"]);
                mAddress2 = IsNull.ToStr(dataTable.Rows[0]["Addr2"]);
                mNZipCode = IsNull.ToStr(dataTable.Rows[0]["NZipCode"]);
                mNAddress = IsNull.ToStr(dataTable.Rows[0]["NAddr1"]);
                mNAddress2 = IsNull.ToStr(dataTable.Rows[0]["NAddr2"]);
                mUseNewAddrYN = IsNull.ToStr(dataTable.Rows[0]["UseNewAddrYN"]);
                mCZipCode = IsNull.ToStr(dataTable.Rows[0]["CZipCode"]);
                mCAddress = IsNull.ToStr(dataTable.Rows[0]["CAddr1"]);
                mCAddress2 = IsNull.ToStr(dataTable.Rows[0]["CAddr2"]);
                mNCZipCode = IsNull.ToStr(dataTable.Rows[0]["NCZipCode"]);
                mNCAddress = IsNull.ToStr(dataTable.Rows[0]["NCAddr1"]);
                mNCAddress2 = IsNull.ToStr(dataTable.Rows[0]["NCAddr2"]);
                mUseNewCAddrYN = IsNull.ToStr(dataTable.Rows[0]["UseNewCAddrYN"]);
                mEmail = IsNull.ToStr(dataTable.Rows[0]["Email"]);
                mMcType2 = IsNull.ToStr(dataTable.Rows[0]["McType2"]);
                mTelNo = IsNull.ToStr(dataTable.Rows[0]["TelNo"]);
                mCTelNo = IsNull.ToStr(dataTable.Rows[0]["CTelNo"]);
                mCellPhone = IsNull.ToStr(dataTable.Rows[0]["CellPhone"]);
                mGCellPhone = IsNull.ToStr(dataTable.Rows[0]["GCellPhone"]);
                mGSmsSend = dataTable.Rows[0]["GSmsSend"].ToString().Equals("Y") ? "Y" : "N";
                mAutoSmsSend = IsNull.ToStr(dataTable.Rows[0]["AutoSmsSend"]);
                mAlert = IsNull.ToStr(dataTable.Rows[0]["Alert"]);
                // Reads the query's Age text, which is '0' when BirthDate is null or empty.
                mAge = IsNull.ToInt(dataTable.Rows[0]["Age"]);
                // Computed only when the age is 7 or less and BirthDate is an eight-character
                // parseable date not after now. TIMESTAMPDIFF counts months, and one more is
                // subtracted when the birth day-of-month (its last two characters) is greater than
                // today's; otherwise the column is an empty string.
                mAgeMonth = IsNull.ToStr(dataTable.Rows[0]["AgeMonth"]);
                mNote = IsNull.ToStr(dataTable.Rows[0]["Note"]);
                // UnionType, SpecialTypeCd, SpecialTypeCd3 to Cd6 and TendencyCd are descriptions
                // looked up in EtcCode by code kind, each falling back to an empty string.
                // UnionType uses the valid InsInfo row from the LEFT JOIN. SpecialTypeCd3 to Cd6
                // are all looked up with the SpecialType3 code under four different code kinds.
                mUnionType = IsNull.ToStr(dataTable.Rows[0]["UnionType"]);
                mSpecialTypeCD = IsNull.ToStr(dataTable.Rows[0]["SpecialTypeCd"]);
                mSpecialTypeCd3 = IsNull.ToStr(dataTable.Rows[0]["SpecialTypeCd3"]);
                mSpecialTypeCd4 = IsNull.ToStr(dataTable.Rows[0]["SpecialTypeCd4"]);
                mSpecialTypeCd5 = IsNull.ToStr(dataTable.Rows[0]["SpecialTypeCd5"]);
                mSpecialTypeCd6 = IsNull.ToStr(dataTable.Rows[0]["SpecialTypeCd6"]);
                mTendencyCD = IsNull.ToStr(dataTable.Rows[0]["TendencyCd"]);
                mBalance = IsNull.ToStr(dataTable.Rows[0]["Balance"]);
                // The query returns the SpecialType color, or 0 when SpecialType1 has no match.
                // Because the backing field is static, this assignment changes PatientColor for
                // every instance.
                mPatientColor = Convert.ToInt32(dataTable.Rows[0]["Color"].ToString());
                mFirstDate = IsNull.ToStr(dataTable.Rows[0]["FirstDate"]);
                mForeignerYN = IsNull.ToStr(dataTable.Rows[0]["ForeignerYN"]);
                // GSmsSend is assigned a second time here, from the column text as stored, and
                // this later value is what the field keeps after the load.
                mGSmsSend = IsNull.ToStr(dataTable.Rows[0]["GSmsSend"]);
                // DCPriceFlag here, and Lunar just below, store only "Y" or "N": anything other
                // than exactly "Y" becomes "N".
                mDCPriceFlag = dataTable.Rows[0]["DCPriceFlag"].ToString() == "Y" ? "Y" : "N";
                mLastDate = IsNull.ToStr(dataTable.Rows[0]["LastDate"]);
                mLunar = dataTable.Rows[0]["Lunar"].ToString().Equals("Y") ? "Y" : "N";
                // The query already picks the N-prefixed favorite column when it is non-empty, so
                // FavoriteAddr and FavoriteCAddr carry the chosen value and the two FavoriteN
                // fields load as empty.
                mFavoriteAddr = IsNull.ToStr(dataTable.Rows[0]["FavoriteAddr"]);
                mFavoriteNAddr = IsNull.ToStr(dataTable.Rows[0]["FavoriteNAddr"]);
                mFavoriteCAddr = IsNull.ToStr(dataTable.Rows[0]["FavoriteCAddr"]);
                mFavoriteNCAddr = IsNull.ToStr(dataTable.Rows[0]["FavoriteNCAddr"]);
                mEName = IsNull.ToStr(dataTable.Rows[0]["EName"]);
                mSi = IsNull.ToStr(dataTable.Rows[0]["Si"]);
                mGu = IsNull.ToStr(dataTable.Rows[0]["Gu"]);
                mDong = IsNull.ToStr(dataTable.Rows[0]["Dong"]);
                mBdNm = IsNull.ToStr(dataTable.Rows[0]["BdNm"]);
                mInsName = IsNull.ToStr(dataTable.Rows[0]["InsName"]);
                mKakaoSend = IsNull.ToStr(dataTable.Rows[0]["KakaoSend"]);
                // The latest valid AppTime date with AppType '0', formatted as yyyy-mm-dd.
                mLastAppDate = IsNull.ToStr(dataTable.Rows[0]["LastAppDate"]);
                mAlertAppPrint = IsNull.ToStr(dataTable.Rows[0]["AlertAppPrint"]);

                // ER, Parent and VisitDoctorID are set only when today's Visit result has a row,
                // and only the first visit row is read. With no such row, the three keep whatever
                // they held before this call.
                if(dataSet.Tables[1].Rows.Count > 0)
                {
                    ER = IsNull.ToStr(dataSet.Tables[1].Rows[0]["ERYN"]).Equals("Y");
                    Parent = IsNull.ToStr(dataSet.Tables[1].Rows[0]["ParentYN"]).Equals("Y");
                    // Read from the patient row's DoctorID column, which already includes the
                    // default-doctor fallback, not from the visit row.
                    VisitDoctorID = IsNull.ToStr(dataTable.Rows[0]["DoctorID"]);
                }
            }
            else
            {
                Clear();
                return false;
            }

            return true;

        }

        /// <summary>
        /// Returns a two-element array of doctor ID and doctor name for the current mID, using an
        /// inner join of Patient and Doctor. When the patient has no matching doctor, both elements
        /// stay null. It needs only mID, so it works after setting ID without a full search.
        /// </summary>
        public string[] QueryOnlyDoctorInfo()
        {
            string sqlStr = string.Empty;
            string[] rtnList = new String[2];

            sqlStr = "SELECT a.DoctorId, b.Name" +
                     "  FROM Patient a, Doctor b" +
                     " WHERE a.DoctorID = b.DoctorId" +
                     "   AND a.ID = '" + MySqlHelper.EscapeString(mID.ToString()) + "' ";
            // Expects the query to produce one table and reads Tables[0] directly.
            DataTable pdt = Sql.ExecuteDataSet(sqlStr).Tables[0];

            if (pdt.Rows.Count > 0)
            {
                rtnList[0] = (string)pdt.Rows[0].ItemArray[0].ToString();
                rtnList[1] = (string)pdt.Rows[0].ItemArray[1].ToString();
                return rtnList;
            }
            else
            {
                return rtnList;
            }
        }

        /// <summary>
        /// Returns the text of the second address DNS reports for this machine's host name. It
        /// returns an empty string when the lookup throws or fewer than two addresses come back,
        /// because the index error is caught and ignored.
        /// </summary>
        private string GetIPInfo()
        {
            string strNetwork = "";
            try
            {
                String strHostName = System.Net.Dns.GetHostName();
                System.Net.IPHostEntry ipEntry = System.Net.Dns.GetHostEntry(strHostName);
                strNetwork = (string)ipEntry.AddressList[1].ToString();
            }
            catch
            {

            }
            return strNetwork;
        }


        /// <summary>
        /// Sends all fields to str_CreatePatient_Save and returns a three-element array. On success
        /// it is {"OK", new ID, chart ID}, after this instance is reloaded from that ID. Otherwise
        /// it is {"ERR", the message from the second column, ""}. The procedure's result must
        /// contain a row, since Rows[0] is read without a check.
        /// </summary>
        public string[] PatientSave()
        {
            List<MySqlParameter> paramList = new List<MySqlParameter>();

            // The user ID, and the machine name and address added at the end, go out with every
            // save alongside the patient fields.
            paramList.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));
            // An empty mID is sent as-is for a new patient; the ID the procedure assigns comes
            // back in the result row.
            paramList.Add(new MySqlParameter("@iID", mID));
            paramList.Add(new MySqlParameter("@iChartID", mChartID));

            paramList.Add(new MySqlParameter("@iName", mName));
            // Two SSN forms go out: @iSsn1 is the masked HiddenSSN with its dash removed, and
            // @iSsn2 is the full number encrypted with CryptoHelper. @iSSNValid is "N" when the
            // current value already contains a '*', which is the masking character HiddenSSN uses.
            paramList.Add(new MySqlParameter("@iSsn1", HiddenSSN.Replace("-", "")));
            paramList.Add(new MySqlParameter("@iSsn2", CryptoHelper.Encrypt(mSsn.Replace("-", ""))));
            paramList.Add(new MySqlParameter("@iSSNValid", Ssn.Contains("*") ? "N" : "Y"));
            // Dashes are stripped and the text trimmed, so a yyyy-mm-dd value from the load goes
            // back as eight digits.
            paramList.Add(new MySqlParameter("@iBirthDate", mBirthDate.Replace("-", "").Trim()));
            // Converts the display gender back to M or F; anything else, including an empty value,
            // is sent as a single space.
            paramList.Add(new MySqlParameter("@iGender", mGender.ToString().Equals("남") ? "M" : mGender.ToString().Equals("여") ? "F" : " "));
            paramList.Add(new MySqlParameter("@iAddress", mAddress));
            paramList.Add(new MySqlParameter("@iAddress2", mAddress2));
            paramList.Add(new MySqlParameter("@iZipCode", mZipCode));
            // Dashes are removed from all three phone numbers before saving.
            paramList.Add(new MySqlParameter("@iTelNo", mTelNo.Replace("-", "")));
            paramList.Add(new MySqlParameter("@iCTelNo", mCTelNo.Replace("-", "")));
            paramList.Add(new MySqlParameter("@iCellPhone", mCellPhone.Replace("-", "")));
            paramList.Add(new MySqlParameter("@iAutoSmsSend", mAutoSmsSend));
            paramList.Add(new MySqlParameter("@iDoctorId", mDoctorId));
            paramList.Add(new MySqlParameter("@iHandicap", mHandicap));
            paramList.Add(new MySqlParameter("@iNote", mNote));
            paramList.Add(new MySqlParameter("@iSogaeType1", mSogaeType1));
            paramList.Add(new MySqlParameter("@iSogaeType2", mSogaeType2));
            paramList.Add(new MySqlParameter("@iTodo", mTodo));
            paramList.Add(new MySqlParameter("@iCrmGubun", mCrmGubun));
            paramList.Add(new MySqlParameter("@iEmail", mEmail));
            paramList.Add(new MySqlParameter("@iCAddress", mCAddress));
            paramList.Add(new MySqlParameter("@iCAddress2", mCAddress2));
            paramList.Add(new MySqlParameter("@iCZipCode", mCZipCode));
            paramList.Add(new MySqlParameter("@iNurseId", mNurseID));
            paramList.Add(new MySqlParameter("@iSpecial", mSpecial));
            paramList.Add(new MySqlParameter("@iTendency", mTendency));
            paramList.Add(new MySqlParameter("@iMcType1", mMcType1));
            paramList.Add(new MySqlParameter("@iMcType2", mMcType2));
            paramList.Add(new MySqlParameter("@iIntroducedType", mIntroducedType));
            paramList.Add(new MySqlParameter("@iAlert", mAlert));
            paramList.Add(new MySqlParameter("@iReferId", mReferId));
            paramList.Add(new MySqlParameter("@iFirstDate", mFirstDate));
            paramList.Add(new MySqlParameter("@iCounselFlag", mCounselFlag));
            paramList.Add(new MySqlParameter("@iForeignerYN", mForeignerYN));
            paramList.Add(new MySqlParameter("@iSpecialType1", mSpecialType1));
            paramList.Add(new MySqlParameter("@iSpecialType2", mSpecialType2));
            paramList.Add(new MySqlParameter("@iSpecialType3", mSpecialType3));
            paramList.Add(new MySqlParameter("@iSpecialType4", mSpecialType4));
            paramList.Add(new MySqlParameter("@iSpecialType5", mSpecialType5));
            paramList.Add(new MySqlParameter("@iSpecialType6", mSpecialType6));
            // The procedure parameter is named @iFamilyRows but carries the FamilyID value.
            paramList.Add(new MySqlParameter("@iFamilyRows", mFamilyID));

            paramList.Add(new MySqlParameter("@iDCPriceFlag", mDCPriceFlag));
            paramList.Add(new MySqlParameter("@iGCellPhone", mGCellPhone));
            paramList.Add(new MySqlParameter("@iGSmsSend", mGSmsSend));
            paramList.Add(new MySqlParameter("@iLunar", mLunar));
            paramList.Add(new MySqlParameter("@iNAddress", mNAddress));
            paramList.Add(new MySqlParameter("@iNAddress2", mNAddress2));
            paramList.Add(new MySqlParameter("@iNZipCode", mNZipCode));
            paramList.Add(new MySqlParameter("@iUseNewAddrYN", mUseNewAddrYN));
            paramList.Add(new MySqlParameter("@iNCAddress", mNCAddress));
            paramList.Add(new MySqlParameter("@iNCAddress2", mNCAddress2));
            paramList.Add(new MySqlParameter("@iNCZipCode", mNCZipCode));
            paramList.Add(new MySqlParameter("@iUseNewCAddrYN", mUseNewCAddrYN));
            paramList.Add(new MySqlParameter("@iFavoriteAddr", mFavoriteAddr));
            paramList.Add(new MySqlParameter("@iFavoriteNAddr", mFavoriteNAddr));
            paramList.Add(new MySqlParameter("@iFavoriteCAddr", mFavoriteCAddr));
            paramList.Add(new MySqlParameter("@iFavoriteNCAddr", mFavoriteNCAddr));
            paramList.Add(new MySqlParameter("@iEName", mEName));
            paramList.Add(new MySqlParameter("@iSi", mSi));
            paramList.Add(new MySqlParameter("@iGu", mGu));
            paramList.Add(new MySqlParameter("@iDong", mDong));
            paramList.Add(new MySqlParameter("@iBdNm", mBdNm));
            paramList.Add(new MySqlParameter("@iInsName", mInsName));
            paramList.Add(new MySqlParameter("@iKakaoSend", mKakaoSend));
            paramList.Add(new MySqlParameter("@iAlertAppPrint", mAlertAppPrint));

            // Sent as whatever DateTime QRChkTime holds, which is default(DateTime) if no caller
            // set it.
            paramList.Add(new MySqlParameter("@iIdentificationChk", QRChkTime));

            paramList.Add(new MySqlParameter("@iPcName", System.Environment.MachineName));
            paramList.Add(new MySqlParameter("@iIPAddr", GetIPInfo()));

            // Mode "A" for a new record when mID is empty, "U" otherwise.
            DataTable pdt = _dbService.ExecuteData("str_CreatePatient_Save",
                string.IsNullOrEmpty(mID) ? "A" : "U",
                paramList);

            string[] rtnList = new String[3];

            // The first column is the status text; on success the second and third columns hold
            // the ID and chart ID.
            if (pdt.Rows[0].ItemArray[0].ToString() == "OK")
            {
                rtnList[0] = "OK";
                rtnList[1] = pdt.Rows[0].ItemArray[1].ToString();
                rtnList[2] = pdt.Rows[0].ItemArray[2].ToString();

                // The returned ID and chart ID replace the fields. SearchPatient then reloads
                // every field from the database, so server-side lookups and derived values such as
                // Age, the code descriptions and the merged addresses are refreshed.
                mID = rtnList[1];
                mChartID = rtnList[2];
                SearchPatient(mID);
            }
            else
            {
                // On failure no field is changed; the second column carries the procedure's
                // message.
                rtnList[0] = "ERR";
                rtnList[1] = pdt.Rows[0].ItemArray[1].ToString();
                rtnList[2] = "";
            }

            return rtnList;
        }

        public string ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string ChartID
        {
            get { return mChartID; }
            set { mChartID = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Ssn
        {
            get { return mSsn; }
            set { mSsn = value; }
        }

        /// <summary>
        /// Masks everything after the seventh digit and puts a dash after the sixth. Dashes are
        /// removed, the first seven characters kept, one '*' appended per remaining character, and
        /// '-' inserted at index 6 when at least six characters remain. So 1234567890123 becomes
        /// 123456-7******, while 12345 stays 12345 with no dash.
        /// </summary>
        public string HiddenSSN
        {
            get
            {
                string _ssn = mSsn.Replace("-", "");
                string _rtn = _ssn.Length >= 7 ? _ssn.Substring(0, 7) : _ssn;

                for (int i = 7; i < _ssn.Length; i++)
                {
                    _rtn += "*";
                }

                if (_rtn.Length >= 6)
                        _rtn = _rtn.Insert(6, "-");

                return _rtn;
            }
        }

        public string BirthDate
        {
            get { return mBirthDate; }
            set { mBirthDate = value; }
        }

        public string Gender
        {
            get { return mGender; }
            set { mGender = value; }
        }

        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        public string Address2
        {
            get { return mAddress2; }
            set { mAddress2 = value; }
        }

        public string ZipCode
        {
            get { return mZipCode; }
            set { mZipCode = value; }
        }

        public string NewAddress
        {
            get { return mNAddress; }
            set { mNAddress = value; }
        }

        public string NewAddress2
        {
            get { return mNAddress2; }
            set { mNAddress2 = value; }
        }

        public string NewZipCode
        {
            get { return mNZipCode; }
            set { mNZipCode = value; }
        }

        public string UseNewAddressYN
        {
            get { return mUseNewAddrYN; }
            set { mUseNewAddrYN = value; }
        }

        public string TelNo
        {
            get { return mTelNo; }
            set { mTelNo = value; }
        }

        public string CTelNo
        {
            get { return mCTelNo; }
            set { mCTelNo = value; }
        }

        public string CellPhone
        {
            get { return mCellPhone; }
            set { mCellPhone = value; }
        }

        public string AutoSmsSend
        {
            get { return mAutoSmsSend; }
            set { mAutoSmsSend = value; }
        }

        public string DoctorID
        {
            get { return mDoctorId; }
            set { mDoctorId = value; }
        }

        public string DoctorName
        {
            get { return mDoctorName; }
            set { mDoctorName = value; }
        }

        public string Handicap
        {
            get { return mHandicap; }
            set { mHandicap = value; }
        }

        public string Note
        {
            get { return mNote; }
            set { mNote = value; }
        }

        public string SogaeType1
        {
            get { return mSogaeType1; }
            set { mSogaeType1 = value; }
        }

        public string SogaeType2
        {
            get { return mSogaeType2; }
            set { mSogaeType2 = value; }
        }

        public string Todo
        {
            get { return mTodo; }
            set { mTodo = value; }
        }

        public string IntroducedCount
        {
            get { return mIntroducedCount; }
            set { mIntroducedCount = value; }
        }

        public string Point
        {
            get { return mPoint; }
            set { mPoint = value; }
        }

        public string Grade
        {
            get { return mGrade; }
            set { mGrade = value; }
        }

        public string CrmGubun
        {
            get { return mCrmGubun; }
            set { mCrmGubun = value; }
        }

        public string CounselFlag
        {
            get { return mCounselFlag; }
            set { mCounselFlag = value; }
        }

        public string Email
        {
            get { return mEmail; }
            set { mEmail = value; }
        }

        public string CAddress
        {
            get { return mCAddress; }
            set { mCAddress = value; }
        }

        public string CAddress2
        {
            get { return mCAddress2; }
            set { mCAddress2 = value; }
        }

        public string CZipCode
        {
            get { return mCZipCode; }
            set { mCZipCode = value; }
        }

        public string NewCAddress
        {
            get { return mNCAddress; }
            set { mNCAddress = value; }
        }

        public string NewCAddress2
        {
            get { return mNCAddress2; }
            set { mNCAddress2 = value; }
        }

        public string NewCZipCode
        {
            get { return mNCZipCode; }
            set { mNCZipCode = value; }
        }

        public string UseNewCAddressYN
        {
            get { return mUseNewCAddrYN; }
            set { mUseNewCAddrYN = value; }
        }

        public string Balance
        {
            get { return mBalance; }
            set { mBalance = value; }
        }

        public string NurseID
        {
            get { return mNurseID; }
            set { mNurseID = value; }
        }

        public string Special
        {
            get { return mSpecial; }
            set { mSpecial = value; }
        }

        public string Tendency
        {
            get { return mTendency; }
            set { mTendency = value; }
        }

        public string McType1
        {
            get { return mMcType1; }
            set { mMcType1 = value; }
        }

        public string McType2
        {
            get { return mMcType2; }
            set { mMcType2 = value; }
        }

        public string IntroducedType
        {
            get { return mIntroducedType; }
            set { mIntroducedType = value; }
        }

        public string Alert
        {
            get { return mAlert; }
            set { mAlert = value; }
        }

        public string SpecialType1
        {
            get { return mSpecialType1; }
            set { mSpecialType1 = value; }
        }

        public string SpecialType2
        {
            get { return mSpecialType2; }
            set { mSpecialType2 = value; }
        }

        public string SpecialTypeCd3
        {
            get { return mSpecialTypeCd3; }
            set { mSpecialTypeCd3 = value; }
        }

        public string SpecialTypeCd4
        {
            get { return mSpecialTypeCd4; }
            set { mSpecialTypeCd4 = value; }
        }

        public string SpecialTypeCd5
        {
            get { return mSpecialTypeCd5; }
            set { mSpecialTypeCd5 = value; }
        }

        public string SpecialTypeCd6
        {
            get { return mSpecialTypeCd6; }
            set { mSpecialTypeCd6 = value; }
        }
        public string SpecialType3
        {
            get { return mSpecialType3; }
            set { mSpecialType3 = value; }
        }
        public string SpecialType4
        {
            get { return mSpecialType4;  }
            set { mSpecialType4 = value; }
        }
        public string SpecialType5
        {
            get { return mSpecialType5; }
            set { mSpecialType5 = value; }
        }
        public string SpecialType6
        {
            get { return mSpecialType6; }
            set { mSpecialType6 = value; }
        }

        public string GroupCode
        {
            get { return mGroupCode; }
            set { mGroupCode = value; }
        }

        public int Age
        {
            get { return mAge; }
            set { mAge = value; }
        }

        /// <summary>
        /// Read-only; only SearchPatient and Clear change it.
        /// </summary>
        public string AgeMonth
        {
            get { return mAgeMonth; }
        }

        public string UnionType
        {
            get { return mUnionType; }
            set { mUnionType = value; }
        }

        public string SpecialTypeCd
        {
            get { return mSpecialTypeCD; }
            set { mSpecialTypeCD = value; }
        }

        public string TendencyCd
        {
            get { return mTendencyCD; }
            set { mTendencyCD = value; }
        }

        public string ReferId
        {
            get { return mReferId; }
            set { mReferId = value; }
        }

        public string FirstDate
        {
            get { return mFirstDate; }
            set { mFirstDate = value; }
        }

        /// <summary>
        /// Reads the static field, so it reports the color from whichever instance last loaded a
        /// patient, or 0 after any instance's Clear.
        /// </summary>
        public int PatientColor
        {
            get { return mPatientColor; }
        }

        private bool _eR = false;
        private bool _parent = false;
        /// <summary>
        /// ER and Parent become true only when today's first visit row has ERYN or ParentYN equal
        /// to "Y"; Clear sets both to false.
        /// </summary>
        public bool ER
        {
            get => _eR;
            set => _eR = value;
        }

        public bool Parent
        {
            get => _parent;
            set => _parent = value;
        }

        public string ForeignerYN
        {
            get { return mForeignerYN; }
            set { mForeignerYN = value; }
        }

        /// <summary>
        /// Write-only; the value reaches the database only through PatientSave.
        /// </summary>
        public string FamilyID
        {
            set { mFamilyID = value; }
        }

        public string DCPriceFlag
        {
            get { return mDCPriceFlag; }
            set { mDCPriceFlag = value; }
        }

        /// <summary>
        /// Read-only, filled by SearchPatient and not sent by PatientSave.
        /// </summary>
        public string LastDate
        {
            get { return mLastDate; }
        }

        public string GCellPhone
        {
            get { return mGCellPhone; }
            set { mGCellPhone = value; }
        }

        public string GSmsSend
        {
            get { return mGSmsSend; }
            set { mGSmsSend = value; }
        }

        public string Lunar
        {
            get { return mLunar; }
            set { mLunar = value; }
        }

        public string FavoriteAddr
        {
            get { return mFavoriteAddr; }
            set { mFavoriteAddr = value; }
        }

        public string FavoriteNAddr
        {
            get { return mFavoriteNAddr; }
            set { mFavoriteNAddr = value; }
        }

        public string FavoriteCAddr
        {
            get { return mFavoriteCAddr; }
            set { mFavoriteCAddr = value; }
        }

        public string FavoriteNCAddr
        {
            get { return mFavoriteNCAddr; }
            set { mFavoriteNCAddr = value; }
        }

        public string EName
        {
            get { return mEName; }
            set { mEName = value; }
        }

        public string Si
        {
            get { return mSi; }
            set { mSi = value; }
        }

        public string Gu
        {
            get { return mGu; }
            set { mGu = value; }
        }

        public string Dong
        {
            get { return mDong; }
            set { mDong = value; }
        }

        public string BdNm
        {
            get { return mBdNm; }
            set { mBdNm = value; }
        }

        public string InsName
        {
            get { return mInsName; }
            set { mInsName = value; }
        }

        public string KakaoSend
        {
            get { return mKakaoSend; }
            set { mKakaoSend = value; }
        }

        public string LastAppDate
        {
            get { return mLastAppDate; }
            set { mLastAppDate = value; }
        }

        private string _visitDoctorID = string.Empty;
        /// <summary>
        /// Holds the patient's loaded DoctorID, but only when a visit exists today; see
        /// SearchPatient.
        /// </summary>
        public string VisitDoctorID
        {
            get => _visitDoctorID;
            set => _visitDoctorID = value;
        }
        public string AlertAppPrint
        {
            get => mAlertAppPrint;
            set => mAlertAppPrint = value;
        }

        public DateTime QRChkTime { get; set; }

        public void Clear()
        {
            mID = string.Empty;
            mChartID = string.Empty;
            mName = string.Empty;
            mSogaeType1 = string.Empty;
            mSogaeType2 = string.Empty;
            mSsn = string.Empty;
            mBirthDate = string.Empty;
            mGender = string.Empty;
            mHandicap = string.Empty;
            mDoctorId = string.Empty;
            mReferId = string.Empty;
            mNurseID = string.Empty;
            mSpecialType1 = string.Empty;
            mSpecialType2 = string.Empty;
            mSpecialType3 = string.Empty;
            mSpecialType4 = string.Empty;
            mSpecialType5 = string.Empty;
            mSpecialType6 = string.Empty;
            mCrmGubun = string.Empty;
            mCounselFlag = string.Empty;              
            mTendency = string.Empty;
            mMcType1 = string.Empty;
            mZipCode = string.Empty;
            mAddress = string.Empty;
            mAddress2 = string.Empty;
            mNZipCode = string.Empty;
            mNAddress = string.Empty;
            mNAddress2 = string.Empty;
            mUseNewAddrYN = string.Empty;            
            mCZipCode = string.Empty;
            mCAddress = string.Empty;
            mCAddress2 = string.Empty;
            mNCZipCode = string.Empty;
            mNCAddress = string.Empty;
            mNCAddress2 = string.Empty;
            mUseNewCAddrYN = string.Empty;               
            mEmail = string.Empty;
            mMcType2 = string.Empty;
            mTelNo = string.Empty;
            mCTelNo = string.Empty;
            mCellPhone = string.Empty;
            mGCellPhone = string.Empty;
            mGSmsSend = string.Empty;
            mAutoSmsSend = string.Empty;
            mAlert = string.Empty;
            mAge = 0;
            mAgeMonth = string.Empty;
            mNote = string.Empty;
            mUnionType = string.Empty;              
            mSpecialTypeCD = string.Empty;
            mSpecialTypeCd3 = string.Empty;
            mSpecialTypeCd4 = string.Empty;
            mSpecialTypeCd5 = string.Empty;
            mSpecialTypeCd6 = string.Empty;
            mTendencyCD = string.Empty;
            mBalance = string.Empty;
            // Because the field is static, this also clears PatientColor for every other instance.
            mPatientColor = 0;
            mFirstDate = string.Empty;
            mForeignerYN = string.Empty;
            mGSmsSend = string.Empty;
            mDCPriceFlag = string.Empty;
            mLastDate = string.Empty;
            mLunar = string.Empty;
            mFavoriteAddr = string.Empty;
            mFavoriteNAddr = string.Empty;
            mFavoriteCAddr = string.Empty;
            mFavoriteNCAddr = string.Empty;
            mEName = string.Empty;
            mSi = string.Empty;
            mGu = string.Empty;
            mDong = string.Empty;
            mBdNm = string.Empty;
            mInsName = string.Empty;
            mKakaoSend = string.Empty;
            VisitDoctorID = string.Empty;
            ER = false;
            Parent = false;
        }
    }
}
