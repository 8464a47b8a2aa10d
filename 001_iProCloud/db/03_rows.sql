INSERT INTO Clinic (ClinicName, ChiefName, ClinicKind, Address, TelNo, BizNo, ClinicNo, NetworkFlag, AutoLogoutYN, Version, OnlyTxYN, AddDate)
SELECT '치과', '원장', '0', '', '', '', '', 'N', 'N', '6.0L', 'N', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Clinic);

INSERT INTO Doctor (DoctorId, Name, Gubun, Valid, DefaultFlag, ManagerYN, EnterDate, WorkFlag, RetireDate, LicenseNo, AddId, AddDate)
SELECT '0001', '관리자', '0', 'Y', 'Y', 'Y', '20000101', '1', '', '', 'admin', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Doctor WHERE DoctorId = '0001');

INSERT INTO GroupAuthor (GroupID, Name, Valid, DisSeq, AddID, AddDate)
SELECT 1, '관리자', 'Y', 1, 'admin', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GroupAuthor WHERE GroupID = 1);

INSERT INTO UserTable (LoginID, DoctorID, PassWdData, GroupAuthorID, Valid, AddId, AddDate)
SELECT 'admin', '0001', 'ac9689e2272427085e35b9d3e3e8bed88cb3434828b43b86fc0596cad4c6e270', '1', 'Y', 'admin', NOW()
  FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM UserTable WHERE LoginID = 'admin' AND Valid = 'Y');

INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('JX', 'J06', '0', '의사', 1, 'Y', 'N', 'admin', NOW()),
('JX', 'J06', '3', '치과위생사', 2, 'Y', 'N', 'admin', NOW());

INSERT IGNORE INTO SDummy (N)
WITH RECURSIVE n AS (SELECT 1 AS i UNION ALL SELECT i + 1 FROM n WHERE i < 99) SELECT LPAD(i, 2, '0') FROM n;

INSERT INTO SubMenu (FormID, CallFormID, CallFormName, MenuType, Sort)
SELECT * FROM (
          SELECT 'M0001' f, 'ReadConsentForm' c, '동의서' n, '0' t, 1 s
UNION ALL SELECT 'M0002', 'ReadReceiptMaterial', '재료 수납', '0', 2
UNION ALL SELECT 'M0003', 'CreateBoard', '게시판', '0', 3
UNION ALL SELECT 'M0004', 'ReadMaterialContainer', '재료관리', '0', 4
UNION ALL SELECT 'M0005', 'CreateWarning', '주의사항', '0', 5
UNION ALL SELECT 'M0006', 'Setting', '설정', '0', 99
UNION ALL SELECT 'M0007', 'Template선택', '화면 구성', '0', 98
UNION ALL SELECT 'M0201', 'Setting', '설정', '2', 99
UNION ALL SELECT 'M0101', 'Setting', '설정', '1', 99
UNION ALL SELECT 'M0301', 'CreateRootPipeTreat', '근관치료', '3', 1
UNION ALL SELECT 'M0302', 'CreatePerioChart', '치주차트', '3', 2
UNION ALL SELECT 'M0303', 'CreatePulpTest', '치수검사', '3', 3
UNION ALL SELECT 'M0304', 'CreateTxSign', '전자서명', '3', 4
UNION ALL SELECT 'M0305', 'CreateOrthoChart', '교정차트', '3', 5
UNION ALL SELECT 'M0306', 'CreateTxPlan', '치료계획', '3', 6
UNION ALL SELECT 'M0307', 'CreateOral', '구강건강교육', '3', 7
UNION ALL SELECT 'M0308', 'CreateCraft', '기공의뢰', '3', 8
UNION ALL SELECT 'M0309', 'CreateISQ', 'ISQ측정', '3', 9
UNION ALL SELECT 'M0310', 'CreateConsentForm', '동의서', '3', 10
UNION ALL SELECT 'M0311', 'CreateDTTimer', '타이머', '3', 11
UNION ALL SELECT 'M0312', 'CreateRefer', '의뢰서', '3', 12
UNION ALL SELECT 'M0313', 'CreateUploadImageFile', '이미지 올리기', '3', 13
UNION ALL SELECT 'M0314', 'CreatePrescription', '처방전', '3', 14
UNION ALL SELECT 'M0315', 'Setting', '설정', '3', 99
UNION ALL SELECT 'M0401', 'ReadGalreriaTreatment', '보험 조회', '4', 1
UNION ALL SELECT 'M0402', 'CreateGalreriaTreatment', '보험입력', '4', 2
UNION ALL SELECT 'M0403', 'ReadPrescription', '처방 조회', '4', 3
UNION ALL SELECT 'M0404', 'CreatePrescription', '처방전', '4', 4
UNION ALL SELECT 'M0405', 'Setting', '설정', '4', 99
UNION ALL SELECT 'M0801', 'Setting', '설정', '8', 99
UNION ALL SELECT 'M0901', 'ReadCustomerSql', '사용자 쿼리', '9', 1
UNION ALL SELECT 'M1001', 'CreateCraftMaterial', '기공 재료', '10', 1
UNION ALL SELECT 'M1002', 'Setting', '설정', '10', 99
UNION ALL SELECT 'M1101', 'Setting', '설정', '11', 99
) m WHERE NOT EXISTS (SELECT 1 FROM SubMenu);

INSERT INTO MenuInfo (FormID, FormName)
SELECT DISTINCT CallFormID, CallFormName FROM SubMenu
 WHERE CallFormID NOT IN ('Setting', 'Template선택') AND NOT EXISTS (SELECT 1 FROM MenuInfo x WHERE x.FormID = SubMenu.CallFormID);

-- The rights the program reads (VariableMgr.<Struct>.<Field>); the rights screen lists these and a group's grant turns them on.
INSERT INTO AuthorTable (AuthorName, AuthorCode, AuthorType, DisSeq)
SELECT * FROM (
          SELECT '전자차트 메뉴' n, 'MenuAuthor.TX' c, 'F' t, 1 s
UNION ALL SELECT '접수 메뉴', 'MenuAuthor.VISIT', 'F', 2
UNION ALL SELECT '이미지 메뉴', 'MenuAuthor.XRAY', 'F', 3
UNION ALL SELECT '검진 메뉴', 'MenuAuthor.EXAM', 'F', 4
UNION ALL SELECT 'CRM 메뉴', 'MenuAuthor.CRM', 'F', 5
UNION ALL SELECT '청구 메뉴', 'MenuAuthor.EDI', 'F', 6
UNION ALL SELECT '통계 메뉴', 'MenuAuthor.REX', 'F', 7
UNION ALL SELECT '설정 메뉴', 'MenuAuthor.JX', 'F', 8
UNION ALL SELECT '예약 입력', 'AppTimeAuthor.Insert', 'A', 11
UNION ALL SELECT '예약 수정', 'AppTimeAuthor.Update', 'A', 12
UNION ALL SELECT '예약 삭제', 'AppTimeAuthor.Delete', 'A', 13
UNION ALL SELECT '수납 입력', 'ReceiptAuthor.Insert', 'A', 21
UNION ALL SELECT '수납 삭제', 'ReceiptAuthor.Delete', 'A', 22
UNION ALL SELECT '진료기록 입력', 'TxAuthor.Insert', 'A', 31
UNION ALL SELECT '진료기록 수정', 'TxAuthor.Update', 'A', 32
UNION ALL SELECT '진료기록 삭제', 'TxAuthor.Delete', 'A', 33
UNION ALL SELECT 'Audio 다운로드', 'TxAuthor.AudioDown', 'A', 34
UNION ALL SELECT '결산장부 현금마감', 'REXAuthor.STATISTICS', 'A', 41
UNION ALL SELECT '사용자 쿼리', 'REXAuthor.CustomerSql', 'A', 42
UNION ALL SELECT '접속기록조회', 'SecurityAuthor.UserLog', 'A', 51
UNION ALL SELECT '개인정보파기', 'SecurityAuthor.Delete', 'A', 52
) a WHERE NOT EXISTS (SELECT 1 FROM AuthorTable x WHERE x.AuthorCode = a.c);

