/*
 * Routes page-and-tag requests to fixed MySQL statements for automatic message settings, saved
 * phrase and template entries, and small code lists, and runs them all through iProCloud.Util.Sql.
 * Each public Execute method switches on pageid and then on tag, and any pair it does not list
 * throws NotSupportedException. Several write methods add computed "@w" parameters to the caller's
 * List<MySqlParameter> through SetParamValue before later statements read them, so the list is
 * changed in place and the order of steps inside a method matters. No statement here issues a
 * DELETE: removal sets the Valid or UnUseYn flags instead. Messages in group '008' also keep
 * linked rows in SMSMsgSuga, which are built from a delimited code string by Split.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    /// <summary>
    /// Has no fields, so an instance keeps no state between calls; all state travels in the
    /// parameter list and the database.
    /// </summary>
    public class DBService_SMS : ISqlDataAccess
    {
        private string GetParamValue(List<MySqlParameter> param, string parametername)
        {
            if (param.Find(match => match.ParameterName == parametername) == null) return null;
            
            // A DBNull.Value is not null, so it passes this test and ToString turns it into an
            // empty string.
            return param.Find(match => match.ParameterName == parametername).Value == null ? null : param.Find(match => match.ParameterName == parametername).Value.ToString();
        }

        private void SetParamValue(List<MySqlParameter> param, string parametername, object value)
        {
            if (param.Find(match => match.ParameterName == parametername) == null)
            {
                param.Add(new MySqlParameter
                {
                    ParameterName = parametername,
                    Value = value
                });
            }
            // Also runs after an Add, where it only re-sets the same value; for a name that
            // already existed, this is the line that overwrites it.
            param.Find(match => match.ParameterName == parametername).Value = value;
        }

        /// <summary>
        /// Returns true when the query returns at least one row. A null or empty query returns
        /// false without touching the database.
        /// </summary>
        protected bool ExecuteExists(string querystring, List<MySqlParameter> param = null)
        {
            if (string.IsNullOrEmpty(querystring)) return false;

            return iProCloud.Util.Sql.ExecuteData(querystring, param).Rows.Count > 0;
        }

        /// <summary>
        /// Two-level dispatch for single-table reads; an unknown pageid, or a known pageid with an
        /// unknown tag, reaches the throw at the end.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            switch (pageid)
            {
                case "CreateSMSAutoSendSetting":
                    // L1 and L2 return separately the same two result sets that tag "L" of
                    // ExecuteDataSet returns together in one batch.
                    switch (tag)
                    {
                        case "L1": return SMSMsgLoadProc1(param);
                        case "L2": return SMSMsgLoadProc2(param);
                        case "DC": return DoctorCombo(param);
                        case "TC": return TreatmentDetailCombo(param);
                        case "RC": return RecallCombo(param);
                        case "S": return SMSSugaLoadProc(param);
                    }
                    break;
                case "CreateSMSMsgFavWord":
                    switch (tag)
                    {
                        // Returns saved phrases, templates, or both, depending on @iKind; see
                        // OpenProc.
                        case "O": return OpenProc(param);
                    }
                    break;
                case "SMSGubunSave":
                    switch (tag)
                    {
                        // Lists the entries of one code kind for the code-list screen.
                        case "Q": return SMSEtcOpenProc(param);
                    }
                    break;
            }
            
            // Reached by every unlisted pair, because each inner break jumps here instead of
            // returning.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only one pair is supported; it returns a DataSet with the message list first and the
        /// configured send times second.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            switch (pageid)
            {
                case "CreateSMSAutoSendSetting":
                    switch (tag)
                    {
                        case "L": return SMSMsgLoadProc(param);
                    }
                    break;
            }
            
            throw new NotSupportedException();
        }

        /// <summary>
        /// No page inserts through this entry point; every call throws.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Write dispatch. Handlers return a positive row count or 1 on success, and distinct
        /// negative codes that show which step failed.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateSMSAutoSendSetting":
                    // Auto-send settings: add, update, swap display order, and soft delete.
                    switch (tag)
                    {
                        case "A": return MsgAddProc(param);
                        case "U": return MsgUpdProc(param);
                        case "C": return ChangeProc(param);
                        case "D": return MsgDelProc(param);
                    }
                    break;
                case "CreateSMSMsgFavWord":
                    switch (tag)
                    {
                        // "U" updates a phrase row in SMSMSGFavWord while "UK" updates a template
                        // row in kmsgsetlist, matching the Kind 'S' and 'K' rows that OpenProc
                        // returns.
                        case "A": return FavWordSaveProc(param);
                        case "U": return FavWordUpdProc(param);
                        case "UK": return FavWordUpdProck(param);
                        case "D": return FavWordDelProc(param);
                        case "C": return FavWordSortChangeProc(param);
                    }
                    break;
                case "SMSGubunSave":
                    switch (tag)
                    {
                        // Code-list maintenance: add, rename, disable, and swap display order.
                        case "A": return SMSEtcAddProc(param);
                        case "U": return SMSEtcUpdProc(param);
                        case "D": return SMSEtcDelProc(param);
                        case "R": return SMSEtcDisSeqChange(param);
                    }
                    break;
            }
            
            throw new NotSupportedException();
        }

        /// <summary>
        /// ArrayList overload; overload resolution on the argument type sends this call to
        /// Query4(ArrayList), not to the List overload of Query4.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            switch (pageid)
            {
                case "CreateToothSetting":
                    switch (tag)
                    {
                        case "U": return Query4(Params);
                    }
                    break;
            }
            
            throw new NotSupportedException();
        }

        /// <summary>
        /// Scalar reads come back as int from the helper.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePicUpload":
                    switch (tag)
                    {
                        case "Q1": return Query6(param);
                    }
                    break;
            }
            
            throw new NotSupportedException();
        }

        #region private method

        private DataTable SMSMsgLoadProc1(List<MySqlParameter> param)
        {
            const string querystring = @"
			SELECT a.DisSeq
			 , CASE WHEN a.k_MsgID is null THEN '' ELSE a.k_MsgID END AS kMsgID
			 , IFNULL((SELECT CodeName
						 FROM EtcCode x
						WHERE x.SystemID = 'RX' AND x.CodeKind = 'D06' AND x.Code = a.MsgGubun),'기타') AS MsgGubunNm
			 , MsgSubject
			 , CASE WHEN IFNULL(a.k_MsgID,'') = '' THEN '' ELSE 'Y' END AS KYN
			 , CASE WHEN IFNULL(a.k_MsgID, '') <> '' THEN '알림톡'
					WHEN IFNULL(FilePath, '') <> '' THEN 'MMS'
					WHEN IFNULL(a.LMSYN, 'N') = 'N' THEN 'SMS'
					WHEN a.LMSYN = 'Y' THEN 'LMS'
					ELSE '' END Gubun
			 , SendFlag,
			   CASE WHEN TermType = 'I' THEN '수납 후'
					WHEN TermType = 'R' THEN '수납 후'
					WHEN TermType = 'A' THEN '예약 후'
					WHEN TermType = 'V' THEN '접수 후'
					WHEN SendTimeType = 'G' THEN '요일별'
					ELSE '전송시간' END AS SendDate, 
			   CASE WHEN SendTimeType = 'A' THEN IFNULL(SendTimeTOT, '')
					ELSE '' END AS SendTime
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.Comments ELSE k.k_text END AS Comments -- 알림톡
			 , IFNULL((SELECT GROUP_CONCAT(REPLACE(SugaName,' ','') SEPARATOR ',') FROM SMSMsgSuga b WHERE a.MsgID = b.MsgID AND b.Valid = 'Y'), '') AS SugaName
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.AddID),'') AS AddID
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.UpdID),'') AS UpdID
			 , IFNULL(a.AddDate,'') AS AddDate
			 , IFNULL(a.UpdDate,'') AS UpdDate

			 , MsgID -- 얘네는 다 Hidden
			 , MsgGubun
			 , TermType
			 , TermDate
			 , SendTimeType
			 , CASE WHEN SendTimeType = 'A' AND TermType = 'D' THEN IFNULL(SendTimeTOT, '') ELSE '' END AS SendTimeTOT
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeMON,'00:00','') ELSE ''END AS SendTimeMON
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeTUE,'00:00','') ELSE ''END AS SendTimeTUE
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeWED,'00:00','') ELSE ''END AS SendTimeWED
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeTHU,'00:00','') ELSE ''END AS SendTimeTHU
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeFRI,'00:00','') ELSE ''END AS SendTimeFRI
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeSAT,'00:00','') ELSE ''END AS SendTimeSAT
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeSUN,'00:00','') ELSE ''END AS SendTimeSUN
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.DFormat ELSE k.DFormat END AS DFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.TFormat ELSE k.TFormat END AS TFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.DaysFormat ELSE k.DaysFormat END AS DaysFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.FilePath ELSE '' END AS FilePath -- 알림톡
			 , CASE WHEN IFNULL(a.SendTelNo,'')='' THEN (SELECT fn_GetTelNo2(TelNo) FROM Clinic Limit 1) ELSE a.SendTelNo END  AS SendTelNo
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN CASE WHEN IFNULL(LMSYN, 'N') = 'N' THEN '' ELSE 'Y' END ELSE '' END AS LMSYN -- 알림톡
			 , CASE WHEN IFNULL(SogaeType2,'') = '' THEN '' ELSE SogaeType1 END AS SogaeType1
			 , IFNULL(SogaeType2,'') AS SogaeType2
			 , Tendency, CrmGubun, CounselFlag, SpecialType1, SpecialType2, SpecialType3, SpecialType4
			 , DoctorChoice, DoctorID, AppTreatmentKind, AppDetailAppType
			 , RecType
			 , Agreement
			 , Child
			 , Parents
			 , VisitExecuteFlag
			 , NewPatientFlag
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN (CASE WHEN Replace(IFNULL(a.FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END) ELSE '' END AS IMGYN -- 알림톡, a.k_MsgID as kMsgID -- 알림톡
			 , k.k_text2	AS Comments2
			 , k.k_template_code	AS TemplateCode
			 , k.k_next_type		AS NextType
			 , k.k_attach			AS 'Attach'
		  FROM SMSMsgNew a
		  LEFT JOIN KmsgSetList k ON a.k_MsgID = k.k_MsgID AND k.Valid = 'Y'
		 WHERE a.Valid = 'Y'
		   AND a.SendFlag = CASE WHEN IFNULL(@iSendFlag,'') = '' THEN a.SendFlag ELSE @iSendFlag END
	   ORDER BY a.DisSeq, MsgID, MsgGubun;";

            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        /// <summary>
        /// Lists the distinct non-empty send times of valid messages, one row per slot name ('TOT'
        /// and each weekday). DISTINCT applies inside each branch and UNION ALL keeps the rest, so
        /// the same time can appear under several names. The statement uses no parameters; param is
        /// only passed along.
        /// </summary>
        private DataTable SMSMsgLoadProc2(List<MySqlParameter> param)
        {
            const string querystring = @"
		SELECT DISTINCT 'TOT' as 'NAME', REPLACE(SendTimeTOT,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeTOT <> '' UNION ALL
		SELECT DISTINCT 'MON' as 'NAME', REPLACE(SendTimeMON,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeMON <> '' UNION ALL
		SELECT DISTINCT 'TUE' as 'NAME', REPLACE(SendTimeTUE,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeTUE <> '' UNION ALL
		SELECT DISTINCT 'WED' as 'NAME', REPLACE(SendTimeWED,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeWED <> '' UNION ALL
		SELECT DISTINCT 'THU' as 'NAME', REPLACE(SendTimeTHU,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeTHU <> '' UNION ALL
		SELECT DISTINCT 'FRI' as 'NAME', REPLACE(SendTimeFRI,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeFRI <> '' UNION ALL
		SELECT DISTINCT 'SAT' as 'NAME', REPLACE(SendTimeSAT,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeSAT <> '' UNION ALL
		SELECT DISTINCT 'SUN' as 'NAME', REPLACE(SendTimeSUN,'00:00','') as 'TIME' FROM SMSMSGNEW WHERE Valid = 'Y' AND SendTimeSUN <> '';";

            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        /// <summary>
        /// Doctor combo source: rows with Gubun '0' and WorkFlag '1' whose Valid is not 'N'. A null
        /// Valid still counts as valid because IFNULL turns it into an empty string. Sorted by
        /// name.
        /// </summary>
        private DataTable DoctorCombo(List<MySqlParameter> param)
        {
            const string querystring = @"
SELECT a.DoctorId as DoctorId, a.Name as Name    
  FROM Doctor a   
 WHERE a.Gubun = '0'     
   AND a.WorkFlag = '1'     
   AND IFNULL(a.Valid,'') <> 'N' 
ORDER BY Name;";
            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        /// <summary>
        /// Appointment-type combo with a blank first row, so the screen can offer an empty choice
        /// before the valid AppointmentType rows.
        /// </summary>
        private DataTable TreatmentDetailCombo(List<MySqlParameter> param)
        {
            const string querystring = @"
SELECT '' as Code, '' as CodeName, ''  as DisSeq
UNION ALL
SELECT	a.Code as Code, a.Remark as CodeName, a.DisSeq as DisSeq
  FROM	AppointmentType a
 WHERE	a.Valid = 'Y'
 ORDER	BY DisSeq, Code;";
            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        /// <summary>
        /// Same pattern for EtcCode kind 'A08' under SystemID 'RX', skipping rows whose UnUseYn is
        /// 'Y'; the blank row has DisSeq 0 so it sorts first.
        /// </summary>
        private DataTable RecallCombo(List<MySqlParameter> param)
        {
            const string querystring = @"
SELECT '' as Code, '' as CodeName, 0  as DisSeq
UNION ALL
SELECT	a.Code as Code, a.CodeName as CodeName, a.DisSeq   as DisSeq    
  FROM	EtcCode a   
 WHERE	a.SystemID = 'RX'
   AND	a.CodeKind = 'A08'     
   AND	IFNULL(a.UnUseYn,'') <> 'Y'  
 ORDER	BY DisSeq, Code;";
            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        private DataTable SMSSugaLoadProc(List<MySqlParameter> param)
        {
            const string querystring = @"
	SELECT a.MsgID, b.Code, CONVERT(b.SugaName, Char) SugaName, '삭제' AS Del
	  FROM SMSMsgNew a
	  JOIN SMSMsgSuga b ON a.MsgID = b.MsgID AND b.Valid = 'Y'
	 WHERE a.Valid = 'Y'
	   AND a.MsgID = @iMsgID;";

            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        private DataTable OpenProc(List<MySqlParameter> param)
        {
            string querystring = "";

            // @iKind must be present, since a missing one makes GetParamValue return null and the
            // Equals call throws.
            if (!GetParamValue(param, "@iKind").Equals("K"))
            {
                // Lines starting with '#' are MySQL comments, so LMSYN is not selected. SEQ is
                // converted to a character type so that it lines up with the text k_MsgID of the
                // template part. MsgGubunName is looked up only among EtcCode 'Z09' rows whose
                // UnUseYn is 'Y'.
                querystring = @"SELECT MsgSubject
	 , Comments
     , 'S' Kind
	 , '상용구' KindName
	 , CASE WHEN Replace(IFNULL(FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END AS IMGYN
	 , CONVERT(SEQ, Char) AS SEQ
	 , IFNULL(FilePath,'') AS FilePath
	 #, IFNULL(LMSYN,'N') AS LMSYN
	 , IFNULL(DisSeq,0) AS DisSeq
	 , CASE WHEN IFNULL(SendTelNo, '') = '' THEN (SELECT fn_GetTelNo2(TelNo) FROM Clinic) ELSE SendTelNo END  AS SendTelNo
	 , IFNULL(MsgGubun,'') AS MsgGubun
	 , (SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' AND Code = IFNULL(MsgGubun,'')) as MsgGubunName
     , '' as TemplateCode
	 , DFormat
	 , TFormat
	 , DaysFormat
  FROM SMSMSGFavWord a
 WHERE Valid = 'Y'
   AND IFNULL(MsgGubun,'') = (CASE WHEN @iMsgGubun = '' THEN IFNULL(MsgGubun, '') ELSE @iMsgGubun END)
";
            }

            if (!GetParamValue(param, "@iKind").Equals("S"))
            {
                // The separator is added only when the phrase part exists, so a 'K' request starts
                // directly with the template SELECT.
                if (!string.IsNullOrEmpty(querystring)) querystring += " UNION ALL\r\n";
                // Templates are listed only when they join to a KmsgTemplateBefore row that is
                // valid and has completeYN 'Y'. k_MsgID is exposed as SEQ, and that value later
                // comes back as @iSeq in FavWordUpdProck.
                querystring += @"SELECT a.k_subject AS MsgSubject
	 , a.k_text AS Comments
	 , 'K' AS Kind
	 , '알림톡' KindName
	 , '' AS IMGYN
	 , k_MsgID AS SEQ
	 , '' AS FilePath
	 , IFNULL(a.DisSeq,0) AS DisSeq
	 , CASE WHEN IFNULL(SendTelNo, '') = '' THEN (SELECT fn_GetTelNo2(TelNo) FROM Clinic) ELSE SendTelNo END  AS SendTelNo
	 , IFNULL(k_MsgGubun,'') AS MsgGubun
	 , (SELECT CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' AND Code = IFNULL(k_MsgGubun,'')) as MsgGubunName
	 , a.k_template_code AS TemplateCode
	 , '' AS DFormat
	 , a.TFormat
	 , a.DaysFormat
	 #, IFNULL(a.k_next_type,'')		AS NextType
	 #, IFNULL(a.k_text2,'')			AS Comments2
	 #, CASE WHEN IFNULL(a.k_text2,'') = '' THEN ''
	 #									   ELSE (CASE IFNULL(a.k_next_type,'0') WHEN '7' THEN 'SMS'
	 #																				WHEN '8' THEN 'LMS'
	 #																				ELSE '' END) END AS Comments2YN
	 #, (SELECT COUNT(*) FROM SMSMSGNew x WHERE x.Valid = 'Y' AND x.k_msgid = a.k_MsgID) AS ACOUNT
  FROM KmsgSetList a
  JOIN KmsgTemplateBefore t on a.k_template_code = t.k_templatecode AND t.Valid = 'Y' AND t.completeYN = 'Y'
 WHERE a.Valid = 'Y'
   AND IFNULL(a.k_MsgGubun,'') = (CASE WHEN @iMsgGubun = '' THEN IFNULL(a.k_MsgGubun,'') ELSE @iMsgGubun END)
";
            }

            // Added after the last part, so the ORDER BY sorts the whole combined result by the
            // output names DisSeq and SEQ that both parts share.
            querystring += " ORDER BY DisSeq, SEQ;";

            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        private DataTable SMSEtcOpenProc(List<MySqlParameter> param)
        {
            const string querystring = @"
SELECT Code, CodeName, DisSeq
  FROM EtcCode 
 WHERE SystemID = @iSystemID 
   AND CodeKind = @iCodeKind 
   AND UnUseYn = 'Y'
 ORDER BY DisSeq;";
            return iProCloud.Util.Sql.ExecuteData(querystring, param);
        }

        private int Query6(List<MySqlParameter> param)
        {
            const string querystring = @"Select COUNT(C34) From Tx0520 Where C62 = @iKeyID And C74 = 'Y'; ";
            return iProCloud.Util.Sql.ExecuteScalar(querystring, param);
        }

        private int Query4(ArrayList param)
        {
            return iProCloud.Util.Sql.ExecuteNonQuery(@"
UPDATE txsetting SET  UseYn = @iUseYn, KindColor = @iKindColor , UpdID = @iUserID, UpdDate = Now()
 WHERE DoctorID = 'Default'
   AND Code = @iCode; ", param);
        }

        private int MsgAddProc(List<MySqlParameter> param)
        {
            SetParamValue(param, "@wDisSeq", iProCloud.Util.Sql.ExecuteScalar("SELECT IFNULL(MAX(DisSeq), 0) + 1 FROM SMSMSGNew;", null));
            // REPLACE strips today's date prefix from each matching MsgID, leaving only the
            // suffix. Example: if today's ids end in 0001 to 0003, MAX gives '0003', adding 1
            // gives 4, and that number goes to fn_CharSeqMake with 4 as its width argument.
            // Rows[0][0] is safe to read because an aggregate query always returns one row.
            SetParamValue(param, "@wMsgID", iProCloud.Util.Sql.ExecuteData(@"SELECT CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), fn_CharSeqMake(IFNULL(MAX(REPLACE(MsgID, DATE_FORMAT(NOW(), '%Y%m%d'), '')), 0) + 1, 4))
  FROM SMSMSGNew
 WHERE MsgID LIKE CONCAT(DATE_FORMAT(NOW(), '%Y%m%d'), '%');", (List<MySqlParameter>)null).Rows[0][0].ToString());
            
            // Schedule rules traced with an example: with @iTermType 'D', @iSendTimeType 'G', MON
            // '09:30' and TUE '00:00', the row stores MON '09:30', TUE '', TOT '' and the given
            // TermDate. With any other TermType, TermDate becomes 0 and every time column becomes
            // ''. Group '008' always stores TermType 'I'. SogaeType1 is kept only when SogaeType2
            // is not empty, and Agreement is stored as 'Y' or 'N' only for groups 003, 005 and
            // 007.
            var querystring = @"
		 INSERT INTO SMSMSGNew ( MsgID,
								 MsgGubun,
								 MsgSubject,
								 Comments,
								 Valid,
								 AddID,
								 AddDate,
								 UpdID,
								 UpdDate,
								 SendFlag,
								 TermType,
								 TermDate,
								 SendTimeType,
								 SendTimeTOT,
								 SendTimeMON,
								 SendTimeTUE,
								 SendTimeWED,
								 SendTimeTHU,
								 SendTimeFRI,
								 SendTimeSAT,
								 SendTimeSUN,
								 DFormat,
								 TFormat,
								 DaysFormat,
								 FilePath,
								 SendTelNo,
								 LMSYN,
								 DisSeq,
								 SogaeType1,
								 SogaeType2,
								 Tendency,
								 CrmGubun,
								 CounselFlag,
								 SpecialType1,
								 SpecialType2,
								 SpecialType3,
								 SpecialType4,
								 DoctorChoice,
								 DoctorID,
								 AppTreatmentKind,
								 AppDetailAppType,
								 RecType,
								 Agreement,
								 Child,
								 Parents,
								 VisitExecuteFlag,
								 NewPatientFlag,
								 k_MsgID )

						 SELECT IFNULL(@wMsgID, ' '),
								REPLACE(@iMsgGubun,' ',''),
								RTRIM(LTRIM(@iMsgSubject)),
								RTRIM(LTRIM(@iComments)),
								'Y',
								@iUserID,
								NOW(),
								@iUserID,
								NOW(),
								REPLACE(@iSendFlag,' ',''),		
								REPLACE(CASE WHEN @iMsgGubun = '008' THEN 'I' ELSE @iTermType END ,' ',''),		-- 진료는 무조건 수납후
								CASE WHEN @iTermType = 'D' THEN @iTermDate ELSE 0 END,
								CASE WHEN @iTermType = 'D' THEN REPLACE(@iSendTimeType,' ','') ELSE '' END,	
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'A' THEN REPLACE(REPLACE(@iSendTimeTOT,' ',''),'00:00','') ELSE '' END,	
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeMON,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeTUE,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeWED,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeTHU,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeFRI,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeSAT,' ',''),'00:00','') ELSE '' END,		
								CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeSUN,' ',''),'00:00','') ELSE '' END,		
								REPLACE(@iDFormat, ' ', ''),
								REPLACE(@iTFormat, ' ', ''),
								REPLACE(@iDaysFormat, ' ', ''),
								REPLACE(@iFilePath, ' ', ''),
								REPLACE(@iSendTelNo, ' ', ''),
								REPLACE(@iLMSYN, ' ', ''),
								@wDisSeq,
								REPLACE(CASE WHEN IFNULL(@iSogaeType2,'') = '' THEN '' ELSE @iSogaeType1 END,' ',''),
								REPLACE(IFNULL(@iSogaeType2,''),' ',''),
								REPLACE(@iTendency, ' ', ''),
								REPLACE(@iCrmGubun, ' ', ''),
								REPLACE(@iCounselFlag,' ',''),
								REPLACE(@iSpecialType1,' ',''),
								REPLACE(@iSpecialType2,' ',''),
								REPLACE(@iSpecialType3,' ',''),
								REPLACE(@iSpecialType4,' ',''),
								REPLACE(@iDoctorChoice,' ',''),
								REPLACE(@iDoctorID,' ',''),

								REPLACE(CASE WHEN @iMsgGubun IN ('001', '004') THEN @iAppTreatmentKind ELSE '' END,' ',''),
								REPLACE(CASE WHEN @iMsgGubun IN ('001', '004') THEN @iAppDetailAppType ELSE '' END,' ',''),

								REPLACE(CASE WHEN @iMsgGubun = '002' THEN @iRecType ELSE '' END,' ',''),

								REPLACE(CASE WHEN @iMsgGubun IN ('003','005','007') -- ,'006'
											 THEN CASE WHEN IFNULL(@iAgreement,'') = 'Y' THEN @iAgreement ELSE 'N' END 
											 ELSE '' END,' ',''),	-- 신환,생일,내원 -- ,소개자

								REPLACE(CASE WHEN @iMsgGubun = '008' THEN @iChild ELSE '' END,' ',''), -- 진료후

								REPLACE(CASE WHEN @iMsgGubun = '009' AND @iTermType IN ('R', 'V') THEN @iParents ELSE '' END,' ',''), -- 수납후,접수후
								REPLACE(CASE WHEN @iMsgGubun = '007' THEN @iVisitExecuteFlag ELSE '' END,' ',''), -- 내원 (예약이행포함여부)
								REPLACE(CASE WHEN @iMsgGubun = '007' THEN @iNewPatientFlag ELSE '' END,' ',''),	  -- 내원 (신환제외여부)
								@ik_MsgID;
";

            // Returns -1 if the message row was not written; no linked code rows are attempted in
            // that case.
            var ret = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            if (ret <= 0) return -1;

            if (GetParamValue(param, "@iMsgGubun").Equals("008"))
            {
                // @iCode holds entries separated by '†', each written as code§name. Example:
                // "A1§X†B2§Y" becomes a two-row derived table with Value and Text columns.
                var split = Split(GetParamValue(param, "@iCode"), '†', '§');

                // The literal text fn_Split(@iCode,',') is replaced by the derived table from
                // Split, so no database function runs; the Replace pattern must match that text
                // character for character. Every entry needs a '§' name, because this INSERT reads
                // a.Text.
                querystring = @"INSERT INTO SMSMsgSuga (MsgID, Code, SUGAName, Valid, AddID, AddDate)
SELECT @wMsgID, a.Value, a.Text, 'Y', @iUserID, Now()
  FROM fn_Split(@iCode,',') a;".Replace("fn_Split(@iCode,',')", split);

                var ret2 = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);

                // No inserted code rows gives -2 unless @iChild is 'Y', in which case an empty
                // code list is accepted; @iChild must then be present for the Equals call.
                if (ret2 <= 0 && !GetParamValue(param, "@iChild").Equals("Y")) return -2;
            }

            // Success returns the message INSERT's row count, not the number of code rows.
            return ret;
        }

        private int MsgUpdProc(List<MySqlParameter> param)
        {
            var querystring = @"
		 UPDATE SMSMSGNew
			SET MsgGubun	=	REPLACE(@iMsgGubun,' ',''),
				MsgSubject	=	TRIM(@iMsgSubject),
				Comments	=	TRIM(@iComments),
				UpdID		=	REPLACE(@iUserID,' ',''),
				UpdDate		=	NOW(),
				SendFlag	=	REPLACE(@iSendFlag,' ',''),
				TermType	=	REPLACE(CASE WHEN @iMsgGubun = '008' THEN 'I' ELSE @iTermType END,' ',''),
				TermDate	=	CASE WHEN @iTermType = 'D' THEN @iTermDate ELSE 0 END,
				SendTimeType	=	CASE WHEN @iTermType = 'D' THEN REPLACE(@iSendTimeType,' ','') ELSE '' END,
				SendTimeTOT		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'A' THEN REPLACE(REPLACE(@iSendTimeTOT,' ',''),'00:00','') ELSE '' END,
				SendTimeMON		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeMON,' ',''),'00:00','') ELSE '' END,
				SendTimeTUE		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeTUE,' ',''),'00:00','') ELSE '' END,
				SendTimeWED		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeWED,' ',''),'00:00','') ELSE '' END,
				SendTimeTHU		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeTHU,' ',''),'00:00','') ELSE '' END,
				SendTimeFRI		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeFRI,' ',''),'00:00','') ELSE '' END,
				SendTimeSAT		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeSAT,' ',''),'00:00','') ELSE '' END,
				SendTimeSUN		=	CASE WHEN @iTermType = 'D' AND @iSendTimeType = 'G' THEN REPLACE(REPLACE(@iSendTimeSUN,' ',''),'00:00','') ELSE '' END,
				DFormat		=	REPLACE(@iDFormat,' ',''),
				TFormat		=	REPLACE(@iTFormat,' ',''),
				DaysFormat	=	REPLACE(@iDaysFormat,' ',''),
				FilePath	=	REPLACE(@iFilePath,' ',''),
				SendTelNo	=	REPLACE(@iSendTelNo,' ',''),
				LMSYN		=	REPLACE(@iLMSYN,' ',''),
				DisSeq		=	@iDisSeq,
				SogaeType1	=	REPLACE(CASE WHEN IFNULL(@iSogaeType2,'') = '' THEN '' ELSE @iSogaeType1 END,' ',''),
				SogaeType2	=	REPLACE(IFNULL(@iSogaeType2,''),' ',''),
				Tendency	=	REPLACE(@iTendency,' ',''),
				CrmGubun	=	REPLACE(@iCrmGubun,' ',''),
				CounselFlag	=	REPLACE(@iCounselFlag,' ',''),
				SpecialType1	=	REPLACE(@iSpecialType1,' ',''),
				SpecialType2	=	REPLACE(@iSpecialType2,' ',''),
				SpecialType3	=	REPLACE(@iSpecialType3,' ',''),
				SpecialType4	=	REPLACE(@iSpecialType4,' ',''),
				DoctorChoice	=	REPLACE(@iDoctorChoice,' ',''),
				DoctorID		=	REPLACE(@iDoctorID,' ',''),
				AppTreatmentKind	=	REPLACE(@iAppTreatmentKind,' ',''),
				AppDetailAppType	=	REPLACE(@iAppDetailAppType,' ',''),
				RecType		=	REPLACE(@iRecType,' ',''),
				Agreement	=	REPLACE(CASE WHEN @iMsgGubun IN ('003','005','007') THEN CASE WHEN IFNULL(@iAgreement,'') = 'Y' THEN @iAgreement ELSE 'N' END ELSE '' END,' ',''),
				Child		=	REPLACE(CASE WHEN @iMsgGubun = '008' THEN @iChild ELSE '' END,' ',''),
				Parents		=   REPLACE(CASE WHEN @iMsgGubun = '009' AND @iTermType IN ('V', 'R') THEN @iParents ELSE '' END,' ',''),
				VisitExecuteFlag = REPLACE(CASE WHEN @iMsgGubun = '007' THEN @iVisitExecuteFlag ELSE '' END,' ',''),
				NewPatientFlag   = REPLACE(CASE WHEN @iMsgGubun = '007' THEN @iNewPatientFlag ELSE '' END,' ',''),
				Valid			 = 'Y',
				k_MsgID = @ik_MsgID
		  WHERE MsgID = @iMsgID;";

            var ret = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            // Returns -1 if no message matched @iMsgID; the linked rows are left untouched then.
            if (ret <= 0) return -1;

            // Three steps make the valid code rows equal the submitted list. Example: stored A(Y),
            // B(N), C(Y) and list A, B, D: D is inserted, B is set back to 'Y', C is set to 'N',
            // and A is unchanged. The counts of these steps do not affect the returned value.
            if (GetParamValue(param, "@iMsgGubun").Equals("008"))
            {
                var split = Split(GetParamValue(param, "@iCode"), '†', '§');

                // NOT EXISTS ignores Valid, so a code that was deactivated earlier is not inserted
                // twice; the next statement revives it instead.
                querystring = @"
INSERT INTO SMSMsgSuga (MsgID, Code, SUGAName, Valid, AddID, AddDate)
SELECT @iMsgID, a.Value, a.Text, 'Y', @iUserID, Now()
  FROM fn_Split(@iCode,',') a
 WHERE NOT EXISTS (SELECT 'x' FROM SMSMsgSuga x WHERE x.MsgID = @iMsgID AND x.Code = a.Value);"
                    .Replace("fn_Split(@iCode,',')", split);
                var ret2 = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);

                // The inner JOIN limits this update to this message's rows whose code appears in
                // the list.
                querystring = @"
                UPDATE SMSMsgSuga a
  JOIN fn_Split(@iCode,',') b ON a.Code = b.Value
   SET Valid = 'Y'
	 , UpdId = @iUserID
	 , UpdDate = NOW()
 WHERE a.MsgID = @iMsgID
   AND a.Valid = 'N';"
                    .Replace("fn_Split(@iCode,',')", split);
                ret2 = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);

                // The LEFT JOIN with b.Value IS NULL selects this message's valid rows whose code
                // is no longer in the list.
                querystring = @"
UPDATE SMSMsgSuga a
  LEFT JOIN fn_Split(@iCode,',') b ON a.Code = b.Value
   SET Valid = 'N'
	 , UpdId = @iUserID
	 , UpdDate = NOW()
 WHERE a.MsgID = @iMsgID
   AND a.Valid = 'Y'
   AND b.Value IS NULL;"
                    .Replace("fn_Split(@iCode,',')", split);

                ret2 = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            }
            else if (ExecuteExists("SELECT 1 FROM SMSMsgSuga WHERE Valid = 'Y';"))
            {
                querystring = @"
				UPDATE SMSMsgSuga
				   SET Valid = 'N',
					   UpdId = @iUserID,
					   UpdDate = NOW()
				 WHERE Valid = 'Y'
				   AND MsgID = @iMsgID";
                iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            }

            return ret;
        }

        private int ChangeProc(List<MySqlParameter> param)
        {
            // Returns -1 when either of the two rows is missing.
            if (!ExecuteExists("SELECT 'DisSeq' FROM SMSMsgNew WHERE MsgID = @iMsgID", param) || 
                !ExecuteExists("SELECT 'PreDisSeq' FROM SMSMsgNew WHERE MsgID = @iPreMsgID", param)) return -1;
            
            // Must run before the first UPDATE, because that update overwrites the PreMsgID value
            // being saved here; a NULL DisSeq is read as 0.
            SetParamValue(param, "@wDisSeq", iProCloud.Util.Sql.ExecuteScalar("SELECT IFNULL(DisSeq, 0) FROM SMSMsgNew WHERE MsgID = @iPreMsgID", param));

            var querystring = @"UPDATE SMSMsgNew SET DisSeq = (SELECT IFNULL(DisSeq, 0) FROM SMSMsgNew WHERE MsgID = @iMsgID),
			   UpdID = @iUserID, UpdDate = NOW() WHERE MsgID = @iPreMsgID;";
            if (iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0) return -2;
            
            querystring = @"UPDATE SMSMsgNew SET DisSeq = @wDisSeq, UpdID = @iUserID, UpdDate = NOW() WHERE MsgID = @iMsgID;";
            return iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0 ? -3 : 1;
        }

        /// <summary>
        /// Soft-deletes a message and then its valid linked code rows. Returns -1 if the message
        /// was not updated, -2 if valid code rows existed but none were changed, and 1 otherwise,
        /// including when there were no code rows.
        /// </summary>
        private int MsgDelProc(List<MySqlParameter> param)
        {
            var querystring = @"UPDATE SMSMSGNew SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW() WHERE MsgID = @iMsgID;";
            if (iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0) return -1;

            if (ExecuteExists("SELECT 1 FROM SMSMsgSuga WHERE MsgID = @iMsgID AND Valid = 'Y'", param))
            {
                querystring = @"UPDATE SMSMsgSuga SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW() WHERE MsgID = @iMsgID AND Valid = 'Y';";
                return iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0 ? -2 : 1;   
            }

            return 1;
        }

        /// <summary>
        /// Inserts a saved phrase with DisSeq set to the largest DisSeq over all rows plus 1,
        /// counting invalid rows too. UpdID is written as '' and UpdDate as NULL. The helper's
        /// positive result is returned as is, and a result of zero or less becomes -1.
        /// </summary>
        private int FavWordSaveProc(List<MySqlParameter> param)
        {
            var dt = iProCloud.Util.Sql.ExecuteData("SELECT IFNULL(MAX(DisSeq),0) + 1 as wDisSeq FROM SMSMSGFavWord;", (List<MySqlParameter>)null);
            // The aggregate query always returns one row, so Rows[0] exists; the number is passed
            // on as its text form.
            SetParamValue(param, "@wDisSeq", dt.Rows[0][0].ToString());

            const string querystring = @"
		INSERT INTO SMSMSGFavWord (MsgSubject,Comments,Valid,AddID,AddDate,UpdID,UpdDate,FilePath,LMSYN,DisSeq,DFormat,TFormat,DaysFormat,SendTelNo,MsgGubun)
		VALUES ( @iMsgSubject 
				,@iComments
				,'Y'
				,@iUserID
				,NOW()
				,''
				,null
				,@iFilePath
				,@iLMSYN
				,@wDisSeq
				,@iDFormat
				,@iTFormat
				,@iDaysFormat
				,@iSendTelNo
				,@iMsgGubun);
";

            var ret = iProCloud.Util.Sql.ExecuteInsertReturnID(querystring, param);
            if (ret <= 0) return -1;

            return ret;
        }
        private int FavWordUpdProc(List<MySqlParameter> param)
        {
            const string querystring = @"
		UPDATE SMSMSGFavWord
		   SET MsgSubject = @iMsgSubject
			  ,Comments = @iComments
		  	  ,UpdId = @iUserID
			  ,UpdDate = NOW()
			  ,FilePath = @iFilePath
			  ,LMSYN = @iLMSYN
			  ,DisSeq = @iDisSeq
			  ,DFormat = @iDFormat
			  ,TFormat = @iTFormat
			  ,DaysFormat = @iDaysFormat
			  ,SendTelNo = @iSendTelNo
			  ,MsgGubun = @iMsgGubun
		WHERE SEQ = @iSeq
          AND Valid = 'Y';
";
            var ret = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            if (ret <= 0) return -1;

            return ret;
        }

        private int FavWordUpdProck(List<MySqlParameter> param)
        {
            if(!ExecuteExists("SELECT 1 FROM kmsgsetlist WHERE k_MsgID = @iSeq;", param))return -1;
            const string querystring = @"
		UPDATE kmsgsetlist
		   SET k_subject = @iMsgSubject
		  	  ,UpdId = @iUserID
			  ,UpdDate = NOW()
			  ,TFormat = @iTFormat
			  ,DaysFormat = @iDaysFormat
			  ,SendTelNo = @iSendTelNo
			  ,k_MsgGubun = @iMsgGubun
		WHERE k_MsgID = @iSeq
          AND Valid = 'Y';
";
            var ret = iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
            if (ret <= 0) return -1;

            return ret;
        }
        /// <summary>
        /// Soft delete that returns the raw affected count, so a missing SEQ gives 0 rather than a
        /// negative code.
        /// </summary>
        private int FavWordDelProc(List<MySqlParameter> param)
        {
            const string querystring = @"UPDATE SMSMSGFavWord SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW() WHERE SEQ = @iSeq;";
            return iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
        }

        private int FavWordSortChangeProc(List<MySqlParameter> param)
        {
            var dt = iProCloud.Util.Sql.ExecuteData("SELECT MAX(CASE WHEN SEQ = @iSeq THEN DisSeq ELSE 0 END) as DisSeq, MAX(CASE WHEN SEQ = @iPreSeq THEN DisSeq ELSE 0 END) as PreSeq FROM SMSMSGFavWord WHERE SEQ in (@iSeq, @iPreSeq);", param);
            // The aggregate returns one row even when nothing matches: a missing SEQ reads as 0,
            // and with neither present both values are empty. The later updates then find no row
            // and return -2 or -3.
            if (dt == null || dt.Rows.Count == 0) return -1;

            SetParamValue(param, "@wDisSeq", dt.Rows[0]["DisSeq"].ToString());
            SetParamValue(param, "@wPreSeq", dt.Rows[0]["PreSeq"].ToString());

            var querystring = @"UPDATE SMSMSGFavWord SET DisSeq = @wDisSeq, UpdID = @iUserID, UpdDate = NOW() WHERE SEQ = @iPreSeq;";
            if (iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0) return -2;

            querystring = @"UPDATE SMSMSGFavWord SET DisSeq = @wPreSeq, UpdID = @iUserID, UpdDate = NOW() WHERE SEQ = @iSeq;";
            if (iProCloud.Util.Sql.ExecuteNonQuery(querystring, param) <= 0) return -3;
            
            return 1;
        }

        /// <summary>
        /// Adds an entry to a code kind and returns the INSERT count. It returns 0 without
        /// inserting when the computed code already exists. New rows get UnUseYn 'Y' and Valid 'Y',
        /// blank descriptive columns, and NULL update fields. Example: codes 001, 002 and 007 give
        /// MAX 7, plus 1 makes 8, padded to 008.
        /// </summary>
        private int SMSEtcAddProc(List<MySqlParameter> param)
        {
            // The next code is the largest numeric Code plus 1, padded by fn_CharSeqMake to width
            // 3. An aggregate always returns one row, so the else branch is never taken. The first
            // entry of an empty kind gets DisSeq 1, after the blank row (DisSeq 0) of the lists.
            var dt = iProCloud.Util.Sql.ExecuteData("SELECT fn_CharSeqMake(IFNULL(MAX(CONVERT(CODE, unsigned)), 0) + 1, 3), IFNULL(MAX(DisSeq), 0) + 1 FROM EtcCode WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind", param);
            if (dt.Rows.Count > 0)
            {
                SetParamValue(param, "@wCode", IsNull.ToStr(dt.Rows[0][0]));
                SetParamValue(param, "@wDisSeq", IsNull.ToStr(dt.Rows[0][1]));
            }
            else
            {
                SetParamValue(param, "@wCode", "001");
                SetParamValue(param, "@wDisSeq", 0);
            }

            // Guards the INSERT with a check for the exact SystemID, CodeKind and @wCode key.
            if (!ExecuteExists("SELECT SystemID FROM EtcCode WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind AND Code = @wCode", param))
            {
                return iProCloud.Util.Sql.ExecuteNonQuery(@"
			INSERT INTO EtcCode ( SystemID
								, CodeKind
								, Code
								, CodeName
								, ShortName
								, DisSeq
								, UnUseYn
			                    , UserContorlCode
								, Desc1
								, Desc2
								, Desc3
								, Desc4
								, Desc5
								, Desc6
								, Valid
								, AddId
								, AddDate
								, UpdId
								, UpdDate )
						 VALUES ( @iSystemID
								, @iCodeKind
								, @wCode
								, @iCodeName
								, ''
								, @wDisSeq
								, 'Y'
			                    , ''
								, ''
								, ''
								, ''
								, ''
								, ''
								, ''
								, 'Y'
								, @iUserID
								, NOW()
								, NULL
								, NULL );", param);
            }

            return 0;
        }

        /// <summary>
        /// Renames one entry chosen by SystemID, CodeKind and Code; returns the affected count, 0
        /// when the key is absent.
        /// </summary>
        private int SMSEtcUpdProc(List<MySqlParameter> param)
        {
            const string querystring = @"
			UPDATE EtcCode
			   SET CodeName        = @iCodeName
			     , UpdId           = @iUserID
			     , UpdDate         = NOW()
			 WHERE SystemID        = @iSystemID
			   AND CodeKind        = @iCodeKind
			   AND Code            = @iCode;
";
            return iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
        }

        /// <summary>
        /// Disables an entry by setting UnUseYn to 'N', which removes it from SMSEtcOpenProc's
        /// list; Valid is not changed. Returns 0 when the key is absent.
        /// </summary>
        private int SMSEtcDelProc(List<MySqlParameter> param)
        {
            if (ExecuteExists("SELECT SystemID FROM EtcCode WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind AND Code = @iCode", param))
            {
                return iProCloud.Util.Sql.ExecuteNonQuery("UPDATE EtcCode SET UnUseYn = 'N' WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind AND Code = @iCode;", param);
            }

            return 0;
        }

        private int SMSEtcDisSeqChange(List<MySqlParameter> param)
        {
            var wDisSeqPre = iProCloud.Util.Sql.ExecuteScalar("SELECT IFNULL(DisSeq, -1) FROM EtcCode WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind AND Code = @iCode", param);
            var wDisSeq = iProCloud.Util.Sql.ExecuteScalar("SELECT IFNULL(DisSeq, -1) FROM EtcCode WHERE SystemID = @iSystemID AND CodeKind = @iCodeKind AND Code = @iCodePre", param);
            // A NULL DisSeq is read as -1 through IFNULL and stops the swap with -1 before
            // anything is written.
            if (wDisSeqPre < 0 || wDisSeq < 0) return -1;

            SetParamValue(param, "@wDisSeqPre", wDisSeqPre);
            SetParamValue(param, "@wDisSeq", wDisSeq);
            
            // Both UPDATE statements are sent as one batch in a single call to the helper.
            const string querystring = @"
			UPDATE EtcCode 
			   SET DisSeq = @wDisSeqPre
			 WHERE SystemID = @iSystemID 
			 AND CodeKind = @iCodeKind 
			 AND Code = @iCodePre;

			UPDATE EtcCode
			   SET DisSeq = @wDisSeq
			  WHERE SystemID = @iSystemID
			  AND CodeKind = @iCodeKind
			  AND Code = @iCode;";

            return iProCloud.Util.Sql.ExecuteNonQuery(querystring, param);
        }

        /// <summary>
        /// Inserts a memo row with Valid 'Y' and the current time; this List overload is separate
        /// from the ArrayList Query4 used by ExecuteNonQuery.
        /// </summary>
        private int Query4(List<MySqlParameter> param)
        {
            return iProCloud.Util.Sql.ExecuteNonQuery(@"
	INSERT INTO TreatMemo( CodeKind, Code,  Memo, Valid, AddId, AddDate)
	Values
(    @iCodeKind	, @iCode	, @iMemo	, 'Y'	, @iUserId	, Now()  );  ", param);
        }

        /// <summary>
        /// Inserts one row, mapping the named parameters by position onto the listed columns. C41
        /// is written as 'Y', and the user id and Now() fill the last four columns.
        /// </summary>
        private int Query5(ArrayList param)
        {
            return iProCloud.Util.Sql.ExecuteNonQuery(@"
INSERT INTO TX3503
(C62,C85,C31,C32
,C51,C52,C81,C82
,C71,C72,C73,C74
,C41,C96,C97,C98,C99)
VALUE ( @iImageKey      ,@iGubun      ,@iX      ,@iY
      ,@iMX              ,@iMY           ,@iWidth                          ,@iHeight
      ,@iMWidth      ,@iMHeight   ,@iConsentFormData      ,@iFontSize
      ,'Y'                   ,@iUserID      ,Now()                               ,@iUserID      ,Now() ) ; ", param);
        }

        /// <summary>
        /// Sends the message list and the send-time list as one two-statement batch, so the DataSet
        /// holds two tables in the same order and shape as L1 and L2. MsgGubun is qualified as
        /// a.MsgGubun here. The call passes null instead of param, so no caller value is bound to
        /// this batch.
        /// </summary>
        private DataSet SMSMsgLoadProc(List<MySqlParameter> param)
        {
            const string querystring = @"
			SELECT a.DisSeq
			 , CASE WHEN a.k_MsgID is null THEN '' ELSE a.k_MsgID END AS kMsgID
			 , IFNULL((SELECT CodeName
						 FROM EtcCode x
						WHERE x.SystemID = 'RX' AND x.CodeKind = 'D06' AND x.Code = a.MsgGubun),'기타') AS MsgGubunNm
			 , MsgSubject
			 , CASE WHEN IFNULL(a.k_MsgID,'') = '' THEN '' ELSE 'Y' END AS KYN
			 , CASE WHEN IFNULL(a.k_MsgID, '') <> '' THEN '알림톡'
					WHEN IFNULL(FilePath, '') <> '' THEN 'MMS'
					WHEN IFNULL(a.LMSYN, 'N') = 'N' THEN 'SMS'
					WHEN a.LMSYN = 'Y' THEN 'LMS'
					ELSE '' END Gubun
			 , SendFlag,
			   CASE WHEN TermType = 'I' THEN '수납 후'
					WHEN TermType = 'R' THEN '수납 후'
					WHEN TermType = 'A' THEN '예약 후'
					WHEN TermType = 'V' THEN '접수 후'
					WHEN SendTimeType = 'G' THEN '요일별'
					ELSE '전송시간' END AS SendDate, 
			   CASE WHEN SendTimeType = 'A' THEN IFNULL(SendTimeTOT, '')
					ELSE '' END AS SendTime
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.Comments ELSE k.k_text END AS Comments -- 알림톡
			 , IFNULL((SELECT GROUP_CONCAT(REPLACE(SugaName,' ','') SEPARATOR ',') FROM SMSMsgSuga b WHERE a.MsgID = b.MsgID AND b.Valid = 'Y'), '') AS SugaName
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.AddID),'') AS AddID
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.UpdID),'') AS UpdID
			 , IFNULL(a.AddDate,'') AS AddDate
			 , IFNULL(a.UpdDate,'') AS UpdDate

			 , MsgID -- 얘네는 다 Hidden
			 , a.MsgGubun
			 , TermType
			 , TermDate
			 , SendTimeType
			 , CASE WHEN SendTimeType = 'A' AND TermType = 'D' THEN IFNULL(SendTimeTOT, '') ELSE '' END AS SendTimeTOT
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeMON,'00:00','') ELSE ''END AS SendTimeMON
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeTUE,'00:00','') ELSE ''END AS SendTimeTUE
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeWED,'00:00','') ELSE ''END AS SendTimeWED
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeTHU,'00:00','') ELSE ''END AS SendTimeTHU
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeFRI,'00:00','') ELSE ''END AS SendTimeFRI
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeSAT,'00:00','') ELSE ''END AS SendTimeSAT
			 , CASE WHEN SendTimeType = 'G' AND TermType = 'D' THEN REPLACE(SendTimeSUN,'00:00','') ELSE ''END AS SendTimeSUN
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.DFormat ELSE k.DFormat END AS DFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.TFormat ELSE k.TFormat END AS TFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.DaysFormat ELSE k.DaysFormat END AS DaysFormat -- 알림톡
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.FilePath ELSE '' END AS FilePath -- 알림톡
			 , CASE WHEN IFNULL(a.SendTelNo,'')='' THEN (SELECT fn_GetTelNo2(TelNo) FROM Clinic Limit 1) ELSE a.SendTelNo END  AS SendTelNo
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN CASE WHEN IFNULL(LMSYN, 'N') = 'N' THEN '' ELSE 'Y' END ELSE '' END AS LMSYN -- 알림톡
			 , CASE WHEN IFNULL(SogaeType2,'') = '' THEN '' ELSE SogaeType1 END AS SogaeType1
			 , IFNULL(SogaeType2,'') AS SogaeType2
			 , Tendency, CrmGubun, CounselFlag, SpecialType1, SpecialType2, SpecialType3, SpecialType4
			 , DoctorChoice, DoctorID, AppTreatmentKind, AppDetailAppType
			 , RecType
			 , Agreement
			 , Child
			 , Parents
			 , VisitExecuteFlag
			 , NewPatientFlag
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN (CASE WHEN Replace(IFNULL(a.FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END) ELSE '' END AS IMGYN -- 알림톡, a.k_MsgID as kMsgID -- 알림톡
			 , k.k_text2	AS Comments2
			 , k.k_template_code	AS TemplateCode
			 , k.k_next_type		AS NextType
			 , k.k_attach			AS 'Attach'
		  FROM SMSMsgNew a
		  LEFT JOIN KmsgSetList k ON a.k_MsgID = k.k_MsgID AND k.Valid = 'Y'
		 WHERE a.Valid = 'Y'
		   AND a.SendFlag = CASE WHEN IFNULL(@iSendFlag,'') = '' THEN a.SendFlag ELSE @iSendFlag END
	   ORDER BY a.DisSeq, MsgID, MsgGubun;

		SELECT DISTINCT 'TOT' as 'NAME', REPLACE(SendTimeTOT,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeTOT <> ''
		UNION ALL
		SELECT DISTINCT 'MON' as 'NAME', REPLACE(SendTimeMON,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeMON <> ''
		UNION ALL
		SELECT DISTINCT 'TUE' as 'NAME', REPLACE(SendTimeTUE,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeTUE <> ''
		UNION ALL
		SELECT DISTINCT 'WED' as 'NAME', REPLACE(SendTimeWED,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeWED <> ''
		UNION ALL
		SELECT DISTINCT 'THU' as 'NAME', REPLACE(SendTimeTHU,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeTHU <> ''
		UNION ALL
		SELECT DISTINCT 'FRI' as 'NAME', REPLACE(SendTimeFRI,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeFRI <> ''
		UNION ALL
		SELECT DISTINCT 'SAT' as 'NAME', REPLACE(SendTimeSAT,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeSAT <> ''
		UNION ALL
		SELECT DISTINCT 'SUN' as 'NAME', REPLACE(SendTimeSUN,'00:00','') as 'TIME'
		  FROM SMSMSGNEW
		 WHERE Valid = 'Y'
		   AND SendTimeSUN <> '';";

            return iProCloud.Util.Sql.ExecuteDataSet(querystring, null);
        }

        /// <summary>
        /// Turns a delimited string into SQL text for a derived table. Entries are split on
        /// p_separator and joined with Union ALL; an entry that contains p_separator2 gives a Value
        /// and a Text column, and any other entry gives only Value. Each part goes through
        /// MySqlHelper.EscapeString before it is quoted. A null p_code throws, and an empty one
        /// splits into one empty entry, giving (SELECT '' as Value).
        /// </summary>
        private string Split(string p_code, char p_separator, char p_separator2)
        {
            string wCode = "";

            foreach (string tmpValue in p_code.Split(p_separator))
            {
                if (!string.IsNullOrEmpty(wCode)) wCode += " Union ALL ";
                    
                if (tmpValue.Contains(p_separator2))
                {
                    // Only the first two parts count: "A§B§C" gives Value 'A' and Text 'B'.
                    wCode += "SELECT '" + MySqlHelper.EscapeString(tmpValue.Split(p_separator2)[0]) + "' as Value, '" + MySqlHelper.EscapeString(tmpValue.Split(p_separator2)[1]) + "' as Text";
                }
                else
                {
                    wCode += "SELECT '" + MySqlHelper.EscapeString(tmpValue) + "' as Value";
                }
            }

            // Parentheses turn the union into a derived table that can stand in place of
            // fn_Split(@iCode,',') in a FROM or JOIN.
            if (string.IsNullOrEmpty(wCode)) wCode = "(SELECT '')";
            else wCode = "(" + wCode + ")";

            return wCode;
        }

        #endregion
    }
}
