/*
 * Each method assembles a MySQL script from literal SQL, hands it with its parameter list to Sql,
 * and returns the resulting DataSet, DataTable or affected-row count. A script that holds several
 * SELECT statements yields one result table per row-returning statement, in script order, so
 * callers depend on that order. SELECT ... INTO @w variables pass values from one statement to the
 * next within the same script, and every @i or other placeholder must be supplied by name in the
 * parameter list. Combo lists put a blank row first through UNION ALL so a control can show an
 * empty choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySql.Data.MySqlClient;

using iProCloud.Util;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        private DataSet GetCarAccidentInfo(List<MySqlParameter> param) // 자동차보험 조회
        {
            // The trailing ORDER BY applies to the whole UNION in MySQL, so the blank row with
            // DisSeq 0 and Code '' sorts ahead of entries with a higher DisSeq.
            string wSql = "SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL \r\n" +
                                "SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A33' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;\r\n\r\n" +

                                "SELECT CarCompany, CarAccidentNo, GuaranteesNo \r\n" +
                                "  FROM GalreriaTreatDay \r\n" +
                                " WHERE UnionType = '9' AND ID = @iID AND Valid = 'Y' AND UnionType = '9' AND IFNULL(CarAccidentNo,'') != '' AND GalreriaDayID != @iGalreriaDayID \r\n" +
                              "ORDER BY TreatDate DESC; \r\n\r\n" +

                                 "SELECT CarCompany, CarAccidentNo, GuaranteesNo FROM GalreriaTreatDay WHERE GalreriaDayID = @iGalreriaDayID; ";

            return Sql.ExecuteDataSet(wSql, param);
        }
        /// <summary>
        /// Takes no parameters and passes null, because neither statement has a placeholder; it
        /// returns the A02 list (with UnUseYn as a column) and then the A04 list.
        /// </summary>
        private DataSet GetReadDentImpComboBind() // 치식충전 상용구, 치식충전만 / 치수치료원인
        {
            // This first list has no ORDER BY, so its row order is left to the server, while the
            // second list is sorted by DisSeq and Code.
            string wSql = "SELECT '' CodeName , '' Code, 0 DisSeq, 'N' UnUseYn\r\n" +
                                "UNION ALL\r\n" +
                                "SELECT a.CodeName\r\n	                                 , a.Code\r\n	                                 , a.DisSeq\r\n	                                 , a.UnUseYn\r\n" +
                                "  FROM EtcCode a\r\n" +
                                " WHERE a.SystemID = 'GALRERIA'\r\n" +
                                "   AND a.CodeKind = 'A02'\r\n" +
                                "   AND a.UnUseYn  <> 'Y';\r\n\r\n" +

                                "SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL       \r\n" +
                                "SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A04' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;  ";

            return Sql.ExecuteDataSet(wSql, null);
        }
        private DataTable GetImplantCalc(List<MySqlParameter> param) // 임플란트 MSQD 로드
        {
            string wSql = string.Empty;

            // The name strips a fixed prefix and the clinic-kind suffix, then appends
            // CalcCodeName. ROW_NUMBER ordered by ApplyDate DESC with RowNum = 1 keeps one price
            // row per code, the most recent: of two MActTime rows for one code, only the
            // later-dated one survives. SUBSTRING is 1-based, so ClinicKind 0, 4 or 5 keeps codes
            // whose fifth character is '1' and other kinds keep '2'. CHAR_LENGTH <= @OperationFlag
            // drops longer codes; with a value of 6, six-character codes stay and seven-character
            // ones go. SelfPrice 0 and Count 1 are fixed starting values.
            wSql = "  SELECT Concat(REPLACE(REPLACE(a.Name,'치과임플란트[1치당]-', ''),CASE WHEN @ClinicKind IN (0, 4, 5) THEN '-치과의원' ELSE '-치과병원' END,''), CalcCodeName) AS Name, \r\n" +
                         "		                         b.Price, 0 AS SelfPrice, \r\n" +
                         "                                 1 AS Count, \r\n" +
                         "		                         a.Code, \r\n" +
                         "                                 DATE_FORMAT(b.ApplyDate, '%Y년 %m월 %d일') as ApplyDate, \r\n" +
                         "                                 b.Price AS UnitPrice\r\n" +
	                     "	                        FROM MAct a\r\n" +
	                     "	                        JOIN (SELECT Code, Price, ApplyDate, ROW_NUMBER()OVER(PARTITION BY Code ORDER BY ApplyDate DESC) AS RowNum\r\n" +
	                     "		                           FROM MActTime\r\n" +
	                     "		                          WHERE Valid = 'Y' AND Code LIKE 'UB%') b ON a.Code = b.Code\r\n" +
                         "                           WHERE a.Valid = 'Y'\r\n" +
	                     "	                         AND b.RowNum = 1\r\n" +
	                     "	                         AND SUBSTRING(a.Code, 5, 1) = CASE WHEN @ClinicKind IN (0, 4, 5) THEN '1' ELSE '2' END\r\n" +
	                     "	                         AND CHAR_LENGTH(a.Code) <= @OperationFlag ; ";

            return Sql.ExecuteData(wSql, param);
        }
        /// <summary>
        /// Like GetImplantCalc but for UA-prefixed codes, filtered by six selector parameters and
        /// returned in a fixed group order.
        /// </summary>
        private DataTable GetDentCalc(List<MySqlParameter> param)
        {
            string wSql = string.Empty;

            // The text removed from the name depends on the code: UA1 codes lose '(1악당)' and other
            // codes lose '[1악당]', then the clinic-kind suffix is removed. A code passes when its
            // third character equals one of the four @DentGubun values or its third and fourth
            // characters equal one of the two @DentTemp values, so a caller that wants fewer
            // groups can pass values that match nothing. The ORDER BY lists UA5 codes first, then
            // UA1, then UA3, then the rest; rows within one group have no further ordering.
            wSql = " SELECT REPLACE(REPLACE(a.Name,(CASE WHEN a.Code LIKE 'UA1%' THEN '(1악당)' ELSE '[1악당]' END), ''),\r\n" +
			             "			                     CASE WHEN @ClinicKind IN (0, 4, 5) THEN '-치과의원' ELSE '-치과병원' END,'') AS Name, \r\n" +
	                     "	                             b.Price, \r\n" +
                         "                                 0 AS SelfPrice, \r\n" +
                         "                                 1 AS Count, \r\n" +
                         "                                 a.Code,\r\n" +
	                     "	                             DATE_FORMAT(b.ApplyDate, '%Y년 %m월 %d일')  AS ApplyDate, \r\n" +
                         "                                 b.Price AS UnitPrice\r\n" +
                         "                            FROM MAct a\r\n" +
                         "                            JOIN (SELECT Code, Price, ApplyDate, ROW_NUMBER()OVER(PARTITION BY Code ORDER BY ApplyDate DESC) AS RowNum\r\n" +
		                 "                                    FROM MActTime\r\n" +
	                     "	                               WHERE Valid = 'Y' AND Code LIKE 'UA%') b ON a.Code = b.Code\r\n" +
                         "                            WHERE a.Valid = 'Y'\r\n" +
                         "                             AND b.RowNum = 1\r\n" +
                         "                             AND SUBSTRING(a.Code, 5, 1) = CASE WHEN @ClinicKind IN (0, 4, 5) THEN '1' ELSE '2' END\r\n" +
                         "                             AND (SUBSTRING(a.Code, 3, 1) IN (@DentGubun3,@DentGubun5,@DentGubun1,@DentGubun2) OR SUBSTRING(a.Code, 3, 2) IN (@DentTemp3, @DentTemp1))  -- IN (@DentGubun) \r\n" +
                         "                            ORDER BY CASE WHEN a.Code LIKE 'UA5%' THEN 1 \r\n" +
		                 "			                                 WHEN a.Code LIKE 'UA1%' THEN 2\r\n" +
		                 "			                                 WHEN a.Code LIKE 'UA3%' THEN 3 ELSE 5 END  ";

            return Sql.ExecuteData(wSql, param);
        }
        private DataSet GetParticularTable(List<MySqlParameter> param) // 진료코드 로드(기타 내역, 상용구, 당일 진료 내역)
        {
            // The first subquery unions notes from GalreriaTreatNum and JX999 values from
            // GalreriaTreatDetail, casting IDs to char so both branches yield text columns. Seq =
            // 1 keeps only the newest occurrence of each note (per ItemsCode and note for detail
            // rows), so a note written on three visits appears once, with its latest IDs. The
            // SELECT INTO sets @wGalreriaDayID without returning rows, so it adds no table; the
            // four queries after it filter on that variable, and MySQL rejects the SELECT INTO if
            // more than one valid day row exists for the same patient and date. In the detail
            // query Surface is only filled when JXResin is not empty.
            string wSql = "-- 기존 입력된 기타 내역\r\n" +
                                "\r\n" +
                                "SELECT PNote, ItemsName, GalreriaDayId, GalreriaTreatId, GalreriaDetailId, ItemsCode\r\n" +
                                "  FROM (\r\n" +
		                                "select b.TreatNote as PNote, '' as ItemsName, CAST(a.GalreriaDayId as char) as GalreriaDayId, CAST(b.GalreriaTreatId as Char) GalreriaTreatId, '' as GalreriaDetailId, '' as ItemsCode, ROW_NUMBER()OVER(PARTITION BY b.TreatNote ORDER BY a.TreatDate DESC) Seq, a.TreatDate\r\n" +
			                                "from GalreriaTreatDay a\r\n" +
			                                "JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID \r\n" +
		                                "where a.ID = @iID \r\n" +
			                                "and a.Valid = 'Y'\r\n" +
			                                "and b.Valid = 'Y'\r\n" +
			                                "and IFNULL(b.TreatNote,'') != ''    \r\n" +
		                                "UNION ALL  \r\n" +
		                                "select b.JX999 as PNote, b.ItemsName, CAST(a.GalreriaDayId as char) as GalreriaDayId, CAST(b.GalreriaTreatId as Char) GalreriaTreatId, CAST(b.GalreriaDetailId as Char) as GalreriaDetailId, b.ItemsCode, ROW_NUMBER()OVER(PARTITION BY b.ItemsCode, b.JX999 ORDER BY a.TreatDate DESC) Seq, a.TreatDate \r\n" +
			                                "from GalreriaTreatDay a\r\n" +
			                                "JOIN GalreriaTreatDetail b ON a.GalreriaDayId = b.GalreriaDayID \r\n" +
		                                "where a.ID = @iID \r\n" +
			                                "and a.Valid = 'Y'\r\n" +
			                                "and b.Valid = 'Y'\r\n" +
			                                "and IFNULL(b.JX999,'') != ''\r\n" +
                                    ") a\r\n" +
                                "WHERE Seq = 1\r\n" +
                                "ORDER BY TreatDate DESC;  \r\n  \r\n" +

                                "-- 상용구 \r\n" +
                                "select Code, Note from TreatNote where Valid = 'Y' ORDER BY OrderBy ;\r\n" +
                                "-- 오늘 진료 내역 \r\n" +
                                "SELECT GalreriaDayID INTO @wGalreriaDayID FROM GalreriaTreatDay WHERE Valid = 'Y' and ID = @iID and TreatDate = @iTreatDate;\r\n\r\n" +

                                "SELECT GalreriaDayId,\r\n" +
		                                "IFNULL(MT001, '') MT001,\r\n" +
		                                "IFNULL(MT002, '') MT002,\r\n" +
		                                "IFNULL(MT014, '') MT014,\r\n" +
		                                "IFNULL(MT015, '') MT015,\r\n" +
		                                "IFNULL(MT016, '') MT016,\r\n" +
		                                "IFNULL(MT051, '') MT051,\r\n" +
		                                "IFNULL(MT054, '') MT054,\r\n" +
		                                "IFNULL(MT066, '') MT066,\r\n" +
		                                "IFNULL(MTEtc, '') MTEtc\r\n" +
                                    "FROM GalreriaTreatDay \r\n" +
                                    "WHERE GalreriaDayID = @wGalreriaDayID; \r\n\r\n" +

                                "SELECT GalreriaDayId, GalreriaTreatId, TreatNote as PNote\r\n" +
                                    "FROM GalreriaTreatNum\r\n" +
                                "WHERE GalreriaDayID = @wGalreriaDayID\r\n" +
                                    "AND Valid = 'Y'\r\n" +
                                    "AND IFNULL(TreatNote, '') != '';\r\n " +
                                    "-- 속도체크필요\r\n" +
                                "select a.ItemsName, a.GalreriaDayId, a.GalreriaTreatId, a.GalreriaDetailId, a.ItemsCode, IFNULL(b.Surface, '') AS Surface, '' AUD, \r\n" +
		                                "IFNULL(JS002, '') as JS002,\r\n" +
                                        "IFNULL(JS005, '') as JS005,\r\n" +
		                                "IFNULL(JS006, '') as JS006,\r\n" +
		                                "IFNULL(JS007, '') as JS007,\r\n" +
		                                "IFNULL(JS008, '') as JS008,\r\n" +
		                                "IFNULL(JS009, '') as JS009,\r\n" +
		                                "IFNULL(JS010, '') as JS010,\r\n" +
		                                "IFNULL(JT018, '') as JT018,\r\n" +
		                                "IFNULL(JXResin, '') as JXResin,\r\n" +
		                                "IFNULL(JX999, '') as JX999,\r\n" +
		                                "IFNULL(JXEtc, '') as JXEtc,\r\n" +
                                        "CASE WHEN IFNULL(JXResin, '') != '' THEN IFNULL(b.Surface, '') ELSE '' END AS Surface \r\n" +
                                    "from GalreriaTreatDetail a\r\n" +
                                    "JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayID AND a.GalreriaTreatId = b.GalreriaTreatID AND b.Valid = 'Y'\r\n" +
                                "where a.GalreriaDayID = @wGalreriaDayID \r\n" +
                                    "AND a.Valid = 'Y'; \r\n" +
                                
                                "SELECT b.GroupID, b.TreatNote as Note -- 설정 바뀌게 되면 바인딩할때 가공 필요!!!\r\n" +
                                  "FROM GalreriaTreatDetail a\r\n" +
                                  "JOIN BundleTreat b ON a.GroupID = b.GroupID\r\n" +
                                 "WHERE a.GalreriaDayId = @wGalreriaDayID\r\n" +
                                   "AND a.Valid = 'Y'\r\n" +
                                   "AND b.Valid = 'Y'\r\n" +
                                   "AND IFNULL(b.TreatNote, '') != '' ";

            return Sql.ExecuteDataSet(wSql, param);
        }
        /// <summary>
        /// Returns the prescription combo lists, the active working doctors (Gubun '0', WorkFlag
        /// '1') with license numbers, the pay-division codes cast to signed with -1 as the blank
        /// entry, the GalreriaSetting flags, and the diagnosis name.
        /// </summary>
        private DataSet GetPrescriptionCmboBind(List<MySqlParameter> param) // 처방의도우 콤보 상자 인스턴스
        {
            string wSql = "";
            // Result tables in order: A08 list, doctors, pay-division list, settings row,
            // diagnosis name. The pay-division Code is cast to SIGNED so the blank row can use -1
            // and codes sort as numbers, putting code 10 after code 2 within the same DisSeq.
            wSql = "SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL \r\n" +
                         "SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A08' AND UnUseYn != 'Y' ORDER BY DisSeq, Code ;\r\n\r\n" +

                         "-- 처방의사 - 1 (dur 점검 시 의사 증 번호가 필요)\r\n" +
                         "SELECT '' Code, '' CodeName, '' LicenseNo \r\n" +
                         "UNION ALL\r\n" +
                         "SELECT DoctorID AS Code, \r\n" +
	                     "	   Name AS CodeName, \r\n" +
	                     "	   LicenseNo\r\n" +
                         "  FROM Doctor \r\n" +
                         " WHERE Valid = 'Y' \r\n" +
                         "   AND Gubun = '0' \r\n" +
                         "   AND WorkFlag = '1' \r\n" +
                     "ORDER BY CodeName ;\r\n\r\n" +

                         "-- 급여구분 - 2\r\n" +
                         "SELECT '' CodeName, -1 Code, 0 DisSeq UNION ALL \r\n" +
                     "SELECT CodeName, CAST(Code AS SIGNED) Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A23' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; \r\n\r\n" +

                         "-- 처방설정 - 3\r\n" +
                         "SELECT PreviewFlag, PresDoctor, PresDCodeShowYN, PresQRCodeShowYN FROM GalreriaSetting; ";

            // An empty first parameter means no disease code was given, so the script finds the
            // day's primary diagnosis (DiseaseKind '1') for @ID on @TreatDate; MAX picks the
            // greatest DCode when several exist, and IFNULL turns no match into '', which then
            // yields an empty DiseaseName. Deference is taken from the newest FavoriteDisease
            // version whose ApplyTime, with dashes removed, compares as text at or below the
            // treatment date, so the date parameters must be digit strings in the same
            // year-month-day order.
            if (string.IsNullOrEmpty(param[0].Value.ToString()))
                wSql += "SELECT IFNULL(MAX(DCode),'') INTO @wDCode\r\n" +
                             "  FROM GalreriaTreatDay a JOIN GalreriaTreatNum b ON a.GalreriaDayId = b.GalreriaDayId AND b.Valid = 'Y'  \r\n" +
                             " WHERE a.Valid = 'Y' AND a.ID = @ID AND a.TreatDate = @TreatDate  \r\n" +
                             "   AND b.DiseaseKind = '1' AND IFNULL(b.DCode, '') != '';\r\n\r\n" +

                             "SELECT IFNULL(MAX(KoreanName),'') AS DiseaseName, @wDCode as DCode FROM FavoriteDisease WHERE DiseaseCode = @wDCode AND Deference = (SELECT MAX(Deference) FROM FavoriteDisease WHERE REPLACE(ApplyTime,'-','') <= @iTreatDate);";

            else
                wSql += "SELECT IFNULL(MAX(KoreanName),'') AS DiseaseName, @DiseaseCode as DCode FROM FavoriteDisease WHERE DiseaseCode = @DiseaseCode AND Deference = (SELECT MAX(Deference) FROM FavoriteDisease WHERE REPLACE(ApplyTime,'-','') <= @TreatDate); ";

            return Sql.ExecuteDataSet(wSql, param);

        }
        private DataSet GetVisitTime(List<MySqlParameter> param)
        {
            // The comparison is on text: a Visittime of '08:30' gives '08', which is below '09',
            // so a non-empty TreatTime replaces it, while '10:00' is kept. A null or empty
            // Visittime becomes '', which also sorts below '09'. Of the visits not yet executed,
            // only the one first in descending VisitTime order is returned. MAX over an empty
            // NightTreatment returns NULL, which IFNULL turns into 'N'.
            string wSql = "SELECT CASE WHEN IFNULL(LEFT(Visittime,2),'') < '09' AND IFNULL(TreatTime,'')  != ''\r\n" +
			                                "THEN TreatTime ELSE IFNULL(Visittime,'') END as VisitTime\r\n" +
                                "  FROM Visit a \r\n" +
                                "  WHERE Valid = 'Y' \r\n" +
                                    "and IFNULL(ExecuteFlag,'') != 'Y' \r\n" +
                                    "AND Id = @iID -- 예약이행여부(ExecuteFlag) Y가 아닌 데이터만 가져오기  \r\n" +
                                    "AND VisitDate = @iTreatDate\r\n" +
                                "ORDER BY VisitTime DESC LIMIT 1;\r\n\r\n" +

                                "-- 야간진료 팝업 띄울지 \r\n" +
                                "SELECT IFNULL(MAX(AutoGasan),'N') as AutoGasan FROM NightTreatment;";

            return Sql.ExecuteDataSet(wSql, param);
        }
        private int UpdateDayData(List<MySqlParameter> param)
        {
            string wSql = "UPDATE GalreriaTreatDay ";
            if (param[0].Value.ToString().Equals("UT")) //  보험코드 변경
                wSql += " SET UnionType = @iChangeData ";
            if (param[0].Value.ToString().Equals("DI")) //  재해구분 변경
                wSql += " SET DutyInjuryDiv = @iChangeData ";
            if (param[0].Value.ToString().Equals("NT")) //  야간수가 / 시간대 변경
                wSql += " SET NightTreatTime = @iChangeData ";
            if (param[0].Value.ToString().Equals("TC")) //  진료종결 변경
                wSql += " SET TreatComplete = @iChangeData ";
            if (param[0].Value.ToString().Equals("ID")) //  질병 확진일
                wSql += " SET IndDate = @iChangeData ";
            if (param[0].Value.ToString().Equals("CN")) //  자동차보험번호 변경
            {
                // For CN the fourth parameter in the list decides: the text Clear blanks all three
                // car-accident columns, and anything else writes @iCarAccidentNo, @iCarCompany and
                // @iGuaranteesNo, so those named parameters must be present in that case.
                if (param[3].Value.ToString().Equals("Clear"))
                {
                    wSql += " SET CarAccidentNo = '' ";
                    wSql += " , CarCompany = '' ";
                    wSql += " , GuaranteesNo = '' ";
                }
                else
                {
                    wSql += " SET CarAccidentNo = @iCarAccidentNo ";
                    wSql += " , CarCompany = @iCarCompany ";
                    wSql += " , GuaranteesNo = @iGuaranteesNo ";
                }
            }
            if (param[0].Value.ToString().Equals("SF")) //  본인부담금 변경
                wSql += " SET SelfFeeCode = @iChangeData ";
            if (param[0].Value.ToString().Equals("DC")) //  의사아이디 변경
                wSql += " SET DoctorId = @iChangeData ";

            // Each kind code appends its own SET clause, so the first parameter must match exactly
            // one of UT, DI, NT, TC, ID, CN, SF or DC. An unmatched code leaves the statement with
            // no SET clause, and the update is limited to the single day row given by @iGalreriaDayID.
            wSql += " WHERE GalreriaDayID = @iGalreriaDayID ";

            return Sql.ExecuteNonQuery(wSql, param);

        }
        /// <summary>
        /// Resolves the default doctor and the bundle setting, then returns two tables: the bundle
        /// groups and the medicine items in them.
        /// </summary>
        private DataSet GetPrescriptionBundleButton(List<MySqlParameter> param) // 묶음 처방 가져오기 + 의사 기본값 가져오기
        {
            // Both SELECT INTO statements run first so later queries can read @wDoctorID and
            // @wGubun; if no doctor is flagged as default, @wDoctorID is not assigned here. The
            // group list uses @iDoctorID unless it is empty, falling back to the default doctor,
            // and IFNull treats a null Valid as valid. The item list instead picks the default
            // doctor when @wGubun is empty and @iDoctorID otherwise, and it keeps only items whose
            // medicine exists as a valid MMedicine row, sorted by the item DisSeq.
            string wSql = "SELECT DoctorID INTO @wDoctorID \r\n" +
                                "  FROM Doctor \r\n" +
                                " WHERE Valid = 'Y' AND GUbun = '0' AND DefaultFlag = 'Y';\r\n " +
                               "SELECT PresBundleUseGubun INTO @wGubun\r\n" +
                                "  FROM GalreriaSetting  ;\r\n\r\n" +
                                "Select GroupID, GroupName\r\n" +
                                "  From BundlePres\r\n" +
                                " Where IFNull(Valid, 'Y') = 'Y'\r\n" +
                                "   -- And DoctorID = CASE WHEN @wGubun = '' THEN @wDoctorID ELSE @iDoctorID END -- 디폴트는 의사별설정, 필요 시 default 설정을 따로 사용하도록 변경됨.\r\n" +
                                "   And DoctorID = CASE WHEN @iDoctorID = '' THEN @wDoctorID ELSE @iDoctorID END \r\n" +
                                "Order By DisSeq;\r\n\r\n" +
                                "Select a.ItemsCode as Code\r\n" +
	                                ", b.Name\r\n" +
	                                ", OneTimeMediDose as Dose\r\n" +
	                                ", Count\r\n" +
	                                ", Days\r\n" +
	                                ", a.MediPayDiv\r\n" +
	                                ", m.GroupID\r\n" +
                                "From BundlePres m\r\n" +
                                "Join BundlePresItem a\r\n" +
                                  "On m.GroupID = a.GroupID And m.Valid = 'Y'\r\n" +
                                "Join MMedicine b On a.ItemsCode = b.Code And b.Valid = 'Y'\r\n" +
                                "Where DoctorID = CASE WHEN @wGubun = '' THEN @wDoctorID ELSE @iDoctorID END\r\n" +
                                  "And a.Valid = 'Y'\r\n" +
                                "Order By a.DisSeq;";

            return Sql.ExecuteDataSet(wSql, param);
        }
    }
}