-- The chart's settings (TX/J01, UserContorlCode 'T'): the chart reads 003 and 033 at start, the settings screen only updates them.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, UserContorlCode, Desc2, Desc5, AddId, AddDate) VALUES
('TX', 'J01', '003', '주의사항', 1, 'Y', 'N', 'T', '-1', 'N', 'admin', NOW()),
('TX', 'J01', '009', '진료기록 PC별 보기', 2, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '033', 'IIS 사용', 3, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '035', '출력 아이콘', 4, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '040', '치아상태', 5, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '042', '주의사항 팝업', 6, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '043', '의뢰 내원 보기', 7, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '044', '최근 기록 먼저', 8, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '045', '차트 위 고정', 9, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '046', '상세 보기', 10, 'N', 'N', 'T', '', '', 'admin', NOW()),
('TX', 'J01', '047', '치료계획 보기', 11, 'N', 'N', 'T', '', '', 'admin', NOW());

-- Company types of the material companies (JX/J13): the lab screens list type 1 (기공소), the 재료/의약품 purchase screens the others.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('JX', 'J13', '1', '기공소', 1, 'Y', 'Y', 'admin', NOW()),
('JX', 'J13', '2', '재료', 2, 'Y', 'Y', 'admin', NOW()),
('JX', 'J13', '3', '의약품', 3, 'Y', 'Y', 'admin', NOW());

-- The appointment book's one settings row (the settings screens only update it): 30-minute slots, 09:00 to 18:00 every day,
-- 30-minute treatment terms (the recall popup); the basic settings dialog's own values: doctor view (DefaultFlag 1), white grid cells, options off.
INSERT INTO AppointmentSetting (BaseAppTime, StartAppTime, EndAppTime, SameTimeAppCnt, DisplayDocCnt, AppType, DefaultFlag, WeekSundayFlag, TimeGubun, TreatTerm, ColorCell1, ColorCell2,
  ShowRTime, AppPatientCount, DefaultReCall, ApplyEditTodo, AppDuplicateFlag, AlertAppPrint,
  MonStartAppTime, TueStartAppTime, WedStartAppTime, ThurStartAppTime, FriStartAppTime, SatStartAppTime, SunStartAppTime,
  MonEndAppTime, TueEndAppTime, WedEndAppTime, ThurEndAppTime, FriEndAppTime, SatEndAppTime, SunEndAppTime, AddId, AddDate)
SELECT '30', '09:00', '18:00', 1, 5, 'G', '1', 'N', '24', '30', '-1', '-1', 'N', 'NN', 'N', 'N', 'N', 'N', '09:00', '09:00', '09:00', '09:00', '09:00', '09:00', '09:00',
  '18:00', '18:00', '18:00', '18:00', '18:00', '18:00', '18:00', 'admin', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM AppointmentSetting);

-- The chart's treatment kinds (TxSetting, DoctorID 'Default' is the template that a new doctor copies): 1000 보험 and 1100 처방,
-- which the insurance screens read; the seeded doctor 0001 holds its copy as the doctor setting screen makes it.
INSERT INTO TxSetting (DoctorID, Gubun, Code, CodeName, DefaultUse, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, DefaultSetUse, Sort, Valid, AddId, AddDate, UpdID, UpdDate)
SELECT d, g, c, n, '', '', 'Y', 'Y', -1, -1, '', s, o, 'Y', 'admin', NOW(), 'admin', NOW() FROM (
  SELECT 'Default' d, 'M' g, '1000' c, '보험' n, '' s, 1 o UNION ALL SELECT 'Default', 'M', '1100', '처방', '', 2
  UNION ALL SELECT '0001', 'D', '000', '기본의사사용여부', 'Y', 0 UNION ALL SELECT '0001', 'M', '1000', '보험', 'Y', 1 UNION ALL SELECT '0001', 'M', '1100', '처방', 'Y', 2
) a WHERE NOT EXISTS (SELECT 1 FROM TxSetting);

-- The chart-number format (the chart-ID setting screen updates this one row; the patient screen reads it when it opens): six-digit serial numbers.
INSERT INTO ChartFormat (FormatType, YearType, YearFormat, YearHypen, MonthType, MonthHypen, DayType, DayHypen, SeqType, Seq, StartString, AddId, AddDate)
SELECT '002', 'N', 'YYYY', 'N', 'N', 'N', 'N', 'N', 'Y', '6', '', 'admin', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM ChartFormat);

-- The built-in appointment kinds (codes below 11; the appointment-type screen adds its own from 11 on): 0 일반, 1 수술, 2 리콜, 3 신환, 9 기타.
INSERT INTO AppointmentType (Code, Remark, Valid, DisSeq, Alphabet, ForeColor, BackColor, BoxBackColor, BoxForeColor, AddId, AddDate)
SELECT c, r, 'Y', s, a, '-16777216', b, '-1', '-16777216', 'admin', NOW() FROM (
  SELECT '0' c, '일반' r, 1 s, 'A' a, '-1' b UNION ALL SELECT '1', '수술', 2, 'S', '-32640' UNION ALL SELECT '2', '리콜', 3, 'R', '-8355585'
  UNION ALL SELECT '3', '신환', 4, 'N', '-8323200' UNION ALL SELECT '9', '기타', 5, 'E', '-2894893'
) t WHERE NOT EXISTS (SELECT 1 FROM AppointmentType);

-- The insurance screen's bundle tabs: one empty large group for the default bundle set ('Default'), which the bundle settings screen fills.
INSERT INTO BundleGroupCode (GroupId, GroupName, DoctorID, GroupDiv, Gubun, UpperGroupID, DisSeqV, DisSeqH, GroupHeightCount, Valid, AddId, AddDate, UpdId, UpdDate)
SELECT 1, '기본', 'Default', '1', '', '0', '1', '1', '1', 'Y', 'admin', NOW(), 'admin', NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM BundleGroupCode);

-- Insurance kinds (GALRERIA/A02; Desc4 'Y' = offered on the patient screen), those the code names: 3 is the fallback the patient screen binds.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, Desc4, AddId, AddDate) VALUES
('GALRERIA', 'A02', '0', '일반', 1, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '3', '국민건강보험', 2, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '4', '의료보호', 3, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '5', '의료보호(진찰)', 4, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '7', '의료급여', 5, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '9', '자동차보험', 6, 'Y', 'N', 'Y', 'admin', NOW()),
('GALRERIA', 'A02', '10', '산재보험', 7, 'Y', 'N', 'Y', 'admin', NOW());

