/*
 * Builds two lists of non-covered treatment report rows, NonTreatList and ReportList, from a
 * multi-table DataSet, and fills in the values each row lacks. Tables 0, 1 and 3 become visit
 * diagnosis slots, priced treatment details and patient eligibility records, which later steps use
 * for lookups. Each table 4 row is priced from a fee table cached in
 * ItemProperty.InsDataSet._dtNonIns, given an insurance group, resolved to a standard code through
 * StandardCodeList or KeywordList, and given diagnoses and a main procedure. Table 5 rows arrive
 * mostly complete, and only rows with gaps are filled from the same sources.
 */
using DevExpress.XtraPrinting;
using velbeVex;
using welroRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.GALRERIA.EDI
{
    public partial class CreateNonTreatReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tables 0, 1, 3, 4 and 5 of dsData must exist. The table 4 steps run in two try blocks: a
        /// failure in either shows a message and ends the method, so table 5 is then not read at
        /// all. Table 5 is read with no try block, so its errors reach the caller.
        /// </summary>
        private void mfnInsertList(System.Data.DataSet dsData)
        {

            // The four list fields are replaced on every call, so rows from an earlier call never
            // mix with this one. InsInfos exists only for the length of this call.
            TreatNumList = new List<TreatNum>();
            TreatDetailList = new List<TreatDetail>();
            ReportList = new List<NonTreatReport>();
            NonTreatList = new List<NonTreatReport>();
            List<InsInfo> InsInfos = new List<InsInfo>();
            if (dsData.Tables[0].Rows.Count > 0)
            {
                // Field<int> throws on a DBNull, so GalreriaDayID and GalreriaTreatID must be
                // non-null in every table 0 row. The string columns may be null.
                var treatNums = from n in dsData.Tables[0].AsEnumerable()
                                select new TreatNum
                                {
                                    GalreriaDayId = n.Field<int>("GalreriaDayID"),
                                    GalreriaTreatId = n.Field<int>("GalreriaTreatID"),
                                    DCode = n.Field<string>("DCode"),
                                    DiseaseKind = n.Field<string>("Diseasekind"),
                                    DCode2 = n.Field<string>("DCode2"),
                                    DiseaseKind2 = n.Field<string>("Diseasekind2"),
                                    DCode3 = n.Field<string>("DCode3"),
                                    DiseaseKind3 = n.Field<string>("Diseasekind3"),
                                    DoctorID = n.Field<string>("DoctorID"),
                                };

                TreatNumList.AddRange(treatNums);
            }

            if (dsData.Tables[1].Rows.Count > 0)
            {
                // These rows are matched later by GalreriaDayId against a report row's TreatID,
                // and the row with the highest Price supplies the main procedure code.
                var treatDetails = from n in dsData.Tables[1].AsEnumerable()
                                   select new TreatDetail
                                   {
                                       GalreriaDayId = n.Field<int>("GalreriaDayID"),
                                       GalreriaTreatId = n.Field<int>("GalreriaDayID"),
                                       ItemsCode = n.Field<string>("ItemsCode"),
                                       Price = n.Field<decimal>("Price"),
                                   };

                TreatDetailList.AddRange(treatDetails);
            }
            if (dsData.Tables[3].Rows.Count > 0)
            {
                // IssueDate is kept as a string and later passed to Convert.ToInt32. It must be
                // all digits in the same form as TreatDate with its dashes removed.
                var results = from n in dsData.Tables[3].AsEnumerable()
                              select new InsInfo
                              {
                                  ID = n.Field<string>("ID"),
                                  UnionType = n.Field<string>("UnionType"),
                                  IssueDate = n.Field<string>("IssueDate"),
                              };
                InsInfos.AddRange(results);

            }

            if (dsData.Tables[4].Rows.Count > 0) //비급여보고
            {

                try
                {
                    foreach (System.Data.DataRow dr in dsData.Tables[4].Rows)
                    {
                        // The fields set to "" here are placeholders that the second loop below
                        // fills in.
                        NonTreatReport varInsert = new NonTreatReport();
                        // ClinicNo comes from the current clinic settings, not from the row,
                        // unlike the table 5 rows further down.
                        varInsert.ClinicNo = VariableMgr.ClinicInfo.gClinicNo;
                        varInsert.MgmtNo = "";
                        varInsert.YyyyGen = dr["YyyyGen"].ToString();
                        varInsert.UnionTypeNm = "";
                        varInsert.UnionType = dr["UnionType"].ToString();
                        varInsert.TreatDept = dr["TreatDept"].ToString();
                        varInsert.AreaGubun = "";
                        // StCode is only the starting Code. The second loop may replace it with a
                        // standard code or a keyword match.
                        varInsert.Code = dr["StCode"].ToString();
                        varInsert.Name = "";
                        varInsert.ItemsCode = dr["ItemsCode"].ToString();
                        varInsert.ItemsName = dr["ItemsName"].ToString();
                        varInsert.Clause = "";
                        varInsert.Gubun = dr["Gubun"].ToString();
                        // Convert.ToInt32 and Convert.ToDecimal throw on DBNull or non-numeric
                        // text, and the catch below turns that into a message and an early return.
                        varInsert.Cnt = Convert.ToInt32(dr["Cnt"]);
                        varInsert.Price = Convert.ToDecimal(dr["Price"]);

                        if (dr["ItemsCode"].ToString() == "ZZZ") // 의료기관수가코드로 수기입력 건은 금액 패스.
                        {
                            // For these rows the row's Price is copied unchanged as the unit
                            // price, and no fee lookup is made.
                            varInsert.TreatPrice = varInsert.Price;
                        }
                        else
                        {
                            // The fee table is queried once and then kept in a static cache. Later
                            // rows, later calls and the table 5 loop all read the same copy.
                            if (ItemProperty.InsDataSet._dtNonIns == null)
                            {
                                string strQuery = @"-- 비급여
	                        SELECT a.Code, b.ApplyDate, b.Price, b.DCPrice, a.Clause, a.Name, a.InsuranceDiv, a.CalcFlag, IFNULL(a.SingoFlag,'N') SingoFlag
	                          FROM MNonIns a
	                          JOIN MNonInsTime b
	                          ON a.Code = b.Code
	                         WHERE a.Valid = 'Y'
	                           AND b.Valid = 'Y' ;";
                                ItemProperty.InsDataSet._dtNonIns = iProCloud.Util.Sql.ExecuteData(strQuery);
                            }

                            // NonIns.Code is set before LoadTimeCode, which is passed the treat
                            // date as yyyyMMdd with the dashes removed.
                            ItemProperty.NonIns.Code = dr["ItemsCode"].ToString();
                            ItemProperty.NonIns.LoadTimeCode(dr["TreatDate"].ToString().Replace("-", ""));
                            // Candidate fee rows share the item's code and have an ApplyDate,
                            // parsed exactly as yyyyMMdd, on or before the treat date. TreatDate
                            // is parsed by Convert.ToDateTime using the current culture.
                            var NonInss = ItemProperty.InsDataSet._dtNonIns.AsEnumerable()
                                          .Where(n => DateTime.ParseExact(n.Field<string>("ApplyDate"), "yyyyMMdd", null) <= Convert.ToDateTime(dr["TreatDate"].ToString())
                                                    && n.Field<string>("Code") == dr["ItemsCode"].ToString());
                            if (NonInss.Any())
                            {
                                // Of the candidates, the one with the latest ApplyDate wins. For
                                // example, with fee rows of 10000 and then 12000 both applying
                                // before the visit, TreatPrice becomes 12000.
                                varInsert.TreatPrice = Convert.ToDecimal(NonInss.OrderByDescending(n => DateTime.ParseExact(n.Field<string>("ApplyDate"), "yyyyMMdd", null)).First()["Price"].ToString());
                                // A non-zero unit price sets Price to unit price times Cnt,
                                // rounded to 0 digits: a 15000 fee with Cnt 3 gives 45000. A zero
                                // fee with a non-zero Price works backwards instead: Price 30000
                                // over Cnt 2 gives a TreatPrice of 15000.
                                if (varInsert.TreatPrice != 0) varInsert.Price = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.TreatPrice * varInsert.Cnt), 0));
                                else if (varInsert.TreatPrice == 0 && varInsert.Price != 0) varInsert.TreatPrice = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.Price / varInsert.Cnt), 0));
                            }
                            else if (varInsert.Price != 0 && varInsert.Cnt != 0)
                            {
                                // When no fee row applies, the unit price is derived from the
                                // row's total, for example 9000 over Cnt 3 gives 3000. The guard
                                // on Cnt avoids dividing by zero.
                                varInsert.TreatPrice = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.Price / varInsert.Cnt), 0));
                            }
                        }



                        varInsert.Disease1 = ""; // 주상병기호
                        varInsert.Disease2 = ""; // 부상병기호
                        varInsert.MainTreat = ""; // 주처치코드
                        // TreatDate keeps its dashes here. The lookups strip them when they
                        // compare it to yyyyMMdd strings.
                        varInsert.TreatDate = dr["TreatDate"].ToString();
                        varInsert.ChartID = dr["ChartID"].ToString();
                        varInsert.PatientName = dr["PatientName"].ToString();
                        varInsert.ID = dr["ID"].ToString();
                        varInsert.C34 = Convert.ToInt32(dr["C34"]);
                        varInsert.TreatDeptNm = dr["TreatDept"].ToString();
                        // TreatID is later passed to Convert.ToInt32 for rows whose Gubun is
                        // GALRERIA, so for those rows it must hold an integer.
                        varInsert.TreatID = dr["TreatID"].ToString();
                        varInsert.AUD = "";
                        varInsert.OrderSeq = 0;
                        NonTreatList.Add(varInsert);
                    }
                }
                catch(Exception ex)
                {
                    // The rows added before the failure stay in NonTreatList, the second loop is
                    // skipped, and ReportList stays empty.
                    welroRen.Control.iProMessageBox.Show("비급여보고 대상 조회 중 오류 : " + ex.Message, "조회");
                    return;
                }

                // This holds the ID and treat date of the row being processed, so the error
                // message below can name the row that failed.
                string sChecked = "";

                try
                {
                    foreach (var varInsert in NonTreatList)
                    {
                        sChecked = varInsert.ID + ", " + varInsert.TreatDate;
                        // Only rows with union type "0" are regrouped, using the patient's
                        // eligibility records. All other rows keep the type they came with.
                        if (varInsert.UnionType == "0")
                        {   //진료(내원)일자와 가장 최근 자격정보의 기능구분
                            // The eligibility records considered are those for this ID with an
                            // IssueDate on or before the visit. Both sides are compared as
                            // integers built from the digit strings.
                            var RelationType = InsInfos.Where(i => i.ID == varInsert.ID && Convert.ToInt32(i.IssueDate) <= Convert.ToInt32(varInsert.TreatDate.Replace("-", "")));
                            if (RelationType.Any())
                            {
                                // Choosing the latest record by string order is correct only
                                // because the IssueDate values are digit strings of equal length.
                                var result = RelationType.OrderByDescending(i => i.IssueDate).First();
                                string utype = "";
                                string nutype = "";
                                // The record's type picks the group. Types 1 to 3 give group "1",
                                // labelled as health insurance, types 4 to 8 give group "2",
                                // labelled as medical aid, and any other value gives group "3",
                                // labelled as other. For example, a latest record with type "5"
                                // sets UnionType "2".
                                switch (result.UnionType)
                                {
                                    case "1":
                                    case "2":
                                    case "3":
                                        utype = "1";
                                        nutype = "건강보험";
                                        break;
                                    case "4":
                                    case "5":
                                    case "6":
                                    case "7":
                                    case "8":
                                        utype = "2";
                                        nutype = "의료급여";
                                        break;
                                    default:
                                        utype = "3";
                                        nutype = "기타";
                                        break;
                                }
                                varInsert.UnionType = utype;
                                varInsert.UnionTypeNm = nutype;
                            }
                        }

                        // An items code beginning with G_ names a standard code directly. Code and
                        // Name are replaced only when a matching entry exists.
                        if (!string.IsNullOrEmpty(varInsert.ItemsCode) && varInsert.ItemsCode.StartsWith("G_"))
                        {
                            // ApplyDate is compared to the dashless treat date as a string, which
                            // works for equal-length yyyyMMdd values. The latest entry on or
                            // before the visit is chosen.
                            var listCode = StandardCodeList
                                .Where(s => s.Code == varInsert.ItemsCode.Replace("G_", "") && s.ApplyDate.CompareTo(varInsert.TreatDate.Replace("-", "")) <= 0)
                                .OrderByDescending(order => order.ApplyDate)
                                .FirstOrDefault();

                            if (listCode != null)
                            {
                                varInsert.Code = listCode.Code;
                                varInsert.Name = listCode.Name;
                            }
                        }
                        else if (!string.IsNullOrEmpty(varInsert.Code))
                        {
                            // An existing StCode keeps its value, and only the name is looked up,
                            // again taking the latest entry on or before the visit.
                            var listCode = StandardCodeList
                                .Where(s => s.Code == varInsert.Code && s.ApplyDate.CompareTo(varInsert.TreatDate.Replace("-","")) <= 0)
                                .OrderByDescending(order => order.ApplyDate)
                                .FirstOrDefault();

                            if (listCode != null)
                            {
                                varInsert.Name = listCode.Name;
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(varInsert.ItemsName))
                        {
                            // With no code at all, the item name is matched against every keyword
                            // it contains. The matches are pre-sorted by Seq in descending order,
                            // and that order carries into the grouping below.
                            var listCode = KeywordList
                                .Where(k => varInsert.ItemsName.Contains(k.Keyword)) // 키워드의 단어포함 여부
                                .OrderByDescending(order => order.Seq)
                                .ToList(); // 모든 일치 항목

                            // Each keyword's literal occurrences are counted, with Regex.Escape
                            // stopping regex characters in a keyword from acting as a pattern, and
                            // the counts are summed per code. For example, if keyword A of code X
                            // appears twice and keyword B of code Y once, X wins with 2. On a tie,
                            // the higher Seq wins.
                            var mostFrequentCode = listCode.Select(k => new
                            {
                                Item = k,
                                Count = System.Text.RegularExpressions.Regex.Matches(varInsert.ItemsName, System.Text.RegularExpressions.Regex.Escape(k.Keyword)).Count
                            }).Where(x => x.Count > 0)
                                .GroupBy(x => x.Item.Code) //Code별로 그룹화하여 가장 많이 등장하는 항목 MAX(COUNT(*))를 찾음
                                .Select(g => new
                                {
                                    Item = g.First().Item,
                                    Totalcnt = g.Sum(x => x.Count)
                                })
                                .OrderByDescending(x => x.Totalcnt).ThenByDescending(x => x.Item.Seq)
                                .Select(x => x.Item)
                                .ToList();

                            if (mostFrequentCode.Any())
                            {
                                // The first item of the winning group comes from the highest-Seq
                                // keyword of that code, because the earlier order is kept through
                                // the grouping.
                                var listcode = mostFrequentCode.ToList().First();
                                varInsert.Code = listcode.Code;
                                varInsert.Name = listcode.Name;
                            }
                        }

                        // Only rows with Gubun GALRERIA get diagnoses and a main procedure. Every other
                        // row gets ZZZ for all three.
                        if (varInsert.Gubun == "GALRERIA")
                        {
                            // Main diagnosis is the first code marked kind "1" among the DCode,
                            // DCode2 and DCode3 slots of the visit rows whose GalreriaDayId equals
                            // TreatID. TreatID must parse as an integer. Blank codes are skipped.
                            string maxdcode = TreatNumList.Where(n => n.GalreriaDayId == Convert.ToInt32(varInsert.TreatID))
                                             .SelectMany(n => new List<string>
                                             {
                                                 n.DiseaseKind == "1" && !string.IsNullOrWhiteSpace(n.DCode) ? n.DCode : null,
                                                 n.DiseaseKind2 == "1" && !string.IsNullOrWhiteSpace(n.DCode2) ? n.DCode2 : null,
                                                 n.DiseaseKind3 == "1" && !string.IsNullOrWhiteSpace(n.DCode3) ? n.DCode3 : null
                                             }).Where(dcode => dcode != null).FirstOrDefault();

                            // A main diagnosis listed in ExtDCode is replaced by ZZZ, in the same
                            // way as a missing one.
                            if (maxdcode != null)
                            {
                                varInsert.Disease1 = maxdcode.ToString();
                                if (ExtDCode.Contains(varInsert.Disease1)) varInsert.Disease1 = "ZZZ";
                            }
                            else varInsert.Disease1 = "ZZZ";


                            // The sub diagnosis is the first non-blank code whose kind is anything
                            // other than "1", taken from the same visit rows and the same slot
                            // order.
                            string chk = TreatNumList.Where(n => n.GalreriaDayId == Convert.ToInt32(varInsert.TreatID))
                                             .SelectMany(n => new List<string>
                                             {
                                                 n.DiseaseKind != "1" && !string.IsNullOrWhiteSpace(n.DCode) ? n.DCode : null,
                                                 n.DiseaseKind2 != "1" && !string.IsNullOrWhiteSpace(n.DCode2) ? n.DCode2 : null,
                                                 n.DiseaseKind3 != "1" && !string.IsNullOrWhiteSpace(n.DCode3) ? n.DCode3 : null
                                             }).Where(dcode => dcode != null).FirstOrDefault();

                            if (chk != null)
                            {
                                varInsert.Disease2 = chk.ToString();
                                if (ExtDCode.Contains(varInsert.Disease2)) varInsert.Disease2 = "ZZZ";
                            }
                            else varInsert.Disease2 = "ZZZ";

                            // When only a sub diagnosis exists, it is copied into the main slot as
                            // well, so both fields may end up holding the same code.
                            if (varInsert.Disease1 == "ZZZ" && varInsert.Disease2 != "ZZZ") varInsert.Disease1 = varInsert.Disease2;


                            // The main procedure is the detail row for this visit with the highest
                            // Price. OrderByDescending is stable, so on equal prices the earliest
                            // row in table 1 is chosen.
                            var maintreat = TreatDetailList
                                            .Where(t => t.GalreriaDayId == Convert.ToInt32(varInsert.TreatID))
                                            .OrderByDescending(p => p.Price)
                                            .FirstOrDefault();

                            if (maintreat != null)
                            {
                                varInsert.MainTreat = maintreat.ItemsCode;
                            }
                            else varInsert.MainTreat = "ZZZ";
                        }
                        else
                        {
                            varInsert.Disease1 = "ZZZ";
                            varInsert.Disease2 = "ZZZ";
                            varInsert.MainTreat = "ZZZ";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The rows stay in NonTreatList even if some were only partly updated when the
                    // error occurred. Table 5 is not processed.
                    welroRen.Control.iProMessageBox.Show("비급여보고 대상 조회 중 오류2 : " + sChecked + ", " + ex.Message, "조회");
                    return;
                }



            }

            // These rows carry report fields already stored. They are added as they stand, and
            // then only rows with gaps are filled in.
            if (dsData.Tables[5].Rows.Count > 0) //처방내역
            {
                foreach (System.Data.DataRow dr in dsData.Tables[5].Rows)
                {
                    NonTreatReport varInsert = new NonTreatReport();
                    varInsert.ClinicNo = dr["ClinicNo"].ToString();    // 기관코드
                    varInsert.MgmtNo = dr["MgmtNo"].ToString();     // 관리번호
                    varInsert.YyyyGen = dr["YyyyGen"].ToString();    // 사업년도
                    varInsert.UnionTypeNm = dr["UnionTypeNm"].ToString(); //진료형태
                    varInsert.UnionType = dr["UnionType"].ToString();   // 진료형태코드
                    varInsert.TreatDept = dr["TreatDept"].ToString(); //  진료과
                    varInsert.AreaGubun = dr["AreaGubun"].ToString(); //  시도구분
                    varInsert.Code = dr["Code"].ToString(); //  항목코드
                    varInsert.Name = dr["Name"].ToString();    // 항목명
                    varInsert.ItemsCode = dr["ItemsCode"].ToString(); // 진료세부항목코드
                    varInsert.ItemsName = dr["ItemsName"].ToString(); // 진료세부항목명
                    varInsert.Clause = dr["Clause"].ToString();   // 약관여부
                    varInsert.Gubun = dr["Gubun"].ToString();   // 처방[PRC], 투약(처방전)[MED], 반입약[BAN] 진료 세부 항목 보고
                    varInsert.TreatPrice = Convert.ToDecimal(dr["TreatPrice"]);    // 진료비금액
                    varInsert.Cnt = Convert.ToInt32(dr["Cnt"]); // 횟수
                    varInsert.Price = Convert.ToDecimal(dr["Price"]);    // 비급여전액(환자부담금액+공비금액)
                    varInsert.Disease1 = dr["Disease1"].ToString(); // 주상병기호
                    varInsert.Disease2 = dr["Disease2"].ToString(); // 부상병기호
                    varInsert.MainTreat = dr["MainTreat"].ToString(); // 주처치코드
                    varInsert.TreatDate = dr["TreatDate"].ToString();   // 진료일
                    varInsert.ChartID = dr["ChartID"].ToString();   // 차트번호
                    varInsert.PatientName = dr["PatientName"].ToString();   // 환자성명
                    varInsert.ID = dr["ID"].ToString();   // 주민등록번호
                    varInsert.C34 = Convert.ToInt32(dr["C34"]);  // 환자구분 1: 장애인, 2: 희귀난치
                    varInsert.TreatDeptNm = dr["TreatDeptNm"].ToString(); // 담당의명
                    varInsert.TreatID = dr["TreatID"].ToString();   // 진료예약 테이블 (외래) 및 시스템에서 관리되는 ID(입원) 
                    varInsert.AUD = "";
                    // OrderSeq is converted from its string form, so a blank value throws, and
                    // nothing here catches it.
                    varInsert.OrderSeq = Convert.ToInt32(dr["OrderSeq"].ToString());
                    ReportList.Add(varInsert);
                }
                // A row is revisited if its union type is still "0", if both diagnoses are empty,
                // or if its unit price is zero. Each step below checks its own condition, so only
                // the missing parts change.
                foreach (var varInsert in ReportList.Where(r => r.UnionType == "0" || (r.Disease1 == "" && r.Disease2 == "") || r.TreatPrice == 0))
                {
                    {
                        // The UnionType check inside the filter means rows chosen only for a
                        // missing diagnosis or price keep their type. The regrouping is the same
                        // as in the table 4 loop.
                        var InsInfosTrue = InsInfos.Where(i => varInsert.UnionType == "0" && i.ID == varInsert.ID && Convert.ToInt32(i.IssueDate) <= Convert.ToInt32(varInsert.TreatDate.Replace("-", "")));
                        if (InsInfosTrue.Any())
                        {
                            var result = InsInfosTrue.OrderByDescending(i => i.IssueDate).First();
                            string utype = "";
                            string nutype = "";
                            switch (result.UnionType)
                            {
                                case "1":
                                case "2":
                                case "3":
                                    utype = "1";
                                    nutype = "건강보험";
                                    break;
                                case "4":
                                case "5":
                                case "6":
                                case "7":
                                case "8":
                                    utype = "2";
                                    nutype = "의료급여";
                                    break;
                                default:
                                    utype = "3";
                                    nutype = "기타";
                                    break;
                            }
                            varInsert.UnionType = utype;
                            varInsert.UnionTypeNm = nutype;
                        }
                    }

                    // Rows marked ZZZ are never priced from the fee table. Unlike the table 4
                    // loop, this step uses the cached fee table as it stands and does not load it.
                    if (varInsert.TreatPrice == 0  && varInsert.ItemsCode != "ZZZ")
                    {
                        ItemProperty.NonIns.Code = varInsert.ItemsCode;
                        ItemProperty.NonIns.LoadTimeCode(varInsert.TreatDate.Replace("-", ""));
                        // The fee lookup and the rounding work as in the table 4 loop. Here
                        // TreatDate is taken straight from the row field rather than from a
                        // DataRow column.
                        var NonInss = ItemProperty.InsDataSet._dtNonIns.AsEnumerable()
                                      .Where(n => DateTime.ParseExact(n.Field<string>("ApplyDate"), "yyyyMMdd", null) <= Convert.ToDateTime(varInsert.TreatDate)
                                                && n.Field<string>("Code") == varInsert.ItemsCode);
                        if (NonInss.Any())
                        {
                            varInsert.TreatPrice = Convert.ToDecimal(NonInss.OrderByDescending(n => DateTime.ParseExact(n.Field<string>("ApplyDate"), "yyyyMMdd", null)).First()["Price"].ToString());
                            if (varInsert.TreatPrice != 0) varInsert.Price = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.TreatPrice * varInsert.Cnt), 0));
                            else if (varInsert.TreatPrice == 0 && varInsert.Price != 0) varInsert.TreatPrice = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.Price / varInsert.Cnt), 0));
                        }
                        else if (varInsert.Price != 0 && varInsert.Cnt != 0)
                        {
                            varInsert.TreatPrice = Convert.ToDecimal(CalcFunc.CalcRound(Convert.ToDouble(varInsert.Price / varInsert.Cnt), 0));
                        }
                    }



                    if (varInsert.Disease1 == "")
                    {
                        // Only a null slot is dropped here, so unlike the table 4 rule, a
                        // whitespace-only code in a kind "1" slot can be chosen. TreatID must
                        // parse as an integer.
                        string maxdcode = TreatNumList.Where(n => n.GalreriaDayId == Convert.ToInt32(varInsert.TreatID))
                                             .SelectMany(n => new List<string>
                                             {
                                                 n.DiseaseKind == "1" ? n.DCode : null,
                                                 n.DiseaseKind2 == "1" ? n.DCode2 : null,
                                                 n.DiseaseKind3 == "1" ? n.DCode3 : null
                                             }).Where(dcode => dcode != null).FirstOrDefault();

                        if (maxdcode != null)
                        {
                            varInsert.Disease1 = maxdcode.ToString();
                            if (ExtDCode.Contains(varInsert.Disease1)) varInsert.Disease1 = "ZZZ";
                        }
                        else varInsert.Disease1 = "ZZZ";
                    }

                    if (varInsert.Disease2 == "")
                    {
                        // The sub diagnosis comes from the first slot whose kind is not "1". Its
                        // ExtDCode and missing cases become ZZZ.
                        string chk = TreatNumList.Where(n => n.GalreriaDayId == Convert.ToInt32(varInsert.TreatID))
                                             .SelectMany(n => new List<string>
                                             {
                                                 n.DiseaseKind != "1" ? n.DCode : null,
                                                 n.DiseaseKind2 != "1" ? n.DCode2 : null,
                                                 n.DiseaseKind3 != "1" ? n.DCode3 : null
                                             }).Where(dcode => dcode != null).FirstOrDefault();

                        if (chk != null)
                        {
                            varInsert.Disease2 = chk.ToString();
                            if (ExtDCode.Contains(varInsert.Disease2)) varInsert.Disease2 = "ZZZ";
                        }
                        else varInsert.Disease2 = "ZZZ";

                        // Copying the sub diagnosis into the main slot happens only inside this
                        // block, that is, only when Disease2 was empty and has just been filled.
                        if (varInsert.Disease1 == "ZZZ" && varInsert.Disease2 != "ZZZ") varInsert.Disease1 = varInsert.Disease2;
                    }
                }

            }
        }
    }
}
