/*
 * Turns the result of a stored query into the rows of a treatment detail grid. getDetail takes the
 * focused patient ID, the search dates and the confirm filter, runs query "QD" through
 * _dbGalreriaEtc, refreshes the patient label and can reopen the chart control. It then passes the
 * DataSet to makeBindData, which walks day rows, treatment rows and billing lines and emits one
 * flat GalreriaDetailList per grid line, each with a Gubun label and a Sort number. getDetail
 * orders those rows by TreatDate, GalreriaTreatId and Sort before binding. makeToothNo turns a
 * '|'-separated tooth string into a comma-separated list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Runtime;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using iProCloud.Util;
using iProCloud.iProControl.ComControl;
using iProCloud.DBService;
using DevExpress.XtraReports;
using DevExpress.XtraEditors.Controls;
using iProCloud.Model;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using iProCloud.iProControl.TxControl;

namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaTreatment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Flattens the query result into grid rows. Table 0 holds one row per chart and date,
        /// table 1 the treatment rows, and table 2 the billing lines. Treatment rows are matched to
        /// their day by GalreriaDayID, billing lines to their treatment by GalreriaDayID and
        /// GalreriaTreatID. Empty tables give an empty list.
        /// </summary>
        private List<GalreriaDetailList> makeBindData(DataSet dsGalreria)
        {
            // This one list collects rows for every day in the DataSet. The duplicate checks
            // further down (the night time row and the InsuranceDiv "7" skip) search the whole
            // list, so a row already added for an earlier day can suppress a row for a later day.
            var list = new List<GalreriaDetailList>();

            // Each row of table 0 is one chart and date. Every grid row built inside this loop
            // copies its chart text, name, Confirm, TreatDate and UnionType from it.
            foreach (DataRow drChart in dsGalreria.Tables[0].Rows)
            {
                // Builds the chart cell as the chart ID followed by an age in parentheses. The age
                // comes from Util.Common.DisplayAge applied to BirthDate after getDateFormat.
                // Every row of the day repeats this text.
                var chartID = drChart["ChartID"].ToString() + string.Format("({0})", Util.Common.DisplayAge(Util.Common.getDateFormat(drChart["BirthDate"].ToString(), true), "K"));
                var name = drChart["Name"].ToString();
                var confirm = drChart["Confirm"].ToString();
                // Convert.ToInt32 throws when GalreriaDayID is DBNull.
                var galreriaDayID = Convert.ToInt32(drChart["GalreriaDayID"]);
                var nDrug = 0;
                var unionType = drChart["UnionType"].ToString();

                // Only the treatment rows of this day are taken, compared as text.
                foreach (var dr in dsGalreria.Tables[1].AsEnumerable().Where(a => a["GalreriaDayID"].ToString().Equals(drChart["GalreriaDayID"].ToString())).ToList())
                {
                    // A treatment note produces its own row with Sort 100, so it sorts ahead of
                    // the diagnosis and billing rows of the same GalreriaTreatId.
                    if (!string.IsNullOrWhiteSpace(dr["TreatNote"].ToString()))
                    {
                        var u = new GalreriaDetailList();

                        // The note row uses InsuranceDiv -1 and blank price, day and count fields,
                        // as every row not built from a billing line does. This keeps it apart
                        // from real billing lines, which get InsuranceDiv from the data.
                        u.GalreriaDayID = galreriaDayID;
                        u.ChartID = chartID;
                        u.Name = name;
                        u.Confirm = confirm;
                        u.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        u.Tooth = "";
                        u.Gubun = "내역설명";
                        u.ItemsName = dr["TreatNote"].ToString();
                        u.InsuranceDiv = -1;
                        u.Price = "";
                        u.Days = "";
                        u.Cnt = "";
                        u.OneTimeMediDose = "";
                        u.DoctorID = "";
                        u.GalreriaTreatId = dr["GalreriaTreatId"].ToString();

                        u.Sort = 100;
                        u.UnionType = unionType;

                        list.Add(u);
                    }

                    // This check runs inside the treatment loop but adds at most one row per
                    // distinct NightTreatTime text across the whole list. The row takes the
                    // GalreriaTreatId of the first treatment row that reaches it. Sort 101 places
                    // it after a note row (100) and before the diagnosis and billing rows (200 and
                    // up) of that treatment.
                    if (!string.IsNullOrEmpty(drChart["NightTreatTime"].ToString()) &&
                        !list.Where(chartList => chartList.Gubun == "야간진료시간" && chartList.ItemsName == drChart["NightTreatTime"].ToString()).Any())
                    {
                        var u = new GalreriaDetailList();

                        u.GalreriaDayID = galreriaDayID;
                        u.ChartID = chartID;
                        u.Name = name;
                        u.Confirm = confirm;
                        u.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        u.Tooth = "";
                        u.Gubun = "야간진료시간";
                        u.ItemsName = drChart["NightTreatTime"].ToString();
                        u.InsuranceDiv = -1;
                        u.Price = "";
                        u.Days = "";
                        u.Cnt = "";
                        u.OneTimeMediDose = "";
                        u.DoctorID = "";
                        u.GalreriaTreatId = dr["GalreriaTreatId"].ToString();

                        u.Sort = 101;
                        u.UnionType = unionType;

                        list.Add(u);
                    }

                    // Lines are ordered by GalreriaDetailID as a number. A non-numeric or null
                    // GalreriaDetailID throws.
                    var nMediBill = 0;
                    // A line matches when the text "DayID/TreatID" is equal on both sides, so both
                    // IDs must match in their string form. Example: treatment 12/3 takes only
                    // lines whose two IDs also print as 12 and 3.
                    foreach (var medibill in dsGalreria.Tables[2].AsEnumerable().Where(a => string.Format("{0}/{1}", a["GalreriaDayID"], a["GalreriaTreatID"]).Equals(string.Format("{0}/{1}", dr["GalreriaDayID"], dr["GalreriaTreatId"])))
                        .OrderBy(a => Convert.ToInt32(a["GalreriaDetailID"])).ToList())
                    {
                        // A billing row with InsuranceDiv "7" that belongs to a different
                        // GalreriaTreatID is skipped when the list already holds a row with the same
                        // ItemCode, TotalPrice and SangByung. Any other billing row is always
                        // added.
                        if (medibill["GalreriaTreatID"].ToString() != dr["GalreriaTreatID"].ToString() && medibill["InsuranceDiv"].ToString().Equals("7") &&
                            list.Where(chartList => chartList.ItemCode == medibill["ItemCode"].ToString() && chartList.TotalPrice == medibill["TotalPrice"].ToString() && chartList.SangByung == medibill["DName"].ToString()).Count() > 0) continue;
                        // nMediBill restarts at 0 for each treatment row. Every choice below made
                        // on nMediBill == 0 therefore applies to the first billing line of each
                        // treatment: its Gubun label, diagnosis text, DoctorID and Tooth.
                        var u = new GalreriaDetailList();

                        u.GalreriaDayID = galreriaDayID;
                        u.ChartID = chartID;
                        u.Name = name;
                        u.Confirm = confirm;
                        u.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        u.Gubun = nMediBill == 0 ? "진료내역" : "";

                        if (nDrug == 0)
                        {
                            // The "#,###" custom format adds group separators, so 12345 becomes
                            // "12,345" in a culture that uses commas. A value of 0 formats as an
                            // empty string, because the pattern has no mandatory digit.
                            u.TotalPrice = string.Format("{0:#,###}", drChart["TotalTreatFee"]);
                            u.SelfPrice = string.Format("{0:#,###}", drChart["SelfFee"]);
                        }
                        else
                        {
                            u.TotalPrice = "";
                            u.SelfPrice = "";
                        }

                        if (nMediBill == 0)
                        {
                            // The main diagnosis comes from the first of the three slots whose
                            // kind is "1". Later slots that are also "1" are ignored. The test is
                            // object.Equals against the string "1", so it holds only when the
                            // column value is that string. A numeric 1 in the column would not
                            // match.
                            if (dr["DiseaseKind"].Equals("1")) u.SangByung = string.Format("[{2}] {0}({1})", dr["DName"].ToString(), dr["DCode"].ToString(), "주");
                            else if (dr["DiseaseKind2"].Equals("1")) u.SangByung = string.Format("[{2}] {0}({1})", dr["DName2"].ToString(), dr["DCode2"].ToString(), "주");
                            else if (dr["DiseaseKind3"].Equals("1")) u.SangByung = string.Format("[{2}] {0}({1})", dr["DName3"].ToString(), dr["DCode3"].ToString(), "주");

                            // Every slot with kind "2" is appended with no separator. Two slots
                            // give "[부] A(X)[부] B(Y)". That text goes on a new line after a main
                            // diagnosis when there is one, and stands alone when there is none.
                            StringBuilder yobyung = new StringBuilder();
                            if (dr["DiseaseKind"].Equals("2"))
                                yobyung.Append(string.Format("[{2}] {0}({1})", dr["DName"].ToString(), dr["DCode"].ToString(), "부"));
                            if (dr["DiseaseKind2"].Equals("2"))
                                yobyung.Append(string.Format("[{2}] {0}({1})", dr["DName2"].ToString(), dr["DCode2"].ToString(), "부"));
                            if (dr["DiseaseKind3"].Equals("2"))
                                yobyung.Append(string.Format("[{2}] {0}({1})", dr["DName3"].ToString(), dr["DCode3"].ToString(), "부"));
                            if (yobyung.Length > 0)
                            {
                                if (u.SangByung != null && u.SangByung.Length > 0)
                                    u.SangByung += Environment.NewLine;
                                u.SangByung += yobyung.ToString();
                            }
                            // Only the first line of a treatment records the treatment's DoctorID.
                            // The diagnosis row below copies it from u.
                            u.DoctorID = dr["DoctorID"].ToString();
                        }
                        else
                        {
                            // Later lines leave SangByung empty. The IsNullOrWhiteSpace test that
                            // follows then adds no second diagnosis row for the same treatment.
                            u.SangByung = "";
                            u.DoctorID = "";
                        }
                        // The diagnosis row with Sort 200 is added before the billing row it came
                        // from. That billing row also gets Sort 200 when nMediBill is 0, so within
                        // one GalreriaTreatId the later ordering keeps both rows together.
                        if (!string.IsNullOrWhiteSpace(u.SangByung))
                        {
                            var ii = new GalreriaDetailList();

                            ii.GalreriaDayID = galreriaDayID;
                            ii.ChartID = chartID;
                            ii.Name = name;
                            ii.Confirm = confirm;
                            ii.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            ii.Tooth = "";
                            ii.Gubun = "상병";
                            ii.ItemsName = u.SangByung;
                            ii.InsuranceDiv = -1;
                            ii.Price = "";
                            ii.Days = "";
                            ii.Cnt = "";
                            ii.OneTimeMediDose = "";
                            ii.DoctorID = u.DoctorID;
                            ii.GalreriaTreatId = dr["GalreriaTreatId"].ToString();

                            // The Sort value is the same 200 as the billing line built next, so
                            // the tie is broken by insertion order. Enumerable.OrderBy and ThenBy
                            // are stable sorts, so this row stays directly above that line after
                            // getDetail orders the list.
                            ii.Sort = 200;
                            ii.UnionType = unionType;

                            list.Add(ii);
                        }

                        // AllUnderFlag values "A", "B" and "E" each put a fixed bracket text in
                        // front of the item name. Any other value, including empty, adds nothing.
                        // Example: flag "B" and item "X" give "[100/80]X".
                        var sbAllUnderFlag = new StringBuilder();

                        if (medibill["AllUnderFlag"].ToString().Equals("A")) sbAllUnderFlag.Append("[100/50]");
                        if (medibill["AllUnderFlag"].ToString().Equals("B")) sbAllUnderFlag.Append("[100/80]");
                        if (medibill["AllUnderFlag"].ToString().Equals("E")) sbAllUnderFlag.Append("[100/90]");

                        u.ItemsName = string.Format("{1}{0}", medibill["ItemsName"], sbAllUnderFlag.ToString());
                        // InsuranceDiv must convert to an int. Convert.ToInt32 throws for DBNull
                        // and for non-numeric text, which stops building the whole list.
                        u.InsuranceDiv = Convert.ToInt32(medibill["InsuranceDiv"]);

                        u.Price = string.Format("{0:#,###}", medibill["Price"]);

                        // Formatting with "{0}" turns DBNull into an empty string, so a missing
                        // dose, count or day value shows as a blank cell instead of throwing.
                        u.OneTimeMediDose = string.Format("{0}", medibill["OneTimeMediDose"]);
                        u.Cnt = string.Format("{0}", medibill["Count"]);
                        u.Days = string.Format("{0}", medibill["Days"]);

                        u.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                        // Billing lines get Sort 200, 201, 202 and so on in ItemID order.
                        // getDetail sorts by TreatDate, then GalreriaTreatId, then Sort, so this number
                        // sets the row order inside one treatment.
                        u.Sort = 200 + nMediBill;

                        // Only the Sort 200 line, the first of the treatment, shows teeth: Tooth1
                        // to Tooth4 joined with no separator. Every later line of the same
                        // treatment has an empty Tooth.
                        if (u.Sort > 200) u.Tooth = "";
                        else u.Tooth = dr["Tooth1"].ToString() + dr["Tooth2"].ToString() + dr["Tooth3"].ToString() + dr["Tooth4"].ToString();

                        u.UnionType = unionType;
                        list.Add(u);

                        // Both counters advance only after the line is added. The next line of
                        // this treatment therefore gets Sort 201, no Gubun label and no diagnosis.
                        // The day-wide nDrug keeps the fee columns empty from here on.
                        nMediBill++;
                        nDrug++;

                        // Each non-blank special code column (JS005 to JS009, JT018, JXResin,
                        // JX999) adds a "특정내역" row directly after its billing line. Sort is not
                        // set on these rows, so it keeps the GalreriaDetailList default when the grid
                        // is sorted.
                        if (!string.IsNullOrWhiteSpace(medibill["JS005"].ToString()))
                        {
                            // The JS, JT and JX rows all take the treatment's DoctorID and
                            // GalreriaTreatId, whichever billing line produced them. Their item
                            // text is the column name, a space, then the value, for example "JS005
                            // " followed by the cell text.
                            var i = new GalreriaDetailList();

                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JS005", medibill["JS005"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        // Each special code column is checked on its own, so one billing line can
                        // add up to eight rows, in the fixed order JS005, JS006, JS007, JS008,
                        // JS009, JT018, JXResin, JX999.
                        if (!string.IsNullOrWhiteSpace(medibill["JS006"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JS006", medibill["JS006"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JS007"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JS007", medibill["JS007"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JS008"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JS008", medibill["JS008"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JS009"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JS009", medibill["JS009"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JT018"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JT018", medibill["JT018"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JXResin"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JXResin", medibill["JXResin"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }

                        if (!string.IsNullOrWhiteSpace(medibill["JX999"].ToString()))
                        {
                            var i = new GalreriaDetailList();

                            i.GalreriaDayID = galreriaDayID;
                            i.ChartID = chartID;
                            i.Name = name;
                            i.Confirm = confirm;
                            i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                            i.Tooth = "";
                            i.Gubun = "특정내역";
                            i.ItemsName = string.Format("{0} {1}", "JX999", medibill["JX999"].ToString());
                            i.InsuranceDiv = -1;
                            i.Price = "";
                            i.Days = "";
                            i.Cnt = "";
                            i.OneTimeMediDose = "";
                            i.DoctorID = dr["DoctorID"].ToString();
                            i.GalreriaTreatId = dr["GalreriaTreatId"].ToString();
                            i.UnionType = unionType;

                            list.Add(i);
                        }
                    }

                    // The MT codes are always read from the first row of table 0, not from
                    // drChart. They are added once per matching treatment row, with Sort 300 to
                    // 307 and an empty GalreriaTreatId.
                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT001"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        // The MT item text joins the code and the value with no space, unlike the
                        // JS and JX rows. Because GalreriaTreatId is empty, and the empty string
                        // sorts before any other string, these rows come before every treatment
                        // row with the same TreatDate once getDetail sorts the list.
                        i.ItemsName = "MT001" + dsGalreria.Tables[0].Rows[0]["MT001"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 300;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT002"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT002" + dsGalreria.Tables[0].Rows[0]["MT002"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 301;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    // The MT checks are independent of each other and of the billing lines. A day
                    // with two treatment rows and a non-blank MT014 gets two identical MT014 rows,
                    // both with Sort 302.
                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT014"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT014" + dsGalreria.Tables[0].Rows[0]["MT014"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 302;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT015"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT015" + dsGalreria.Tables[0].Rows[0]["MT015"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 303;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT016"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT016" + dsGalreria.Tables[0].Rows[0]["MT016"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 304;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT051"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT051" + dsGalreria.Tables[0].Rows[0]["MT051"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 305;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT054"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT054" + dsGalreria.Tables[0].Rows[0]["MT054"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 306;
                        i.UnionType = unionType;

                        list.Add(i);
                    }

                    if (!string.IsNullOrWhiteSpace(dsGalreria.Tables[0].Rows[0]["MT066"].ToString()))
                    {
                        var i = new GalreriaDetailList();

                        i.GalreriaDayID = galreriaDayID;
                        i.ChartID = chartID;
                        i.Name = name;
                        i.Confirm = confirm;
                        i.TreatDate = Util.Common.getDateFormat(drChart["TreatDate"].ToString(), true);
                        i.Tooth = "";
                        i.Gubun = "명일련특정내역";
                        i.ItemsName = "MT066" + dsGalreria.Tables[0].Rows[0]["MT066"].ToString();
                        i.InsuranceDiv = -1;
                        i.Price = "";
                        i.Days = "";
                        i.Cnt = "";
                        i.OneTimeMediDose = "";
                        i.DoctorID = "";
                        i.GalreriaTreatId = "";

                        i.Sort = 307;
                        i.UnionType = unionType;

                        list.Add(i);
                    }
                }
            }

            // The list is returned in build order. getDetail does the ordering the grid shows.
            return list;
        }

        /// <summary>
        /// Splits the tooth text on '|', skips blank pieces and keeps the first two characters of
        /// each remaining piece, joined by commas. Example: "11a|12b||" gives "11,12". An empty
        /// input gives an empty string.
        /// </summary>
        private string makeToothNo(string tooth)
        {
            var sbToothNo = new StringBuilder();

            foreach (var t in tooth.Split('|'))
            {
                if (string.IsNullOrWhiteSpace(t)) continue;

                if (sbToothNo.Length > 0) sbToothNo.Append(",");
                // A non-blank piece shorter than two characters makes Substring throw
                // ArgumentOutOfRangeException.
                sbToothNo.Append(t.Substring(0, 2));
            }

            return sbToothNo.ToString();
        }

        /// <summary>
        /// Reloads the detail grid for the patient focused in grdTreatListView. Passing openChart
        /// as false refreshes the grid and label without handing the patient to ucChart1 and
        /// reopening it.
        /// </summary>
        private void getDetail(bool openChart = true)
        {
            // The date range comes from ucSearchDate1. The confirm filter maps combo index 1 to
            // "Y", index 2 to "N" and any other index to an empty string, which the query receives
            // as is.
            var parameter = new List<MySqlParameter> {
					new MySqlParameter("@iDateF", ucSearchDate1.DTFrom),
                new MySqlParameter("@iDateT", ucSearchDate1.DTTo),
                new MySqlParameter("@iID",grdTreatListView.GetFocusedRowCellValue("ID").ToString()),
				new MySqlParameter("@iConfirm", cboConfirm.SelectedIndex == 1 ? "Y" : cboConfirm.SelectedIndex == 2 ? "N": "") };

            // makeBindData below reads tables 0, 1 and 2 by position, so the "QD" query must
            // return them in that order.
            var dsGalreriaTreat = _dbGalreriaEtc.ExecuteDataSet(this.Name, "QD", parameter);

            // patientInfo is a form field, so the chart control and any other code reading it see
            // the patient loaded here. The label shows chart ID, age followed by 세, and gender,
            // separated by " | ".
            patientInfo = new PatientInfo(grdTreatListView.GetFocusedRowCellValue("ID").ToString());
            lblChart.Text = string.Format("{0} | {1} | {2}", patientInfo.ChartID, patientInfo.Age.ToString() + "세", patientInfo.Gender);

            if (openChart)
            {
                ucChart1.PatientInfo = patientInfo;
                // If the query returned no day rows, the chart opens with the patient's own
                // DoctorID. Otherwise it uses the DoctorID of the first row of table 1.
                ucChart1.DoctorID = dsGalreriaTreat.Tables[0].Rows.Count == 0 ? patientInfo.DoctorID : dsGalreriaTreat.Tables[1].Rows[0]["DoctorID"].ToString();
                ucChart1.Open();
            }

            // When table 0 has no rows, the grid is cleared and the DataSet is disposed before
            // returning. The chart may still have been opened above.
            if (dsGalreriaTreat.Tables[0].Rows.Count == 0)
            {
                grdDetail.DataSource = null;
                dsGalreriaTreat.Dispose();
                return;
            }

            var detailList = makeBindData(dsGalreriaTreat);

            if (detailList.Count > 0)
            {
                // Rows are ordered by TreatDate, then GalreriaTreatId, then Sort. These are compared as
                // strings, so TreatDate must come out of getDateFormat in a form that sorts by
                // date.
                var list = detailList.OrderBy(chartList => chartList.TreatDate).ThenBy(chartList => chartList.GalreriaTreatId).ThenBy(chartList => chartList.Sort).ToList();

                // The grid is bound to a new List built from the sorted result rather than to the
                // LINQ query.
                grdDetail.DataSource = list.ToList();
                // MoveLastVisible moves focus to the last row, which after the ascending sort
                // belongs to the latest TreatDate.
                grdDetailView.MoveLastVisible();
            }
            else grdDetail.DataSource = null;
        }
    }
}
