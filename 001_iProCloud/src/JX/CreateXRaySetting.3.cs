/*
 * Saves the form's settings in one of two ways, chosen by the chkSaveReg checkbox, after
 * mfnSaveChk has accepted the input. With that box checked, the settings go through MakeRegistry
 * and no SQL runs. Otherwise DeleteRegistry runs first. Then one seven-parameter MySqlParameter
 * array is built for each checked option and collected in an ArrayList. The EtcCode rows for
 * SystemID 'JX' and CodeKind 'E02' are deleted in a separate call, and the collected arrays are
 * handed to _dbJX.ExecuteNonQuery as one batch. The form ends with DialogResult.OK when a save
 * succeeds, and stays open after a failed batch.
 */
using System.Collections;
using iProCloud.Model;
using welroRen.Control;
using Message = welroRen.VariableMgr.Message;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using System.Windows.Forms;
using iProCloud.Util;

namespace iProCloud.JX
{
    public partial class CreateXRaySetting : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared save routine. The two branches are mutually exclusive, so a single save uses
        /// either MakeRegistry or the database path, never both. Every message shown here uses the
        /// same iProMessageBox call shape and changes only the message constant.
        /// </summary>
        private void mfnCommonSave()
        {
            // The save is gated entirely on mfnSaveChk. When it returns false, nothing below runs:
            // MakeRegistry, DeleteRegistry and the SQL delete are all skipped.
            if (mfnSaveChk() == false)
            {
                // An early return leaves DialogResult unchanged, so the form stays open for the
                // user to correct the input.
                return;
            }

            // This checkbox picks the storage target for the whole save. It is read once here,
            // before any other control is looked at.
            if (chkSaveReg.Checked == true)
            {
                // Only MakeRegistry is called on this path. The EtcCode delete and the parameter
                // batch further down never run, so any rows stored earlier for 'JX'/'E02' stay in
                // the table untouched.
                MakeRegistry();
                // The success message is shown unconditionally on this path, because MakeRegistry
                // returns nothing that could be checked.
                iProMessageBox.Show(Message.MESSAGE_INSERT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                // Setting DialogResult on a form shown with ShowDialog closes it and hands OK back
                // to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On the database path, DeleteRegistry runs first and unconditionally. This
                // happens before any checkbox is examined and before the database is touched, so
                // it also runs if the later batch fails.
                DeleteRegistry();

                // Holds one MySqlParameter[] per checked option, in the order of the if blocks
                // below. The list may end up empty when no option is checked.
                ArrayList cmdSql = new ArrayList();

                // Code 001 stores no text at all: all four description parameters are empty
                // strings. Only the presence of the row records that the option is on.
                if(chkDentian.Checked == true)
                {
                    // Every array in this method has the same seven parameter names, so each
                    // element of cmdSql fits one shared parameter layout. Only the values differ.
                    MySqlParameter[] paramArry =
                    {

                        new MySqlParameter("@iDesc1", ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "001"),
                        new MySqlParameter("@iCodeName", "Dentian"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    // A new array is created inside each block, so no two list entries share
                    // parameter objects.
                    cmdSql.Add(paramArry);
                }

                // Code 000 takes its path from txtXrayPath into @iDesc1. Its code name is a fixed
                // string, like most other blocks.
                if(chkXray.Checked == true)
                {
                    // If the path box is blank, an empty string is stored in @iDesc1; no check for
                    // that happens here.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", txtXrayPath.Text),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "000"),
                        new MySqlParameter("@iCodeName", "이미지 촬영"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    // Each block is independent, so any combination of checkboxes, including all
                    // or none, produces that many arrays.
                    cmdSql.Add(paramArry);
                }

                // Code 002 follows the common single-field pattern: the option's text box goes
                // into @iDesc1 and the rest are empty.
                if (ChkPiView.Checked == true)
                {
                    // This block sits inside its own checkbox test, so the inline Checked
                    // condition evaluates to true here and @iDesc1 receives the text box value.
                    // The same holds for every later block written this way.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkPiView.Checked ? TxtPiView.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "002"),
                        new MySqlParameter("@iCodeName", "PiView"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // One checkbox produces either of two codes. ChkTrophyDB selects between them and
                // also decides whether @iDesc3 and @iDesc4 carry values.
                if (ChkTrophy.Checked == true)
                {
                    // Worked example: with ChkTrophyDB checked, RdoDB at index 2 and chkOsstem
                    // checked, the row gets @iDesc3 "2", @iDesc4 "Y", @iCode "010" and @iCodeName
                    // "TrophyDB". With ChkTrophyDB unchecked, @iDesc3 and @iDesc4 are empty and
                    // the code is "003", whatever RdoDB and chkOsstem hold. The nested conditional
                    // groups to the right, so "Y" needs both boxes checked.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkTrophy.Checked ? TxtTrophy.Text : ""),
                        new MySqlParameter("@iDesc2", ChkTrophy.Checked ? TxtImageData.Text : ""),
                        new MySqlParameter("@iDesc3", ChkTrophyDB.Checked ? RdoDB.SelectedIndex.ToString() : ""),
                        new MySqlParameter("@iDesc4", ChkTrophyDB.Checked ? chkOsstem.Checked ? "Y" : "" : ""),
                        new MySqlParameter("@iCode", ChkTrophyDB.Checked ? "010" : "003"),
                        new MySqlParameter("@iCodeName", ChkTrophyDB.Checked ? "TrophyDB" : "Trophy"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    // @iDesc2 always carries TxtImageData here, in both the 003 and 010 forms of
                    // this row.
                    cmdSql.Add(paramArry);
                }

                // Code 004 uses the single-field pattern, with the text box value in @iDesc1.
                if (ChkPlanMeca.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkPlanMeca.Checked ? TxtPlanMeca.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "004"),
                        new MySqlParameter("@iCodeName", "PlanMeca"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 005 uses the single-field pattern.
                if (ChkRamy.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkRamy.Checked ? TxtRamyPacs.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "005"),
                        new MySqlParameter("@iCodeName", "RamyPACS"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 006 uses the single-field pattern.
                if (ChkPointNix.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkPointNix.Checked ? TxtPointNix.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "006"),
                        new MySqlParameter("@iCodeName", "PointNix"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 007 uses the single-field pattern.
                if(ChkSidexis.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkSidexis.Checked ? TxtSidexis.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "007"),
                        new MySqlParameter("@iCodeName", "Sidexis"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 008 uses the single-field pattern.
                if (chkCliniView.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkCliniView.Checked ? txtCliniView.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "008"),
                        new MySqlParameter("@iCodeName", "CliniView"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 009 uses the single-field pattern. Code 010 is not produced in sequence; it
                // comes only from the database variant of the 003 block above.
                if(ChkDigiX.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkDigiX.Checked ? TxtDigiX.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "009"),
                        new MySqlParameter("@iCodeName", "Digi-X"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 011 uses the single-field pattern. From here on the list order no longer
                // follows the code numbers: 019 and 020 are added before 012.
                if (ChkGenoray.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkGenoray.Checked ? TxtGenoray.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "011"),
                        new MySqlParameter("@iCodeName", "Genoray"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 019 uses the single-field pattern.
                if(chkVceph.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkVceph.Checked ? txtVceph.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "019"),
                        new MySqlParameter("@iCodeName", "VCeph"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 020 uses the single-field pattern.
                if(chkPapayaOP.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkPapayaOP.Checked ? txtPapayaOP.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "020"),
                        new MySqlParameter("@iCodeName", "PapayaOP"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 012 uses the single-field pattern, though it is added after 019 and 020 in
                // the list.
                if (chkDicomGateway.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkDicomGateway.Checked ? txtDicomGateway.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "012"),
                        new MySqlParameter("@iCodeName", "DicomGateway"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 013 stores two text values: the main box in @iDesc1 and the box named with
                // an Ini suffix in @iDesc2.
                if (chkEasyDent4.Checked == true)
                {
                    // Both text values are taken as typed, and either may be an empty string.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkEasyDent4.Checked ? txtEasyDent4.Text : ""),
                        new MySqlParameter("@iDesc2", chkEasyDent4.Checked ? txtEasyDent4Ini.Text : ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "013"),
                        new MySqlParameter("@iCodeName", "EasyDent4"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 014 uses the same two-field layout as 013, with its Ini box in @iDesc2.
                if(chkWill.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkWill.Checked ? txtWill.Text : ""),
                        new MySqlParameter("@iDesc2", chkWill.Checked ? txtWillIni.Text : ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "014"),
                        new MySqlParameter("@iCodeName", "WillMaster"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 015 uses the single-field pattern.
                if(chkSuni.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkSuni.Checked ? txtSuni.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "015"),
                        new MySqlParameter("@iCodeName", "SUNI(SDR)"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 016 uses the single-field pattern.
                if(chkDigora.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkDigora.Checked ? txtDigora.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "016"),
                        new MySqlParameter("@iCodeName", "DIGORA"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 017 uses the single-field pattern.
                if(chkPaxi.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkPaxi.Checked ? txtPaxi.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "017"),
                        new MySqlParameter("@iCodeName", "Pax-i"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 018 uses the single-field pattern.
                if(chkGendex.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkGendex.Checked ? txtGendex.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "018"),
                        new MySqlParameter("@iCodeName", "Gendex"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 021 uses the single-field pattern.
                if(ChkJellaView.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", ChkJellaView.Checked ? txtJellaView.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "021"),
                        new MySqlParameter("@iCodeName", "JellaView"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 022 fills three description fields: two text boxes in @iDesc1 and @iDesc2,
                // plus a flag in @iDesc3.
                if(chkRay.Checked == true)
                {
                    // Unlike the flag in the 003/010 block, which is "Y" or empty, @iDesc3 here is
                    // always "Y" or "N". It follows chkRayCLI even though that box is read nowhere
                    // else in this method.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRay.Checked ? txtRay.Text : ""),
                        new MySqlParameter("@iDesc2", chkRay.Checked ? txtRayWeb.Text : ""),
                        new MySqlParameter("@iDesc3", chkRayCLI.Checked ? "Y":"N"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "022"),
                        new MySqlParameter("@iCodeName", "Ray SmartDent"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 023 uses the single-field pattern.
                if (chkXVision.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkXVision.Checked ? txtXVision.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "023"),
                        new MySqlParameter("@iCodeName", "XVision"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 024 uses the single-field pattern.
                if (chkRainbow.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRainbow.Checked ? txtRainbow.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "024"),
                        new MySqlParameter("@iCodeName", "Rainbow"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 025 uses the single-field pattern.
                if(chkInfinitt.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkInfinitt.Checked ? txtInfinitt.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "025"),
                        new MySqlParameter("@iCodeName", "INFINITT_KBSMC"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 026 uses the two-field layout: the main box in @iDesc1 and the
                // image-directory box in @iDesc2.
                if (chkCarestream.Checked == true)
                {
                    // As with the other two-field rows, both values are stored as typed, without
                    // trimming or validation here.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkCarestream.Checked ? txtCarestream.Text : ""),
                        new MySqlParameter("@iDesc2", chkCarestream.Checked ? txtCarestreamImgDir.Text : ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "026"),
                        new MySqlParameter("@iCodeName", "Carestream"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 027 uses the single-field pattern.
                if (chkOne2.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkOne2.Checked ? txtOne2.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "027"),
                        new MySqlParameter("@iCodeName", "One2"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Code 028 uses the single-field pattern.
                if (chkMedit.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkMedit.Checked ? txtMedit.Text : ""),
                        new MySqlParameter("@iDesc2", ""),
                        new MySqlParameter("@iDesc3", ""),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "028"),
                        new MySqlParameter("@iCodeName", "Medit"),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // These last five blocks use four-digit codes 0221 to 0225, one per numbered
                // checkbox. The layout differs from the rest: @iCodeName comes from a user-entered
                // name box, while @iDesc3 holds a fixed label ending in the slot number.
                if (chkRayMulti1.Checked == true)
                {
                    // Worked example: slot 1 checked with name box "Room A" gives @iCode "0221",
                    // @iCodeName "Room A" and @iDesc3 "Ray SmartDent1". If the name box is blank,
                    // @iCodeName is an empty string.
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRayMulti1.Checked ? txtRay1.Text : ""),
                        new MySqlParameter("@iDesc2", chkRayMulti1.Checked ? txtRayWeb1.Text : ""),
                        new MySqlParameter("@iDesc3", "Ray SmartDent1"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "0221"),
                        new MySqlParameter("@iCodeName", chkRayMulti1.Checked ? txtRayName1.Text : ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Slot 2 follows the same layout as slot 1, with code 0222 and its own set of text
                // boxes.
                if (chkRayMulti2.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRayMulti2.Checked ? txtRay2.Text : ""),
                        new MySqlParameter("@iDesc2", chkRayMulti2.Checked ? txtRayWeb2.Text : ""),
                        new MySqlParameter("@iDesc3", "Ray SmartDent2"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "0222"),
                        new MySqlParameter("@iCodeName", chkRayMulti2.Checked ? txtRayName2.Text : ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Slot 3 follows the same layout, with code 0223.
                if (chkRayMulti3.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRayMulti3.Checked ? txtRay3.Text : ""),
                        new MySqlParameter("@iDesc2", chkRayMulti3.Checked ? txtRayWeb3.Text : ""),
                        new MySqlParameter("@iDesc3", "Ray SmartDent3"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "0223"),
                        new MySqlParameter("@iCodeName", chkRayMulti3.Checked ? txtRayName3.Text : ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Slot 4 follows the same layout, with code 0224.
                if (chkRayMulti4.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRayMulti4.Checked ? txtRay4.Text : ""),
                        new MySqlParameter("@iDesc2", chkRayMulti4.Checked ? txtRayWeb4.Text : ""),
                        new MySqlParameter("@iDesc3", "Ray SmartDent4"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "0224"),
                        new MySqlParameter("@iCodeName", chkRayMulti4.Checked ? txtRayName4.Text : ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // Slot 5 follows the same layout, with code 0225. It is the last array that can be
                // added before the SQL runs.
                if (chkRayMulti5.Checked == true)
                {
                    MySqlParameter[] paramArry =
                    {
                        new MySqlParameter("@iDesc1", chkRayMulti5.Checked ? txtRay5.Text : ""),
                        new MySqlParameter("@iDesc2", chkRayMulti5.Checked ? txtRayWeb5.Text : ""),
                        new MySqlParameter("@iDesc3", "Ray SmartDent5"),
                        new MySqlParameter("@iDesc4", ""),
                        new MySqlParameter("@iCode", "0225"),
                        new MySqlParameter("@iCodeName", chkRayMulti5.Checked ? txtRayName5.Text : ""),
                        new MySqlParameter("@iUserID", LoginInfo.UserID)
                    };

                    cmdSql.Add(paramArry);
                }

                // The delete is unconditional and runs through Sql rather than _dbJX, as its own
                // call ahead of the batch. It takes effect even when cmdSql is empty, and it has
                // already run by the time nResult is checked.
                Sql.ExecuteNonQuery(
                    "DELETE FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'E02' ;"
                );

                // The form's Name and the literal "A" are passed along with the list of parameter
                // arrays. The list's order is the order of the if blocks above, not code order.
                int nResult = _dbJX.ExecuteNonQuery(this.Name, "A", cmdSql);

                // Only a positive count counts as saved. Zero or a negative value takes the error
                // branch, which can follow an empty cmdSql or a batch that wrote nothing.
                if (nResult > 0)
                {
                    // On success, the same message constant as the MakeRegistry path is shown, and
                    // DialogResult.OK then closes a modally shown form.
                    iProMessageBox.Show(Message.MESSAGE_INSERT, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // On failure, only the error message appears. DialogResult is left unset, so
                    // the form stays open, but DeleteRegistry and the SQL delete have already run.
                    iProMessageBox.Show(Message.MESSAGE_ERRSVAE, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }
            }

         
        }
    }
}
