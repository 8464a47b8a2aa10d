/*
 * Builds raw MySQL batches for a treatment chart and runs them through Sql.ExecuteDataSet or
 * Sql.ExecuteData, passing the caller's MySqlParameter list. Most lookups read EtcCode rows with
 * SystemID 'GALRERIA' and a CodeKind, and most history reads skip rows whose Valid is not 'Y'.
 * Several batches hold more than one statement. Their result sets come back in statement order,
 * and later statements read session variables such as @DayID and @wDeference that earlier
 * statements in the same batch set. The methods share no C# state, so each call depends only on
 * its parameters and the database. Placeholder names in the SQL must match the names of the
 * supplied parameters.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace iProCloud.DBService
{
    partial class dbGALRERIAMain : ISqlDataAccess
    {
        #region method
        /// <summary>
        /// Returns three code lists for combo boxes, in the order A01, A02, A03. param[0] acts only
        /// as a switch in C#: 'C' or anything else. It must exist and its Value must be non-null,
        /// or indexing or ToString throws before any SQL runs.
        /// </summary>
        private DataSet getTreatInfoComboBind(List<MySqlParameter> param)
        {
            // The batch is built by appending statements, so the order of the += steps is the
            // order of the result sets the caller receives.
            string sQuery = "";

            /*A01, A02*/
            sQuery += "-- SELECT '' CodeName, '' Code, 0 DisSeq, '' Desc1 UNION ALL \r\n" +
                      "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A01' AND UnUseYn  <> 'Y'  ORDER BY DisSeq, Code; ";

            // For 'C' a blank row is prepended to the A02 list. Its four columns must line up by
            // position with the SELECT appended next, which is why it carries UnUseYn 'N' instead
            // of Desc1. The A01 statement above starts with a SQL line comment that runs to its
            // \r\n, so the A01 set never gets a blank row.
            if (((MySqlParameter)param[0]).Value.ToString().Equals("C"))
                sQuery += " SELECT '' CodeName , '' Code, 0 DisSeq, 'N' UnUseYn UNION ALL";

            // The A02 SELECT is left open without ORDER BY or semicolon so that the filter and
            // ordering appended below complete it.
            sQuery += " SELECT a.CodeName" +
                      "      , a.Code" +
                      "      , a.DisSeq" +
                      "      , a.UnUseYn" +
                      "  FROM EtcCode a" +
                      " WHERE a.SystemID = 'GALRERIA'" +
                      "   AND a.CodeKind = 'A02' ";

            // 'C' keeps only A02 codes '9' and '10', and any other switch value removes them. This
            // matches GetDisplayTreatInfo, which maps UnionType '9' or '10' to 'C' and everything
            // else to 'G'. For example, with a switch of 'G' a code '10' is absent from the list.
            if (((MySqlParameter)param[0]).Value.ToString().Equals("C"))
            {
                // The trailing space lets the next append continue the same statement.
                sQuery += "AND Code IN ('9', '10') ";
            }
            else
                sQuery += "AND Code NOT IN ('9', '10') ";

            // This ORDER BY ends the UNION, so it sorts the blank row together with the codes. The
            // blank row has DisSeq 0 and Code '', so it comes before any code whose DisSeq is 0 or
            // higher.
            sQuery += "AND a.UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

            /*A03*/
            sQuery += "SELECT '' CodeName, '' Code, 0 DisSeq UNION ALL ";
            // A03 always gets a blank first row, whatever the switch is. Its three columns match
            // this SELECT.
            sQuery += "SELECT CodeName, Code, DisSeq FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A03' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; ";

            // param is handed to execution even though none of the statements uses a placeholder.
            return Sql.ExecuteDataSet(sQuery, param);
        }

        /// <summary>
        /// 진료정보 조회
        /// </summary>
        /// <returns></returns>
        private DataSet GetDisplayTreatInfo(List<MySqlParameter> param)
        {
            /*GalreriaDayID : 당일차트 조회대상의 ID와 진료일자, 처치유형이 같은 치료대상 키번호*/
            /*TreatDiv : 진료
             * 진료구분을 선택하지 않은 EtcCode 레코드는 SET Code = Code
             * 진료구분이 '초진' 또는 '재진'인 레코드는 NightTreatTime, HolyDayTreaTime에 따라 
             * 당일차트 진료구분코드 설정
            */
            /*CarSelfFee : 자동차환자 자보자부담비용 && 그 중 비급여부분*/
            /*CarSelfFlag : 자보자부담비용 존재우부*/
            string strSql =
                        "  SELECT IFNULL(MAX(GalreriaDayID), -1) INTO @DayID " +
                        "                                    FROM GalreriaTreatDay" +
                        "                                   WHERE ID = @iID" +
                        "                                     AND TreatDate = @iTreatDate" +
	                    "                                     AND Valid = 'Y'" +
                        "                                     AND (CASE WHEN UnionType IN ('9', '10') THEN 'C' ELSE 'G' END) = @UnionGubun;" +

                        "                                  CREATE TEMPORARY TABLE TempTreatDiv as " +
                        "                                  SELECT Code, CASE WHEN UnUseYn = 'N' THEN Code" +
                        "                                                    WHEN CodeName LIKE '%초진%' THEN CASE WHEN CodeName LIKE '%야간%' THEN '003' WHEN CodeName LIKE '%공휴%' THEN '005' ELSE '001' END" +
		                                "                                                    WHEN CodeName LIKE '%재진%' THEN CASE WHEN CodeName LIKE '%야간%' THEN '004' WHEN CodeName LIKE '%공휴%' THEN '006' ELSE '002' END" +
                        "                                                    ELSE Code END as TreatDiv  " +
                        "                                    FROM EtcCode" +
                        "                                   WHERE SystemId = 'GALRERIA'" +
                        "                                     AND CodeKind = 'A01';" + 

                        "  " +
                        "  " +
                        "                                  SELECT a.GalreriaDayId" +
		                "		                                 , a.TreatDate" +
		                "		                                 , a.TreatComplete" +
		                "		                                 , a.DutyInjuryDiv" +
		                "		                                 , IFNULL(a.NightTreatTime, '') as NightTreatTime" +
                        "                                         , (SELECT IFNULL(TreatDiv, '') FROM TempTreatDiv x WHERE x.Code = IFNULL(a.TreatDiv, ''))  TreatDiv" +
                        "                                         , a.UnionType" +
                        "                                         , CASE WHEN a.UnionType = '9' AND SelfFee - NonInsuranceAmount <> 0 THEN 'Y' ELSE 'N' END as CarSelfFlag" +
                        "                                         , SelfFee - NonInsuranceAmount as CarSelfFee" +
                        "                                         , IFNULL(IndDate, '') as IndDate" +
			            "		                                 , IFNULL(CarAccidentNo, '') as CarAccidentNo" +
			            "		                                 , IFNULL(CarCompany, '')  as CarCompany" +
			            "		                                 , IFNULL(GuaranteesNo, '') as GuaranteesNo" +
                        "                                         , ExamFlag" +
                        "                                         , Disabled" +
                        "                                         , Pregnant" +
                        "                                         , IFNULL(MT001, '') as MT001" +
                        "                                         , IFNULL(MT002, '') as MT002" +
                        "                                         , CONCAT(b.Note, '§', ROW_NUMBER()OVER(ORDER BY b.GalreriaTreatId)) as Note" +
	                    "                                  FROM GalreriaTreatDay a" +
                        "                                      JOIN GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID" +
                        "                                     WHERE a.GalreriaDayId = @DayID AND a.Valid = 'Y' AND b.Valid = 'Y'; " +
                        " " +
                        "                                 DROP TEMPORARY TABLE TempTreatDiv; -- 임시테이블 삭제\r\n" +

                        "  " +
                        "                                 SELECT SUM(Price) TreatFee" +
			            "	                                   ,SUM(CASE WHEN  InsuranceDiv = 8 THEN Price ELSE 0 END)  SatGasan" +
                        "                                       ,MAX(CASE WHEN  InsuranceDiv = 7 THEN ItemsCode ELSE '' END) TreatFeeCode" +
                        "                                   FROM GalreriaTreatDetail" +
                        "                                  WHERE Valid = 'Y' AND GalreriaDayId = @DayID AND InsuranceDiv IN (7, 8) ; " +

                        "  " +
                        "                                  SELECT b.CfhcCfrNo" +
                        "                                    FROM GalreriaTreatDay a" +
                        "                                    JOIN HealthApp b ON a.Id = b.ID AND a.TreatDate = b.TreatDate" +
                        "                                  WHERE a.ID = @iID" +
                        "                                    AND a.TreatDate = @iTreatDate" +
                        "                                    AND a.Valid = 'Y'  " +
                        "                                    AND b.CancelFlag = 'N'; " +
                        "";
            return Sql.ExecuteDataSet(strSql, param);
        }

        /// <summary>
        /// 치료항목의 진료정보 조회
        /// </summary>
        /// <returns></returns>
        private DataTable GetTreatCode(List<MySqlParameter> param)
        {
            /*Desc3 : 가사진찰코드 */
            string strSql = "SELECT CodeName, Code, Desc3, Desc4 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A01' AND Code = @Code;";
            // Needs @Code. It returns zero rows for an unknown code. It does not filter on
            // UnUseYn, so disabled A01 codes still resolve here even though the combo lists hide
            // them.
            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// 사용자 콤보박스 바인딩 전용
        /// T012_015
        /// </summary>
        /// <returns></returns>
        private DataSet GetTreatDetailComboBind()
        {
            // Takes no parameters and returns three sets in order. First, the A05 treatment items
            // with a blank row. Second, DivisionLaborKind for each Clinic row. Third, doctors with
            // a blank row.
            string strSql = "";
            
            /*처치 조회*/
            strSql += "SELECT '' CodeName, '' Code, 0 DisSeq, '' Desc1 UNION ALL ";
            // Desc1 <> '' removes both empty and NULL Desc1, since a NULL comparison is never
            // true. The ORDER BY covers the whole UNION, so the blank row, with DisSeq 0 and Code
            // '', sorts ahead of items whose DisSeq is 0 or more.
            strSql += "SELECT CodeName, Code, DisSeq, Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A05' AND UnUseYn <> 'Y' AND Desc1 <> '' ORDER BY DisSeq, Code; ";

            /*분과 진료가능 구분 조회*/
            strSql += "SELECT DivisionLaborKind FROM Clinic;  ";

            /*전문의 조회*/
            strSql += "SELECT '' Code " +
                      "     , '' CodeName" +
                      "     , '20000101' EnterDate" +
                      "     , '0' Gubun " +
                      "     , '99991231' RetireDate " +
                      "  UNION ALL" +
	                  "  SELECT DoctorID AS Code " +
		              "       , Name AS CodeName" +
                      "       , CASE WHEN Workflag = '1' AND ISDATE(EnterDate) = 0 THEN '20000101' ELSE EnterDate END AS EnterDate" +
                      "       , Gubun " +
                      "       , CASE WHEN Workflag = '1' OR ISDATE(RetireDate) = 0 THEN '99991231' ELSE RetireDate END AS RetireDate" + // 재직구분이 재직이거나, 퇴직일이 없는경우.
                      "    FROM Doctor " +
                      "   WHERE Valid = 'Y'" +
                      "     AND Gubun = '0'; ";

            // The blank doctor row uses the same 20000101 to 99991231 span that the CASE
            // expressions give doctors with Workflag '1' and a failing ISDATE check. Only Gubun
            // '0' doctors are listed. null is passed because the batch has no placeholders.
            return Sql.ExecuteDataSet(strSql, null);
        }

        /// <summary>
        /// Returns two sets with the same columns. The first holds the stored settings, with NULL
        /// AddTreat and ShowAlert replaced by 'N' and 'YYNY'. The second holds fixed default
        /// values, one row per GalreriaSetting row, so it is empty when GalreriaSetting has no rows.
        /// </summary>
        private DataSet GetGalreriaSetting()
        {
            // Both statements list the same nine column names in the same order, so a row from
            // either set exposes identical columns.
            string strSql = "SELECT PresShowYN, GalreriaShowYN, TxShowYN, MAlertShowYN, ImgxShowYN, BundleUseGubun, PresBundleUseGubun, IFNULL(AddTreat, 'N') AddTreat, IFNULL(ShowAlert, 'YYNY') as ShowAlert " +
                            " FROM GalreriaSetting; ";
            strSql += "SELECT 'N' PresShowYN, 'Y' GalreriaShowYN, 'Y' TxShowYN, 'Y' MAlertShowYN, 'Y' ImgxShowYN, '' BundleUseGubun, '' PresBundleUseGubun, 'N' AddTreat, 'YYNY' ShowAlert FROM GalreriaSetting; ";
            // The second SELECT still reads FROM GalreriaSetting, so the defaults are only available
            // when at least one settings row exists.
            return Sql.ExecuteDataSet(strSql, null);
        }

        /// <summary>
        /// 발치일자 조회
        /// </summary>
        /// <returns></returns>
        private DataTable GetExtract(List<MySqlParameter> param)
        {
            /*추출일자*/
            /*발치치식*/
            string strSql =
                                   "SELECT Date_Format(MAX(a.TreatDate), '%Y-%m-%d') TreatDate, " +
                                   "       SUBSTRING_INDEX(SUBSTRING_INDEX(d.ToothNumber,',', CAST(b.n as unsigned)), ',' , -1) TeethNumber" +
                                   "  FROM GalreriaTreatDay A " +
                                   "INNER JOIN GalreriaTreatNum D  ON A.GalreriaDayId = D.GalreriaDayId " +
                                   "INNER JOIN GalreriaTreatDetail C ON D.GalreriaDayId = C.GalreriaDayId AND D.GalreriaTreatID = C.GalreriaTreatID " +
                                   "INNER JOIN SDummy b ON  char_length(d.ToothNumber) - char_length(replace(d.ToothNumber, ',', '')) >= CAST(b.n as unsigned) - 1\r\n" +
                                   "-- INNER JOIN GalreriaTreatTeeth T ON D.GalreriaDayId = T.GalreriaDayId AND D.GalreriaTreatID = T.GalreriaTreatID \r\n"+
                                   " WHERE A.ID= @iID AND A.Valid = 'Y' AND C.Valid = 'Y'  AND D.Valid = 'Y' AND (D.DCode NOT LIKE 'K001%' AND D.DCode  NOT LIKE 'K0118%') -- AND T.Valid = 'Y' \r\n" +
                                   "   AND (C.ItemsCode like 'U441%' OR C.ItemsCode like 'U498%')  GROUP BY TeethNumber; ";
            // Needs @iID. The SDummy join copies each treatment row once for every b.n up to one
            // more than the number of commas in ToothNumber. SUBSTRING_INDEX with n and then -1
            // picks the n-th comma-separated tooth. For example, '11,12,21' has two commas, so n =
            // 1, 2 and 3 give '11', '12' and '21', provided SDummy holds those n values. Only
            // details with ItemsCode U441% or U498% count, and diagnoses starting K001 or K0118
            // are left out. GROUP BY TeethNumber gives one row per tooth with its latest TreatDate
            // in yyyy-mm-dd form, so a tooth treated on three visits yields one row.
            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// 상병내역
        /// </summary>
        /// <returns></returns>
        private DataSet GetDiseaseList(List<MySqlParameter> param)
        {
            // This empty value is replaced by the full batch below, and the batch returns five
            // sets. The bundle-diagnosis set numbers each DCode by its largest DisSeq after
            // grouping. The current-item set lists the three diagnosis slots of the one
            // @GalreriaDayID and @GalreriaTreatID row, adds an empty AUD column, and numbers the
            // rows by DiseaseKind then DCode. With two filled slots it returns Seq 1 and 2. The
            // fifth set's ORDER BY refers to its own DCode alias, so the CASE ranking works on the
            // mapped code and not on ItemsCode.
            string strSql = "";
            // Each GalreriaTreatNum row has up to three diagnosis slots (DCode, DCode2, DCode3). The
            // UNION ALL turns each filled slot into its own row. The window runs from one year
            // before @TreatDate up to but not including that day. For example, with @TreatDate
            // 20240310 it covers 20230310 through 20240309, so the same day's entries never carry
            // over. The suggestion set ranks bundle items (Sort 0) ahead of the day's own detail
            // items (Sort 1). The second half of the bundle-diagnosis union only runs when
            // @GroupID is '', so a given group never mixes with the current detail's groups. The
            // last set returns at most one code: K081 or Z298 beat Z463, which beats blank. When
            // the group has no items, that set is empty.
            strSql  =   "  SELECT CAST(STR_TO_DATE(a.TreatDate, '%Y%m%d') as CHAR) as TreatDate, " +
                        "	   Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber as Tooth," +
                        "      DCode, DName as DiseaseName, GalreriaTreatID " +
                        "    FROM (" +
                        "		  SELECT a.TreatDate, b.DCode, DName, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID " +
                        "		   FROM GalreriaTreatDay a" +
                        "		    join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
                        "		   WHERE a.Id = @ID" +
                        "		     AND a.TreatDate >= DATE_SUB(@TreatDate, INTERVAL 1 YEAR)" +
                        "		     AND a.TreatDate < @TreatDate -- 같은 날 겹치는 치식 처치 나누는 경우 상병 따라가지 않게 해달라고 함\r\n" +
                        "		     AND a.Valid = 'Y'" +
                        "		     AND b.Valid = 'Y'" +
                        "		     AND IFNULL(b.DCode,'') != ''" +
                        "		  UNION ALL" +
                        "                   SELECT a.TreatDate, b.DCode2, DName2, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID  " +
                        "		   FROM GalreriaTreatDay a" +
                        "		    join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
                        "		   WHERE a.Id = @ID" +
                        "		     AND a.TreatDate >= DATE_SUB(@TreatDate, INTERVAL 1 YEAR)" +
                        "		     AND a.TreatDate < @TreatDate" +
                        "		     AND a.Valid = 'Y'" +
                        "		     AND b.Valid = 'Y'" +
                        "		     AND IFNULL(b.DCode2,'') != ''" +
                        "		  UNION ALL" +
                        "                   SELECT a.TreatDate, b.DCode3, DName3, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID  " +
                        "		   FROM GalreriaTreatDay a" +
                        "		    join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
                        "		   WHERE a.Id = @ID" +
                        "		     AND a.TreatDate >= DATE_SUB(@TreatDate, INTERVAL 1 YEAR)" +
                        "		     AND a.TreatDate < @TreatDate " +
                        "		     AND a.Valid = 'Y'" +
                        "		     AND b.Valid = 'Y'" +
                        "		    AND IFNULL(b.DCode3,'') != ''   ) a " +
                                    "ORDER BY TreatDate DESC, a.DCode; " +
                                    " " +
                            "SELECT b.DCode, fn_ToDiseaseName(b.DCode, @TreatDate, 'K') as DiseaseName, MIN(Sort)" +
                            "  FROM (SELECT ItemsCode, ItemsName, 0 Sort" +
                            "	  FROM BundleTreatItem" +
                            "	 WHERE Valid = 'Y'" +
                            "	   AND GroupID = @GroupID" +
                            "	UNION ALL" +
                            "	SELECT ItemsCode, ItemsName, 1 Sort" +
                            "	  FROM GalreriaTreatDetail" +
                            "	 WHERE Valid = 'Y'" +
                            "	   AND GalreriaDayID = @GalreriaDayID" +
                            "	) a" +
                            "   JOIN RecommendDisease b ON a.ItemsCode = b.ItemsCode " +
                            "GROUP BY b.DCode " +
                            "ORDER BY MIN(Sort), MAX(b.Seq), b.DCode; " +

                            " " +
                            "SELECT DCode, Fn_ToDiseaseName(a.DCode,'','K') as DiseaseName, ROW_NUMBER() OVER(ORDER BY MAX(a.DisSeq)) Seq" +
                            "  FROM (" +
		                    "SELECT a.DCode , a.DisSeq" +
		                    "  FROM BundleDisease a						" +
		                    " WHERE a.GroupId =  @GroupID" +
		                    "   AND a.Valid   = 'Y'  " +
		                    "UNION ALL " +
		                    "SELECT a.DCode , a.DisSeq" +
		                    "  FROM BundleDisease a" +
		                    "  JOIN GalreriaTreatDetail b ON a.GroupID = b.GroupID" +
		                    " WHERE b.GalreriaDayID = @GalreriaDayID" +
		                    "   AND b.GalreriaTreatID = @GalreriaTreatID" +
		                    "   AND b.Valid = 'Y'" +
		                    "   AND a.Valid   = 'Y'  " +
		                    "   AND @GroupID = ''   " +
	                    ") a " +
                        "GROUP BY DCode " +
                        "ORDER BY Seq, DCode;" +

                            " " +
                            "SELECT DCode, DName as DiseaseName, DiseaseKind, '' AUD, ROW_NUMBER() OVER(ORDER BY DiseaseKind, DCode) as Seq" +
                            "  FROM ( " +
		                    "SELECT DCode, DName, DiseaseKind, GalreriaTreatID" +
		                    "  FROM GalreriaTreatNum" +
		                    " WHERE Valid = 'Y'" +
		                    "   AND GalreriaDayID = @GalreriaDayID" +
		                    "   AND GalreriaTreatID = @GalreriaTreatID" +
		                    "   AND IFNULL(DCode,'') != '' " +
		                    "UNION ALL" +
                            "        SELECT DCode2, DName2, DiseaseKind2, GalreriaTreatID" +
		                    "  FROM GalreriaTreatNum" +
		                    " WHERE Valid = 'Y'" +
		                    "   AND GalreriaDayID = @GalreriaDayID" +
		                    "   AND GalreriaTreatID = @GalreriaTreatID" +
		                    "   AND IFNULL(DCode2,'') != '' " +
		                    "UNION ALL" +
                            "        SELECT DCode3, DName3, DiseaseKind3, GalreriaTreatID" +
		                    "  FROM GalreriaTreatNum" +
		                    " WHERE Valid = 'Y'" +
		                    "   AND GalreriaDayID = @GalreriaDayID" +
		                    "   AND GalreriaTreatID = @GalreriaTreatID" +
		                    "   AND IFNULL(DCode3,'') != ''" +
		                    "     ) a; " +
                            
                            " " +
                            "        SELECT CASE WHEN ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'UB%' THEN 'K081'" +
		                    "            WHEN ItemsCode LIKE 'U15%' THEN 'Z463'" +
                            "            WHEN ItemsCode LIKE 'U2390%' THEN 'Z298'" +
                            "            ELSE '' END DCode" +
                            "         FROM BundleTreatItem a						" +
                            "         WHERE a.GroupId =  @GroupID" +
                            "           AND a.Valid   = 'Y' " +
                            "        ORDER BY CASE WHEN DCode = 'K081' OR DCode = 'Z298' THEN 1 WHEN DCOde = 'Z463' THEN 2 ELSE 3 END LIMIT 1;";

            // Expects @ID, @TreatDate, @GroupID, @GalreriaDayID and @GalreriaTreatID all to be present, even
            // when a set does not use them.
            return Sql.ExecuteDataSet(strSql, param);
        }

        /// <summary>
        /// 보험상병내역
        /// </summary>
        /// <returns></returns>
        private DataTable GetPreDiseaseList(List<MySqlParameter> param)
        {
            // Needs @ID and reads the patient's whole history with no date window. It first splits
            // the three diagnosis slots into rows and then folds them back to one row per DCode.
            // That row shows the latest TreatDate as yyyy-mm-dd, the largest DName, and the
            // distinct tooth values joined together. Tooth1 to Tooth4 are joined with no
            // separator, and ToothNumber with commas. For example, K02 recorded on teeth '16' and
            // '26' on two visits gives Tooth '16,26' or '26,16', because GROUP_CONCAT here has no
            // ORDER BY. GROUP_CONCAT skips NULL values.
            string strSql =
                      "SELECT CAST(STR_TO_DATE(MAX(a.TreatDate), '%Y%m%d') as CHAR) as TreatDate, " +
                      "       GROUP_CONCAT(DISTINCT Tooth1 SEPARATOR '') as Tooth1, " +
                      "       GROUP_CONCAT(DISTINCT Tooth2 SEPARATOR '') as Tooth2 , " +
                      "       GROUP_CONCAT(DISTINCT Tooth3 SEPARATOR '') as Tooth3, " +
                      "       GROUP_CONCAT(DISTINCT Tooth4 SEPARATOR '') as Tooth4, " +
                      "       GROUP_CONCAT(DISTINCT ToothNumber SEPARATOR ',') as Tooth, " +
                      "	   DCode, MAX(DName) as DiseaseName" +
                      "  FROM (" +
		              "SELECT a.TreatDate, b.DCode, DName, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber" +
		              " FROM GalreriaTreatDay a" +
		              "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID" +
		              " WHERE a.Id = @ID" +
		              "   AND a.Valid = 'Y'" +
		              "   AND b.Valid = 'Y'" +
		              "   AND IFNULL(b.DCode,'') != '' " +
		              "UNION ALL " +
		              "SELECT a.TreatDate, b.DCode2, DName2, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber" +
		              " FROM GalreriaTreatDay a" +
		              "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID" +
		              " WHERE a.Id = @ID" +
		              "   AND a.Valid = 'Y'" +
		              "   AND b.Valid = 'Y'" +
		              "   AND IFNULL(b.DCode2,'') != '' " +
		              "UNION ALL " +
		              "SELECT a.TreatDate, b.DCode3, DName3, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber" +
		              " FROM GalreriaTreatDay a" +
		              "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID" +
		              " WHERE a.Id = @ID" +
		              "   AND a.Valid = 'Y'" +
		              "   AND b.Valid = 'Y'" +
		              "   AND IFNULL(b.DCode3,'') != ''   ) a " +
                      "GROUP BY a.DCode " +
                      "ORDER BY TreatDate DESC, a.DCode; -- 치식 합칠 방법 알아보기 => GROUP_CONCAT ";
            // The caller receives only this single grouped table.
            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// 보험상병 내역 팝업
        /// </summary>
        /// <returns></returns>
        private DataSet GetDiseaseList2(List<MySqlParameter> param)
        {
            // Needs @ID, @TreatDateF and @TreatDateT, and returns two sets because the SELECT INTO
            // yields none. The first set lists one row per filled diagnosis slot, both ends of the
            // range included, newest first. Next, @wDeference takes the highest Deference among
            // FavoriteDisease rows whose ApplyTime, with dashes removed, compares as text at or
            // below @TreatDateT. This means 'YYYY-MM-DD' is compared as 'YYYYMMDD'. If no row
            // qualifies, @wDeference is NULL, and because = NULL never matches, the favourites set
            // comes back empty. Favourites also need a Frequency above 0, and a NULL Frequency
            // counts as 0. Every favourite row starts with Chk 'N'.
            string strSql =
                            "SELECT CAST(STR_TO_DATE(a.TreatDate, '%Y%m%d') as CHAR) as TreatDate, " +
	                        "       Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber as Tooth," +
	                        "       DCode, DName as DiseaseName, GalreriaTreatID " +
                            "  FROM (" +
		                    "SELECT a.TreatDate, b.DCode, DName, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID " +
		                    " FROM GalreriaTreatDay a" +
		                    "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
		                    " WHERE a.Id = @ID" +
		                    "   AND a.TreatDate >= @TreatDateF" +
						    "   AND a.TreatDate <= @TreatDateT" +
		                    "   AND a.Valid = 'Y'" +
		                    "   AND b.Valid = 'Y'" +
		                    "   AND IFNULL(b.DCode,'') != '' " +
		                    "UNION ALL " +
		                    "SELECT a.TreatDate, b.DCode2, DName2, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID  " +
		                    " FROM GalreriaTreatDay a" +
		                    "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
		                    " WHERE a.Id = @ID" +
		                    "   AND a.TreatDate >= @TreatDateF" +
						    "   AND a.TreatDate <= @TreatDateT" +
		                    "   AND a.Valid = 'Y'" +
		                    "   AND b.Valid = 'Y'" +
		                    "   AND IFNULL(b.DCode2,'') != '' " +
		                    "UNION ALL " +
		                    "SELECT a.TreatDate, b.DCode3, DName3, Tooth1, Tooth2, Tooth3, Tooth4, ToothNumber, b.GalreriaDayID, b.GalreriaTreatID  " +
		                    " FROM GalreriaTreatDay a" +
		                    "  join GalreriaTreatNum b ON a.GalreriaDayID = b.GalreriaDayID " +
		                    " WHERE a.Id = @ID" +
		                    "   AND a.TreatDate >= @TreatDateF" +
						    "   AND a.TreatDate <= @TreatDateT" +
		                    "   AND a.Valid = 'Y'" +
		                    "   AND b.Valid = 'Y'" +
		                    "  AND IFNULL(b.DCode3,'') != ''   ) a " +
                            "ORDER BY TreatDate DESC, a.DCode; " +
                            "" +
                            "SELECT MAX(Deference) INTO @wDeference" +
	                        "  FROM FavoriteDisease 						 " +
	                        " WHERE REPLACE(ApplyTime,'-','') <= @TreatDateT;" +
                            " " +
	                        "SELECT 'N' Chk, DiseaseCode as DCode, KoreanName  as DiseaseName" +
	                        "  FROM FavoriteDisease a" +
	                        " WHERE a.Valid = 'Y'" +
                            "   AND a.Deference = @wDeference" +
	                        "   AND IFNULL(a.Frequency, 0) > 0 ; ";
            // @wDeference is a session variable and is reassigned on every run, so an earlier
            // value cannot carry over into the favourites filter.
            return Sql.ExecuteDataSet(strSql, param);
        }

        /// <summary>
        /// 처방 조회
        /// </summary>
        /// <returns></returns>
        private DataTable GetPrescription(List<MySqlParameter> param)
        {
            // Needs @iTreatDate and @iID. MediPayDivNm is the A23 CodeName for MediPayDiv, cast to
            // text to match EtcCode.Code, and it is '' when no code matches. The joins are inner
            // joins, so a prescription is left out unless its patient exists, its medicine code
            // has a valid MMedicine row, and its DoctorID matches a Doctor row. Seq is returned as
            // TreatDate followed by the stored Seq, while RealSeq keeps the stored value. AUD
            // starts empty.
            string strSql =
                            "SELECT IFNULL((SELECT x.CodeName " +
                            "                                    FROM EtcCode x" +
                            "                                   WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A23' " +
                            "                                     AND x.Code = CAST(a.MediPayDiv AS CHAR)), '')             as MediPayDivNm" +
                            "		     , a.MediPayDiv" +
                            "		     , a.Code  as Code " +
                            "		     , b.Name " +
                            "		     , b.MajorComponent" +
                            "		     , OneTimeMediDose" +
                            "		     , Count" +
                            "		     , Days" +
                            "		     , ListIndex" +
                            "		     , HoardDiv" +
                            "		     , a.CodeDiv" +
                            "		     , '' as AUD" +
                            "		     , PresID" +
                            "		     , TotalDays" +
                            "                 , DiseaseFlag" +
                            "                 , a.DoctorId" +
                            "                 , a.Usage" +
                            "                 , a.Pregnant" +
                            "                 , CONCAT(a.TreatDate, a.Seq)     Seq" +
                            "                 , c.Name as DoctorNm" +
                            "                 , c.LicenseNo" +
                            "                 , a.TxDiv" +
                            "                 , a.GroupID" +
                            "                 , a.Seq                  RealSeq" +
	                        "                  FROM Patient p" +
	                        "                  JOIN Prescription a ON p.ID = a.ID" +
                            "                  JOIN MMedicine b" +
	                        "                    ON a.Code = b.Code" +
	                        "                   And b.Valid = 'Y'" +
                            "                  JOIN Doctor c" +
	                        "                    ON a.DoctorID = c.DoctorID" +
	                        "                 WHERE a.TreatDate = @iTreatDate " +
	                        "                   AND a.Id = @iID" +
                            "                   AND a.Valid = 'Y'" +
	                        "                 ORDER BY Seq, ListIndex; ";//내원회차 별 처방내역 조회.
            // The caller receives every valid prescription line for that patient and date as one
            // table.
            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// 슬림케어사용
        /// </summary>
        /// <returns></returns>
        private DataTable ReadSlikUse()
        {
            // Pairs InsStandard3 names by position. The n-th UseYn 'Y' row in Seq order sits
            // beside the n-th UseYn 'N' row. The LEFT JOIN keeps every 'Y' row. For example, three
            // 'Y' rows and two 'N' rows give three result rows, and the third has a NULL UseN.
            // With two 'Y' rows and three 'N' rows, the extra 'N' row does not appear.
            string strSql = "SELECT a.CodeName UseY, b.CodeName UseN" +
                            "  FROM (select CodeName , Row_Number() over(ORDER BY Seq) UseSeq" +
		                    "	  from InsStandard3" +
		                    "	 WHERE UseYn = 'Y' ) a" +
                            "  LEFT JOIN (select CodeName , Row_Number() over(ORDER BY Seq) UseSeq" +
			                "	  from InsStandard3" +
			                "	 WHERE UseYn = 'N') b ON a.UseSeq = b.UseSeq;";
            // null is passed because the query has no placeholders.
            return Sql.ExecuteData(strSql, null);
        }
        #endregion
    }
}
