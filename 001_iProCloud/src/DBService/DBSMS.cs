/*
 * Serves the "CreateSendSMS" page by routing each page id and tag pair to a private SQL builder.
 * The builders read the message template list, a patient's upcoming appointment and recall dates,
 * a single booking row and the current period's send counts, or queue one outgoing message in
 * Msg_Queue. Each public method throws NotImplementedException for any pair it does not route.
 * Every query runs through Util.Sql with the caller's MySqlParameter list, so that list must hold
 * each @i name the chosen SQL uses. GetParamValue reads those values to choose which statements
 * getPatientAppData sends.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace iProCloud.DBService
{
    public class DBSMS : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateSendSMS")
            {
                if (tag == "L") return getSmsSetList();
                if (tag == "N") return getNonPatientAppData(param);
                if (tag == "C") return getSMSCnt(param);
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Only tag "P" comes back as a DataSet, because the patient query sends several SELECTs
        /// and each one becomes its own table.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSendSMS")
            {
                if (tag == "P") return getPatientAppData(param);
            }

            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Tag "A" inserts one queued message and passes on whatever Util.Sql.ExecuteNonQuery
        /// returns.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateSendSMS")
            {
                if (tag == "A") return SaveMsg_Queue(param);
            }

            throw new NotImplementedException();
        }


        public int ExecuteNonQuery(string pageid, string tag, ArrayList param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Merges two template sources into one list with UNION ALL. Rows from KmsgSetList are kept
        /// only when their template row in KmsgTemplateBefore is valid and complete, and are marked
        /// Gubun 'K'. Favourite-word rows are marked 'S'. UNION ALL takes column names from the
        /// first SELECT, so both branches must keep the same 19 columns in the same order: the
        /// favourites' SEQ comes out as kMsgID and their MsgGubun as k_MsgGubun.
        /// </summary>
        private DataTable getSmsSetList()
        {
            // Comments2YN is '' when k_text2 is blank, otherwise 'SMS' for next type '7', 'LMS'
            // for '8' and '' for anything else. ACOUNT counts valid SMSMSGNew rows for the
            // template. For favourites, a blank SendTelNo falls back to Clinic.TelNo and IMGYN is
            // 'Y' only when FilePath still has characters after spaces are removed. A null DisSeq
            // becomes 0, so such rows sort first under ORDER BY DisSeq, kMsgID.
            string strSql = ""
                + "SELECT " + "\r\n"
                + "            k_MsgID AS kMsgID" + "\r\n"
                + "		 , a.k_subject		AS MsgSubject" + "\r\n"
                + "		 , a.k_text			AS Comments" + "\r\n"
                + "		 , IFNULL(a.DisSeq,0) AS DisSeq" + "\r\n"
                + "		 , a.k_template_code	AS TemplateCode" + "\r\n"
                + "		 , IFNULL(a.DFormat, '002') DFormat" + "\r\n"
                + "		 , a.TFormat" + "\r\n"
                + "		 , IFNULL(a.DaysFormat, '001') as DaysFormat" + "\r\n"
                + "		 , IFNULL(a.SendTelNo,'') as SendTelNo" + "\r\n"
                + "" + "\r\n"
                + "		 , IFNULL(a.k_next_type,'')		AS NextType" + "\r\n"
                + "		 , IFNULL(a.k_text2,'')			AS Comments2" + "\r\n"
                + "" + "\r\n"
                + "		 , CASE WHEN IFNULL(a.k_text2,'') = '' THEN ''" + "\r\n"
                + "											   ELSE (CASE IFNULL(a.k_next_type,'0') WHEN '7' THEN 'SMS'" + "\r\n"
                + "																				WHEN '8' THEN 'LMS'" + "\r\n"
                + "																				ELSE '' END) END AS Comments2YN" + "\r\n"
                + "		 , (SELECT COUNT(*) FROM SMSMSGNew x WHERE x.Valid = 'Y' AND x.k_msgid = a.k_MsgID) AS ACOUNT" + "\r\n"

                // 질문 종류 항목 추가(2024-08-08)
                + "		 , IFNULL(k_MsgGubun,'')   AS k_MsgGubun" + "\r\n"
                + "		 , (SELECT  CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' AND Code = IFNULL(k_MsgGubun,''))  as k_MsgGubunName" + "\r\n"

                // 이미지,MMS 항목 추가 (2024-08-09)
                + "		 , '' AS IMGYN" + "\r\n"
                + "		 , '' AS FilePath" + "\r\n"
                + "		 , 'N' AS LMSYN" + "\r\n"

                + "		 , 'K' Gubun" + "\r\n"

                + "	  FROM KmsgSetList a" + "\r\n"
                + "	  JOIN KmsgTemplateBefore t on a.k_template_code = t.k_templatecode AND t.Valid = 'Y' AND t.completeYN = 'Y'" + "\r\n"
                + "	 WHERE a.Valid = 'Y'" + "\r\n"
                + "   UNION ALL " + "\r\n"
                + "	SELECT SEQ " + "\r\n"
                + "         , MsgSubject" + "\r\n"
                + "		 , Comments" + "\r\n"
                + "		 , IFNULL(DisSeq,0) AS DisSeq" + "\r\n"
                + "         , ''" + "\r\n"
                + "		 , IFNULL(a.DFormat, '002') as DFormat" + "\r\n"
                + "		 , IFNULL(a.TFormat, '002') as TFormat" + "\r\n"
                + "		 , IFNULL(a.DaysFormat, '001') as DaysFormat" + "\r\n"
                + "		 , CASE WHEN IFNULL(SendTelNo,'')='' THEN (SELECT TelNo FROM Clinic) ELSE SendTelNo END  AS SendTelNo" + "\r\n"
                + "		 , ''" + "\r\n"
                + "		 , ''" + "\r\n"
                + "		 , ''" + "\r\n"
                + "		 , 0" + "\r\n"

                // 질문 종류 항목 추가
                + "		 , IFNULL(MsgGubun,'')   AS MsgGubun" + "\r\n"
                + "		 , (SELECT  CodeName FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'Z09' AND UnUseYn ='Y' AND Code = IFNULL(MsgGubun,''))  as MsgGubunName" + "\r\n"

                // 이미지,MMS 항목 추가 (2024-08-09)
                + "		 , CASE WHEN Replace(IFNULL(FilePath,''),' ', '') = '' THEN '' ELSE 'Y' END AS IMGYN" + "\r\n"
                + "		 , IFNULL(FilePath,'') AS FilePath" + "\r\n"
                + "		 , IFNULL(LMSYN,'N') AS LMSYN" + "\r\n"

                + "         , 'S' Gubun" + "\r\n"

                + "	FROM SMSMSGFavWord a" + "\r\n"
                + "	WHERE Valid = 'Y'" + "\r\n"
                + "ORDER BY DisSeq, kMsgID ;   ";
            return Util.Sql.ExecuteData(strSql);
        }

        private DataSet getPatientAppData(List<MySqlParameter> param)
        {
            string strSql = "";
            // GetParamValue gives null for a missing parameter, so an absent, null or whitespace
            // @iSeq all take this branch.
            if (string.IsNullOrWhiteSpace(GetParamValue(param, "@iSeq")))
            {
                // Appointments flagged 'C' or 'B' are skipped, and ORDER BY with limit 1 keeps
                // only the earliest date and time. AppDate is compared with today formatted as
                // yyyymmdd.
                strSql += "\r\n" + "SELECT date_format(AppDate, '%Y-%m-%d') AppDate , AppTime" + "\r\n"
                     + "  FROM AppTime" + "\r\n"
                     + " WHERE ID = @iID" + "\r\n"
                     + "   AND AppDate >=  date_format(Now(), '%Y%m%d')" + "\r\n"
                     + "   AND Valid = 'Y'" + "\r\n"
                     + "   AND ExecuteFlag NOT IN ('C','B')" + "\r\n"
                     + " ORDER BY AppDate, Apptime limit 1;" + "\r\n" + "\r\n"

                     + "SELECT date_format(RecallDate, '%Y-%m-%d') RecallDate,  RecallTime" + "\r\n"
                     + "  FROM Recall" + "\r\n"
                     + " WHERE ID = @iID" + "\r\n"
                     + "   AND RecallDate >=  date_format(Now(), '%Y%m%d')" + "\r\n"
                     + "   AND Valid = 'Y'" + "\r\n"
                     + " ORDER BY RecallDate  limit 1;"
               ;
            }
            else
            {
                // Once @iSeq is set, @iTreatmentKind must be present with a non-null value, since
                // Equals called on the null from GetParamValue would throw. "2" reads the Recall
                // row by RecallID. Any other value reads the AppTime row by Seq.
                if (GetParamValue(param, "@iTreatmentKind").Equals("2"))
                {

                    // The table is empty when no valid recall has this RecallID.
                    strSql += "\r\n"
                        + "SELECT date_format(RecallDate, '%Y-%m-%d') RecallDate,  RecallTime" + "\r\n"
                        + "  FROM Recall gotj" + "\r\n"
                        + " WHERE RecallID = @iSeq" + "\r\n"
                        + "   AND Valid = 'Y';";

                }
                else
                {
                    strSql += "\r\n"
                        + "SELECT date_format(AppDate, '%Y-%m-%d') AppDate , AppTime" + "\r\n"
                        + "  FROM AppTime" + "\r\n"
                        + " WHERE Seq = @iSeq" + "\r\n"
                        + "   AND Valid = 'Y';";

                }

            }

            // This statement is appended in both branches. It uses a strict > where the first
            // query uses >=, so an appointment dated today is left out here.
            strSql += "\r\n"
                + "SELECT date_format(AppDate, '%Y-%m-%d') AppDate , AppTime" + "\r\n"
                + "  FROM AppTime" + "\r\n"
                + " WHERE ID = @iID" + "\r\n"
                + "   AND AppDate >  date_format(Now(), '%Y%m%d')" + "\r\n"
                + "   AND Valid = 'Y'" + "\r\n"
                + "   AND ExecuteFlag NOT IN ('C','B')" + "\r\n"
                + " ORDER BY AppDate, Apptime limit 1;  ";
            // All the statements run as one batch that shares the same parameter list, and the
            // tables come back in the order the SELECTs were appended.
            return Util.Sql.ExecuteDataSet(strSql, param);
        }
        private DataTable getNonPatientAppData(List<MySqlParameter> param)
        {
            string strSql = "" + "\r\n"
                + "SELECT Name AS NonName" + "\r\n"
                + "	 , date_format(AppDate, '%Y-%m-%d') AS AppDate" + "\r\n"
                + "	 , AppTime" + "\r\n"
                + "  FROM AppTime" + "\r\n"
                + " WHERE Seq = @iSeq ";
            return Util.Sql.ExecuteData(strSql, param);
        }
        private DataTable TranTimeYN()
        {
            string strSql = "SELECT IFNULL(Desc1, '00:00') as LimitedStart, IFNULL(Desc2, '00:00') as LimitedEnd, date_format(now(),'%H:%i') as NowTime " + "\r\n"
                + "                FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'J12' AND Code = '002'; "
                ;
            return Util.Sql.ExecuteData(strSql, (List<MySqlParameter>)null);
        }


        private int SaveMsg_Queue(List<MySqlParameter> param)
        {
            // The "--" and "#" notes are MySQL comments that run to the end of their line. The
            // "\r\n" after each note is what lets the rest of the statement run, so removing those
            // line breaks would comment out the remaining columns.
            string strSql = "" + "\r\n"
                + "INSERT INTO Msg_Queue" + "\r\n"
                + "	  (	Msg_Type,		-- '1' SMS, '3' LMS, MMS" + "\r\n"
                + "		DstAddr,		-- 수신자번호 " + "\r\n"
                + "		CallBack,		-- 발신자번호" + "\r\n"
                + "		Subject,		-- 제목" + "\r\n"
                + "		Text,			" + "\r\n"
                + "		FileCnt,	" + "\r\n"
                + "		FileLoc1, " + "\r\n"
                + "		Request_Time,	" + "\r\n"
                + "		Opt_ID,		" + "\r\n"
                + "		Opt_Cmp,	" + "\r\n"
                + "		Opt_Post," + "\r\n"
                + "" + "\r\n"
                + "		#알림톡 추가" + "\r\n"
                + "		text2," + "\r\n"
                + "		sender_key," + "\r\n"
                + "		k_template_code," + "\r\n"
                + "		k_next_type," + "\r\n"

                + "        Ext_Col0," + "\r\n"
                + "        Ext_Col2," + "\r\n"
                + "        Ext_Col3)" + "\r\n"

                + "VALUES(	@iMsg_Type,	" + "\r\n"
                + "		@iCellPhone,	" + "\r\n"
                + "		CASE WHEN @iChkSendNoX = '' THEN @iSendPhone ELSE '' END,	" + "\r\n"
                + "		CASE WHEN CHAR_LENGTH(@iMessage) < 5 THEN @iMessage ELSE SUBSTRING(@iMessage, 1, 5) END,			" + "\r\n"
                + "		@iMessage,		" + "\r\n"
                + "		CASE WHEN @iFilePath != '' THEN 1 ELSE 0 END,	" + "\r\n"
                + "		@iFilePath, " + "\r\n"
                + "		CONVERT(@iSendDateTime, DATETIME),	" + "\r\n"
                + "		@iID,		" + "\r\n"
                + "		'',	" + "\r\n"
                + "		@iSendType," + "\r\n"
                + "" + "\r\n"
                + "		#알림톡 추가" + "\r\n"
                + "		@iText2," + "\r\n"
                + "		@iSender_Key," + "\r\n"
                + "		@iTemplateCode," + "\r\n"
                + "		CASE WHEN @iNextType = '' THEN 0 ELSE 	@iNextType END	," + "\r\n"
                + "        @iExt_Col0," + "\r\n"
                + "        @iExt_Col2," + "\r\n"
                + "        @iExt_Col3) ; ";
            // Every @i name used above must be in param, including @iExt_Col0, @iExt_Col2 and
            // @iExt_Col3.
            return Util.Sql.ExecuteNonQuery(strSql, param);
        }

        private DataTable getSMSCnt(List<MySqlParameter> param)
        {
            // The inner IFNULL turns the NULL that SUM gives over no rows into 0, so each branch
            // always yields one row and an empty period returns zeros.
            string strSql = ""
                + "	SELECT IFNULL(SUM(CntSms),0) CntSms" + "\r\n"
                + "		 , IFNULL(SUM(CntLms),0) CntLms" + "\r\n"
                + "		 , IFNULL(SUM(CntMms),0) CntMms" + "\r\n"
                + "		 , IFNULL(SUM(CntKms),0) CntKms" + "\r\n"
                + "		 , (SELECT Desc1 FROM EtcCode a WHERE a.SystemID = 'JX' AND a.Codekind = 'J12' AND a.Code = '001') Desc1" + "\r\n"
                + "	  FROM(" + "\r\n"
                + "			SELECT IFNULL(SUM(CASE WHEN Msg_Type = '1' AND IFNULL(RESULT, '') in ('100', '') THEN 1 ELSE 0 END),0) CntSms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt = 0 THEN 1 ELSE 0 END),0) CntLms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt > 0 THEN 1 ELSE 0 END),0) CntMms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '6' AND RESULT = '100' THEN 1 ELSE 0 END),0) CntKms" + "\r\n"
                + "			  FROM Msg_Queue" + "\r\n"
                + "			 WHERE Request_Time >= @iDateF	-- 이번달 01일" + "\r\n"
                + "			   AND Request_Time <  @iDateT	-- 다음달 01일" + "\r\n"
                + "			   AND Stat NOT IN ('0', '5')	-- 전송전, 스팸차단중 은 온세까지 넘어가지 않으니" + "\r\n"
                + "			 UNION ALL" + "\r\n"
                + "			SELECT IFNULL(SUM(CASE WHEN Msg_Type = '1' AND IFNULL(RESULT, '') in ('100', '') THEN 1 ELSE 0 END),0) CntSms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt = 0 THEN 1 ELSE 0 END),0) CntLms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '3' AND IFNULL(RESULT, '') in ('100', '') AND FileCnt > 0 THEN 1 ELSE 0 END),0) CntMms" + "\r\n"
                + "				 , IFNULL(SUM(CASE WHEN Msg_Type = '6' AND RESULT = '100' THEN 1 ELSE 0 END),0) CntKms" + "\r\n"
                + "			  FROM Msg_Result" + "\r\n"
                + "			 WHERE Request_Time >= @iDateF	-- 이번달 01일" + "\r\n"
                + "			   AND Request_Time <  @iDateT	-- 다음달 01일" + "\r\n"
                + "			   AND Stat NOT IN ('0', '5')	-- 전송전, 스팸차단중 은 온세까지 넘어가지 않으니" + "\r\n"
                + "		   ) A  ;  ";
            // The result is always a single row.
            return Util.Sql.ExecuteData(strSql, param);
        }


        /// <summary>
        /// Looks up a parameter by its exact name, including the "@", and takes the first match
        /// when names repeat. It returns null when the name is absent or its Value is null, and
        /// Value.ToString() otherwise. param itself must not be null, because Find is called on it.
        /// </summary>
        private string GetParamValue(List<MySqlParameter> param, string parametername)
        {
            if (param.Find(match => match.ParameterName == parametername) != null)
            {
                if (param.Find(match => match.ParameterName == parametername).Value != null)
                {
                    return param.Find(match => match.ParameterName == parametername).Value.ToString();
                }
            }

            return null;
        }
    }
}
