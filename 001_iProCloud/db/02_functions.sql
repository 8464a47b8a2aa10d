CREATE TABLE IF NOT EXISTS `SDummy` (
  `N` VARCHAR(2) NOT NULL,
  PRIMARY KEY (`N`)
);

CREATE OR REPLACE VIEW `vwTreatItems` AS
SELECT Code, Name FROM MAct
UNION ALL SELECT Code, Name FROM MMedicine
UNION ALL SELECT Code, Name FROM MTreatMaterial
UNION ALL SELECT Code, Name FROM MNonIns;

-- INXTREATDAY/INXTREATDetail/inxtreatnum (INXDAYID, inxtreatID) are other names of GalreriaTreatDay/Detail/Num that some queries still read.
CREATE OR REPLACE VIEW `INXTREATDAY` AS SELECT a.*, a.GalreriaDayId AS INXDAYID FROM GalreriaTreatDay a;
CREATE OR REPLACE VIEW `INXTREATDetail` AS SELECT a.*, a.GalreriaDayId AS INXDAYID FROM GalreriaTreatDetail a;
CREATE OR REPLACE VIEW `inxtreatnum` AS
SELECT GalreriaDayID, GalreriaDayID AS inxdayid, GalreriaTreatId, GalreriaTreatId AS inxtreatID, DCode, DName, DiseaseKind, DCode2, DName2, DiseaseKind2,
       DCode3, DName3, DiseaseKind3, ToothNumber, Tooth1, Tooth2, Tooth3, Tooth4, ImpTooth, Surface, NonImpFlag, ClassDiv, DoctorID, NurseID, SignSeq,
       TreatDept, TreatNote, Note, InjectPrescript, PrintYN, Valid, AddId, AddDate, UpdID, UpdDate
  FROM GalreriaTreatNum;

DELIMITER //

CREATE FUNCTION IF NOT EXISTS fn_CharSeqMake(pNum BIGINT, pLen INT) RETURNS VARCHAR(50) DETERMINISTIC
RETURN LPAD(pNum, pLen, '0')//

CREATE FUNCTION IF NOT EXISTS fn_DateName(pDate VARCHAR(20)) RETURNS VARCHAR(10) DETERMINISTIC
RETURN ELT(DAYOFWEEK(pDate), '일요일', '월요일', '화요일', '수요일', '목요일', '금요일', '토요일')//

CREATE FUNCTION IF NOT EXISTS ISNUMERIC(pValue VARCHAR(255)) RETURNS INT DETERMINISTIC
RETURN IF(pValue REGEXP '^-?[0-9]+(\\.[0-9]+)?$', 1, 0)//

CREATE FUNCTION IF NOT EXISTS ISDATE(pValue VARCHAR(20)) RETURNS INT DETERMINISTIC
RETURN IF(DATE_FORMAT(STR_TO_DATE(REPLACE(pValue, '-', ''), '%Y%m%d') + INTERVAL 0 DAY, '%Y%m%d') = REPLACE(pValue, '-', ''), 1, 0)//

CREATE FUNCTION IF NOT EXISTS fn_HPReplace(pPhone VARCHAR(50)) RETURNS VARCHAR(50) DETERMINISTIC
RETURN REPLACE(REPLACE(IFNULL(pPhone, ''), '-', ''), ' ', '')//

CREATE FUNCTION IF NOT EXISTS fn_GetTelNo2(pTelNo VARCHAR(50)) RETURNS VARCHAR(50) DETERMINISTIC
RETURN REPLACE(REPLACE(IFNULL(pTelNo, ''), '-', ''), ' ', '')//

CREATE FUNCTION IF NOT EXISTS fn_MakeHiddenSSN(pSsn VARCHAR(20)) RETURNS VARCHAR(20) DETERMINISTIC
RETURN IF(CHAR_LENGTH(REPLACE(IFNULL(pSsn, ''), '-', '')) < 7, IFNULL(pSsn, ''),
          CONCAT(LEFT(REPLACE(pSsn, '-', ''), 6), '-', SUBSTRING(REPLACE(pSsn, '-', ''), 7, 1), '******'))//