-- Document type names (EtcCode RX/A11): the chart's 서류발급 list and the document list (DBDocument, DocTypeNm) read them.
INSERT INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate)
SELECT 'RX', 'A11', c.Code, c.CodeName, c.Code, 'Y', 'N', 'admin', NOW()
  FROM (SELECT '1' Code, '진단서' CodeName UNION ALL SELECT '2', '진료의뢰서' UNION ALL SELECT '3', '진료확인서'
        UNION ALL SELECT '4', '내용증명서' UNION ALL SELECT '5', '소견서' UNION ALL SELECT '6', '진료확인서(영문)'
        UNION ALL SELECT '8', '상해진단서' UNION ALL SELECT '10', '병무용진단서' UNION ALL SELECT '12', '진료의뢰회신서'
        UNION ALL SELECT '14', '향후치료비추정서' UNION ALL SELECT '15', '판독소견서' UNION ALL SELECT '16', '통원진료확인서'
        UNION ALL SELECT '17', '입퇴원확인서' UNION ALL SELECT '18', '의료급여의뢰서' UNION ALL SELECT '20', '수술확인서') c
 WHERE NOT EXISTS (SELECT 1 FROM EtcCode e WHERE e.SystemID = 'RX' AND e.CodeKind = 'A11' AND e.Code = c.Code);

-- The one SMS settings row: Model/SmsSetting.GetData reads it (the SMS compose screen needs SMSType), and
-- SMS/CreateSMSMainSetting only UPDATEs it. Sending stays off until the clinic configures a carrier.
INSERT INTO SmsSetting (UseFlag, SMSType, AutoLMS) SELECT 'N', '', 'N' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM SmsSetting);

-- A chair for the seeded doctor and for the 'Default' template that a new doctor copies (DBJX): the appointment
-- book and the booking form (CreateSetApp, "체어가 선택되지 않았습니다") read SetDoctorChair.
INSERT INTO SetDoctorChair (DoctorID, ChairName, DisSeq, AddID, AddDate)
SELECT d.DoctorID, '체어1', 1, 'admin', NOW() FROM (SELECT 'Default' AS DoctorID UNION ALL SELECT '0001') d
 WHERE NOT EXISTS (SELECT 1 FROM SetDoctorChair c WHERE c.DoctorID = d.DoctorID);

-- The appointment settings dialog reads (DBAppoint getAppSetting) and only UPDATEs (updateAppSettingEtc) its option rows EtcCode RX/D03.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, Desc1, DisSeq, Valid, UnUseYn) VALUES
 ('RX', 'D03', '001', '긴 예약 표시', 'NN', 1, 'Y', 'N'),
 ('RX', 'D03', '003', '예약 현황에 수정 내역 표시', 'N', 3, 'Y', 'N'),
 ('RX', 'D03', '004', '오늘 날짜 선택시 현재 시간으로 스크롤 이동', 'N', 4, 'Y', 'N'),
 ('RX', 'D03', '007', '예약 변경 안내 팝업에 예약자 변경 여부 확인', 'N', 7, 'Y', 'N'),
 ('RX', 'D03', '008', '긴 예약 표시 - 주별보기', 'NN', 8, 'Y', 'N');

-- Settings rows that their screens only UPDATE (SaveXxx has no INSERT): CRM 자동조회 (CrmSetting Type 'A', one per kind),
-- the duty switches of 설정 › 담당자 (managersetting), 치아보기 (TxSetting 'Default' 013-016), 보험기본설정 (GalreriaSetting)
-- and 영상 설정 (imagesetting), each with the screen's own defaults.
INSERT INTO CrmSetting (Gubun, Type, Title, UseToday, Days, Flag1, Valid, AddID, AddDate)
SELECT g, 'A', t, 'N', 0, 'N', 'N', 'admin', NOW() FROM (
  SELECT 'New' g, '신환' t UNION ALL SELECT 'Recall', '리콜' UNION ALL SELECT 'Intro', '소개자' UNION ALL SELECT 'NoV', '미내원'
  UNION ALL SELECT 'Happy', '해피콜' UNION ALL SELECT 'Voc', '고객신문고' UNION ALL SELECT 'Last', '마지막 내원'
) a WHERE NOT EXISTS (SELECT 1 FROM CrmSetting WHERE Type = 'A');

INSERT INTO managersetting (Manager, UseYn, Seq)
SELECT m, 'N', s FROM (
  SELECT 'ReceiptYN' m, 1 s UNION ALL SELECT 'TreatPlanYN', 2 UNION ALL SELECT 'InputYN', 3 UNION ALL SELECT 'NurseYN', 4
  UNION ALL SELECT 'StatisticsDoctorYN', 5 UNION ALL SELECT 'DocTargetYN', 6 UNION ALL SELECT 'MemoYN', 7 UNION ALL SELECT 'AssignedYN', 8
) a WHERE NOT EXISTS (SELECT 1 FROM managersetting);

INSERT INTO TxSetting (DoctorID, Gubun, Code, CodeName, UseYn, KindColor, Sort, Valid, AddId, AddDate)
SELECT 'Default', 'D', c, n, u, k, 0, 'Y', 'admin', NOW() FROM (
  SELECT '013' c, '8번 치아 선택' n, 'Y' u, -1 k UNION ALL SELECT '014', '진료 히스토리', 'N', -1
  UNION ALL SELECT '015', '보험 히스토리', 'N', -1 UNION ALL SELECT '016', '치아별 히스토리 개수', 'Y', 3
) a WHERE NOT EXISTS (SELECT 1 FROM TxSetting WHERE DoctorID = 'Default' AND Code = '013');

INSERT INTO GalreriaSetting (Term, AddTreat, ShowAlert, PrintCnt, PresDoctor, DisplayDays)
SELECT 30, 'N', 'YYNY', 1, '', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM GalreriaSetting);

INSERT INTO imagesetting (ShowPatientInfo, PrintPatientInfo) SELECT 'N', 'N' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM imagesetting);

