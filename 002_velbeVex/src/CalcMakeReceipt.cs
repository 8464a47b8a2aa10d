/*
 * Computes receipt amounts for treatment days. The summary and bill overloads of mfnLoadData set
 * the static mode flags, load day and item rows through named DBGalreria queries into mdsTreatData
 * and run mfnCalcPrice; the detail overload reuses that loaded data. mfnCalcPrice walks each day
 * row and its items, sorts prices into buckets, asks CalcSelfFee for the patient share and writes
 * the results back onto the day row. It then fills per-clause rows through mfnMakeData, mfnAddRow
 * and mfnUpdateRow, or per-item rows through mfnCalcPriceDetail. All state is static and shared
 * with static inputs of CalcSelfFee and CalcTreatItem, so results depend on call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using welroRen;

using MySql.Data.MySqlClient;

namespace velbeVex
{
    /// <summary>
    /// Every member that does work is static; the instance constructor only replaces the shared
    /// DBGalreria helper, so creating instances does not keep one caller's results apart from
    /// another's.
    /// </summary>
    public class CalcMakeReceipt
    {
        /// <summary>
        /// Result of the GetLoadData query. The code reads Tables[1] row 0 for BirthDate, Tables[3]
        /// as one row per treatment day, Tables[4] as the item rows keyed by GalreriaDayId,
        /// Tables[5] only to test whether a day has rows, and Tables[6] for the MT001/MT002
        /// columns; computed prices are written back into Tables[3] and Tables[4].
        /// </summary>
        private static DataSet mdsTreatData;
        /// <summary>
        /// Per-clause receipt rows for the summary overload. Each row is one Clause/Gubun pair;
        /// Price receives the rate-derived share, UnionPrice the remainder of the clause sum and
        /// AllSelfPrice the amounts counted as fully self-paid, as mfnAddRow sets them and
        /// mfnUpdateRow adds to them.
        /// </summary>
        private static DataTable mdtTreatItems;
        /// <summary>
        /// Per-item rows for the detail overload, copied from the caller's table and then priced in
        /// place by mfnCalcPrice; the three rows with INXDAYID empty, InsuranceDiv 4 and Sort 999
        /// carry the Total, TotalAll and TotalCut figures.
        /// </summary>
        private static DataTable mdtTreatItemsDetail;
        private static int intFixPrice = 0;
        /// <summary>
        /// Running totals over every day of one calculation: intTotalPrice sums each day's
        /// intSumPrice, intTotalSelfPrice the patient-side amounts and intTotalAllSelfPrice the
        /// all-self amounts. The load overloads reset them, mfnCalcPrice adds to them per day, and
        /// mfnAddRow reads them only to build the Total row.
        /// </summary>
        private static int intTotalPrice = 0;
        private static int intTotalSelfPrice = 0;
        private static int intTotalAllSelfPrice = 0;
        /// <summary>
        /// Fixed patient share of the current day, reset to 0 at the start of each day in
        /// mfnCalcPrice and set only when the general rate is 0; mfnAddRow and mfnUpdateRow read it
        /// for the F row and the IA sum replacement, and the detail totals add it up across days.
        /// </summary>
        private static int intFixSelfPrice = 0;

        /// <summary>
        /// Rate percentages returned by CalcSelfFee.mfnReturnReceiptRate. Index 0 is the general
        /// rate and index 1 is used for clause S items and as the earlier dental and implant
        /// fallback rate; the code tests them against 0 and 100 and divides by 100, so 30 means 30
        /// percent.
        /// </summary>
        private static int[] intRates;

        /// <summary>
        /// True only when the third overload is called with abolBill true. Item prices are then
        /// rewritten as Suga × count × days, non-insured amounts are collected for every item, and
        /// no receipt rows are built.
        /// </summary>
        private static bool mbolBill = false;
        /// <summary>
        /// Whole clause S amount and its rate share from the last S calculation. mfnAddRow,
        /// mfnUpdateRow or mfnCalcPriceDetail set them and the F row branches read them back, so
        /// the S row has to be built before the F row, which mfnMakeData's order gives.
        /// </summary>
        private static int intCTPrice = 0;
        private static int intCTSelfPrice = 0;
        /// <summary>
        /// True only while the detail overload runs; mfnCalcPrice then prices rows of
        /// mdtTreatItemsDetail and skips items that have no matching detail row.
        /// </summary>
        private static bool mbolDetail = false;

        /// <summary>
        /// Date string the summary overload uses to decide whether the cached basic table must be
        /// reloaded. It is converted with Convert.ToInt32 and compared with ApplyDate values, so it
        /// must stay a digit string in the same format as ApplyDate.
        /// </summary>
        private static string mstrDateF = "20080101";
        /// <summary>
        /// Write-only setter; since the field is static, the new date holds for every later call.
        /// </summary>
        public static string DateF { set { mstrDateF = value; } }

        /// <summary>
        /// Shared query helper used by the loads, by mfnCalcPrice and by mfnCalcPriceDetail to run
        /// named queries.
        /// </summary>
        private static DBGalreria _dbGALRERIA = new DBGalreria();

        public CalcMakeReceipt()
        {
            // Replaces the static helper, so constructing an instance affects every static caller
            // that runs after it.
            _dbGALRERIA = new DBGalreria(); ;
        }

        #region Load DataSet
        /// <summary>
        /// Builds empty tables and replaces both static references, dropping the previous call's
        /// results. The column order of mdtTreatItemsDetail matters: the detail overload adds its
        /// Total, TotalCut and TotalAll rows with positional values in exactly this order. Columns
        /// added without a type are string columns.
        /// </summary>
        private static void CreateTreatDataTable()
        {
            mdtTreatItems = new DataTable();
            mdtTreatItems.Columns.Add("Name");
            mdtTreatItems.Columns.Add("Clause");
            mdtTreatItems.Columns.Add("Gubun");
            mdtTreatItems.Columns.Add("Price", typeof(Int32));
            mdtTreatItems.Columns.Add("UnionPrice", typeof(Int32));
            mdtTreatItems.Columns.Add("AllSelfPrice", typeof(Int32));

            mdtTreatItemsDetail = new DataTable();
            mdtTreatItemsDetail.Columns.Add("Chk");
            mdtTreatItemsDetail.Columns.Add("ID");
            mdtTreatItemsDetail.Columns.Add("TreatDate");
            mdtTreatItemsDetail.Columns.Add("ItemsCode");
            mdtTreatItemsDetail.Columns.Add("ItemsName");
            mdtTreatItemsDetail.Columns.Add("InsuranceDiv");
            mdtTreatItemsDetail.Columns.Add("Gubun");
            mdtTreatItemsDetail.Columns.Add("INXDAYID");
            mdtTreatItemsDetail.Columns.Add("NightTreat");
            mdtTreatItemsDetail.Columns.Add("Sort", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("Count");
            mdtTreatItemsDetail.Columns.Add("Days", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("UnitPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("SumPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("SelfPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("UnionPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("AllSelfPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("NonInsPrice", typeof(Int32));
            mdtTreatItemsDetail.Columns.Add("AllUnderFlag");
            mdtTreatItemsDetail.Columns.Add("AUD");
        }

        /// <summary>
        /// Refreshes intRates from CalcSelfFee; mfnCalcPrice and mfnCalcPriceDetail call it only
        /// after assigning CalcSelfFee's static inputs for the current day.
        /// </summary>
        private static void mfnGetRate()
        {
            intRates = CalcSelfFee.mfnReturnReceiptRate();
        }

        /// <summary>
        /// Loads the reference tables into ItemProperty.InsDataSet. The mapping is positional, so
        /// the AllDataSet query must return at least twelve tables in this order; the callers
        /// trigger it only while _dtCalcBasic is null, so the loaded tables are reused by every
        /// later call.
        /// </summary>
        private static void mfnLoadDataSet()
        {
            DataSet dsData = _dbGALRERIA.ExecuteDataSet("MakeGalreriaTreatment", "AllDataSet");

            ItemProperty.InsDataSet._dtAct = dsData.Tables[0];
            ItemProperty.InsDataSet._dtMaterial = dsData.Tables[1];
            ItemProperty.InsDataSet._dtMedicine = dsData.Tables[2];
            ItemProperty.InsDataSet._dtMedicineQ = dsData.Tables[3];
            ItemProperty.InsDataSet._dtNonIns = dsData.Tables[4];
            ItemProperty.InsDataSet._dtCalcBasic = dsData.Tables[5];
            ItemProperty.InsDataSet._dtInsStandard = dsData.Tables[6];
            ItemProperty.InsDataSet._dtInsStandard2 = dsData.Tables[7];
            ItemProperty.InsDataSet._dtJS = dsData.Tables[8];
            ItemProperty.InsDataSet._dtDoctor = dsData.Tables[9];
            ItemProperty.InsDataSet._dtInsStandard3 = dsData.Tables[10];
            ItemProperty.InsDataSet._dtMaterialIO = dsData.Tables[11];

            ItemProperty.InsDataSet._dtCalcBasic.Select(null, "Code");
            ItemProperty.InsDataSet._dtMaterial.Select(null, "Code");
            ItemProperty.InsDataSet._dtMedicine.Select(null, "Code");
            ItemProperty.InsDataSet._dtAct.Select(null, "Code");
        }
        #endregion

        #region Calc Price
        /// <summary>
        /// Summary receipt: builds mdtTreatItems for the days in astrGalreriaDayID and returns it.
        /// It clears both mode flags, optionally swaps the connection string, makes sure the basic
        /// table covers mstrDateF, joins the IDs into one parameter, runs GetLoadData and
        /// mfnCalcPrice, and finally copies the Total figures into the SubTotal row.
        /// </summary>
        public static DataTable mfnLoadData(string astrID, string[] astrGalreriaDayID, string strConn = null)
        {
            string strIDs = "";

            // Both flags are static and may still hold values from an earlier overload call, so
            // they are cleared before anything reads them.
            mbolBill = false;
            mbolDetail = false;

            // A null or empty strConn keeps the current connection string.
            if (strConn != null && strConn.Length > 0)
            {
                VariableMgr.ZenrorelConnectionString.ConnectionString = strConn;
            }

            // Fresh tables on each call; the early return below hands back this empty table.
            CreateTreatDataTable();
            // Reference tables load once, on the first call that finds _dtCalcBasic null.
            if (ItemProperty.InsDataSet._dtCalcBasic == null) mfnLoadDataSet();

            #region applyDate 길면 다시 로드======================================================================================================            
            // Reloads only the basic table when it holds no IBP00 row whose ApplyDate is on or
            // before mstrDateF. ApplyDate is converted with Convert.ToInt32, so a non-numeric
            // ApplyDate throws here.
            if (ItemProperty.InsDataSet._dtCalcBasic.AsEnumerable().Where(b => b.Field<string>("Code") == "IBP00" && Convert.ToInt32(b.Field<string>("ApplyDate")) <= Convert.ToInt32(mstrDateF)).Count() == 0) 
            {
                List<MySqlParameter> listQueryParam = new List<MySqlParameter>();
                listQueryParam.Add(new MySqlParameter("@iDateF", mstrDateF));
                // BillBase receives mstrDateF as @iDateF; only its first table is kept, and it
                // replaces the basic table.
                var dsData = _dbGALRERIA.ExecuteDataSet("CalcMakeReceipt", "BillBase", listQueryParam);

                ItemProperty.InsDataSet._dtCalcBasic = dsData.Tables[0]; 
                ItemProperty.InsDataSet._dtCalcBasic.Select(null, "Code");
            }
            #endregion
            
            // Joins the IDs as ", a, b"; Substring(2) later drops the leading separator. For
            // {"11", "12"} strIDs is ", 11, 12" and the query receives "11, 12".
            foreach (string strGalreriaTreatID in astrGalreriaDayID)
            {
                strIDs += ", " + strGalreriaTreatID;
            }

            // An empty array leaves strIDs empty, and a single empty ID leaves ", " whose tail is
            // empty; both return the table with no rows and skip the query.
            if (strIDs.Length < 1 || strIDs.Substring(2).Equals("")) return mdtTreatItems;

            // Totals are reset only after the early return, so an empty request leaves them as the
            // previous calculation set them.
            intTotalPrice = 0;
            intTotalSelfPrice = 0;
            intTotalAllSelfPrice = 0;

            List<MySqlParameter> listParam = new List<MySqlParameter>();
            // @iGalreriaDayID receives the whole joined list as one string.
            listParam.Add(new MySqlParameter("@iID", astrID));
            listParam.Add(new MySqlParameter("@iGalreriaDayID", strIDs.Substring(2)));

            // The new result replaces whatever mdsTreatData held, which the detail overload later
            // reuses.
            mdsTreatData = _dbGALRERIA.ExecuteDataSet("CalcMakeReceipt", "GetLoadData", listParam);

            // mfnCalcPrice reads tables up to index 6, so it runs only when more than seven tables
            // came back.
            if (mdsTreatData.Tables.Count > 7) mfnCalcPrice();

            // In this non-bill mode mfnCalcPrice adds the SubTotal and Total rows at its end; the
            // lookups below take the first of each.
            if (mdtTreatItems != null)
            {
                int intIdx = mdtTreatItems.Rows.IndexOf(mdtTreatItems.Select("Name = 'SubTotal'")[0]);
                int intTotalIdx = mdtTreatItems.Rows.IndexOf(mdtTreatItems.Select("Name = 'Total'")[0]);
                // SubTotal takes Total's Price and AllSelfPrice, and its UnionPrice becomes
                // Total.UnionPrice minus Total.Price. With Total UnionPrice 50000 and Price 15000,
                // SubTotal gets Price 15000 and UnionPrice 35000.
                mdtTreatItems.Rows[intIdx]["Price"] = Convert.ToDouble(mdtTreatItems.Rows[intTotalIdx]["Price"]);
                mdtTreatItems.Rows[intIdx]["UnionPrice"] = Convert.ToDouble(mdtTreatItems.Rows[intTotalIdx]["UnionPrice"]) - Convert.ToDouble(mdtTreatItems.Rows[intTotalIdx]["Price"]);
                mdtTreatItems.Rows[intIdx]["AllSelfPrice"] = Convert.ToDouble(mdtTreatItems.Rows[intTotalIdx]["AllSelfPrice"]);
            }

            return mdtTreatItems;
        }

        /// <summary>
        /// Detail receipt: copies the caller's checked rows into mdtTreatItemsDetail, adds three
        /// summary rows and prices them. It does not run GetLoadData; it reuses mdsTreatData from
        /// the most recent call of another overload, so that call must have loaded the same patient
        /// and days.
        /// </summary>
        public static DataTable mfnLoadData(string astrID, string[] astrGalreriaDayID, DataTable adtDetail)
        {
            string strIDs = "";

            mbolBill = false;
            // Turns on the detail branches inside mfnCalcPrice.
            mbolDetail = true;

            CreateTreatDataTable();

            foreach (string strGalreriaTreatID in astrGalreriaDayID)
            {
                strIDs += ", " + strGalreriaTreatID;
            }

            // Returns the empty detail table when there are no caller rows and no IDs, or when the
            // joined IDs end up empty, as with a single empty ID.
            if ((adtDetail.Rows.Count <= 0 && strIDs.Equals("")) || (strIDs.Length > 1 && strIDs.Substring(2).Equals(""))) return mdtTreatItemsDetail;

            // The joined string contains a comma whenever at least one ID was given, so this
            // branch runs only for an empty ID array and copies just the checked Sort 99 rows.
            if (!strIDs.Contains(","))
            {
                foreach (DataRow dr in adtDetail.Select("Sort = 99 AND Chk = 'Y'", "TreatDate,Sort"))
                {
                    mdtTreatItemsDetail.ImportRow(dr);
                }
                // Values follow the column order of CreateTreatDataTable: Chk, ID, TreatDate,
                // ItemsCode, ItemsName, InsuranceDiv 4, Gubun, empty INXDAYID, NightTreat, Sort
                // 999, eight zero amounts, AllUnderFlag and AUD. Later code finds these rows by
                // INXDAYID '', InsuranceDiv 4 and Sort 999 and tells them apart by ItemsCode.
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "Total", "계", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "TotalCut", "끝수처리", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "TotalAll", "합계", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
            }
            else if (adtDetail.Select("INXDAYID IN (" + strIDs.Substring(2) + ")").Length > 0)
            {
                // The ID list is spliced into an IN (...) filter, so each ID must be a valid
                // filter literal. Checked rows of the chosen days and checked Sort 99 rows are
                // copied, ordered by TreatDate then Sort; when no caller row belongs to the days,
                // nothing is copied and no summary rows are added.
                foreach (DataRow dr in adtDetail.Select("Chk = 'Y' AND (INXDAYID IN (" + strIDs.Substring(2) + ") OR (Sort = 99))", "TreatDate,Sort"))
                {
                    mdtTreatItemsDetail.ImportRow(dr);
                }
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "Total", "계", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "TotalCut", "끝수처리", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
                mdtTreatItemsDetail.Rows.Add("Y", astrID, "", "TotalAll", "합계", 4, "", "", "", 999, 0, 0, 0, 0, 0, 0, 0, 0, "", "A");
            }

            // Prices from loaded data only when a previous load left more than seven tables and
            // some checked row is not a Sort 99 row.
            if (mdsTreatData != null && mdsTreatData.Tables.Count > 7 && adtDetail.Select("Sort <> 99 AND Chk = 'Y'").Length > 0)
            {
                mfnCalcPrice();
                // After pricing, when a Sort 99 non-insured row is present, the NonInsPrice sum of
                // every Sort 99 row is added to the SumPrice of TotalAll and TotalCut.
                if (mdtTreatItemsDetail.Select("InsuranceDiv = 4 AND Sort = 99").Length > 0)
                {
                    int intNonIns = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(NonInsPrice)", "Sort = 99"));
                    foreach (DataRow drTotal in mdtTreatItemsDetail.Select("INXDAYID = '' AND InsuranceDiv = '4' AND Sort = 999 AND ItemsCode IN ('TotalAll', 'TotalCut')", "ItemsCode"))
                    {
                        drTotal["SumPrice"] = Convert.ToInt32(drTotal["SumPrice"]) + intNonIns;
                    }
                }
            }
            else
            {
                // Without loaded data the totals are built straight from the copied rows;
                // mfnCalcPrice still runs if a day row with InsuranceDiv 4 and Sort other than 99
                // exists, and it reads mdsTreatData.
                if (mdtTreatItemsDetail.Select("INXDAYID <> '' AND InsuranceDiv = '4' AND Sort <> 99").Length > 0) mfnCalcPrice();
                // Total and TotalAll get the SumPrice and NonInsPrice sums of every row with Sort
                // below 999, which leaves the summary rows out, and TotalCut is zeroed. drTemp is
                // the same summary row as drTotal, found again by ItemsCode.
                foreach (DataRow drTotal in mdtTreatItemsDetail.Select("INXDAYID = '' AND InsuranceDiv = '4' AND Sort = 999", "ItemsCode"))
                {
                    DataRow drTemp = mdtTreatItemsDetail.Select("INXDAYID = '' AND ItemsCode = '" + drTotal["ItemsCode"].ToString() + "' AND InsuranceDiv = '4'")[0];

                    if (drTotal["ItemsCode"].ToString().Equals("Total"))
                    {
                        drTemp["SumPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(SumPrice)", "Sort < 999"));
                        drTemp["NonInsPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(NonInsPrice)", "Sort < 999"));
                        drTemp["SelfPrice"] = 0;
                        drTemp["UnionPrice"] = 0;
                        drTemp["AllSelfPrice"] = 0;
                    }
                    else if (drTotal["ItemsCode"].ToString().Equals("TotalAll"))
                    {
                        drTemp["SumPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(SumPrice)", "Sort < 999"));
                        drTemp["NonInsPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(NonInsPrice)", "Sort < 999"));
                        drTemp["SelfPrice"] = 0;
                        drTemp["UnionPrice"] = 0;
                        drTemp["AllSelfPrice"] = 0;
                    }
                    else if (drTotal["ItemsCode"].ToString().Equals("TotalCut"))
                    {
                        drTemp["SumPrice"] = 0;
                        drTemp["NonInsPrice"] = 0;
                        drTemp["SelfPrice"] = 0;
                        drTemp["UnionPrice"] = 0;
                        drTemp["AllSelfPrice"] = 0;
                    }
                }
            }
            return mdtTreatItemsDetail;
        }

        /// <summary>
        /// Bill or plain calculation for the day IDs in astrGalreriaDayID: queries GetLoadData,
        /// runs mfnCalcPrice and returns the dataset, whose day and item tables then hold the
        /// computed prices. It does not rebuild mdtTreatItems, so in non-bill mode the receipt rows
        /// are added to whatever tables the previous summary or detail call left.
        /// </summary>
        public static DataSet mfnLoadData(string astrID, string astrGalreriaDayID, bool abolBill)
        {            
            mbolBill = abolBill;
            mbolDetail = false;

            // Totals are reset so this run does not add to a previous run's sums.
            intTotalPrice = 0;
            intTotalSelfPrice = 0;
            intTotalAllSelfPrice = 0;

            List<MySqlParameter> listParam = new List<MySqlParameter>();
            listParam.Add(new MySqlParameter("@iID", astrID));
            listParam.Add(new MySqlParameter("@iGalreriaDayID", astrGalreriaDayID));

            mdsTreatData = _dbGALRERIA.ExecuteDataSet("CalcMakeReceipt", "GetLoadData", listParam);

            // Reference tables are ensured after the day query and before pricing, which needs
            // them.
            if (ItemProperty.InsDataSet._dtCalcBasic == null) mfnLoadDataSet();
            if (mdsTreatData.Tables.Count > 7) mfnCalcPrice();

            return mdsTreatData;
        }

        /// <summary>
        /// Prices every day row in Tables[3]. For each day it sets CalcSelfFee and CalcTreatItem
        /// statics, walks the day's items by InsuranceDiv into separate buckets, batches insured
        /// materials, computes the A/B/D/E share, calls CalcSelfFee.mfnCalcSelfFee for the patient
        /// share and writes the results onto the day row. In non-bill mode it then builds receipt
        /// rows; in detail mode it refreshes the three summary rows after every day.
        /// </summary>
        private static void mfnCalcPrice()
        {
            // The first column of the DivisionLaborKind result replaces the default "1"; it picks
            // the drug flag rule below and is passed to CalcSelfFee. The query must return at
            // least one row.
            string strSelfDefBurdenRate = "1";
            DataTable dtBusinessKind = _dbGALRERIA.ExecuteData("CalcMakeReceipt", "DivisionLaborKind");
            
            strSelfDefBurdenRate = dtBusinessKind.Rows[0][0].ToString();

            // Fixed-share sums kept across days for the detail Total row.
            int intFixSelfSum = 0, intFixUnionSum = 0;

            // Fills the shared clinic kind once from the same query; later branches compare it
            // with "0", "4" and "5".
            if (VariableMgr.ClinicInfo.gClinicKind == null || VariableMgr.ClinicInfo.gClinicKind == "")
            {
                VariableMgr.ClinicInfo.gClinicKind = dtBusinessKind.Rows[0]["ClinicKind"].ToString().Trim();
            }

            #region 초재진 수가 기준 변경 2019-07-03
            // One pass per treatment day; every accumulator below is declared inside the loop, so
            // each day starts from zero while the static totals keep growing.
            foreach (DataRow drIns in mdsTreatData.Tables[3].Rows)
            {
                // Day buckets: intDentSum and intImpSum hold insured dental and implant amounts,
                // intAllSelfMuleum and intAllSelfPax the dental and implant amounts treated as
                // all-self, intChongPrice the all-self total, intAllSelfBaeChem non-insured
                // amounts, and the other intAllSelf sums, intSuport and intHandiPrice special
                // codes later taken out of the base for the patient share.
                int intCTMoney = 0, intDentSum = 0, intDrugMoney = 0, intMaterialPrice = 0, intSumPrice = 0, intTotalMoney = 0;
                int intSelfPrice = 0, intChongPrice = 0, intSuportPrice = 0, intHandicapSupportPrice = 0, intHandiPrice = 0, intListIndex = 0;
                int intAllSelfMuleum = 0, intImpSum = 0, intAllSelfPax = 0, intSuport = 0, intAllSelfBaeChem = 0, intDtAllSelfPrice = 0;
                int intAllSelfSen = 0, intAllSelfMul = 0, intAllSelfIAngio = 0, intAllSelfIUlt = 0, intSelfDenRate = 0;

                // Clause A, B, D and E amounts, kept apart because they get fixed share rates in
                // the block after the item loop.
                int intTreatInSelfPrice = 0, intTreatDBInSelfPrice = 0, intTreatMateInUnionPrice = 0, intTreatMateInSelfPrice = 0;
                int intSelfA = 0, intSelfB = 0, intSelfD = 0, intSelfE = 0;
                int intTreatInSelfBurden = 0, intTreatInSelfUnion = 0, intABUnionPrice = 0;

                double dblAllPrice = 0.0, dblDentSum2 = 0.0;

                // Set to "Y" by material items so the batch material step runs after the loop; the
                // last material item of the day decides the final value.
                string strABGubun = "N";
                // Becomes "Y" once a drug with a qualifying clause is seen and stays so for the
                // rest of the day.
                string strDrugFlag = "N";
                string strFlatCode = "", strFlatNote = "", strTreatFeeCode = "";
                bool bolHandicap = false;

                // GalreriaDayId is put straight into the filter expression, so an ID containing a quote
                // breaks the expression.
                DataRow[] drDetails = mdsTreatData.Tables[4].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "'   ");
                // Flat-rate checks on Tables[6]: MT002 codes outside the four listed, and any
                // MT001 value.
                DataRow[] drActDrugChk = mdsTreatData.Tables[6].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND MT002 <> '' AND MT002 NOT IN ('S023', 'S025', 'S002', 'S029')");
                DataRow[] drActFlatChk = mdsTreatData.Tables[6].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND MT001 <> '' ");

                // Age in whole years at the treatment date, from the birth date in Tables[1] row
                // 0. CalcSelfFee and CalcTreatItem take their inputs through static properties, so
                // these are set before any of their calls for this day.
                int intChargeAge = ChargeAge(mdsTreatData.Tables[1].Rows[0]["BirthDate"].ToString(), drIns["TreatDate"].ToString());
                CalcSelfFee.Age = intChargeAge;
                CalcSelfFee.TreatDate = drIns["TreatDate"].ToString();
                CalcTreatItem.TreatDate = drIns["TreatDate"].ToString();
                CalcTreatItem.Age = intChargeAge;

                // A RealUnionType of "0" gives CalcTreatItem the PatientUnionType instead;
                // CalcSelfFee later receives RealUnionType unchanged.
                if (drIns["RealUnionType"].ToString().Equals("0"))
                {
                    CalcTreatItem.UnionType = drIns["PatientUnionType"].ToString();
                }
                else
                {
                    CalcTreatItem.UnionType = drIns["RealUnionType"].ToString();
                }

                #region 정액 환자
                // An MT002 match wins over MT001; the first matching row's value becomes the flat
                // note.
                if (drActDrugChk.Length > 0)
                {
                    strFlatCode = "MT002";
                    strFlatNote = drActDrugChk[0]["MT002"].ToString();
                }
                else if (drActFlatChk.Length > 0)
                {
                    strFlatCode = "MT001";
                    strFlatNote = drActFlatChk[0]["MT001"].ToString();
                }
                #endregion

                #region 장애인차감여부                
                // The day counts as handicap-deductible when any division 7 item has '9' at
                // position 6 of its ItemsCode, as SUBSTRING in the filter picks it.
                if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND InsuranceDiv = 7 AND SUBSTRING(ItemsCode,6,1) = '9'").Length > 0)
                {
                    bolHandicap = true;
                }
                #endregion

                // Reset before the items so mfnAddRow and mfnUpdateRow never see an earlier day's
                // fixed share.
                intFixSelfPrice = 0;

                // Each item's code, count, days and dose go into CalcTreatItem statics before any
                // of its price calls.
                foreach (DataRow dr in drDetails)
                {                    
                    CalcTreatItem.Code = dr["ItemsCode"].ToString();
                    CalcTreatItem.Cnt = Convert.ToDouble(dr["Count"].ToString());
                    CalcTreatItem.Day = Convert.ToInt32(dr["Days"].ToString());
                    CalcTreatItem.OneTimeMediDose = Convert.ToDouble(dr["OneTimeMediDose"].ToString());

                    // These per-item flags are reset so one item's settings do not carry over to
                    // the next.
                    CalcTreatItem.EuiwonGasan = false;
                    CalcTreatItem.CodeCut = false;
                    CalcTreatItem.Handicap = false;

                    #region 본인부담률
                    // Maps the clause letter to a share percentage: U 100, A 50, B 80, D 30, E 90.
                    // Any other clause leaves intSelfDenRate as the previous item set it.
                    if (dr["Clause"].ToString().Equals("U") || dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") || dr["Clause"].ToString().Equals("D") || dr["Clause"].ToString().Equals("E"))
                    {
                        if (dr["Clause"].ToString().Equals("U")) intSelfDenRate = 100;
                        else if (dr["Clause"].ToString().Equals("A")) intSelfDenRate = 50;
                        else if (dr["Clause"].ToString().Equals("B")) intSelfDenRate = 80;
                        else if (dr["Clause"].ToString().Equals("D")) intSelfDenRate = 30;
                        else if (dr["Clause"].ToString().Equals("E")) intSelfDenRate = 90;
                    }
                    #endregion

                    // InsuranceDiv must convert to an int; its value selects the pricing branch
                    // below.
                    int intInsDiv = Convert.ToInt32(dr["InsuranceDiv"]);

                    switch (intInsDiv)
                    {
                        #region Insurance Div == 1, 5, 7, 8
                        // Acts and act-like items of divisions 1, 5, 7 and 8.
                        case 1:
                        case 5:
                        case 7:
                        case 8:
                            #region 추가사항 체크 1,2번 추가비 적용
                            // Loads the act reference for this code as of the treatment date. An
                            // empty Clause is filled from the reference together with Item; a
                            // given Clause is kept and the reference clause goes to RealClause,
                            // which the receipt row filters match on.
                            ItemProperty.Act.Code = dr["ItemsCode"].ToString();
                            ItemProperty.Act.LoadTimeCode(drIns["TreatDate"].ToString());
                            if (dr["Clause"].ToString().Equals(""))
                            {
                                dr["Clause"] = ItemProperty.Act.Clause;
                                dr["Item"] = ItemProperty.Act.Item;
                            }
                            else
                            {
                                dr["RealClause"] = ItemProperty.Act.Clause;
                            }
                            // AddFalg receives the reference OneTwoDiv value; below, "1" means the
                            // stored price is used as it is.
                            dr["AddFalg"] = ItemProperty.Act.OneTwoDiv;                            

                            // For division 7 items on a day that also has items outside divisions
                            // 7 and 4, the code is passed to CalcSelfFee as TreatFeeCode; the last
                            // such item wins.
                            if (intInsDiv.Equals(7) && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND InsuranceDiv NOT IN (7, 4)").Length > 0)
                                strTreatFeeCode = CalcTreatItem.Code;

                            intListIndex = Convert.ToInt32(dr["ListIndex"].ToString());
                            
                            int intFixPrice = 0;
                            double dblPrice = 0.0;

                            // Handicap deduction is applied only to divisions 1 and 5.
                            if (!intInsDiv.Equals(7) && !intInsDiv.Equals(8))
                                CalcTreatItem.Handicap = bolHandicap;

                            // The stored Price is used as it is in detail mode, for JJJJJJ, for
                            // MediPayDiv 4 and when AddFalg is "1"; otherwise CalcTreatItem
                            // recomputes it with CalcReceipt on and the stored Price as input.
                            if (mbolDetail || dr["ItemsCode"].ToString().Equals("JJJJJJ") || dr["MediPayDiv"].ToString().Equals("4") || dr["AddFalg"].ToString().Equals("1"))
                            {
                                dblPrice = Convert.ToDouble(dr["Price"]);
                            }
                            else
                            {
                                CalcTreatItem.CalcReceipt = true;
                                CalcTreatItem.CalcReceiptPrice = Convert.ToInt32(dr["Price"]);

                                CalcTreatItem.AddDiv = dr["AddFalg"].ToString();
                                dblPrice = CalcTreatItem.mfnReturnDblAddAct();
                            }

                            // In detail mode only items with a matching detail row (same day,
                            // code, division and AllUnderFlag) and a positive price are priced;
                            // others get dblPrice 0 and add nothing to the day's sums.
                            if (mbolDetail)
                            {
                                if (mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "' AND AllUnderFlag = '" + dr["AllUnderFlag"].ToString() + "'").Length > 0 && dblPrice > 0)
                                {
                                    intFixPrice = Convert.ToInt32(dr["Price"]);

                                    // These CalcSelfFee values describe the current item for
                                    // mfnCalcPriceDetail, which tests DentSum, DentSum2 and ImpSum
                                    // to choose its dental and implant rules. DentSum2 changes
                                    // only when the day's DentInsYN is "Y".
                                    CalcSelfFee.CTMoney = dr["Clause"].ToString().Equals("S") ? intFixPrice : 0;
                                    CalcSelfFee.DentSum = dr["ItemsCode"].ToString().Substring(0, 2).Equals("UA") ? intFixPrice : 0;
                                    if (drIns["DentInsYN"].ToString().Equals("Y"))
                                        CalcSelfFee.DentSum2 = dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15") ? intFixPrice : 0;
                                    CalcSelfFee.ImpSum = dr["ItemsCode"].ToString().Substring(0, 2).Equals("UB") ? intFixPrice : 0;

                                    CalcSelfFee.PCode = strFlatCode;
                                    CalcSelfFee.PNote = strFlatNote;
                                    CalcSelfFee.TreatFeeCode = strTreatFeeCode;
                                    CalcSelfFee.DivisionLaborKind = strSelfDefBurdenRate;

                                    DataRow dtRow = mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "' AND AllUnderFlag = '" + dr["AllUnderFlag"].ToString() + "'")[0];
                                    // UnitPrice gets the unit price Suga and SumPrice the stored
                                    // item Price.
                                    dtRow["UnitPrice"] = Convert.ToInt32(dr["Suga"].ToString());
                                    dtRow["SumPrice"] = intFixPrice;
                                    // Implants marked AllUnderFlag U are all-self. When the stored
                                    // Price equals one unit's Suga but Count is above 1, SumPrice
                                    // is raised to Suga × Count after the split; with Suga 100000
                                    // and Count 2 the split runs on 100000 and SumPrice ends at
                                    // 200000.
                                    if (dr["ItemsCode"].ToString().StartsWith("UB") && dr["AllUnderFlag"].ToString().Equals("U"))
                                    {
                                        dtRow["AllSelfPrice"] = intFixPrice;
                                        if (Convert.ToInt32(dr["Suga"].ToString()) == intFixPrice && Convert.ToInt32(dr["Count"].ToString()) > 1)
                                        {
                                            mfnCalcPriceDetail(dtRow, drIns, false);
                                            dtRow["SumPrice"] = Convert.ToInt32(dr["Suga"].ToString()) * Convert.ToInt32(dr["Count"].ToString());
                                        }
                                    }
                                    else
                                    {
                                        // The first match decides the split: all-self, then
                                        // insurer-only for union types 9/10 and the IE codes, then
                                        // the fixed A/B/E rates, then insurer-only support codes,
                                        // then non-insured MediPayDiv 4, else mfnCalcPriceDetail.
                                        // intAllSelfPax and intChongPrice are day totals from
                                        // earlier items, so once either is positive the later acts
                                        // of the day go all-self too.
                                        if (intAllSelfPax > 0 || intChongPrice > 0 || dr["Clause"].ToString().Equals("U") || (drIns["DentInsYN"].ToString().Equals("A") && dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15")) || (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0")))
                                            dtRow["AllSelfPrice"] = intFixPrice;
                                        else if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10") || dr["ItemsCode"].ToString().Equals("IE100") || dr["ItemsCode"].ToString().Equals("IE010") || dr["ItemsCode"].ToString().Equals("IE020") || dr["ItemsCode"].ToString().Equals("IE101") || dr["ItemsCode"].ToString().Equals("IE102"))
                                        {
                                            dtRow["SelfPrice"] = 0;
                                            dtRow["UnionPrice"] = intFixPrice;
                                        }
                                        else if (dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") || dr["Clause"].ToString().Equals("E"))
                                        {
                                            // Integer math truncates: clause A on 10005 gives
                                            // SelfPrice 10005 × 50 / 100 = 5002 and UnionPrice
                                            // 5003.
                                            dtRow["SelfPrice"] = intFixPrice * intSelfDenRate / 100;
                                            dtRow["UnionPrice"] = intFixPrice - Convert.ToInt32(dtRow["SelfPrice"]);
                                        }
                                        else if ((dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH") || dr["ItemsCode"].ToString().Equals("AH115") || dr["ItemsCode"].ToString().Equals("AH215") || dr["ItemsCode"].ToString().Equals("IB711900") || dr["ItemsCode"].ToString().Equals("IB712900") || dr["ItemsCode"].ToString().Equals("IB715900") || dr["ItemsCode"].ToString().Equals("IB716")) && !drIns["RealUnionType"].ToString().Equals("0") && !drIns["qlfRestrictCd"].ToString().Equals("02"))
                                        {
                                            dtRow["SelfPrice"] = 0;
                                            dtRow["UnionPrice"] = intFixPrice;
                                        }
                                        else if (!drIns["RealUnionType"].ToString().Equals("9") && dr["MediPayDiv"].ToString() == "4")
                                        {
                                            dtRow["SumPrice"] = dr["Price"];
                                            dtRow["NonInsPrice"] = dr["Price"];
                                            // Detail mode collects non-insured act amounts here;
                                            // the bill-mode collection comes further down.
                                            intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);
                                        }
                                        else mfnCalcPriceDetail(dtRow, drIns, dr["Clause"].ToString().Equals("S") ? true : false);
                                    }
                                }
                                else
                                {
                                    dblPrice = 0;
                                }
                            }
                            #endregion

                            // UA dental items: union types 9/10 or both jaws registered count as
                            // insured, no jaw registered counts as all-self, and a single
                            // registered jaw is split below.
                            if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UA"))
                            {
                                if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10"))
                                    intDentSum += Convert.ToInt32(dblPrice);
                                else if (!drIns["DentTop"].ToString().Equals("") && !drIns["DentBottom"].ToString().Equals(""))
                                    intDentSum += Convert.ToInt32(dblPrice);
                                else if (drIns["DentTop"].ToString().Equals("") && drIns["DentBottom"].ToString().Equals(""))
                                    intAllSelfMuleum += Convert.ToInt32(dblPrice);
                                else
                                {
                                    // Count 2 with one jaw registered: the count becomes 1, the
                                    // price goes once to the insured and once to the all-self sum,
                                    // and dblPrice doubles; 300000 adds 300000 to each sum and
                                    // leaves dblPrice at 600000.
                                    if (CalcTreatItem.Cnt == 2)
                                    {
                                        CalcTreatItem.Cnt = 1;
                                        intFixPrice = Convert.ToInt32(dr["Suga"]);
                                        intDentSum += Convert.ToInt32(dblPrice);
                                        intAllSelfMuleum += Convert.ToInt32(dblPrice);
                                        dblPrice += Convert.ToInt32(dblPrice);
                                    }
                                    else
                                    {
                                        // Otherwise the tooth numbers are listed with "!" removed
                                        // and the registered jaw decides: upper needs a tooth
                                        // starting with 1 or 2, lower one starting with 3 or 4, to
                                        // count as insured; else the price is all-self.
                                        DataTable dtTeeth = mfnMakeTeethTable(dr["ToothNumber"].ToString().Replace("!", "").Split(','));

                                        if (!drIns["DentTop"].ToString().Equals(""))
                                        {
                                            if (dtTeeth.Select("ToothNumber LIKE '1%' OR ToothNumber LIKE '2%'").Length > 0)
                                                intDentSum += Convert.ToInt32(dblPrice);
                                            else
                                                intAllSelfMuleum += Convert.ToInt32(dblPrice);
                                        }
                                        if (!drIns["DentBottom"].ToString().Equals(""))
                                        {
                                            if (dtTeeth.Select("ToothNumber LIKE '3%' OR ToothNumber LIKE '4%'").Length > 0)
                                                intDentSum += Convert.ToInt32(dblPrice);
                                            else
                                                intAllSelfMuleum += Convert.ToInt32(dblPrice);
                                        }
                                    }
                                }
                            }

                            // U15 items outside hospital cases: insured ones build dblDentSum2,
                            // kept as a double and rounded after the loop; others go to the
                            // all-self dental sum after CalcFunc.CalcCut.
                            if (dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15") && !drIns["HsptYn"].ToString().Equals("Y"))
                            {
                                if ((drIns["DentInsYN"].ToString().Equals("Y") || drIns["RealUnionType"].ToString().Equals("9")) || drIns["RealUnionType"].ToString().Equals("10"))
                                {
                                    dblDentSum2 += dblPrice;
                                }
                                else
                                {
                                    intAllSelfMuleum += Convert.ToInt32(CalcFunc.CalcCut(dblPrice, 1));                                                                        
                                }
                            }
                            // UB implant items follow the UA idea: union types 9/10 or both
                            // implant teeth registered are insured; none registered makes the
                            // whole price all-self and zeroes dblPrice so it leaves the act sum.
                            if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UB"))
                            {
                                string strDentImpl1 = "";
                                string strDentImpl2 = "";

                                if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10"))
                                    intImpSum += Convert.ToInt32(dblPrice);
                                else if (drIns["DentImpl1"].ToString().Equals("") && drIns["DentImpl2"].ToString().Equals(""))
                                {
                                    intAllSelfPax += Convert.ToInt32(dblPrice);
                                    dblPrice = 0;
                                }
                                else
                                {
                                    // The tooth number is the two characters after the first one
                                    // of the trimmed value, so a registered value needs at least
                                    // three characters.
                                    if (!drIns["DentImpl1"].ToString().Equals(""))
                                        strDentImpl1 = drIns["DentImpl1"].ToString().Trim().Substring(1, 2);
                                    if (!drIns["DentImpl2"].ToString().Equals(""))
                                        strDentImpl2 = drIns["DentImpl2"].ToString().Trim().Substring(1, 2);

                                    if (!drIns["DentImpl1"].ToString().Equals("") && !drIns["DentImpl2"].ToString().Equals(""))
                                        intImpSum += Convert.ToInt32(dblPrice);
                                    else
                                    {
                                        if (CalcTreatItem.Cnt == 2)
                                        {
                                            // Impl과 [질병]임플란트치조골골유도재생술은 둘 다 있을 때만 100%이고 둘 중 하나만 치아번호가 들어가있을 때 Cnt만큼(2회분) 들어가기 때문에 Cnt = 1로 한 후 Price도 같이 올려줌.
                                            CalcTreatItem.Cnt = 1;
                                            // dblPrice becomes one unit's Suga, so only one unit
                                            // flows on into the act sum and the item Price.
                                            dblPrice = Convert.ToInt32(dr["Suga"]);
                                            intImpSum += Convert.ToInt32(dblPrice);
                                            intAllSelfPax += Convert.ToInt32(dblPrice);
                                            CalcTreatItem.Cnt = 2;
                                        }
                                        else
                                        {
                                            // With one implant tooth registered, the price counts
                                            // as insured when the listed tooth numbers contain
                                            // that tooth, else as all-self.
                                            DataTable dtTeeth = mfnMakeTeethTable(dr["ToothNumber"].ToString().Replace("!", "").Split(','));

                                            if (!drIns["DentImpl1"].ToString().Equals(""))
                                            {
                                                if (dtTeeth.Select("ToothNumber = '" + strDentImpl1 + "'").Length > 0)
                                                    intImpSum += Convert.ToInt32(dblPrice);
                                                else
                                                    intAllSelfPax += Convert.ToInt32(dblPrice);
                                            }
                                            if (!drIns["DentImpl2"].ToString().Equals(""))
                                            {
                                                if (dtTeeth.Select("ToothNumber = '" + strDentImpl2 + "'").Length > 0)
                                                    intImpSum += Convert.ToInt32(dblPrice);
                                                else
                                                    intAllSelfPax += Convert.ToInt32(dblPrice);
                                            }
                                        }
                                    }
                                }
                            }
                            // U2390 items for patients aged 18 or less, with union type 1, 2, 3 or
                            // 5 and DutyInjuryDiv 0 or E, after the coded treatment-date cutoff,
                            // are passed to CalcSelfFee as SealantSum.
                            if (Convert.ToInt32(drIns["TreatDate"].ToString()) > 20170931 && dr["ItemsCode"].ToString().Substring(0, 5).Equals("U2390") && !(intChargeAge > 18) && (drIns["RealUnionType"].ToString().Equals("1") || drIns["RealUnionType"].ToString().Equals("2") || drIns["RealUnionType"].ToString().Equals("3") || drIns["RealUnionType"].ToString().Equals("5")) && (drIns["DutyInjuryDiv"].ToString().Equals("0") || drIns["DutyInjuryDiv"].ToString().Equals("E")))
                                intDtAllSelfPrice += Convert.ToInt32(dblPrice);
                            // AH115 and AH215 are summed apart so they can be left out of the
                            // patient-share base.
                            if (dr["ItemsCode"].ToString().Equals("AH115") || dr["ItemsCode"].ToString().Equals("AH215"))
                                intAllSelfSen += Convert.ToInt32(dblPrice);
                            // IB7 codes shorter than eight characters, IB716 aside, go to
                            // CalcSelfFee.IB7Sum.
                            if (dr["ItemsCode"].ToString().Substring(0, 3).Equals("IB7") && !dr["ItemsCode"].ToString().Equals("IB716") && dr["ItemsCode"].ToString().Length < 8)                                                            
                                intAllSelfMul += Convert.ToInt32(dblPrice);
                            // IA10x codes other than IA100 go to IA1Sum; every other IA code is
                            // later taken out of the base as intAllSelfIUlt.
                            if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("IA"))
                            {
                                // IA104, 105는 lab으로 보내지고 있음으로 이렇게 처리.=> 2019-07-08
                                if (dr["ItemsCode"].ToString().Substring(0, 4).Equals("IA10") && !dr["ItemsCode"].ToString().Equals("IA100"))
                                    intAllSelfIAngio += Convert.ToInt32(dblPrice);
                                else
                                    intAllSelfIUlt += Convert.ToInt32(dblPrice);

                            }
                            // Clause S amounts are passed as CTMoney.
                            if (dr["Clause"].ToString().Equals("S")) intCTMoney += Convert.ToInt32(dblPrice);
                            // Support codes outside union type 0 and restriction 02 are summed
                            // into intSuport, which is left out of intTotalMoney and added back to
                            // the day's UnionPrice.
                            if ((dr["ItemsCode"].ToString().Substring(0, 2).Equals("UH") || dr["ItemsCode"].ToString().Equals("AH115") || dr["ItemsCode"].ToString().Equals("AH215") || dr["ItemsCode"].ToString().Equals("IB711900") || dr["ItemsCode"].ToString().Equals("IB712900") || dr["ItemsCode"].ToString().Equals("IB715900") || dr["ItemsCode"].ToString().Equals("IB716")) && !drIns["RealUnionType"].ToString().Equals("0") && !drIns["qlfRestrictCd"].ToString().Equals("02"))
                                intSuport += Convert.ToInt32(dblPrice);
                            // IE codes are left out of intTotalMoney as intHandiPrice.
                            if (dr["ItemsCode"].ToString().Equals("IE100") || dr["ItemsCode"].ToString().Equals("IE010") || dr["ItemsCode"].ToString().Equals("IE020") || dr["ItemsCode"].ToString().Equals("IE101") || dr["ItemsCode"].ToString().Equals("IE102"))
                                intHandiPrice += Convert.ToInt32(dblPrice);
                            // MaxPrice records the stored Price for JJJJJJ and MediPayDiv 4, else
                            // the unit Suga.
                            if (dr["ItemsCode"].ToString().Equals("JJJJJJ") || dr["MediPayDiv"].ToString().Equals("4")) intFixPrice = Convert.ToInt32(dr["Price"]);
                            else intFixPrice = Convert.ToInt32(dr["Suga"]);

                            dr["MaxPrice"] = Convert.ToString(intFixPrice);

                            // Rewrites the item Price: in bill mode Suga × count × days, so Suga
                            // 1500 with count 2 and 3 days gives 9000; otherwise the computed
                            // dblPrice, which the branches above may already have set to 0.
                            if (!dr["ItemsCode"].ToString().Equals("JJJJJJ") && !dr["MediPayDiv"].ToString().Equals("4"))
                            {
                                if (mbolBill) dr["Price"] = intFixPrice * CalcTreatItem.Cnt * CalcTreatItem.Day;
                                else dr["Price"] = dblPrice;
                            }
                            // Division 5 and clause U items (UB aside) are all-self and leave the
                            // act sum; U15 is not added here because the dental branch above
                            // already placed it.
                            if (intInsDiv.Equals(5) || (dr["Clause"].ToString().Equals("U") && !dr["ItemsCode"].ToString().StartsWith("UB")))
                            {
                                if (!dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15"))
                                    intChongPrice += Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }
                            else if (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0"))
                            {
                                // Hospital cases with union type 0 make every remaining act
                                // all-self.
                                intChongPrice += dr["ItemsCode"].ToString().Substring(0, 3).Equals("U15") ? Convert.ToInt32(CalcFunc.CalcCut(dblPrice, 1)) : Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }
                            // Clause A/B/D/E amounts move to their own buckets and out of the act
                            // sum; the block after the loop prices them.
                            if (dr["Clause"].ToString().Equals("A"))
                            {
                                intTreatInSelfPrice += Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }
                            else if (dr["Clause"].ToString().Equals("B"))
                            {
                                intTreatDBInSelfPrice += Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }
                            else if (dr["Clause"].ToString().Equals("D"))
                            {
                                intTreatMateInUnionPrice += Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }
                            else if (dr["Clause"].ToString().Equals("E"))
                            {
                                intTreatMateInSelfPrice += Convert.ToInt32(dblPrice);
                                dblPrice = 0;
                            }

                            // Non-insured MediPayDiv 4 acts leave the act sum unless union type is
                            // 9; bill mode collects them here, detail mode already did above.
                            if (!drIns["RealUnionType"].ToString().Equals("9") && dr["MediPayDiv"].ToString() == "4")
                            {
                                if (mbolBill) intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);
                                dblPrice = 0;
                            }

                            // Adds dblPrice and keeps at most two decimals by formatting and
                            // parsing back; 1234.567 becomes 1234.57. Format and parse both use
                            // the current culture.
                            dblAllPrice = Convert.ToDouble(string.Format("{0:0.##}", dblAllPrice + dblPrice));

                            break;
                        #endregion
                        #region Insurance Div == 2
                        // Drugs: the stored Price is used, never recomputed.
                        case 2:
                            double dblDrugPrice = 0;
                            int intDrugFixPrice = 0;
                            ItemProperty.Medicine.Code = dr["ItemsCode"].ToString();
                            ItemProperty.Medicine.LoadTimeCode(drIns["TreatDate"].ToString());

                            if (string.IsNullOrEmpty(dr["Clause"].ToString()))
                            {
                                dr["Clause"] = ItemProperty.Medicine.Clause;
                                dr["Item"] = ItemProperty.Medicine.Item;
                            }

                            // Drugs always get AddFalg 1.
                            dr["AddFalg"] = 1;
                            intListIndex = Convert.ToInt32(dr["ListIndex"].ToString());

                            // With burden rate "1" only clause 03 sets the drug flag; with any
                            // other value clauses 03, 04 and 05 do.
                            if (strSelfDefBurdenRate.Equals("1"))
                            {
                                if (dr["Clause"].ToString().Equals("03")) strDrugFlag = "Y";
                            }
                            else
                            {
                                if (dr["Clause"].ToString().Equals("03") || dr["Clause"].ToString().Equals("04") || dr["Clause"].ToString().Equals("05"))
                                    strDrugFlag = "Y";
                            }

                            // Uses the CalcTreatItem statics set for this item.
                            dr["MaxPrice"] = CalcTreatItem.mfnReturnMaxMedicine();

                            #region 본인부담금
                            dblDrugPrice = Convert.ToDouble(dr["Price"].ToString());

                            if (mbolDetail)
                            {
                                // Same detail rule as for acts, but matched without AllUnderFlag.
                                if (dblDrugPrice > 0 && mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "'").Length > 0)
                                {
                                    intDrugFixPrice = Convert.ToInt32(dr["Price"]);
                                    CalcSelfFee.Age = ChargeAge(mdsTreatData.Tables[1].Rows[0]["BirthDate"].ToString(), drIns["TreatDate"].ToString());
                                    CalcSelfFee.DrugMoney = intDrugFixPrice;
                                    CalcSelfFee.DrugFlag = strDrugFlag;
                                    CalcSelfFee.PCode = strFlatCode;
                                    CalcSelfFee.PNote = strFlatNote;
                                    CalcSelfFee.CTMoney = dr["Clause"].ToString().Equals("S") ? intDrugFixPrice : 0;
                                    CalcSelfFee.DentSum = 0;
                                    CalcSelfFee.DentSum2 = 0;
                                    CalcSelfFee.ImpSum = 0;

                                    DataRow dtRow = mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "'")[0];

                                    dtRow["UnitPrice"] = Convert.ToInt32(dr["Suga"].ToString());
                                    dtRow["SumPrice"] = intDrugFixPrice;

                                    // Split order for drugs: all-self, insurer-only for union
                                    // types 9/10, fixed rates for A/B/D/E, non-insured MediPayDiv
                                    // 4, else mfnCalcPriceDetail.
                                    if (dr["Clause"].ToString().Equals("U") || (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0")))
                                        dtRow["AllSelfPrice"] = intDrugFixPrice;
                                    else if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10"))
                                    {
                                        dtRow["SelfPrice"] = 0;
                                        dtRow["UnionPrice"] = intDrugFixPrice;
                                    }
                                    else if (dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") || dr["Clause"].ToString().Equals("D") || dr["Clause"].ToString().Equals("E"))
                                    {
                                        dtRow["SelfPrice"] = intDrugFixPrice * intSelfDenRate / 100;
                                        dtRow["UnionPrice"] = intDrugFixPrice - Convert.ToInt32(dtRow["SelfPrice"]);
                                    }
                                    else if (dr["MediPayDiv"].ToString() == "4")
                                    {
                                        dtRow["SumPrice"] = dr["Price"];
                                        dtRow["NonInsPrice"] = dr["Price"];
                                        intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);
                                    }
                                    else mfnCalcPriceDetail(dtRow, drIns, dr["Clause"].ToString().Equals("S") ? true : false);
                                }
                                else
                                    dblDrugPrice = 0;
                            }
                            #endregion
                            // The buckets below take the item's stored Price rather than
                            // dblDrugPrice, and zero dblDrugPrice so the amount leaves the drug
                            // sum.
                            if (dr["Clause"].ToString().Equals("S")) intCTMoney += Convert.ToInt32(dblDrugPrice);
                            if (dr["Clause"].ToString().Equals("U"))
                            {
                                intChongPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            else if (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0"))
                            {
                                intChongPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }

                            if (dr["Clause"].ToString().Equals("A"))
                            {
                                intTreatInSelfPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            if (dr["Clause"].ToString().Equals("B"))
                            {
                                intTreatDBInSelfPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            if (dr["Clause"].ToString().Equals("D"))
                            {
                                intTreatMateInUnionPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            if (dr["Clause"].ToString().Equals("E"))
                            {
                                intTreatMateInSelfPrice += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            // MediPayDiv 4 drugs leave the drug sum whatever the union type.
                            if (dr["MediPayDiv"].ToString() == "4")
                            {
                                if (mbolBill) intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);
                                dblDrugPrice = 0;
                            }
                            // What remains is the insured drug amount for the day.
                            intDrugMoney += Convert.ToInt32(dblDrugPrice);
                            break;
                        #endregion
                        #region Insurance Div == 3, 6
                        // Treatment materials of divisions 3 and 6. Their prices never enter the
                        // act or drug sums; the batch step after the loop totals insured
                        // materials.
                        case 3:
                        case 6:
                            ItemProperty.TreatMaterial.Code = dr["ItemsCode"].ToString();
                            ItemProperty.TreatMaterial.LoadTimeCode(drIns["TreatDate"].ToString());

                            if (string.IsNullOrEmpty(dr["Clause"].ToString()))
                            {
                                dr["Clause"] = ItemProperty.TreatMaterial.Clause;
                                dr["Item"] = ItemProperty.TreatMaterial.Item;
                            }

                            dr["AddFalg"] = 1;
                            intListIndex = Convert.ToInt32(dr["ListIndex"].ToString());

                            strABGubun = "Y";

                            dr["MaxPrice"] = CalcTreatItem.mfnReturnMaxMaterial();

                            // Division 6, clause U and hospital union 0 materials are all-self and
                            // clear the batch flag.
                            if (intInsDiv.Equals(6) || dr["Clause"].ToString().Equals("U") || (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0")))
                            {
                                intChongPrice += Convert.ToInt32(dr["Price"]);
                                strABGubun = "N";
                            }
                            // BL71, BL75 and BL8 codes are non-insured; the batch step also adds
                            // the same codes to intAllSelfPax.
                            if (dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL71") || dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL75") || dr["ItemsCode"].ToString().Substring(0, 3).Equals("BL8")) intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);

                            // A/B/D/E amounts are recorded here; the batch filter leaves these
                            // clauses out.
                            if (dr["Clause"].ToString().Equals("A"))
                            {
                                intTreatInSelfPrice += Convert.ToInt32(dr["Price"]);
                            }
                            if (dr["Clause"].ToString().Equals("B"))
                            {
                                intTreatDBInSelfPrice += Convert.ToInt32(dr["Price"]);
                            }
                            if (dr["Clause"].ToString().Equals("D"))
                            {
                                intTreatMateInUnionPrice += Convert.ToInt32(dr["Price"]);
                            }

                            if (dr["Clause"].ToString().Equals("E"))
                            {
                                intTreatMateInSelfPrice += Convert.ToInt32(dr["Price"]);
                            }

                            #region 본인부담금
                            // Detail split for materials, with union types 9/10 tested first. L75
                            // materials reach mfnCalcPriceDetail as ImpSum, and when an implant
                            // detail row is already fully all-self (SumPrice equal to
                            // AllSelfPrice) materials follow it. In detail mode an unmatched
                            // material clears the batch flag.
                            if (mbolDetail && Convert.ToInt32(dr["Price"]) > 0 && mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "' AND AllUnderFlag = '" + dr["AllUnderFlag"].ToString() + "'").Length > 0)
                            {
                                intFixPrice = Convert.ToInt32(dr["Price"]);
                                CalcSelfFee.DentSum = 0;
                                CalcSelfFee.DentSum2 = 0;
                                CalcSelfFee.ImpSum = dr["ItemsCode"].ToString().Substring(0, 3).Equals("L75") ? intFixPrice : 0;

                                DataRow dtRow = mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '" + intInsDiv.ToString() + "' AND AllUnderFlag = '" + dr["AllUnderFlag"].ToString() + "'")[0];

                                dtRow["UnitPrice"] = dr["Suga"];
                                dtRow["SumPrice"] = intFixPrice;

                                if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10"))
                                {
                                    dtRow["SelfPrice"] = 0;
                                    dtRow["UnionPrice"] = intFixPrice;
                                }
                                else if (dr["Clause"].ToString().Equals("U") || (drIns["HsptYn"].ToString().Equals("Y") && drIns["RealUnionType"].ToString().Equals("0")))
                                    dtRow["AllSelfPrice"] = intFixPrice;
                                else if (dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL71") || dr["ItemsCode"].ToString().Substring(0, 4).Equals("BL75") || dr["ItemsCode"].ToString().Substring(0, 3).Equals("BL8"))
                                    dtRow["NonInsPrice"] = intFixPrice;
                                else if (dr["Clause"].ToString().Equals("A") || dr["Clause"].ToString().Equals("B") || dr["Clause"].ToString().Equals("E"))
                                {
                                    dtRow["SelfPrice"] = intFixPrice * intSelfDenRate / 100;
                                    dtRow["UnionPrice"] = intFixPrice - Convert.ToInt32(dtRow["SelfPrice"]);
                                }
                                else if (mdtTreatItemsDetail.Select("InsuranceDiv = 1 AND ItemsCode LIKE 'UB%' AND SumPrice = AllSelfPrice").Length > 0)
                                {
                                    dtRow["AllSelfPrice"] = intFixPrice;
                                    dtRow["SelfPrice"] = 0;
                                    dtRow["UnionPrice"] = 0;
                                }
                                else mfnCalcPriceDetail(dtRow, drIns, dr["Clause"].ToString().Equals("S") ? true : false);
                            }
                            else if (mbolDetail) strABGubun = "N";
                            #endregion

                            break;
                        #endregion
                        #region Insurance Div == 4
                        // Non-insured items count only in bill mode or, in detail mode, when a
                        // detail row of the day has an ItemsCode starting with this code.
                        case 4:
                            if (mbolBill || mbolDetail)
                            {
                                if (mbolBill || (mbolDetail && mdtTreatItemsDetail.Select("INXDAYID = '" + drIns["GalreriaDayID"].ToString() + "' AND ItemsCode LIKE '" + dr["ItemsCode"].ToString() + "%' AND InsuranceDiv = '" + intInsDiv.ToString() + "'").Length > 0))
                                    intAllSelfBaeChem += Convert.ToInt32(dr["Price"]);
                            }

                            break;
                        #endregion
                    }

                    // Writes back Cnt and dose, since the dental branches may have changed Cnt for
                    // this item.
                    dr["Count"] = Convert.ToString(CalcTreatItem.Cnt);
                    dr["OneTimeMediDose"] = Convert.ToString(CalcTreatItem.OneTimeMediDose);
                }

                #region 재료비 일괄계산
                // Batch material step: items of the day without clauses U/A/B/D/E are copied into
                // dtTemp and totalled by CalcTreatItem. The RowFilter stays on
                // Tables[4].DefaultView afterwards.
                if (strABGubun.Equals("Y"))
                {
                    int intMDiffPax = 0;
                    mdsTreatData.Tables[4].DefaultView.RowFilter = "GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND Clause <> 'U' AND Clause <> 'A' AND Clause <> 'B' AND Clause <> 'D' AND Clause <> 'E'";
                    DataTable dtTemp = mdsTreatData.Tables[4].DefaultView.ToTable();
                    CalcTreatItem.InputInsData = dtTemp;
                    intMaterialPrice = CalcTreatItem.mfnReturnTotalMaterial();
                    // L75 sums go to the implant sum when one exists; otherwise they move to
                    // all-self and out of intMaterialPrice. With intMaterialPrice 50000, an L75
                    // sum of 20000 and no implant sum, intAllSelfPax grows by 20000 and
                    // intMaterialPrice drops to 30000.
                    if (dtTemp.Select("InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").Length > 0)
                        intMDiffPax = Convert.ToInt32(dtTemp.Compute("Sum(Price)", "InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").ToString());
                    // BL71, BL75 and BL8 sums for the day join intAllSelfPax.
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").Length > 0)
                        intAllSelfPax += Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").ToString());

                    if (intMDiffPax > 0 && intImpSum > 0)
                    {
                        intImpSum += intMDiffPax;
                    }
                    else
                    {
                        intAllSelfPax += intMDiffPax;
                        intMaterialPrice -= intMDiffPax;
                        intMDiffPax = 0;
                    }
                }

                // Dental and implant all-self amounts join the all-self total.
                if (intAllSelfMuleum > 0 || intAllSelfPax > 0)
                {
                    intChongPrice += intAllSelfMuleum + intAllSelfPax;
                }
                #endregion

                intChongPrice = CalcFunc.CalcCut(intChongPrice, 1);

                #region 100%차감 처리
                // Runs when any of the A, B, D or E amounts is positive. The burden is the CalcCut
                // of their sum; outside union types 9/10 the patient part applies 50, 80, 30 and
                // 90 percent. A 10000 and B 5000 give 5000 + 4000 = 9000 before CalcCut, and
                // intABUnionPrice is the burden minus that part.
                if (!(intTreatInSelfPrice <= 0 && intTreatDBInSelfPrice <= 0 && intTreatMateInUnionPrice <= 0) || intTreatMateInSelfPrice > 0)
                {
                    intTreatInSelfBurden = CalcFunc.CalcCut(intTreatInSelfPrice + intTreatDBInSelfPrice + intTreatMateInUnionPrice + intTreatMateInSelfPrice, 1);

                    if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10"))
                    {
                        intTreatInSelfUnion = 0;
                    }
                    else
                    {
                        if (intTreatInSelfPrice > 0)
                        {
                            intSelfA = intTreatInSelfPrice * 50 / 100;
                        }
                        if (intTreatDBInSelfPrice > 0)
                        {
                            intSelfB = intTreatDBInSelfPrice * 80 / 100;
                        }
                        if (intTreatMateInUnionPrice > 0)
                        {
                            intSelfD = intTreatMateInUnionPrice * 30 / 100;
                        }
                        if (intTreatMateInSelfPrice > 0)
                        {
                            intSelfE = intTreatMateInSelfPrice * 90 / 100;
                        }
                        intTreatInSelfUnion = CalcFunc.CalcCut(intSelfA + intSelfB + intSelfD + intSelfE, 1);
                    }
                    intABUnionPrice = intTreatInSelfBurden - intTreatInSelfUnion;
                }
                #endregion

                // dblDentSum2 is rounded only now, after every U15 item was added.
                dblDentSum2 = CalcFunc.WonRound(dblDentSum2);

                // Day total before the all-self and A/B/D/E parts: rounded act sum plus drugs,
                // batch materials and non-insured amounts.
                intSumPrice = Convert.ToInt32(CalcFunc.CalcRound(dblAllPrice, 0)) + intDrugMoney + intMaterialPrice + intAllSelfBaeChem;

                // Base for the patient share: the day total without non-insured, support and the
                // separately summed special codes.
                intTotalMoney = intSumPrice - intAllSelfBaeChem - intSuport - intAllSelfSen - intAllSelfIUlt - intHandiPrice;

                #region 본인부담금 계산에 들어가는 금액의 계산
                // Union type 0 or restriction 02 on this day takes out only the non-insured part;
                // union 5 or 7 with SelffeeCode B014 keeps the support amount in.
                if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND (RealUnionType = '0' OR qlfRestrictCd = '02')").Length > 0)
                    intTotalMoney = intSumPrice - intAllSelfBaeChem;
                else
                {
                    if ((drIns["RealUnionType"].ToString().Equals("5") || drIns["RealUnionType"].ToString().Equals("7")) && drIns["SelffeeCode"].ToString().Equals("B014"))
                        intTotalMoney = intSumPrice - intAllSelfBaeChem - intAllSelfSen - intAllSelfIUlt - intHandiPrice;
                }
                #endregion

                #region 본인부담금 구하기위한 변수
                // Every CalcSelfFee input is set before mfnCalcSelfFee; they stay set afterwards,
                // and mfnAddRow and mfnUpdateRow read UnionType, SelfPayGubun and DutyInjury from
                // here.
                CalcSelfFee.TotalMoney = intTotalMoney;
                CalcSelfFee.CTMoney = intCTMoney;
                CalcSelfFee.DrugMoney = intDrugMoney;
                CalcSelfFee.DentSum = intDentSum;
                CalcSelfFee.DentSum2 = Convert.ToInt32(dblDentSum2);
                CalcSelfFee.ImpSum = intImpSum;
                CalcSelfFee.SealantSum = intDtAllSelfPrice;
                CalcSelfFee.IB7Sum = intAllSelfMul;
                CalcSelfFee.IA1Sum = intAllSelfIAngio;
                CalcSelfFee.PresFlag = mdsTreatData.Tables[5].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' ").Length > 0 ? "Y" : "N";
                CalcSelfFee.DrugFlag = strDrugFlag;
                CalcSelfFee.HandicapDate = drIns["HandicapDate"].ToString();
                CalcSelfFee.SelfPayGubun = drIns["SelffeeCode"].ToString();
                CalcSelfFee.ObstYn = drIns["ObstYn"].ToString();
                CalcSelfFee.DutyInjury = drIns["DutyInjuryDiv"].ToString();
                CalcSelfFee.PCode = strFlatCode;
                CalcSelfFee.PNote = strFlatNote;
                CalcSelfFee.UnionType = drIns["RealUnionType"].ToString();
                CalcSelfFee.TreatFeeCode = strTreatFeeCode;
                CalcSelfFee.DivisionLaborKind = strSelfDefBurdenRate;
                CalcSelfFee.QlfRestrictCd = drIns["qlfRestrictCd"].ToString();
                #endregion

                // intSuportPrice stays 0 in this method, so DiffPrice is always 0 and ChongPrice
                // equals TotalPrice.
                intSuportPrice = 0;
                // First patient-share call, with the dental, implant and IA sums included.
                intSelfPrice = CalcSelfFee.mfnCalcSelfFee();

                // Recomposes the day total: the CalcCut of the base total plus the A/B/D/E burden
                // and the all-self total, both kept outside the base until now.
                intSumPrice = CalcFunc.CalcCut(intSumPrice, 1) + intTreatInSelfBurden + intChongPrice;

                intTotalMoney = CalcFunc.CalcCut(intTotalMoney, 1);
                // When CalcSelfFee.TotalMoney is not positive after the call but the cut base is,
                // the cut base is put back for the later calls.
                if (intTotalMoney > 0 && !(CalcSelfFee.TotalMoney > 0))
                {
                    CalcSelfFee.TotalMoney = intTotalMoney;
                }

                // Rates for this day, fetched after all CalcSelfFee inputs are set.
                mfnGetRate();

                string strDrugGubun = "N";

                // A separate fixed share is computed only at a general rate of 0 outside union
                // types 9/10. With dental, implant or IA sums and TotalMoney at most 15009, it is
                // recomputed with those sums cleared; 15009 takes that branch, 15010 does not. For
                // duty injury C, E, F or union 4, 5, 7 with dental or implant sums it is
                // recomputed only if the rest is positive; otherwise the first result is kept.
                if (intRates[0].Equals(0) && !drIns["RealUnionType"].ToString().Equals("9") && !drIns["RealUnionType"].ToString().Equals("10"))
                {
                    if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("4") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                    {
                        strDrugGubun = "Y";
                    }

                    if ((intDentSum > 0 || intImpSum > 0 || dblDentSum2 > 0 || intAllSelfIAngio > 0) && !(CalcSelfFee.TotalMoney > 15009))
                    {
                        CalcSelfFee.DentSum = 0;
                        CalcSelfFee.ImpSum = 0;
                        CalcSelfFee.IA1Sum = 0;

                        intFixSelfPrice = CalcSelfFee.mfnCalcSelfFee();
                    }
                    else if ((intDentSum > 0 || intImpSum > 0 || dblDentSum2 > 0) && strDrugGubun.Equals("Y"))
                    {
                        CalcSelfFee.DentSum = 0;
                        CalcSelfFee.ImpSum = 0;

                        if (intTotalMoney - intDentSum - intImpSum - dblDentSum2 > 0)
                            intFixSelfPrice = CalcSelfFee.mfnCalcSelfFee();
                    }
                    else intFixSelfPrice = intSelfPrice;
                }

                // Static totals grow by this day's figures; bill mode counts the implant all-self
                // amount where non-bill mode counts the whole all-self total.
                intTotalPrice += intSumPrice;

                if (!mbolBill)
                {
                    intTotalSelfPrice += intSelfPrice + intChongPrice + intTreatInSelfUnion;
                }
                else
                {
                    intTotalSelfPrice += intSelfPrice + intAllSelfPax + intTreatInSelfUnion;
                }

                intTotalAllSelfPrice += intChongPrice;

                #region CalcHandiFee
                // Handicap fee applies for UnionType 5 (from the UnionType column), RealUnionType
                // 5 or 7, duty injury F, or duty injury E with ObstYn "Y"; otherwise it stays 0.
                if (drIns["UnionType"].ToString().Equals("5") || drIns["RealUnionType"].ToString().Equals("7") || drIns["RealUnionType"].ToString().Equals("5") || drIns["DutyInjuryDiv"].ToString().Equals("F") || (drIns["DutyInjuryDiv"].ToString().Equals("E") && drIns["ObstYn"].ToString().Equals("Y")))
                {
                    intHandicapSupportPrice = CalcSelfFee.mfnCalcHandiFee();
                }
                #endregion

                // Writes the day results back: TotalPrice is the day total without the A/B/D/E
                // burden, so 30000 with a burden of 5000 gives 25000, and SelfPrice adds the
                // non-insured part to the patient share.
                drIns["ChongPrice"] = intSumPrice + intSuportPrice - intTreatInSelfBurden;
                drIns["TotalPrice"] = intSumPrice - intTreatInSelfBurden;
                drIns["SelfPrice"] = intSelfPrice + intAllSelfBaeChem;
                // UnionPrice is the cut base minus patient share and handicap fee, plus the
                // support amount taken out of the base earlier.
                drIns["UnionPrice"] = intTotalMoney - intSelfPrice - intHandicapSupportPrice + intSuport;
                // SuportPrice holds the patient share only for duty injury H.
                drIns["SuportPrice"] = drIns["DutyInjuryDiv"].ToString().Equals("H") ? intSelfPrice : 0;
                drIns["HandiPrice"] = intHandicapSupportPrice;
                drIns["DiffPrice"] = intSuportPrice;
                drIns["AllSelfPrice"] = intChongPrice;
                drIns["ABTotalPrice"] = intTreatInSelfBurden;
                drIns["ABSelfPrice"] = intTreatInSelfUnion;
                drIns["ABUnionPrice"] = intABUnionPrice;                

                // Receipt rows are added or updated for this day before the next day's figures
                // replace the CalcSelfFee statics.
                if (!mbolBill) mfnMakeData(drIns["GalreriaDayID"].ToString(), intSelfPrice);

                #region 접수비 상세
                // The detail summary rows are recomputed after every day, so the last day's pass
                // leaves the final figures.
                if (mbolDetail)
                {
                    int intTotalFixPrice = 0, intTotalFixSelfPrice = 0, intTotalFixUnionPrice = 0, intTotalFixAllSelfPrice = 0;
                    int intTotFixPrice = 0, intTotFixSelfPrice = 0, intTotFixUnionPrice = 0, intTotFixAllSelfPrice = 0, intTotFixBaeChemPrice = 0;

                    // Fixed-share sums grow only for days with a fixed share or with the
                    // duty-injury/union condition set.
                    if (intFixSelfPrice > 0 || strDrugGubun.Equals("Y"))
                    {
                        intFixSelfSum += intFixSelfPrice;
                        // The union part is the day total less the insured dental, implant and IA
                        // sums, the fixed share, and the A/B/D/E patient part, all-self and
                        // non-insured amounts: 50000 − 10000 dental − 3000 fixed share − 2000
                        // all-self gives 35000.
                        intFixUnionSum += intSumPrice - intDentSum - Convert.ToInt32(dblDentSum2) - intImpSum - intAllSelfIAngio - intFixSelfPrice - (intTreatInSelfUnion + intChongPrice + intAllSelfBaeChem);
                    }

                    // Sorted by ItemsCode the rows come as Total, TotalAll, TotalCut, so TotalCut
                    // sees the values the other two just stored in the locals.
                    foreach (DataRow dr in mdtTreatItemsDetail.Select("INXDAYID = '' AND InsuranceDiv = '4' AND Sort = 999", "ItemsCode"))
                    {
                        // The same summary row as dr, found again by ItemsCode.
                        DataRow dtRow = mdtTreatItemsDetail.Select("INXDAYID = '' AND ItemsCode = '" + dr["ItemsCode"].ToString() + "' AND InsuranceDiv = '4'")[0];

                        if (dr["ItemsCode"].ToString().Equals("Total"))
                        {
                            // Total is rebuilt from every priced row, Sort below 999.
                            dtRow["SumPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(SumPrice)", "Sort < 999"));
                            dtRow["SelfPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(SelfPrice)", "Sort < 999"));
                            dtRow["UnionPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(UnionPrice)", "Sort < 999"));
                            dtRow["AllSelfPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(AllSelfPrice)", "Sort < 999"));
                            dtRow["NonInsPrice"] = Convert.ToInt32(mdtTreatItemsDetail.Compute("Sum(NonInsPrice)", "Sort < 999"));

                            // Fixed sums are added on top; when the rows already carry a patient
                            // share, the CalcCut of the raw self and union sums is then taken back
                            // off.
                            if (intFixSelfSum > 0 || intFixUnionSum > 0)
                            {
                                int intSelfFee = Convert.ToInt32(dtRow["SelfPrice"]);
                                int intUnionFee = Convert.ToInt32(dtRow["UnionPrice"]);
                                dtRow["SelfPrice"] = intSelfFee + intFixSelfSum;
                                dtRow["UnionPrice"] = intUnionFee + intFixUnionSum;

                                if (intSelfFee > 0)
                                {
                                    dtRow["SelfPrice"] = Convert.ToInt32(dtRow["SelfPrice"]) - CalcFunc.CalcCut(intSelfFee, 1);
                                    dtRow["UnionPrice"] = Convert.ToInt32(dtRow["UnionPrice"]) - CalcFunc.CalcCut(intUnionFee, 1);
                                }
                            }

                            intTotFixPrice = Convert.ToInt32(dtRow["SumPrice"]);
                            intTotFixSelfPrice = Convert.ToInt32(dtRow["SelfPrice"]);
                            intTotFixUnionPrice = Convert.ToInt32(dtRow["UnionPrice"]);
                            intTotFixAllSelfPrice = Convert.ToInt32(dtRow["AllSelfPrice"]);
                            intTotFixBaeChemPrice = Convert.ToInt32(dtRow["NonInsPrice"]);
                        }
                        else if (dr["ItemsCode"].ToString().Equals("TotalAll"))
                        {
                            // TotalAll adds each day's figures to its previous values, so it grows
                            // across days; its NonInsPrice is the CalcCut of Total's non-insured
                            // sum.
                            dtRow["SumPrice"] = Convert.ToInt32(dtRow["SumPrice"]) + intSumPrice;
                            dtRow["SelfPrice"] = Convert.ToInt32(dtRow["SelfPrice"]) + (intSelfPrice + intTreatInSelfUnion);
                            dtRow["UnionPrice"] = Convert.ToInt32(dtRow["UnionPrice"]) + (intSumPrice - (intSelfPrice + intTreatInSelfUnion + intChongPrice + intAllSelfBaeChem));
                            dtRow["AllSelfPrice"] = Convert.ToInt32(dtRow["AllSelfPrice"]) + intChongPrice;
                            dtRow["NonInsPrice"] = CalcFunc.CalcCut(intTotFixBaeChemPrice, 1);

                            intTotalFixPrice = Convert.ToInt32(dtRow["SumPrice"]);
                            intTotalFixSelfPrice = Convert.ToInt32(dtRow["SelfPrice"]);
                            intTotalFixUnionPrice = Convert.ToInt32(dtRow["UnionPrice"]);
                            intTotalFixAllSelfPrice = Convert.ToInt32(dtRow["AllSelfPrice"]);
                        }
                        else if (dr["ItemsCode"].ToString().Equals("TotalCut"))
                        {
                            // TotalCut is TotalAll minus Total in each column; Total SumPrice
                            // 30120 and TotalAll 30100 give −20.
                            dtRow["SumPrice"] = (intTotFixPrice - intTotalFixPrice) * -1;
                            dtRow["SelfPrice"] = (intTotFixSelfPrice - intTotalFixSelfPrice) * -1;
                            dtRow["UnionPrice"] = (intTotFixUnionPrice - intTotalFixUnionPrice) * -1;
                            dtRow["AllSelfPrice"] = (intTotFixAllSelfPrice - intTotalFixAllSelfPrice) * -1;
                            // Its NonInsPrice is the CalcCut of Total's non-insured sum minus that
                            // sum.
                            dtRow["NonInsPrice"] = (intTotFixBaeChemPrice - CalcFunc.CalcCut(intTotFixBaeChemPrice, 1)) * -1;
                        }
                    }
                }
                #endregion
            }
            #endregion

            // SubTotal is added before Total, so SubTotal's sums cover only the clause rows; the
            // summary overload then overwrites SubTotal from Total.
            if (!mbolBill)
            {
                mfnAddRow("SubTotal", "", "", "");
                mfnAddRow("Total", "", "", "");
            }
            // CalcReceipt was turned on for recomputed acts; it is turned off once every day is
            // done.
            CalcTreatItem.CalcReceipt = false;
        }
        #endregion

        #region mfnCalcPrice Sub Function  
        /// <summary>
        /// Adds or updates one receipt row per Clause/Gubun pair for day astrKey, in a fixed order
        /// that is also the row order of mdtTreatItems. The first day creates each row through
        /// mfnAddRow; later days find it and add their amounts through mfnUpdateRow. The S row
        /// comes before the F row, which reads the CT amounts the S calculation leaves in
        /// intCTPrice and intCTSelfPrice.
        /// </summary>
        private static void mfnMakeData(string astrKey, int aintSelfFee)
        {
            DataRow drNew;           

            // 진찰료계
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "01").Count() > 0)
            {
                // 01 is tested by Clause only, so any existing 01 row takes this day's amounts.
                mfnUpdateRow(astrKey, "01", "");
            }
            else
            {
                drNew = mfnAddRow("진찰료", astrKey, "01", "");    
            }            

            // 입원료
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "02").Count() > 0)
            {
                mfnUpdateRow(astrKey, "02", "");
            }
            else
            {
                drNew = mfnAddRow("입원료", astrKey, "02", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "02_1").Count() > 0)
            {
                mfnUpdateRow(astrKey, "02_1", "");
            }
            else
            {
                drNew = mfnAddRow("식대", astrKey, "02_1", "");
            }            

            // 투약및조제
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "03" && t.Field<string>("Gubun") == "1").Count() > 0)
            {
                // 03 and 04 each have two rows told apart by Gubun: 1 for act amounts, 2 for drug
                // amounts.
                mfnUpdateRow(astrKey, "03", "1");
            }
            else
            {
                drNew = mfnAddRow("투약행위료", astrKey, "03", "1");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "03" && t.Field<string>("Gubun") == "2").Count() > 0)
            {
                mfnUpdateRow(astrKey, "03", "2");
            }
            else
            {
                drNew = mfnAddRow("투약약품비", astrKey, "03", "2");
            }            

            // 주사
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "04" && t.Field<string>("Gubun") == "1").Count() > 0)
            {
                mfnUpdateRow(astrKey, "04", "1");
            }
            else
            {
                drNew = mfnAddRow("주사행위료", astrKey, "04", "1");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "04" && t.Field<string>("Gubun") == "2").Count() > 0)
            {
                mfnUpdateRow(astrKey, "04", "2");
            }
            else
            {
                drNew = mfnAddRow("주사약품비", astrKey, "04", "2");
            }            

            // 마취료
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "05").Count() > 0)
            {
                mfnUpdateRow(astrKey, "05", "");
            }
            else
            {
                drNew = mfnAddRow("마취료", astrKey, "05", "");
            }  
            // 처치료
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "08").Count() > 0)
            {
                mfnUpdateRow(astrKey, "08", "");
            }
            else
            {
                drNew = mfnAddRow("처치료", astrKey, "08", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "09").Count() > 0)
            {
                mfnUpdateRow(astrKey, "09", "");
            }
            else
            {
                drNew = mfnAddRow("검사료", astrKey, "09", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "10").Count() > 0)
            {
                mfnUpdateRow(astrKey, "10", "");
            }
            else
            {
                drNew = mfnAddRow("영상진단료", astrKey, "10", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "11").Count() > 0)
            {
                mfnUpdateRow(astrKey, "11", "");
            }
            else
            {
                drNew = mfnAddRow("방사선치료료", astrKey, "11", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "M").Count() > 0)
            {
                mfnUpdateRow(astrKey, "M", "");
            }
            else
            {
                // M is the material row; its sums come from InsuranceDiv 3 items.
                drNew = mfnAddRow("치료재료대", astrKey, "M", "");
            }            

            // 재활및물리치료
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "13").Count() > 0)
            {
                mfnUpdateRow(astrKey, "13", "");
            }
            else
            {
                drNew = mfnAddRow("재활및물리치료료", astrKey, "13", "");
            }            

            // 정신요법
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "14").Count() > 0)
            {
                mfnUpdateRow(astrKey, "14", "");
            }
            else
            {
                drNew = mfnAddRow("정신요법료", astrKey, "14", "");
            }            

            // 전혈
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "15").Count() > 0)
            {
                mfnUpdateRow(astrKey, "15", "");
            }
            else
            {
                drNew = mfnAddRow("전혈및혈액성분제제료", astrKey, "15", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "S").Count() > 0)
            {
                mfnUpdateRow(astrKey, "S", "");
            }
            else
            {
                drNew = mfnAddRow("CT진단료", astrKey, "S", "");
            }            

            // 보철
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "17").Count() > 0)
            {
                mfnUpdateRow(astrKey, "17", "");
            }
            else
            {
                drNew = mfnAddRow("보철료", astrKey, "17", "");
            }            
            // 교정                   
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "18").Count() > 0)
            {
                mfnUpdateRow(astrKey, "18", "");
            }
            else
            {
                drNew = mfnAddRow("교정료", astrKey, "18", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "19").Count() > 0)
            {
                mfnUpdateRow(astrKey, "19", "");
            }
            else
            {
                drNew = mfnAddRow("임플란트", astrKey, "19", "");
            }            

            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "20").Count() > 0)
            {
                mfnUpdateRow(astrKey, "20", "");
            }
            else
            {
                drNew = mfnAddRow("제증명수수료", astrKey, "20", "");
            }            
            // 기타
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "21").Count() > 0)
            {
                mfnUpdateRow(astrKey, "21", "");
            }
            else
            {
                drNew = mfnAddRow("기타", astrKey, "21", "");
            }

            // 정액제
            if (mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Clause") == "F").Count() > 0)
            {
                // F is the fixed-share row, built from intFixSelfPrice instead of a rate.
                mfnUpdateRow(astrKey, "F", "");
            }
            else
            {
                drNew = mfnAddRow("정액", astrKey, "F", "");
            }
        }

        /// <summary>
        /// Builds and appends one receipt row for day astrKey and clause astrClause, or the
        /// SubTotal or Total row. It collects special sums for the clause (dental, implant,
        /// A/B/D/E/U, hospital cases, support codes), picks the clause sum sumDetail, computes the
        /// share intPrice and the remainder intSelfPrice, and stores Price as the share without
        /// all-self parts, UnionPrice as the remainder and AllSelfPrice as the all-self parts.
        /// </summary>
        private static DataRow mfnAddRow(string strName, string astrKey, string astrClause, string astrGubun)
        {
            object sumDetail = null;

            DataRow drNew = mdtTreatItems.NewRow();

            int intPrice = 0, intSelfPrice = 0;
            double dblIUPrice = 0.0;
            int intIUsPrice = 0, intBaChem = 0, intSuportCom = 0, intAllPrice = 0, intTreatDetail = 0, intTreatInUnionPrice = 0, intTreatDBInSelfPrice = 0, intTreatDBInUnionPrice = 0, intTotalMaterial = 0, intRealMedicine = 0, intSuport = 0, intIb7fDetail = 0, intIA1Detail = 0, intInhi = 0;
            
            // intRates is the current day's, since mfnCalcPrice refreshes it before calling
            // mfnMakeData; the S row uses index 1.
            int intTempSelfRate = intRates[0];

            if (astrClause.Equals("S")) intTempSelfRate = intRates[1];

            // Dental row 17: in a hospital union 0 case the whole UA/U15 sum is all-self;
            // otherwise UA plus U15 with DentFlag Y form the insured dental sum and U15 with
            // DentFlag A the all-self part.
            if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").Length > 0 && astrClause == "17")
            {
                if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0 && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").Length > 0)
                    intSuportCom = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").ToString());
                else
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR (ItemsCode LIKE 'U15%' AND DentFlag = 'Y'))").Length > 0)
                        dblIUPrice = Convert.ToDouble(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR (ItemsCode LIKE 'U15%' AND DentFlag = 'Y'))").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U15%' AND DentFlag = 'A'").Length > 0)
                        intSuportCom = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U15%' AND DentFlag = 'A'").ToString());
                }
            }
            else if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UB%' OR ItemsCode LIKE 'L75%')").Length > 0 && astrClause == "19")
            {
                // Implant row 19: intIUsPrice starts as the UB plus L75 sum.
                intIUsPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UB%' OR ItemsCode LIKE 'L75%')").ToString());

                if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UB%' AND Clause = 'U'").Length > 0)
                {
                    DataRow drUb = mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UB%' AND Clause = 'U'")[0];

                    // For a clause U implant, the part of Count × Suga above the stored Price is
                    // all-self. When that part is the whole Count × Suga and Gubun 19 L75
                    // materials exist, their sum joins it, intIUsPrice becomes that total and the
                    // UB item's Price is raised to Count × Suga. Count 2 and Suga 50000 with Price
                    // 0 give 100000; an L75 sum of 30000 makes 130000.
                    if (Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]) > Convert.ToInt32(drUb["Price"]))
                        intTotalMaterial = Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]) - Convert.ToInt32(drUb["Price"]);

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Gubun = '19' AND InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").Length > 0 && intTotalMaterial == Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]))
                    {
                        intTotalMaterial += Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Gubun = '19' AND InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").ToString());
                        intIUsPrice = intTotalMaterial;
                        drUb["Price"] = Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]);
                    }
                }

                // BL71, BL75 and BL8 sums are added to the implant share.
                if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").Length > 0)
                    intBaChem = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").ToString());
            }
            else if ((mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E' OR Clause = 'U') AND InsuranceDiv = 3").Length > 0 && astrClause == "M") || mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E' OR Clause = 'U') AND ItemsCode NOT LIKE 'UB%' AND ItemsCode NOT LIKE 'U15%' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
            {
                // Rows with clause A/B/D/E/U items: row M takes material items, other rows
                // non-material items whose RealClause is this clause, UB and U15 aside.
                if (astrClause == "M")
                {
                    // Clause U items give the all-self sum; without them the A/B/D/E sum is used.
                    // Each clause then gets its own sum for the fixed rates below.
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'U' AND InsuranceDiv = 3").Length > 0)
                        intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'U' AND InsuranceDiv = 3").ToString());
                    else
                        intAllPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E') AND InsuranceDiv = 3").ToString());

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND InsuranceDiv = 3").Length > 0)
                        intTreatDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND InsuranceDiv = 3").Length > 0)
                        intTreatInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND InsuranceDiv = 3").Length > 0)
                        intTreatDBInSelfPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND InsuranceDiv = 3").Length > 0)
                        intTreatDBInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND InsuranceDiv = 3").ToString());
                }
                else
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'U' AND  (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'U' AND  (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    else
                        intAllPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E') AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDBInSelfPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDBInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                }
            }
            else if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0 && ((mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND InsuranceDiv = 3").Length > 0 && astrClause == "M") || mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (InsuranceDiv <> 3 AND Gubun <> '17' AND Clause = '" + astrClause + "')").Length > 0))
            {
                // Hospital union 0 days: the clause's whole item sum is all-self.
                if (astrClause == "M")
                {
                    intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND InsuranceDiv = 3").ToString());
                }
                else
                {
                    intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (InsuranceDiv <> 3 AND Gubun <> '17' AND Clause = '" + astrClause + "')").ToString());
                }
            }

            // Row 08 after a coded treatment-date cutoff: U2390 sums get their own share rule. The
            // date comes from the day row in Tables[3] and must convert to an int.
            if (astrClause == "08" && Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20171001 && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U2390%'").Length > 0)
                intRealMedicine = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U2390%'"));
            // Support sums count only when the rate is not 100. For row 01 the AH115/AH215 test
            // runs after AP91 and replaces intSuport when both exist.
            if (astrClause == "08" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UH%'").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intSuport = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UH%'").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'AP91%'").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intSuport = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'AP91%'").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('AH115','AH215')").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intSuport = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('AH115','AH215')").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IB7%'").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intIb7fDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IB7%'").ToString());
            }
            // IA sums apply to rows 01 and F.
            if ((astrClause == "01" || astrClause == "F") && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IA%'").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intIA1Detail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IA%'").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0 && !intTempSelfRate.Equals(100))
            {
                intInhi = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode  IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").ToString());
            }

            // Total skips the computation and uses the static totals below; SubTotal sums the
            // clause rows already in the table.
            if (!strName.Equals("Total"))
            {
                if (strName.Equals("SubTotal"))
                {
                    // SubTotal reads UnionPrice into intSelfPrice and AllSelfPrice into
                    // intTotalMaterial, so the storing code below writes them back to the same
                    // columns.
                    intSelfPrice = Convert.ToInt32(mdtTreatItems.Compute("Sum(UnionPrice)", ""));
                    intPrice = Convert.ToInt32(mdtTreatItems.Compute("Sum(Price)", ""));
                    intTotalMaterial = Convert.ToInt32(mdtTreatItems.Compute("Sum(AllSelfPrice)", ""));
                }
                else
                {
                    // Chooses the clause sum. F takes every day item outside division 4, Gubun
                    // 17/19 and clauses A/B/D/E/U; dental, implant or support cases take items
                    // whose Gubun equals the clause; a day with only Gubun 17/19 items gets "";
                    // 03/04 split acts (Gubun 1) from drugs (Gubun 2, MediPayDiv 4 aside); other
                    // clauses match Clause or RealClause; M takes materials outside Gubun 19.
                    if (astrClause.Equals("F"))
                        sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  InsuranceDiv <> 4 AND Gubun <> '17' AND Gubun <> '19' AND Clause <> 'A' AND Clause <> 'B' AND Clause <> 'D' AND Clause <> 'E' AND Clause <> 'U'");
                    else if ((dblIUPrice > 0 || intIUsPrice > 0) || intSuportCom > 0)
                        sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Gubun = '" + astrClause + "'");
                    else if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Gubun <> '17' AND Gubun <> '19'").Length == 0)
                        sumDetail = "";
                    else if ((astrClause.Equals("04") || astrClause.Equals("03")) && astrGubun.Equals("1"))
                        sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Clause = '" + astrClause + "' AND InsuranceDiv = 1");
                    else if ((astrClause.Equals("04") || astrClause.Equals("03")) && astrGubun.Equals("2"))
                        sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Clause = '" + astrClause + "' AND InsuranceDiv = 2 AND MediPayDiv <> 4");
                    else if (!astrClause.Equals("M"))
                    {
                        // MediPayDiv 4 items stay in the sum only for union type 9.
                        if (CalcSelfFee.UnionType.Equals("9"))
                            sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND (Clause = '" + astrClause + "' OR RealClause = '" + astrClause + "') AND InsuranceDiv <> 3  AND Gubun <> '17' AND Gubun <> '19'");
                        else
                            sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND (Clause = '" + astrClause + "' OR RealClause = '" + astrClause + "') AND InsuranceDiv <> 3  AND Gubun <> '17' AND Gubun <> '19' AND MediPayDiv <> 4");
                    }
                    else
                        sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND InsuranceDiv = 3 AND Gubun <> '19' ");

                    // At rate 0 outside union types 9/10 and with no special sums, the row stays
                    // zero; the F row is then filled from intFixSelfPrice.
                    if (intTempSelfRate.Equals(0) && !CalcSelfFee.UnionType.Equals("9") && !CalcSelfFee.UnionType.Equals("10") && (dblIUPrice <= 0 && intIUsPrice <= 0 && intSuportCom <= 0 && intAllPrice <= 0 && intTotalMaterial <= 0 && intIA1Detail <= 0))
                    {
                        intPrice = 0;
                        intSelfPrice = 0;
                        intTotalMaterial = 0;
                    }
                    else
                    {
                        // Compute over no rows returns DBNull, whose text is empty, so such a
                        // clause leaves both parts 0.
                        if (!sumDetail.ToString().Equals(""))
                        {
                            // Rate 100 makes the whole sum the share.
                            if (intTempSelfRate.Equals(100))
                                intPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                            else if (CalcSelfFee.UnionType.Equals("9") || CalcSelfFee.UnionType.Equals("10"))
                            {
                                intPrice = 0;
                            }
                            else if (dblIUPrice > 0 || intSuportCom > 0)
                            {
                                // Dental share: B014 takes 30 percent; otherwise the percentage
                                // depends on a coded treatment-date cutoff and on duty injury or
                                // union type, with intRates[1] as the earlier general rate.
                                // Convert.ToInt32 on a double rounds halves to even: 12345 × 30 /
                                // 100 = 3703.5 becomes 3704.
                                if (CalcSelfFee.SelfPayGubun.Equals("B014"))
                                {
                                    intPrice = Convert.ToInt32(dblIUPrice * 30 / 100) + intSuportCom;
                                }
                                else
                                {
                                    // The cutoff test converts the day's TreatDate to an int, so
                                    // it must be a digit string.
                                    if (Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20171101)
                                    {
                                        if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                        {
                                            intPrice = Convert.ToInt32(dblIUPrice * 5 / 100) + intSuportCom;
                                        }
                                        else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                        {
                                            intPrice = Convert.ToInt32(dblIUPrice * 15 / 100) + intSuportCom;
                                        }
                                        else
                                        {
                                            intPrice = Convert.ToInt32(CalcFunc.CalcCut(dblIUPrice * 30 / 100, 0)) + intSuportCom;
                                        }
                                    }
                                    else
                                    {
                                        if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                        {
                                            intPrice = Convert.ToInt32(dblIUPrice * 20 / 100) + intSuportCom;
                                        }
                                        else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                        {
                                            intPrice = Convert.ToInt32(dblIUPrice * 30 / 100) + intSuportCom;
                                        }
                                        else
                                        {
                                            intPrice = Convert.ToInt32(dblIUPrice * intRates[1] / 100) + intSuportCom;
                                        }
                                    }
                                }
                            }
                            else if (intIUsPrice > 0 && Convert.ToInt32(sumDetail) != intTotalMaterial)
                            {
                                // Implant share, unless the clause sum is exactly the all-self
                                // material: 30 percent for B014, else percentages by cutoff and
                                // duty injury or union type, plus the non-insured BL sums. With
                                // integer math 100000 × 10 / 100 + 0 = 10000.
                                if (CalcSelfFee.SelfPayGubun.Equals("B014"))
                                {
                                    intPrice = intIUsPrice * 30 / 100 + intBaChem;
                                }
                                else
                                {
                                    if (Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20180701)
                                    {
                                        if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                        {
                                            intPrice = intIUsPrice * 10 / 100 + intBaChem;
                                        }
                                        else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                        {
                                            intPrice = intIUsPrice * 20 / 100 + intBaChem;
                                        }
                                        else
                                        {
                                            intPrice = intIUsPrice * 30 / 100 + intBaChem;
                                        }
                                    }
                                    else
                                    {

                                        if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                        {
                                            intPrice = intIUsPrice * 20 / 100 + intBaChem;
                                        }
                                        else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                        {
                                            intPrice = intIUsPrice * 30 / 100 + intBaChem;
                                        }
                                        else
                                        {
                                            intPrice = intIUsPrice * intRates[1] / 100 + intBaChem;
                                        }
                                    }
                                }
                            }
                            else if (astrClause.Equals("S") && intTempSelfRate > 0)
                            {
                                // CT share; the whole sum and its share are kept in statics for
                                // the F row.
                                intPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                                intCTPrice = Convert.ToInt32(sumDetail);
                                intCTSelfPrice = intPrice;
                            }
                            else if (intAllPrice > 0 || intTotalMaterial > 0)
                            {
                                // At rate 0 the sum shrinks to the A/B/D/E and U parts, so the
                                // last term adds nothing. Otherwise A 10000 in a sum of 30000 at
                                // rate 30 gives 5000 + (30000 − 10000) × 30 / 100 = 11000, leaving
                                // intSelfPrice 19000.
                                if (intTempSelfRate.Equals(0)) sumDetail = intAllPrice + intTotalMaterial;
                                if (intTreatDetail > 0) intPrice = intTreatDetail * 50 / 100;
                                if (intTreatInUnionPrice > 0) intPrice += intTreatInUnionPrice * 80 / 100;
                                if (intTreatDBInSelfPrice > 0) intPrice += intTreatDBInSelfPrice * 30 / 100;
                                if (intTreatDBInUnionPrice > 0) intPrice += intTreatDBInUnionPrice * 90 / 100;
                                if (intTotalMaterial > 0) intPrice += intTotalMaterial;
                                // Items of other clauses in the sum get the general rate.
                                if (Convert.ToInt32(sumDetail) - (intAllPrice + intTotalMaterial) > 0) intPrice += (Convert.ToInt32(sumDetail) - (intAllPrice + intTotalMaterial)) * intTempSelfRate / 100;
                            }
                            else if (intRealMedicine > 0)
                            {
                                // U2390 row 08: a supplementary share from clinic kind, union type
                                // and duty injury is added to the rate share of the rest. With
                                // 20000 in the sum, 10000 of it U2390, rate 30, clinic kind 0,
                                // union 1 and duty 0: 10000 × 30 / 100 + 1000 = 4000.
                                int intSupRate = 0;
                                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                                {
                                    if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                                    {
                                        intSupRate = intRealMedicine * 10 / 100;
                                    }
                                    else
                                        intSupRate = 0;
                                }
                                else
                                {
                                    if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                    {
                                        intSupRate = 0;
                                    }
                                    else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                    {
                                        intSupRate = intRealMedicine * 5 / 100;
                                    }
                                    else
                                    {
                                        intSupRate = intRealMedicine * 10 / 100;
                                    }
                                }

                                if (!CalcSelfFee.SelfPayGubun.Equals("B014"))
                                    intPrice = ((Convert.ToInt32(sumDetail) - intRealMedicine) * intTempSelfRate / 100) + intSupRate;
                                else
                                    intPrice = ((Convert.ToInt32(sumDetail) - intRealMedicine - intSuport) * intTempSelfRate / 100) + intSupRate;
                            }
                            else if (intIb7fDetail > 0)
                            {
                                // IB7 in row 01: 10 percent of the IB7 sum for union types up to 3
                                // without duty injury, plus the rate share of the rest.
                                int intSupRate = 0;
                                if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                                {
                                    intSupRate = intIb7fDetail * 10 / 100;
                                }
                                else
                                    intSupRate = 0;
                                if (!CalcSelfFee.SelfPayGubun.Equals("B014"))
                                    intPrice = ((Convert.ToInt32(sumDetail) - intIb7fDetail) * intTempSelfRate / 100) + intSupRate;
                                else
                                    intPrice = ((Convert.ToInt32(sumDetail) - intIb7fDetail - intSuport) * intTempSelfRate / 100) + intSupRate;
                            }
                            else if (intIA1Detail > 0 && !astrClause.Equals("F"))
                            {
                                // IA in row 01: a flat 1500 for patients aged 65 or more (Age from
                                // the day row) at clinic kinds found in the string "0,4,5" when
                                // the IA sum is at most 15000, else the rate share. When a fixed
                                // share exists and the IA sum is at most 15000, sumDetail becomes
                                // the IA sum, so the remainder covers only IA.
                                int intSupRate = 0;
                                if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                                {
                                    if ("0,4,5".Contains(VariableMgr.ClinicInfo.gClinicKind) && Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["Age"].ToString()) >= 65 && !(intIA1Detail > 15000))
                                        intSupRate = 1500;
                                    else
                                        intSupRate = intIA1Detail * intTempSelfRate / 100;
                                }
                                else
                                    intSupRate = 0;
                                intPrice = ((Convert.ToInt32(sumDetail) - intSuport - intIA1Detail) * intTempSelfRate / 100) + intSupRate;
                                if (intFixSelfPrice > 0 && !(intIA1Detail > 15000))
                                    sumDetail = intIA1Detail;
                            }
                            else if (intSuport > 0 && !CalcSelfFee.SelfPayGubun.Equals("B014"))
                                intPrice = (Convert.ToInt32(sumDetail) - intSuport) * intTempSelfRate / 100;
                            else
                                intPrice = (Convert.ToInt32(sumDetail) - intInhi) * intTempSelfRate / 100;

                            // The two fallbacks before this leave support sums out of the rated
                            // part unless SelffeeCode is B014, or else IE sums. intSelfPrice is
                            // the remainder of the clause sum after the share and is stored as
                            // UnionPrice.
                            intSelfPrice = Convert.ToInt32(sumDetail) - intPrice;
                        }
                    }
                }
            }

            drNew["Name"] = strName;
            drNew["Clause"] = astrClause;
            drNew["Gubun"] = astrGubun;

            if (!strName.Equals("Total"))
            {
                // The F row holds the fixed share. At a nonzero rate or union 9/10 it is zero;
                // otherwise Price is intFixSelfPrice and UnionPrice the clause sum less that share
                // and the amounts other rows already carry. With CT items, the CT remainder comes
                // off UnionPrice and the CalcCut of the CT share comes off Price.
                if (astrClause.Equals("F"))
                {
                    if (!intTempSelfRate.Equals(0) || CalcSelfFee.UnionType.Equals("9") || CalcSelfFee.UnionType.Equals("10"))
                    {
                        drNew["UnionPrice"] = 0;
                        drNew["Price"] = 0;
                    }
                    else
                    {
                        if (!sumDetail.ToString().Equals(""))
                        {
                            if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "'  AND Clause = 'S'").Length > 0)
                            {
                                int intCTSub = intCTPrice - CalcFunc.CalcCut(intCTSelfPrice, 1);
                                drNew["UnionPrice"] = Convert.ToInt32(sumDetail) - intFixSelfPrice - dblIUPrice - intIUsPrice - intCTSub - intAllPrice - intTotalMaterial;
                                drNew["Price"] = intFixSelfPrice - CalcFunc.CalcCut(intCTSelfPrice, 1);
                            }
                            else
                            {
                                drNew["UnionPrice"] = Convert.ToInt32(sumDetail) - intFixSelfPrice - dblIUPrice - intIUsPrice - intAllPrice - intIA1Detail - intTotalMaterial;
                                drNew["Price"] = intFixSelfPrice;
                            }
                        }
                        else
                        {
                            drNew["UnionPrice"] = 0;
                            drNew["Price"] = intFixSelfPrice;
                        }
                    }

                    if (intTotalMaterial > 0 || intSuportCom > 0)
                        drNew["AllSelfPrice"] = intTotalMaterial + intSuportCom;
                    else
                        drNew["AllSelfPrice"] = 0;
                }
                else
                {
                    // Other rows: AllSelfPrice holds the all-self parts and Price the share
                    // without them; the clause 19 row, matched by its Name, keeps the all-self
                    // material in Price when the share differs from that material. A share of
                    // 11000 with 3000 all-self material gives Price 8000 and AllSelfPrice 3000.
                    if (intTotalMaterial > 0 || intSuportCom > 0)
                        drNew["AllSelfPrice"] = intTotalMaterial + intSuportCom;
                    else
                        drNew["AllSelfPrice"] = 0;

                    drNew["UnionPrice"] = intSelfPrice;

                    // Hospital union 0 days show no rated share.
                    if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0)
                        drNew["Price"] = 0;
                    else if (drNew["Name"].ToString() == "임플란트" && intTotalMaterial > 0 && intPrice != intTotalMaterial)
                        drNew["Price"] = intPrice - intSuportCom;
                    else
                        drNew["Price"] = intPrice - intTotalMaterial - intSuportCom;
                }
            }
            else
            {
                // Total uses the static day totals: all-self 5000, self 20000 and total 50000 give
                // AllSelfPrice 5000, Price 15000 and UnionPrice 45000.
                if (intTotalAllSelfPrice > 0)
                {
                    drNew["AllSelfPrice"] = intTotalAllSelfPrice;
                    drNew["Price"] = intTotalSelfPrice - intTotalAllSelfPrice;
                    drNew["UnionPrice"] = intTotalPrice - intTotalAllSelfPrice;
                }
                else
                {
                    drNew["UnionPrice"] = intTotalPrice;
                    drNew["Price"] = intTotalSelfPrice;
                    drNew["AllSelfPrice"] = 0;
                }
            }
            mdtTreatItems.Rows.Add(drNew);

            return drNew;
        }

        /// <summary>
        /// Adds day astrKey's amounts to the existing row of this clause, found by Clause and a
        /// Gubun prefix, and returns it. The sums and shares follow mfnAddRow, except that
        /// AH115/AH215 sums go to intAHPrice and come off only in the fallback, the F sum keeps
        /// clauses D, E and U, other sums also leave out division 4, and the S branch resets the CT
        /// statics first.
        /// </summary>
        private static DataRow mfnUpdateRow(string astrKey, string astrClause, string astrGubun)
        {
            object sumDetail = null;

            int intIUPrice = 0, intIUsPrice = 0, intBaChem = 0, intSuportCom = 0, intAllPrice = 0, intTreatDetail = 0, intTreatInUnionPrice = 0, intTreatDBInSelfPrice = 0, intTreatDBInUnionPrice = 0, intTotalMaterial = 0, intRealMedicine = 0, intSuport = 0, intAHPrice = 0, intIb7fDetail = 0, intIA1Detail = 0, intInhi = 0;

            if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").Length > 0 && astrClause == "17")
            {
                if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0 && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").Length > 0)
                    intSuportCom = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR ItemsCode LIKE 'U15%')").ToString());
                else
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR (ItemsCode LIKE 'U15%' AND DentFlag = 'Y'))").Length > 0)
                        intIUPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UA%' OR (ItemsCode LIKE 'U15%' AND DentFlag = 'Y'))").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U15%' AND DentFlag = 'A'").Length > 0)
                        intSuportCom = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U15%' AND DentFlag = 'A'").ToString());
                }
            }
            else if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UB%' OR ItemsCode LIKE 'L75%')").Length > 0 && astrClause == "19")
            {
                intIUsPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'UB%' OR ItemsCode LIKE 'L75%')").ToString());

                if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UB%' AND Clause = 'U'").Length > 0)
                {
                    DataRow drUb = mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UB%' AND Clause = 'U'")[0];

                    if (Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]) > Convert.ToInt32(drUb["Price"]))
                        intTotalMaterial = Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]) - Convert.ToInt32(drUb["Price"]);

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Gubun = '19' AND InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").Length > 0 && intTotalMaterial == Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]))
                    {
                        intTotalMaterial += Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Gubun = '19' AND InsuranceDiv = 3 AND ItemsCode LIKE 'L75%'").ToString());
                        intIUsPrice = intTotalMaterial;
                        drUb["Price"] = Convert.ToInt32(drUb["Count"]) * Convert.ToInt32(drUb["Suga"]);
                    }
                }

                if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").Length > 0)
                    intBaChem = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").ToString());
            }
            else if ((mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E' OR Clause = 'U') AND InsuranceDiv = 3").Length > 0 && astrClause == "M") || mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E' OR Clause = 'U')  AND ItemsCode NOT LIKE 'UB%' AND ItemsCode NOT LIKE 'U15%' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
            {
                if (astrClause == "M")
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND  Clause = 'U' AND InsuranceDiv = 3").Length > 0)
                        intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  Clause = 'U' AND InsuranceDiv = 3").ToString());
                    else
                        intAllPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E') AND InsuranceDiv = 3").ToString());

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND InsuranceDiv = 3").Length > 0)
                        intTreatDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND InsuranceDiv = 3").Length > 0)
                        intTreatInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND InsuranceDiv = 3").Length > 0)
                        intTreatDBInSelfPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND InsuranceDiv = 3").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND InsuranceDiv = 3").Length > 0)
                        intTreatDBInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND InsuranceDiv = 3").ToString());
                }
                else
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND  Clause = 'U' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  Clause = 'U' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    else
                        intAllPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (Clause = 'A' OR Clause = 'B' OR Clause = 'D' OR Clause = 'E') AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());

                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'A' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'B' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDBInSelfPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'D' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").Length > 0)
                        intTreatDBInUnionPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND Clause = 'E' AND (InsuranceDiv <> 3 AND RealClause = '" + astrClause + "')").ToString());
                }
            }
            else if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0 && ((mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND InsuranceDiv = 3").Length > 0 && astrClause == "M") || mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND (InsuranceDiv <> 3 AND Gubun <> '17' AND Clause = '" + astrClause + "')").Length > 0))
            {
                if (astrClause == "M")
                {
                    intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND InsuranceDiv = 3").ToString());
                }
                else
                {
                    intTotalMaterial = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND  (InsuranceDiv <> 3 AND Gubun <> '17' AND Clause = '" + astrClause + "')").ToString());
                }
            }

            if (astrClause == "08" && Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20171001 && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U2390%'").Length > 0)
            {
                intRealMedicine = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'U2390%'").ToString());
            }
            // The special sums here use intRates[0] directly, also for the S row.
            if (astrClause == "08" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UH%'").Length > 0 && !intRates[0].Equals(100))
            {
                intSuport = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'UH%'").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('AH115', 'AH215')").Length > 0 && !intRates[0].Equals(100))
            {
                intAHPrice = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('AH115', 'AH215')").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IB7%'").Length > 0 && !intRates[0].Equals(100))
            {
                intIb7fDetail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IB7%'").ToString());
            }
            if ((astrClause == "01" || astrClause == "F") && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IA%'").Length > 0 && !intRates[0].Equals(100))
            {
                intIA1Detail = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode LIKE 'IA%'").ToString());
            }
            if (astrClause == "01" && mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND ItemsCode IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").Length > 0 && !intRates[0].Equals(100))
            {
                intInhi = Convert.ToInt32(mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "' AND ItemsCode  IN ('IE100', 'IE010', 'IE020', 'IE101', 'IE102')").ToString());
            }
            
            if (astrClause.Equals("F"))
                sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND InsuranceDiv <> 4 AND Gubun <> '17' AND Gubun <> '19' AND Clause <> 'A' AND Clause <> 'B'  ");
            else if ((intIUPrice > 0 || intIUsPrice > 0) || intSuportCom > 0)
                sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Gubun = '" + astrClause + "'");
            else if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "' AND Gubun <> '17' AND Gubun <> '19'").Length == 0)
                sumDetail = "";
            else if ((astrClause.Equals("04") || astrClause.Equals("03")) && astrGubun.Equals("1"))
                sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Clause = '" + astrClause + "' AND InsuranceDiv = 1");
            else if ((astrClause.Equals("04") || astrClause.Equals("03")) && astrGubun.Equals("2"))
                sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND Clause = '" + astrClause + "' AND InsuranceDiv = 2 AND MediPayDiv <> 4");
            else if (!astrClause.Equals("M"))
            {
                if (CalcSelfFee.UnionType.Equals("9"))
                    sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND (Clause = '" + astrClause + "' OR RealClause = '" + astrClause + "') AND InsuranceDiv <> 3 AND InsuranceDiv <> 4 AND Gubun <> '17' AND Gubun <> '19'");
                else
                    sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND (Clause = '" + astrClause + "' OR RealClause = '" + astrClause + "') AND InsuranceDiv <> 3 AND InsuranceDiv <> 4 AND Gubun <> '17' AND Gubun <> '19' AND MediPayDiv <> 4 ");
            }
            else
                sumDetail = mdsTreatData.Tables[4].Compute("Sum(Price)", "GalreriaDayId = '" + astrKey + "'  AND InsuranceDiv = 3 AND Gubun <> '19'  ");

            // Gubun LIKE gubun + '%' matches any Gubun for an empty astrGubun; mfnMakeData calls
            // this only after finding such a row, so [0] exists.
            DataRow[] drReceiptData = mdtTreatItems.Select("Clause = '" + astrClause + "' AND Gubun LIKE  '" + astrGubun + "' + '%' ");

            int intRate = intRates[0];

            if (astrClause.Equals("S")) intRate = intRates[1];
            
            int intPrice = 0;
            int intSelfPrice = 0;

            #region 개별적으로 본인부담금을 구하는 부분
            // At rate 0 outside union 9/10 and with no dental, implant, support, A/B/D/E or IA
            // sums, this day adds no share to the row.
            if (intRate.Equals(0) && !CalcSelfFee.UnionType.Equals("9") && !CalcSelfFee.UnionType.Equals("10") && (intIUPrice <= 0 && intIUsPrice <= 0 && intSuportCom <= 0 && intAllPrice <= 0 && intIA1Detail <= 0))
            {
                intPrice = 0;
                intSelfPrice = 0;
            }
            else
            {
                if (!sumDetail.ToString().Equals(""))
                {
                    if (intRate.Equals(100))
                        intPrice = Convert.ToInt32(sumDetail) * intRate / 100;
                    else if (CalcSelfFee.UnionType.Equals("9") || CalcSelfFee.UnionType.Equals("10"))
                    {
                        intPrice = 0;
                    }
                    else if (intIUPrice > 0 || intSuportCom > 0)
                    {
                        if (CalcSelfFee.SelfPayGubun.Equals("B014"))
                        {
                            intPrice = intIUPrice * 30 / 100 + intSuportCom;
                        }
                        else
                        {
                            if (Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20171101)
                            {
                                if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                {
                                    intPrice = intIUPrice * 5 / 100 + intSuportCom;
                                }
                                else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                {
                                    intPrice = intIUPrice * 15 / 100 + intSuportCom;
                                }
                                else
                                {
                                    intPrice = intIUPrice * 30 / 100 + intSuportCom;
                                }
                            }
                            else
                            {
                                if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                {
                                    intPrice = intIUPrice * 20 / 100 + intSuportCom;
                                }
                                else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                {
                                    intPrice = intIUPrice * 30 / 100 + intSuportCom;
                                }
                                else
                                {
                                    intPrice = intIUPrice * intRates[1] / 100 + intSuportCom;
                                }
                            }
                        }
                    }
                    else if (intIUsPrice > 0 && Convert.ToInt32(sumDetail) != intTotalMaterial)
                    {
                        if (CalcSelfFee.SelfPayGubun.Equals("B014"))
                        {
                            intPrice = intIUsPrice * 30 / 100 + intBaChem;
                        }
                        else
                        {
                            if (Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["TreatDate"].ToString()) >= 20180701)
                            {
                                if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                {
                                    intPrice = intIUsPrice * 10 / 100 + intBaChem;
                                }
                                else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                {
                                    intPrice = intIUsPrice * 20 / 100 + intBaChem;
                                }
                                else
                                {
                                    intPrice = intIUsPrice * 30 / 100 + intBaChem;
                                }
                            }
                            else
                            {

                                if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                                {
                                    intPrice = intIUsPrice * 20 / 100 + intBaChem;
                                }
                                else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                                {
                                    intPrice = intIUsPrice * 30 / 100 + intBaChem;
                                }
                                else
                                {
                                    intPrice = intIUsPrice * intRates[1] / 100 + intBaChem;
                                }
                            }
                        }
                    }
                    else if (astrClause.Equals("S") && intRate > 0)
                    {
                        // The CT statics are reset before being set, so the F row sees only this
                        // day's CT figures.
                        intCTPrice = 0;
                        intCTSelfPrice = 0;
                        intPrice = Convert.ToInt32(sumDetail) * intRate / 100;
                        intCTPrice = Convert.ToInt32(sumDetail);
                        intCTSelfPrice = intPrice;
                    }
                    else if (intAllPrice > 0 || intTotalMaterial > 0)
                    {
                        if (intRate.Equals(0)) sumDetail = intAllPrice + intTotalMaterial;
                        if (intTreatDetail > 0) intPrice = intTreatDetail * 50 / 100;
                        if (intTreatInUnionPrice > 0) intPrice += intTreatInUnionPrice * 80 / 100;
                        if (intTreatDBInSelfPrice > 0) intPrice += intTreatDBInSelfPrice * 30 / 100;
                        if (intTreatDBInUnionPrice > 0) intPrice += intTreatDBInUnionPrice * 90 / 100;
                        if (intTotalMaterial > 0) intPrice += intTotalMaterial;
                        if (Convert.ToInt32(sumDetail) - (intAllPrice + intTotalMaterial) > 0) intPrice += (Convert.ToInt32(sumDetail) - (intAllPrice + intTotalMaterial)) * intRate / 100;
                    }
                    else if (intRealMedicine > 0)
                    {
                        int intSupRate = 0;
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                        {
                            if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                            {
                                intSupRate = intRealMedicine * 10 / 100;
                            }
                            else
                                intSupRate = 0;
                        }
                        else
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSupRate = 0;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSupRate = intRealMedicine * 5 / 100;
                            }
                            else
                            {
                                intSupRate = intRealMedicine * 10 / 100;
                            }
                        }
                        // Without B014 the support sum also leaves the rated part here.
                        if (!CalcSelfFee.SelfPayGubun.Equals("B014"))
                            intPrice = (Convert.ToInt32(sumDetail) - intRealMedicine - intSuport) * intRate / 100 + intSupRate;
                        else
                            intPrice = (Convert.ToInt32(sumDetail) - intRealMedicine) * intRate / 100 + intSupRate;
                    }
                    else if (intIb7fDetail > 0)
                    {
                        int intSupRate = 0;
                        if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                        {
                            intSupRate = intIb7fDetail * 10 / 100;
                        }
                        else
                            intSupRate = 0;
                        if (!CalcSelfFee.SelfPayGubun.Equals("B014"))
                            intPrice = (Convert.ToInt32(sumDetail) - intIb7fDetail - intSuport) * intRate / 100 + intSupRate;
                        else
                            intPrice = (Convert.ToInt32(sumDetail) - intIb7fDetail) * intRate / 100 + intSupRate;
                    }
                    else if (intIA1Detail > 0 && !astrClause.Equals("F"))
                    {
                        int intSupRate = 0;
                        if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                        {
                            if ("0,4,5".Contains(VariableMgr.ClinicInfo.gClinicKind) && Convert.ToInt32(mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "'")[0]["Age"].ToString()) >= 65 && !(intIA1Detail > 15000))
                                intSupRate = 1500;
                            else
                                intSupRate = intIA1Detail * intRate / 100;
                        }
                        else
                            intSupRate = 0;
                        intPrice = (Convert.ToInt32(sumDetail) - intSuport - intIA1Detail) * intRate / 100 + intSupRate;
                        if (intFixSelfPrice > 0 && !(intIA1Detail > 15000))
                            sumDetail = intIA1Detail;
                    }
                    else if (intSuport > 0 && !CalcSelfFee.SelfPayGubun.Equals("B014"))
                        intPrice = (Convert.ToInt32(sumDetail) - intSuport) * intRate / 100;
                    else
                        intPrice = (Convert.ToInt32(sumDetail) - intAHPrice - intInhi) * intRate / 100;
                    // The last two fallbacks leave support sums (without B014) or AH and IE sums
                    // out of the rated part; intSelfPrice is the remainder added to UnionPrice.
                    intSelfPrice = Convert.ToInt32(sumDetail) - intPrice;
                }
            }
            #endregion

            // F row: a nonzero rate or union 9/10 leaves the row as it is; otherwise the fixed
            // share is added to Price and the clause sum less that share to UnionPrice. With no
            // clause sum UnionPrice only drops by the fixed share, plus the IA sum when there are
            // no CT items.
            if (astrClause.Equals("F"))
            {
                if (!intRate.Equals(0) || CalcSelfFee.UnionType.Equals("9") || CalcSelfFee.UnionType.Equals("10"))
                {
                    drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]);
                    drReceiptData[0]["Price"] = Convert.ToInt32(drReceiptData[0]["Price"]);
                }
                else
                {
                    if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + astrKey + "'  AND Clause = 'S'").Length > 0)
                    {
                        int intCTSub = intCTPrice - CalcFunc.CalcCut(intCTSelfPrice, 2);
                        if (sumDetail.ToString().Equals(""))
                            drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]) - intFixSelfPrice;
                        else
                            drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]) + Convert.ToInt32(sumDetail) - intFixSelfPrice - intCTSub;
                        drReceiptData[0]["Price"] = Convert.ToInt32(drReceiptData[0]["Price"]) + (intFixSelfPrice - CalcFunc.CalcCut(intCTSelfPrice, 2));
                    }
                    else
                    {
                        if (sumDetail.ToString().Equals(""))
                            drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]) - intFixSelfPrice - intIA1Detail;
                        else
                            drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]) + Convert.ToInt32(sumDetail) - intFixSelfPrice - intIA1Detail;
                        drReceiptData[0]["Price"] = Convert.ToInt32(drReceiptData[0]["Price"]) + intFixSelfPrice;
                    }
                }

                if (intTotalMaterial > 0 || intSuportCom > 0)
                    drReceiptData[0]["AllSelfPrice"] = Convert.ToInt32(drReceiptData[0]["AllSelfPrice"]) + intTotalMaterial + intSuportCom;
            }
            else
            {
                // Other rows accumulate: all-self parts to AllSelfPrice, the remainder to
                // UnionPrice, and the share without all-self parts to Price unless the day is a
                // hospital union 0 case.
                if (intTotalMaterial > 0 || intSuportCom > 0)
                    drReceiptData[0]["AllSelfPrice"] = Convert.ToInt32(drReceiptData[0]["AllSelfPrice"]) + intTotalMaterial + intSuportCom;

                drReceiptData[0]["UnionPrice"] = Convert.ToInt32(drReceiptData[0]["UnionPrice"]) + intSelfPrice;

                if (mdsTreatData.Tables[3].Select("GalreriaDayId = '" + astrKey + "' AND RealUnionType = '0' AND HsptYn = 'Y'").Length > 0)
                    drReceiptData[0]["Price"] = Convert.ToInt32(drReceiptData[0]["Price"]);
                else
                    drReceiptData[0]["Price"] = Convert.ToInt32(drReceiptData[0]["Price"]) + (intPrice - intTotalMaterial - intSuportCom);
            }
            return drReceiptData[0];
        }
        #endregion

        // 틀니치아번호 테이블에 추가하는 부분
        private static DataTable mfnMakeTeethTable(string[] astrTeethNo)
        {
            // One-column table of tooth numbers so the callers can test them with LIKE and =
            // filters; duplicates and empty strings are kept. "11,12" gives two rows, 11 and 12.
            DataTable dtDentDuple = new DataTable();
            dtDentDuple.Columns.Add("ToothNumber");

            foreach (string strTooth in astrTeethNo)
            {
                dtDentDuple.Rows.Add(strTooth);
            }

            return dtDentDuple;
        }


        #region CalcPriceDetail
        /// <summary>
        /// 본인부담금 상세 계산
        /// </summary>
        private static void mfnCalcPriceDetail(DataRow drDetail, DataRow drIns, bool bolCT)
        {
            // Splits one detail row into SelfPrice (the share) and UnionPrice (the rest). It reads
            // DentSum, DentSum2 and ImpSum from the CalcSelfFee values the caller set for this
            // item, reloads the burden rate, sets the day's other CalcSelfFee inputs and rates,
            // then picks one share rule by item kind.
            string strSelfDefBurdenRate = "1";
           

            bool bolTreat = false, bolImpl = false, bolUnion = false;
            
            int intSelfPrice = 0, intUnionPrice = 0;

            int intCutAge = 0;
            
            // Dental or implant rules apply only when the caller set a positive dental or implant
            // amount for this item.
            if (CalcSelfFee.DentSum > 0 || CalcSelfFee.DentSum2 > 0) bolTreat = true;

            if (CalcSelfFee.ImpSum > 0) bolImpl = true;

            if (drIns["RealUnionType"].ToString().Equals("9") || drIns["RealUnionType"].ToString().Equals("10")) bolUnion = true;

            // Queried again for each detail item; the first cell becomes the burden rate passed to
            // CalcSelfFee.
            DataTable dtBusinessKind = _dbGALRERIA.ExecuteData("CalcMakeReceipt", "DivisionLaborKind");
            
            strSelfDefBurdenRate = dtBusinessKind.Rows[0][0].ToString();

            CalcSelfFee.DivisionLaborKind = strSelfDefBurdenRate;

            if (VariableMgr.ClinicInfo.gClinicKind == null || VariableMgr.ClinicInfo.gClinicKind == "")
            {
                VariableMgr.ClinicInfo.gClinicKind = dtBusinessKind.Rows[0]["ClinicKind"].ToString().Trim();
            }

            // TotalMoney becomes the day's sum of ordinary items (no division 4, no A/B/D/E, no
            // dental, implant, L75, IA104/IA105 or BL codes) when such items exist; otherwise the
            // previous value stays.
            if (mdsTreatData.Tables[4].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND InsuranceDiv <> '4' AND Clause NOT IN ('A','B','D','E') AND ItemsCode NOT LIKE 'UA%' AND ItemsCode NOT LIKE 'U15%' AND ItemsCode NOT LIKE 'UB%' AND ItemsCode NOT LIKE 'L75%' AND ItemsCode NOT IN ('IA104', 'IA105') AND ItemsCode NOT LIKE 'BL71%' AND ItemsCode NOT LIKE 'BL75%' AND ItemsCode NOT LIKE 'BL8%'").Length > 0)
            {
                CalcSelfFee.TotalMoney = Convert.ToInt32(mdsTreatData.Tables[4].Compute("SUM(Price)", "GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' AND InsuranceDiv <> '4' AND Clause NOT IN ('A','B','D','E') AND ItemsCode NOT LIKE 'UA%' AND ItemsCode NOT LIKE 'U15%' AND ItemsCode NOT LIKE 'UB%' AND ItemsCode NOT LIKE 'L75%' AND ItemsCode NOT IN ('IA104', 'IA105') AND ItemsCode NOT LIKE 'BL71%' AND ItemsCode NOT LIKE 'BL75%' AND ItemsCode NOT LIKE 'BL8%'"));
            }

            CalcSelfFee.PresFlag = mdsTreatData.Tables[5].Select("GalreriaDayId = '" + drIns["GalreriaDayID"].ToString() + "' ").Length > 0 ? "Y" : "N";
            CalcSelfFee.HandicapDate = drIns["HandicapDate"].ToString();
            CalcSelfFee.SelfPayGubun = drIns["SelffeeCode"].ToString();

            CalcSelfFee.ObstYn = drIns["ObstYn"].ToString();
            CalcSelfFee.DutyInjury = drIns["DutyInjuryDiv"].ToString();
            CalcSelfFee.UnionType = drIns["RealUnionType"].ToString();
            CalcSelfFee.QlfRestrictCd = drIns["qlfRestrictCd"].ToString();
            CalcSelfFee.Age = ChargeAge(mdsTreatData.Tables[1].Rows[0]["BirthDate"].ToString(), drIns["TreatDate"].ToString());

            // Rates fetched after the inputs are set.
            mfnGetRate();

            // Without CT, dental, implant or union 9/10 and at rate 0, the item gets no share and
            // no union part.
            if (!bolCT && !bolTreat && !bolImpl && !bolUnion && intRates[0].Equals(0))
            {
                intSelfPrice = 0;
                intUnionPrice = 0;
            }
            else
            {
                object sumDetail = null;

                int intTempSelfRate = intRates[0];
                int intTempClinDent = 0, intTempClinImpl = 0;
                int intTempTreatTime = 0, intTempIb7fDetail = 0, intTempIb8Impl = 0, intTempIA1Detail = 0;

                // Same age as given to CalcSelfFee above; it drives the age tests below.
                intCutAge = ChargeAge(mdsTreatData.Tables[1].Rows[0]["BirthDate"].ToString(), drIns["TreatDate"].ToString());

                // CT items use the second rate.
                if (bolCT) intTempSelfRate = intRates[1];

                // Each test below records the item's SumPrice for one kind; the first positive
                // kind in the chain after rate 100 decides the rule.
                if (drDetail["InsuranceDiv"].ToString().Equals("8"))
                    intTempIb8Impl = Convert.ToInt32(drDetail["SumPrice"]);
                if ((drDetail["ItemsCode"].ToString().Substring(0, 2).Equals("UA") || drDetail["ItemsCode"].ToString().Substring(0, 3).Equals("U15")) && bolTreat)
                {
                    intTempClinDent = Convert.ToInt32(drDetail["SumPrice"]);
                }
                if ((drDetail["ItemsCode"].ToString().Substring(0, 2).Equals("UB") || drDetail["ItemsCode"].ToString().Substring(0, 3).Equals("L75")) && bolImpl)
                {
                    intTempClinImpl = Convert.ToInt32(drDetail["SumPrice"]);
                }

                // TreatDate is converted after removing "-", so both dashed and plain digit dates
                // work here.
                if (Convert.ToInt32(drDetail["TreatDate"].ToString().Replace("-", "")) >= 20171001 && drDetail["ItemsCode"].ToString().Substring(0, 5).Equals("U2390"))
                    intTempTreatTime = Convert.ToInt32(drDetail["SumPrice"]);
                if (drDetail["ItemsCode"].ToString().Substring(0, 3).Equals("IB7"))
                    intTempIb7fDetail = Convert.ToInt32(drDetail["SumPrice"]);
                // IA104, 105는 lab으로 보내지고 있음으로 이렇게 처리.=> 2019-07-08
                if (drDetail["ItemsCode"].ToString().Substring(0, 4).Equals("IA10") && !drDetail["ItemsCode"].ToString().Equals("IA100"))
                    intTempIA1Detail = Convert.ToInt32(drDetail["SumPrice"]);


                // A row with SumPrice 0 or less keeps SelfPrice and UnionPrice 0.
                if (Convert.ToInt32(drDetail["SumPrice"]) > 0)
                {
                    sumDetail = drDetail["SumPrice"];

                    // Rate 100 makes the whole amount the share.
                    if (intTempSelfRate.Equals(100))
                        intSelfPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                    else if (intTempClinDent > 0)
                    {
                        // Dental share by date cutoff and by duty injury or union type; a U15 item
                        // of 100000 in the general case after the cutoff gives a 30000 share and a
                        // 70000 union part.
                        if (Convert.ToInt32(drDetail["TreatDate"].ToString().Replace("-", "")) >= 20171101)
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSelfPrice = intTempClinDent * 5 / 100;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSelfPrice = intTempClinDent * 15 / 100;
                            }
                            else
                            {
                                intSelfPrice = intTempClinDent * 30 / 100;
                            }
                        }
                        else
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSelfPrice = intTempClinDent * 20 / 100;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSelfPrice = intTempClinDent * 30 / 100;
                            }
                            else
                            {
                                intSelfPrice = intTempClinDent * 50 / 100;
                            }
                        }
                    }
                    else if (intTempClinImpl > 0)
                    {
                        // Implant share by its own date cutoff, with the same grouping as dental.
                        if (Convert.ToInt32(drDetail["TreatDate"].ToString().Replace("-", "")) >= 20180701)
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSelfPrice = intTempClinImpl * 10 / 100;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSelfPrice = intTempClinImpl * 20 / 100;
                            }
                            else
                            {
                                intSelfPrice = intTempClinImpl * 30 / 100;
                            }
                        }
                        else
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSelfPrice = intTempClinImpl * 20 / 100;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSelfPrice = intTempClinImpl * 30 / 100;
                            }
                            else
                            {
                                intSelfPrice = intTempClinImpl * 50 / 100;
                            }
                        }
                    }
                    else if (bolCT && intTempSelfRate > 0)
                    {
                        // CT share, also stored in the CT statics for the F row.
                        intSelfPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                        intCTPrice = Convert.ToInt32(sumDetail);
                        intCTSelfPrice = intSelfPrice;
                    }
                    else if (intTempTreatTime > 0)
                    {
                        // U2390 items: the share is only the supplementary amount from clinic
                        // kind, union type and duty injury; 20000 at clinic kind 0 with union 1
                        // and duty 0 gives 2000.
                        int intSupRate = 0;
                        if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                        {
                            if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                            {
                                intSupRate = intTempTreatTime * 10 / 100;
                            }
                            else
                                intSupRate = 0;
                        }
                        else
                        {
                            if (CalcSelfFee.DutyInjury.Equals("C") || CalcSelfFee.UnionType.Equals("4"))
                            {
                                intSupRate = 0;
                            }
                            else if (CalcSelfFee.DutyInjury.Equals("E") || CalcSelfFee.DutyInjury.Equals("F") || CalcSelfFee.UnionType.Equals("5") || CalcSelfFee.UnionType.Equals("7"))
                            {
                                intSupRate = intTempTreatTime * 5 / 100;
                            }
                            else
                            {
                                intSupRate = intTempTreatTime * 10 / 100;
                            }
                        }
                        intSelfPrice = intSupRate;
                    }
                    else if (intTempIb7fDetail > 0)
                    {
                        // IB7: 10 percent for union types up to 3 without duty injury, else 0.
                        if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                        {
                            intSelfPrice = intTempIb7fDetail * 10 / 100;
                        }
                        else
                            intSelfPrice = 0;
                    }
                    else if (intTempIA1Detail > 0)
                    {
                        // IA10x other than IA100: a flat 1500 for ages 65 and over at the listed
                        // clinic kinds when the amount is at most 15000, else the rate share.
                        if (Convert.ToInt32(CalcSelfFee.UnionType) <= 3 && CalcSelfFee.DutyInjury.Equals("0"))
                        {
                            if ("0,4,5".Contains(VariableMgr.ClinicInfo.gClinicKind) && intCutAge >= 65 && !(intTempIA1Detail > 15000))
                                intSelfPrice = 1500;
                            else
                                intSelfPrice = intTempIA1Detail * intTempSelfRate / 100;
                        }
                        else
                            intSelfPrice = 0;
                    }
                    else if (intTempIb8Impl > 0)
                    {
                        // Division 8 items: no share before the first cutoff, half the amount at
                        // the rate before the second, the full rate after; 40000 at rate 30
                        // between the cutoffs gives 40000 × 50 / 100 × 30 / 100 = 6000.
                        if (Convert.ToInt32(drDetail["TreatDate"].ToString().Replace("-", "")) < 20141001)
                            intSelfPrice = 0;
                        else if (Convert.ToInt32(drDetail["TreatDate"].ToString().Replace("-", "")) < 20151001)
                            intSelfPrice = intTempIb8Impl * 50 / 100 * intTempSelfRate / 100;
                        else
                            intSelfPrice = intTempIb8Impl * intTempSelfRate / 100;
                    }
                    else if (strSelfDefBurdenRate.Equals("1") && drDetail["InsuranceDiv"].ToString().Equals("2"))
                    {
                        // Drugs at burden rate "1": 21 percent under age 1, 30 percent with PNote
                        // F015, else the rate; 10000 under age 1 gives 2100.
                        if (intCutAge < 1)
                            intSelfPrice = Convert.ToInt32(sumDetail) * 21 / 100;
                        else if (CalcSelfFee.PNote.Equals("F015"))
                            intSelfPrice = Convert.ToInt32(sumDetail) * 30 / 100;
                        else
                            intSelfPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                    }
                    else
                    {
                        intSelfPrice = Convert.ToInt32(sumDetail) * intTempSelfRate / 100;
                    }
                    // The union part is the rest of SumPrice.
                    intUnionPrice = Convert.ToInt32(sumDetail) - intSelfPrice;
                }
            }
            // Both columns are overwritten, replacing anything the caller set in them.
            drDetail["SelfPrice"] = intSelfPrice;
            drDetail["UnionPrice"] = intUnionPrice;
        }

        #region 나이계산함수
        /// <summary>
        /// Age in whole years at TreatDate; both dates are parsed as yyyyMMdd strings, and a blank
        /// birth date returns 0 at once.
        /// </summary>
        public static int ChargeAge(string birthDate, string TreatDate, string type = "")
        {
            if (string.IsNullOrWhiteSpace(birthDate))
                return 0;

            try
            {
                DateTime baseDate = DateTime.ParseExact(TreatDate, "yyyyMMdd", null);

                DateTime myBirthDate = DateTime.ParseExact(birthDate, "yyyyMMdd", null);

                // Months between the two dates, less one when the day of month has not been
                // reached; born on the 15th and treated on the 14th of the same month ten years
                // later gives 120, then 119, so age 9.
                int month = (baseDate.Year - myBirthDate.Year) * 12 + (baseDate.Month - myBirthDate.Month);

                //생일이 지났는지 확인
                if (month > 0)
                {
                    if (baseDate.Day - myBirthDate.Day < 0) month--;

                    int age = month / 12;

                    return age;
                }
                // A treatment month equal to or before the birth month yields 0, so the count
                // never goes negative.
                return 0;
            }
            catch
            {
                // Any parse error, such as a dashed date, returns 0 instead of throwing.
                return 0;
            }
        }
        #endregion


        #endregion
    }
}