CREATE FUNCTION IF NOT EXISTS fn_gfnTypeChangeTwo(pValue DOUBLE, pDigits INT, pComma VARCHAR(1)) RETURNS VARCHAR(50) DETERMINISTIC
RETURN IF(pComma = 'Y', FORMAT(IFNULL(pValue, 0), pDigits), ROUND(IFNULL(pValue, 0), pDigits))//

CREATE FUNCTION IF NOT EXISTS fn_PatientAge(pID VARCHAR(50)) RETURNS INT READS SQL DATA
RETURN (SELECT FLOOR((CAST(DATE_FORMAT(NOW(), '%Y%m%d') AS SIGNED) - CAST(REPLACE(BirthDate, '-', '') AS SIGNED)) / 10000)
          FROM Patient WHERE ID = pID LIMIT 1)//

CREATE FUNCTION IF NOT EXISTS fn_PatientMisu(pID VARCHAR(50), pDate VARCHAR(20)) RETURNS DOUBLE READS SQL DATA
RETURN IFNULL((SELECT SUM(SelfFee) FROM GalreriaTreatDay WHERE ID = pID AND Valid = 'Y' AND TreatDate <= pDate), 0)
     + IFNULL((SELECT SUM(NonEtcPrice) - SUM(ReceiptPrice) FROM Receipt WHERE ID = pID AND Valid = 'Y' AND TreatDate <= pDate), 0)//

CREATE FUNCTION IF NOT EXISTS fn_GetPatientIdentChk(pID VARCHAR(50), pDateFlag VARCHAR(1)) RETURNS VARCHAR(100) READS SQL DATA
BEGIN
  DECLARE wLast DATETIME;
  SELECT MAX(AddDate) INTO wLast FROM IdentificationChk WHERE ID = pID;
  IF pDateFlag = 'Y' THEN RETURN IFNULL(DATE_FORMAT(wLast, '%Y-%m-%d'), ''); END IF;
  IF fn_PatientAge(pID) < 19 THEN RETURN '예외(19세미만)'; END IF;
  IF wLast IS NULL THEN RETURN ''; END IF;
  RETURN CONCAT('미대상,', DATEDIFF(NOW(), wLast));
END//

CREATE FUNCTION IF NOT EXISTS fn_ToDiseaseName(pCode VARCHAR(20), pDate VARCHAR(20), pLang VARCHAR(1)) RETURNS VARCHAR(200) READS SQL DATA
RETURN IFNULL((SELECT KoreanName FROM MDiseaseName WHERE DiseaseCode = pCode ORDER BY ApplyTime DESC LIMIT 1), '')//

CREATE FUNCTION IF NOT EXISTS fn_TotalStock(pCode VARCHAR(50), pDate VARCHAR(20)) RETURNS DOUBLE READS SQL DATA
RETURN IFNULL((SELECT SUM(CASE WHEN IOFlag = '0' THEN Amount ELSE Amount * -1 END) FROM MaterialIo
                WHERE MaterialCode = pCode AND Valid = 'Y' AND (pDate = '' OR IODate <= pDate)), 0)//

CREATE FUNCTION IF NOT EXISTS fn_GalreriaTreatNameDay(pDate VARCHAR(20), pID VARCHAR(50)) RETURNS VARCHAR(1000) READS SQL DATA
RETURN IFNULL((SELECT GROUP_CONCAT(DISTINCT b.ItemsName SEPARATOR ', ') FROM GalreriaTreatDay a
                 JOIN GalreriaTreatDetail b ON b.GalreriaDayId = a.GalreriaDayId AND b.Valid = 'Y'
                WHERE a.ID = pID AND a.TreatDate = REPLACE(pDate, '-', '') AND a.Valid = 'Y'), '')//