-- The fields 데스크설정 › 차트출력설정 places on the chart print (PatientPrintSetting, one per key CreateChartPrint fills in).
INSERT INTO PatientPrintSetting (Label, X, Y, Text, Visible, Font, Tooltip, Width, Height)
SELECT l, 20 + 200 * ((n - 1) % 3), 20 + 40 * FLOOR((n - 1) / 3), t, v, '맑은고딕,10,0', t, '', '' FROM (
            SELECT 'Name' l, '이름' t, 'Y' v, 1 n UNION ALL SELECT 'ChartID', '차트번호', 'Y', 2 UNION ALL SELECT 'BirthDate', '생년월일', 'Y', 3
  UNION ALL SELECT 'AGE', '나이', 'N', 4 UNION ALL SELECT 'Gender', '성별', 'Y', 5 UNION ALL SELECT 'HP', '휴대폰', 'Y', 6
  UNION ALL SELECT 'Tel', '전화번호', 'N', 7 UNION ALL SELECT 'Email', '이메일', 'N', 8 UNION ALL SELECT 'ADDR', '주소', 'Y', 9
  UNION ALL SELECT 'ADDRM', '주소(기본)', 'N', 10 UNION ALL SELECT 'ADDRD', '주소(상세)', 'N', 11 UNION ALL SELECT 'SSNF', '주민번호 앞자리', 'N', 12
  UNION ALL SELECT 'SSNT', '주민번호 뒷자리', 'N', 13 UNION ALL SELECT 'SSNTV', '주민번호 뒷자리(전체)', 'N', 14 UNION ALL SELECT 'FirstDate', '초진일', 'N', 15
  UNION ALL SELECT 'LastDate', '최종내원일', 'N', 16 UNION ALL SELECT 'Doctor', '담당의', 'N', 17 UNION ALL SELECT 'CrmGubun', '고객구분', 'N', 18
  UNION ALL SELECT 'introduce', '소개자', 'N', 19 UNION ALL SELECT 'UnionType', '보험구분', 'N', 20 UNION ALL SELECT 'UnionName', '조합명', 'N', 21
  UNION ALL SELECT 'UnionGiho', '조합기호', 'N', 22 UNION ALL SELECT 'CardNumber', '증번호', 'N', 23 UNION ALL SELECT 'Pibohum', '피보험자', 'N', 24
) a WHERE NOT EXISTS (SELECT 1 FROM PatientPrintSetting);

-- The mail server 기공 › 메일 sends through (smtpserver, one row; 설정 › SMTP 설정 replaces it with the clinic's account).
INSERT INTO smtpserver (Server, Port, ID, PassWd, Email, UseSSL) SELECT 'smtp.naver.com', '587', '', '', '', 'Y' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM smtpserver);

-- 검진 › 문진표: the general exam's questionnaire (oralexam ExamType 'G', ApplyDate 20240101, Gubun 'E'), the items ITEM12-ITEM25 and
-- answer values that ucOralExamResult scores.
INSERT INTO oralexam (Seq, ExamType, Question, RadioType, checkType, TextType, ApplyDate, Gubun)
SELECT s, 'G', q, 1, 0, 0, '20240101', 'E' FROM (
            SELECT 12 s, '최근 1년 동안 치과 병(의)원에 간 적이 있습니까?' q
  UNION ALL SELECT 13, '최근 3개월 동안, 치아가 쑤시거나 욱신거리거나 아픈 적이 있습니까?'
  UNION ALL SELECT 14, '최근 3개월 동안, 잇몸이 아프거나 피가 난 적이 있습니까?'
  UNION ALL SELECT 15, '치아가 깨지거나 부러진 곳이 있습니까?'
  UNION ALL SELECT 16, '뜨겁거나 찬 음식을 먹을 때 치아가 시리거나 아픕니까?'
  UNION ALL SELECT 17, '입 냄새가 난다는 말을 들은 적이 있습니까?'
  UNION ALL SELECT 18, '자신의 구강건강이 어떻다고 생각하십니까?'
  UNION ALL SELECT 19, '담배를 피우십니까?'
  UNION ALL SELECT 20, '어제 하루 동안 칫솔질을 몇 번 하셨습니까?'
  UNION ALL SELECT 21, '잠자기 전에 칫솔질을 하십니까?'
  UNION ALL SELECT 22, '치실이나 치간칫솔을 사용하십니까?'
  UNION ALL SELECT 23, '불소가 든 치약을 사용하십니까?'
  UNION ALL SELECT 24, '하루에 과자, 사탕 같은 단 간식을 몇 번 드십니까?'
  UNION ALL SELECT 25, '하루에 탄산음료, 주스 같은 단 음료를 몇 번 드십니까?'
) a WHERE NOT EXISTS (SELECT 1 FROM oralexam WHERE ExamType = 'G');

INSERT INTO oralexamitem (OralSeq, Seq, ItemKey, ItemValue, Answer)
SELECT o, v, CONCAT('ITEM', o), v, a FROM (
            SELECT 12 o, 1 v, '예' a UNION ALL SELECT 12, 2, '아니오'
  UNION ALL SELECT 13, 1, '예' UNION ALL SELECT 13, 2, '아니오' UNION ALL SELECT 14, 1, '예' UNION ALL SELECT 14, 2, '아니오'
  UNION ALL SELECT 15, 1, '예' UNION ALL SELECT 15, 2, '아니오' UNION ALL SELECT 16, 1, '예' UNION ALL SELECT 16, 2, '아니오'
  UNION ALL SELECT 17, 1, '예' UNION ALL SELECT 17, 2, '아니오'
  UNION ALL SELECT 18, 1, '매우 좋음' UNION ALL SELECT 18, 2, '좋음' UNION ALL SELECT 18, 3, '보통' UNION ALL SELECT 18, 4, '나쁨' UNION ALL SELECT 18, 5, '매우 나쁨'
  UNION ALL SELECT 19, 1, '피운 적 없음' UNION ALL SELECT 19, 2, '피움' UNION ALL SELECT 19, 3, '끊었음'
  UNION ALL SELECT 20, 0, '안 함' UNION ALL SELECT 20, 1, '1번' UNION ALL SELECT 20, 2, '2번' UNION ALL SELECT 20, 3, '3번 이상'
  UNION ALL SELECT 21, 1, '항상' UNION ALL SELECT 21, 2, '가끔' UNION ALL SELECT 21, 3, '안 함'
  UNION ALL SELECT 22, 1, '매일' UNION ALL SELECT 22, 2, '가끔' UNION ALL SELECT 22, 3, '안 함'
  UNION ALL SELECT 23, 1, '예' UNION ALL SELECT 23, 2, '아니오' UNION ALL SELECT 23, 3, '모름'
  UNION ALL SELECT 24, 1, '안 먹음' UNION ALL SELECT 24, 2, '1번' UNION ALL SELECT 24, 3, '2번' UNION ALL SELECT 24, 4, '3번' UNION ALL SELECT 24, 5, '4번 이상'
  UNION ALL SELECT 25, 1, '안 먹음' UNION ALL SELECT 25, 2, '1번' UNION ALL SELECT 25, 3, '2번' UNION ALL SELECT 25, 4, '3번' UNION ALL SELECT 25, 5, '4번 이상'
) a WHERE NOT EXISTS (SELECT 1 FROM oralexamitem);

