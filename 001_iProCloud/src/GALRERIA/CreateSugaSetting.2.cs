/*
 * Fills the form's lookup combos from EtcCode and NonTreatList and decides, on first show, which
 * tab pages and act list the form exposes. It also turns radio-group, combo and text choices into
 * DevExpress filter strings on the act, material, medicine and non-insured grids. The Shown
 * handler calls bindCombo, which chains into BindBiboGubun and BindBiboGubun2, before any list is
 * loaded, so every combo has rows before a grid is bound. Data for pages other than the act list
 * is loaded lazily on page change, guarded by null checks on the shared tables. Each apply*Filter
 * method rebuilds its filter string from scratch and replaces the view's active filter, or clears
 * it when nothing is chosen. Pressing Enter in the medicine box opens a search dialog and hands
 * its chosen row to addMedicineDataSet.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iProCloud.GALRERIA
{
    public partial class CreateSugaSetting : DevExpress.XtraEditors.XtraForm
    {
        // 콤보박스 바인딩
        private void bindCombo()
        {
            // Six queries go in one batch and come back as ds.Tables[0] to [5] in statement order,
            // so every table index used below depends on this order. A30 has no UnUseYN condition
            // and puts code '099' first by sorting it as -1.
            string sql = @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A30'  ORDER BY CASE WHEN Code = '099' THEN -1 ELSE DisSeq END, Code;";
            sql += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A31' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";
            sql += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A32' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";
            // R01 comes from the RX system, drops code '00' and puts '91' first with the same -1
            // sort trick.
            sql += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'RX' and CodeKind = 'R01' AND UnUseYN = 'N' AND Code != '00' ORDER BY CASE WHEN Code = '91' THEN -1 ELSE DisSeq END, Code;";
            sql += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A23' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";
            sql += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'TX' and CodeKind = 'B07' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";

            // One round trip returns all six result sets.
            DataSet ds = Util.Sql.ExecuteDataSet(sql);

            cboClause.DTComboBind(ds.Tables[0], "Code", "CodeName");
            cboClause2.DTComboBind(ds.Tables[0], "Code", "CodeName");

            // Drop-down height is set to the table's row count, so the visible list length follows
            // the data.
            cboClause.DorpDownRows = ds.Tables[0].Rows.Count;
            cboClause2.DorpDownRows = ds.Tables[0].Rows.Count;

            // A blank row is inserted at position 0 of table 1 so these combos offer an empty
            // choice. Because the row goes into the shared table, the grid combos bound to
            // Tables[1] further down get it too, and the row counts set below include it.
            DataRow dr = ds.Tables[1].NewRow();
            dr["Code"] = "";
            dr["CodeName"] = "";
            ds.Tables[1].Rows.InsertAt(dr, 0);
            cboCalcFlagN.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboCalcFlagN2.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboCalcFlagT.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboCalcFlagCar.DTComboBind(ds.Tables[1], "Code", "CodeName");

            cboCalcFlagN.DorpDownRows = ds.Tables[1].Rows.Count;
            cboCalcFlagN2.DorpDownRows = ds.Tables[1].Rows.Count;
            cboCalcFlagT.DorpDownRows = ds.Tables[1].Rows.Count;
            cboCalcFlagCar.DorpDownRows = ds.Tables[1].Rows.Count;

            // Table 3 gets no blank row, so cboR01 and cboR01_2 list only real codes.
            cboR01.DTComboBind(ds.Tables[3], "Code", "CodeName");
            cboR01_2.DTComboBind(ds.Tables[3], "Code", "CodeName");
            cboR01.DorpDownRows = ds.Tables[3].Rows.Count;
            cboR01_2.DorpDownRows = ds.Tables[3].Rows.Count;

            // Table 5 gets the same leading blank row, which also reaches the cboAddTreat* grid
            // combos bound below.
            dr = ds.Tables[5].NewRow();
            dr["Code"] = "";
            dr["CodeName"] = "";
            ds.Tables[5].Rows.InsertAt(dr, 0);
            cboAAddTreat.DTComboBind(ds.Tables[5], "Code", "CodeName");
            cboNAddTreat.DTComboBind(ds.Tables[5], "Code", "CodeName");
            cboNAddTreat2.DTComboBind(ds.Tables[5], "Code", "CodeName");
            cboAAddTreat.DorpDownRows = ds.Tables[5].Rows.Count;
            cboNAddTreat.DorpDownRows = ds.Tables[5].Rows.Count;
            cboNAddTreat2.DorpDownRows = ds.Tables[5].Rows.Count;


            // Grid-column combos go through SetComboBind, whose column arguments come in the
            // opposite order to DTComboBind. Table 4 (A23) is bound without a blank row.
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivA, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivT, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivM, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivC, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivI, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMedipayDivM2, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboActMediPayDivD, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMediPayDivCD, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMediPayDivID, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboMediPayDivTD, ds.Tables[4], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboCalcFlagA, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboCalcFlag, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboCalcFlag2, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboClacFlagT, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboCalcFlagC, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboCalcFlagI, ds.Tables[1], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboAddTreatA, ds.Tables[5], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboAddTreatT, ds.Tables[5], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboAddTreat, ds.Tables[5], "CodeName", "Code");
            Util.GridObjectMgr.SetComboBind(ref cboAddTreat2, ds.Tables[5], "CodeName", "Code");

            ds.Dispose();

            // Both helpers run their own queries after the shared data set has been disposed.
            BindBiboGubun();
            BindBiboGubun2();
        }

        /// <summary>
        /// Loads the A32 codes with a leading blank row and binds that one table to both cboGubun
        /// and the grid combo cboGubun2, so both share the blank first entry.
        /// </summary>
        private void BindBiboGubun()
        {
            string sql = @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A32' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";
            // ExecuteData returns a single table here, unlike the multi-result ExecuteDataSet
            // calls.
            DataTable dt = Util.Sql.ExecuteData(sql);
            DataRow dr = dt.NewRow();
            dr["Code"] = "";
            dr["CodeName"] = "";
            dt.Rows.InsertAt(dr, 0);
            cboGubun.DTComboBind(dt, "Code", "CodeName");
            Util.GridObjectMgr.SetComboBind(ref cboGubun2, dt, "CodeName", "Code");
            cboGubun.DorpDownRows = dt.Rows.Count;
            dt.Dispose();
        }

        private void BindBiboGubun2()
        {
            // Builds the four page-7 search combos from literal rows. The first table offers '전체',
            // which applyNonIns2Filter reads as no filter, and '치과'. The others each start with a
            // row whose code is blank and whose name is only a caption.
            string sql = @"select '전체' as Code, '전체' as CodeName UNION ALL 
                             select '치과' as Code, '주요항목' as CodeName;  ";
            // Treatment types are the distinct Gubun values of NonTreatList rows for '치과' with
            // ApplyDate before '99991231', each named by its largest GubunNm. The leading
            // blank-code row is what applyNonIns2Filter treats as no choice.
            sql += @"select '' as Code, '진료유형' as CodeName UNION ALL  
                       select Gubun as Code, MAX(GubunNm) as CodeName from NonTreatList a WHERE Gubun IS NOT NULL AND ApplyDate < '99991231' AND TreatFiled = '치과'  GROUP BY Gubun;  ";
            // Middle and sub class start with only their caption rows, and a blank code adds
            // nothing to the filter.
            sql += @"select '' as Code, '중분류' as CodeName; ";
            sql += @"select '' as Code, '소분류' as CodeName; ";
            DataSet ds = Util.Sql.ExecuteDataSet(sql);
            cboTreatFiled.DTComboBind(ds.Tables[0], "Code", "CodeName");
            // Index 0 selects the first row of each table, so the form opens with no condition
            // coming from these combos.
            cboTreatFiled.DTSetComboIndex(0);
            cboTreatFiled.DorpDownRows = ds.Tables[0].Rows.Count;

            cboTreatGubun.DTComboBind(ds.Tables[1], "Code", "CodeName");
            cboTreatGubun.DTSetComboIndex(0);
            cboTreatGubun.DorpDownRows = ds.Tables[1].Rows.Count;

            cboMidClass.DTComboBind(ds.Tables[2], "Code", "CodeName");
            cboMidClass.DTSetComboIndex(0);
            cboMidClass.DorpDownRows = ds.Tables[2].Rows.Count;

            cboSubClass.DTComboBind(ds.Tables[3], "Code", "CodeName");
            cboSubClass.DTSetComboIndex(0);
            cboSubClass.DorpDownRows = ds.Tables[3].Rows.Count;

            ds.Dispose();
        }

        /// <summary>
        /// ShowMode picks which pages show and which list loads. 99 and above shows every page,
        /// except that exactly 99 hides pages 3 and 4. 50 to 98 shows pages 0, 6 and 7. 1 to 49
        /// shows only the pages named for the values 1, 2, 9 or 10. 0 or below leaves pages as
        /// designed. Example: ShowMode 75 takes the second branch and lists only five-character act
        /// codes.
        /// </summary>
        private void CreateSugaSetting_Shown(object sender, EventArgs e)
        {
            // Combos are bound first so they have their rows before lists and search text are set.
            bindCombo();
            // SearchMode only hides side panels; the tab layout is chosen by ShowMode on its own.
            if (SearchMode)
            {
                sidePanel1.Visible = false;
                sidePanel2.Visible = false;
                sidePanel3.Visible = false;
                sidePanel12.Visible = false;
                sidePanel13.Visible = false;
                sidePanel16.Visible = false;
                sidePanel17.Visible = false;
                sidePanel18.Visible = false;
            }

            if (ShowMode >= 99)
            {
                // The page-change handler is detached while PageVisible is toggled, so a selection
                // change caused by hiding pages does not start the lazy loads in
                // tabMain_SelectedPageChanged. It is reattached once the lists are bound.
                tabMain.SelectedPageChanged -= tabMain_SelectedPageChanged;
                for (int i = 0; i < tabMain.TabPages.Count; i++)
                {
                    if (ShowMode == 99 && (i == 3 || i == 4))
                        tabMain.TabPages[i].PageVisible = false;
                    else
                        tabMain.TabPages[i].PageVisible = true;
                }

                // actList runs before dtAct is read for the filtered subset.
                actList();
                // Only 5-character codes without "UH" are listed here. A null Code would throw on
                // Length.
                grdAct.DataSource = Rows(dtAct.AsEnumerable().Where<DataRow>(a => a.Field<string>("Code").Length == 5 && !a.Field<string>("Code").Contains("UH")), dtAct);
                // SearchText pre-fills the act search box, which then takes focus.
                txtFAct.Text = SearchText;
                txtFAct.Focus();

                tabMain.SelectedPageChanged += tabMain_SelectedPageChanged;
            }
            else if (ShowMode >= 50)
            {
                tabMain.SelectedPageChanged -= tabMain_SelectedPageChanged;
                for (int i = 0; i < tabMain.TabPages.Count; i++)
                {
                    if (i == 0 || i == 6 || i == 7)
                        tabMain.TabPages[i].PageVisible = true;
                    else
                        tabMain.TabPages[i].PageVisible = false;
                }

                actList();
                // Same five-character, non-UH subset as the 99-and-above branch.
                grdAct.DataSource = Rows(dtAct.AsEnumerable().Where<DataRow>(a => a.Field<string>("Code").Length == 5 && !a.Field<string>("Code").Contains("UH")), dtAct);
                txtFAct.Text = SearchText;
                txtFAct.Focus();

                tabMain.SelectedPageChanged += tabMain_SelectedPageChanged;
            }
            else if (ShowMode > 0)
            {
                tabMain.SelectedPageChanged -= tabMain_SelectedPageChanged;

                // All pages are hidden first, then each ShowMode value below reveals its own. A
                // value from 1 to 49 other than 1, 2, 9 or 10 leaves every page hidden and binds
                // no grid.
                for (int i = 0; i < tabMain.TabPages.Count; i++)
                {
                    tabMain.TabPages[i].PageVisible = false;
                }

                if (ShowMode == 1)
                {
                    tabMain.TabPages[0].PageVisible = true;

                    actList();
                    // Unlike the 50 and 99 branches, these modes bind the whole dtAct without the
                    // five-character restriction.
                    grdAct.DataSource = dtAct;
                    txtFAct.Text = SearchText;
                    txtFAct.Focus();
                }

                if (ShowMode == 2)
                {
                    // Mode 2 shows only the medicine page and loads dtMedicine here, so the null
                    // check on page change later finds it filled.
                    tabMain.TabPages[2].PageVisible = true;

                    medicineList();
                    grdMedicine.DataSource = dtMedicine;
                    txtFMedicine.Text = SearchText;
                    txtFMedicine.Focus();
                }

                if (ShowMode == 9)
                {
                    tabMain.TabPages[0].PageVisible = true;
                    tabMain.TabPages[6].PageVisible = true;
                    tabMain.TabPages[7].PageVisible = true;

                    actList();
                    grdAct.DataSource = dtAct;
                    // The same search text goes into the act box and both non-insured boxes,
                    // because pages 6 and 7 are visible in this mode as well.
                    txtFAct.Text = txtFNonIns.Text = txtFNonIns2.Text = SearchText;
                    txtFAct.Focus();
                }

                if (ShowMode == 10)
                {
                    // Mode 10 reveals pages 0 to 7 by index, so the tab control must have at least
                    // eight pages.
                    tabMain.TabPages[0].PageVisible = true;
                    tabMain.TabPages[1].PageVisible = true;
                    tabMain.TabPages[2].PageVisible = true;
                    tabMain.TabPages[3].PageVisible = true;
                    tabMain.TabPages[4].PageVisible = true;
                    tabMain.TabPages[5].PageVisible = true;
                    tabMain.TabPages[6].PageVisible = true;
                    tabMain.TabPages[7].PageVisible = true;

                    actList();
                    grdAct.DataSource = dtAct;
                    txtFAct.Text = txtFNonIns.Text = txtFNonIns2.Text = SearchText;
                    txtFAct.Focus();
                }

                tabMain.SelectedPageChanged += tabMain_SelectedPageChanged;
            }
            else
            {
                // Non-positive modes leave page visibility and the handler untouched and show the
                // full act list.
                actList();
                grdAct.DataSource = dtAct;
            }
        }



        private void rdoGAct_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyActFilter();
        }


        private void rdoGM_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyMaterialFilter();
        }

        private void rdoGM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyMedicineFilter();
        }

        private void rdoGM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyMedicineFilter();
        }

        /// <summary>
        /// Loads a page's data when the page is selected and binds it to that page's grid; the act
        /// list on page 0 is handled by the Shown handler. Pages 3 and 4 rebuild their rows from
        /// dtAct2 on every visit, keeping names containing '자보' or '공상'. Page 5 binds dtAct3 as it
        /// stands.
        /// </summary>
        private void tabMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabMain.SelectedTabPageIndex == 1)
            {
                // Material and medicine tables are loaded once, with null meaning not yet loaded.
                // The grid is bound only while its view shows no rows, so returning to the page
                // keeps the existing binding and filter.
                if (dtTreatMaterial == null) treatMaterialList();

                if (grdMaterialView.RowCount == 0)
                    grdMaterial.DataSource = dtTreatMaterial;
            }
            else if (tabMain.SelectedTabPageIndex == 2)
            {
                if (dtMedicine == null) medicineList();
                if (grdMedicineView.RowCount == 0)
                    grdMedicine.DataSource = dtMedicine;
            }
            else if (tabMain.SelectedTabPageIndex == 3)
                grdCar.DataSource = Rows(dtAct2.AsEnumerable().Where(a => a.Field<string>("Name").Contains("자보")), dtAct2);
            else if (tabMain.SelectedTabPageIndex == 4)
                grdInd.DataSource = Rows(dtAct2.AsEnumerable().Where(a => a.Field<string>("Name").Contains("공상")), dtAct2);
            else if (tabMain.SelectedTabPageIndex == 5)
                grdAct3.DataSource = dtAct3;
            else if (tabMain.SelectedTabPageIndex == 6)
            {
                // Pages 6 and 7 share one load: both call nonInsList only when dtNonIns is null.
                // Page 6 then binds dtNonIns and page 7 binds dtNonIns2.
                if (dtNonIns == null) nonInsList();
                grdNonIns.DataSource = dtNonIns;
            }
            else if (tabMain.SelectedTabPageIndex == 7)
            {
                if (dtNonIns == null) nonInsList();
                grdNonIns2.DataSource = dtNonIns2;
            }
        }

        private void rdoNonIns2_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyNonInsFilter();
        }

        private void rdoNonIns_SelectedIndexChanged(object sender, EventArgs e)
        {
            applyNonInsFilter();
        }

        /// <summary>
        /// Builds a DevExpress filter from the two non-insured radio groups and the search box,
        /// joined with AND; index 0 of either group adds nothing. Each piece ends with a space,
        /// which is why the separator is 'AND ' with no leading space. Example: rdoNonIns 2,
        /// rdoNonIns2 3 and text a'b give InsuranceDiv = '약제' AND Gubun = '3' AND (Name Like
        /// '%a''b%' OR Code LIKE '%a''b%').
        /// </summary>
        private void applyNonInsFilter()
        {
            string filter = string.Empty;
            if (rdoNonIns.SelectedIndex == 1)
                filter = "InsuranceDiv = '행위' ";
            else if (rdoNonIns.SelectedIndex == 2)
                filter = "InsuranceDiv = '약제' ";
            else if (rdoNonIns.SelectedIndex == 3)
                filter = "InsuranceDiv = '재료' ";

            // rdoNonIns2 index n from 1 to 12 becomes Gubun = 'n' as a string comparison; higher
            // indexes add no condition.
            if (rdoNonIns2.SelectedIndex == 1)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '1' ";
            }
            else if (rdoNonIns2.SelectedIndex == 2)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '2' ";
            }
            else if (rdoNonIns2.SelectedIndex == 3)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '3' ";
            }
            else if (rdoNonIns2.SelectedIndex == 4)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '4' ";
            }
            else if (rdoNonIns2.SelectedIndex == 5)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '5' ";
            }
            else if (rdoNonIns2.SelectedIndex == 6)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '6' ";
            }
            else if (rdoNonIns2.SelectedIndex == 7)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '7' ";
            }
            else if (rdoNonIns2.SelectedIndex == 8)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '8' ";
            }
            else if (rdoNonIns2.SelectedIndex == 9)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '9' ";
            }
            else if (rdoNonIns2.SelectedIndex == 10)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '10' ";
            }
            else if (rdoNonIns2.SelectedIndex == 11)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '11' ";
            }
            else if (rdoNonIns2.SelectedIndex == 12)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '12' ";
            }

            if (!string.IsNullOrWhiteSpace(txtFNonIns.Text.ToString()))
            {
                if (filter.Length > 0) filter += "AND ";
                // Single quotes in the typed text are doubled so they stay inside the quoted LIKE
                // patterns.
                filter += "(Name Like '%" + txtFNonIns.Text.ToString().Replace("'", "''") + "%' OR Code LIKE '%" + txtFNonIns.Text.ToString().Replace("'", "''") + "%')";
            }

            // An empty filter clears the view's column filters. Otherwise the new string replaces
            // the active filter, so earlier choices never pile up.
            if (String.IsNullOrEmpty(filter))
                grdNonInsView.ClearColumnsFilter();
            else
                grdNonInsView.ActiveFilterString = filter;
        }

        /// <summary>
        /// Maps rdoGAct to one condition. Index 1 is Clause '09', 2 is '10', 3 to 6 are '03' to
        /// '06' and 7 is '08'. Index 8 and 9 match code prefixes, 10 picks duplicates and 11 Gubun
        /// '기타'. Index 0 or above 11 adds nothing.
        /// </summary>
        private void applyActFilter()
        {
            string filter = string.Empty;
            if (rdoGAct.SelectedIndex == 1)
            {
                filter = "Clause = '09'";
            }
            else if (rdoGAct.SelectedIndex == 2)
            {
                filter = "Clause = '10'";
            }
            else if (rdoGAct.SelectedIndex == 3)
            {
                filter = "Clause = '03'";
            }
            else if (rdoGAct.SelectedIndex == 4)
            {
                filter = "Clause = '04'";
            }
            else if (rdoGAct.SelectedIndex == 5)
            {
                filter = "Clause = '05'";
            }
            else if (rdoGAct.SelectedIndex == 6)
            {
                filter = "Clause = '06'";
            }
            else if (rdoGAct.SelectedIndex == 7)
            {
                filter = "Clause = '08'";
            }
            else if (rdoGAct.SelectedIndex == 8)
            {
                filter = "(Code LIKE 'U15%' OR Code LIKE 'UB%' OR Code LIKE 'UA%') ";
            }
            else if (rdoGAct.SelectedIndex == 9)
            {
                filter = "Code LIKE 'UD%' ";
            }
            else if (rdoGAct.SelectedIndex == 10)
            {
                filter = "DuplicationYN = 'Y'";
            }
            else if (rdoGAct.SelectedIndex == 11)
            {
                filter = "Gubun = '기타'";
            }

            if (!string.IsNullOrWhiteSpace(txtFAct.Text.ToString()))
            {
                // These pieces carry no trailing space, so the separator here is ' AND ' with
                // spaces on both sides. Example: index 9 and text 12 give Code LIKE 'UD%'  AND
                // (Name Like '%12%' OR Code Like '%12%').
                if (filter.Length > 0) filter += " AND ";
                filter += "(Name Like '%" + txtFAct.Text.ToString().Replace("'", "''") + "%' OR Code Like '%" + txtFAct.Text.ToString().Replace("'", "''") + "%')";
            }

            if (String.IsNullOrEmpty(filter))
                grdActView.ClearColumnsFilter();
            else
                grdActView.ActiveFilterString = filter;
        }

        /// <summary>
        /// Maps rdoGM indexes 1 to 8 to code-prefix patterns, 9 to duplicates and 10 to Gubun '기타',
        /// then ANDs the typed text as the other filters do.
        /// </summary>
        private void applyMaterialFilter()
        {
            string filter = string.Empty;
            if (rdoGM.SelectedIndex == 1)
            {
                filter = "Code  LIKE 'B0%' ";
            }
            else if (rdoGM.SelectedIndex == 2)
            {
                filter = "Code  LIKE 'L72%' ";
            }
            else if (rdoGM.SelectedIndex == 3)
            {
                filter = "Code  LIKE 'L74%' ";
            }
            else if (rdoGM.SelectedIndex == 4)
            {
                filter = "Code  LIKE 'L750%' ";
            }
            else if (rdoGM.SelectedIndex == 5)
            {
                filter = "Code  LIKE 'L755%' ";
            }
            else if (rdoGM.SelectedIndex == 6)
            {
                // The OR list sits in one parenthesis so a following AND applies to all of it. The
                // pieces are concatenated, so each must keep its own spaces to stay apart.
                filter = "(Code  LIKE 'C04%' or Code  LIKE 'C70%' or Code  LIKE 'C80%' or Code  LIKE 'H001%'" +
                             "  or Code  LIKE 'I2011%' " +
                               "  or Code  LIKE 'TBA%'\r\n " +
                              " or Code  LIKE 'TBB%' " +
                              "  or Code  LIKE 'TBC%') ";
            }
            else if (rdoGM.SelectedIndex == 7)
            {
                filter = "Code  LIKE 'N0%' ";
            }
            else if (rdoGM.SelectedIndex == 8)
            {
                filter = "Code  LIKE 'K206%' ";
            }
            else if (rdoGM.SelectedIndex == 9)
            {
                filter = "DuplicationYN = 'Y' ";
            }
            else if (rdoGM.SelectedIndex == 10)
            {
                filter = "Gubun = '기타' ";
            }


            if (!string.IsNullOrWhiteSpace(txtFMaterial.Text.ToString()))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "(Name Like '%" + txtFMaterial.Text.ToString().Replace("'", "''") + "%' OR Code Like '%" + txtFMaterial.Text.ToString().Replace("'", "''") + "%')";
            }

            if (String.IsNullOrEmpty(filter))
                grdMaterialView.ClearColumnsFilter();
            else
                grdMaterialView.ActiveFilterString = filter;
        }

        /// <summary>
        /// Combines rdoGM1 (Clause '04', or Item '01' or '02') with an rdoGM2 class condition and
        /// the typed text. The order of the first group's branches does not matter, since one
        /// SelectedIndex matches at most one of them.
        /// </summary>
        private void applyMedicineFilter()
        {
            string filter = string.Empty;
            if (rdoGM1.SelectedIndex == 3)
            {
                filter = "Clause = '04' ";
            }
            else if (rdoGM1.SelectedIndex == 1)
            {
                filter = "Item = '01' ";
            }
            else if (rdoGM1.SelectedIndex == 2)
            {
                filter = "Item = '02' ";
            }

            if (rdoGM2.SelectedIndex == 1)
            {
                if (filter.Length > 0) filter += "AND ";
                // ClassNum is compared without quotes, as a number, unlike the string columns
                // elsewhere. Index 1 ORs a fixed list of class numbers inside parentheses so the
                // outer AND covers the whole list.
                filter += "(ClassNum = 611 or ClassNum = 612 or ClassNum = 613 or ClassNum = 614 or ClassNum = 615 or ClassNum = 616 or ClassNum = 617 or ClassNum = 618 or ClassNum = 619\r\n" +
                             "or ClassNum = 621 or ClassNum = 622 or ClassNum = 623 or ClassNum = 629 or ClassNum = 631 or ClassNum = 632 or " +
                             " ClassNum = 634 or\r\n ClassNum = 639 or ClassNum = 641 or ClassNum = 642) "; ;
            }
            else if (rdoGM2.SelectedIndex == 2)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 114 ";
            }
            else if (rdoGM2.SelectedIndex == 3)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 234 ";
            }
            else if (rdoGM2.SelectedIndex == 4)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 232 ";
            }
            else if (rdoGM2.SelectedIndex == 5)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 231 ";
            }
            else if (rdoGM2.SelectedIndex == 6)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 141 ";
            }
            else if (rdoGM2.SelectedIndex == 7)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 113 ";
            }
            else if (rdoGM2.SelectedIndex == 8)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 245 ";
            }
            else if (rdoGM2.SelectedIndex == 9)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 122 ";
            }
            else if (rdoGM2.SelectedIndex == 10)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 121 ";
            }
            else if (rdoGM2.SelectedIndex == 11)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 111 ";
            }
            else if (rdoGM2.SelectedIndex == 12)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 112 ";
            }
            else if (rdoGM2.SelectedIndex == 13)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "ClassNum = 332 ";
            }
            else if (rdoGM2.SelectedIndex == 14)
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "Gubun = '기타' ";
            }
            if (!string.IsNullOrWhiteSpace(txtFMedicine.Text.ToString()))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "(Name Like '%" + txtFMedicine.Text.ToString().Replace("'", "''") + "%' OR Code Like '%" + txtFMedicine.Text.ToString().Replace("'", "''") + "%')";
            }
            if (String.IsNullOrEmpty(filter))
                grdMedicineView.ClearColumnsFilter();
            else
            {
                grdMedicineView.ActiveFilterString = filter;
                // After a non-empty filter, focus moves to the first visible row and the
                // focused-row handler is called directly with previous handle -1. This makes its
                // logic run for the new first row whether or not setting the handle raised the
                // event. With no visible rows, or when the filter is cleared, nothing is
                // refocused.
                if (grdMedicineView.RowCount > 0)
                {
                    grdMedicineView.FocusedRowHandle = 0;
                    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs ea = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(-1, 0);
                    grdMedicineView_FocusedRowChanged(grdMedicineView, ea);
                }
            }
        }

        /// <summary>
        /// Builds the page-7 filter from the four search combos and the search box, joined with
        /// AND. '전체' by name on the field combo, and a blank code on the other three, mean no
        /// condition. The type combo filters by its code, while middle and sub class filter by the
        /// selected name.
        /// </summary>
        private void applyNonIns2Filter()
        {
            string filter = string.Empty;
            if (!cboTreatFiled.SearchName.Equals("전체"))
                filter = "TreatFiled = '" + cboTreatFiled.SearchCode + "' ";
            if (!cboTreatGubun.SearchCode.Equals(""))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "TreatGubun = '" + cboTreatGubun.SearchCode + "' ";
            }
            if (!cboMidClass.SearchCode.Equals(""))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "MidClass = '" + cboMidClass.SearchName + "' ";
            }
            if (!cboSubClass.SearchCode.Equals(""))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "SubClass = '" + cboSubClass.SearchName + "' ";
            }
            // The typed text matches name or code, with quotes doubled as in the other filters.
            if (!string.IsNullOrWhiteSpace(txtFNonIns2.Text.ToString()))
            {
                if (filter.Length > 0) filter += "AND ";
                filter += "(Name Like '%" + txtFNonIns2.Text.ToString().Replace("'", "''") + "%' OR Code Like '%" + txtFNonIns2.Text.ToString().Replace("'", "''") + "%')";
            }

            if (String.IsNullOrEmpty(filter))
                grdNonInsView2.ClearColumnsFilter();
            else
                grdNonInsView2.ActiveFilterString = filter;
        }

        /// <summary>
        /// Only Enter acts, and only when the sender is named txtMedicine, so attaching this
        /// handler to other boxes has no effect.
        /// </summary>
        private void txtMedicine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                string tableNm = ((Control)sender).Name;
                if (tableNm == "txtMedicine")
                {
                    SearchMedicineAPI frm = null;
                    // Any exception while creating the search dialog is swallowed and leaves frm
                    // null, in which case the key press does nothing.
                    try
                    {
                        frm = new SearchMedicineAPI(txtMedicine.Text);
                        frm.StartPosition = FormStartPosition.CenterParent;
                    }
                    catch (Exception)
                    {
                    }
                    if (frm == null)
                        return;

                    // A row is added only when the dialog returns OK and has put an object array
                    // in Tag. The dialog is disposed whatever the result.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Tag != null)
                        {
                            addMedicineDataSet((Object[])frm.Tag);
                        }
                    }
                    frm.Dispose();
                }
            }
        }
    }
}
