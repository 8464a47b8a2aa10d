/*
 * Loads one saved periodontal chart into the form and fills its models and controls. The focused
 * row of grdDateView supplies MasterKey. The rows stored for that key are fetched through
 * _dbTxPerio. Each row's packed Data string is unpacked into the 30 TXPerio entries this method
 * looks up in txPerios. Rows are keyed by a two-digit tooth number in FDI notation, and each tooth
 * maps to one column on its jaw's three summary rows and to three consecutive Perio properties on
 * its jaw's twelve measurement rows. The jaw and the adult or primary dentition are then chosen
 * from the tooth numbers present, and the drawing, grids and memo are refreshed.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace iProCloud.TX
{
    /// <summary>
    /// (BT)(T)치주차팅
    /// </summary>
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the chart for the focused grdDateView row and pushes it into txPerios, keyValues,
        /// UnSelectValues, the jaw and dentition radios, the tooth drawing, the grids and txtMemo.
        /// Change handlers are detached for the duration so that filling the models and controls
        /// does not fire them. The focused row's MasterKey cell must hold a boxed int, because the
        /// unboxing cast throws otherwise. A second call reuses the same txPerios and keyValues
        /// instances, emptied first, so anything already holding a reference to those collections
        /// sees the new contents.
        /// </summary>
        private void LoadDetailLoad()
        {
            // The grid handlers are removed before any model or control is touched. Without this,
            // every assignment below that reaches a grid, including BindGridData, could raise
            // CellValueChanged while the load is still in progress. Removing a delegate that is
            // not subscribed does nothing in C#, so this is harmless on the first call.
            grdUpPerioView.CellValueChanged -= grdUpPerioView_CellValueChanged;
            grdLowPerioView.CellValueChanged -= grdLowPerioView_CellValueChanged;
            grdTeethView.CellValueChanged -= grdTeethView_CellValueChanged;

            // rdoUpper is the only radio whose CheckedChanged is detached. Setting
            // rdoUpper.Checked further down therefore does not run rdoUpper_CheckedChanged, and
            // the jaw switch is done directly through mSelectedAcDang and
            // mfnSelectedAcDangChanged. The four repository check editors share one handler, so
            // each of their subscriptions is removed separately.
            rdoUpper.CheckedChanged -= rdoUpper_CheckedChanged;
            repositoryItemCheckEdit1.CheckedChanged -= repositoryItemCheckEdit_CheckedChanged;
            repositoryItemCheckEdit2.CheckedChanged -= repositoryItemCheckEdit_CheckedChanged;
            repositoryItemCheckEdit3.CheckedChanged -= repositoryItemCheckEdit_CheckedChanged;
            repositoryItemCheckEdit4.CheckedChanged -= repositoryItemCheckEdit_CheckedChanged;


            // MasterKey is stored on the form before the query, so the value sent as @iMaster is
            // also the one kept on the form afterwards. The cast is an unboxing conversion. The
            // cell must therefore hold exactly an int, not a long, a string or DBNull, or an
            // InvalidCastException or NullReferenceException ends the load before anything is
            // changed.
            MasterKey = (int)grdDateView.GetFocusedRowCellValue("MasterKey");
            // The list is created on first use and afterwards only cleared, never replaced. One
            // instance therefore lasts across repeated loads on the same form.
            if (txPerios == null)
                txPerios = new List<Model.TXPerio>();
            else
                txPerios.Clear();
            // keyValues maps a tooth number string to the Seq of the first row for that tooth that
            // carries non-empty Data. It is emptied here so that teeth from a previously loaded
            // chart do not linger.
            if (keyValues == null)
                keyValues = new Dictionary<string, int>();
            else
                keyValues.Clear();

            // The parameter list holds only the master key, sent under the name @iMaster.
            List<MySql.Data.MySqlClient.MySqlParameter> parameters = new List<MySql.Data.MySqlClient.MySqlParameter>();

            parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMaster", MasterKey));

            // ExecuteData receives the form's Name, the code "RD" and the parameters. The returned
            // table is read by column name below, so it must contain Tooth, Seq, SelectOption and
            // Data. Tooth is used as a string, and Seq is unboxed directly as an int.
            DataTable dt = _dbTxPerio.ExecuteData(this.Name, "RD", parameters);
            // With no rows, nothing past this point runs. InitData is not called, the radios,
            // drawing and grids keep their previous state, and txtMemo is not updated.
            if (dt.Rows.Count > 0)
            {
                // InitData runs before the lookups because every First call below needs a matching
                // element in txPerios. First throws InvalidOperationException when nothing
                // matches, so a txPerios missing any of these 30 combinations stops the load here.
                InitData();
                // tPerio1 to tPerio3 are the Part "U", SubPart "T" rows, one for each Gubun value
                // Cold, Hot and Mobility. They hold one value per tooth position in Tooth-numbered
                // properties, filled from the three entries of strs1 for each upper tooth.
                var tPerio1 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Cold").First();//보통 냉
                var tPerio2 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Hot").First();//보통 온
                var tPerio3 = txPerios.Where(t => t.Part == "U" && t.SubPart == "T" && t.Gubun == "Mobility").First();//보통 동요

                // tPerio4 to tPerio6 mirror tPerio1 to tPerio3 for Part "B". They receive the
                // strs1 values of teeth 31 to 48 and of their primary counterparts 71 to 85.
                var tPerio4 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Cold").First();//보통 냉
                var tPerio5 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Hot").First();//보통 온
                var tPerio6 = txPerios.Where(t => t.Part == "B" && t.SubPart == "T" && t.Gubun == "Mobility").First();//보통 동요

                // tPerio7 to tPerio12 are the Part "U", SubPart "B" rows, selected by Sort 1 to 6.
                // Each holds three values per tooth position, Perio1 to Perio48 across the 16
                // positions.
                var tPerio7 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 1).First();//위상악 열구균
                var tPerio8 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 2).First();//위상악 치태
                var tPerio9 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 3).First();//위상악 치석
                var tPerio10 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 4).First();//위상악 치은출혈
                var tPerio11 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 5).First();//위상악 치주낭
                var tPerio12 = txPerios.Where(t => t.Part == "U" && t.SubPart == "B" && t.Sort == 6).First();//위상악 치은퇴축

                // tPerio13 to tPerio18 belong to the same upper jaw under SubPart "P". The parser
                // pairs them with the SubPart "B" rows in reverse Sort order: Sort 1 goes with 6,
                // 2 with 5 and 3 with 4. Each pair is filled from a single comma group of six
                // values.
                var tPerio13 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 1).First();//위상악 치은염
                var tPerio14 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 2).First();//위상악 치은비대
                var tPerio15 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 3).First();//위상악 치은응축
                var tPerio16 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 4).First();//위상악 미소지수
                var tPerio17 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 5).First();//위상악 출혈지수
                var tPerio18 = txPerios.Where(t => t.Part == "U" && t.SubPart == "P" && t.Sort == 6).First();//위상악 플라그지수

                // tPerio19 to tPerio24 repeat the SubPart "B" layout for Part "B". They are filled
                // by teeth 31 to 48 and 71 to 85.
                var tPerio19 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 1).First();//아래턱 열구균
                var tPerio20 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 2).First();//아래턱 치태
                var tPerio21 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 3).First();//아래턱 치석
                var tPerio22 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 4).First();//아래턱 치은출혈
                var tPerio23 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 5).First();//아래턱 치주낭
                var tPerio24 = txPerios.Where(t => t.Part == "B" && t.SubPart == "B" && t.Sort == 6).First();//아래턱 치은퇴축

                // Part "B" uses SubPart "L" where Part "U" uses "P". tPerio25 to tPerio30
                // therefore stand in the same reversed Sort pairing with tPerio19 to tPerio24 as
                // tPerio13 to tPerio18 do with tPerio7 to tPerio12.
                var tPerio25 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 1).First();//아래턱 치은염
                var tPerio26 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 2).First();//아래턱 치은비대
                var tPerio27 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 3).First();//아래턱 치은응축
                var tPerio28 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 4).First();//아래턱 미소지수
                var tPerio29 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 5).First();//아래턱 출혈지수
                var tPerio30 = txPerios.Where(t => t.Part == "B" && t.SubPart == "L" && t.Sort == 6).First();//아래턱 플라그지수

                // Each row describes one tooth, and rows are processed in table order. Nothing
                // here prevents two rows from carrying the same Tooth. keyValues keeps the first
                // Seq, but the parsing below runs for every row with data, so the values of the
                // last such row are the ones left in the models.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // SelectOption is read before the empty-Data check. A tooth flagged "Y" is
                    // therefore added to UnSelectValues even when it has no saved measurements.
                    // Any other non-blank value is ignored, and a blank or DBNull value skips the
                    // test entirely.
                    if (!string.IsNullOrWhiteSpace(dt.Rows[i]["SelectOption"].ToString()))
                    {
                        if (dt.Rows[i]["SelectOption"].ToString().Equals("Y"))
                            UnSelectValues.Add(dt.Rows[i]["Tooth"].ToString(), (int)dt.Rows[i]["Seq"]);
                    }

                    // Rows whose Data is empty, whitespace only or DBNull are skipped here. They
                    // add nothing to keyValues, and their tooth's model properties are not touched
                    // by this load's parsing. DBNull.ToString returns an empty string, so null
                    // Data takes this branch instead of failing.
                    if (string.IsNullOrWhiteSpace(dt.Rows[i]["Data"].ToString()))
                        continue;
                    // The ContainsKey test keeps a second row for the same tooth from throwing,
                    // because Dictionary.Add rejects duplicate keys. The first Seq seen for a
                    // tooth is the one kept.
                    if (!keyValues.ContainsKey(dt.Rows[i]["Tooth"].ToString()))
                        keyValues.Add(dt.Rows[i]["Tooth"].ToString(), (int)dt.Rows[i]["Seq"]);

                    // Data must have at least two '|'-separated parts. The first holds the
                    // per-tooth summary values and the second holds the six measurement groups. A
                    // Data string without '|' makes strs[1] throw IndexOutOfRangeException on the
                    // next line but one.
                    string[] strs = dt.Rows[i]["Data"].ToString().Split('|');
                    // strs1 needs at least three '$' entries, each of the form label@value.
                    // Split('@')[1] keeps only the text between the first '@' and any following
                    // '@', and the label is ignored. For example, a first part "c@1$h@0$m@2" on
                    // tooth 18 sets tPerio1.Tooth1 to "1", tPerio2.Tooth1 to "0" and
                    // tPerio3.Tooth1 to "2". An entry without '@' throws IndexOutOfRangeException.
                    string[] strs1 = strs[0].Split('$');
                    // strs2 holds the six measurement groups, each label@v1,v2,v3,v4,v5,v6. In
                    // every tooth block, v1 to v3 go to a SubPart "B" row and v4 to v6 to the
                    // paired "P" or "L" row. Both rows receive them at the same three Perio
                    // indexes for that tooth.
                    string[] strs2 = strs[1].Split('$');
                    // Tooth 18 is upper position 1, so its summary values go to Tooth1 and its
                    // measurements to Perio1 to Perio3. In general, position j takes Perio(3j-2)
                    // to Perio(3j): position 4 uses Perio10 to Perio12 and position 16 ends at
                    // Perio48. The tooth tests are separate ifs rather than else-ifs. A Tooth
                    // string can equal only one of the literals, though, so at most one block runs
                    // per row.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("18"))
                    {
                        // The three strs1 values are taken in fixed order: index 0 to the Cold
                        // row, 1 to Hot and 2 to Mobility. This matches the Gubun values by which
                        // tPerio1 to tPerio3 were looked up.
                        tPerio1.Tooth1 = strs1[0].Split('@')[1];
                        tPerio2.Tooth1 = strs1[1].Split('@')[1];
                        tPerio3.Tooth1 = strs1[2].Split('@')[1];

                        // strs2[0] is split into six values. v1 to v3 go to tPerio7 (SubPart "B",
                        // Sort 1) and v4 to v6 to tPerio18 (SubPart "P", Sort 6). For example,
                        // with "x@3,2,3,1,0,1", tPerio7.Perio1 to Perio3 become "3", "2", "3" and
                        // tPerio18.Perio1 to Perio3 become "1", "0", "1". Fewer than six comma
                        // values throws IndexOutOfRangeException.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio1 = strs3[0];
                        tPerio7.Perio2 = strs3[1];
                        tPerio7.Perio3 = strs3[2];
                        tPerio18.Perio1 = strs3[3];
                        tPerio18.Perio2 = strs3[4];
                        tPerio18.Perio3 = strs3[5];

                        // strs2[1] pairs Sort 2 of SubPart "B" (tPerio8) with Sort 5 of SubPart
                        // "P" (tPerio17). As with every group, the two Sorts add up to 7.
                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio1 = strs3[0];
                        tPerio8.Perio2 = strs3[1];
                        tPerio8.Perio3 = strs3[2];
                        tPerio17.Perio1 = strs3[3];
                        tPerio17.Perio2 = strs3[4];
                        tPerio17.Perio3 = strs3[5];

                        // strs2[2] breaks the ascending sequence and feeds Sort 6 (tPerio12) and
                        // Sort 1 (tPerio13). Across the six groups, the SubPart "B" Sorts are
                        // therefore read in the order 1, 2, 6, 4, 5, 3. The Data string must list
                        // its groups in that order for each value to land on the intended row.
                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio1 = strs3[0];
                        tPerio12.Perio2 = strs3[1];
                        tPerio12.Perio3 = strs3[2];
                        tPerio13.Perio1 = strs3[3];
                        tPerio13.Perio2 = strs3[4];
                        tPerio13.Perio3 = strs3[5];

                        // strs2[3] feeds tPerio10 (SubPart "B", Sort 4) and tPerio15 (SubPart "P",
                        // Sort 3).
                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio1 = strs3[0];
                        tPerio10.Perio2 = strs3[1];
                        tPerio10.Perio3 = strs3[2];
                        tPerio15.Perio1 = strs3[3];
                        tPerio15.Perio2 = strs3[4];
                        tPerio15.Perio3 = strs3[5];

                        // strs2[4] feeds tPerio11 (Sort 5) and tPerio14 (Sort 2).
                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio1 = strs3[0];
                        tPerio11.Perio2 = strs3[1];
                        tPerio11.Perio3 = strs3[2];
                        tPerio14.Perio1 = strs3[3];
                        tPerio14.Perio2 = strs3[4];
                        tPerio14.Perio3 = strs3[5];

                        // strs2[5] is the last group and feeds tPerio9 (Sort 3) and tPerio16 (Sort
                        // 4). A Data string with only five groups throws IndexOutOfRangeException
                        // here, after the earlier groups of this tooth have already been written.
                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio1 = strs3[0];
                        tPerio9.Perio2 = strs3[1];
                        tPerio9.Perio3 = strs3[2];
                        tPerio16.Perio1 = strs3[3];
                        tPerio16.Perio2 = strs3[4];
                        tPerio16.Perio3 = strs3[5];
                    }
                    // Tooth 17 is position 2. It writes Tooth2 on tPerio1 to tPerio3 and Perio4 to
                    // Perio6 (3×2−2 to 3×2) on the twelve upper measurement rows, with the same
                    // group-to-row pairing as tooth 18.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("17"))
                    {
                        tPerio1.Tooth2 = strs1[0].Split('@')[1];
                        tPerio2.Tooth2 = strs1[1].Split('@')[1];
                        tPerio3.Tooth2 = strs1[2].Split('@')[1];

                        // As for every tooth, the first group fills the Sort 1 / Sort 6 pair, here
                        // at the second position's slots Perio4 to Perio6.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio4 = strs3[0];
                        tPerio7.Perio5 = strs3[1];
                        tPerio7.Perio6 = strs3[2];
                        tPerio18.Perio4 = strs3[3];
                        tPerio18.Perio5 = strs3[4];
                        tPerio18.Perio6 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio4 = strs3[0];
                        tPerio8.Perio5 = strs3[1];
                        tPerio8.Perio6 = strs3[2];
                        tPerio17.Perio4 = strs3[3];
                        tPerio17.Perio5 = strs3[4];
                        tPerio17.Perio6 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio4 = strs3[0];
                        tPerio12.Perio5 = strs3[1];
                        tPerio12.Perio6 = strs3[2];
                        tPerio13.Perio4 = strs3[3];
                        tPerio13.Perio5 = strs3[4];
                        tPerio13.Perio6 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio4 = strs3[0];
                        tPerio10.Perio5 = strs3[1];
                        tPerio10.Perio6 = strs3[2];
                        tPerio15.Perio4 = strs3[3];
                        tPerio15.Perio5 = strs3[4];
                        tPerio15.Perio6 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio4 = strs3[0];
                        tPerio11.Perio5 = strs3[1];
                        tPerio11.Perio6 = strs3[2];
                        tPerio14.Perio4 = strs3[3];
                        tPerio14.Perio5 = strs3[4];
                        tPerio14.Perio6 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio4 = strs3[0];
                        tPerio9.Perio5 = strs3[1];
                        tPerio9.Perio6 = strs3[2];
                        tPerio16.Perio4 = strs3[3];
                        tPerio16.Perio5 = strs3[4];
                        tPerio16.Perio6 = strs3[5];
                    }
                    // Tooth 16 is position 3: Tooth3 and Perio7 to Perio9. Like 17 and 18, it has
                    // no primary alternative in its test, because FDI primary numbers on each side
                    // run only from 1 to 5 in their second digit.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("16"))
                    {
                        tPerio1.Tooth3 = strs1[0].Split('@')[1];
                        tPerio2.Tooth3 = strs1[1].Split('@')[1];
                        tPerio3.Tooth3 = strs1[2].Split('@')[1];

                        // Perio7 = 3×3−2, the first measurement slot of position 3.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio7 = strs3[0];
                        tPerio7.Perio8 = strs3[1];
                        tPerio7.Perio9 = strs3[2];
                        tPerio18.Perio7 = strs3[3];
                        tPerio18.Perio8 = strs3[4];
                        tPerio18.Perio9 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio7 = strs3[0];
                        tPerio8.Perio8 = strs3[1];
                        tPerio8.Perio9 = strs3[2];
                        tPerio17.Perio7 = strs3[3];
                        tPerio17.Perio8 = strs3[4];
                        tPerio17.Perio9 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio7 = strs3[0];
                        tPerio12.Perio8 = strs3[1];
                        tPerio12.Perio9 = strs3[2];
                        tPerio13.Perio7 = strs3[3];
                        tPerio13.Perio8 = strs3[4];
                        tPerio13.Perio9 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio7 = strs3[0];
                        tPerio10.Perio8 = strs3[1];
                        tPerio10.Perio9 = strs3[2];
                        tPerio15.Perio7 = strs3[3];
                        tPerio15.Perio8 = strs3[4];
                        tPerio15.Perio9 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio7 = strs3[0];
                        tPerio11.Perio8 = strs3[1];
                        tPerio11.Perio9 = strs3[2];
                        tPerio14.Perio7 = strs3[3];
                        tPerio14.Perio8 = strs3[4];
                        tPerio14.Perio9 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio7 = strs3[0];
                        tPerio9.Perio8 = strs3[1];
                        tPerio9.Perio9 = strs3[2];
                        tPerio16.Perio7 = strs3[3];
                        tPerio16.Perio8 = strs3[4];
                        tPerio16.Perio9 = strs3[5];
                    }
                    // From position 4 inwards, each upper test also accepts the primary tooth in
                    // the same place. 15 and 55 both land in Tooth4 and Perio10 to Perio12, so a
                    // primary and an adult tooth at one position share a single column. If both
                    // occur, whichever row comes later in the table overwrites the other.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("15") || dt.Rows[i]["Tooth"].ToString().Equals("55"))
                    {
                        tPerio1.Tooth4 = strs1[0].Split('@')[1];
                        tPerio2.Tooth4 = strs1[1].Split('@')[1];
                        tPerio3.Tooth4 = strs1[2].Split('@')[1];

                        // Perio10 = 3×4−2, the first of the three measurement slots for position
                        // 4.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio10 = strs3[0];
                        tPerio7.Perio11 = strs3[1];
                        tPerio7.Perio12 = strs3[2];
                        tPerio18.Perio10 = strs3[3];
                        tPerio18.Perio11 = strs3[4];
                        tPerio18.Perio12 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio10 = strs3[0];
                        tPerio8.Perio11 = strs3[1];
                        tPerio8.Perio12 = strs3[2];
                        tPerio17.Perio10 = strs3[3];
                        tPerio17.Perio11 = strs3[4];
                        tPerio17.Perio12 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio10 = strs3[0];
                        tPerio12.Perio11 = strs3[1];
                        tPerio12.Perio12 = strs3[2];
                        tPerio13.Perio10 = strs3[3];
                        tPerio13.Perio11 = strs3[4];
                        tPerio13.Perio12 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio10 = strs3[0];
                        tPerio10.Perio11 = strs3[1];
                        tPerio10.Perio12 = strs3[2];
                        tPerio15.Perio10 = strs3[3];
                        tPerio15.Perio11 = strs3[4];
                        tPerio15.Perio12 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio10 = strs3[0];
                        tPerio11.Perio11 = strs3[1];
                        tPerio11.Perio12 = strs3[2];
                        tPerio14.Perio10 = strs3[3];
                        tPerio14.Perio11 = strs3[4];
                        tPerio14.Perio12 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio10 = strs3[0];
                        tPerio9.Perio11 = strs3[1];
                        tPerio9.Perio12 = strs3[2];
                        tPerio16.Perio10 = strs3[3];
                        tPerio16.Perio11 = strs3[4];
                        tPerio16.Perio12 = strs3[5];
                    }
                    // Teeth 14 and 54 are position 5, with measurements in Perio13 to Perio15
                    // (3×5−2 to 3×5). Their three strs1 values are written to the Perio5 property
                    // of tPerio1 to tPerio3.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("14") || dt.Rows[i]["Tooth"].ToString().Equals("54"))
                    {
                        tPerio1.Perio5 = strs1[0].Split('@')[1];
                        tPerio2.Perio5 = strs1[1].Split('@')[1];
                        tPerio3.Perio5 = strs1[2].Split('@')[1];

                        // This group fills the Sort 1 / Sort 6 pair at Perio13 to Perio15, using
                        // the same six-value split as every other tooth.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio13 = strs3[0];
                        tPerio7.Perio14 = strs3[1];
                        tPerio7.Perio15 = strs3[2];
                        tPerio18.Perio13 = strs3[3];
                        tPerio18.Perio14 = strs3[4];
                        tPerio18.Perio15 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio13 = strs3[0];
                        tPerio8.Perio14 = strs3[1];
                        tPerio8.Perio15 = strs3[2];
                        tPerio17.Perio13 = strs3[3];
                        tPerio17.Perio14 = strs3[4];
                        tPerio17.Perio15 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio13 = strs3[0];
                        tPerio12.Perio14 = strs3[1];
                        tPerio12.Perio15 = strs3[2];
                        tPerio13.Perio13 = strs3[3];
                        tPerio13.Perio14 = strs3[4];
                        tPerio13.Perio15 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio13 = strs3[0];
                        tPerio10.Perio14 = strs3[1];
                        tPerio10.Perio15 = strs3[2];
                        tPerio15.Perio13 = strs3[3];
                        tPerio15.Perio14 = strs3[4];
                        tPerio15.Perio15 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio13 = strs3[0];
                        tPerio11.Perio14 = strs3[1];
                        tPerio11.Perio15 = strs3[2];
                        tPerio14.Perio13 = strs3[3];
                        tPerio14.Perio14 = strs3[4];
                        tPerio14.Perio15 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio13 = strs3[0];
                        tPerio9.Perio14 = strs3[1];
                        tPerio9.Perio15 = strs3[2];
                        tPerio16.Perio13 = strs3[3];
                        tPerio16.Perio14 = strs3[4];
                        tPerio16.Perio15 = strs3[5];
                    }
                    // Position 6, tooth 13 or 53: Tooth6 on the summary rows and Perio16 to
                    // Perio18 on the measurement rows.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("13") || dt.Rows[i]["Tooth"].ToString().Equals("53"))
                    {
                        tPerio1.Tooth6 = strs1[0].Split('@')[1];
                        tPerio2.Tooth6 = strs1[1].Split('@')[1];
                        tPerio3.Tooth6 = strs1[2].Split('@')[1];

                        // Perio16 = 3×6−2, the first slot for position 6.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio16 = strs3[0];
                        tPerio7.Perio17 = strs3[1];
                        tPerio7.Perio18 = strs3[2];
                        tPerio18.Perio16 = strs3[3];
                        tPerio18.Perio17 = strs3[4];
                        tPerio18.Perio18 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio16 = strs3[0];
                        tPerio8.Perio17 = strs3[1];
                        tPerio8.Perio18 = strs3[2];
                        tPerio17.Perio16 = strs3[3];
                        tPerio17.Perio17 = strs3[4];
                        tPerio17.Perio18 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio16 = strs3[0];
                        tPerio12.Perio17 = strs3[1];
                        tPerio12.Perio18 = strs3[2];
                        tPerio13.Perio16 = strs3[3];
                        tPerio13.Perio17 = strs3[4];
                        tPerio13.Perio18 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio16 = strs3[0];
                        tPerio10.Perio17 = strs3[1];
                        tPerio10.Perio18 = strs3[2];
                        tPerio15.Perio16 = strs3[3];
                        tPerio15.Perio17 = strs3[4];
                        tPerio15.Perio18 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio16 = strs3[0];
                        tPerio11.Perio17 = strs3[1];
                        tPerio11.Perio18 = strs3[2];
                        tPerio14.Perio16 = strs3[3];
                        tPerio14.Perio17 = strs3[4];
                        tPerio14.Perio18 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio16 = strs3[0];
                        tPerio9.Perio17 = strs3[1];
                        tPerio9.Perio18 = strs3[2];
                        tPerio16.Perio16 = strs3[3];
                        tPerio16.Perio17 = strs3[4];
                        tPerio16.Perio18 = strs3[5];
                    }
                    // Position 7, tooth 12 or 52: Tooth7 and Perio19 to Perio21. In this block,
                    // strs2[0] and strs2[1] are required. The last four groups are parsed only
                    // when they exist and contain '@'.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("12") || dt.Rows[i]["Tooth"].ToString().Equals("52"))
                    {
                        tPerio1.Tooth7 = strs1[0].Split('@')[1];
                        tPerio2.Tooth7 = strs1[1].Split('@')[1];
                        tPerio3.Tooth7 = strs1[2].Split('@')[1];

                        // strs2[0] is read without a guard, so a Data string for tooth 12 must
                        // still carry at least one '@' group after '|'.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio19 = strs3[0];
                        tPerio7.Perio20 = strs3[1];
                        tPerio7.Perio21 = strs3[2];
                        tPerio18.Perio19 = strs3[3];
                        tPerio18.Perio20 = strs3[4];
                        tPerio18.Perio21 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio19 = strs3[0];
                        tPerio8.Perio20 = strs3[1];
                        tPerio8.Perio21 = strs3[2];
                        tPerio17.Perio19 = strs3[3];
                        tPerio17.Perio20 = strs3[4];
                        tPerio17.Perio21 = strs3[5];

                        // A strs2[2] without '@' would make Split('@')[1] throw, so that group is
                        // skipped instead. tPerio12 and tPerio13 then keep whatever Perio19 to
                        // Perio21 held before this row.
                        if (strs2[2].Contains("@"))
                        {
                            strs3 = strs2[2].Split('@')[1].Split(',');
                            tPerio12.Perio19 = strs3[0];
                            tPerio12.Perio20 = strs3[1];
                            tPerio12.Perio21 = strs3[2];
                            tPerio13.Perio19 = strs3[3];
                            tPerio13.Perio20 = strs3[4];
                            tPerio13.Perio21 = strs3[5];
                        }

                        // The Length test comes first, and && short-circuits, so an index past the
                        // end of strs2 is never read. For example, with strs2.Length equal to 3,
                        // strs2[3] is not touched, and this group and the next two are all
                        // skipped.
                        if (strs2.Length > 3 && strs2[3].Contains("@"))
                        {
                            strs3 = strs2[3].Split('@')[1].Split(',');
                            tPerio10.Perio19 = strs3[0];
                            tPerio10.Perio20 = strs3[1];
                            tPerio10.Perio21 = strs3[2];
                            tPerio15.Perio19 = strs3[3];
                            tPerio15.Perio20 = strs3[4];
                            tPerio15.Perio21 = strs3[5];
                        }

                        // With strs2.Length of 4 or less, tPerio11 and tPerio14 keep their
                        // previous Perio19 to Perio21 values.
                        if (strs2.Length > 4 && strs2[4].Contains("@"))
                        {
                            strs3 = strs2[4].Split('@')[1].Split(',');
                            tPerio11.Perio19 = strs3[0];
                            tPerio11.Perio20 = strs3[1];
                            tPerio11.Perio21 = strs3[2];
                            tPerio14.Perio19 = strs3[3];
                            tPerio14.Perio20 = strs3[4];
                            tPerio14.Perio21 = strs3[5];
                        }

                        // This is the last optional group. When it is present with '@', it fills
                        // tPerio9 and tPerio16 exactly as the unguarded blocks do.
                        if (strs2.Length > 5 && strs2[5].Contains("@"))
                        {
                            strs3 = strs2[5].Split('@')[1].Split(',');
                            tPerio9.Perio19 = strs3[0];
                            tPerio9.Perio20 = strs3[1];
                            tPerio9.Perio21 = strs3[2];
                            tPerio16.Perio19 = strs3[3];
                            tPerio16.Perio20 = strs3[4];
                            tPerio16.Perio21 = strs3[5];
                        }
                    }
                    // Position 8, tooth 11 or 51: Tooth8 and Perio22 to Perio24. The next block
                    // continues at position 9 with tooth 21. Across the 16 columns, the upper
                    // numbering therefore runs from 18 down to 11 and then from 21 up to 28.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("11") || dt.Rows[i]["Tooth"].ToString().Equals("51"))
                    {
                        tPerio1.Tooth8 = strs1[0].Split('@')[1];
                        tPerio2.Tooth8 = strs1[1].Split('@')[1];
                        tPerio3.Tooth8 = strs1[2].Split('@')[1];

                        // Perio22 = 3×8−2, the first slot of position 8.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio22 = strs3[0];
                        tPerio7.Perio23 = strs3[1];
                        tPerio7.Perio24 = strs3[2];
                        tPerio18.Perio22 = strs3[3];
                        tPerio18.Perio23 = strs3[4];
                        tPerio18.Perio24 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio22 = strs3[0];
                        tPerio8.Perio23 = strs3[1];
                        tPerio8.Perio24 = strs3[2];
                        tPerio17.Perio22 = strs3[3];
                        tPerio17.Perio23 = strs3[4];
                        tPerio17.Perio24 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio22 = strs3[0];
                        tPerio12.Perio23 = strs3[1];
                        tPerio12.Perio24 = strs3[2];
                        tPerio13.Perio22 = strs3[3];
                        tPerio13.Perio23 = strs3[4];
                        tPerio13.Perio24 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio22 = strs3[0];
                        tPerio10.Perio23 = strs3[1];
                        tPerio10.Perio24 = strs3[2];
                        tPerio15.Perio22 = strs3[3];
                        tPerio15.Perio23 = strs3[4];
                        tPerio15.Perio24 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio22 = strs3[0];
                        tPerio11.Perio23 = strs3[1];
                        tPerio11.Perio24 = strs3[2];
                        tPerio14.Perio22 = strs3[3];
                        tPerio14.Perio23 = strs3[4];
                        tPerio14.Perio24 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio22 = strs3[0];
                        tPerio9.Perio23 = strs3[1];
                        tPerio9.Perio24 = strs3[2];
                        tPerio16.Perio22 = strs3[3];
                        tPerio16.Perio23 = strs3[4];
                        tPerio16.Perio24 = strs3[5];
                    }
                    // Position 9, tooth 21 or 61: Tooth9 and Perio25 to Perio27 (3×9−2 = 25). This
                    // is the first position of the second upper quadrant, with primary counterpart
                    // 61.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("21") || dt.Rows[i]["Tooth"].ToString().Equals("61"))
                    {
                        tPerio1.Tooth9 = strs1[0].Split('@')[1];
                        tPerio2.Tooth9 = strs1[1].Split('@')[1];
                        tPerio3.Tooth9 = strs1[2].Split('@')[1];
                        // All six groups are required for this tooth. A missing group or a missing
                        // '@' throws instead of being skipped.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio25 = strs3[0];
                        tPerio7.Perio26 = strs3[1];
                        tPerio7.Perio27 = strs3[2];
                        tPerio18.Perio25 = strs3[3];
                        tPerio18.Perio26 = strs3[4];
                        tPerio18.Perio27 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio25 = strs3[0];
                        tPerio8.Perio26 = strs3[1];
                        tPerio8.Perio27 = strs3[2];
                        tPerio17.Perio25 = strs3[3];
                        tPerio17.Perio26 = strs3[4];
                        tPerio17.Perio27 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio25 = strs3[0];
                        tPerio12.Perio26 = strs3[1];
                        tPerio12.Perio27 = strs3[2];
                        tPerio13.Perio25 = strs3[3];
                        tPerio13.Perio26 = strs3[4];
                        tPerio13.Perio27 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio25 = strs3[0];
                        tPerio10.Perio26 = strs3[1];
                        tPerio10.Perio27 = strs3[2];
                        tPerio15.Perio25 = strs3[3];
                        tPerio15.Perio26 = strs3[4];
                        tPerio15.Perio27 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio25 = strs3[0];
                        tPerio11.Perio26 = strs3[1];
                        tPerio11.Perio27 = strs3[2];
                        tPerio14.Perio25 = strs3[3];
                        tPerio14.Perio26 = strs3[4];
                        tPerio14.Perio27 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio25 = strs3[0];
                        tPerio9.Perio26 = strs3[1];
                        tPerio9.Perio27 = strs3[2];
                        tPerio16.Perio25 = strs3[3];
                        tPerio16.Perio26 = strs3[4];
                        tPerio16.Perio27 = strs3[5];
                    }
                    // Position 10, tooth 22 or 62: Tooth10 and Perio28 to Perio30 (3×10−2 = 28).
                    if (dt.Rows[i]["Tooth"].ToString().Equals("22") || dt.Rows[i]["Tooth"].ToString().Equals("62"))
                    {
                        tPerio1.Tooth10 = strs1[0].Split('@')[1];
                        tPerio2.Tooth10 = strs1[1].Split('@')[1];
                        tPerio3.Tooth10 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio28 = strs3[0];
                        tPerio7.Perio29 = strs3[1];
                        tPerio7.Perio30 = strs3[2];
                        tPerio18.Perio28 = strs3[3];
                        tPerio18.Perio29 = strs3[4];
                        tPerio18.Perio30 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio28 = strs3[0];
                        tPerio8.Perio29 = strs3[1];
                        tPerio8.Perio30 = strs3[2];
                        tPerio17.Perio28 = strs3[3];
                        tPerio17.Perio29 = strs3[4];
                        tPerio17.Perio30 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio28 = strs3[0];
                        tPerio12.Perio29 = strs3[1];
                        tPerio12.Perio30 = strs3[2];
                        tPerio13.Perio28 = strs3[3];
                        tPerio13.Perio29 = strs3[4];
                        tPerio13.Perio30 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio28 = strs3[0];
                        tPerio10.Perio29 = strs3[1];
                        tPerio10.Perio30 = strs3[2];
                        tPerio15.Perio28 = strs3[3];
                        tPerio15.Perio29 = strs3[4];
                        tPerio15.Perio30 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio28 = strs3[0];
                        tPerio11.Perio29 = strs3[1];
                        tPerio11.Perio30 = strs3[2];
                        tPerio14.Perio28 = strs3[3];
                        tPerio14.Perio29 = strs3[4];
                        tPerio14.Perio30 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio28 = strs3[0];
                        tPerio9.Perio29 = strs3[1];
                        tPerio9.Perio30 = strs3[2];
                        tPerio16.Perio28 = strs3[3];
                        tPerio16.Perio29 = strs3[4];
                        tPerio16.Perio30 = strs3[5];
                    }
                    // Position 11, tooth 23 or 63: Tooth11 and Perio31 to Perio33 (3×11−2 = 31).
                    if (dt.Rows[i]["Tooth"].ToString().Equals("23") || dt.Rows[i]["Tooth"].ToString().Equals("63"))
                    {
                        tPerio1.Tooth11 = strs1[0].Split('@')[1];
                        tPerio2.Tooth11 = strs1[1].Split('@')[1];
                        tPerio3.Tooth11 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio31 = strs3[0];
                        tPerio7.Perio32 = strs3[1];
                        tPerio7.Perio33 = strs3[2];
                        tPerio18.Perio31 = strs3[3];
                        tPerio18.Perio32 = strs3[4];
                        tPerio18.Perio33 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio31 = strs3[0];
                        tPerio8.Perio32 = strs3[1];
                        tPerio8.Perio33 = strs3[2];
                        tPerio17.Perio31 = strs3[3];
                        tPerio17.Perio32 = strs3[4];
                        tPerio17.Perio33 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio31 = strs3[0];
                        tPerio12.Perio32 = strs3[1];
                        tPerio12.Perio33 = strs3[2];
                        tPerio13.Perio31 = strs3[3];
                        tPerio13.Perio32 = strs3[4];
                        tPerio13.Perio33 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio31 = strs3[0];
                        tPerio10.Perio32 = strs3[1];
                        tPerio10.Perio33 = strs3[2];
                        tPerio15.Perio31 = strs3[3];
                        tPerio15.Perio32 = strs3[4];
                        tPerio15.Perio33 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio31 = strs3[0];
                        tPerio11.Perio32 = strs3[1];
                        tPerio11.Perio33 = strs3[2];
                        tPerio14.Perio31 = strs3[3];
                        tPerio14.Perio32 = strs3[4];
                        tPerio14.Perio33 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio31 = strs3[0];
                        tPerio9.Perio32 = strs3[1];
                        tPerio9.Perio33 = strs3[2];
                        tPerio16.Perio31 = strs3[3];
                        tPerio16.Perio32 = strs3[4];
                        tPerio16.Perio33 = strs3[5];
                    }
                    // Position 12, tooth 24 or 64: Tooth12 and Perio34 to Perio36 (3×12−2 = 34).
                    if (dt.Rows[i]["Tooth"].ToString().Equals("24") || dt.Rows[i]["Tooth"].ToString().Equals("64"))
                    {
                        tPerio1.Tooth12 = strs1[0].Split('@')[1];
                        tPerio2.Tooth12 = strs1[1].Split('@')[1];
                        tPerio3.Tooth12 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio34 = strs3[0];
                        tPerio7.Perio35 = strs3[1];
                        tPerio7.Perio36 = strs3[2];
                        tPerio18.Perio34 = strs3[3];
                        tPerio18.Perio35 = strs3[4];
                        tPerio18.Perio36 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio34 = strs3[0];
                        tPerio8.Perio35 = strs3[1];
                        tPerio8.Perio36 = strs3[2];
                        tPerio17.Perio34 = strs3[3];
                        tPerio17.Perio35 = strs3[4];
                        tPerio17.Perio36 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio34 = strs3[0];
                        tPerio12.Perio35 = strs3[1];
                        tPerio12.Perio36 = strs3[2];
                        tPerio13.Perio34 = strs3[3];
                        tPerio13.Perio35 = strs3[4];
                        tPerio13.Perio36 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio34 = strs3[0];
                        tPerio10.Perio35 = strs3[1];
                        tPerio10.Perio36 = strs3[2];
                        tPerio15.Perio34 = strs3[3];
                        tPerio15.Perio35 = strs3[4];
                        tPerio15.Perio36 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio34 = strs3[0];
                        tPerio11.Perio35 = strs3[1];
                        tPerio11.Perio36 = strs3[2];
                        tPerio14.Perio34 = strs3[3];
                        tPerio14.Perio35 = strs3[4];
                        tPerio14.Perio36 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio34 = strs3[0];
                        tPerio9.Perio35 = strs3[1];
                        tPerio9.Perio36 = strs3[2];
                        tPerio16.Perio34 = strs3[3];
                        tPerio16.Perio35 = strs3[4];
                        tPerio16.Perio36 = strs3[5];
                    }
                    // Position 13, tooth 25 or 65: Tooth13 and Perio37 to Perio39 (3×13−2 = 37).
                    // 65 is the outermost primary tooth accepted on this side.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("25") || dt.Rows[i]["Tooth"].ToString().Equals("65"))
                    {
                        tPerio1.Tooth13 = strs1[0].Split('@')[1];
                        tPerio2.Tooth13 = strs1[1].Split('@')[1];
                        tPerio3.Tooth13 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio37 = strs3[0];
                        tPerio7.Perio38 = strs3[1];
                        tPerio7.Perio39 = strs3[2];
                        tPerio18.Perio37 = strs3[3];
                        tPerio18.Perio38 = strs3[4];
                        tPerio18.Perio39 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio37 = strs3[0];
                        tPerio8.Perio38 = strs3[1];
                        tPerio8.Perio39 = strs3[2];
                        tPerio17.Perio37 = strs3[3];
                        tPerio17.Perio38 = strs3[4];
                        tPerio17.Perio39 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio37 = strs3[0];
                        tPerio12.Perio38 = strs3[1];
                        tPerio12.Perio39 = strs3[2];
                        tPerio13.Perio37 = strs3[3];
                        tPerio13.Perio38 = strs3[4];
                        tPerio13.Perio39 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio37 = strs3[0];
                        tPerio10.Perio38 = strs3[1];
                        tPerio10.Perio39 = strs3[2];
                        tPerio15.Perio37 = strs3[3];
                        tPerio15.Perio38 = strs3[4];
                        tPerio15.Perio39 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio37 = strs3[0];
                        tPerio11.Perio38 = strs3[1];
                        tPerio11.Perio39 = strs3[2];
                        tPerio14.Perio37 = strs3[3];
                        tPerio14.Perio38 = strs3[4];
                        tPerio14.Perio39 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio37 = strs3[0];
                        tPerio9.Perio38 = strs3[1];
                        tPerio9.Perio39 = strs3[2];
                        tPerio16.Perio37 = strs3[3];
                        tPerio16.Perio38 = strs3[4];
                        tPerio16.Perio39 = strs3[5];
                    }
                    // Positions 14 to 16 (teeth 26, 27, 28) accept adult numbers only. Tooth 26
                    // fills Tooth14 and Perio40 to Perio42 (3×14−2 = 40).
                    if (dt.Rows[i]["Tooth"].ToString().Equals("26"))
                    {
                        tPerio1.Tooth14 = strs1[0].Split('@')[1];
                        tPerio2.Tooth14 = strs1[1].Split('@')[1];
                        tPerio3.Tooth14 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio40 = strs3[0];
                        tPerio7.Perio41 = strs3[1];
                        tPerio7.Perio42 = strs3[2];
                        tPerio18.Perio40 = strs3[3];
                        tPerio18.Perio41 = strs3[4];
                        tPerio18.Perio42 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio40 = strs3[0];
                        tPerio8.Perio41 = strs3[1];
                        tPerio8.Perio42 = strs3[2];
                        tPerio17.Perio40 = strs3[3];
                        tPerio17.Perio41 = strs3[4];
                        tPerio17.Perio42 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio40 = strs3[0];
                        tPerio12.Perio41 = strs3[1];
                        tPerio12.Perio42 = strs3[2];
                        tPerio13.Perio40 = strs3[3];
                        tPerio13.Perio41 = strs3[4];
                        tPerio13.Perio42 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio40 = strs3[0];
                        tPerio10.Perio41 = strs3[1];
                        tPerio10.Perio42 = strs3[2];
                        tPerio15.Perio40 = strs3[3];
                        tPerio15.Perio41 = strs3[4];
                        tPerio15.Perio42 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio40 = strs3[0];
                        tPerio11.Perio41 = strs3[1];
                        tPerio11.Perio42 = strs3[2];
                        tPerio14.Perio40 = strs3[3];
                        tPerio14.Perio41 = strs3[4];
                        tPerio14.Perio42 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio40 = strs3[0];
                        tPerio9.Perio41 = strs3[1];
                        tPerio9.Perio42 = strs3[2];
                        tPerio16.Perio40 = strs3[3];
                        tPerio16.Perio41 = strs3[4];
                        tPerio16.Perio42 = strs3[5];
                    }
                    // Tooth 27 is position 15: Tooth15 and Perio43 to Perio45 (3×15−2 = 43).
                    if (dt.Rows[i]["Tooth"].ToString().Equals("27"))
                    {
                        tPerio1.Tooth15 = strs1[0].Split('@')[1];
                        tPerio2.Tooth15 = strs1[1].Split('@')[1];
                        tPerio3.Tooth15 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio43 = strs3[0];
                        tPerio7.Perio44 = strs3[1];
                        tPerio7.Perio45 = strs3[2];
                        tPerio18.Perio43 = strs3[3];
                        tPerio18.Perio44 = strs3[4];
                        tPerio18.Perio45 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio43 = strs3[0];
                        tPerio8.Perio44 = strs3[1];
                        tPerio8.Perio45 = strs3[2];
                        tPerio17.Perio43 = strs3[3];
                        tPerio17.Perio44 = strs3[4];
                        tPerio17.Perio45 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio43 = strs3[0];
                        tPerio12.Perio44 = strs3[1];
                        tPerio12.Perio45 = strs3[2];
                        tPerio13.Perio43 = strs3[3];
                        tPerio13.Perio44 = strs3[4];
                        tPerio13.Perio45 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio43 = strs3[0];
                        tPerio10.Perio44 = strs3[1];
                        tPerio10.Perio45 = strs3[2];
                        tPerio15.Perio43 = strs3[3];
                        tPerio15.Perio44 = strs3[4];
                        tPerio15.Perio45 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio43 = strs3[0];
                        tPerio11.Perio44 = strs3[1];
                        tPerio11.Perio45 = strs3[2];
                        tPerio14.Perio43 = strs3[3];
                        tPerio14.Perio44 = strs3[4];
                        tPerio14.Perio45 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio43 = strs3[0];
                        tPerio9.Perio44 = strs3[1];
                        tPerio9.Perio45 = strs3[2];
                        tPerio16.Perio43 = strs3[3];
                        tPerio16.Perio44 = strs3[4];
                        tPerio16.Perio45 = strs3[5];
                    }
                    // Tooth 28 is position 16 and fills the last slots, Tooth16 and Perio46 to
                    // Perio48. No upper tooth writes beyond Perio48.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("28"))
                    {
                        tPerio1.Tooth16 = strs1[0].Split('@')[1];
                        tPerio2.Tooth16 = strs1[1].Split('@')[1];
                        tPerio3.Tooth16 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio7.Perio46 = strs3[0];
                        tPerio7.Perio47 = strs3[1];
                        tPerio7.Perio48 = strs3[2];
                        tPerio18.Perio46 = strs3[3];
                        tPerio18.Perio47 = strs3[4];
                        tPerio18.Perio48 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio8.Perio46 = strs3[0];
                        tPerio8.Perio47 = strs3[1];
                        tPerio8.Perio48 = strs3[2];
                        tPerio17.Perio46 = strs3[3];
                        tPerio17.Perio47 = strs3[4];
                        tPerio17.Perio48 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio12.Perio46 = strs3[0];
                        tPerio12.Perio47 = strs3[1];
                        tPerio12.Perio48 = strs3[2];
                        tPerio13.Perio46 = strs3[3];
                        tPerio13.Perio47 = strs3[4];
                        tPerio13.Perio48 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio10.Perio46 = strs3[0];
                        tPerio10.Perio47 = strs3[1];
                        tPerio10.Perio48 = strs3[2];
                        tPerio15.Perio46 = strs3[3];
                        tPerio15.Perio47 = strs3[4];
                        tPerio15.Perio48 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio11.Perio46 = strs3[0];
                        tPerio11.Perio47 = strs3[1];
                        tPerio11.Perio48 = strs3[2];
                        tPerio14.Perio46 = strs3[3];
                        tPerio14.Perio47 = strs3[4];
                        tPerio14.Perio48 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio9.Perio46 = strs3[0];
                        tPerio9.Perio47 = strs3[1];
                        tPerio9.Perio48 = strs3[2];
                        tPerio16.Perio46 = strs3[3];
                        tPerio16.Perio47 = strs3[4];
                        tPerio16.Perio48 = strs3[5];
                    }
                    // Lower jaw, position 1. Tooth 48 writes the Part "B" summary rows tPerio4 to
                    // tPerio6 at Tooth1 and Perio1 to Perio3 of the lower measurement rows. The
                    // lower blocks repeat the upper layout, with tPerio19 to tPerio24 in place of
                    // tPerio7 to tPerio12 and tPerio25 to tPerio30 in place of tPerio13 to
                    // tPerio18.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("48"))
                    {
                        // strs1 indexes 0, 1 and 2 again go to the Cold, Hot and Mobility rows,
                        // here the Part "B" ones.
                        tPerio4.Tooth1 = strs1[0].Split('@')[1];
                        tPerio5.Tooth1 = strs1[1].Split('@')[1];
                        tPerio6.Tooth1 = strs1[2].Split('@')[1];

                        // strs2[0] pairs tPerio19 (SubPart "B", Sort 1) with tPerio30 (SubPart
                        // "L", Sort 6), matching the role of strs2[0] on the upper jaw.
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio1 = strs3[0];
                        tPerio19.Perio2 = strs3[1];
                        tPerio19.Perio3 = strs3[2];
                        tPerio30.Perio1 = strs3[3];
                        tPerio30.Perio2 = strs3[4];
                        tPerio30.Perio3 = strs3[5];

                        // strs2[1] pairs tPerio20 (Sort 2) with tPerio29 (Sort 5).
                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio1 = strs3[0];
                        tPerio20.Perio2 = strs3[1];
                        tPerio20.Perio3 = strs3[2];
                        tPerio29.Perio1 = strs3[3];
                        tPerio29.Perio2 = strs3[4];
                        tPerio29.Perio3 = strs3[5];

                        // strs2[2] feeds Sort 6 of SubPart "B" (tPerio24) and Sort 1 of SubPart
                        // "L" (tPerio25). This keeps the same 1, 2, 6, 4, 5, 3 group order as the
                        // upper jaw.
                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio1 = strs3[0];
                        tPerio24.Perio2 = strs3[1];
                        tPerio24.Perio3 = strs3[2];
                        tPerio25.Perio1 = strs3[3];
                        tPerio25.Perio2 = strs3[4];
                        tPerio25.Perio3 = strs3[5];

                        // strs2[3] feeds tPerio22 (Sort 4) and tPerio27 (Sort 3).
                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio1 = strs3[0];
                        tPerio22.Perio2 = strs3[1];
                        tPerio22.Perio3 = strs3[2];
                        tPerio27.Perio1 = strs3[3];
                        tPerio27.Perio2 = strs3[4];
                        tPerio27.Perio3 = strs3[5];

                        // strs2[4] feeds tPerio23 (Sort 5) and tPerio26 (Sort 2).
                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio1 = strs3[0];
                        tPerio23.Perio2 = strs3[1];
                        tPerio23.Perio3 = strs3[2];
                        tPerio26.Perio1 = strs3[3];
                        tPerio26.Perio2 = strs3[4];
                        tPerio26.Perio3 = strs3[5];

                        // strs2[5] feeds tPerio21 (Sort 3) and tPerio28 (Sort 4). A Data string
                        // with fewer than six groups throws here.
                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio1 = strs3[0];
                        tPerio21.Perio2 = strs3[1];
                        tPerio21.Perio3 = strs3[2];
                        tPerio28.Perio1 = strs3[3];
                        tPerio28.Perio2 = strs3[4];
                        tPerio28.Perio3 = strs3[5];
                    }
                    // Tooth 47 is lower position 2: Tooth2 on tPerio4 to tPerio6 and Perio4 to
                    // Perio6 on the lower measurement rows.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("47"))
                    {
                        tPerio4.Tooth2 = strs1[0].Split('@')[1];
                        tPerio5.Tooth2 = strs1[1].Split('@')[1];
                        tPerio6.Tooth2 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio4 = strs3[0];
                        tPerio19.Perio5 = strs3[1];
                        tPerio19.Perio6 = strs3[2];
                        tPerio30.Perio4 = strs3[3];
                        tPerio30.Perio5 = strs3[4];
                        tPerio30.Perio6 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio4 = strs3[0];
                        tPerio20.Perio5 = strs3[1];
                        tPerio20.Perio6 = strs3[2];
                        tPerio29.Perio4 = strs3[3];
                        tPerio29.Perio5 = strs3[4];
                        tPerio29.Perio6 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio4 = strs3[0];
                        tPerio24.Perio5 = strs3[1];
                        tPerio24.Perio6 = strs3[2];
                        tPerio25.Perio4 = strs3[3];
                        tPerio25.Perio5 = strs3[4];
                        tPerio25.Perio6 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio4 = strs3[0];
                        tPerio22.Perio5 = strs3[1];
                        tPerio22.Perio6 = strs3[2];
                        tPerio27.Perio4 = strs3[3];
                        tPerio27.Perio5 = strs3[4];
                        tPerio27.Perio6 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio4 = strs3[0];
                        tPerio23.Perio5 = strs3[1];
                        tPerio23.Perio6 = strs3[2];
                        tPerio26.Perio4 = strs3[3];
                        tPerio26.Perio5 = strs3[4];
                        tPerio26.Perio6 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio4 = strs3[0];
                        tPerio21.Perio5 = strs3[1];
                        tPerio21.Perio6 = strs3[2];
                        tPerio28.Perio4 = strs3[3];
                        tPerio28.Perio5 = strs3[4];
                        tPerio28.Perio6 = strs3[5];
                    }
                    // Tooth 46 is lower position 3: Tooth3 and Perio7 to Perio9. Like 47 and 48,
                    // it has no primary alternative.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("46"))
                    {
                        tPerio4.Tooth3 = strs1[0].Split('@')[1];
                        tPerio5.Tooth3 = strs1[1].Split('@')[1];
                        tPerio6.Tooth3 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio7 = strs3[0];
                        tPerio19.Perio8 = strs3[1];
                        tPerio19.Perio9 = strs3[2];
                        tPerio30.Perio7 = strs3[3];
                        tPerio30.Perio8 = strs3[4];
                        tPerio30.Perio9 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio7 = strs3[0];
                        tPerio20.Perio8 = strs3[1];
                        tPerio20.Perio9 = strs3[2];
                        tPerio29.Perio7 = strs3[3];
                        tPerio29.Perio8 = strs3[4];
                        tPerio29.Perio9 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio7 = strs3[0];
                        tPerio24.Perio8 = strs3[1];
                        tPerio24.Perio9 = strs3[2];
                        tPerio25.Perio7 = strs3[3];
                        tPerio25.Perio8 = strs3[4];
                        tPerio25.Perio9 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio7 = strs3[0];
                        tPerio22.Perio8 = strs3[1];
                        tPerio22.Perio9 = strs3[2];
                        tPerio27.Perio7 = strs3[3];
                        tPerio27.Perio8 = strs3[4];
                        tPerio27.Perio9 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio7 = strs3[0];
                        tPerio23.Perio8 = strs3[1];
                        tPerio23.Perio9 = strs3[2];
                        tPerio26.Perio7 = strs3[3];
                        tPerio26.Perio8 = strs3[4];
                        tPerio26.Perio9 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio7 = strs3[0];
                        tPerio21.Perio8 = strs3[1];
                        tPerio21.Perio9 = strs3[2];
                        tPerio28.Perio7 = strs3[3];
                        tPerio28.Perio8 = strs3[4];
                        tPerio28.Perio9 = strs3[5];
                    }
                    // Position 4, tooth 45 or 85: Tooth4 and Perio10 to Perio12. 85 is the primary
                    // tooth sharing this column, so a later row for either number overwrites the
                    // other.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("45") || dt.Rows[i]["Tooth"].ToString().Equals("85"))
                    {
                        tPerio4.Tooth4 = strs1[0].Split('@')[1];
                        tPerio5.Tooth4 = strs1[1].Split('@')[1];
                        tPerio6.Tooth4 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio10 = strs3[0];
                        tPerio19.Perio11 = strs3[1];
                        tPerio19.Perio12 = strs3[2];
                        tPerio30.Perio10 = strs3[3];
                        tPerio30.Perio11 = strs3[4];
                        tPerio30.Perio12 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio10 = strs3[0];
                        tPerio20.Perio11 = strs3[1];
                        tPerio20.Perio12 = strs3[2];
                        tPerio29.Perio10 = strs3[3];
                        tPerio29.Perio11 = strs3[4];
                        tPerio29.Perio12 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio10 = strs3[0];
                        tPerio24.Perio11 = strs3[1];
                        tPerio24.Perio12 = strs3[2];
                        tPerio25.Perio10 = strs3[3];
                        tPerio25.Perio11 = strs3[4];
                        tPerio25.Perio12 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio10 = strs3[0];
                        tPerio22.Perio11 = strs3[1];
                        tPerio22.Perio12 = strs3[2];
                        tPerio27.Perio10 = strs3[3];
                        tPerio27.Perio11 = strs3[4];
                        tPerio27.Perio12 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio10 = strs3[0];
                        tPerio23.Perio11 = strs3[1];
                        tPerio23.Perio12 = strs3[2];
                        tPerio26.Perio10 = strs3[3];
                        tPerio26.Perio11 = strs3[4];
                        tPerio26.Perio12 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio10 = strs3[0];
                        tPerio21.Perio11 = strs3[1];
                        tPerio21.Perio12 = strs3[2];
                        tPerio28.Perio10 = strs3[3];
                        tPerio28.Perio11 = strs3[4];
                        tPerio28.Perio12 = strs3[5];
                    }
                    // Position 5, tooth 44 or 84: measurements in Perio13 to Perio15. The three
                    // strs1 values go to the Perio5 property of tPerio4 to tPerio6.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("44") || dt.Rows[i]["Tooth"].ToString().Equals("84"))
                    {
                        tPerio4.Perio5 = strs1[0].Split('@')[1];
                        tPerio5.Perio5 = strs1[1].Split('@')[1];
                        tPerio6.Perio5 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio13 = strs3[0];
                        tPerio19.Perio14 = strs3[1];
                        tPerio19.Perio15 = strs3[2];
                        tPerio30.Perio13 = strs3[3];
                        tPerio30.Perio14 = strs3[4];
                        tPerio30.Perio15 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio13 = strs3[0];
                        tPerio20.Perio14 = strs3[1];
                        tPerio20.Perio15 = strs3[2];
                        tPerio29.Perio13 = strs3[3];
                        tPerio29.Perio14 = strs3[4];
                        tPerio29.Perio15 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio13 = strs3[0];
                        tPerio24.Perio14 = strs3[1];
                        tPerio24.Perio15 = strs3[2];
                        tPerio25.Perio13 = strs3[3];
                        tPerio25.Perio14 = strs3[4];
                        tPerio25.Perio15 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio13 = strs3[0];
                        tPerio22.Perio14 = strs3[1];
                        tPerio22.Perio15 = strs3[2];
                        tPerio27.Perio13 = strs3[3];
                        tPerio27.Perio14 = strs3[4];
                        tPerio27.Perio15 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio13 = strs3[0];
                        tPerio23.Perio14 = strs3[1];
                        tPerio23.Perio15 = strs3[2];
                        tPerio26.Perio13 = strs3[3];
                        tPerio26.Perio14 = strs3[4];
                        tPerio26.Perio15 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio13 = strs3[0];
                        tPerio21.Perio14 = strs3[1];
                        tPerio21.Perio15 = strs3[2];
                        tPerio28.Perio13 = strs3[3];
                        tPerio28.Perio14 = strs3[4];
                        tPerio28.Perio15 = strs3[5];
                    }
                    // Position 6, tooth 43 or 83: Tooth6 and Perio16 to Perio18.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("43") || dt.Rows[i]["Tooth"].ToString().Equals("83"))
                    {
                        tPerio4.Tooth6 = strs1[0].Split('@')[1];
                        tPerio5.Tooth6 = strs1[1].Split('@')[1];
                        tPerio6.Tooth6 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio16 = strs3[0];
                        tPerio19.Perio17 = strs3[1];
                        tPerio19.Perio18 = strs3[2];
                        tPerio30.Perio16 = strs3[3];
                        tPerio30.Perio17 = strs3[4];
                        tPerio30.Perio18 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio16 = strs3[0];
                        tPerio20.Perio17 = strs3[1];
                        tPerio20.Perio18 = strs3[2];
                        tPerio29.Perio16 = strs3[3];
                        tPerio29.Perio17 = strs3[4];
                        tPerio29.Perio18 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio16 = strs3[0];
                        tPerio24.Perio17 = strs3[1];
                        tPerio24.Perio18 = strs3[2];
                        tPerio25.Perio16 = strs3[3];
                        tPerio25.Perio17 = strs3[4];
                        tPerio25.Perio18 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio16 = strs3[0];
                        tPerio22.Perio17 = strs3[1];
                        tPerio22.Perio18 = strs3[2];
                        tPerio27.Perio16 = strs3[3];
                        tPerio27.Perio17 = strs3[4];
                        tPerio27.Perio18 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio16 = strs3[0];
                        tPerio23.Perio17 = strs3[1];
                        tPerio23.Perio18 = strs3[2];
                        tPerio26.Perio16 = strs3[3];
                        tPerio26.Perio17 = strs3[4];
                        tPerio26.Perio18 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio16 = strs3[0];
                        tPerio21.Perio17 = strs3[1];
                        tPerio21.Perio18 = strs3[2];
                        tPerio28.Perio16 = strs3[3];
                        tPerio28.Perio17 = strs3[4];
                        tPerio28.Perio18 = strs3[5];
                    }
                    // Position 7, tooth 42 or 82: Tooth7 and Perio19 to Perio21. Every group from
                    // strs2[0] to strs2[5] is read without a presence check in this block.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("42") || dt.Rows[i]["Tooth"].ToString().Equals("82"))
                    {
                        tPerio4.Tooth7 = strs1[0].Split('@')[1];
                        tPerio5.Tooth7 = strs1[1].Split('@')[1];
                        tPerio6.Tooth7 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio19 = strs3[0];
                        tPerio19.Perio20 = strs3[1];
                        tPerio19.Perio21 = strs3[2];
                        tPerio30.Perio19 = strs3[3];
                        tPerio30.Perio20 = strs3[4];
                        tPerio30.Perio21 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio19 = strs3[0];
                        tPerio20.Perio20 = strs3[1];
                        tPerio20.Perio21 = strs3[2];
                        tPerio29.Perio19 = strs3[3];
                        tPerio29.Perio20 = strs3[4];
                        tPerio29.Perio21 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio19 = strs3[0];
                        tPerio24.Perio20 = strs3[1];
                        tPerio24.Perio21 = strs3[2];
                        tPerio25.Perio19 = strs3[3];
                        tPerio25.Perio20 = strs3[4];
                        tPerio25.Perio21 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio19 = strs3[0];
                        tPerio22.Perio20 = strs3[1];
                        tPerio22.Perio21 = strs3[2];
                        tPerio27.Perio19 = strs3[3];
                        tPerio27.Perio20 = strs3[4];
                        tPerio27.Perio21 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio19 = strs3[0];
                        tPerio23.Perio20 = strs3[1];
                        tPerio23.Perio21 = strs3[2];
                        tPerio26.Perio19 = strs3[3];
                        tPerio26.Perio20 = strs3[4];
                        tPerio26.Perio21 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio19 = strs3[0];
                        tPerio21.Perio20 = strs3[1];
                        tPerio21.Perio21 = strs3[2];
                        tPerio28.Perio19 = strs3[3];
                        tPerio28.Perio20 = strs3[4];
                        tPerio28.Perio21 = strs3[5];
                    }
                    // Position 8, tooth 41 or 81: Tooth8 and Perio22 to Perio24. The lower
                    // numbering runs from 48 down to 41 and then continues at 31 in the next
                    // block.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("41") || dt.Rows[i]["Tooth"].ToString().Equals("81"))
                    {
                        tPerio4.Tooth8 = strs1[0].Split('@')[1];
                        tPerio5.Tooth8 = strs1[1].Split('@')[1];
                        tPerio6.Tooth8 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio22 = strs3[0];
                        tPerio19.Perio23 = strs3[1];
                        tPerio19.Perio24 = strs3[2];
                        tPerio30.Perio22 = strs3[3];
                        tPerio30.Perio23 = strs3[4];
                        tPerio30.Perio24 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio22 = strs3[0];
                        tPerio20.Perio23 = strs3[1];
                        tPerio20.Perio24 = strs3[2];
                        tPerio29.Perio22 = strs3[3];
                        tPerio29.Perio23 = strs3[4];
                        tPerio29.Perio24 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio22 = strs3[0];
                        tPerio24.Perio23 = strs3[1];
                        tPerio24.Perio24 = strs3[2];
                        tPerio25.Perio22 = strs3[3];
                        tPerio25.Perio23 = strs3[4];
                        tPerio25.Perio24 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio22 = strs3[0];
                        tPerio22.Perio23 = strs3[1];
                        tPerio22.Perio24 = strs3[2];
                        tPerio27.Perio22 = strs3[3];
                        tPerio27.Perio23 = strs3[4];
                        tPerio27.Perio24 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio22 = strs3[0];
                        tPerio23.Perio23 = strs3[1];
                        tPerio23.Perio24 = strs3[2];
                        tPerio26.Perio22 = strs3[3];
                        tPerio26.Perio23 = strs3[4];
                        tPerio26.Perio24 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio22 = strs3[0];
                        tPerio21.Perio23 = strs3[1];
                        tPerio21.Perio24 = strs3[2];
                        tPerio28.Perio22 = strs3[3];
                        tPerio28.Perio23 = strs3[4];
                        tPerio28.Perio24 = strs3[5];
                    }
                    // Position 9, tooth 31 or 71: Tooth9 and Perio25 to Perio27. This is the first
                    // position of the other lower quadrant.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("31") || dt.Rows[i]["Tooth"].ToString().Equals("71"))
                    {
                        tPerio4.Tooth9 = strs1[0].Split('@')[1];
                        tPerio5.Tooth9 = strs1[1].Split('@')[1];
                        tPerio6.Tooth9 = strs1[2].Split('@')[1];
                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio25 = strs3[0];
                        tPerio19.Perio26 = strs3[1];
                        tPerio19.Perio27 = strs3[2];
                        tPerio30.Perio25 = strs3[3];
                        tPerio30.Perio26 = strs3[4];
                        tPerio30.Perio27 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio25 = strs3[0];
                        tPerio20.Perio26 = strs3[1];
                        tPerio20.Perio27 = strs3[2];
                        tPerio29.Perio25 = strs3[3];
                        tPerio29.Perio26 = strs3[4];
                        tPerio29.Perio27 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio25 = strs3[0];
                        tPerio24.Perio26 = strs3[1];
                        tPerio24.Perio27 = strs3[2];
                        tPerio25.Perio25 = strs3[3];
                        tPerio25.Perio26 = strs3[4];
                        tPerio25.Perio27 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio25 = strs3[0];
                        tPerio22.Perio26 = strs3[1];
                        tPerio22.Perio27 = strs3[2];
                        tPerio27.Perio25 = strs3[3];
                        tPerio27.Perio26 = strs3[4];
                        tPerio27.Perio27 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio25 = strs3[0];
                        tPerio23.Perio26 = strs3[1];
                        tPerio23.Perio27 = strs3[2];
                        tPerio26.Perio25 = strs3[3];
                        tPerio26.Perio26 = strs3[4];
                        tPerio26.Perio27 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio25 = strs3[0];
                        tPerio21.Perio26 = strs3[1];
                        tPerio21.Perio27 = strs3[2];
                        tPerio28.Perio25 = strs3[3];
                        tPerio28.Perio26 = strs3[4];
                        tPerio28.Perio27 = strs3[5];
                    }
                    // Position 10, tooth 32 or 72: Tooth10 and Perio28 to Perio30.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("32") || dt.Rows[i]["Tooth"].ToString().Equals("72"))
                    {
                        tPerio4.Tooth10 = strs1[0].Split('@')[1];
                        tPerio5.Tooth10 = strs1[1].Split('@')[1];
                        tPerio6.Tooth10 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio28 = strs3[0];
                        tPerio19.Perio29 = strs3[1];
                        tPerio19.Perio30 = strs3[2];
                        tPerio30.Perio28 = strs3[3];
                        tPerio30.Perio29 = strs3[4];
                        tPerio30.Perio30 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio28 = strs3[0];
                        tPerio20.Perio29 = strs3[1];
                        tPerio20.Perio30 = strs3[2];
                        tPerio29.Perio28 = strs3[3];
                        tPerio29.Perio29 = strs3[4];
                        tPerio29.Perio30 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio28 = strs3[0];
                        tPerio24.Perio29 = strs3[1];
                        tPerio24.Perio30 = strs3[2];
                        tPerio25.Perio28 = strs3[3];
                        tPerio25.Perio29 = strs3[4];
                        tPerio25.Perio30 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio28 = strs3[0];
                        tPerio22.Perio29 = strs3[1];
                        tPerio22.Perio30 = strs3[2];
                        tPerio27.Perio28 = strs3[3];
                        tPerio27.Perio29 = strs3[4];
                        tPerio27.Perio30 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio28 = strs3[0];
                        tPerio23.Perio29 = strs3[1];
                        tPerio23.Perio30 = strs3[2];
                        tPerio26.Perio28 = strs3[3];
                        tPerio26.Perio29 = strs3[4];
                        tPerio26.Perio30 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio28 = strs3[0];
                        tPerio21.Perio29 = strs3[1];
                        tPerio21.Perio30 = strs3[2];
                        tPerio28.Perio28 = strs3[3];
                        tPerio28.Perio29 = strs3[4];
                        tPerio28.Perio30 = strs3[5];
                    }
                    // Position 11, tooth 33 or 73: Tooth11 and Perio31 to Perio33.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("33") || dt.Rows[i]["Tooth"].ToString().Equals("73"))
                    {
                        tPerio4.Tooth11 = strs1[0].Split('@')[1];
                        tPerio5.Tooth11 = strs1[1].Split('@')[1];
                        tPerio6.Tooth11 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio31 = strs3[0];
                        tPerio19.Perio32 = strs3[1];
                        tPerio19.Perio33 = strs3[2];
                        tPerio30.Perio31 = strs3[3];
                        tPerio30.Perio32 = strs3[4];
                        tPerio30.Perio33 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio31 = strs3[0];
                        tPerio20.Perio32 = strs3[1];
                        tPerio20.Perio33 = strs3[2];
                        tPerio29.Perio31 = strs3[3];
                        tPerio29.Perio32 = strs3[4];
                        tPerio29.Perio33 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio31 = strs3[0];
                        tPerio24.Perio32 = strs3[1];
                        tPerio24.Perio33 = strs3[2];
                        tPerio25.Perio31 = strs3[3];
                        tPerio25.Perio32 = strs3[4];
                        tPerio25.Perio33 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio31 = strs3[0];
                        tPerio22.Perio32 = strs3[1];
                        tPerio22.Perio33 = strs3[2];
                        tPerio27.Perio31 = strs3[3];
                        tPerio27.Perio32 = strs3[4];
                        tPerio27.Perio33 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio31 = strs3[0];
                        tPerio23.Perio32 = strs3[1];
                        tPerio23.Perio33 = strs3[2];
                        tPerio26.Perio31 = strs3[3];
                        tPerio26.Perio32 = strs3[4];
                        tPerio26.Perio33 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio31 = strs3[0];
                        tPerio21.Perio32 = strs3[1];
                        tPerio21.Perio33 = strs3[2];
                        tPerio28.Perio31 = strs3[3];
                        tPerio28.Perio32 = strs3[4];
                        tPerio28.Perio33 = strs3[5];
                    }
                    // Position 12, tooth 34 or 74: Tooth12 and Perio34 to Perio36.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("34") || dt.Rows[i]["Tooth"].ToString().Equals("74"))
                    {
                        tPerio4.Tooth12 = strs1[0].Split('@')[1];
                        tPerio5.Tooth12 = strs1[1].Split('@')[1];
                        tPerio6.Tooth12 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio34 = strs3[0];
                        tPerio19.Perio35 = strs3[1];
                        tPerio19.Perio36 = strs3[2];
                        tPerio30.Perio34 = strs3[3];
                        tPerio30.Perio35 = strs3[4];
                        tPerio30.Perio36 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio34 = strs3[0];
                        tPerio20.Perio35 = strs3[1];
                        tPerio20.Perio36 = strs3[2];
                        tPerio29.Perio34 = strs3[3];
                        tPerio29.Perio35 = strs3[4];
                        tPerio29.Perio36 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio34 = strs3[0];
                        tPerio24.Perio35 = strs3[1];
                        tPerio24.Perio36 = strs3[2];
                        tPerio25.Perio34 = strs3[3];
                        tPerio25.Perio35 = strs3[4];
                        tPerio25.Perio36 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio34 = strs3[0];
                        tPerio22.Perio35 = strs3[1];
                        tPerio22.Perio36 = strs3[2];
                        tPerio27.Perio34 = strs3[3];
                        tPerio27.Perio35 = strs3[4];
                        tPerio27.Perio36 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio34 = strs3[0];
                        tPerio23.Perio35 = strs3[1];
                        tPerio23.Perio36 = strs3[2];
                        tPerio26.Perio34 = strs3[3];
                        tPerio26.Perio35 = strs3[4];
                        tPerio26.Perio36 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio34 = strs3[0];
                        tPerio21.Perio35 = strs3[1];
                        tPerio21.Perio36 = strs3[2];
                        tPerio28.Perio34 = strs3[3];
                        tPerio28.Perio35 = strs3[4];
                        tPerio28.Perio36 = strs3[5];
                    }
                    // Position 13, tooth 35 or 75: Tooth13 and Perio37 to Perio39. 75 is the
                    // outermost primary tooth accepted on this side.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("35") || dt.Rows[i]["Tooth"].ToString().Equals("75"))
                    {
                        tPerio4.Tooth13 = strs1[0].Split('@')[1];
                        tPerio5.Tooth13 = strs1[1].Split('@')[1];
                        tPerio6.Tooth13 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio37 = strs3[0];
                        tPerio19.Perio38 = strs3[1];
                        tPerio19.Perio39 = strs3[2];
                        tPerio30.Perio37 = strs3[3];
                        tPerio30.Perio38 = strs3[4];
                        tPerio30.Perio39 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio37 = strs3[0];
                        tPerio20.Perio38 = strs3[1];
                        tPerio20.Perio39 = strs3[2];
                        tPerio29.Perio37 = strs3[3];
                        tPerio29.Perio38 = strs3[4];
                        tPerio29.Perio39 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio37 = strs3[0];
                        tPerio24.Perio38 = strs3[1];
                        tPerio24.Perio39 = strs3[2];
                        tPerio25.Perio37 = strs3[3];
                        tPerio25.Perio38 = strs3[4];
                        tPerio25.Perio39 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio37 = strs3[0];
                        tPerio22.Perio38 = strs3[1];
                        tPerio22.Perio39 = strs3[2];
                        tPerio27.Perio37 = strs3[3];
                        tPerio27.Perio38 = strs3[4];
                        tPerio27.Perio39 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio37 = strs3[0];
                        tPerio23.Perio38 = strs3[1];
                        tPerio23.Perio39 = strs3[2];
                        tPerio26.Perio37 = strs3[3];
                        tPerio26.Perio38 = strs3[4];
                        tPerio26.Perio39 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio37 = strs3[0];
                        tPerio21.Perio38 = strs3[1];
                        tPerio21.Perio39 = strs3[2];
                        tPerio28.Perio37 = strs3[3];
                        tPerio28.Perio38 = strs3[4];
                        tPerio28.Perio39 = strs3[5];
                    }
                    // Tooth 36 is position 14 and adult only: Tooth14 and Perio40 to Perio42.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("36"))
                    {
                        tPerio4.Tooth14 = strs1[0].Split('@')[1];
                        tPerio5.Tooth14 = strs1[1].Split('@')[1];
                        tPerio6.Tooth14 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio40 = strs3[0];
                        tPerio19.Perio41 = strs3[1];
                        tPerio19.Perio42 = strs3[2];
                        tPerio30.Perio40 = strs3[3];
                        tPerio30.Perio41 = strs3[4];
                        tPerio30.Perio42 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio40 = strs3[0];
                        tPerio20.Perio41 = strs3[1];
                        tPerio20.Perio42 = strs3[2];
                        tPerio29.Perio40 = strs3[3];
                        tPerio29.Perio41 = strs3[4];
                        tPerio29.Perio42 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio40 = strs3[0];
                        tPerio24.Perio41 = strs3[1];
                        tPerio24.Perio42 = strs3[2];
                        tPerio25.Perio40 = strs3[3];
                        tPerio25.Perio41 = strs3[4];
                        tPerio25.Perio42 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio40 = strs3[0];
                        tPerio22.Perio41 = strs3[1];
                        tPerio22.Perio42 = strs3[2];
                        tPerio27.Perio40 = strs3[3];
                        tPerio27.Perio41 = strs3[4];
                        tPerio27.Perio42 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio40 = strs3[0];
                        tPerio23.Perio41 = strs3[1];
                        tPerio23.Perio42 = strs3[2];
                        tPerio26.Perio40 = strs3[3];
                        tPerio26.Perio41 = strs3[4];
                        tPerio26.Perio42 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio40 = strs3[0];
                        tPerio21.Perio41 = strs3[1];
                        tPerio21.Perio42 = strs3[2];
                        tPerio28.Perio40 = strs3[3];
                        tPerio28.Perio41 = strs3[4];
                        tPerio28.Perio42 = strs3[5];
                    }
                    // Tooth 37 is position 15: Tooth15 and Perio43 to Perio45.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("37"))
                    {
                        tPerio4.Tooth15 = strs1[0].Split('@')[1];
                        tPerio5.Tooth15 = strs1[1].Split('@')[1];
                        tPerio6.Tooth15 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio43 = strs3[0];
                        tPerio19.Perio44 = strs3[1];
                        tPerio19.Perio45 = strs3[2];
                        tPerio30.Perio43 = strs3[3];
                        tPerio30.Perio44 = strs3[4];
                        tPerio30.Perio45 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio43 = strs3[0];
                        tPerio20.Perio44 = strs3[1];
                        tPerio20.Perio45 = strs3[2];
                        tPerio29.Perio43 = strs3[3];
                        tPerio29.Perio44 = strs3[4];
                        tPerio29.Perio45 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio43 = strs3[0];
                        tPerio24.Perio44 = strs3[1];
                        tPerio24.Perio45 = strs3[2];
                        tPerio25.Perio43 = strs3[3];
                        tPerio25.Perio44 = strs3[4];
                        tPerio25.Perio45 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio43 = strs3[0];
                        tPerio22.Perio44 = strs3[1];
                        tPerio22.Perio45 = strs3[2];
                        tPerio27.Perio43 = strs3[3];
                        tPerio27.Perio44 = strs3[4];
                        tPerio27.Perio45 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio43 = strs3[0];
                        tPerio23.Perio44 = strs3[1];
                        tPerio23.Perio45 = strs3[2];
                        tPerio26.Perio43 = strs3[3];
                        tPerio26.Perio44 = strs3[4];
                        tPerio26.Perio45 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio43 = strs3[0];
                        tPerio21.Perio44 = strs3[1];
                        tPerio21.Perio45 = strs3[2];
                        tPerio28.Perio43 = strs3[3];
                        tPerio28.Perio44 = strs3[4];
                        tPerio28.Perio45 = strs3[5];
                    }
                    // Tooth 38 is position 16 and fills Tooth16 and Perio46 to Perio48, the last
                    // lower slots.
                    if (dt.Rows[i]["Tooth"].ToString().Equals("38"))
                    {
                        tPerio4.Tooth16 = strs1[0].Split('@')[1];
                        tPerio5.Tooth16 = strs1[1].Split('@')[1];
                        tPerio6.Tooth16 = strs1[2].Split('@')[1];

                        string[] strs3 = strs2[0].Split('@')[1].Split(',');
                        tPerio19.Perio46 = strs3[0];
                        tPerio19.Perio47 = strs3[1];
                        tPerio19.Perio48 = strs3[2];
                        tPerio30.Perio46 = strs3[3];
                        tPerio30.Perio47 = strs3[4];
                        tPerio30.Perio48 = strs3[5];

                        strs3 = strs2[1].Split('@')[1].Split(',');
                        tPerio20.Perio46 = strs3[0];
                        tPerio20.Perio47 = strs3[1];
                        tPerio20.Perio48 = strs3[2];
                        tPerio29.Perio46 = strs3[3];
                        tPerio29.Perio47 = strs3[4];
                        tPerio29.Perio48 = strs3[5];

                        strs3 = strs2[2].Split('@')[1].Split(',');
                        tPerio24.Perio46 = strs3[0];
                        tPerio24.Perio47 = strs3[1];
                        tPerio24.Perio48 = strs3[2];
                        tPerio25.Perio46 = strs3[3];
                        tPerio25.Perio47 = strs3[4];
                        tPerio25.Perio48 = strs3[5];

                        strs3 = strs2[3].Split('@')[1].Split(',');
                        tPerio22.Perio46 = strs3[0];
                        tPerio22.Perio47 = strs3[1];
                        tPerio22.Perio48 = strs3[2];
                        tPerio27.Perio46 = strs3[3];
                        tPerio27.Perio47 = strs3[4];
                        tPerio27.Perio48 = strs3[5];

                        strs3 = strs2[4].Split('@')[1].Split(',');
                        tPerio23.Perio46 = strs3[0];
                        tPerio23.Perio47 = strs3[1];
                        tPerio23.Perio48 = strs3[2];
                        tPerio26.Perio46 = strs3[3];
                        tPerio26.Perio47 = strs3[4];
                        tPerio26.Perio48 = strs3[5];

                        strs3 = strs2[5].Split('@')[1].Split(',');
                        tPerio21.Perio46 = strs3[0];
                        tPerio21.Perio47 = strs3[1];
                        tPerio21.Perio48 = strs3[2];
                        tPerio28.Perio46 = strs3[3];
                        tPerio28.Perio47 = strs3[4];
                        tPerio28.Perio48 = strs3[5];
                    }

                }

                // Jaw selection counts every row in dt, including those skipped above for empty
                // Data. Any tooth starting with 1, 2, 5 or 6 makes this an upper-jaw chart even
                // when lower teeth are also present. For example, teeth {16, 46} select the upper
                // jaw. Field<string> requires Tooth to be a string column.
                if (dt.AsEnumerable().Where(t => t.Field<string>("Tooth").StartsWith("1") || t.Field<string>("Tooth").StartsWith("2") || t.Field<string>("Tooth").StartsWith("5") || t.Field<string>("Tooth").StartsWith("6")).Count() > 0)
                {
                    // rdoUpper's handler is detached, so this assignment only changes the radio.
                    // The jaw switch itself is handled just below.
                    rdoUpper.Checked = true;

                    // Upper teeth with none numbered 1x or 2x means only 5x and 6x rows, that is
                    // primary teeth. For example, {55, 61} sets rdoChild, while {55, 16} sets
                    // rdoAdult because 16 starts with 1.
                    if (dt.AsEnumerable().Where(t => t.Field<string>("Tooth").StartsWith("1") || t.Field<string>("Tooth").StartsWith("2")).Count() == 0)//유치
                        rdoChild.Checked = true;
                    else
                        rdoAdult.Checked = true;

                    // mfnSelectedAcDangChanged runs only when the jaw actually changes. Loading
                    // another upper chart while the upper jaw is already selected skips it.
                    if (mSelectedAcDang != AcDang.UpperAkdang)
                    {
                        mSelectedAcDang = AcDang.UpperAkdang;
                        mfnSelectedAcDangChanged();
                    }
                }
                else
                {
                    // This branch is reached when no tooth starts with 1, 2, 5 or 6. Here the jaw
                    // is switched before rdoLower is set, the reverse of the upper branch's order.
                    if (mSelectedAcDang != AcDang.LowerAkdang)
                    {
                        mSelectedAcDang = AcDang.LowerAkdang;
                        mfnSelectedAcDangChanged();
                    }
                    rdoLower.Checked = true;

                    // Child is chosen when no tooth starts with 3 or 4, for example {75, 84}. The
                    // test does not look for 7 or 8, so a table whose teeth match none of the
                    // prefixes also ends on the lower jaw with rdoChild checked.
                    if (dt.AsEnumerable().Where(t => t.Field<string>("Tooth").StartsWith("3") || t.Field<string>("Tooth").StartsWith("4")).Count() == 0)//유치
                        rdoChild.Checked = true;
                    else
                        rdoAdult.Checked = true;
                }
                // Called only after the radios and mSelectedAcDang are settled, so it runs with
                // the jaw and dentition chosen for this chart.
                mfnDrawSelectedTeethAll();

                // BindGridData runs after all parsing, so the grids receive the completed txPerios
                // entries. It also runs before the handlers are re-attached, so binding happens
                // while CellValueChanged is still unsubscribed.
                BindGridData();

                // The same set of handlers removed at the top is attached again here. Because each
                // was removed first, repeated loads do not stack extra subscriptions that would
                // make a handler run more than once per event.
                grdUpPerioView.CellValueChanged += grdUpPerioView_CellValueChanged;
                grdLowPerioView.CellValueChanged += grdLowPerioView_CellValueChanged;
                grdTeethView.CellValueChanged += grdTeethView_CellValueChanged;

                rdoUpper.CheckedChanged += rdoUpper_CheckedChanged;
                repositoryItemCheckEdit1.CheckedChanged += repositoryItemCheckEdit_CheckedChanged;
                repositoryItemCheckEdit2.CheckedChanged += repositoryItemCheckEdit_CheckedChanged;
                repositoryItemCheckEdit3.CheckedChanged += repositoryItemCheckEdit_CheckedChanged;
                repositoryItemCheckEdit4.CheckedChanged += repositoryItemCheckEdit_CheckedChanged;

                // Memo comes from the same focused grdDateView row that supplied MasterKey.
                // ToString is called on the cell value directly, so the cell must not be null. A
                // DBNull value gives an empty memo.
                txtMemo.Text = grdDateView.GetRowCellValue(grdDateView.FocusedRowHandle, "Memo").ToString();
            }
        }
    }
}
