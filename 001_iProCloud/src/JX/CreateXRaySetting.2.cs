/*
 * Validates the X-ray program settings on this form before they are saved. mfnSaveChk goes through
 * each program checkbox and, for every one that is ticked, requires the matching path box to be
 * filled in. Most checks go through CheckPath, which shows a warning and moves focus to the empty
 * box. Checks keep running after a failure, so one save attempt can raise several warnings in a
 * row, and focus ends on the last empty box. The result is false if any check failed.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using welroRen;
using DevExpress.Utils;
using welroRen.Control;
using iProCloud.iProControl.ComControl;
using DevExpress.XtraBars;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace iProCloud.JX
{
    public partial class CreateXRaySetting : XtraForm
    {
        /// <summary>
        /// Returns true only when every ticked program has its required paths. Nothing is written
        /// here; the caller decides whether to save based on the result.
        /// </summary>
        private bool mfnSaveChk()
        {
            // Starts true and is only ever set to false. Every later check still runs, so the user
            // sees a warning for each missing path, not just the first one.
            bool ret = true;

            //실행파일 경로 확인
            if (chkXray.Checked == true && string.IsNullOrWhiteSpace(txtXrayPath.Text) == true)
            {
                // Uses IsNullOrWhiteSpace, so a path made only of spaces also triggers this
                // warning.
                iProMessageBox.Show("실행 파일 경로를 반드시 입력 해야 합니다.", "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                txtXrayPath.Focus();
                ret = false;
            }

            if (ChkPiView.Checked == true)                        if (!CheckPath(TxtPiView      , "'PiView' 실행"))                                                   ret = false;
            if (ChkTrophy.Checked == true)
            {
                // Trophy is compared with the exact empty string and gets its own message, not
                // CheckPath. A box holding only spaces passes here, although CheckPath would
                // reject it.
                if (TxtTrophy.Text.Equals("")== true)
                {
                    iProMessageBox.Show("실행 파일 경로를 반드시 입력 해야 합니다.", "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    TxtTrophy.Focus();
                    ret = false;
                }
                // Trophy needs two paths. Both are checked, so an empty program path and an empty
                // image path give two warnings, and focus ends on the image box.
                if (TxtImageData.Text.Equals("")== true)
                {
                    iProMessageBox.Show("이미지 파일 경로를 반드시 입력 해야 합니다.", "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    TxtImageData.Focus();
                    ret = false;
                }
            }
            if (ChkPlanMeca.Checked == true)                      if (!CheckPath(TxtPlanMeca    , "'PlanMeca' 실행"))                                                 ret = false;
            if (ChkRamy.Checked == true)                          if (!CheckPath(TxtRamyPacs    , "'Ramy' 실행"))                                                     ret = false;
            if (ChkJellaView.Checked == true)                     if (!CheckPath(txtJellaView   , "'JellaView' 실행"))                                                ret = false;
            if (ChkPointNix.Checked == true)                      if (!CheckPath(TxtPointNix    , "'PointNix' 실행"))                                                 ret = false;
            if (chkCliniView.Checked == true)                     if (!CheckPath(txtCliniView   , "'CliniView' 실행"))                                                ret = false;
            if (chkDigora.Checked == true)                        if (!CheckPath(txtDigora      , "'Digora' 실행"))                                                   ret = false;
            if (chkPaxi.Checked == true)                          if (!CheckPath(txtPaxi        , "'Pax-i3D Smart' 실행"))                                            ret = false;
            // Both Sidexis variants share a single path box, so ticking either one makes it
            // required.
            if (ChkSidexis.Checked == true || chkSidexisOld.Checked == true)
                                                                  if (!CheckPath(TxtSidexis     , "'Sidexis' 실행"))                                                  ret = false;
            if (ChkDigiX.Checked == true)                         if (!CheckPath(TxtDigiX       , "'DigiX' 실행"))                                                    ret = false;
            if (ChkGenoray.Checked == true)                       if (!CheckPath(TxtGenoray     , "'Genoray' 실행"))                                                  ret = false;
            if (chkDicomGateway.Checked == true)                  if (!CheckPath(txtDicomGateway, "'DicomGateway' 실행"))                                             ret = false;
            // The || stops at the first failure. If the EasyDent4 program path is empty, the ini
            // path is not checked and only one warning appears. The WillMaster line below works
            // the same way.
            if (chkEasyDent4.Checked == true)                     if (!CheckPath(txtEasyDent4   , "'EasyDent4'의 실행") || !CheckPath(txtEasyDent4Ini, "'EasyDent4'의 ini")) ret = false;
            if (chkWill.Checked == true)                          if (!CheckPath(txtWill        , "'WillMaster'의 실행") || !CheckPath(txtWillIni, "'WillMaster'의 ini"))    ret = false;
            if (chkSuni.Checked == true)                          if (!CheckPath(txtSuni        , "'Suni'의 실행"))                                                   ret = false;
            if (chkGendex.Checked == true)                        if (!CheckPath(txtGendex      , "'GENDEX'의 실행"))                                                 ret = false;
            if (chkVceph.Checked == true)                         if (!CheckPath(txtVceph       , "'Vceph'의 실행"))                                                  ret = false;
            // The label refers to a folder, not an executable, but the check itself is the same
            // non-blank test.
            if (chkPapayaOP.Checked == true)                      if (!CheckPath(txtPapayaOP    , "'PapayaOP'의 폴더"))                                               ret = false;
            // If the Ray program path is empty, the result is false and the web path is not
            // checked at all.
            if (chkRay.Checked == true) { 
                if (CheckPath(txtRay, "Ray 실행 파일"))
                {
                    // The Ray Web path is required only when the CLI option is off. With CLI
                    // ticked, an empty web path is accepted.
                    if (chkRayCLI.Checked == false)
                        if (!CheckPath(txtRayWeb  , "Ray Web"))
                            ret = false;
                }
                else
                    ret = false;
            }
            if (chkXVision.Checked == true)                       if (!CheckPath(txtXVision     , "'XVision'의"))                                                     ret = false;
            if (chkRainbow.Checked == true)                       if (!CheckPath(txtRainbow     , "'Rainbow'의"))                                                     ret = false;
            if (chkInfinitt.Checked == true)                      if (!CheckPath(txtInfinitt    , "'Infinitt Pacs'의"))                                               ret = false;
            // && binds tighter than ||, so this reads as (Carestream ticked and path empty) or
            // (image folder option ticked and folder empty). The folder is checked even when
            // Carestream itself is unticked. If the first part is already true, the folder is not
            // checked and only one warning shows.
            if (chkCarestream.Checked == true && !CheckPath(txtCarestream, "Carestream 실행 파일") || chkUseImgDir.Checked == true && !CheckPath(txtCarestreamImgDir, "Carestream 이미지")) ret = false;
            if (chkOne2.Checked == true)                          if (!CheckPath(txtOne2        , "One2"))                                                            ret = false;
            if (chkMedit.Checked == true)                         if (!CheckPath(txtMedit       , "Medit"))                                                           ret = false;
            if (chkThreeShape.Checked == true)                    if (!CheckPath(txtThreeShape  , "3Shape"))                                                          ret = false;

            // False means at least one warning was shown during this call.
            return ret;
        }

        /// <summary>
        /// Passes when the box has any text left after trimming. Otherwise it shows a warning built
        /// from checkName plus a fixed suffix, focuses the box and returns false.
        /// </summary>
        private bool CheckPath(DevExpress.XtraEditors.TextEdit textedit, string checkName)
        {
            // Trimming first means a value of only spaces counts as empty.
            if (string.IsNullOrEmpty(textedit.Text.Trim()))
            {   
                iProMessageBox.Show(checkName + " 경로를 반드시 입력 해야 합니다.", "저장확인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                // Moving focus here takes the user to the empty box. When several checks fail,
                // each later call moves focus again.
                textedit.Focus();
                return false;
            }
            return true;
        }
    }
}