-- After a receipt is saved: the texts to offer. 'I' (진료 후) templates whose items (SMSMsgSuga) the patient was treated
-- with on the day, 'R' (수납 후) the template when the day has a receipt; DupFlag 'Y' when it already went out today.
-- With nothing to send, one row 'OK'.
CREATE OR REPLACE PROCEDURE str_CreateAfterSendReceiptSMS_Sel(pID VARCHAR(50), pTreatDate VARCHAR(20), pReceiptDate VARCHAR(20))
BEGIN
  DROP TEMPORARY TABLE IF EXISTS tmpAfterReceiptSMS;
  CREATE TEMPORARY TABLE tmpAfterReceiptSMS AS
  SELECT m.MsgID Result, m.TermType MsgGubun, m.MsgSubject
       , CASE WHEN EXISTS (SELECT 1 FROM Msg_Queue q WHERE q.Opt_ID = pID AND q.Ext_Col1 = m.MsgID AND q.Ext_Col2 = IF(m.TermType = 'I', 'GALRERIA', 'Receipt')
                              AND DATE_FORMAT(q.Request_Time, '%Y%m%d') = DATE_FORMAT(NOW(), '%Y%m%d'))
                OR EXISTS (SELECT 1 FROM Msg_Result q WHERE q.Opt_ID = pID AND q.Ext_Col1 = m.MsgID AND q.Ext_Col2 = IF(m.TermType = 'I', 'GALRERIA', 'Receipt')
                              AND DATE_FORMAT(q.Request_Time, '%Y%m%d') = DATE_FORMAT(NOW(), '%Y%m%d')) THEN 'Y' ELSE 'N' END DupFlag
    FROM SMSMsgNew m
    JOIN Patient p ON p.ID = pID AND (p.AutoSmsSend = 'Y' OR p.GSmsSend = 'Y')
   WHERE m.Valid = 'Y' AND m.SendFlag = 'Y'
     AND ((m.MsgGubun = '008' AND m.TermType = 'I'
           AND EXISTS (SELECT 1 FROM GalreriaTreatDay a
                         JOIN GalreriaTreatDetail b ON b.GalreriaDayId = a.GalreriaDayId AND b.Valid = 'Y'
                         JOIN SMSMsgSuga c ON c.Code = b.ItemsCode AND c.Valid = 'Y' AND c.MsgID = m.MsgID
                        WHERE a.ID = pID AND a.TreatDate = pTreatDate AND a.Valid = 'Y'))
       OR (m.MsgGubun = '009' AND m.TermType = 'R'
           AND EXISTS (SELECT 1 FROM Receipt r WHERE r.ID = pID AND r.ReceiptDate = pReceiptDate AND r.Valid = 'Y')));
  IF NOT EXISTS (SELECT 1 FROM tmpAfterReceiptSMS) THEN
    INSERT INTO tmpAfterReceiptSMS (Result, MsgGubun, MsgSubject, DupFlag) VALUES ('OK', '', '', '');
  END IF;
  SELECT Result, MsgGubun, MsgSubject, DupFlag FROM tmpAfterReceiptSMS ORDER BY MsgGubun;
  DROP TEMPORARY TABLE tmpAfterReceiptSMS;
END//

