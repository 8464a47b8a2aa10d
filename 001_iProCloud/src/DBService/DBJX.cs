/*
 * Serves the clinic settings screens by mapping a screen id (pageid) and an action code (tag) onto
 * private methods. Each private method runs a fixed MySQL statement through the shared Sql helper
 * and returns a DataTable, an affected-row count or a scalar. Control flows from a public Execute*
 * router to one private method and then to Sql, and the class keeps no state between calls. Many
 * deletes are soft: they set Valid to 'N' and stamp UpdID and UpdDate. Several writes copy rows
 * into a history table before replacing them. New codes and IDs are derived in SQL as the current
 * maximum plus one, often zero-padded, and any pageid/tag pair that no router matches throws
 * NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// Holds no fields. Each private method builds its statement text locally and passes it to Sql,
    /// so an instance carries nothing from one call to the next.
    /// </summary>
    public class DBJX : ISqlDataAccess
    {
        /// <summary>
        /// Matches pageid first and tag second, and the first matching branch returns; any other
        /// pair falls through to the NotImplementedException at the bottom. Some tags are shared
        /// across pages: CreateClinic and CreateUser both map 'C' to the certification lookup.
        /// param is passed through untouched, so each target method decides which named parameters
        /// it reads.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateClinic")
            {
                if (tag == "Q") return getCliniInfo();
                if (tag == "C") return getCertificationNo();
            }
            else if (pageid == "CreateUser")
            {
                if (tag == "Q") return getUserList(param);
                if (tag == "C") return getCertificationNo();

                // Insert and update of a user come through this DataTable path instead of
                // ExecuteNonQuery because their SQL ends with a SELECT of the doctor ID. The
                // caller therefore receives the new or edited ID as the single cell of the result.
                if (tag == "IU") return insertUser(param);
                if (tag == "U") return updateUser(param);


                if (tag == "TS") return getUserTxsetting(param);

            }
            else if (pageid == "CreateToothSetting")
            {
                if (tag == "Q") return getToothSetting();
            }
            else if (pageid == "CreateMaterialCompany")
            {
                if (tag == "Q") return getCompanyType();
                if (tag == "Q2") return getMaterialCompany();
                if (tag == "C") return getBizCheck(param);
            }
            else if (pageid == "CreateAuthorSet")
            {
                if (tag == "Q") return getAuthorSet(param);
            }
            if (pageid == "CreateAuthorSetPopup")
            {
                if (tag == "Q") return getAuthorList();

            }
            if (pageid == "CreateManagerChoice")
            {
                if (tag == "Q") return getManagerChoice(param);
            }
            // The kiosk screen reuses the manager-choice query, so it needs the same @iName,
            // @iGubun and @iSelectedCol parameters.
            if (pageid == "CreateKioskSetting")
            {
                if (tag == "Q") return getManagerChoice(param);
            }
            else if (pageid == "CreateSMTP")
            {
                if (tag == "Q") return getSMTPSetting();
            }
            else if (pageid == "CreateSetChartId")
            {
                if (tag == "Q") return getSetChartID();
            }

            if (pageid == "CreateKMsgTemplate")
            {
                if (tag == "Q") return param == null ? getSMSSetting() : getCompleteCheck(param); // the settings form (JX) asks for its keys without a template code
                if (tag == "Q1") return getSMSBefore(param);
                if (tag == "Q2") return getMSGWord();
                if (tag == "Q3") return getNameCheck(param);
                if (tag == "Q4") return getAgainWord(param);
                if (tag == "Q5") return getCheckAlim(param);
            }
            if (pageid == "CreatekMsgPopup")
            {
                if (tag == "L") return getSMSAutoSetting();
                if (tag == "O") return getFavWordSet();
                if (tag == "S") return getMsgGuide();
            }

            if (pageid == "CreateUserHoliday")
            {
                if (tag == "G") return getUserGubun();
                if (tag == "D") return getUserData(param);
                if (tag == "S") return getDayOff(param);
                if (tag == "T") return getDayOffTotal(param);
                if (tag == "SD") return getScheduler(param);
            }
            if (pageid == "CreateDayoffColor")
            {
                if (tag == "S") return getDayOffColor();
            }


            // Reuses the staff-type list and the staff-by-type query of the holiday screen.
            if (pageid == "CreateCrmManagerChoice")
            {
                if (tag == "G") return getUserGubun();
                if (tag == "D") return getUserData(param);
            }

            if (pageid == "CreateHoliday")
            {
                if (tag == "Q") return getHoliday(param);
            }
            // The three code-table screens share one reader, and the EtcCode group listed comes
            // entirely from the @iType and @iKind parameters.
            if (pageid == "CreateSetDiscount" || pageid == "CreateSetReceipt"
             || pageid == "CreateSetDocGroup")
            {
                if (tag == "Q") return getReceipt(param);
            }
            if (pageid == "CreateSetCreditCard")
            {
                if (tag == "Q") return getCreditCard();
                if (tag == "DQ") return getCreditCardFee(param);
                if (tag == "DC") return checkCardFeeDate(param);
            }
           



            // Reached when the pair matches no branch, including a known page sent with an unknown
            // tag.
            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            DataSet ds = null;

            return ds;
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes writes the same way as ExecuteData and returns the count that Sql.ExecuteNonQuery
        /// reports. deleteUserID is the one target that can return -1, which signals that no active
        /// login was found. CreateKioskSetting and CreateVisitAppSetting both send tag 'D' to
        /// DeleteAutoSmsSet.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateClinic")
            {
                if (tag == "U") return updateClinic(param);
            }
            if (pageid == "CreateUser")
            {
                if (tag == "R") return restoreDoctor(param);
                if (tag == "DJ") return deleteJikin(param);
                if (tag == "P") return initPassword(param);
                if (tag == "D") return deleteUserID(param);
                if (tag == "DU") return deleteUser(param);

                if (tag == "I") return insertUserTable(param);
                if (tag == "CD") return updateDefaultDoctor(param);
                if (tag == "IT") return insertTXSetting(param);
            }

            if (pageid == "CreateMaterialCompany")
            {
                if (tag == "S") return InsertMaterialCom(param);
                if (tag == "U") return UpdateMaterialCom(param);
                if (tag == "D") return deleteMaterialCom(param);
            }

            if (pageid == "CreateAuthorSetPopup")
            {

                if (tag == "A") return SaveGroupAuthor(param);
                if (tag == "U") return UpdateGroupAuthor(param);
                if (tag == "D") return DeleteGroupAuthor(param);
            }
            if (pageid == "CreateAuthorSetCopyPopup")
            {//복사화면            

                if (tag == "C") return CopyGroupAuthorSet(param);
            }
            if (pageid == "CreateKioskSetting")
            {
                if (tag == "D") return DeleteAutoSmsSet(param);
                if (tag == "DK") return DeleteKioskSetting();
                if (tag == "A") return InsertKioskSetting(param);

            }
            if (pageid == "CreateVisitAppSetting")
            {
                if (tag == "D") return DeleteAutoSmsSet(param);
                if (tag == "DK") return DeleteVisitAppSetting();
                if (tag == "A") return InsertVisitAppSetting(param);
                if (tag == "U") return updateVisitAppSetting(param);
                if (tag == "UP") return updateVisitPurposeSetting(param);

            }
            else if (pageid == "CreateSMTP")
            {
                if (tag == "I") return saveSMTPSetting(param);
            }
            else if (pageid == "CreateSetChartId")
            {
                if (tag == "S") return InsertSetChartID(param);
                if (tag == "U") return UpdateSetChartID(param);
            }
            if (pageid == "CreateKMsgTemplate")
            {
                if (tag == "S") return saveTemplate(param);
                if (tag == "U") return updateTemplate(param);
                if (tag == "D") return deleteTemplate(param);
                if (tag == "CU") return updateCodeYN(param);
                if (tag == "MU") return updateMsgTemplate(param);
            }

            if (pageid == "CreateUserHoliday")
            {
                if (tag == "D") return deleteUserHoliday(param);
            }
            if (pageid == "CreateHoliday")
            {
                if (tag == "D") return deleteHoliday(param);
                if (tag == "R") return recoveryHoliday(param);
                if (tag == "A") return addHoliday(param);
            }
            // Unlike the reader, document-group writes have their own methods fixed to the RX/R02
            // code group. Discount and receipt writes take their group from @iType and @iKind.
            if (pageid == "CreateSetDiscount" || pageid == "CreateSetReceipt")
            {
                if (tag == "S") return InsertReceipt(param);
                if (tag == "U") return UpdateReceipt(param);
                if (tag == "D") return deleteReceipt(param);
            }
            if (pageid == "CreateSetCreditCard")
            {
                if (tag == "S") return InsertCreditCard(param);
                if (tag == "U") return UpdateCreditCard(param);
                if (tag == "D") return deleteCreditCard(param);

                if (tag == "DS") return InsertCardFee(param);
                if (tag == "DU") return UpdateCardFee(param);
                if (tag == "DD") return deleteCardFee(param);
                if (tag == "DA") return UpdateApplyCardFee(param);
            }
            if (pageid == "CreateSetDocGroup")
            {
                if (tag == "S") return InsertDocGroup(param);
                if (tag == "U") return UpdateDocGroup(param);
                if (tag == "D") return deleteDocGroup(param);
            }
            throw new NotImplementedException();
        }
        /// <summary>
        /// Overload for batched writes. SaveGroupAuthorSet reads the first element of Params as a
        /// MySqlParameter[], so the elements are parameter sets passed on to the ArrayList overload
        /// of Sql.ExecuteNonQuery. Routing works as in the List overload.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList Params)
        {
            if (pageid == "CreateToothSetting")
            {
                if (tag == "U") return UpdateToothSetting(Params);
            }
            else if (pageid == "CreateAuthorSet")
            {
                if (tag == "A") return SaveGroupAuthorSet(Params);

            }
            else if (pageid == "CreateAuthorSetPopup")
            {//그룹저장 화면
                if (tag == "CS") return ChangeSortGroupAuthor(Params);
            }
            else if (pageid == "CreateManagerChoice" || pageid == "CreateCrmManagerChoice")
            {
                if (tag == "A") return SaveManagerChoice(Params);
                if (tag == "CS") return ChangeSortManager(Params);
            }
            else if (pageid == "CreateXRaySetting")
            {
                if (tag == "A") return AddXRaySetting(Params);
            }
            if (pageid == "CreateUserHoliday")
            {
                if (tag == "I") return saveHoliDay(Params);
            }
            if (pageid == "CreateDayoffColor")
            {
                if (tag == "S") return saveDayoffColor(Params);
            }
            if (pageid == "CreateSetReceipt")
            {
                if (tag == "O") return sortReceipt(Params);
            }
            if (pageid == "CreateMaterialCompany")
            {
                if (tag == "S") return sortMaterial(Params);
            }
            if (pageid == "CreateSetCreditCard")
            {
                if (tag == "SC") return sortCreditCard(Params);
            }
            
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serves only the group-in-use check, which returns how many active logins reference a
        /// permission group.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateAuthorSetPopup")
            {
                if (tag == "Chk") return CheckGroupAuthor(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the sender key and the API key and host columns of every SMSSetting row, with no
        /// filter.
        /// </summary>
        private DataTable getSMSSetting()
        {
            string sql = @"SELECT SenderKey
									 , sejongApiKey
									 , sejongHost 
								  FROM SMSSetting";

            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// param[0] selects the view. The text 'True', which is what bool.ToString produces for
        /// true, lists retired templates (Valid 'N'). Any other value, including lower-case 'true',
        /// lists active ones. AddDate comes back as yyyyMMdd text, ordered by template code, and an
        /// empty param list throws on param[0].
        /// </summary>
        private DataTable getSMSBefore(List<MySqlParameter> param)
        {
            string where = param[0].Value.ToString() == "True" ? " WHERE Valid = 'N'" : " WHERE Valid = 'Y'";
            string sql = $@"
SELECT k_templatecode
	 , DATE_FORMAT(AddDate, '%Y%m%d') as AddDate, Valid
  FROM kMsgTemplateBefore {where} 
 ORDER BY k_templatecode;";

            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Returns every replacement word, one per row, with no filter or order.
        /// </summary>
        private DataTable getMSGWord()
        {
            string sql = @"SELECT Word 
									  FROM SMSMSGWordReplace";

            return Sql.ExecuteData(sql, null);
        }

        private DataTable getNameCheck(List<MySqlParameter> param)
        {
            string where = param[0].Value.ToString() == "true" ? "" : " WHERE Valid = 'Y'";
            string sql = $@"SELECT k_TemplateCode 
									  FROM KmsgTemplateBefore 
									 WHERE k_TemplateCode <> @iCode 
									   AND k_TemplateName = @iName";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getAgainWord(List<MySqlParameter> param)
        {
            string sql = $@"SELECT @iWord";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// A new template starts active (Valid 'Y') and not completed (CompleteYN 'N'). The INSERT
        /// … SELECT has no FROM, so it inserts exactly one row.
        /// </summary>
        private int saveTemplate(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO KmsgTemplateBefore ( k_templatecode
															, k_templateName
															, k_templateContent
															, Valid
															, CompleteYN
															, AddID
															,AddDate )  
                                                        SELECT @iCode
															 , @iName
															 , @iContent
														     , 'Y'
															 , 'N'
														     , @iUserID
															 , now(); ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Edits only an active template that is not completed. Once updateMsgTemplate sets
        /// CompleteYN to 'Y', the row no longer matches and this returns 0. IFNULL makes a NULL
        /// CompleteYN count as not completed.
        /// </summary>
        private int updateTemplate(List<MySqlParameter> param)
        {
            string sql = @"UPDATE KmsgTemplateBefore 
									   SET k_templateName = @iName
										 , k_templateContent = @iContent
										 , UpdID = @iUserID
										 , UpdDate = now() 
                                 WHERE k_templatecode = @iCode 
									   AND Valid = 'Y' 
									   AND IFNULL(CompleteYN,'') <> 'Y'; ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft delete under the same active, not-completed guard as updateTemplate, so a completed
        /// template is not retired here.
        /// </summary>
        private int deleteTemplate(List<MySqlParameter> param)
        {
            string sql = @"UPDATE KmsgTemplateBefore 
									   SET Valid = 'N'
										 , UpdID = @iUserID
										 , UpdDate = now()  
                                 WHERE k_templatecode = @iCode 
									   AND Valid = 'Y' 
									   AND IFNULL(CompleteYN,'') <> 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int updateCodeYN(List<MySqlParameter> param)
        {
            string sql = $@"
UPDATE KmsgTemplateBefore 
   SET VALID = @iValid
	 , UpdID = @iUpdemp
	 , UpdDate = NOW()
 WHERE k_TemplateCode = @iCode;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataTable getCheckAlim(List<MySqlParameter> param)
        {
            string sql = $@"SELECT SUM(1) as Cnt
                                  FROM SMSMsgNew a
                                  JOIN KmsgSetList k ON a.k_MsgID = k.k_MsgID AND k.Valid = 'Y'
                                 WHERE k.k_template_code = @iCode
                                   AND a.Valid = 'Y'";

            return Sql.ExecuteData(sql, param);
        }

        private DataTable getCompleteCheck(List<MySqlParameter> param)
        {
            string sql = $@"
SELECT a.*
	 , LPAD(IFNULL(MAX(REPLACE(b.k_MsgID, DATE_FORMAT(NOW(), '%Y%m%d'), '')), 0) + 1, '12', '0') as Seq, IFNULL(MAX(b.DisSeq),0) + 1 as DisSeq
  FROM KMsgTemplateBefore a
 CROSS JOIN kmsgsetlist b
 WHERE a.k_templatecode = @iCode
AND a.Valid = 'Y';";

            return Sql.ExecuteData(sql, param);
        }

        private int updateMsgTemplate(List<MySqlParameter> param)
        {
            // k_next_type depends on MySQL LENGTH, which counts bytes. Content of 88 bytes gives
            // '7' and 89 bytes gives '8', so a short text of multi-byte characters can already
            // reach '8'.
            string sql = $@"UPDATE KmsgTemplateBefore 
									   SET k_templateName = @iName
										 , k_templateContent = @iContent
									     , CompleteYN = 'Y'
										 , UpdID = @iUserID
									     , UpdDate = now()  
                                 WHERE k_templatecode = @iCode 
									   AND Valid = 'Y' 
									   AND IFNULL(CompleteYN,'') <> 'Y' ;

						   INSERT INTO kmsgsetlist ( k_MsgID
												   , k_msg_type
												   , k_subject
												   , k_template_code
												   , k_text
							                       , k_ButtonName
												   , k_ButtonUrl_mobile
												   , k_ButtonUrl_pc
												   , k_next_type
												   , k_text2
												   , k_attach
							                       , DFormat
												   , TFormat
												   , DaysFormat
												   , DisSeq
												   , Valid
												   , SendTelNo
												   , AddID
												   , AddDate
												   , UpdID
												   , UpdDate )
		                                    VALUES ( @iSeq
				                                   , '6'
				                                   , @iName
				                                   , @iCode
				                                   , @iText
				                                   , ''
				                                   , ''
				                                   , ''
				                                   , (CASE WHEN LENGTH(@iContent) < 89 THEN '7' ELSE '8' END)
				                                   , @iText
				                                   , ''
				                                   , ''
				                                   , '002'
				                                   , '001'
				                                   , @iDisSeq
				                                   , 'Y'
				                                   , @iTelNo
				                                   , @iUserID
				                                   , now()
				                                   , ''
				                                   , null ); ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Lists active auto-send messages. Text and format columns come from the linked active
        /// KmsgSetList row when k_MsgID is set, and from SMSMsgNew otherwise. The channel label is
        /// chosen in order: k_MsgID set, then FilePath set (MMS), then LMSYN 'N' or NULL (SMS),
        /// then LMSYN 'Y' (LMS). The SendFlag filter reduces to SendFlag = 'Y' because
        /// IFNULL('Y','') is never empty.
        /// </summary>
        private DataTable getSMSAutoSetting()
        {
            // Weekday send times are filled only for rows with SendTimeType 'G' and TermType 'D',
            // with '00:00' replaced by ''. A message without SendTelNo falls back to the TelNo of
            // one Clinic row, picked by LIMIT 1.
            string sql = $@"SELECT a.DisSeq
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
			 , CASE WHEN Replace(iFnull(a.k_Msgid,''),' ', '') = '' THEN a.Comments ELSE k.k_text END AS Comments 
		     , IFNULL((select GROUP_CONCAT(REPLACE(b.SugaName, ' ', '') SEPARATOR ',')  FROM SMSMsgSuga b WHERE a.MsgID = b.MsgID AND b.Valid = 'Y'), '') AS SugaName
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.AddID),'') AS AddID
			 , IFNULL((SELECT Name FROM Doctor x WHERE x.DoctorID = a.UpdID),'') AS UpdID
			 , IFNULL(a.AddDate,'') AS AddDate
			 , IFNULL(a.UpdDate,'') AS UpdDate
			 , MsgID 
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
			 , CASE WHEN Replace(ifnull(a.k_Msgid,''),' ', '') = '' THEN a.DFormat ELSE k.DFormat END AS DFormat
			 , CASE WHEN Replace(ifnull(a.k_Msgid,''),' ', '') = '' THEN a.TFormat ELSE k.TFormat END AS TFormat
			 , CASE WHEN Replace(IFNULL(a.k_Msgid,''),' ', '') = '' THEN a.DaysFormat ELSE k.DaysFormat END AS DaysFormat
			 , CASE WHEN Replace(ifnull(a.k_Msgid,''),' ', '') = '' THEN a.FilePath ELSE '' END AS FilePath 
			 , CASE WHEN IFNULL(a.SendTelNo,'')='' THEN (SELECT TelNo FROM Clinic limit 1) ELSE a.SendTelNo END  AS SendTelNo
			 , CASE WHEN Replace(ifnull(a.k_Msgid,''),' ', '') = '' THEN CASE WHEN iFnull(LMSYN, 'N') = 'N' THEN '' ELSE 'Y' END ELSE '' END AS LMSYN 
			 , CASE WHEN IFNULL(SogaeType2,'') = '' THEN '' ELSE SogaeType1 END AS SogaeType1
			 , IFNULL(SogaeType2,'') AS SogaeType2
			 , Tendency,CrmGubun,CounselFlag,SpecialType1,SpecialType2,SpecialType3
			 , DoctorID,AppTreatmentKind,AppDetailAppType
			 , RecType
			 , Agreement
			 , Child
			 , Parents
			 , VisitExecuteFlag
			 , NewPatientFlag
			 , CASE WHEN Replace(iFnull(a.k_Msgid,''),' ', '') = '' THEN (CASE WHEN Replace(iFnull(a.FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END) ELSE '' END AS IMGYN , a.k_MsgID as kMsgID
			 , k.k_text2	AS Comments2
			 , k.k_template_code	AS TemplateCode
			 , k.k_next_type		AS NextType
			 , k.k_attach			AS Attach
		  FROM SMSMsgNew a
		  LEFT JOIN KmsgSetList k ON a.k_MsgID = k.k_MsgID AND k.Valid = 'Y'
		 WHERE a.Valid = 'Y'
		   AND a.SendFlag = CASE WHEN IFNULL('Y','') = '' THEN a.SendFlag ELSE 'Y' END
	   ORDER BY a.DisSeq, MsgID, MsgGubun;";

            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Returns active saved phrases. The MsgGubun condition compares IFNULL(MsgGubun,'') with
        /// itself because '' = '' holds, so no category is filtered out. MsgGubunName is NULL when
        /// no RX/Z09 code with UnUseYn 'Y' matches.
        /// </summary>
        private DataTable getFavWordSet()
        {
            string sql = $@"SELECT MsgSubject
							  	     , Comments
							  	     , CASE WHEN Replace(ifnull(FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END AS IMGYN
							  	     , SEQ
							  	     , IFNULL(FilePath,'') AS FilePath
							  	     , CASE WHEN Replace(ifnull(LMSYN,'N'),' ', '') = 'N' THEN '' ELSE LMSYN END AS LMSYN
							  	     , IFNULL(LMSYN,'N') AS LMSYN
							  	     , IFNULL(DisSeq,0) AS DisSeq
							  	     , 1 as sort
							  	     , DFormat
							  	     , TFormat
							  	     , DaysFormat
							  	     , SendTelNo   
							  	     , IFNULL(MsgGubun,'')   AS MsgGubun
							  	     , (SELECT  CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' AND Code = IFNULL(MsgGubun,''))  as MsgGubunName
							      FROM SMSMSGFavWord a
							     WHERE Valid = 'Y'
							       AND IFNULL(MsgGubun,'') = (CASE WHEN '' = ''  THEN IFNULL(MsgGubun,'') ELSE '' END)
							  ORDER BY sort, DisSeq, SEQ;";
            return Sql.ExecuteData(sql, null);
        }
        /// <summary>
        /// Returns active guide entries by SEQ. desc is back-quoted because DESC is a reserved word
        /// in MySQL.
        /// </summary>
        private DataTable getMsgGuide()
        {
            string sql = $@"SELECT SEQ
								 , MsgSubject
							     , Comments
								 , `desc`
							  FROM SMSMsgGuide
							 WHERE Valid = 'Y'
							 ORDER BY SEQ;";

            return Sql.ExecuteData(sql, null);
        }
        /// <summary>
        /// Returns every Clinic row. The three ID-number columns prefer the sdb_Doctorsafe value
        /// stored under 'Chief', 'Agency' or 'Request' (the keys updateClinic writes). They fall
        /// back to the Clinic column when that row or its Data is NULL.
        /// </summary>
        private DataTable getCliniInfo()
        {
            string sql = $@"
	SELECT a.ClinicName        as ClinicName       
		 , a.ClinicEName       as ClinicEName      
		 -- , SUBSTRING(a.BizNo,1,3) + '-' + SUBSTRING(a.BizNo,4,2) + '-' + SUBSTRING(a.BizNo,6,5) as BizNo
		 , a.BizNo             as BizNo
		 , a.ClinicNo          as ClinicNo         
		 , a.ClinicType        as ClinicType       
		 , a.DivisionLaborKind as DivisionLaborKind
		 , a.AccessId          as AccessId         
		 , a.AccessPwd         as AccessPwd        
		 , a.EditNum           as EditNum          
		 , a.ChiefName         as ChiefName        
		 , ifnull((SELECT b.Data FROM sdb_Doctorsafe b WHERE Id = 'Chief'), a.ChiefSsn) AS ChiefSsn
		 , ifnull((SELECT b.Data FROM sdb_Doctorsafe b WHERE Id = 'Agency'), a.AgencySsn) AS AgencySsn
		 , ifnull((SELECT b.Data FROM sdb_Doctorsafe b WHERE Id = 'Request'), a.RequestSsn) AS RequestSsn
		 , a.LicenseNo         as LicenseNo        
		 -- , SUBSTRING(a.ZipCode,1,3) + '-' + SUBSTRING(a.ZipCode,4,3) as ZipCode          
		 , a.ZipCode           as ZipCode          
		 , a.Address           as Addr             
		 , a.RegionDiv         as RegionDiv        
		 , a.TelNo             as TelNo            
		 , a.TelNo2            as TelNo2           
		 , a.TelNo3            as TelNo3           
		 , a.TelNo4            as TelNo4           
		 , a.CellPhone         as CellPhone        
		 , a.CellPhone2        as CellPhone2       
		 , a.Fax               as Fax              
		 , a.Email             as Email            
		 , a.Agency            as Agency         
		 , a.AgencyName        as AgencyName       
		 , a.AgencyCorp        as AgencyCorp       
         , a.RequestName
         , EAddress
         , ifnull(IndNo, '')   as IndNo
         , ifnull(UID, '')     as UID
         , ifnull(HandlerNum, '')   as HandlerNum
         , ifnull(RegisterID, '')   as RegisterID
         , ifnull(ReqCellPhone, '') AS ReqCellPhone
         , ifnull(Reporter, '') AS Reporter
         , ifnull(DrugPerson, '') AS DrugPerson
	 FROM Clinic a; ";

            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Lists doctors of every Valid state except one reserved ID, each joined to its active
        /// login and its sdb_Doctorsafe row. A doctor without an active login still appears, with a
        /// blank LoginID and UserTableValid 'N'. Ssn is split after six characters, so
        /// 'abcdefghijklm' becomes 'abcdef-ghijklm', and an empty Ssn stays empty.
        /// </summary>
        private DataTable getUserList(List<MySqlParameter> param)
        {
            string sql = $@"
SELECT IFNULL(a.DoctorID, '') AS DoctorID
	 , IFNULL(a.Gubun, '') as Gubun 
	 , IFNULL(a.Name,'') AS Name
	 , IFNULL(a.LicenseNo, '') AS LicenseNo
	 , IFNULL(a.WorkFlag, '0') as WorkFlag 
	 , IFNULL(b.LoginID, '') AS LoginID

	 , DATE_FORMAT(IFNULL(a.EnterDate, ''), '%Y-%m-%d') as EnterDate
	 , DATE_FORMAT(IFNULL(a.RetireDate, ''), '%Y-%m-%d') as RetireDate
	 , IFNULL(a.JikinYN, 'N') as JikinYN
	 , CASE WHEN IFNULL(a.JikinPYN, 'N') = '' THEN 'N' ELSE a.JikinPYN END as JikinPYN 
	 , IFNULL(a.JikinData, '')	AS JikinData
     , a.JikinNM

	 , IFNULL(a.DefaultFlag, '') AS DefaultFlag
	 , IFNULL(a.Valid, '') AS Valid
	 , IFNULL(ChargeFlag, 'N') AS ChargeFlag
	 , IFNULL(FullTimeFlag, '2') AS FullTimeFlag 
	 , IFNULL(b.GroupAuthorID, '') AS GroupID
	 , IFNULL(a.EName, '') AS EName

	 , CASE WHEN a.Ssn = '' THEN '' ELSE CONCAT(LEFT(a.Ssn, 6), '-', SUBSTRING(a.Ssn, 7, 7)) END AS Ssn
	 , IFNULL(c.Data, '') AS SsnData
	 , DATE_FORMAT(IFNULL(a.BirthDate, ''), '%Y-%m-%d') AS BirthDate
	 , a.Gender AS Gender
	 , IFNULL(a.Kwa, '') AS Kwa

	 , IFNULL(a.TelNo, '') AS TelNo
	 , IFNULL(a.CellPhone, '') AS CellPhone
	 , IFNULL(a.CTelNo, '') AS CTelNo
	 , IFNULL(a.ZipCode, '') AS ZipCode
	 , IFNULL(a.Addr1, '') AS Addr1
	 , IFNULL(a.Addr2, '') AS Addr2
	 , IFNULL(a.SignDN, '') SignDN

	 , b.FormId
	 , '' AS FormName
	 , b.SystemID
	 , b.PassWdData
	 , IFNULL(b.Valid, 'N') as UserTableValid
     , IFNULL(a.ReceiptGroup, '') as ReceiptGroup

  FROM Doctor a
  LEFT JOIN usertable b ON a.DoctorID = b.DoctorID and b.valid = 'Y'
  LEFT JOIN sdb_Doctorsafe c ON a.DoctorID = c.ID
 WHERE a.DoctorID <> 'koces';";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Takes the rows of the latest IssueDate and pivots them into one row. CertificationNoB
        /// holds the largest type 'B' number and CertificationNoE the largest type 'E' number; each
        /// is '' when that type has no row on that date.
        /// </summary>
        private DataTable getCertificationNo()
        {
            string sql = $@"SELECT MAX(CASE WHEN CertificationType = 'B' THEN CertificationNo ELSE '' END)  CertificationNoB,
MAX(CASE WHEN CertificationType = 'E' THEN CertificationNo ELSE '' END)  CertificationNoE FROM CertificationNo
WHERE IssueDate = (SELECT MAX(IssueDate) FROM CertificationNo);";

            return Sql.ExecuteData(sql, null);
        }

        private int updateClinic(List<MySqlParameter> param)
        {
            string sql = $@"
                               UPDATE Clinic
			   SET ClinicName        = @iClinicName
				 , ClinicKind        = @iClinicKind
				 , ClinicNo          = @iClinicNo
				 , EditNum           = @iEditNum
				 , BizNo             = @iBizNo
				 , ChiefName         = @iChiefName
				 , ChiefSsn          = @iChiefSsn
				 , LicenseNo         = @iLicenseNo
				 , Address           = @iAddress
				 , ZipCode           = @iZipCode
                 , EAddress          = @iEAddress
				 , TelNo             = @iTelNo
				 , RegionDiv         = @iRegionDiv
				 , CellPhone         = @iCellPhone
				 , Fax               = @iFax
				 , Email             = @iEmail
				 , CellPhone2        = @iCellPhone2
				 , Agency            = @iAgency
				 , AgencyName        = @iAgencyName
				 , AgencySsn         = @iAgencySsn
				 , AgencyCorp        = @iAgencyCorp
				 , AccessId          = @iAccessId
				 , AccessPwd         = @iAccessPwd
				 , ClinicType        = @iClinicType
				 , DivisionLaborKind = @iDivisionLaborKind
				 , ClinicEName       = @iClinicEName
				 , TelNo2            = @iTelNo2
				 , TelNo3            = @iTelNo3
				 , TelNo4            = @iTelNo4
				 , RequestName       = CASE WHEN @iRequestName = '' THEN @iChiefName ELSE @iRequestName END
				 , RequestSsn        = CASE WHEN @iRequestSsn = '' THEN @iChiefSsn ELSE @iRequestSsn END 
				 , UpdId             = @iUserId
				 , UpdDate           = Now()
                 , IndNo             = @iIndNo
                 , UID				 = @iUID
                 , HandlerNum		 = @iHandlerNum
                 , RegisterID		 = @iRegisterID
                 , ReqCellPhone		 = @iReqCellPhone
                 , Reporter			 = @iReporter
                 , DrugPerson		 = @iDrugPerson;  

           INSERT INTO sdb_DoctorSafe (  ID, Data)
							        VALUES('Chief',@iChiefSsn2) ON DUPLICATE KEY UPDATE Data = @iChiefSsn2;
           INSERT INTO sdb_DoctorSafe (  ID, Data)
							        VALUES('Agency',@iAgencySsn2) ON DUPLICATE KEY UPDATE Data = @iAgencySsn2;
           INSERT INTO sdb_DoctorSafe (  ID, Data)
							        VALUES('Request',@iRequestSsn2) ON DUPLICATE KEY UPDATE Data = @iRequestSsn2;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Reactivates the doctor, then only those UserTable rows whose UpdDate equals the doctor's
        /// latest UpdDate; if several share it, all are revived. The MAX is wrapped in the derived
        /// table TMP because MySQL rejects a subquery on the table being updated unless it is
        /// materialised first. Rows with a NULL UpdDate never match the equality.
        /// </summary>
        private int restoreDoctor(List<MySqlParameter> param)
        {
            string sql = $@"
	UPDATE Doctor
	   SET Valid = 'Y',
	       UpdID = @iUserId,
		   UpdDate = Now()
	 WHERE DoctorID = @iDoctorId ;

	UPDATE UserTable
		SET Valid = 'Y',
			UpdID = @iUserId,
			UpdDate = Now()
		WHERE DoctorID = @iDoctorId 	
		AND UpdDate = (SELECT UPDDATE FROM (SELECT MAX(UpdDate) UPDDATE FROM UserTable WHERE DoctorID = @iDoctorId) TMP);		";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Clears the Jikin fields and sets JikinYN to 'N'. JikinData becomes NULL while JikinNM
        /// becomes ''.
        /// </summary>
        private int deleteJikin(List<MySqlParameter> param)
        {
            string sql = $@"	UPDATE Doctor
	   SET JikinYN = 'N'
		 , JikinNM = ''
		 , JikinData = null
		 , UpdId       = @iUserID
         , UpdDate     = Now()
	 WHERE DoctorId    = @iDoctorId;	";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int initPassword(List<MySqlParameter> param)
        {
            string sql = $@"
INSERT INTO UserTableHistory (LoginID, DoctorID,  SystemID, FormID, Valid, AddID, AddDate, UpdID, UpdDate, PassWdData, ModifyID, ModifyDate)
SELECT LoginID, DoctorID,  SystemID, FormID, Valid, AddID, AddDate, UpdID, IFNULL(UpdDate, NOW()), PassWdData, @iUserID, NOW()
  FROM UserTable
 WHERE LoginID = @iLoginID;

UPDATE UserTable SET PassWdData = @iPassWd, UpdId =  @iUserID, UpdDate =  NOW() WHERE LoginID = @iLoginID;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Checks for an active login first and returns -1 before any write when the scalar result
        /// is not positive. Otherwise it archives the active row and marks it Valid 'N'. Both
        /// statements are limited to Valid 'Y', so rows of the same LoginID that were deactivated
        /// earlier stay as they are.
        /// </summary>
        private int deleteUserID(List<MySqlParameter> param)
        {
            if (Sql.ExecuteScalar("SELECT 1 FROM UserTable WHERE LoginID = @iLoginID And Valid = 'Y'", param) <= 0) return -1;

            string sql = @"
			INSERT INTO UserTableHistory (LoginID, DoctorID, PassWd, SystemID, FormID, Valid, AddID, AddDate, UpdID, UpdDate, PassWdData, ModifyID, ModifyDate)
	SELECT LoginID, DoctorID, PassWd, SystemID, FormID, Valid, AddID, AddDate, UpdID, UpdDate, PassWdData, @iUserID, now()
	  FROM UserTable
	 WHERE LoginID		= @iLoginID
	   AND Valid = 'Y' ;

	UPDATE UserTable
	   SET Valid = 'N', UpdId = @iUserID, UpdDate = now()
	 WHERE LoginID = @iLoginID And Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft-deletes a staff member in three steps: the Doctor row, every active login of that
        /// doctor, and every DoctorChoice flag still set to 'Y'. restoreDoctor later revives the
        /// Doctor row and the latest login, but not the DoctorChoice flags.
        /// </summary>
        private int deleteUser(List<MySqlParameter> param)
        {
            string sql = $@"	UPDATE Doctor
	   SET Valid       = 'N'
         , UpdId         = @iUserID
         , UpdDate     = now()
	 WHERE DoctorId    = @iDoctorId; 

		UPDATE UserTable
		   SET Valid       = 'N'
			 , UpdId       = @iUserID
			 , UpdDate     = now()
		 WHERE DoctorId    = @iDoctorId
		   AND Valid = 'Y';

	UPDATE DoctorChoice		
		   SET Choice       = 'N'
			 , UpdId       = @iUserID
			 , UpdDate     = now()
		 WHERE DoctorId    = @iDoctorId
		   AND Choice = 'Y' ;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int updateDefaultDoctor(List<MySqlParameter> param)
        {
            string sql = @"UPDATE Doctor SET DefaultFlag = (CASE WHEN Doctorid = @iDefaultDoctor THEN 'Y' ELSE 'N' END);";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Finds a parameter by exact name and returns its value as text. Returns null when the
        /// name is absent or its Value is null; the list itself must not be null.
        /// </summary>
        private string GetParamValue(List<MySqlParameter> param, string parametername)
        {
            if (param.Find(match => match.ParameterName == parametername) is null ||
                param.Find(match => match.ParameterName == parametername).Value is null) return null;

            return param.Find(match => match.ParameterName == parametername).Value.ToString();
        }

        private int insertUserTable(List<MySqlParameter> param)
        {
            string sql = "";
            int cnt = 0;

            //로그인 아이디가 변경 되었을때
            string iid = param.Where(p => p.ParameterName == "@iLoginID").FirstOrDefault().Value.ToString();
            // FirstOrDefault().Value.ToString() throws a NullReferenceException when either name
            // is missing or its value is null. Both must be sent, with '' as the old login of a
            // new user.
            string oid = param.Where(p => p.ParameterName == "@iOLoginID").FirstOrDefault().Value.ToString();

            if (iid != oid)
            {
                sql = @"
						INSERT INTO UserTable (LoginID, DoctorID, PassWdData
						, SystemId, FormId, Valid, AddId, AddDate, GroupAuthorID )
						VALUES ( @iLoginID, @iDoctorID, @iPassWd
						, @iSystemId, @iFormId, 'Y', @iUserID, Now(), @iGroupID);";

                if (!string.IsNullOrWhiteSpace(oid))
                    sql = @"UPDATE UserTable SET  Valid = 'N', UpdID = @iUserID,UpdDate = Now()
 WHERE DoctorID = @iDoctorID AND LoginID = @iOLoginID AND Valid = 'Y';" + sql;
                cnt = Sql.ExecuteNonQuery(sql, param);
            }
            else
            {
                sql = @"UPDATE UserTable SET  FormID = @iFormId, GroupAuthorID = @iGroupID, UpdID = @iUserID,UpdDate = Now()
 WHERE DoctorID = @iDoctorID AND LoginID = @iLoginID AND Valid = 'Y';";
                cnt = Sql.ExecuteNonQuery(sql, param);
            }

            return cnt;
        }

        private DataTable updateUser(List<MySqlParameter> param)
        {
            // RetireDate is normalised as follows. With Workflag '0', a blank value, a value
            // STR_TO_DATE cannot parse or one shorter than 8 characters becomes today as yyyyMMdd.
            // With Workflag '1', a non-blank invalid value also becomes today, but a blank stays
            // blank. Anything else is stored as sent; for example, Workflag '1' with '123' stores
            // today because LENGTH is 3.
            string sql = $@"	
	UPDATE Doctor
	   SET Name        = @iName
         , Ssn         = @iSsn
         , BirthDate   = @iBirthDate
         , Gender      = @iGender
         , Addr1       = @iAddress
         , Addr2       = @iAddress2
         , ZipCode     = @iZipCode
         , TelNo       = @iTelNo
         , CTelNo      = @iCTelNo
         , CellPhone   = @iCellPhone
         , Workflag    = @iWorkflag
         , Gubun       = @iGubun
         , Kwa         = @iKwa
         , EnterDate   = @iEnterDate
         , RetireDate  = CASE WHEN @iWorkflag = '0' AND (@iRetireDate = '' OR STR_TO_DATE(@iRetireDate, '%Y%m%d') IS null OR LENGTH(@iRetireDate) < 8) 
							  THEN  date_format(now(), '%Y%m%d') 
							  WHEN @iWorkflag = '1' AND @iRetireDate != '' AND (STR_TO_DATE(@iRetireDate, '%Y%m%d') IS null OR LENGTH(@iRetireDate) < 8)
							  THEN  date_format(now(), '%Y%m%d') 
							  ELSE @iRetireDate END
         , FullTimeFlag= @iFullTimeFlag
         , ChargeFlag  = @iChargeFlag
         , LicenseNo   = @iLicenseNo
         , UpdId                = @iUserID
         , UpdDate           = Now()
         , EName              = @iEName
		 , JikinYN              = @iJikinYN
	     , JikinNM             = @iJikinNM
	     , JikinData           = @iJikinData 
	     , JikinPYN            = @iJikinPYN
         , SignDN              = @iSignDN
         , ReceiptGroup   = @iReceiptGroup
	 WHERE DoctorId    = @iDoctorId ;  

    INSERT INTO sdb_DoctorSafe (  ID, Data)
	VALUES(@iDoctorId,@iSsn2) ON DUPLICATE KEY UPDATE Data = @iSsn2;
	
	select @iDoctorId; ";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable insertUser(List<MySqlParameter> param)
        {
            // RetireDate is filled only for Workflag 1 with a non-blank value. A parseable value
            // of at least 8 characters is kept, any other value becomes today as yyyyMMdd, and
            // every other case stores ''.
            string sql = $@"	
	SET @wCode = '';
	SELECT LPAD( IFNULL( max(cast(DoctorID as unsigned)) , 0) + 1, 8, '0') 
    INTO @wCode
	FROM Doctor  WHERE ISNUMERIC(DoctorID) = 1;

		INSERT INTO Doctor (DoctorId
						  , Name
						  , LicenseNo
						  , Ssn
						  , BirthDate
						  , Gender
						  , Addr1
						  , Addr2
						  , ZipCode
						  , TelNo
						  , CTelNo
						  , CellPhone
						  , Workflag
						  , Gubun
						  , Kwa
						  , EnterDate
						  , RetireDate
						  , DefaultFlag
						  , FullTimeFlag
						  , ChargeFlag
						  , Valid
						  , AddId
						  , AddDate
						  , EName
						  , JikinYN
						  , JikinNM
						  , JikinData
						  , JikinPYN 
                          , SignDN
                          , ManagerYN, ReceiptGroup) 
					VALUES ( @wCode
						   , @iName
						   , @iLicenseNo
						   , @iSsn
						   , @iBirthDate
						   , @iGender
						   , @iAddress
						   , @iAddress2
						   , @iZipCode
						   , @iTelNo
						   , @iCTelNo
						   , @iCellPhone
						   , @iWorkflag
						   , @iGubun
						   , @iKwa
						   , @iEnterDate
						   , CASE WHEN @iWorkflag = 1 AND @iRetireDate != ''
						          THEN CASE WHEN STR_TO_DATE(@iRetireDate, '%Y%m%d') is not null AND LENGTH(@iRetireDate) >= 8 
										  THEN @iRetireDate 
										  ELSE date_format(now(), '%Y%m%d') END
								  ELSE '' END
								  
						   , 'N'
						   , @iFullTimeFlag
						   , @iChargeFlag
						   , 'Y'
						   , @iUserID
						   , now()
						   , @iEName
						   , @iJikinYN
						   , @iJikinNM
						   , @iJikinData 
						   , @iJikinPYN
                           , @iSignDN 
                           , 'N', @iReceiptGroup )  ;  

	INSERT INTO Sdb_DoctorSafe (ID, Data)
	VALUES ( @wCode,@iSsn2)   ;
	
select @wCode; ";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable getUserTxsetting(List<MySqlParameter> param)
        {
            string sql = $@"SELECT *
								  FROM TxSetting
								 WHERE DoctorID = @iDocID;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Seeds a new doctor's settings with three inserts: a fixed D/000 row, a copy of every
        /// TxSetting row under DoctorID 'Default', and a copy of the 'Default' chair list. In the
        /// copy, DefaultSetUse is 'Y' only for Gubun 'M' and codes 8700, 1000, 1100 and 0810, and
        /// '' otherwise. Edits to the 'Default' rows, such as those made by UpdateToothSetting,
        /// therefore shape what later doctors receive.
        /// </summary>
        private int insertTXSetting(List<MySqlParameter> param)
        {
            string sql = $@"	
		INSERT INTO txsetting (DoctorId
						  , Gubun
						  , Code
						  , CodeName
						  , DefaultUse
						  , InputType
						  , ChartShowYn
						  , UseYn
						  , KindColor
						  , ListColor
						  , SetValue
						  , DefaultSetUse
						  , Sort
						  , Valid
						  , AddId
						  , AddDate  ) 
					VALUES ( @iDoctorId
						   , 'D'
						   , '000'
						   , '기본의사사용여부'
						   , ''
						   , ''
						  , ''
						  , 'Y'
						  , -1
						  , -1
						  , ''
						  , 'Y'
						  , 0
						  , 'Y'
						   , @iUserID
						   , now() )  ;
		INSERT INTO txsetting (DoctorId
						  , Gubun
						  , Code
						  , CodeName
						  , DefaultUse
						  , InputType
						  , ChartShowYn
						  , UseYn
						  , KindColor
						  , ListColor
						  , SetValue
						  , DefaultSetUse
						  , Sort
						  , Valid
						  , AddId
						  , AddDate  ) 
						SELECT @iDoctorId
						, Gubun
							, Code
							, CodeName
							, DefaultUse
							, InputType
							, ChartShowYn
							, UseYn
							, KindColor
							, ListColor
							, SetValue
							, CASE WHEN GUBUN= 'M' or Code = '8700' or Code = '1000' or Code = '1100' or Code = '0810'  THEN 'Y' ELSE '' END DefaultSetUse
							, Sort
							, Valid
							, @iUserID
							, now() 
						  from txsetting 
						 where doctorid = 'Default'  ; 

			INSERT INTO setdoctorchair (DoctorID, ChairName, DisSeq, AddId, AddDate )
SELECT @iDoctorId, ChairName, DisSeq,  @iUserID, Now() FROM setdoctorchair WHERE  DoctorID = 'Default';
";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Reads UseYn and KindColor of codes 013 to 016 from the shared 'Default' rows only, the
        /// same rows UpdateToothSetting writes.
        /// </summary>
        private DataTable getToothSetting()
        {
            return Sql.ExecuteData(@"SELECT Code, UseYn, KindColor
      FROM txsetting a
	 WHERE  Code IN ('013', '014', '015', '016')
	   AND DoctorID = 'Default' ; ", null);
        }

        /// <summary>
        /// Changes only the 'Default' rows, so doctors already seeded by insertTXSetting keep their
        /// own copies.
        /// </summary>
        private int UpdateToothSetting(ArrayList param)
        {
            return Sql.ExecuteNonQuery(@"
 UPDATE txsetting
      SET  UseYn = @iUseYn, KindColor = @iKindColor , UpdID = @iUserID, UpdDate = Now()
	 WHERE DoctorID = 'Default'
	      AND Code       = @iCode; ", param);
        }

        /// <summary>
        /// Puts a catch-all row with Code '' in front of the active JX/J13 company types. The ORDER
        /// BY applies to the whole UNION.
        /// </summary>
        private DataTable getCompanyType()
        {
            return Sql.ExecuteData(@"SELECT '' as Code, '전체' as CodeName, '' as DisSeq
										FROM DUAL
									   UNION ALL
										  SELECT Code, CodeName, DisSeq
										FROM EtcCode
									   WHERE SystemId = 'JX'
										 AND CodeKind = 'J13'
										 AND Valid = 'Y'
									    ORDER BY DisSeq; ", null);
        }

        /// <summary>
        /// The inner join leaves out active companies whose CompanyType has no JX/J13 code. The
        /// join does not check the code's Valid flag.
        /// </summary>
        private DataTable getMaterialCompany()
        {
            return Sql.ExecuteData(@"SELECT a.*, b.CodeName
											FROM MaterialCompany a
											JOIN EtcCode b on a.CompanyType = b.Code
										   WHERE a.Valid = 'Y'
											 AND b.SystemId = 'JX'
											 AND b.CodeKind = 'J13'
									    ORDER BY a.DisSeq, a.CompanyCode; ", null);
        }

        private DataTable getBizCheck(List<MySqlParameter> param)
        {
            string sql = $@"SELECT *
								  FROM MaterialCompany
							     WHERE BizNo = @iBiz
								   AND Valid = 'Y';";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Soft delete by CompanyCode without a Valid condition, so repeating it on an inactive
        /// company still refreshes its update stamps.
        /// </summary>
        private int deleteMaterialCom(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE MaterialCompany
								   SET Valid	   = 'N'
									 , UpdId       = @iUserID
									 , UpdDate     = Now()
								 WHERE CompanyCode = @iCompanyCode;	";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Adds an active company with empty update stamps. CompanyCode is not in the column list.
        /// </summary>
        private int InsertMaterialCom(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO MaterialCompany
								     ( CompanyType
									 , Name
									 , BizNo
									 , Address
									 , TelNo
									 , FaxNo
									 , Email
									 , SubName
									 , SubTelNo
									 , Bank
									 , BankName
									 , Account
									 , Note
									 , ComHandlerNum
									 , ComStorageNo
									 , Valid
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate )
                              VALUES ( @iType
									 , @iName
									 , @iBiz
									 , @iAddress
									 , @iTel
									 , @iFax
									 , @iEmail
									 , @iSubName
									 , @iSubTel
									 , @iBank
									 , @iBankName
									 , @iAccount
									 , @iNote
									 , @iHandler
									 , @iStorage
									 , 'Y'
									 , @iUserId
									 , now()
									 , null
									 , null )";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Changes active companies only, so an inactive CompanyCode returns 0.
        /// </summary>
        private int UpdateMaterialCom(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE MaterialCompany
								   SET CompanyType	 = @iType
									 , Name			 = @iName
									 , BizNo		 = @iBiz
									 , Address		 = @iAddress
									 , TelNo		 = @iTel
									 , FaxNo		 = @iFax
									 , Email		 = @iEmail
									 , SubName		 = @iSubName
									 , SubTelNo		 = @iSubTel
									 , Bank			 = @iBank
									 , BankName		 = @iBankName
									 , Account		 = @iAccount
									 , Note			 = @iNote
									 , ComHandlerNum = @iHandler
									 , ComStorageNo  = @iStorage
									 , UpdId		 = @iUserID
									 , UpdDate		 = Now()
								WHERE CompanyCode	 = @iCompanyCode
								   AND Valid		 = 'Y';	";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataTable getAuthorSet(List<MySqlParameter> param)
        {
            string sql = $@"SELECT CASE WHEN b.Author IS NOT NULL AND b.Valid = 'Y'
            THEN '1'
            ELSE '0' END  Chk
	 , TRIM(a.AuthorName) as AuthorName
     , a.AuthorCode
     , a.DisSeq
     , ''                 AUD
	 , a.AuthorType
	 , (SELECT 'F' FROM AuthorTable a1 WHERE a1.AuthorType = 'F' AND a.AuthorCode = a1.AuthorCode)  AS IsFormAuthor
  FROM (
		SELECT a.AuthorName
			 , a.AuthorCode
			 , a.AuthorType
			 , a.DisSeq
		  FROM AuthorTable a
		 WHERE a.AuthorCode NOT IN ('Autho2','Price')   
		 UNION ALL
		SELECT a.AuthorName
			 , a.AuthorCode
			 , a.AuthorType
			 , a.DisSeq
		  FROM AuthorTable a
		 WHERE a.AuthorCode = 'Autho2'
		   AND EXISTS (SELECT 'x'
						 FROM Clinic
						WHERE DetailAuthorUseYN = 'Y')
		) a
	LEFT OUTER JOIN (SELECT AuthorType, Author, ifnull(Valid, 'N') Valid
					   FROM GroupAuthorDetail
					  WHERE GroupID = @iGroupID) b
				 ON	a.AuthorCode = b.Author
 ORDER BY 4;";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Returns active groups in DisSeq order, with '' in place of NULL text and '-1' when no
        /// BackColor is stored.
        /// </summary>
        private DataTable getAuthorList()
        {
            string sql = $@"	SELECT ifnull(GroupID,'') AS GroupID,
		   ifnull(Name,'')    AS Name,
		   ifnull(Remark,'')  AS Remark,
		   IFNULL(BackColor, '-1')  AS BackColor
		FROM GroupAuthor
		WHERE Valid = 'Y'
	    ORDER BY DisSeq ; ";
            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Returns the whole smtpserver table, which saveSMTPSetting keeps at one row.
        /// </summary>
        private DataTable getSMTPSetting()
        {
            return Sql.ExecuteData(@"SELECT * FROM smtpserver  ; ", null);
        }

        /// <summary>
        /// Deletes every row and then inserts one, so the table holds a single configuration after
        /// each save.
        /// </summary>
        private int saveSMTPSetting(List<MySqlParameter> param)
        {
            return Sql.ExecuteNonQuery(@"DELETE FROM smtpserver;
INSERT INTO smtpserver (Server, Port, ID, PassWd, Email, UseSSL, UpdID, UpdDate)
VALUES( @iServer, @iPort, @iID, @iPassWd, @iEmail, @iUseSSL, @iUserID, Now()) ; ", param);
        }

        private DataTable getManagerChoice(List<MySqlParameter> param)
        {
            // Each *Default column repeats its letter's rule as '1' or '0'. For R, a blank
            // RetireDate is replaced by yesterday, which always fails the comparison with NOW().
            // Sort is the person's ManagerSort DisSeq for the selected letter, or 0 when none
            // exists, and it orders the list ahead of Gubun.
            string sql = $@"	SELECT a.DoctorID
		 , a.Name Name
		 , IFNULL((SELECT CodeName 
					 FROM EtcCode
					WHERE SystemID = 'JX'
					  AND CodeKind = 'J06'
					  AND Code     = a.Gubun), '')		Gubun
		 , CASE WHEN a.WorkFlag = '1' THEN '재직'
				ELSE '퇴직' END						WorkFlag
		 , IFNULL(a.AssignedYN, 'N') AS AssignedYN
		 , (CASE WHEN IFNULL(a.Gubun,'') IN ('0','') THEN '0' ELSE '1' END) AssignedYNDefault
		 , IFNULL(a.NurseYN, 'N') AS NurseYN
		 , (CASE WHEN IFNULL(a.Gubun,'') IN ('0','') THEN '0' ELSE '1' END) NurseYNDefault
		 , IFNULL(a.InputYN, 'N') AS InputYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') = '0' THEN '0' ELSE '1' END) InputYNDefault
		 , IFNULL(a.ReceiptYN, 'N') AS ReceiptYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') = '1' 
			       OR (IFNULL(a.WorkFlag,'') = '0' AND CASE WHEN IFNULL(RetireDate,'') = '' THEN DATE_ADD(NOW(),  INTERVAL -1 day ) ELSE RetireDate END >= NOW()) 
				 THEN '1'
				 ELSE '0' END) AS ReceiptYNDefault
		 , IFNULL(a.ManagerYN, 'N') AS ManagerYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') IN ('0','') THEN '0' ELSE '1' END) ManagerYNDefault
		 , IFNULL(a.TreatPlanYN, 'N') AS TreatPlanYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') IN ('0','') THEN '0' ELSE '1' END) TreatPlanYNDefault
		 , IFNULL(a.StatisticsDoctorYN, 'N') AS StatisticsDoctorYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') IN ('0','') THEN '0' ELSE '1' END) StatisticsDoctorYNDefault
		 , IFNULL(a.DocTargetYN, 'N') AS DocTargetYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') IN ('0','') THEN '0' ELSE '1' END) DocTargetYNDefault
		 , IFNULL(a.MemoYN, 'N') AS MemoYN
		 , (CASE WHEN IFNULL(a.WorkFlag,'') IN ('0','') THEN '0' ELSE '1' END) MemoYNDefault
	     , IFNULL((SELECT DisSeq FROM ManagerSort WHERE doctorid = a.doctorid AND Gubun =@iSelectedCol),0) Sort
	  FROM Doctor a
	 WHERE a.Valid = 'Y'
	   AND a.Name LIKE  @iName 
	   AND a.Gubun = CASE WHEN  @iGubun = '' THEN a.Gubun ELSE  @iGubun END
	   -- AND a.WorkFlag = CASE WHEN  @iWorkFlag = '' THEN a.WorkFlag ELSE  @iWorkFlag END 
	   AND (
			(@iSelectedCol = 'P'  AND a.Gubun NOT IN ('0',''))
	    OR  (@iSelectedCol = 'N'  AND a.Gubun NOT IN ('0',''))
	    OR  (@iSelectedCol = 'I' AND a.WorkFlag != '0')
	    OR  (@iSelectedCol = 'R' AND (WorkFlag = '1' OR (WorkFlag = '0' AND CASE WHEN IFNULL(RetireDate, '') = '' THEN DATE_ADD(NOW(),  INTERVAL -1 day ) ELSE RetireDate END >= NOW())))
	    OR  (@iSelectedCol = 'M' AND a.WorkFlag != '0')
	    OR  (@iSelectedCol = 'T' AND a.WorkFlag != '0')
	    OR  (@iSelectedCol = 'S' AND a.WorkFlag != '0')
	    OR  (@iSelectedCol = 'D' AND a.WorkFlag != '0')
		OR  (@iSelectedCol = 'E' AND a.WorkFlag != '0')
	    OR  (@iSelectedCol = 'A')
	       )
	 ORDER BY  Sort, a.Gubun ; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// GroupID is the largest numeric GroupID plus one, padded to five characters, and the
        /// group is placed after the largest DisSeq. INSERT … SELECT with aggregates and no GROUP
        /// BY inserts exactly one row even when GroupAuthor is empty. So the first group becomes
        /// 00001 with DisSeq 1.
        /// </summary>
        private int SaveGroupAuthor(List<MySqlParameter> param)
        {
            string sql = $@"
	SET @wGroupID = '';
	SELECT LPAD( IFNULL( max(cast(GroupID as unsigned)) , 0) + 1, 5, '0') 
    INTO @wGroupID
	FROM GroupAuthor ;

    INSERT INTO GroupAuthor
            (GroupID,
                Name,
                Remark,
                DisSeq,
                Valid,
                AddID,
                AddDate  , BackColor     )
        SELECT @wGroupID,
               @iGroupName,
               @iGroupRemark,
               ifnull(MAX(DisSeq), 0) +1,
			   'Y',
			   @iUserId,
			   Now(),  @iColor
        FROM GroupAuthor   ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateGroupAuthor(List<MySqlParameter> param)
        {
            string sql = $@" UPDATE GroupAuthor
	 SET Name    = @iGroupName,
	     Remark  = @iGroupRemark,
	     BackColor  = @iColor,
		 UpdID   = @iUserId,
		 UpdDate = Now()
	 WHERE GroupID = @iGroupID;    ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft delete that leaves UpdID unchanged. CheckGroupAuthor reports whether active logins
        /// still point at the group.
        /// </summary>
        private int DeleteGroupAuthor(List<MySqlParameter> param)
        {
            string sql = $@" UPDATE GroupAuthor
	 SET Valid = 'N',
		 UpdDate = Now()
	 WHERE GroupID = @iGroupID;    ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Returns the number of active logins assigned to the group; 0 means no active user refers
        /// to it.
        /// </summary>
        private int CheckGroupAuthor(List<MySqlParameter> param)
        {
            string sql = $@"SELECT Count(*) FROM UserTable WHERE Valid = 'Y' AND GroupAuthorID = @iGroupID;";

            return Sql.ExecuteScalar(sql, param);
        }

        /// <summary>
        /// Sets the display order of the group named in the parameters.
        /// </summary>
        private int ChangeSortGroupAuthor(ArrayList param)
        {
            string sql = @"UPDATE GroupAuthor Set  DisSeq = @iDisSeq,  UpdId= @iUserID,  UpdDate = Now()   WHERE GroupID = @iGroupID;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Every flag except MemoYN goes through IFNULL, so a NULL parameter keeps the stored value
        /// and only changed columns need to be sent. MemoYN is assigned directly, so a NULL clears
        /// it. ManagerYN is never written, because its line is commented out inside the SQL text.
        /// </summary>
        private int SaveManagerChoice(ArrayList param)
        {
            string sql = $@"UPDATE  Doctor
	   SET  AssignedYN     = IFNULL(@iAssignedYN, AssignedYN)
		  , NurseYN     = IFNULL(@iNurseYN, NurseYN)
		  , InputYN         = IFNULL(@iInputYN, InputYN)
		  -- , ManagerYN   = IFNULL(@iManagerYN, ManagerYN)
		  , ReceiptYN      = IFNULL(@iReceiptYN, ReceiptYN)
		  , TreatPlanYN   = IFNULL(@iTreatPlanYN, TreatPlanYN)
		  , StatisticsDoctorYN = IFNULL(@iStatisticsDoctorYN, StatisticsDoctorYN)
		  , DocTargetYN	= IFNULL(@iDocTargetYN, DocTargetYN)
		  , MemoYN	    = @iMemoYN
		  , UpdDate         = Now()
		  , UpdID	            = @iUserID
	 WHERE  DoctorID  = @iDoctorID;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int ChangeSortManager(ArrayList param)
        {
            string sql = $@"INSERT INTO  ManagerSort (DoctorID, Gubun, DisSeq, AddID, AddDate )
				   VALUES( @iDoctorID, @iGubun,  @iDisSeq, @iUserID, Now() ) 
                    ON DUPLICATE KEY  UPDATE  DisSeq     = @iDisSeq ,  UpdId= @iUserID,  UpdDate = Now()   ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Replaces a group's permission set. The first batch archives the current detail rows into
        /// GroupAuthorHistory and deletes them; the second inserts the new rows. Archiving must
        /// come before the delete or the history would be empty. The delete is what makes
        /// permissions left out of the new list disappear.
        /// </summary>
        private int SaveGroupAuthorSet(ArrayList param)
        {
            #region 히스토리
            string sql = $@"INSERT INTO GroupAuthorHistory
							( GroupID, AuthorType, Author, Valid, AddID, AddDate, UpdID, UpdDate, ModifyID, ModifyDate)
						SELECT GroupID, AuthorType, Author, Valid, AddID, AddDate, UpdID, UpdDate
							 , @iUserID AS ModifyID
							 , now() AS ModifyDate
						  FROM GroupAuthorDetail 
						 WHERE GroupID = @iGroupID;   DELETE FROM GroupAuthorDetail WHERE GroupID = @iGroupID;   ";

            var tmp = new List<MySqlParameter>();

            // Only @iGroupID of the first element drives the archive step, so all elements are
            // expected to carry the same group. An empty list throws on param[0], and a missing
            // @iGroupID throws on Value.
            tmp.Add(new MySqlParameter("@iGroupID", ((MySqlParameter[])param[0]).Where(t => t.ParameterName == "@iGroupID").FirstOrDefault().Value));

            // The archive-and-delete count is not kept; the method returns only the insert count.
            Sql.ExecuteNonQuery(sql, tmp);

            #endregion

            // After the delete, ON DUPLICATE KEY matters only when the list repeats a key, and
            // then the later entry's Valid wins.
            sql = $@"INSERT INTO GroupAuthorDetail (GroupID
						  , AuthorType
						  , Author
						  , Valid
						  , AddId
						  , AddDate  )
					        VALUES( @iGroupID
                                       , @iAuthorType
								   , @iAuthor
								   , @iValid
								   , @iUserID
								   , Now() )
					ON DUPLICATE KEY UPDATE Valid = @iValid,  UpdId= @iUserID,  UpdDate = Now()  ;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Upserts a JX/E02 code row. On a duplicate key, only CodeName and Desc1 to Desc4 change;
        /// DisSeq, Valid and the other columns stay as they were.
        /// </summary>
        private int AddXRaySetting(ArrayList param)
        {
            string sql = $@"	INSERT	INTO	EtcCode
		(
				SystemID			,	CodeKind			,	Code					,CodeName			,ShortName,	DisSeq,UnUseYn,	UserContorlCode			
           ,	Desc1				,	Desc2			        ,	Desc3				    ,Desc4              ,	Desc5					,	Desc6				,	Valid
			,	AddId				,	AddDate			
		)
		VALUES( 'JX'					,	'E02'				,	@iCode					,@iCodeName,	 '',	0					,	'N'					,	0						
            ,	@iDesc1       	,	@iDesc2       	,	@iDesc3       	,	@iDesc4       						,	''						,	''					,	'Y'
			,	@iUserID			,	Now()		) ON DUPLICATE KEY 
      UPDATE CodeName = @iCodeName, Desc1 = @iDesc1, Desc2 = @iDesc2, Desc3 = @iDesc3, Desc4 = @iDesc4;  ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int CopyGroupAuthorSet(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO GroupAuthorHistory
							( GroupID, AuthorType, Author, Valid, AddID, AddDate, UpdID, UpdDate, ModifyID, ModifyDate)
						SELECT GroupID, AuthorType, Author, Valid, AddID, AddDate, UpdID, UpdDate
							 , @iUserID AS ModifyID
							 , now() AS ModifyDate
						  FROM GroupAuthorDetail 
						 WHERE GroupID = @iGroupIDPre;   

DELETE FROM GroupAuthorDetail WHERE GroupID = @iGroupIDPre;  

INSERT INTO GroupAuthorDetail (GroupID
						  , AuthorType
						  , Author
						  , Valid
						  , AddId
						  , AddDate  )
					        SELECT @iGroupIDPre
       ,AuthorType
	   ,Author
	   ,Valid
	   ,@iUserId
	   ,Now()
FROM GroupAuthorDetail WHERE GroupID = @iGroupID  ;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Soft-deletes one auto-send message by MsgID. Both the kiosk and the visit-app screens
        /// route their 'D' tag here.
        /// </summary>
        private int DeleteAutoSmsSet(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE SMSMSGNew 
		   SET Valid = 'N',
		       UpdId = @iUserID,
		       UpdDate = Now()
		 WHERE MsgID = @iMsgID;  ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Empties KioskSetting. The null is cast to List&lt;MySqlParameter&gt; because
        /// Sql.ExecuteNonQuery has both List and ArrayList overloads, and a bare null would be
        /// ambiguous between them.
        /// </summary>
        private int DeleteKioskSetting()
        {
            string sql = $@" DELETE FROM KioskSetting; ";

            return Sql.ExecuteNonQuery(sql, (List<MySqlParameter>)null);
        }

        /// <summary>
        /// Empties VisitAppSetting; the cast picks the List overload for the same reason as in
        /// DeleteKioskSetting.
        /// </summary>
        private int DeleteVisitAppSetting()
        {
            string sql = $@" DELETE FROM VisitAppSetting; ";

            return Sql.ExecuteNonQuery(sql, (List<MySqlParameter>)null);
        }

        /// <summary>
        /// Clears the table before inserting, so KioskSetting holds one row after each save.
        /// </summary>
        private int InsertKioskSetting(List<MySqlParameter> param)
        {
            string sql = $@" DELETE FROM KioskSetting; 
 INSERT INTO KioskSetting ( ParkingTicket, ParkingHour, BillPrint, VisitPrint, DisplayText, FilePath, MainType, BaudRate, VisitGubun1, VisitGubun2 )
                             VALUES (  @iParkingTicket, @iParkingHour, @iBillPrint, @iVisitPrint, @iDisplayText, @iFilePath, @iMainType, @iBaudRate, @iVisitGubun1, @iVisitGubun2 ); ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// A plain insert that does not clear the table first, unlike InsertKioskSetting; the 'DK'
        /// tag empties the table separately.
        /// </summary>
        private int InsertVisitAppSetting(List<MySqlParameter> param)
        {
            string sql = $@" INSERT INTO VisitAppSetting (VisitDoctorId, VisitGubun, MedicalTextType, AddDate, AddID,VisitStep, SaveStep, AddCC, VisitGubun1, VisitGubun2, ShowInput,   ShowTodo, VisitPurpose, TodoToCC ) 
                             VALUES (  @iVisitDoctorId, @iVisitGubun, @iMedicalTextType, Now(), @iAddID,@iVisitStep, @iSaveStep, @iAddCC, @iVisitGubun1, @iVisitGubun2, @iShowInput,   @iShowTodo, @iVisitPurpose, @iTodoToCC ) ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Has no WHERE, so every VisitAppSetting row is updated. MedicalTextType, ShowTodo and
        /// VisitPurpose are left untouched here.
        /// </summary>
        private int updateVisitAppSetting(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE VisitAppSetting SET VisitDoctorID = @iVisitDoctorID, VisitGubun = @iVisitGubun ,  UpdDate = Now(), UpdID = @iAddID
                                                  , VisitStep = @iVisitStep ,  SaveStep = @iSaveStep   , AddCC = @iAddCC  , VisitGubun1 = @iVisitGubun1 , VisitGubun2 = @iVisitGubun2 
                                                  , ShowInput = @iShowInput , TodoToCC = @iTodoToCC ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Sets VisitPurpose on every VisitAppSetting row, separately from the other visit-app
        /// fields.
        /// </summary>
        private int updateVisitPurposeSetting(List<MySqlParameter> param)
        {
            string sql = $@" UPDATE  VisitAppSetting SET VisitPurpose = @iVisitPurpose ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Returns every ChartFormat row, with StartString '' when it is NULL.
        /// </summary>
        private DataTable getSetChartID()
        {
            string sql = $@"SELECT FormatType
								     , YearType
								     , YearFormat
								     , YearHypen
								     , MonthType
								     , MonthHypen
								     , DayType
								     , DayHypen
								     , SeqType
								     , Seq
								     , IFNULL(StartString, '') AS StartString
								  FROM ChartFormat";
            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Has no WHERE clause, so every ChartFormat row is updated.
        /// </summary>
        private int UpdateSetChartID(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE ChartFormat
								   SET FormatType  = @iFormatType
									 , YearType    = @iYearType
									 , YearFormat  = @iYearFormat
									 , YearHypen   = @iYearHypen
									 , MonthType   = @iMonthType
									 , MonthHypen  = @iMonthHypen
									 , DayType     = @iDayType
									 , DayHypen    = @iDayHypen
									 , SeqType     = @iSeqType
									 , Seq         = @iSeq
									 , UpdId       = @iUserID
									 , UpdDate     = now()
									 , StartString = @iStartString";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Inserts a format row with PreSeqType '' and empty update stamps.
        /// </summary>
        private int InsertSetChartID(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO ChartFormat (FormatType
									 , YearType
									 , YearFormat
									 , YearHypen
									 , MonthType
									 , MonthHypen
									 , DayType
									 , DayHypen
									 , SeqType
									 , Seq
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate
									 , PreSeqType
									 , StartString )
							  VALUES ( @iFormatType
							  	     , @iYearType
							  	     , @iYearFormat
							  	     , @iYearHypen
							  	     , @iMonthType
							  	     , @iMonthHypen
							  	     , @iDayType
							  	     , @iDayHypen
							  	     , @iSeqType
							  	     , @iSeq
							  	     , @iUserID
							  	     , now()
							  	     , null
							  	     , null
								     , ''
							  	     , @iStartString )";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Returns the staff types behind a leading 'A' row, which getUserData treats as every
        /// type. The other rows are active JX/J06 codes.
        /// </summary>
        private DataTable getUserGubun()
        {
            string sql = $@"SELECT 'A'	   as Code
								 , '전체'  as CodeName
								 , '0'      as DisSeq  
							 UNION ALL
                                SELECT Code
	                                 , CodeName
								 , DisSeq
								  FROM etccode
								 WHERE SystemId = 'JX'
								   AND CodeKind = 'J06'
								   AND Valid = 'Y';";
            return Sql.ExecuteData(sql, null);
        }

        private DataTable getUserData(List<MySqlParameter> param)
        {
            string sql = $@"SELECT DoctorID
	                                 , Name
								 , Gubun
								  FROM Doctor
								 WHERE Valid = 'Y'
								   AND Gubun = CASE WHEN @iGubun = 'A' THEN Gubun
													ELSE @iGubun END;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// The value of param[0] is not bound as a parameter; it is appended verbatim as SQL text
        /// after a.Valid = 'Y'. It must therefore be empty or a condition that starts with AND,
        /// while the other parameters are bound as usual. DocName and DocType are '' when the
        /// doctor is missing or inactive.
        /// </summary>
        private DataTable getDayOff(List<MySqlParameter> param)
        {
            // StartDate and EndDate are yyyyMMdd text split into yyyy-MM-dd by substrings. Time is
            // '' only when both times are '', and CONCAT yields NULL if either is NULL. Gubun ''
            // shows '', '0' and '7' get their own labels, and other values get a repeat label; a
            // WB or DW of '0' shows as ''.
            string sql = $@"SELECT CASE WHEN a.Type = '1' THEN '휴가'
										WHEN a.Type = '2' THEN '연차'
										WHEN a.Type = '3' THEN '비번'
										WHEN a.Type = '4' THEN '강의'
										WHEN a.Type = '5' THEN '학회'
										WHEN a.Type = '6' THEN '검진'
										WHEN a.Type = '7' THEN '반차'
										ELSE '기타' END as Type
								 , IFNULL((select b.Name  FROM Doctor b WHERE a.DoctorID = b.DoctorID AND b.Valid = 'Y'), '') as DocName
								 , IFNULL((select b.Gubun  FROM Doctor b WHERE a.DoctorID = b.DoctorID AND b.Valid = 'Y'), '') as DocType
								 , CONCAT(SUBSTRING(a.StartDate,1,4), '-', SUBSTRING(a.StartDate,5,2), '-', SUBSTRING(a.StartDate,7,2)) as StartDate
								 , CONCAT(SUBSTRING(a.EndDate,1,4), '-', SUBSTRING(a.EndDate,5,2), '-', SUBSTRING(a.EndDate,7,2)) as EndDate
								 , CASE WHEN CONCAT( a.StartTime, ' ~ ', a.EndTime) = ' ~ ' THEN ''
				 						ELSE CONCAT( a.StartTime, ' ~ ', a.EndTime) END as Time
								 , a.Memo
								 , CASE WHEN a.Gubun = ''  THEN ''
										WHEN a.Gubun = '0' THEN '매일'
								        WHEN a.Gubun = '7' THEN '매주'
				 						ELSE '반복' END as Gubun
								 , CASE WHEN a.WB = '0' THEN ''
								        ELSE a.WB END as WB
								 , CASE WHEN a.DW = '0' THEN ''
								        ELSE a.DW END as DW
								 , a.Seq
								 , a.DoctorID
								 , a.AppColor
								 , a.FontColor
								  FROM DayOff a
								 WHERE a.Valid = 'Y' {param[0].Value.ToString()}
								 ORDER BY a.StartDate, a.EndDate;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Soft-deletes one day-off row by Seq; an inactive Seq returns 0.
        /// </summary>
        private int deleteUserHoliday(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE DayOff
								   SET Valid = 'N'
									 , UpdID = @iUserID
									 , UpdDate = now()
                                 WHERE Seq = @iSeq 
								   AND Valid = 'Y'; ";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Counts active day-off rows per doctor for each Type from '1' to '8', showing '' instead
        /// of 0. It uses the same raw fragment in param[0] as getDayOff. Rows of any other type are
        /// not counted in any column.
        /// </summary>
        private DataTable getDayOffTotal(List<MySqlParameter> param)
        {
            string sql = $@"SELECT a.DoctorID
							     , IFNULL((select b.Name  FROM Doctor b WHERE a.DoctorID = b.DoctorID AND b.Valid = 'Y'), '') as DocName
								 , IFNULL((select b.Gubun  FROM Doctor b WHERE a.DoctorID = b.DoctorID AND b.Valid = 'Y'), '') as DocType
								 , CASE WHEN COUNT(CASE WHEN TYPE = '1' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '1' THEN 1 END) END AS Type_1
								 , CASE WHEN COUNT(CASE WHEN TYPE = '2' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '2' THEN 1 END) END AS Type_2
							     , CASE WHEN COUNT(CASE WHEN TYPE = '3' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '3' THEN 1 END) END AS Type_3
							     , CASE WHEN COUNT(CASE WHEN TYPE = '4' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '4' THEN 1 END) END AS Type_4
							     , CASE WHEN COUNT(CASE WHEN TYPE = '5' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '5' THEN 1 END) END AS Type_5
							     , CASE WHEN COUNT(CASE WHEN TYPE = '6' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '6' THEN 1 END) END AS Type_6
							     , CASE WHEN COUNT(CASE WHEN TYPE = '7' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '7' THEN 1 END) END AS Type_7
							     , CASE WHEN COUNT(CASE WHEN TYPE = '8' THEN 1 END) = 0 THEN '' 
										ELSE COUNT(CASE WHEN TYPE = '8' THEN 1 END) END AS Type_8
								  FROM DayOff a
								 WHERE a.Valid = 'Y' {param[0].Value.ToString()}
								 GROUP BY a.DoctorID;";
            return Sql.ExecuteData(sql, param);
        }

        private DataTable getScheduler(List<MySqlParameter> param)
        {
            // Gubun labels differ from getDayOff. Here '0' shows as '', and every value other than
            // '0' or '7', including '', gets the fallback label.
            string sql = $@"SELECT CASE WHEN a.Type = '1' THEN '휴가'
										WHEN a.Type = '2' THEN '연차'
										WHEN a.Type = '3' THEN '비번'
										WHEN a.Type = '4' THEN '강의'
										WHEN a.Type = '5' THEN '학회'
										WHEN a.Type = '6' THEN '검진'
										WHEN a.Type = '7' THEN '반차'
										ELSE '기타' END as Type
								 , IFNULL(b.name, '') as DocName
                                     , IFNULL(b.Gubun, '') as DocType
								 , CONCAT(SUBSTRING(a.StartDate,1,4), '-', SUBSTRING(a.StartDate,5,2), '-', SUBSTRING(a.StartDate,7,2)) as StartDate
								 , CONCAT(SUBSTRING(a.EndDate,1,4), '-', SUBSTRING(a.EndDate,5,2), '-', SUBSTRING(a.EndDate,7,2)) as EndDate
								 , CASE WHEN CONCAT( a.StartTime, ' ~ ', a.EndTime) = ' ~ ' THEN ''
				 					ELSE CONCAT( a.StartTime, ' ~ ', a.EndTime) END as Time
								 , a.Memo
								 , CASE WHEN a.Gubun = '0' THEN ''
								        WHEN a.Gubun = '7' THEN '매주'
				 					ELSE '격주' END as Gubun
								 , CASE WHEN a.WB = '0' THEN ''
								        ELSE a.WB END as WB
								 , CASE WHEN a.DW = '0' THEN ''
								        ELSE a.DW END as DW
								 , a.DoctorID
								  FROM DayOff a
								  join Doctor b on a.DoctorID = b.DoctorID
								 WHERE a.Valid = 'Y' {param[0].Value.ToString()} 
								   AND ((a.StartDate BETWEEN @iFrom AND @iTo OR a.EndDate BETWEEN @iFrom AND @iTo) 
								    OR (a.StartDate < @iFrom AND a.EndDate > @iTo)) ;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Inserts an active day-off row with DD, Week and LastDayYN stored as '' and empty update
        /// stamps.
        /// </summary>
        private int saveHoliDay(ArrayList param)
        {
            string sql = $@"INSERT INTO DayOff ( DoctorID
												   , Type
												   , Memo
												   , AppColor
												   , FontColor
												   , StartDate
												   , EndDate
												   , StartTime
												   , EndTime
												   , Gubun
												   , DW
												   , DD
												   , Week
												   , WB
												   , LastDayYN
												   , Valid
												   , AddID
												   , AddDate
												   , UpdID
												   , UpdDate )
											VALUES ( @iDocID
												   , @iType
												   , @iMemo
												   , @iAppColor
												   , @iFontColor
												   , @iFrom
												   , @iTo
												   , @iStart
												   , @iEnd
												   , @iGubun
												   , @iDw
												   , ''
												   , ''
												   , @iWb
												   , ''
												   , 'Y'
												   , @iUserID
												   , now()
												   , ''
												   , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// On a duplicate key, only Color and the update stamps change, so CodeName keeps its first
        /// inserted value.
        /// </summary>
        private int saveDayoffColor(ArrayList param)
        {
            string sql = $@"INSERT INTO DayoffColor (Code, Gubun, CodeName, Remark, Color, Valid, AddID, AddDate, UpdID, UpdDate)
                                                        VALUES (@iCode, @iGubun, @iCodeName, '', @iColor, 'Y', @iUserID, Now(), null, null) 
                                           ON DUPLICATE KEY UPDATE  Color = @iColor, UpdID = @iUserID, UpdDate = Now();";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Pairs each Gubun 'B' row, whose Color becomes AppColor, with the Gubun 'F' row of the
        /// same CodeName as FontColor. FontColor is NULL when no 'F' row exists.
        /// </summary>
        private DataTable getDayOffColor()
        {
            string sql = $@"SELECT a.Code
									 , a.CodeName
									 , a.Color as AppColor
									 , (SELECT Color FROM DayoffColor b WHERE b.CodeName = a.CodeName AND b.Gubun = 'F') as FontColor
								  FROM DayoffColor a
								 WHERE a.Gubun = 'B';";
            return Sql.ExecuteData(sql, null);
        }

        private DataTable getHoliday(List<MySqlParameter> param)
        {
            string sql = $@"	SELECT	date_format(a.HolDate,'%Y-%m-%d')	AS HolDate
				,	a.HolName						AS HolName
				,	a.Remarks						AS Remarks
				,	''								AS AUD
				,	SundayYn						AS SundayYn, a.Valid
			  FROM	Holiday a
			 WHERE	a.HolDate >=  @iYyyyF AND 	a.HolDate <= @iYyyyT 
               AND  (a.SundayYn = 'Y' OR (a.SundayYn = 'N' AND a.Valid = 'Y') )
			   AND CASE WHEN (SELECT x.Desc1 
								FROM ETCCODE x 
							   WHERE systemid = 'JX' 
								 AND codekind = 'H01' 
								 AND Code = '001') = 'N' THEN HolTemp <> 'Y' 
													     ELSE 1 = 1 END; ";
            return Sql.ExecuteData(sql, param);
        }

        private int deleteHoliday(List<MySqlParameter> param)
        {
            string sql = @"UPDATE 	Holiday   SET 	Valid   = 'N',	UpdID	= @iUserID,	UpdDate	= Now()
                  WHERE 	HolDate	= @iYyyy ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int recoveryHoliday(List<MySqlParameter> param)
        {
            string sql = @"UPDATE 	Holiday   SET 	Valid   = 'Y',	UpdID	= @iUserID,	UpdDate	= Now()
                  WHERE 	HolDate	= @iYyyy ;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Adds a non-Sunday holiday or, on a duplicate key, revives and renames the existing one.
        /// HolTemp is reset to 'N' only while Desc1 of JX/H01/001 is 'N', the same switch
        /// getHoliday uses to hide HolTemp 'Y' rows. So re-adding a hidden date makes it visible
        /// again.
        /// </summary>
        private int addHoliday(List<MySqlParameter> param)
        {
            string sql = @"INSERT INTO Holiday  (HolDate,HolName,Remarks,SundayYn,Valid,AddID,AddDate,UpdID,UpdDate, GalreriaTreatFlag, HolTemp, AutoYN)
                  VALUES ( @iHolDate,@iHolName,@iRemarks,'N','Y',@iUserID,Now(),null,null, 'N', 'N', 'N' )
ON DUPLICATE KEY UPDATE Valid = 'Y', HolName = @iHolName, Remarks = @iRemarks,  UpdId = @iUserID,  UpdDate = Now(), HolTemp = CASE WHEN (SELECT Desc1 FROM ETCCODE WHERE SystemID = 'JX' AND CodeKind = 'H01' AND Code = '001') = 'N' THEN 'N'  ELSE HolTemp END";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private DataTable getReceipt(List<MySqlParameter> param)
        {
            string sql = $@"SELECT Code
							      , CodeName
								  , ShortName
							      , DisSeq
							      , Desc1
							      , Desc2
							      , Desc3
							   FROM EtcCode
							  WHERE SystemID = @iType
								AND CodeKind = @iKind
								AND Valid = 'Y'
						   ORDER BY DisSeq, Code;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Retires a code by setting Valid 'N' and UnUseYN 'Y' together.
        /// </summary>
        private int deleteReceipt(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE EtcCode
								   SET Valid	   = 'N'
									 , UnUseYN     = 'Y'
									 , UpdId       = @iUserID
									 , UpdDate     = Now()
								 WHERE SystemID = @iType
								   AND CodeKind = @iKind
								   AND Code = @iCode
								   AND Valid = 'Y';	";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int InsertReceipt(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO EtcCode
								     ( SystemID
									 , CodeKind
									 , Code
									 , CodeName
									 , ShortName
									 , DisSeq
									 , UnUseYN
									 , UserContorlCode
									 , Desc1
									 , Desc2
									 , Desc3
									 , Desc4
									 , Desc5
									 , Desc6
									 , Desc7
									 , Valid
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate )
                              VALUES ( @iType
									 , @iKind
									 , (SELECT LPAD(IFNULL(CAST(Max(x.Code) AS UNSIGNED), 0) + 1, '3', '0') FROM EtcCode X WHERE x.SystemID = @iType AND x.CodeKind = @iKind AND x.Code <> '999')
									 , @iCodeName
									 , ''
									 , @iSort
									 , 'N'
									 , ''
									 , @iDesc1
									 , @iDesc2
									 , @iDesc3
									 , ''
									 , ''
									 , ''
									 , ''
									 , 'Y'
									 , @iUserId
									 , now()
									 , null
									 , null )";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Changes the name and Desc1 to Desc3 of an active code only.
        /// </summary>
        private int UpdateReceipt(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE EtcCode
								   SET CodeName	 = @iCodeName
									 , Desc1	 = @iDesc1
									 , Desc2	 = @iDesc2
								     , Desc3	 = @iDesc3
									 , UpdId	 = @iUserID
									 , UpdDate	 = Now()
								 WHERE SystemID = @iType
								   AND CodeKind = @iKind
								   AND Code = @iCode
								   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Returns active cards by Seq, then CardCode.
        /// </summary>
        private DataTable getCreditCard()
        {
            string sql = $@"SELECT CardCode
							      , CardName
								  , Seq
							   FROM CreditCard
							  WHERE Valid = 'Y'
						   ORDER BY Seq, CardCode;";
            return Sql.ExecuteData(sql, null);
        }

        /// <summary>
        /// Returns one card's active fees, with ApplyDate as yyyy-MM-dd and Fee as text with two
        /// decimals and a percent sign, so 2.5 appears as '2.50%'.
        /// </summary>
        private DataTable getCreditCardFee(List<MySqlParameter> param)
        {
            string sql = $@"SELECT CardCode
							      , date_format(ApplyDate, '%Y-%m-%d') as ApplyDate
							      , ConCat(FORMAT(Fee, 2), '%') as Fee
							   FROM CreditCardFee
							  WHERE Valid = 'Y'
								AND CardCode = @iCode
						   ORDER BY CardCode;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Looks up a fee by card and exact ApplyDate with no Valid condition, so inactive rows
        /// count too; a non-empty result means the date is taken.
        /// </summary>
        private DataTable checkCardFeeDate(List<MySqlParameter> param)
        {
            string sql = $@"SELECT CardCode
							      , ApplyDate
							      , ConCat(FORMAT(Fee, 2), '%') as Fee
							   FROM CreditCardFee
							  WHERE CardCode = @iCode
								AND ApplyDate = @iBefore;";
            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Soft-deletes an active card; its fee rows are left as they are.
        /// </summary>
        private int deleteCreditCard(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE CreditCard
								   SET Valid	   = 'N'
									 , UpdId       = @iUserID
									 , UpdDate     = Now()
								 WHERE CardCode = @iCode
								   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Computes the next CardCode (largest code plus one, padded to two characters, so 07 gives
        /// 08) and the next Seq in one SELECT into session variables, then inserts the card with
        /// them. An empty table gives code 01 and Seq 1.
        /// </summary>
        private int InsertCreditCard(List<MySqlParameter> param)
        {
            string sql = $@"SET @wCode = '', @wSeq = 0;
								SELECT LPAD(IFNULL(CAST(Max(CardCode) AS UNSIGNED), 0) + 1, '2', '0'), IFNULL(MAX(Seq), 0) + 1 INTO @wCode, @wSeq
								FROM CreditCard ;

						   INSERT INTO CreditCard
								     ( CardCode
									 , CardName
									 , Seq
									 , Valid
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate )
                              VALUES ( @wCode -- (SELECT LPAD(CAST(Max(x.CardCode) AS UNSIGNED) + 1, '2', '0') FROM CreditCard X)
									 , @iName
								     , @wSeq
									 , 'Y'
									 , @iUserId
									 , now()
									 , null
									 , null );";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateCreditCard(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE CreditCard
								   SET CardName	 = @iName
									 , UpdId	 = @iUserID
									 , UpdDate	 = Now()
								 WHERE CardCode = @iCode
								   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Retires one active fee row, identified by card and ApplyDate.
        /// </summary>
        private int deleteCardFee(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE CreditCardFee
								   SET Valid	   = 'N'
									 , UpdId       = @iUserID
									 , UpdDate     = Now()
								 WHERE CardCode = @iCode
								   AND ApplyDate = @iDate
								   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Adds a fee for a date, or on a duplicate key overwrites its Fee and revives it, so
        /// re-entering a deleted date reuses the row.
        /// </summary>
        private int InsertCardFee(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO CreditCardFee
								     ( CardCode
									 , ApplyDate
									 , Fee
									 , Valid
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate )
                              VALUES ( @iCode
									 , @iDate
									 , @iFee
									 , 'Y'
									 , @iUserId
									 , now()
									 , null
									 , null )
			 ON DUPLICATE KEY UPDATE Fee = @iFee, Valid = 'Y', UpdId = @iUserID, UpdDate = now();";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateCardFee(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE CreditCardFee
								   SET ApplyDate = @iDate
									 , Fee		 = @iFee
									 , UpdId	 = @iUserID
									 , UpdDate	 = Now()
								 WHERE CardCode = @iCode
								   AND ApplyDate = @iBefore
								   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int UpdateApplyCardFee(List<MySqlParameter> param)
        {
            string sql = $@"
							    UPDATE CreditCardFee
								   SET Valid = 'N'
									 , UpdId	 = @iUserID
									 , UpdDate	 = Now()
							     WHERE CardCode = @iCode
								   AND ApplyDate = @iBefore
								   AND Valid = 'Y';

								INSERT INTO CreditCardFee
								     ( CardCode
									 , ApplyDate
									 , Fee
									 , Valid
									 , AddId
									 , AddDate
									 , UpdId
									 , UpdDate )
                              VALUES ( @iCode
									 , @iDate
									 , @iFee
									 , 'Y'
									 , @iUserId
									 , now()
									 , null
									 , null )
			 ON DUPLICATE KEY UPDATE Fee = @iFee, Valid = 'Y', UpdId = @iUserID, UpdDate = now();";
            return Sql.ExecuteNonQuery(sql, param);
        }

        private int sortReceipt(ArrayList param)
        {
            string sql = $@"UPDATE EtcCode 
                                SET DisSeq = @iSeq
								      , UpdID = @iUserID 
									  , UpdDate = Now()
                              WHERE SystemID = 'RX'
								AND CodeKind = 'B01'
								AND Code = @iCode;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Reorders only companies of CompanyType '1'; companies of other types keep their DisSeq.
        /// </summary>
        private int sortMaterial(ArrayList param)
        {
            string sql = $@"UPDATE MaterialCompany 
                                SET DisSeq = @iSeq
								      , UpdID = @iUserID 
									  , UpdDate = Now()
                              WHERE CompanyType = '1'
								AND CompanyCode = @iCode;";

            return Sql.ExecuteNonQuery(sql, param);
        }

        private int InsertDocGroup(List<MySqlParameter> param)
        {
            string sql = $@"INSERT INTO EtcCode
						     ( SystemID
							 , CodeKind
							 , Code
							 , CodeName
							 , ShortName
							 , DisSeq
							 , UnUseYN
							 , UserContorlCode
							 , Desc1
							 , Desc2
							 , Desc3
							 , Desc4
							 , Desc5
							 , Desc6
							 , Desc7
							 , Valid
							 , AddId
							 , AddDate
							 , UpdId
							 , UpdDate )
                      VALUES ( 'RX'
							 , 'R02'
							 , (SELECT IFNULL(CAST(Max(x.Code) AS UNSIGNED), 0) + 1 FROM EtcCode X WHERE x.SystemID = 'RX' AND x.CodeKind = 'R02')
							 , @iCodeName
							 , ''
							 , (SELECT CAST(Max(IFNULL(x.DisSeq, 0)) AS UNSIGNED) + 1 FROM EtcCode X WHERE x.SystemID = 'RX' AND x.CodeKind = 'R02')
							 , 'N'
							 , '0'
							 , ''
							 , ''
							 , ''
							 , ''
							 , ''
							 , ''
							 , ''
							 , 'Y'
							 , @iUserId
							 , now()
							 , null
							 , null )";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Renames an active R02 entry only.
        /// </summary>
        private int UpdateDocGroup(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE EtcCode
						   SET CodeName	 = @iCodeName
							 , UpdId	 = @iUserID
							 , UpdDate	 = Now()
						WHERE SystemID = 'RX'
						   AND CodeKind = 'R02'
						   AND Code = @iCode
						   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Retires an R02 entry with Valid 'N' and UnUseYN 'Y', the same pattern deleteReceipt
        /// uses.
        /// </summary>
        private int deleteDocGroup(List<MySqlParameter> param)
        {
            string sql = $@"UPDATE EtcCode
						   SET Valid	   = 'N'
							 , UnUseYN     = 'Y'
							 , UpdId       = @iUserID
							 , UpdDate     = Now()
						WHERE SystemID = 'RX'
						   AND CodeKind = 'R02'
						   AND Code = @iCode
						   AND Valid = 'Y';";
            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Sets the display order of one active card.
        /// </summary>
        private int sortCreditCard(ArrayList param)
        {
            string sql = $@"UPDATE CreditCard
								   SET Seq = @iSeq,
									   UpdID = @iUserID,
									   UpdDate =NOW()
								 WHERE Valid = 'Y'
								   AND CardCode = @iCode; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        public DBJX()
        {
        }
    }
}