-- The other exams' questionnaires, read the same way: 학생 'S' and 학교밖 청소년 'G3' (one set, ITEM4-ITEM18, the fields of the G3
-- claim file), and 영유아 '18', '30', '42', '54' (ITEM13-ITEM26 for 18 months, ITEM13-ITEM30 for the others, as the youth result page,
-- its prints and claim file read them: ITEM13 치과 방문, ITEM16 충치, ITEM17 약, then 분유병 (18), 간식/음료 1-5, 칫솔질 (ITEM21-25 the
-- times ticked, 30-54), 불소치약, 치약 양, 불소도포); 18, 30 and 42 also under ApplyDate 20260101, which exams from 2026 read.
-- A question's Seq (from 100 up, G has 12-25) keys its answers; kinds: C boxes ticked (each its own ITEM), T text, else radios.
CREATE TEMPORARY TABLE oq (s INT, x VARCHAR(5), q VARCHAR(100));
INSERT INTO oq VALUES
(104, 'YN', '최근 1년 동안 치과 병(의)원에 간 적이 있습니까?'), (105, 'YN', '최근 3개월 동안, 치아가 쑤시거나 욱신거리거나 아픈 적이 있습니까?'),
(106, 'YN', '최근 3개월 동안, 잇몸이 아프거나 피가 난 적이 있습니까?'), (107, 'YN', '치아가 깨지거나 부러진 곳이 있습니까?'),
(108, 'YN', '뜨겁거나 찬 음식을 먹을 때 치아가 시리거나 아픕니까?'), (109, 'YN', '턱을 움직일 때 소리가 나거나 아픈 적이 있습니까?'),
(110, 'YN', '입 냄새가 난다는 말을 들은 적이 있습니까?'), (111, 'B', '어제 하루 동안 칫솔질을 몇 번 하였습니까?'),
(112, 'A', '잠자기 전에 칫솔질을 합니까?'), (113, 'D', '치실이나 치간칫솔을 사용합니까?'), (114, 'YNM', '불소가 든 치약을 사용합니까?'),
(115, 'CNT', '하루에 과자, 사탕 같은 단 간식을 몇 번 먹습니까?'), (116, 'CNT', '하루에 탄산음료, 주스 같은 단 음료를 몇 번 마십니까?'),
(117, 'SM', '담배를 피웁니까?'), (118, 'H', '자신의 구강건강이 어떻다고 생각합니까?'),
(213, 'YN', '최근 1년 동안 검진이나 예방을 위해 치과 병(의)원에 간 적이 있습니까?'), (214, 'YN', '아이의 치아와 잇몸이 건강하다고 생각하십니까?'),
(215, 'YN', '아이가 치아나 잇몸이 아프다고 한 적이 있습니까?'), (216, 'YNM', '아이에게 충치가 있습니까?'),
(217, 'YN', '아이가 앓고 있는 병이 있거나 먹고 있는 약이 있습니까?'),
(318, 'YN', '아이가 젖병(분유병)을 뗐습니까?'), (319, 'CNT', '하루에 과자, 사탕 같은 단 간식을 몇 번 먹습니까?'),
(320, 'CNT', '하루에 탄산음료, 주스 같은 단 음료를 몇 번 마십니까?'), (321, 'YN', '아이의 이를 규칙적으로 닦아 줍니까?'),
(322, 'BR', '하루에 몇 번 아이의 이를 닦아 줍니까?'), (323, 'YNM', '불소가 든 치약을 사용합니까?'), (324, 'P', '치약을 얼마나 짜서 닦아 줍니까?'),
(325, 'YN', '정기적으로(6개월마다) 치과에서 불소도포를 받습니까?'), (326, 'T', '그 밖에 아이의 구강건강에 대해 궁금한 점을 적어 주십시오.'),
(418, 'CNT', '하루에 과자, 사탕 같은 단 간식을 몇 번 먹습니까?'), (419, 'CNT', '하루에 탄산음료, 주스 같은 단 음료를 몇 번 마십니까?'),
(420, 'YN', '아이의 이를 규칙적으로 닦아 줍니까?'), (421, 'C', '아이의 이를 닦아 주는 때를 모두 고르십시오.'),
(426, 'YNM', '불소가 든 치약을 사용합니까?'), (427, 'P', '치약을 얼마나 짜서 닦아 줍니까?'),
(428, 'YN', '최근 1년 동안 치과에서 불소도포를 받은 적이 있습니까?'), (429, 'YN', '정기적으로(6개월마다) 치과에서 불소도포를 받습니까?'),
(430, 'T', '그 밖에 아이의 구강건강에 대해 궁금한 점을 적어 주십시오.');

INSERT INTO oralexam (Seq, ExamType, Question, RadioType, checkType, TextType, ApplyDate, Gubun)
SELECT q.s, t.t, q.q, q.x NOT IN ('C', 'T'), q.x = 'C', q.x = 'T', t.d, 'E' FROM oq q JOIN (
            SELECT 'S' t, '20240101' d, 1 a, 1 b UNION ALL SELECT 'G3', '20240101', 1, 1 UNION ALL SELECT '54', '20240101', 2, 4
  UNION ALL SELECT '18', '20240101', 2, 3 UNION ALL SELECT '30', '20240101', 2, 4 UNION ALL SELECT '42', '20240101', 2, 4
  UNION ALL SELECT '18', '20260101', 2, 3 UNION ALL SELECT '30', '20260101', 2, 4 UNION ALL SELECT '42', '20260101', 2, 4
) t ON q.s DIV 100 IN (t.a, t.b) WHERE NOT EXISTS (SELECT 1 FROM oralexam WHERE ExamType = 'S');

INSERT INTO oralexamitem (OralSeq, Seq, ItemKey, ItemValue, Answer)
SELECT q.s, a.v, CONCAT('ITEM', IF(q.x = 'C', a.v, q.s % 100)), a.v, a.a FROM oq q JOIN (
            SELECT 'YN' x, 1 v, '예' a UNION ALL SELECT 'YN', 2, '아니오'
  UNION ALL SELECT 'YNM', 1, '예' UNION ALL SELECT 'YNM', 2, '아니오' UNION ALL SELECT 'YNM', 3, '모름'
  UNION ALL SELECT 'B', 0, '안 함' UNION ALL SELECT 'B', 1, '1번' UNION ALL SELECT 'B', 2, '2번' UNION ALL SELECT 'B', 3, '3번 이상'
  UNION ALL SELECT 'A', 1, '항상' UNION ALL SELECT 'A', 2, '가끔' UNION ALL SELECT 'A', 3, '안 함'
  UNION ALL SELECT 'D', 1, '매일' UNION ALL SELECT 'D', 2, '가끔' UNION ALL SELECT 'D', 3, '안 함'
  UNION ALL SELECT 'CNT', 1, '안 먹음' UNION ALL SELECT 'CNT', 2, '1번' UNION ALL SELECT 'CNT', 3, '2번' UNION ALL SELECT 'CNT', 4, '3번' UNION ALL SELECT 'CNT', 5, '4번 이상'
  UNION ALL SELECT 'SM', 1, '피운 적 없음' UNION ALL SELECT 'SM', 2, '피움' UNION ALL SELECT 'SM', 3, '끊었음'
  UNION ALL SELECT 'H', 1, '매우 좋음' UNION ALL SELECT 'H', 2, '좋음' UNION ALL SELECT 'H', 3, '보통' UNION ALL SELECT 'H', 4, '나쁨' UNION ALL SELECT 'H', 5, '매우 나쁨'
  UNION ALL SELECT 'BR', 1, '안 닦음' UNION ALL SELECT 'BR', 2, '가끔' UNION ALL SELECT 'BR', 3, '하루 1번' UNION ALL SELECT 'BR', 4, '하루 2번' UNION ALL SELECT 'BR', 5, '하루 3번 이상'
  UNION ALL SELECT 'P', 1, '쌀알 크기만큼' UNION ALL SELECT 'P', 2, '작은 완두콩 크기만큼' UNION ALL SELECT 'P', 3, '칫솔머리의 반만큼'
  UNION ALL SELECT 'P', 4, '칫솔머리 전체 길이만큼' UNION ALL SELECT 'P', 5, '치약을 사용하지 않음'
  UNION ALL SELECT 'C', 21, '아침 식후' UNION ALL SELECT 'C', 22, '점심 식후' UNION ALL SELECT 'C', 23, '저녁 식후' UNION ALL SELECT 'C', 24, '간식 후'
  UNION ALL SELECT 'C', 25, '잠자기 전' UNION ALL SELECT 'T', 0, ''
) a ON a.x = q.x WHERE NOT EXISTS (SELECT 1 FROM oralexamitem WHERE OralSeq > 100);
DROP TEMPORARY TABLE oq;