-- Queues the 'I' or 'R' texts of str_CreateAfterSendReceiptSMS_Sel (pDupSubject: "[subject], ..." left out) to the patient,
-- or to the guardian for a template marked Parents; returns Status ('OK') and the message otherwise.
CREATE OR REPLACE PROCEDURE str_CreateAfterSendReceiptSMS_Save(pWorkingTag VARCHAR(1), pID VARCHAR(50), pTreatDate VARCHAR(20), pDupSubject VARCHAR(1000))
BEGIN
  DECLARE wNow, wSt, wEnd INT;
  DECLARE wKey, wPrice VARCHAR(50) DEFAULT '';
  SELECT TIME_FORMAT(NOW(), '%H%i'), TIME_FORMAT(IFNULL(LimitStart, '21:00'), '%H%i'), TIME_FORMAT(IFNULL(LimitEnd, '08:00'), '%H%i')
    INTO wNow, wSt, wEnd FROM SMSSetting LIMIT 1;
  IF wSt IS NULL THEN
    SELECT 'ERR' Status, '문자전송 제한시간 미설정.' Msg;
  ELSEIF wSt > 0 AND wEnd > 0 AND ((wSt > wEnd AND NOT (wSt > wNow AND wNow > wEnd)) OR (wSt < wEnd AND wNow BETWEEN wSt AND wEnd) OR (wSt = wEnd AND wNow = wSt)) THEN
    SELECT 'ERR' Status, '문자 전송 제한 시간입니다.' Msg;
  ELSE
    IF pWorkingTag = 'I' THEN
      SELECT IFNULL(MAX(GalreriaDayId), '') INTO wKey FROM GalreriaTreatDay WHERE ID = pID AND TreatDate = pTreatDate AND Valid = 'Y';
    ELSE
      SELECT IFNULL(MAX(ReceiptID), ''), IFNULL(fn_gfnTypeChangeTwo(SUM(CashPrice) + SUM(CardPrice) + SUM(OnlinePrice)
             - IFNULL((SELECT SUM(CalcPrice) FROM ReceiptCalc WHERE ID = pID AND CalcDate = pTreatDate AND Valid = 'Y' AND CalcGubun = '1'), 0), 0, 'Y'), '')
        INTO wKey, wPrice FROM Receipt WHERE ID = pID AND ReceiptDate = pTreatDate AND Valid = 'Y';
    END IF;
    INSERT INTO Msg_Queue (Msg_Type, DstAddr, CallBack, Subject, Text, FileCnt, FileLoc1, Request_Time, Opt_ID, Opt_Post,
                           Ext_Col1, Ext_Col2, Ext_Col3, text2, sender_key, k_template_code, k_next_type)
    SELECT CASE WHEN x.Kakao = 'Y' THEN '6' WHEN x.FilePath <> '' OR LENGTH(CONVERT(x.Txt USING euckr)) > 88 THEN '3' ELSE '1' END
         , x.DstAddr, x.SendTelNo, x.Subject, x.Txt, IF(x.FilePath = '', 0, 1), x.FilePath, NOW(), pID, '자동전송'
         , x.MsgID, IF(pWorkingTag = 'I', 'GALRERIA', 'Receipt'), wKey, '', x.SenderKey, x.TemplateCode, '0'
      FROM (SELECT m.MsgID, m.SendTelNo, IFNULL(k.k_subject, m.MsgSubject) Subject
                 , REPLACE(REPLACE(REPLACE(IFNULL(k.k_text, m.Comments), '<이름>', p.Name), '<치과명>', IFNULL((SELECT ClinicName FROM Clinic LIMIT 1), '')), '<수납금>', wPrice) Txt
                 , IF(k.k_MsgID IS NULL, IFNULL(m.FilePath, ''), '') FilePath
                 , IF(k.k_MsgID IS NOT NULL AND IFNULL(p.KakaoSend, 'Y') = 'Y', 'Y', 'N') Kakao
                 , IF(k.k_MsgID IS NULL, '', IFNULL((SELECT SenderKey FROM SMSSetting LIMIT 1), '')) SenderKey, IFNULL(k.k_template_code, '') TemplateCode
                 , REPLACE(REPLACE(IF(m.Parents = 'Y', IF(p.GSmsSend = 'Y', p.GCellPhone, ''), IF(p.AutoSmsSend = 'Y', p.CellPhone, '')), '-', ''), ' ', '') DstAddr
              FROM SMSMsgNew m
              JOIN Patient p ON p.ID = pID
              LEFT JOIN KMsgSetlist k ON k.k_MsgID = m.k_MsgID AND IFNULL(m.k_MsgID, '') <> ''
             WHERE m.Valid = 'Y' AND m.SendFlag = 'Y' AND m.TermType = pWorkingTag AND m.MsgGubun = IF(pWorkingTag = 'I', '008', '009')
               AND INSTR(IFNULL(pDupSubject, ''), CONCAT('[', m.MsgSubject, ']')) = 0
               AND (pWorkingTag = 'R' OR EXISTS (SELECT 1 FROM GalreriaTreatDay a
                                                   JOIN GalreriaTreatDetail b ON b.GalreriaDayId = a.GalreriaDayId AND b.Valid = 'Y'
                                                   JOIN SMSMsgSuga c ON c.Code = b.ItemsCode AND c.Valid = 'Y' AND c.MsgID = m.MsgID
                                                  WHERE a.ID = pID AND a.TreatDate = pTreatDate AND a.Valid = 'Y'))) x
     WHERE IFNULL(x.DstAddr, '') <> '';
    IF ROW_COUNT() > 0 THEN SELECT 'OK' Status, '' Msg;
    ELSE SELECT 'ERR' Status, '문자를 전송할 번호가 없습니다.' Msg;
    END IF;
  END IF;
END//

DELIMITER ;
