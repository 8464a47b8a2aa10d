/*
 * Fills the cells of a detailed treatment-bill report from the DataSet mdsTreatData. Most values
 * come from DataTable.Select and DataTable.Compute filters over the item rows in Tables[4] and the
 * per-visit rows in Tables[3]. Counts and prices are summed per Clause/Item group or per ItemsCode
 * prefix, and amounts are often split into _1 and _2 cells by InsuranceDiv, AddFalg and
 * MediPayDiv. A rate row is then chosen from velbeVex.ItemProperty.InsDataSet._dtCalcBasic by pay
 * type, clinic kind and treatment date, and applied to the celSub2 subtotal, which must already be
 * filled. Tables[5], Tables[6] and Tables[3] also supply prescription data and the text lines
 * added to xrTableCell63.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Data;
using iProCloud.Util;
using welroRen;

namespace iProCloud.GALRERIA.Report
{
    public partial class PrintDetailBill : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs top to bottom with no early exit, and several steps depend on earlier ones: the
        /// rate addition reads the text already put in celSub2, mfnDatePosion gets the mstrBsnDate
        /// built for the rate lookup, and every append to xrTableCell63 checks that cell's current
        /// text to decide whether a line break is needed.
        /// </summary>
        private void mfnPrintData()
        {
            #region 진료비 상세계산서 표시

            // Each guarded block first checks with Select that matching rows exist. With no match
            // the cells keep whatever text they already had. The unguarded lines further down
            // always overwrite their cells.
            if (mdsTreatData.Tables[4].Select("Clause = '01' AND Item = '01'").Length != 0)
            {
                // Compute sums Count over the matching rows, e.g. rows with Count 1 and 2 give "3
                // 회". The Price sum goes through returnPrice, and its result is used as the
                // display text.
                cel0101Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '01' AND Item = '01'").ToString() + " 회";
                cel0101.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '01' AND Item = '01'").ToString());
            }

            // Same pattern as the block above, for Clause 01 Item 02.
            if (mdsTreatData.Tables[4].Select("Clause = '01' AND Item = '02'").Length != 0)
            {
                cel0102Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '01' AND Item = '02'").ToString() + " 회";
                cel0102.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '01' AND Item = '02'").ToString());
            }

            if (mdsTreatData.Tables[4].Select("Clause = '03' AND Item = '01'").Length != 0)
            {
                // The count cell gets fixed text rather than a sum. Only the amount is taken from
                // the rows.
                cel0301Cnt.Text = "1 일분";
                cel0301.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '03' AND Item = '01'").ToString());
            }

            // Every row whose ItemsCode starts with AL is totalled here, whatever its Clause or
            // Item.
            if (mdsTreatData.Tables[4].Select("ItemsCode LIKE 'AL%'").Length != 0)
            {
                celAL.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'AL%'").ToString());
            }

            // AL-prefixed codes are left out of this group, so an AL row filed under Clause 01
            // Item 03 appears only in celAL and not here as well.
            if (mdsTreatData.Tables[4].Select("Clause = '01' AND Item = '03' AND  ItemsCode NOT LIKE 'AL%' ").Length != 0)
            {
                cel0103cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '01' AND Item = '03' AND  ItemsCode NOT LIKE 'AL%' ").ToString() + " 회";
                // The amount here is the sum of Suga. The count and the other groups use Count and
                // Price.
                cel0103.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Suga)", "Clause = '01' AND Item = '03' AND  ItemsCode NOT LIKE 'AL%' ").ToString());
            }

            // Like Clause 03 Item 01 above, the count is fixed text and only the Price sum comes
            // from the rows.
            if (mdsTreatData.Tables[4].Select("Clause = '03' AND Item = '02'").Length != 0)
            {
                cel0302Cnt.Text = "1 일분";
                cel0302.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '03' AND Item = '02'").ToString());
            }
            // Any row in Tables[5] makes the prescription count a fixed one.
            if (mdsTreatData.Tables[5].Rows.Count > 0) celPresCnt.Text = "1 회";

            // These sums run even when nothing matches. Compute then returns DBNull, whose text is
            // empty, so the count cell reads " 회".
            celKK010Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '04' AND Item = '01' AND ItemsCode LIKE 'KK010%' ").ToString() + " 회";
            celKK010.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '04' AND Item = '01' AND ItemsCode LIKE 'KK010%' ").ToString());
            // The KK020 and KK05 prefixes share one line. Together with KK010 above, they are the
            // codes kept out of the cel0401 count and cel0401_2 amount below.
            celKK020Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '04' AND Item = '01' AND (ItemsCode LIKE 'KK020%' OR ItemsCode LIKE 'KK05%') ").ToString() + " 회";
            celKK020.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '04' AND Item = '01' AND (ItemsCode LIKE 'KK020%' OR ItemsCode LIKE 'KK05%') ").ToString());

            // The count and cel0401_2 use the same filter: Clause 04 rows with InsuranceDiv '1'
            // that are not KK010, KK020 or KK05. The KK rows already shown above are therefore not
            // counted a second time.
            cel0401Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '04' AND InsuranceDiv = '1' AND ItemsCode NOT LIKE 'KK010%' AND ItemsCode NOT LIKE 'KK020%' AND ItemsCode NOT LIKE 'KK05%'").ToString() + " 회";
            // cel0401_1 takes Clause 04 rows with any other InsuranceDiv and leaves out rows with
            // MediPayDiv 4.
            cel0401_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '04' AND InsuranceDiv <> '1'  AND MediPayDiv <> 4").ToString());
            cel0401_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '04' AND InsuranceDiv = '1' AND ItemsCode NOT LIKE 'KK010%' AND ItemsCode NOT LIKE 'KK020%' AND ItemsCode NOT LIKE 'KK05%'").ToString());

            cel0501Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = '05' AND Item = '01' AND InsuranceDiv = '1' ").ToString() + " 회";
            // L7990 is moved into the _1 amount even when InsuranceDiv is '1', and the _2 filter
            // below excludes it. This way an L7990 row lands in at most one of the two amounts.
            // The count above still includes it.
            cel0501_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '05' AND Item = '01' AND  (InsuranceDiv <> '1' OR ItemsCode = 'L7990') AND MediPayDiv <> 4").ToString());
            cel0501_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '05' AND Item = '01' AND InsuranceDiv = '1' AND ItemsCode <> 'L7990' ").ToString());

            // The S-clause counts are shown without a unit suffix. Each S group splits its amount:
            // _1 gets rows that are not InsuranceDiv '1' or that carry AddFalg 1, and _2 gets
            // InsuranceDiv '1' rows with AddFalg 2.
            celS01Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'S' AND Item = '01' AND InsuranceDiv = '1' ").ToString();
            celS01_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '01' AND (InsuranceDiv <> '1' OR AddFalg = 1) ").ToString());
            celS01_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '01' AND InsuranceDiv = '1' AND AddFalg = 2 ").ToString());

            // Same count and _1/_2 split as S Item 01, for Item 02.
            celS02Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'S' AND Item = '02' AND InsuranceDiv = '1' ").ToString();
            celS02_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '02' AND (InsuranceDiv <> '1' OR AddFalg = 1) ").ToString());
            celS02_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '02' AND InsuranceDiv = '1' AND AddFalg = 2 ").ToString());

            // Same count and _1/_2 split as S Item 01, for Item 03.
            celS03Cnt.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'S' AND Item = '03' AND InsuranceDiv = '1' ").ToString();
            celS03_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '03' AND (InsuranceDiv <> '1' OR AddFalg = 1) ").ToString());
            celS03_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 2 ").ToString());

            // Clause 09 is split by AddFalg alone, whatever the InsuranceDiv.
            cel0901_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '09' AND Item = '01' AND AddFalg = 1 ").ToString());
            cel0901_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '09' AND Item = '01' AND AddFalg = 2 ").ToString());

            // Same _1/_2 split as the S groups above, for Clause 10 Item 01.
            cel1001_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '10' AND Item = '01' AND (InsuranceDiv <> '1' OR AddFalg = 1) ").ToString());
            cel1001_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '10' AND Item = '01' AND InsuranceDiv = '1' AND AddFalg = 2 ").ToString());

            // Totals a whole Clause across all its Items. For example, Clause 03 adds the Item 01
            // and Item 02 amounts shown above plus any other Item filed under 03.
            cel03.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = '03' ").ToString());

            // Totals every Clause S row, including the three S Items split above and any other S
            // Item.
            celS.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'S' ").ToString());

            // celW03_2 covers all InsuranceDiv '4' rows plus InsuranceDiv '1' rows with MediPayDiv
            // 4. celW03_4 covers InsuranceDiv 2 rows with MediPayDiv 4.
            celW03_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "InsuranceDiv = '4' OR (InsuranceDiv = '1' AND MediPayDiv = 4)").ToString());
            celW03_4.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "InsuranceDiv = 2 AND MediPayDiv = 4").ToString());
            // The count and amount cover InsuranceDiv 3 rows with the BL71, BL75 or BL8 prefixes.
            // The same set is one of the parts of celNonIns below.
            xrTableCell388.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "InsuranceDiv = 3 AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").ToString();
            xrTableCell380.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "InsuranceDiv = 3 AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')").ToString());

            // celNonIns joins three sets with OR: every InsuranceDiv '4' row, MY-prefixed or
            // InsuranceDiv 2 rows with MediPayDiv 4, and the BL rows from the cells above. Compute
            // tests each row once, so a row that meets several conditions is still summed a single
            // time.
            celNonIns.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "InsuranceDiv = '4' OR ((ItemsCode LIKE 'MY%' OR InsuranceDiv = 2) AND MediPayDiv = 4) OR (InsuranceDiv = 3 AND (ItemsCode LIKE 'BL71%' OR ItemsCode LIKE 'BL75%' OR ItemsCode LIKE 'BL8%')) ").ToString());

            // celSub2 takes only InsuranceDiv '1' rows that are not A-prefixed and not L7990, with
            // AddFalg 2 and MediPayDiv other than 4. celSub1 takes any row that meets one of the
            // opposite conditions, so no row is in both. A row with InsuranceDiv '1', no A or
            // L7990 code, MediPayDiv not 4 and an AddFalg other than 1 or 2 is in neither.
            celSub1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", " ( InsuranceDiv <> '1' OR  ItemsCode LIKE 'A%' OR ItemsCode = 'L7990' OR AddFalg = 1 OR MediPayDiv = 4) ").ToString());
            // The rate step below parses this cell's displayed text, so this line has to run
            // before it.
            celSub2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "( InsuranceDiv = '1' AND ItemsCode NOT LIKE 'A%' AND ItemsCode <> 'L7990') AND AddFalg = 2 AND MediPayDiv <> 4").ToString());

            #endregion
            DataRow[] InsRate;
            // Reads the first Tables[3] row, so at least one row must exist. Every '-' is removed
            // from TreatDate so the date can be compared, as a quoted string, against ApplyDate in
            // the rate filters below.
            string mstrBsnDate = mdsTreatData.Tables[3].Rows[0]["TreatDate"].ToString().Replace("-", "");

            string mstrPayType = "0";
            // A RealUnionType of "0" falls back to PatientUnionType. Any other value is used
            // directly as the pay type.
            if (mdsTreatData.Tables[3].Rows[0]["RealUnionType"].ToString().Equals("0"))
            {
                mstrPayType = mdsTreatData.Tables[3].Rows[0]["PatientUnionType"].ToString();
            }
            else
            {
                mstrPayType = mdsTreatData.Tables[3].Rows[0]["RealUnionType"].ToString();
            }
            

            // Pay types 4 to 8 use code IBP29. Gubun is 'E' for clinic kinds 0, 4 and 5 and 'B'
            // for every other clinic kind.
            if (mstrPayType.Equals("4") || mstrPayType.Equals("5") || mstrPayType.Equals("6") || mstrPayType.Equals("7") || mstrPayType.Equals("8") )
            {
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4")|| VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                {
                    // Sorting by ApplyDate descending puts first the newest row dated on or before
                    // the treatment date. For example, rows applying from A < B < C with a
                    // treatment date between B and C give B as InsRate[0].
                    InsRate = velbeVex.ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + mstrBsnDate + "' AND Code = 'IBP29' AND Gubun = 'E' ", "ApplyDate DESC");
                    
                }
                else 
                {
                    InsRate = velbeVex.ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + mstrBsnDate + "' AND Code = 'IBP29' AND Gubun = 'B' ", "ApplyDate DESC");
                }
            }
            else
            {
                
                
                // For the other pay types, clinic kinds 0, 4 and 5 take IBP06 with Gubun 'E'
                // before the pay type is checked. Pay types 9 and 10 therefore reach IBP54 only
                // for other clinic kinds.
                if (VariableMgr.ClinicInfo.gClinicKind.Equals("0") || VariableMgr.ClinicInfo.gClinicKind.Equals("4") || VariableMgr.ClinicInfo.gClinicKind.Equals("5"))
                {
                    InsRate = velbeVex.ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + mstrBsnDate + "' AND Code = 'IBP06' AND Gubun = 'E' ", "ApplyDate DESC");

                }
                else if (mstrPayType.Equals("9") || mstrPayType.Equals("10"))
                {
                    InsRate = velbeVex.ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + mstrBsnDate + "' AND Code = 'IBP54' AND Gubun = 'B' ", "ApplyDate DESC");
                    
                }
                else
                {
                    // Any remaining pay type at other clinic kinds uses IBP06 with Gubun 'B'.
                    InsRate = velbeVex.ItemProperty.InsDataSet._dtCalcBasic.Select("ApplyDate <= '" + mstrBsnDate + "' AND Code = 'IBP06' AND Gubun = 'B' ", "ApplyDate DESC");
                    
                }
            }

            // Every branch needs at least one matching row in _dtCalcBasic. Indexing an empty
            // result with InsRate[0] throws IndexOutOfRangeException.
            celRate.Text = InsRate[0]["Point"].ToString();
            // The addition is built from celSub2's displayed text. Commas are removed, the value
            // is parsed as Int32, multiplied by Point and divided by 100 in integer arithmetic.
            // For example, "12,345" with Point 20 gives 12345 * 20 / 100 = 2469, and the fraction
            // is dropped.
            if (celSub2.Text.Equals(""))
                celAddPrcie.Text = "0";
            else
                celAddPrcie.Text = returnPrice(Convert.ToInt32(celSub2.Text.Replace(",", "")) * Convert.ToInt32(InsRate[0]["Point"]) / 100);

            #region 처방전
            // Only the first Tables[5] row supplies Seq and Days.
            if (mdsTreatData.Tables[5].Rows.Count > 0)
            {
                celPrescription.Text = mdsTreatData.Tables[5].Rows[0]["Seq"].ToString();
                celPresDay.Text = mdsTreatData.Tables[5].Rows[0]["Days"].ToString();
            }
            #endregion

            #region 일반치과
            // This check reads the visit rows in Tables[3]. The sums come from Tables[4] rows with
            // a U15 prefix and DentFlag 'A'.
            if (mdsTreatData.Tables[3].Select("DentInsYN = 'A'").Length != 0)
            {

                xrTableCell230.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U15%' AND DentFlag = 'A'").ToString() + " 회";
                xrTableCell237.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U15%' AND DentFlag = 'A'").ToString());

            }

            if (mdsTreatData.Tables[4].Select("Clause = 'U' AND Item = '03' AND InsuranceDiv = '1'").Length != 0)
            {

                xrTableCell230.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'U' AND Item = '03' AND InsuranceDiv = '1'").ToString() + " 회";
                xrTableCell327.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'U' AND Item = '03' AND InsuranceDiv = '1'").ToString());

            }

            // Clause A Item 02 is matched on InsuranceDiv '3' and shows one count and one amount.
            if (mdsTreatData.Tables[4].Select("Clause = 'A' AND Item = '02' AND InsuranceDiv = '3'").Length != 0)
            {

                xrTableCell162.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'A' AND Item = '02' AND InsuranceDiv = '3'").ToString() + " 회";
                xrTableCell163.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'A' AND Item = '02' AND InsuranceDiv = '3'").ToString());

            }

            // The count covers every matching row, but the amount is split into AddFalg 1 and
            // AddFalg 2 cells. A row with any other AddFalg is counted but adds to neither amount.
            if (mdsTreatData.Tables[4].Select("Clause = 'A' AND Item = '03' AND InsuranceDiv = '1'").Length != 0)
            {

                xrTableCell168.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'A' AND Item = '03' AND InsuranceDiv = '1'").ToString() + " 회";
                xrTableCell169.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'A' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 1").ToString());
                xrTableCell170.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'A' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 2").ToString());

            }

            // Same single count and amount as Clause A Item 02, for Clause B.
            if (mdsTreatData.Tables[4].Select("Clause = 'B' AND Item = '02' AND InsuranceDiv = '3'").Length != 0)
            {

                xrTableCell182.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'B' AND Item = '02' AND InsuranceDiv = '3'").ToString() + " 회";
                xrTableCell184.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'B' AND Item = '02' AND InsuranceDiv = '3'").ToString());

            }

            // Same count and AddFalg split as Clause A Item 03.
            if (mdsTreatData.Tables[4].Select("Clause = 'B' AND Item = '03' AND InsuranceDiv = '1'").Length != 0)
            {

                xrTableCell188.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'B' AND Item = '03' AND InsuranceDiv = '1'").ToString() + " 회";
                xrTableCell189.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'B' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 1").ToString());
                xrTableCell191.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'B' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 2").ToString());

            }

            if (mdsTreatData.Tables[4].Select("Clause = 'E' AND Item = '03' AND InsuranceDiv = '1'").Length != 0)
            {

                xrTableCell313.Text = mdsTreatData.Tables[4].Compute("SUM(Count)", "Clause = 'E' AND Item = '03' AND InsuranceDiv = '1'").ToString() + " 회";
                xrTableCell315.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'E' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 1").ToString());
                xrTableCell315.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "Clause = 'E' AND Item = '03' AND InsuranceDiv = '1' AND AddFalg = 2").ToString());

            }
            #endregion

            #region 재료대
            // These sums run over every Tables[3] row, because the filter is empty.
            celSelfPrice.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(SelfPrice)", "").ToString());
            celUnionPrice.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(UnionPrice)", "").ToString());
            celHandiPrice.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(HandiPrice)", "").ToString());
            celSuportPrice.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(SuportPrice)", "").ToString());
            celChongPrice.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(ChongPrice)", "").ToString());

            // Shows the same ChongPrice total as celChongPrice.
            celTotalPrice2.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(ChongPrice)", "").ToString());

            // The AllSelfPrice and AB price columns of all Tables[3] rows are totalled the same
            // way.
            xrTableCell202.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(AllSelfPrice)", "").ToString());
            xrTableCell212.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(ABTotalPrice)", "").ToString());
            xrTableCell214.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(ABSelfPrice)", "").ToString());
            xrTableCell224.Text = returnPrice(mdsTreatData.Tables[3].Compute("SUM(ABUnionPrice)", "").ToString());

            #endregion
            #region 일반재료대 셋팅
            // Takes the dash-free treatment date built for the rate lookup, so it depends on
            // mstrBsnDate being set above.
            mfnDatePosion(mstrBsnDate);

            
            // Each price cell holds a label line and then "MAX(Suga)*SUM(Count)" for one code
            // prefix. For example, rows with Suga 1500 and Counts 1 and 2 give "1500*3". With no
            // match both parts are empty and the line reads "*".
            celPrice1.Text = "보    통" + System.Environment.NewLine;
            celPrice1.Text = celPrice1.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0010%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0010%'").ToString();

            celPrice2.Text = "복    조" + System.Environment.NewLine;
            celPrice2.Text = celPrice2.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0020%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0020%'").ToString();

            celPrice3.Text = "즉    처" + System.Environment.NewLine;
            celPrice3.Text = celPrice3.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0060%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0060%'").ToString();

            celPrice4.Text = "지각과민" + System.Environment.NewLine;
            celPrice4.Text = celPrice4.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0041%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0041%'").ToString();

            // The subtotal sums Price over the same four prefixes shown in celPrice1 to celPrice4.
            celPriceSub_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U0041%' OR ItemsCode LIKE 'U0010%' OR ItemsCode LIKE 'U0020%'  OR ItemsCode LIKE 'U0060%'").ToString());

            //근관치료

            celPrice5.Text = "치수절단" + System.Environment.NewLine;
            celPrice5.Text = celPrice5.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0090%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0090%'").ToString();

            celPrice6.Text = "즉발근충" + System.Environment.NewLine;
            celPrice6.Text = celPrice6.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0074%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0074%'").ToString();
            // Extra prefixes add another line only when matching rows exist. The first line is
            // always written, even when it is empty.
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0075%'").Length != 0)
                celPrice6.Text = celPrice6.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0075%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0075%'  ").ToString();
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0079%'").Length != 0)
                celPrice6.Text = celPrice6.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0079%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0079%'  ").ToString();


            celPrice7.Text = "근관와동" + System.Environment.NewLine;
            celPrice7.Text = celPrice7.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0050%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0050%'").ToString();
            // Same optional second line as celPrice6, for U0052 under the U0050 line.
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0052%'").Length != 0)
                celPrice7.Text = celPrice7.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0052%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0052%'  ").ToString();


            celPrice8.Text = "근관성형" + System.Environment.NewLine;
            celPrice8.Text = celPrice8.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0119%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0119%'").ToString();
            // Same optional second line, for U0115 under the U0119 line.
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0115%'").Length != 0)
                celPrice8.Text = celPrice8.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0115%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0115%'  ").ToString();



            // Sums Price over every prefix shown in celPrice5 to celPrice8, including the optional
            // extra lines, so the subtotal also covers rows that have no line of their own only
            // when they match those prefixes.
            celPriceSub2_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U0090%' OR ItemsCode LIKE 'U0074%'   OR ItemsCode LIKE 'U0075%'   OR ItemsCode LIKE 'U0079%'  OR ItemsCode LIKE 'U0050%' OR ItemsCode LIKE 'U0052%'  OR ItemsCode LIKE 'U0119%' OR ItemsCode LIKE 'U0115%' ").ToString());


            //근관내 치료
            celPrice9.Text = "발    수" + System.Environment.NewLine;
            celPrice9.Text = celPrice9.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0101%' ").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0101%'").ToString();
            // Same optional second-line pattern as above, for U0109 under U0101.
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0109%'").Length != 0)
                celPrice9.Text = celPrice9.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0109%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0109%'  ").ToString();

            celPrice10.Text = "근 세 척" + System.Environment.NewLine;
            celPrice10.Text = celPrice10.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0111%' ").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0111%'  ").ToString();
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0110%'").Length != 0)
                celPrice10.Text = celPrice10.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0110%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0110%'  ").ToString();

            celPrice11.Text = "근    충" + System.Environment.NewLine;
            celPrice11.Text = celPrice11.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0126%' ").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0126%'  ").ToString();
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0129%'").Length != 0)
                celPrice11.Text = celPrice11.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0129%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0129%'  ").ToString();

            celPrice12.Text = "근관확대" + System.Environment.NewLine;
            celPrice12.Text = celPrice12.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0116%' ").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0116%'  ").ToString();
            if (mdsTreatData.Tables[4].Select(" ItemsCode LIKE 'U0114%'").Length != 0)
                celPrice12.Text = celPrice12.Text + System.Environment.NewLine + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0114%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0114%'  ").ToString();


            // Sums Price over every prefix shown in celPrice9 to celPrice12, including their
            // optional extra lines.
            celPriceSub3_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U0101%' OR ItemsCode LIKE 'U0111%' OR ItemsCode LIKE 'U0126%' OR ItemsCode LIKE 'U0116%'  OR ItemsCode LIKE 'U0109%'  OR ItemsCode LIKE 'U0110%' OR ItemsCode LIKE 'U0129%'  OR ItemsCode LIKE 'U0114%' ").ToString());

            //치주
            celPrice13.Text = "치면세마" + System.Environment.NewLine;
            celPrice13.Text = celPrice13.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U2231%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U2231%'").ToString();

            celPrice14.Text = "치근활택술" + System.Environment.NewLine;
            celPrice14.Text = celPrice14.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U2240%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U2240%'").ToString();

            celPrice15.Text = "후 처 치" + System.Environment.NewLine;
            celPrice15.Text = celPrice15.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U221%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U221%'").ToString();

            celPrice16.Text = "내 소 염" + System.Environment.NewLine;
            celPrice16.Text = celPrice16.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U445%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U445%'").ToString();

            // Subtotal for the four prefixes shown in celPrice13 to celPrice16.
            celPriceSub4_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U2231%' OR ItemsCode LIKE 'U2240%' OR ItemsCode LIKE 'U221%' OR ItemsCode LIKE 'U445%'").ToString());

            celPrice17.Text = "치석제거" + System.Environment.NewLine;
            // Two prefixes share one line, so MAX(Suga) is the highest Suga of either and the
            // count is their combined total.
            celPrice17.Text = celPrice17.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U2232%' OR ItemsCode LIKE 'U2233%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U2232%' OR ItemsCode LIKE 'U2233%'").ToString();

            celPrice18.Text = "치주소파" + System.Environment.NewLine;
            celPrice18.Text = celPrice18.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U1010%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U1010%'").ToString();

            celPrice19.Text = "치은박리" + System.Environment.NewLine;
            celPrice19.Text = celPrice19.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U105%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U105%'").ToString();

            celPrice20.Text = "치은절제" + System.Environment.NewLine;
            celPrice20.Text = celPrice20.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U1040%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U1040%'").ToString();

            // Subtotal for celPrice17 to celPrice20, including both prefixes of celPrice17.
            celPriceSub5_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U2232%' OR ItemsCode LIKE 'U2233%' OR ItemsCode LIKE 'U1010%' OR  ItemsCode LIKE 'U105%' OR ItemsCode LIKE 'U1040%'").ToString());

            celPrice21.Text = "치주처치" + System.Environment.NewLine;
            celPrice21.Text = celPrice21.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U222%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U222%'").ToString();

            celPrice22.Text = "교합조정" + System.Environment.NewLine;
            celPrice22.Text = celPrice22.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U2290%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U2290%'").ToString();

            celPrice23.Text = "러 버 댐" + System.Environment.NewLine;
            celPrice23.Text = celPrice23.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0140%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0140%'").ToString();

            celPrice24.Text = "응급근관" + System.Environment.NewLine;
            celPrice24.Text = celPrice24.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0210%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0210%'").ToString();

            // Subtotal for the four prefixes shown in celPrice21 to celPrice24.
            celPriceSub6_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U222%' OR ItemsCode LIKE 'U2290%' OR ItemsCode LIKE 'U0140%' OR ItemsCode LIKE 'U0210%' ").ToString());


            celPrice25.Text = "충전물연마" + System.Environment.NewLine;
            celPrice25.Text = celPrice25.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0200%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0200%'").ToString();

            celPrice26.Text = "신 부 착" + System.Environment.NewLine;
            celPrice26.Text = celPrice26.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U1020%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U1020%'").ToString();

            celPrice27.Text = "보철제거" + System.Environment.NewLine;
            celPrice27.Text = celPrice27.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U2241%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U2241%'").ToString();

            celPrice28.Text = "치아진정" + System.Environment.NewLine;
            celPrice28.Text = celPrice28.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0011%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0011%'").ToString();

            // Subtotal for celPrice25 to celPrice28. This one is shown as the raw Compute text
            // rather than through returnPrice.
            celPriceSub7_2.Text = mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U0200%' OR ItemsCode LIKE 'U1020%' OR ItemsCode LIKE 'U2241%' OR ItemsCode LIKE 'U0011%'").ToString();

            //치과-기본치료
            celPrice29.Text = "발유치" + System.Environment.NewLine;
            celPrice29.Text = celPrice29.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U4411%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U4411%'").ToString();

            celPrice30.Text = "   전   " + System.Environment.NewLine;
            celPrice30.Text = celPrice30.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U4412%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U4412%'").ToString();

            celPrice31.Text = "   구   " + System.Environment.NewLine;
            celPrice31.Text = celPrice31.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U4413%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U4413%'").ToString();

            celPrice32.Text = "   난   " + System.Environment.NewLine;
            celPrice32.Text = celPrice32.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U4414%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U4414%'").ToString();

            celPrice33.Text = "   매   " + System.Environment.NewLine;
            // Three prefixes share this last line, so its Suga is their maximum and its count
            // their combined total.
            celPrice33.Text = celPrice33.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U4415%' OR ItemsCode LIKE 'U4416%' OR ItemsCode LIKE 'U4417%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U4415%' OR ItemsCode LIKE 'U4416%' OR ItemsCode LIKE 'U4417%'").ToString();

            // The single prefix U441 covers every code from U4411 to U4417 shown in celPrice29 to
            // celPrice33, plus any other code starting with U441.
            celPriceSub8_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U441%' ").ToString());

            // These cells put label and value on the same line and end every line except the last
            // with a newline, giving four lines per cell.
            celPrice34.Text = "충 아1면";
            celPrice34.Text = celPrice34.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0131%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0131%'").ToString() + System.Environment.NewLine;
            celPrice34.Text = celPrice34.Text + "   말2면";
            celPrice34.Text = celPrice34.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0132%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0132%'").ToString() + System.Environment.NewLine;
            celPrice34.Text = celPrice34.Text + "   감3면";
            celPrice34.Text = celPrice34.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0133%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0133%'").ToString() + System.Environment.NewLine;
            celPrice34.Text = celPrice34.Text + "     4면";
            celPrice34.Text = celPrice34.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0134%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0134%'").ToString();

            celPrice35.Text = "복1면";
            celPrice35.Text = celPrice35.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0135%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0135%'").ToString() + System.Environment.NewLine;
            celPrice35.Text = celPrice35.Text + "합2면";
            celPrice35.Text = celPrice35.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0136%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0136%'").ToString() + System.Environment.NewLine;
            celPrice35.Text = celPrice35.Text + "레3면";
            celPrice35.Text = celPrice35.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0137%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0137%'").ToString() + System.Environment.NewLine;
            celPrice35.Text = celPrice35.Text + "진4면";
            celPrice35.Text = celPrice35.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0138%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0138%'").ToString();

            celPrice36.Text = "와1면";
            celPrice36.Text = celPrice36.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0151%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0151%'").ToString() + System.Environment.NewLine;
            celPrice36.Text = celPrice36.Text + "동2면";
            celPrice36.Text = celPrice36.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0152%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0152%'").ToString() + System.Environment.NewLine;
            celPrice36.Text = celPrice36.Text + "형3면";
            celPrice36.Text = celPrice36.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0153%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0153%'").ToString() + System.Environment.NewLine;
            celPrice36.Text = celPrice36.Text + "성4면";
            celPrice36.Text = celPrice36.Text + mdsTreatData.Tables[4].Compute("MAX(Suga)", "ItemsCode LIKE 'U0154%'").ToString() + "*" + mdsTreatData.Tables[4].Compute("SUM(Count)", "ItemsCode LIKE 'U0154%'").ToString();

            // U013 and U015 cover the codes listed in celPrice34 to celPrice36, together with any
            // other codes sharing those prefixes.
            celPriceSub9_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "ItemsCode LIKE 'U013%' or ItemsCode LIKE 'U015%' ").ToString());

            // Clause 08 rows flagged ETC are split by AddFalg. Only the _1 amount leaves out
            // MediPayDiv 4 rows.
            celPriceSub10_2.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "AddFalg = 2 AND Clause = '08' AND EtcFlag ='ETC' ").ToString());

            celPriceSub10_1.Text = returnPrice(mdsTreatData.Tables[4].Compute("SUM(Price)", "AddFalg = 1 AND Clause = '08' AND EtcFlag ='ETC' AND MediPayDiv <> 4").ToString());

            // Each column after the first whose name contains MS or MT adds a "name : value" line
            // to xrTableCell63, skipping null or empty values. A newline is inserted only once the
            // cell already has text, so the first entry starts the cell. For example, two filled
            // columns give "MT001 : x" and a second line below it.
            if (mdsTreatData.Tables[6].Rows.Count > 0)
            { // 대체인정사항이 있으면 하단에 라벨 붙여줌...
                foreach (DataRow row in mdsTreatData.Tables[6].Rows)
                {
                    // The loop starts at index 1, so column 0 never appears in the list.
                    for (int i = 1; i < row.ItemArray.Length; i++)
                    {
                        string fieldName = mdsTreatData.Tables[6].Columns[i].ColumnName;
                        if (fieldName.Contains("MS") || fieldName.Contains("MT"))
                        {
                            string value = row.ItemArray[i]?.ToString();
                            if (!string.IsNullOrEmpty(value))
                                xrTableCell63.Text += (xrTableCell63.Text.Equals("") ? "" : System.Environment.NewLine) + fieldName + " : " + value;
                        }
                    }
                }
            }

            // Adds the JS and JX columns of the Tables[6] rows in the same "name : value" form
            // after the MS and MT lines.
            if (mdsTreatData.Tables[7].Rows.Count > 0)
            { // 대체인정사항이 있으면 하단에 라벨 붙여줌...
                foreach (DataRow row in mdsTreatData.Tables[6].Rows)
                {
                    for (int i = 1; i < row.ItemArray.Length; i++)
                    {
                        string fieldName = mdsTreatData.Tables[6].Columns[i].ColumnName;
                        if (fieldName.Contains("JS") || fieldName.Contains("JX"))
                        {
                            string value = row.ItemArray[i]?.ToString();
                            if (!string.IsNullOrEmpty(value))
                            {
                                // Only the printed name changes: a JXResin column is listed as
                                // JX999. The local variable is reassigned and the column itself is
                                // left alone.
                                if (fieldName.Equals("JXResin")) fieldName = "JX999";

                                xrTableCell63.Text += (xrTableCell63.Text.Equals("") ? "" : System.Environment.NewLine) + fieldName + " : " + value;
                            }
                        }
                    }
                }
            }


            // For UA-prefixed items, the first Tables[3] row with a DentTop or DentBottom value
            // adds one line. That line holds an MT014 entry for each non-empty side, separated by
            // two spaces.
            if (mdsTreatData.Tables[4].Select("ItemsCode LIKE 'UA%'").Length != 0)
            {

                // 상하악 임플란트시 상악 하악에 대한 MT014값 표시
                if (mdsTreatData.Tables[3].Select("DentTop <> '' OR DentBottom <> ''").Length != 0)
                {

                    // Each non-empty value must be at least 15 characters long, because
                    // Substring(0, 15) throws ArgumentOutOfRangeException on a shorter string.
                    DataRow row = mdsTreatData.Tables[3].Select("DentTop <> '' OR DentBottom <> ''")[0];
                    // The line break is added before the side checks, so both MT014 entries follow
                    // it on the same new line.
                    xrTableCell63.Text += (xrTableCell63.Text.Equals("") ? "" : System.Environment.NewLine);
                    if (!row["DentTop"].ToString().Equals(""))
                        xrTableCell63.Text = xrTableCell63.Text + "MT014" + " : " + row["DentTop"].ToString().Substring(0, 15) + "  ";
                    if (!row["DentBottom"].ToString().Equals(""))
                        xrTableCell63.Text = xrTableCell63.Text + "MT014" + " : " + row["DentBottom"].ToString().Substring(0, 15);
                }
            }

            // Same pattern for UB-prefixed items, using DentImpl1 and DentImpl2 and keeping 18
            // characters of each.
            if (mdsTreatData.Tables[4].Select("ItemsCode LIKE 'UB%'").Length != 0)
            {// 지대주
                // 상하악 임플란트시 상악 하악에 대한 MT014값 표시
                if (mdsTreatData.Tables[3].Select("DentImpl1 <> '' OR DentImpl2 <> ''").Length != 0)
                {

                    // Each non-empty DentImpl value must be at least 18 characters long, or
                    // Substring(0, 18) throws ArgumentOutOfRangeException.
                    DataRow row = mdsTreatData.Tables[3].Select("DentImpl1 <> '' OR DentImpl2 <> ''")[0];
                    xrTableCell63.Text += (xrTableCell63.Text.Equals("") ? "" : System.Environment.NewLine);
                    if (!row["DentImpl1"].ToString().Equals(""))
                        xrTableCell63.Text = xrTableCell63.Text + "MT014" + " : " + row["DentImpl1"].ToString().Substring(0, 18) + "  ";
                    if (!row["DentImpl2"].ToString().Equals(""))
                        xrTableCell63.Text = xrTableCell63.Text + "MT014" + " : " + row["DentImpl2"].ToString().Substring(0, 18);
                }
            }
            #endregion
        }
    }
}