-- Fee reference data. The national fee tables (HIRA's) are not shipped; these are the smallest sample rows the fee engine reads, valid
-- from 1 January of the year the schema is loaded: 진찰구분 (GALRERIA/A01: Desc4 초진 1/재진 2, Desc3 the kind, 000 = plain, 010 야간,
-- 050 공휴), which with the clinic kind (Clinic.ClinicKind 0, a 의원) give the 진찰료 codes AA100/AA200 and AA100010/AA200010,
-- AA100050/AA200050 (the 7th character the 야간/공휴 kind, as 청구자료점검 reads it; MAct under Clause/Item 01 진찰료, MActTime,
-- sample prices); 진료과 (A05, Desc1 the
-- HIRA department); and the rates of MBasePointTime (IBP00 unit value, IBP02 self-pay %, IBP06 surcharge %, IBP08 V193 %, IBP11 the
-- elderly fixed-fee limit, IBP57/IBP58 the elderly %); and two disease codes (Mdiseasename, from which 자주쓰는상병 picks), as a day is
-- saved only with a 상병.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, Desc1, Desc3, Desc4, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('GALRERIA', 'A01', '000', '진찰료 없음', NULL, NULL, NULL, 1, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '001', '초진', NULL, '000', '1', 2, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '002', '재진', NULL, '000', '2', 3, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '003', '야간 초진', NULL, '010', '1', 4, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '004', '야간 재진', NULL, '010', '2', 5, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '005', '공휴 초진', NULL, '050', '1', 6, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A01', '006', '공휴 재진', NULL, '050', '2', 7, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A05', '01', '치과', '49', NULL, NULL, 1, 'Y', 'N', 'admin', NOW());

INSERT INTO MAct (Code, Name, Clause, Item, Department, OperationDiv, CalcFlag, CalcCodeName, Frequency, Valid)
SELECT c, n, '01', '01', '0', '0', '', '', '1', 'Y' FROM (SELECT 'AA100' c, '초진진찰료' n UNION ALL SELECT 'AA200', '재진진찰료') a
 WHERE NOT EXISTS (SELECT 1 FROM MAct);
INSERT INTO MActTime (Code, ApplyDate, Price, Point, OneTwoDiv, MediPayDiv, DuplicationYN, Valid, AddId, AddDate)
SELECT c, DATE_FORMAT(NOW(), '%Y0101'), p, 0, '1', 0, 'N', 'Y', 'admin', NOW() FROM (SELECT 'AA100' c, 17000 p UNION ALL SELECT 'AA200', 12000) a
 WHERE NOT EXISTS (SELECT 1 FROM MActTime);
INSERT INTO MBasePointTime (ApplyDate, Code, Gubun, Point)
SELECT DATE_FORMAT(NOW(), '%Y0101'), c, 'E', p FROM (
  SELECT 'IBP00' c, 90 p UNION ALL SELECT 'IBP02', 30 UNION ALL SELECT 'IBP06', 15 UNION ALL SELECT 'IBP08', 30
  UNION ALL SELECT 'IBP11', 15000 UNION ALL SELECT 'IBP57', 10 UNION ALL SELECT 'IBP58', 20
) a WHERE NOT EXISTS (SELECT 1 FROM MBasePointTime);
INSERT INTO Mdiseasename (Deference, ApplyTime, DiseaseCode, KoreanName, EnglishName, MainDisease, Valid)
SELECT '1', '20000101', c, n, e, 'Y', 'Y' FROM (SELECT 'K0510' c, '만성 단순 변연 치은염' n, 'Chronic simple marginal gingivitis' e
  UNION ALL SELECT 'K021', '상아질의 우식', 'Caries of dentine') a WHERE NOT EXISTS (SELECT 1 FROM Mdiseasename);

-- Desk, reception and appointments: the 예약 sub-menu's print and summary (ucSimpleAppointment.SelectSubMenu "Print", "ReadAppSum").
INSERT INTO SubMenu (FormID, CallFormID, CallFormName, MenuType, Sort)
SELECT m.f, m.c, m.n, '2', m.s FROM (SELECT 'M0202' f, 'Print' c, '출력' n, 1 s UNION ALL SELECT 'M0203', 'ReadAppSum', '진료종류 집계', 2) m
 WHERE NOT EXISTS (SELECT 1 FROM SubMenu x WHERE x.MenuType = '2' AND x.CallFormID = m.c);

-- SMS/CRM: the replaceable words of message texts and a sample value of each (SMSMSGWordReplace). The automatic
-- message settings check a text's words against them and the phone preview shows the samples; nothing writes them.
INSERT INTO SMSMSGWordReplace (Word, `Convert`)
SELECT w.Word, w.Cv FROM (SELECT '<이름>' Word, '홍길동' Cv UNION ALL SELECT '<생일>', '20240315' UNION ALL SELECT '<요일>', '(월)'
        UNION ALL SELECT '<치과명>', '치과' UNION ALL SELECT '<예약날짜>', '20240315' UNION ALL SELECT '<예약시간>', '1430'
        UNION ALL SELECT '<리콜>', '20240315' UNION ALL SELECT '<리콜시간>', '1430' UNION ALL SELECT '<수납금>', '10,000원'
        UNION ALL SELECT '<소개받은자>', '김철수' UNION ALL SELECT '<내원일>', '20240315' UNION ALL SELECT '<광고>', '(광고)'
        UNION ALL SELECT '<080번호>', '(무료수신거부 080-000-0000)' UNION ALL SELECT '<상점코드>', '(상점코드:CODE)'
        UNION ALL SELECT '<다음예약>', '20240315' UNION ALL SELECT '<다음시간>', '1430' UNION ALL SELECT '<최종내원일>', '20240315'
        UNION ALL SELECT '<미수금>', '10,000원') w
 WHERE NOT EXISTS (SELECT 1 FROM SMSMSGWordReplace r WHERE r.Word = w.Word);

-- Chart: the kinds whose tabs the chart shows (진료노트 0010 as a list, PI 0032, 진료트리 2000 as a tree, 교정 3000, Next 0800, 서식 8000, Tablet 4000;
-- a kind with a tab of its own takes no input type, which would open its records in the list's, tree's or ortho's tab),
-- the kinds that the chart's other forms write (Gubun 'C'), and the per-doctor chart options (Gubun 'E') that the chart
-- settings screen (CreateTxSetting) only updates, for the 'Default' template and the seeded doctor; none is added by a screen.
INSERT INTO TxSetting (DoctorID, Gubun, Code, CodeName, DefaultUse, InputType, ChartShowYn, UseYn, KindColor, ListColor, SetValue, DefaultSetUse, Sort, Valid, AddId, AddDate)
SELECT d.DoctorID, k.g, k.c, k.n, 'N', k.t, 'Y', IF(k.g = 'E', 'N', 'Y'), -1, -1, k.v, IF(d.DoctorID = 'Default', '', 'Y'), k.o, 'Y', 'admin', NOW()
  FROM (SELECT 'Default' AS DoctorID UNION ALL SELECT '0001') d,
  (SELECT 'M' g, '0010' c, '진료노트' n, '0' t, '' v, 3 o UNION ALL SELECT 'M', '0032', 'PI', '', '', 4 UNION ALL SELECT 'M', '2000', '진료트리', '1', '', 5
   UNION ALL SELECT 'M', '3000', '교정', '2', '', 6 UNION ALL SELECT 'M', '0800', 'Next', '', '', 7 UNION ALL SELECT 'M', '8000', '서식', '', '', 8
   UNION ALL SELECT 'M', '4000', 'Tablet', '', '', 9 UNION ALL SELECT 'C', '0090', '근관치료', '', '', 10 UNION ALL SELECT 'C', '0091', '치주차트', '', '', 11
   UNION ALL SELECT 'C', '0093', '구강건강교육', '', '', 12 UNION ALL SELECT 'C', '0094', '치수검사', '', '', 13 UNION ALL SELECT 'C', '0095', '의뢰서', '', '', 14
   UNION ALL SELECT 'C', '0810', '치료계획', '', '', 15 UNION ALL SELECT 'C', '8700', '동의서', '', '', 16 UNION ALL SELECT 'C', '9030', '기공', '', '', 17
   UNION ALL SELECT 'C', '9040', '서류발급', '', '', 18 UNION ALL SELECT 'C', '9060', 'ISQ', '', '', 19
   UNION ALL SELECT 'E', '003', '중요 표시 색', '', '', 0 UNION ALL SELECT 'E', '005', '금액 열 보기', '', '', 0 UNION ALL SELECT 'E', '007', '진료구분 순서 사용', '', '', 0
   UNION ALL SELECT 'E', '008', '저장 후 닫기', '', '', 0 UNION ALL SELECT 'E', '010', '진료메모 보기', '', '', 0 UNION ALL SELECT 'E', '011', '트리 펼치기', '', '', 0
   UNION ALL SELECT 'E', '012', '치과위생사 사용', '', '', 0 UNION ALL SELECT 'E', '022', '의사 열 보기', '', '', 0 UNION ALL SELECT 'E', '030', '의사별 진료기록', '', '', 0
   UNION ALL SELECT 'E', '031', '알림 펼치기', '', '', 0 UNION ALL SELECT 'E', '034', '기본 진료구분', '', '', 0 UNION ALL SELECT 'E', '036', '시작 탭', '', '0', 0) k
 WHERE NOT EXISTS (SELECT 1 FROM TxSetting x WHERE x.DoctorID = d.DoctorID AND x.Code = k.c);

-- Lab: the 기공 sub-menu's 금 입출고 item (Main's SelectSubMenu opens LX/CreateGoldIO for it).
INSERT INTO SubMenu (FormID, CallFormID, CallFormName, MenuType, Sort)
SELECT 'M1003', 'CreateGoldIO', '금 입출고', '10', 2 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM SubMenu WHERE CallFormID = 'CreateGoldIO');
INSERT INTO MenuInfo (FormID, FormName)
SELECT 'CreateGoldIO', '금 입출고' FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM MenuInfo WHERE FormID = 'CreateGoldIO');

