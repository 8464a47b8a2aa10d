/*
 * Edits a set of patient-profile display settings and stores them as one row of the patientsetting
 * table, either shared (empty MacAddress) or tied to this computer's MAC address. On Load,
 * bindCombo fills both dropdowns from one code table whose Code values are patientsetting column
 * names. On Shown, loadSetting reads the stored row and maps it back onto the checkboxes,
 * dropdowns and address radio buttons. Saving encodes each field as a short flag string and
 * upserts the row. The dropdown handlers keep the two slots from holding the same field and show
 * the address-format group only when an address field is chosen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud
{
    public partial class PatientSetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code table shared by both dropdowns. Its columns are added in bindCombo, so that method
        /// must run only once per form: adding the same column name twice to a DataTable throws.
        /// </summary>
        DataTable dt = new DataTable();
        public PatientSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the list of fields that can be shown in the two "main" slots. Each Code must
        /// equal a patientsetting column name, because loadSetting selects dropdown items by column
        /// name and mfnSave matches SearchCode against the same names.
        /// </summary>
        private void bindCombo()
        {
            dt.Columns.Add("Code");
            dt.Columns.Add("CodeName");
            // The first row is blank so a slot can be emptied; the dropdown handlers clear a
            // duplicate by selecting this "" code.
            DataRow dr = dt.NewRow();
            dr["CodeName"] = "";
            dr["Code"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "치과위생사";
            dr["Code"] = "NurseChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "내원유형";
            dr["Code"] = "SogaeChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객분류";
            dr["Code"] = "CrmChk";
            dt.Rows.Add(dr);
            // Code "SpecialChk" has no digit, unlike the other groups; mfnSave writes it through
            // the @iSpecial1Chk parameter into the SpecialChk column.
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분1";
            dr["Code"] = "SpecialChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분2";
            dr["Code"] = "Special2Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분3";
            dr["Code"] = "Special3Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분4";
            dr["Code"] = "Special4Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분5";
            dr["Code"] = "Special5Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "고객구분6";
            dr["Code"] = "Special6Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "상담구분";
            dr["Code"] = "CounselChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "성향";
            dr["Code"] = "TendencyChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "휴대전화";
            dr["Code"] = "CellPhoneChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "주소";
            dr["Code"] = "Addr1Chk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "예약/리콜";
            dr["Code"] = "NextAppRecallChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "다음예약일";
            dr["Code"] = "NextAppChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "다음리콜일";
            dr["Code"] = "NextRecallChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "최초내원일";
            dr["Code"] = "FirstDateChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "최종내원일";
            dr["Code"] = "LastDateChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "미수금";
            dr["Code"] = "MisuChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "소개자/비고";
            dr["Code"] = "IntroNoteChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "CRM등급";
            dr["Code"] = "CrmGradeChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "Medical Alert";
            dr["Code"] = "MAChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "소개건수";
            dr["Code"] = "IntroCntChk";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["CodeName"] = "등록가족수";
            dr["Code"] = "FamilyCntChk";
            dt.Rows.Add(dr);
            // Both dropdowns bind the same DataTable instance, so changing rows in dt affects both
            // lists.
            cboSelect1.DTComboBind(dt, "Code", "CodeName");
            cboSelect2.DTComboBind(dt, "Code", "CodeName");
        }

        /// <summary>
        /// Chooses the row to load: the row for this computer's MAC address if a valid one exists,
        /// otherwise the shared row saved with an empty MacAddress. If neither exists, the controls
        /// keep their designer defaults.
        /// </summary>
        private void loadSetting()
        {
            // Two statements in one batch produce two result tables: Tables[0] holds the shared
            // row and Tables[1] holds this computer's row.
            DataSet ds = Sql.ExecuteDataSet(@"SELECT * FROM patientsetting  WHERE MacAddress = '';
                SELECT * FROM patientsetting  WHERE MacAddress = @iMacAddress AND Valid = 'Y' ; ",
                new List<MySqlParameter>() { new MySqlParameter("@iMacAddress", Common.getMacAddress()) });
            DataTable dtSet;
            // A per-computer row takes priority. Its presence is also what ticks "this computer
            // only", so the next save writes back to the same MAC-keyed row.
            if (ds.Tables[1].Rows.Count > 0)
            {
                chkUsePC.Checked = true;
                // Copied so the DataSet can be disposed right after.
                dtSet = ds.Tables[1].Copy();
            }
            else
            {
                chkUsePC.Checked = false;
                dtSet = ds.Tables[0].Copy();
            }
            ds.Dispose();
            // With no stored row, all boxes stay unchecked and both dropdowns stay on their bound
            // default.
            if (dtSet.Rows.Count == 0) return;

            // Single-field flags are stored as plain "Y"/"N", so only an exact "Y" checks the box.
            chkUseMark.Checked = dtSet.Rows[0]["UseMark"].ToString().Equals("Y");
            chkVisitTip.Checked = dtSet.Rows[0]["VisitTimeTipChk"].ToString().Equals("Y");
            chkInsInfo.Checked = dtSet.Rows[0]["InsInfoChk"].ToString().Equals("Y");
            chkBirthDate.Checked = dtSet.Rows[0]["BirthChk"].ToString().Equals("Y");
            chkDoctor.Checked = dtSet.Rows[0]["DoctorChk"].ToString().Equals("Y");
            // These three fields share a checkbox and a dropdown slot. The checkbox is on when the
            // value is "F" (checkbox only) or starts with "A" ("A1"/"A2": checkbox plus slot),
            // matching how mfnSave encodes them.
            chkTendency.Checked = dtSet.Rows[0]["TendencyChk"].ToString().StartsWith("A") || dtSet.Rows[0]["TendencyChk"].ToString().Equals("F") ;
            chkSpecial2.Checked = dtSet.Rows[0]["Special2Chk"].ToString().StartsWith("A") || dtSet.Rows[0]["Special2Chk"].ToString().Equals("F");
            chkSpecial3.Checked = dtSet.Rows[0]["Special3Chk"].ToString().StartsWith("A") || dtSet.Rows[0]["Special3Chk"].ToString().Equals("F");
            rdoAddrTypeA.Checked = dtSet.Rows[0]["AddrType"].Equals("A");
            // Hold the column names that will be selected in dropdown 1 and dropdown 2. They stay
            // "" if no column claims a slot.
            string check1 = "", check2 = "";
            for (int i = 0; i < dtSet.Columns.Count; i++)
            {
                // Audit and validity columns are skipped so their values are never read as slot
                // flags.
                if (dtSet.Columns[i].ColumnName == "Valid" || dtSet.Columns[i].ColumnName.Equals("AddId") || dtSet.Columns[i].ColumnName.Equals("AddDate")
                  || dtSet.Columns[i].ColumnName.Equals("UpdId") || dtSet.Columns[i].ColumnName.Equals("UpdDate")) continue;

                // A slot flag is two characters: "Y" or "A" followed by the slot number. The
                // length check excludes one-letter values such as "Y", "N" or "F". For example,
                // TendencyChk = "A2" gives check2 = "TendencyChk". A value like "N2" starts with
                // "N" and is ignored.
                if (dtSet.Rows[0][i].ToString().Length > 1 && (dtSet.Rows[0][i].ToString().StartsWith("Y") || dtSet.Rows[0][i].ToString().StartsWith("A")))
                {
                    // Any value not ending in "1" goes to slot 2. If several columns claim the
                    // same slot, the column that comes later in the table wins.
                    if (dtSet.Rows[0][i].ToString().EndsWith("1")) check1 = dtSet.Columns[i].ColumnName;
                    else check2 = dtSet.Columns[i].ColumnName;
                }

                // The address-format group is shown only when the stored address flag is "Y1" or
                // "Y2", that is, when the address occupies a slot.
                if (dtSet.Columns[i].ColumnName == "Addr1Chk") grpAddr.Visible = dtSet.Rows[0][i].ToString().StartsWith("Y");
                if (dtSet.Columns[i].ColumnName == "AddrType")
                {
                    // Any AddrType other than "A", including empty, selects the "S" option, so one
                    // of the two radio buttons always ends up checked.
                    if (dtSet.Rows[0][i].ToString().Equals("A")) rdoAddrTypeA.Checked = true;
                    else rdoAddrTypeS.Checked = true;
                }
            }
            // Needs the items added by bindCombo, which is why loading runs in Shown after Load
            // has bound the lists.
            cboSelect1.DTSetComboCode(check1);
            cboSelect2.DTSetComboCode(check2);
        }

  

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, so the row is written
        /// before the dialog returns OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            mfnSave();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Encodes the form state into one flag per column and upserts it. Slot-only fields become
        /// "Y1" or "Y2" when chosen in dropdown 1 or 2, and "N2" when not chosen.
        /// Checkbox-plus-slot fields become "A1"/"A2" (checked and in a slot), "F" (checked only),
        /// "Y1"/"Y2" (slot only) or "N" (neither).
        /// </summary>
        private void mfnSave()
        {

            // SearchCode is the selected item's Code, which is a column name from bindCombo or ""
            // for the blank row.
            string check1 = cboSelect1.SearchCode;
            string check2 = cboSelect2.SearchCode;
            string tendencyChk = "N";
            string special2Chk = "N";
            string special3Chk = "N";

            // Example: chkTendency ticked and dropdown 2 set to TendencyChk gives "A2". Ticked
            // with neither dropdown on it gives "F". Unticked but in dropdown 1 gives "Y1".
            if (chkTendency.Checked)
            {
                if (check1.Equals("TendencyChk") || check2.Equals("TendencyChk"))
                    tendencyChk = "A" + (check1.Equals("TendencyChk") ? "1" : "2");
                else tendencyChk = "F";
            }
            else
            {
                // If the box is unticked and the field is in no slot, the initial "N" is kept.
                if (check1.Equals("TendencyChk") || check2.Equals("TendencyChk"))
                    tendencyChk = "Y" + (check1.Equals("TendencyChk") ? "1" : "2");
            }

            if (chkSpecial2.Checked)
            {
                if (check1.Equals("Special2Chk") || check2.Equals("Special2Chk"))
                    special2Chk = "A" + (check1.Equals("Special2Chk") ? "1" : "2");
                else special2Chk = "F";
            }
            else
            {
                if (check1.Equals("Special2Chk") || check2.Equals("Special2Chk"))
                    special2Chk = "Y" + (check1.Equals("Special2Chk") ? "1" : "2");
            }

            if (chkSpecial3.Checked)
            {
                if (check1.Equals("Special3Chk") || check2.Equals("Special3Chk"))
                    special3Chk = "A" + (check1.Equals("Special3Chk") ? "1" : "2");
                else special3Chk = "F";
            }
            else
            {
                if (check1.Equals("Special3Chk") || check2.Equals("Special3Chk"))
                    special3Chk = "Y" + (check1.Equals("Special3Chk") ? "1" : "2");
            }

            // Slot-only expressions below combine two parts. The first letter is "Y" if either
            // dropdown holds the field, otherwise "N". The digit is "1" only when dropdown 1 holds
            // it, otherwise "2". So NurseChk chosen in dropdown 1 gives "Y1", and not chosen gives
            // "N2".
            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iUserID", LoginInfo.UserID),
                new MySqlParameter("@iMacAddress", chkUsePC.Checked ? Common.getMacAddress() : ""),
                new MySqlParameter("@iUseMark", chkUseMark.Checked ? "Y" : "N"),
                new MySqlParameter("@iBirthChk", chkBirthDate.Checked ? "Y" : "N"),
                new MySqlParameter("@iDoctorChk", chkDoctor.Checked ? "Y" : "N"),
                new MySqlParameter("@iInsInfoChk", chkInsInfo.Checked ? "Y" : "N"),

                new MySqlParameter("@iTendencyChk", tendencyChk),
                new MySqlParameter("@iSpecial2Chk", special2Chk),
                new MySqlParameter("@iSpecial3Chk", special3Chk),
                new MySqlParameter("@iNurseChk", (check1.Equals("NurseChk") || check2.Equals("NurseChk") ? "Y" : "N") + (check1.Equals("NurseChk") ? "1" : "2")),
                new MySqlParameter("@iSogaeChk", (check1.Equals("SogaeChk") || check2.Equals("SogaeChk") ? "Y" : "N") + (check1.Equals("SogaeChk") ? "1" : "2")),
                new MySqlParameter("@iCrmChk", (check1.Equals("CrmChk") || check2.Equals("CrmChk") ? "Y" : "N") + (check1.Equals("CrmChk") ? "1" : "2")),
                new MySqlParameter("@iSpecial1Chk", (check1.Equals("SpecialChk") || check2.Equals("SpecialChk") ? "Y" : "N") + (check1.Equals("SpecialChk") ? "1" : "2")),
                new MySqlParameter("@iSpecial4Chk", (check1.Equals("Special4Chk") || check2.Equals("Special4Chk") ? "Y" : "N") + (check1.Equals("Special4Chk") ? "1" : "2")),
                new MySqlParameter("@iSpecial5Chk", (check1.Equals("Special5Chk") || check2.Equals("Special5Chk") ? "Y" : "N") + (check1.Equals("Special5Chk") ? "1" : "2")),
                new MySqlParameter("@iSpecial6Chk", (check1.Equals("Special6Chk") || check2.Equals("Special6Chk") ? "Y" : "N") + (check1.Equals("Special6Chk") ? "1" : "2")),
                new MySqlParameter("@iCounselChk", (check1.Equals("CounselChk") || check2.Equals("CounselChk") ? "Y" : "N") + (check1.Equals("CounselChk") ? "1" : "2")),
                new MySqlParameter("@iCellPhoneChk", (check1.Equals("CellPhoneChk") || check2.Equals("CellPhoneChk") ? "Y" : "N") + (check1.Equals("CellPhoneChk") ? "1" : "2")),
                new MySqlParameter("@iAddr1Chk", (check1.Equals("Addr1Chk") || check2.Equals("Addr1Chk") ? "Y" : "N") + (check1.Equals("Addr1Chk") ? "1" : "2")),
                new MySqlParameter("@iAddrType",  (check1.Equals("Addr1Chk") || check2.Equals("Addr1Chk") ? (rdoAddrTypeA.Checked ? "A":"S"): "")),
                new MySqlParameter("@iNextAppRecallChk", (check1.Equals("NextAppRecallChk") || check2.Equals("NextAppRecallChk") ? "Y" : "N") + (check1.Equals("NextAppRecallChk") ? "1" : "2")),
                new MySqlParameter("@iNextAppChk", (check1.Equals("NextAppChk") || check2.Equals("NextAppChk") ? "Y" : "N") + (check1.Equals("NextAppChk") ? "1" : "2")),
                new MySqlParameter("@iNextRecallChk", (check1.Equals("NextRecallChk") || check2.Equals("NextRecallChk") ? "Y" : "N") + (check1.Equals("NextRecallChk") ? "1" : "2")),
                new MySqlParameter("@iFirstDateChk", (check1.Equals("FirstDateChk") || check2.Equals("FirstDateChk") ? "Y" : "N") + (check1.Equals("FirstDateChk") ? "1" : "2")),
                new MySqlParameter("@iLastDateChk", (check1.Equals("LastDateChk") || check2.Equals("LastDateChk") ? "Y" : "N") + (check1.Equals("LastDateChk") ? "1" : "2")),
                new MySqlParameter("@iMisuChk", (check1.Equals("MisuChk") || check2.Equals("MisuChk") ? "Y" : "N") + (check1.Equals("MisuChk") ? "1" : "2")),
                new MySqlParameter("@iIntroNoteChk", (check1.Equals("IntroNoteChk") || check2.Equals("IntroNoteChk") ? "Y" : "N") + (check1.Equals("IntroNoteChk") ? "1" : "2")),
                new MySqlParameter("@iVisitTimeTipChk", chkVisitTip.Checked ? "Y" : "N"),
                new MySqlParameter("@iCrmGradeChk", (check1.Equals("CrmGradeChk") || check2.Equals("CrmGradeChk") ? "Y" : "N") + (check1.Equals("CrmGradeChk") ? "1" : "2")),
                new MySqlParameter("@iMAChk", (check1.Equals("MAChk") || check2.Equals("MAChk") ? "Y" : "N") + (check1.Equals("MAChk") ? "1" : "2")),
                new MySqlParameter("@iIntroCntChk", (check1.Equals("IntroCntChk") || check2.Equals("IntroCntChk") ? "Y" : "N") + (check1.Equals("IntroCntChk") ? "1" : "2")),
                new MySqlParameter("@iFamilyCntChk", (check1.Equals("FamilyCntChk") || check2.Equals("FamilyCntChk") ? "Y" : "N") + (check1.Equals("FamilyCntChk") ? "1" : "2"))
            };

            // An insert that collides with an existing key updates that row instead. New rows
            // record AddId/AddDate, and updates record UpdID/UpdDate. Both paths set Valid to 'Y',
            // which loadSetting requires for a per-computer row.
            string sql = $@"INSERT INTO patientsetting (  MacAddress, BirthChk         , 
                        SogaeChk         , SpecialChk       , CrmChk           , MisuChk          , DoctorChk        , NurseChk         , 
                        TeamChk          , GradeChk        , Special2Chk      , TendencyChk      , CellPhoneChk     , TelNoChk         , 
                        LastDateChk      , Special3Chk   , NextAppChk       , NextRecallChk    , CounselChk       , 
                        Addr1Chk         ,  AddrType       ,
                        FirstDateChk     , NextAppRecallChk , IntroNoteChk     , UseMark          , InsInfoChk       , Special4Chk      , 
                        Special5Chk      , Special6Chk      , VisitTimeTipChk  , CrmGradeChk      , IntroCntChk      , FamilyCntChk     , 
                        MAChk            , Valid, AddId, AddDate  )
		  VALUES(@iMacAddress,  @iBirthChk              ,@iSogaeChk            ,@iSpecial1Chk          ,@iCrmChk                 ,
                        @iMisuChk              ,@iDoctorChk           ,@iNurseChk            ,@iTeamChk               ,@iGradeChk              ,
                        @iSpecial2Chk         ,@iTendencyChk      ,@iCellPhoneChk            ,@iTelNoChk             ,@iLastDateChk           ,
                        @iSpecial3Chk         ,@iNextAppChk       ,@iNextRecallChk              ,@iCounselChk           ,
                        @iAddr1Chk            ,@iAddrType            ,
                        @iFirstDateChk        ,@iNextAppRecallChk             ,@iIntroNoteChk          ,@iUseMark               ,@iInsInfoChk             ,
                        @iSpecial4Chk         ,@iSpecial5Chk            ,@iSpecial6Chk            ,@iVisitTimeTipChk            ,@iCrmGradeChk            ,
                        @iIntroCntChk         ,@iFamilyCntChk         ,@iMAChk, 'Y', @iUserID, Now() )
                        ON DUPLICATE KEY 
                              UPDATE BirthChk          = @iBirthChk ,
                                            SogaeChk        = @iSogaeChk,
                                            SpecialChk       = @iSpecial1Chk,
                                            CrmChk            = @iCrmChk,
                                            MisuChk           = @iMisuChk,
                                            DoctorChk        = @iDoctorChk,
                                            NurseChk          = @iNurseChk,
                                            TeamChk          = @iTeamChk,
                                            GradeChk         = @iGradeChk,
                                            Special2Chk      = @iSpecial2Chk,
                                            TendencyChk    = @iTendencyChk,
                                            CellPhoneChk   = @iCellPhoneChk,
                                            TelNoChk          = @iTelNoChk,
                                            LastDateChk     = @iLastDateChk,
                                            Special3Chk      = @iSpecial3Chk,
                                            NextAppChk     = @iNextAppChk,
                                            NextRecallChk  = @iNextRecallChk,
                                            CounselChk      = @iCounselChk,
                                            Addr1Chk         = @iAddr1Chk ,
                                            AddrType          = @iAddrType,
                                            FirstDateChk     = @iFirstDateChk,
                                            NextAppRecallChk = @iNextAppRecallChk,
                                            IntroNoteChk    = @iIntroNoteChk,
                                            UseMark            = @iUseMark ,
                                            InsInfoChk         = @iInsInfoChk,
                                            Special4Chk      = @iSpecial4Chk,
                                            Special5Chk      = @iSpecial5Chk,
                                            Special6Chk      = @iSpecial6Chk,
                                            VisitTimeTipChk  = @iVisitTimeTipChk,
                                            CrmGradeChk     = @iCrmGradeChk ,
                                            IntroCntChk      = @iIntroCntChk,
                                            FamilyCntChk   = @iFamilyCntChk,
                                            MAChk             = @iMAChk,
                                            Valid = 'Y', UpdID = @iUserID, UpdDate = Now() ;  ";

            Sql.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// Runs after dropdown 2 changes. If it now matches dropdown 1's non-blank field, dropdown
        /// 2 is reset to the blank row, so a field never fills both slots. The address-format group
        /// is then shown only if either slot holds the address field.
        /// </summary>
        private void cboSelect2_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboSelect1.SearchCode) && cboSelect1.SearchCode == cboSelect2.SearchCode)
            {
                // Resetting selects the "" row, so the visibility check that follows compares
                // against an empty code.
                cboSelect2.DTSetComboCode(""); 
            }
            grpAddr.Visible = cboSelect1.SearchCode.Equals("Addr1Chk") || cboSelect2.SearchCode.Equals("Addr1Chk");
        }

        /// <summary>
        /// Mirror of the dropdown 2 handler: here the dropdown just changed (dropdown 1) is the one
        /// cleared when it duplicates dropdown 2.
        /// </summary>
        private void cboSelect1_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(cboSelect2.SearchCode) && cboSelect1.SearchCode == cboSelect2.SearchCode)
            {
                cboSelect1.DTSetComboCode("");
            }
            grpAddr.Visible = cboSelect1.SearchCode.Equals("Addr1Chk") || cboSelect2.SearchCode.Equals("Addr1Chk");
        }

        /// <summary>
        /// Binding must happen here, before Shown, because loadSetting selects dropdown items by
        /// code.
        /// </summary>
        private void PatientSetting_Load(object sender, EventArgs e)
        {
            bindCombo();
        }

        /// <summary>
        /// Loads the stored settings once the form is visible and both dropdowns have been bound in
        /// Load.
        /// </summary>
        private void PatientSetting_Shown(object sender, EventArgs e)
        {
            loadSetting();
        }
    }
}
