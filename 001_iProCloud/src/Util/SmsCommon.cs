/*
 * Prepares automatic text messages for a patient, either after payment (gubun "R") or after
 * treatment (gubun "I"). MakeSendSmsMsg reads the patient's phones, loads the active template from
 * SMSMsgNew and asks the user to confirm. It then swaps in the KakaoTalk template from KMsgSetlist
 * and looks up the receipt or treatment-day key for the given date. Next it fills placeholders,
 * picks a message type by byte length and builds Msg_Queue value rows for the patient's own phone
 * or the guardian's phone. Before the rows are built, CheckSendMsgCheck stops the send when the
 * same text already went out today.
 */
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace iProCloud.Util
{
    /// <summary>
    /// Holds static helpers only; no state is kept between calls.
    /// </summary>
    public class SmsCommon
    {

        /// <summary>
        /// Returns true only once the value rows are built for one template. Every other outcome
        /// returns false: no phone, the user declines, a child under 10, no template rows, no
        /// k_MsgID, no receipt or treatment day, or a duplicate today. date is compared directly
        /// with ReceiptDate, CalcDate and TreatDate, so it must use their format.
        /// </summary>
        public static bool MakeSendSmsMsg(string patientID, string date, string gubun, string Opt_Post = "자동전송")
        {
            string kakaoTalkUse = "";
            string cellPhone1 = "";
            string cellPhone2 = "";
            string patientName = "";
            string birthDate = "";

            string _sql = @"SELECT KakaoSend, CellPhone, GCellPhone, Name, BirthDate  FROM PATIENT WHERE ID = @iID";
            DataTable tmpdt = Sql.ExecuteData(_sql, new List<MySqlParameter>() { new MySqlParameter("@iID", patientID) });

            // The patient row is read without a count check, so an ID with no PATIENT row throws
            // here.
            kakaoTalkUse = tmpdt.Rows[0]["KakaoSend"].ToString();
            cellPhone1 = tmpdt.Rows[0]["CellPhone"].ToString();
            cellPhone2 = tmpdt.Rows[0]["GCellPhone"].ToString();
            patientName = tmpdt.Rows[0]["Name"].ToString();
            birthDate = tmpdt.Rows[0]["BirthDate"].ToString();

            // Stops before any template query when neither the patient number nor the guardian
            // number is present.
            if (string.IsNullOrWhiteSpace(cellPhone1) && string.IsNullOrWhiteSpace(cellPhone2))
            {
                iProMessageBox.Show("문자를 전송할 번호가 없습니다.");

                return false;
            }

            // This value goes into Ext_Col2: "Receipt" for payment messages and empty for
            // treatment ones. The duplicate check later matches on the same value.
            string _gubn = gubun == "R" ? "Receipt" : "";
            string _txnkey = "";
            // The name and clinic parameters feed the <이름> and <치과명> replacements in both template
            // queries and in the KakaoTalk query, so this list is reused there.
            var parms = new List<MySqlParameter>() {new MySqlParameter("@iPatientName", patientName),
                                                    new MySqlParameter("@iClinicName", VariableMgr.ClinicInfo.gClinicName)};

            // The two queries differ only in MsgGubun/TermType ('009'/'R' versus '008'/'I') and in
            // Child, which is fixed to 'N' for receipts. When a k_MsgID is set, FilePath and the
            // first LMSYN column come back empty.
            if (gubun == "R")
                _sql = @"	SELECT a.MsgID,
		       a.MsgSubject,
		       REPLACE(REPLACE(Comments,'<이름>',@iPatientName),'<치과명>', @iClinicName)  Comments,
		       a.SendTelNo, 
		       (CASE WHEN REPLACE(IFNULL(a.k_MsgID,''),' ','') = '' THEN a.FilePath ELSE '' END) FilePath,
		       (CASE WHEN REPLACE(IFNULL(a.k_MsgID,''),' ','') = '' THEN a.LMSYN ELSE '' END)  LMSYN ,
		       IFNULL(a.Parents, 'N') Parents,
		       REPLACE(IFNULL(a.k_MsgID,''),' ','')   k_MsgID, LMSYN, 'N' Child
	      FROM SMSMsgNew a
	     WHERE a.Valid = 'Y'
	       AND a.SendFlag = 'Y'
	       AND a.MsgGubun = '009'
	       AND a.TermType = 'R' ;  ";
            else if (gubun == "I")
                _sql = @"	SELECT a.MsgID,
		       a.MsgSubject,
		       REPLACE(REPLACE(Comments,'<이름>',@iPatientName),'<치과명>', @iClinicName)  Comments,
		       a.SendTelNo, 
		       (CASE WHEN REPLACE(IFNULL(a.k_MsgID,''),' ','') = '' THEN a.FilePath ELSE '' END) FilePath,
		       (CASE WHEN REPLACE(IFNULL(a.k_MsgID,''),' ','') = '' THEN a.LMSYN ELSE '' END)  LMSYN ,
		       IFNULL(a.Parents, 'N') Parents,
		       REPLACE(IFNULL(a.k_MsgID,''),' ','')   k_MsgID, LMSYN, Child
	      FROM SMSMsgNew a
	     WHERE a.Valid = 'Y'
	       AND a.SendFlag = 'Y'
	       AND a.MsgGubun = '008'
	       AND a.TermType = 'I' ;   ";
            DataTable dt = Sql.ExecuteData(_sql, parms);

            // Every path through the loop body returns, so at most the first template row is
            // handled.
            foreach (DataRow dr in dt.Rows)
            {
                string _tmp = "";
                if (gubun == "R")
                    _tmp = "'수납 후' 자동 문자를 전송하시겠습니까?\r\n\r\n※기존 전송 항목은 제외 후 전송합니다.";
                else if (gubun == "I")
                    _tmp = @"진료 내역 중 '진료 후 자동 문자 전송'에 포함된 항목이 있습니다." + Environment.NewLine + " 문자를 전송하시겠습니까?" + "\r\n\r\n" + "※기존 전송 항목은 제외 후 전송합니다.";

                // The confirmation is shown once per template row, with No as the default button;
                // choosing No returns false.
                if (!string.IsNullOrWhiteSpace(_tmp)
                    && iProMessageBox.Show(_tmp, "SMS 발송",
                                           MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }

                string _msgID, _subject, _comments, _reciverNo, _filePath, _lmsyn, _parents, _kMsgID, _child = "N";
                int pcalc = 0;
                string text2 = "";
                string sender_key = "";
                string k_template_code = "";
                string k_next_type = "";
                _msgID = dr["MsgID"].ToString();
                _subject = dr["MsgSubject"].ToString();
                _comments = dr["Comments"].ToString();
                _reciverNo = dr["SendTelNo"].ToString();
                _filePath = dr["FilePath"].ToString();
                _lmsyn = dr["LMSYN"].ToString();
                _parents = dr["Parents"].ToString();
                _kMsgID = dr["k_MsgID"].ToString();
                _child = dr["Child"].ToString();
                // A template marked for parents needs the guardian phone (GCellPhone); without it
                // the send stops with a message.
                if (_parents.Equals("Y") && string.IsNullOrWhiteSpace(cellPhone2))
                {
                    iProMessageBox.Show("문자를 전송할 번호가 없습니다.");

                    return false;
                }
                // Only templates with a k_MsgID go on; any other template falls through to the
                // return false after this block.
                if (!string.IsNullOrWhiteSpace(_kMsgID))
                {
                    // @ik_MsgID is appended to the name and clinic list so the KakaoTalk query can
                    // use all three parameters.
                    parms.Add(new MySqlParameter("@ik_MsgID", _kMsgID));

                    _sql = @"SELECT  IFNULL(k_subject,'')    k_subject
	  , REPLACE(REPLACE(IFNULL(k_text,''),'<이름>',@iPatientName),'<치과명>', @iClinicName)   k_text
	  , REPLACE(REPLACE(IFNULL(k_text2,''),'<이름>',@iPatientName),'<치과명>', @iClinicName) k_text2
	  , IFNULL((SELECT SenderKey FROM SMSSETTING),'')  SenderKey
	  , IFNULL(k_template_Code,'') k_template_Code
	  , IFNULL(k_next_type,0)          k_next_type
  FROM KMsgSetlist
 WHERE k_MsgID = @ik_MsgID;  ";
                    tmpdt = Sql.ExecuteData(_sql, parms);

                    // With no KMsgSetlist row, the SMSMsgNew subject and text are kept and the
                    // Kakao fields stay empty.
                    if (tmpdt.Rows.Count > 0)
                    {
                        _filePath = "";
                        _lmsyn = "N";
                        _subject = tmpdt.Rows[0]["k_subject"].ToString();
                        _comments = tmpdt.Rows[0]["k_text"].ToString();
                        text2 = tmpdt.Rows[0]["k_text2"].ToString();
                        sender_key = tmpdt.Rows[0]["SenderKey"].ToString();
                        k_template_code = tmpdt.Rows[0]["k_template_Code"].ToString();
                        k_next_type = tmpdt.Rows[0]["k_next_type"].ToString();
                    }

                    // A fresh list keyed by patient and date replaces the earlier parameters for
                    // the receipt or treatment-day lookups.
                    parms = new List<MySqlParameter>() {
                        new MySqlParameter("@iID", patientID),
                        new MySqlParameter("@iTreatDate", date)};

                    if (gubun == "R")
                    {
                        // pcalc is the negated sum of that day's CalcPrice rows of type '1'. If
                        // CalcPrice totals 5000, pcalc becomes -5000, so cash 30000 with card and
                        // online at 0 passes 25000 to fn_gfnTypeChangeTwo in the next query.
                        _sql = @"SELECT (IFNULL(SUM(CalcPrice), 0) * -1)
                                         FROM ReceiptCalc WHERE Id =   @iID AND CalcDate = @iTreatDate AND VALID = 'Y' AND CalcGubun = '1' ;";
                        tmpdt = Sql.ExecuteData(_sql, parms);
                        if (tmpdt.Rows.Count > 0) pcalc = Convert.ToInt32(tmpdt.Rows[0][0]);
                        parms.Add(new MySqlParameter("@iCalcPrice", pcalc));
                    }

                    // MAX(ReceiptID) becomes the transaction key; with no valid receipt on that
                    // date no row comes back and the method returns false.
                    if (gubun == "R")
                        _sql = @"SELECT fn_gfnTypeChangeTwo((SUM(CashPrice) + SUM(CardPrice) + SUM(OnlinePrice) + @iCalcPrice), 0, 'Y')  ReceiptPrice, MAX(ReceiptID) ReceiptID
                                             FROM Receipt WHERE Id =   @iID AND ReceiptDate = @iTreatDate AND VALID = 'Y' GROUP BY ID, ReceiptDate ;  ";
                    else if (gubun == "I")
                    {
                        // A child template is skipped when an 8-character birth date gives an age
                        // under 10 from Common.DisplayAge.
                        if (_child.Equals("Y") && !string.IsNullOrWhiteSpace(birthDate) && birthDate.Length == 8 && Convert.ToInt32(Common.DisplayAge(birthDate)) < 10)
                            return false;

                        // Finds the latest valid treatment day on that date whose items are linked
                        // through SMSMsgSuga to this template; its ID becomes the transaction key.
                        _sql = @"SELECT MAX(a.GalreriaDayId) GalreriaDayId
                                         FROM GalreriaTreatDay  a
			  JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayId AND b.Valid = 'Y'
			  JOIN SMSMsgSuga c ON b.ItemsCode = c.CODE AND c.Valid = 'Y'
			  JOIN SMSMSGNew d ON c.MsgID = d.MsgID AND d.Valid = 'Y' 
           WHERE a.Id = @iID
			   AND a.TreatDate = @iTreatDate
			   AND a.Valid = 'Y'
			   AND d.MsgGubun = '008'
			   AND d.TermType = 'I'
			   AND d.SendFlag = 'Y'
			   AND d.MsgID = @iMsgID    ;";
                        parms.Add(new MySqlParameter("@iMsgID", _msgID));
                    }

                    tmpdt = Sql.ExecuteData(_sql, parms);

                    if (tmpdt.Rows.Count > 0)
                    {
                        if (gubun == "R")
                            _txnkey = tmpdt.Rows[0]["ReceiptID"].ToString();
                        if (gubun == "I")
                            _txnkey = tmpdt.Rows[0]["GalreriaDayId"].ToString();

                        List<string> val = new List<string>();
                        string msg_type = "1";
                        // Only the receipt query returns ReceiptPrice, so for treatment messages
                        // <수납금> is replaced by an empty string.
                        string receiptPrice = tmpdt.Columns.Contains("ReceiptPrice") ? tmpdt.Rows[0]["ReceiptPrice"].ToString() : "";
                        _comments = _comments.Replace("<수납금>", receiptPrice);
                        text2 = text2.Replace("<수납금>", receiptPrice);

                        if (!string.IsNullOrWhiteSpace(_kMsgID))
                        {
                            // If the patient opted into KakaoTalk, k_text stays the body and
                            // k_text2 stays text2 under type 6. Otherwise k_text2 alone is sent as
                            // plain text, as type 1 under 88 bytes and type 3 from 88 bytes up, so
                            // a 100-byte ASCII text becomes type 3.
                            if (kakaoTalkUse.Equals("Y"))
                            {
                                msg_type = "6";
                            }
                            else
                            {
                                _comments = text2;
                                text2 = "";
                                if (Encoding.Default.GetByteCount(_comments) < 88)
                                    msg_type = "1";
                                else
                                    msg_type = "3";
                            }
                        }
                        else
                        {
                            _comments = _comments.Replace("<수납금>", receiptPrice);
                            if (_lmsyn.Equals("Y") && Encoding.Default.GetByteCount(_comments) > 88) msg_type = "3";
                            else if (_lmsyn.Equals("N") && Encoding.Default.GetByteCount(_comments) > 176) msg_type = "3";
                            else msg_type = "1";
                        }


                        // Passes the first 88 bytes and, for texts over 88 bytes, the span
                        // Common.ByteSubstring gives for 89 to 176. These are the same ranges used
                        // when a long text is split into two rows below. A match today returns
                        // false.
                        if (CheckSendMsgCheck(patientID, _msgID, _gubn, Common.ByteSubstring(_comments, 0, 88),
                                                         Encoding.Default.GetByteCount(_comments) > 88 ? Common.ByteSubstring(_comments, 89, 176) : ""))
                            return false;


                        // The patient's own phone is used unless the template is for parents, in
                        // which case only the guardian block below applies; the two conditions
                        // exclude each other.
                        if (!string.IsNullOrWhiteSpace(cellPhone1) && !_parents.Equals("Y"))
                        {
                            // A type 1 text over 88 bytes becomes two value rows, one per byte
                            // range; otherwise a single row carries the whole text. Values go in
                            // this order: type, destination, callback number, subject, text, file
                            // count 0, file location 0, Now(), then the remaining columns.
                            if (msg_type == "1" && Encoding.Default.GetByteCount(_comments) > 88)
                            {
                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone1, _reciverNo, _subject, Common.ByteSubstring(_comments, 0, 88), 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));

                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone1, _reciverNo, _subject, Common.ByteSubstring(_comments, 89, 176), 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));
                            }
                            else
                            {
                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone1, _reciverNo, _subject, _comments, 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));
                            }
                        }

                        // Mirrors the block above, with cellPhone2 as the destination.
                        if (!string.IsNullOrWhiteSpace(cellPhone2) && _parents.Equals("Y"))
                        {
                            if (msg_type == "1" && Encoding.Default.GetByteCount(_comments) > 88)
                            {
                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone2, _reciverNo, _subject, Common.ByteSubstring(_comments, 0, 88), 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));

                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone2, _reciverNo, _subject, Common.ByteSubstring(_comments, 89, 176), 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));
                            }
                            else
                            {
                                val.Add(string.Format(@"(	'{0}'
										, '{1}'
										, '{2}'
										, '{3}'
										, '{4}'
										, '{5}'
										, '{6}'
										, Now()
										,'{7}'
										,'{8}'
										,'{9}'
										,'{10}'
										,'{11}'
										,'{12}'
										,'{13}'
										,'{14}'
										,'{15}');  ", msg_type, cellPhone2, _reciverNo, _subject, _comments, 0, 0, patientID, Opt_Post, _msgID, _gubn, _txnkey, text2, sender_key, k_template_code, k_next_type));
                            }
                        }

                        // The seventeen columns must stay in step with the sixteen placeholders
                        // plus Now() in each value row.
                        var tQuery = new StringBuilder(@"   INSERT INTO Msg_Queue
				  (	Msg_Type,		-- '1' SMS, '3' LMS, MMS
					DstAddr,		-- 수신자번호 
					CallBack,		-- 발신자번호
					Subject,		-- 제목
					Text,			-- 내용
					FileCnt,	    -- 첨부파일갯수
					FileLoc1,		-- 첨부파일
					Request_Time,   -- 전송시간
					Opt_ID,			-- 환자ID
					Opt_Post,		-- 전송구분
					Ext_Col1,		-- 메세지설정ID
					Ext_Col2,		-- 보험은 GALRERIA
					Ext_Col3,		-- 보험은 GalreriaDayId
					text2,
					sender_key,
					k_template_code,
					k_next_type 	)     
                                     VALUES ");

                        tQuery.Append(string.Join(",", val));
                        tQuery.Append(";");

                        return true;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns true when Msg_Queue or Msg_Result already holds a row for today with this
        /// patient, template ID and Ext_Col2 value whose text equals msg or msg2 once spaces are
        /// removed. An empty msg2 matches only stored texts that are empty or all spaces.
        /// </summary>
        public static bool CheckSendMsgCheck(string patientID, string msgID, string gubun, string msg, string msg2)
        {
            var tmpParm = new List<MySqlParameter>() {new MySqlParameter("@iID", patientID),
                                                    new MySqlParameter("@iMsgID", msgID),
                                                    new MySqlParameter("@iGubun", gubun),
                                                    new MySqlParameter("@iComments", msg),
                                                    new MySqlParameter("@iComments2", msg2)};


            // Dates are compared as yyyymmdd strings against the database server's now(), so
            // "today" is the server's calendar day. UNION ALL lets a hit in either table count.
            string _sql = @"SELECT COUNT(*)
					   FROM (
							SELECT Text
							 FROM Msg_Queue 
							WHERE date_format(Request_Time,'%Y%m%d') = date_format(now(), '%Y%m%d') 
							  AND Opt_ID = @iID 
							  AND Ext_Col1 = @iMsgID 
							  AND Ext_Col2 = @iGubun
							  AND (REPLACE(Text,' ','') = REPLACE(@iComments,' ','') OR REPLACE(Text,' ','') = REPLACE(@iComments2,' ',''))
							UNION ALL
							SELECT Text
							 FROM Msg_Result
							WHERE date_format(Request_Time,'%Y%m%d') = date_format(now(), '%Y%m%d') 
							  AND Opt_ID = @iID 
							  AND Ext_Col1 = @iMsgID 
							  AND Ext_Col2 = @iGubun
							  AND (REPLACE(Text,' ','') = REPLACE(@iComments,' ','') OR REPLACE(Text,' ','') = REPLACE(@iComments2,' ','')) 
							) a ;   ";

            // Any count above zero means the message has already been queued or sent today.
            int result = Sql.ExecuteScalar(_sql, tmpParm);
            return result > 0;
        }
    }
}