-- SMS/CRM: the automatic-message kinds (EtcCode RX/D06, SMSMSGNew.MsgGubun): the message lists show CodeName, the auto-send
-- page's tabs take Code and ShortName in DisSeq order (tab tags 001-010 of its designer); no screen writes them.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, ShortName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('RX', 'D06', '001', '예약', '예약', 1, 'Y', 'N', 'admin', NOW()), ('RX', 'D06', '002', '리콜', '리콜', 2, 'Y', 'N', 'admin', NOW()),
('RX', 'D06', '003', '신환', '신환', 3, 'Y', 'N', 'admin', NOW()), ('RX', 'D06', '004', '미내원', '미내원', 4, 'Y', 'N', 'admin', NOW()),
('RX', 'D06', '005', '생일', '생일', 5, 'Y', 'N', 'admin', NOW()), ('RX', 'D06', '006', '소개자', '소개자', 6, 'Y', 'N', 'admin', NOW()),
('RX', 'D06', '007', '내원', '내원', 7, 'Y', 'N', 'admin', NOW()), ('RX', 'D06', '008', '진료 후', '진료 후', 8, 'Y', 'N', 'admin', NOW()),
('RX', 'D06', '009', '예약/접수/수납후', '예약/접수/수납후', 9, 'Y', 'N', 'admin', NOW()), ('RX', 'D06', '010', '키오스크', '키오스크', 10, 'Y', 'N', 'admin', NOW());

-- Appointments: the appointment printout's items (설정 › 예약 › 예약 출력 lists them and only updates them; DBAppnote getPrintSetting names them).
INSERT INTO AppointmentPrintSetting (PrintItem, PrintYN, GapYN, WordWrapYN)
SELECT i, 'Y', 'N', 'N' FROM (SELECT 'Summary' i UNION ALL SELECT 'AppType' UNION ALL SELECT 'Name' UNION ALL SELECT 'Phone'
   UNION ALL SELECT 'ChartID' UNION ALL SELECT 'Duration' UNION ALL SELECT 'ToDo' UNION ALL SELECT 'AppNote') k
 WHERE NOT EXISTS (SELECT 1 FROM AppointmentPrintSetting x WHERE x.PrintItem = k.i);

-- Materials (재료관리): the material groups (RX/A15) and package units (RX/A16) that the material screen picks from; no screen edits them.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('RX', 'A15', '1', '일반재료', 1, 'Y', 'N', 'admin', NOW()),
('RX', 'A16', '1', '개', 1, 'Y', 'N', 'admin', NOW()),
('RX', 'A16', '2', '박스', 2, 'Y', 'N', 'admin', NOW());

-- Insurance entry (보험): the completion states of a day (GALRERIA/A03, which a save writes as 1 미수납, 2 수납완료); the 진찰료 codes
-- the engine builds when 장애인 (…900) or 검진당일 (…003) is ticked or the visit falls at night (…010) or on a holiday (…050),
-- priced as the plain ones; and one sample treatment act besides
-- the 진찰료 (U0010), so a bundle or 내역추가 has an item to enter; and the rates a 의료급여 day (보험구분 4-8) at a 의원 reads: the
-- fixed self-pay IBP30 (no prescription) and IBP31 (dispensed here), less IBP28 for 의료급여 (7).
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('GALRERIA', 'A03', '1', '미수납', 1, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A03', '2', '수납완료', 2, 'Y', 'N', 'admin', NOW());
INSERT INTO MAct (Code, Name, Clause, Item, Department, OperationDiv, CalcFlag, CalcCodeName, Frequency, Valid)
SELECT c, n, l, l, '0', '0', '', '', '1', 'Y' FROM (SELECT 'AA100900' c, '초진진찰료(장애인)' n, '01' l UNION ALL SELECT 'AA200900', '재진진찰료(장애인)', '01'
  UNION ALL SELECT 'AA100003', '초진진찰료(검진당일)', '01' UNION ALL SELECT 'AA200003', '재진진찰료(검진당일)', '01'
  UNION ALL SELECT 'AA100010', '초진진찰료(야간)', '01' UNION ALL SELECT 'AA200010', '재진진찰료(야간)', '01'
  UNION ALL SELECT 'AA100050', '초진진찰료(공휴)', '01' UNION ALL SELECT 'AA200050', '재진진찰료(공휴)', '01' UNION ALL SELECT 'U0010', '처치 (표본)', '') a
 WHERE NOT EXISTS (SELECT 1 FROM MAct m WHERE m.Code = a.c);
INSERT INTO MActTime (Code, ApplyDate, Price, Point, OneTwoDiv, MediPayDiv, DuplicationYN, Valid, AddId, AddDate)
SELECT c, DATE_FORMAT(NOW(), '%Y0101'), p, 0, '1', d, 'N', 'Y', 'admin', NOW() FROM (SELECT 'AA100900' c, 17000 p, 0 d UNION ALL SELECT 'AA200900', 12000, 0
  UNION ALL SELECT 'AA100003', 17000, 0 UNION ALL SELECT 'AA200003', 12000, 0 UNION ALL SELECT 'AA100010', 17000, 0
  UNION ALL SELECT 'AA200010', 12000, 0 UNION ALL SELECT 'AA100050', 17000, 0 UNION ALL SELECT 'AA200050', 12000, 0 UNION ALL SELECT 'U0010', 5000, 1) a
 WHERE NOT EXISTS (SELECT 1 FROM MActTime m WHERE m.Code = a.c);
INSERT INTO MBasePointTime (ApplyDate, Code, Gubun, Point)
SELECT DATE_FORMAT(NOW(), '%Y0101'), c, 'E', p FROM (SELECT 'IBP28' c, 0 p UNION ALL SELECT 'IBP30', 1000 UNION ALL SELECT 'IBP31', 1500) a
 WHERE NOT EXISTS (SELECT 1 FROM MBasePointTime m WHERE m.Code = a.c);
-- Insurance entry (보험): the other 진찰료 codes the engine builds (velbeVex CalcTreat) at a 의원, priced as the plain ones:
-- 장애인 (the kind's first digit 9) and 검진당일 (its last 3) with 야간/공휴 and with each other; a child's under six (6th character
-- 6) or under one (1), with the kind's 야간 (7th 1) or 공휴 (5), a visit between 20 and 7 o'clock (7th 2), 검진당일 (8th 2); and
-- the 토요가산 a plain visit on a Saturday adds as its own line, at 30% of the 진찰료. And the rates the self-pay reckoning reads
-- besides: IBP03 a child's (under six) share %, IBP04 the fixed share of one 65 or over whose day is at or under IBP11, and the
-- share % of a day marked 정신건강의학과 입원 중 타과 진료 (MT001 E), the inpatient one: IBP55 건강보험, IBP56 의료급여.
CREATE TEMPORARY TABLE aa (s VARCHAR(3), n VARCHAR(50), r INT);
INSERT INTO aa VALUES ('910', '야간 장애인', 100), ('950', '공휴 장애인', 100), ('013', '야간 검진당일', 100), ('053', '공휴 검진당일', 100),
('903', '장애인 검진당일', 100), ('913', '야간 장애인 검진당일', 100), ('953', '공휴 장애인 검진당일', 100),
('600', '6세 미만', 100), ('610', '6세 미만 야간', 100), ('650', '6세 미만 공휴', 100), ('620', '6세 미만 심야', 100),
('602', '6세 미만 검진당일', 100), ('612', '6세 미만 야간 검진당일', 100), ('652', '6세 미만 공휴 검진당일', 100), ('622', '6세 미만 심야 검진당일', 100),
('100', '1세 미만', 100), ('110', '1세 미만 야간', 100), ('150', '1세 미만 공휴', 100), ('120', '1세 미만 심야', 100),
('102', '1세 미만 검진당일', 100), ('112', '1세 미만 야간 검진당일', 100), ('152', '1세 미만 공휴 검진당일', 100), ('122', '1세 미만 심야 검진당일', 100),
('030', '토요가산', 30), ('033', '토요가산 검진당일', 30), ('930', '토요가산 장애인', 30), ('933', '토요가산 장애인 검진당일', 30),
('630', '토요가산 6세 미만', 30), ('632', '토요가산 6세 미만 검진당일', 30), ('130', '토요가산 1세 미만', 30), ('132', '토요가산 1세 미만 검진당일', 30);
INSERT INTO MAct (Code, Name, Clause, Item, Department, OperationDiv, CalcFlag, CalcCodeName, Frequency, Valid)
SELECT CONCAT(v.c, aa.s), CONCAT(v.n, '진찰료(', aa.n, ')'), '01', '01', '0', '0', '', '', '1', 'Y'
  FROM (SELECT 'AA100' c, '초진' n UNION ALL SELECT 'AA200', '재진') v, aa
 WHERE NOT EXISTS (SELECT 1 FROM MAct m WHERE m.Code = CONCAT(v.c, aa.s));
INSERT INTO MActTime (Code, ApplyDate, Price, Point, OneTwoDiv, MediPayDiv, DuplicationYN, Valid, AddId, AddDate)
SELECT CONCAT(v.c, aa.s), DATE_FORMAT(NOW(), '%Y0101'), v.p * aa.r / 100, 0, '1', 0, 'N', 'Y', 'admin', NOW()
  FROM (SELECT 'AA100' c, 17000 p UNION ALL SELECT 'AA200', 12000) v, aa
 WHERE NOT EXISTS (SELECT 1 FROM MActTime m WHERE m.Code = CONCAT(v.c, aa.s));
DROP TEMPORARY TABLE aa;
INSERT INTO MBasePointTime (ApplyDate, Code, Gubun, Point)
SELECT DATE_FORMAT(NOW(), '%Y0101'), c, 'E', p FROM (SELECT 'IBP03' c, 21 p UNION ALL SELECT 'IBP04', 1500
  UNION ALL SELECT 'IBP55', 20 UNION ALL SELECT 'IBP56', 10) a
 WHERE NOT EXISTS (SELECT 1 FROM MBasePointTime m WHERE m.Code = a.c);
-- Insurance entry (보험), 처방전: the prescription kinds (GALRERIA/A08) that the screen sets from the visit's insurance kind:
-- 001 for 건강보험 (1-3), 002 for 의료급여 (4-7), 003 for 산재 (10), 004 for 자동차보험 (9), 005 for 일반 (0, 8) and non-covered drugs.
INSERT IGNORE INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, Valid, UnUseYn, AddId, AddDate) VALUES
('GALRERIA', 'A08', '001', '건강보험', 1, 'Y', 'N', 'admin', NOW()), ('GALRERIA', 'A08', '002', '의료급여', 2, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A08', '003', '산재보험', 3, 'Y', 'N', 'admin', NOW()), ('GALRERIA', 'A08', '004', '자동차보험', 4, 'Y', 'N', 'admin', NOW()),
('GALRERIA', 'A08', '005', '일반', 5, 'Y', 'N', 'admin', NOW());
