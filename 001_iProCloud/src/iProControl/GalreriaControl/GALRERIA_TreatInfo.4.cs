/*
 * Handles the menus and buttons of a treatment-entry user control. The actions open
 * insurance-service screens through GalreriaCommon.LoadGongDan, run eligibility checks, add or
 * remove MT001/MT002/MT014 particular-note rows, approve or cancel medical-aid fee approval, and
 * collect car- or industrial-accident details. The handlers share the loaded patient
 * (_patientInfo), the current treatment object (makeGalreriaTreatment), the treatment date
 * mstrTreatDate in yyyyMMdd form, and the union type from CboUnionType or mstrUnionType. The
 * particular-note handlers follow one sequence. They edit DayParticularList, mirror the change in
 * memoMT0012 and set PCcde/PNote. Only when the control is not in open mode and a patient and day
 * id exist do they recalculate, save, show the returned messages and refresh a hosting
 * GALRERIAPrice form. Approval state is kept in btnHealthApp's caption, which toggles between "승인"
 * and "취소".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using iProCloud;
using iProCloud.DBService;
using iProCloud.Document;
using iProCloud.GALRERIA;
using iProCloud.GALRERIAPopUp;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using velbeVex;
using welroRen.Control;
using VALDATEC.IRO;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatInfo : UserControl
    {
        #region 공단신청 Button Click

        /// <summary>
        /// Refuses patients under 65 by mintAge. Otherwise it picks the service screen by union
        /// type: codes 1, 2 and 3 open BBB420M01 and every other code opens BBE440M01. For example,
        /// age 70 with union code 5 takes the second branch.
        /// </summary>
        private void 임플란트등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mintAge < 65)
            {
                iProMessageBox.Show("임플란트 대상자는 만 65세 이상입니다.", "공단신청");
            }
            else if(CboUnionType.SearchCode.Equals("1") || CboUnionType.SearchCode.Equals("2") || CboUnionType.SearchCode.Equals("3"))
            {
                GalreriaCommon.LoadGongDan("I", "BBB420M01", _patientInfo, CboUnionType.SearchCode);
                
            }
            else
            {
                GalreriaCommon.LoadGongDan("I", "BBE440M01", _patientInfo, CboUnionType.SearchCode);
            }
        }

        private void 구강검진조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void lblGongdanLink_Click(object sender, EventArgs e)
        {
        }

        private void btnGongdanTestGo_Click(object sender, EventArgs e)
        {
        }

        private void btnGongdanTestOk_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Each LoadGongDan handler passes the same patient and current union code, varying only
        /// the service group and screen code.
        /// </summary>
        private void 금연치료참여자관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("NS", "BCB110M01", _patientInfo, CboUnionType.SearchCode);
        }

        /// <summary>
        /// Hands a web address to the shell, so it opens in the default browser rather than inside
        /// the application.
        /// </summary>
        private void 금연치료상담내역ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://medicare.nhis.or.kr/portal/index.do");
        }

        private void 건강보험임산부등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("P", "BDB110M01", _patientInfo, CboUnionType.SearchCode);
        }

        /// <summary>
        /// This and the following seven handlers all use the "UD" group and differ only in the
        /// screen code they request.
        /// </summary>
        private void 구순구개열치과교정대상자등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB600M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 술전유아악정형ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB610M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 악궁확장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB620M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 상악전치부교정신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB630M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 악정형교정신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB640M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 성장관찰신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB650M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 고정식교정장치신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB660M01", _patientInfo, CboUnionType.SearchCode);
        }

        private void 구개측호선신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("UD", "BBB670M01", _patientInfo, CboUnionType.SearchCode);
        }


        /// <summary>
        /// These five handlers share the "C" group and pass a one-letter second argument instead of
        /// a screen code.
        /// </summary>
        private void 아동주치의조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("C", "S", _patientInfo, CboUnionType.SearchCode);
        }

        private void 아동주치의등록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("C", "I", _patientInfo, CboUnionType.SearchCode);
        }

        private void 아동주치의변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("C", "U", _patientInfo, CboUnionType.SearchCode);
        }

        private void 아동주치의삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("C", "D", _patientInfo, CboUnionType.SearchCode);
        }

        private void 아동주치의해지ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GalreriaCommon.LoadGongDan("C", "R", _patientInfo, CboUnionType.SearchCode);
        }

        /// <summary>
        /// Shows the fee lookup as a modal dialog owned by this control and centred over it.
        /// </summary>
        private void 틀니임플란트수가조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ReadDentImpExample readForm = new ReadDentImpExample();
            readForm.StartPosition = FormStartPosition.CenterParent;
            readForm.ShowDialog(this);
        }

        #endregion

        #region 수진자격조회
        /// <summary>
        /// 일자 지정 클릭
        /// </summary>
        private void 자격조회일자지정조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts as a toggle: a visible date panel is hidden, and a hidden one is shown preset
            // to the treatment date. ParseExact requires mstrTreatDate to be exactly yyyyMMdd and
            // throws FormatException otherwise.
            if (grpSujinja.Visible)
                grpSujinja.Visible = false;
            else
            {
                dteSujinja.DateTime = DateTime.ParseExact(mstrTreatDate, "yyyyMMdd", null);
                grpSujinja.Visible = true;
            }
        }
        /// <summary>
        /// 수진자격조회 - 조회
        /// </summary>
        private void btnDateSujinja_Click(object sender, EventArgs e)
        {
            // 1095 days is three 365-day years. A date 1096 days before today is rejected, and
            // future dates give a negative span and pass. This early return leaves the panel open
            // so another date can be picked.
            if ((DateTime.Today - dteSujinja.DateTime).Days > 1095)
            {
                iProMessageBox.Show("현재 기준 3년 이전 날짜까지 지정하여 조회 가능합니다.");
                return;
            }

            // The resident number must have 13 characters once dashes are removed, so a
            // 14-character value with one dash passes.
            if (_patientInfo.Ssn.Replace("-", "").Length.Equals(13))
            {
                // The request runs only after the certificate check succeeds. The chosen date is
                // sent as its short date string with dashes stripped, which gives yyyyMMdd when
                // the short date format is yyyy-MM-dd.
                if (mfnCertificateAuthCheck())
                    mfnRequestInsInfo(true, dteSujinja.DateTime.ToShortDateString().Replace("-", ""));
                else
                    iProMessageBox.Show("공인인증서가 없습니다.공인인증서를 확인해 주세요.");
            }
            else
            {
                iProMessageBox.Show("주민등록번호가 잘못되었습니다. 주민등록번호를 확인해 주세요.");
            }

            // Reached after either message or a request, so the panel closes in every case except
            // the three-year rejection above.
            grpSujinja.Visible = false;
        }

        /// <summary>
        /// 수진자격조회 - 취소
        /// </summary>
        private void btnSujinjaClose_Click(object sender, EventArgs e)
        {
            grpSujinja.Visible = false;
        }

        /// <summary>
        /// 자격조회일자지정조회ToolStripMenuItem_Click - 수진자격조회
        /// </summary>
        private void 수진자격조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the dated lookup, a failed certificate or number check here ends silently.
            // Because of &&, the number is checked only after the certificate check passes.
            if (mfnCertificateAuthCheck() && _patientInfo.Ssn.Replace("-", "").Length.Equals(13))
            {
                mfnRequestInsInfo(true);
            }
        }
        #endregion
        /// <summary>
        /// 치석제거 - 임플란트
        /// </summary>
        private void 치석제거틀니임플란트금연치료ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A substring test on the literal, so union type 1, 2 or 3 sets the flag. It reads
            // Patient.UnionType, not the combo box.
            var bolMediMT002MT014 = ("1,2,3").Contains(Patient.UnionType);

            using (SelectGongdanAppform selectGongdanAppform = new SelectGongdanAppform(bolMediMT002MT014))
            {
                selectGongdanAppform.SelectPatient = _patientInfo;
                // Turns yyyyMMdd into a parsable date: inserting at index 4 gives yyyy-MMdd, then
                // inserting at index 7 gives yyyy-MM-dd.
                selectGongdanAppform.AppDate = Convert.ToDateTime(mstrTreatDate.Insert(4, "-").Insert(7, "-"));

                // The doctor is preset only when a treatment is loaded and names one; otherwise
                // the form's own default applies.
                if (makeGalreriaTreatment != null && !string.IsNullOrEmpty(makeGalreriaTreatment.TreatDoctor)) selectGongdanAppform.Doctor = makeGalreriaTreatment.TreatDoctor;

                selectGongdanAppform.StartPosition = FormStartPosition.CenterParent;
                selectGongdanAppform.ShowDialog();
            }
        }

        /// <summary>
        /// 구강검진 문진표 결과통보서
        /// </summary>
        private void 구강검진문진표결과통보서ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no patient loaded, the print form opens with all three values as empty strings.
            string doctor = "", chartId = "", ssn = "";

            if (_patientInfo != null && !string.IsNullOrEmpty(_patientInfo.ID))
            {
                chartId = _patientInfo.ID;
                ssn = _patientInfo.Ssn;
                // Prefers the treatment's doctor and falls back to the patient's assigned doctor
                // when the treatment has none.
                doctor = (makeGalreriaTreatment != null && !string.IsNullOrEmpty(makeGalreriaTreatment.TreatDoctor)) ? makeGalreriaTreatment.TreatDoctor : _patientInfo.DoctorID;
            }

            using (OralExam.CreateEmptyPrint form = new OralExam.CreateEmptyPrint(doctor, chartId, ssn, true))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowDialog();
            }
        }

        #region MT002,MT001,MT014 특정내역

        /// <summary>
        /// 태아 등록
        /// </summary>
        private void btnMT002_Click(object sender, EventArgs e)
        {
            // Requires a loaded patient and a treatment with at least one item before any note can
            // be added.
            if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;

            if (makeGalreriaTreatment == null || !(makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)) return;

            DataTable dtbParticularList = makeGalreriaTreatment.DayParticularList;

            SearchMT002 form = new SearchMT002(_patientInfo, mstrTreatDate);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            // The search form reports its result through Tag as a string array. A null Tag
            // (nothing chosen) or an empty first element adds nothing.
            if (form.Tag != null)
            {
                string[] dow = (string[])form.Tag;

                if (string.IsNullOrEmpty(dow[0].ToString())) return;

                // Two rows are added in one step: MT002 carries the first value and MT014 the
                // second, both marked "A" as additions.
                DataRow dr = dtbParticularList.NewRow();
                dr["PCode"] = "MT002";
                dr["PNote"] = dow[0];
                dr["AUD"] = "A";
                dtbParticularList.Rows.Add(dr);

                dr = dtbParticularList.NewRow();
                dr["PCode"] = "MT014";
                dr["PNote"] = dow[1];
                dr["AUD"] = "A";
                dtbParticularList.Rows.Add(dr);

                // Only the MT002 entry is shown in the memo, appended on a new line unless the
                // memo is empty.
                memoMT0012.Text += (memoMT0012.Text.Equals("") ? "" : Environment.NewLine) + ("MT002/" + dow[0]);

                makeGalreriaTreatment.DayParticularList = dtbParticularList;
                makeGalreriaTreatment.PCcde = "MT002";
                makeGalreriaTreatment.PNote = dow[0];

                // The save runs only outside open mode and when both the patient id and the day id
                // are set; otherwise the rows stay in memory unsaved.
                if (!mbolOpenFlag && _patientID != "" && makeGalreriaTreatment.GalreriaDayId != "")
                {
                    makeGalreriaTreatment.mfnDisplayPrice();

                    // Price is recalculated before the save, and the messages the save leaves in
                    // ReturnMsg are then shown one by one.
                    makeGalreriaTreatment.mfnCommonSave();

                    DataTable dtbMsg = makeGalreriaTreatment.ReturnMsg;
                    foreach (DataRow drMsg in dtbMsg.Rows)
                        iProMessageBox.Show(drMsg["Msg"].ToString());

                    // Clearing ReturnMsg keeps these messages from being shown again by a later
                    // save.
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    dtbMsg.Clear(); dtbMsg.Dispose();

                    // The parent price form is refreshed only when this panel is hosted inside
                    // GALRERIAPrice.
                    if (ParentForm is GALRERIAPrice) ((GALRERIAPrice)ParentForm).DisplayPrice();
                }
            }
        }

        /// <summary>
        /// 특정내역 입력
        /// </summary>
        private void btnMT001_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens the note menu, placed at the click point relative to the
            // button.
            if (e.Button == MouseButtons.Left)
            {
                if (sender is SimpleButton button) contMT001.Show(button, e.Location);
            }
        }


        private void ToolstripMT001_Click(object sender, EventArgs e)
        {
            // Unlike btnMT002_Click, this handler does not check makeGalreriaTreatment for null before
            // reading its item list.
            if (!(makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)) return;
            if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;
            ToolStripMenuItem temp = sender as ToolStripMenuItem;
            // The clicked menu item's Tag is the note value stored with MT001.
            string Tip = temp.Tag.ToString();
            // Note "E" is refused unless union type is 4, 5 or 7, and "K" is refused unless it is
            // 9 or 10; any other tag is accepted for every union type. For example, "K" with union
            // type 1 shows a message and adds nothing.
            if (Tip.Equals("E") && !mstrUnionType.Equals("4") && !mstrUnionType.Equals("5") && !mstrUnionType.Equals("7"))//4 의료보호 5의료보호(진찰) 7의료급여
            {
                iProMessageBox.Show("정신의학과 입원진료 중 타과 외래진료 특정내역은" + Environment.NewLine + "의료급여나 차상위 환자인 경우에만 입력 가능합니다.");
            }

            else if (Tip.Equals("K") && !mstrUnionType.Equals("9") && !mstrUnionType.Equals("10"))//9 자동차보험 10 산재보험
            {
                iProMessageBox.Show("해당 특정내역은 자동차보험/산재보험 진료인 경우에만 입력 가능합니다.");
            }
            else
            {
                // Unlike the MT002 path, a single MT001 row is added with the tag as its note.
                DataTable dtbParticularList = makeGalreriaTreatment.DayParticularList;

                DataRow dr = dtbParticularList.NewRow();
                dr["PCode"] = "MT001";
                dr["PNote"] = Tip;
                dr["AUD"] = "A";
                dtbParticularList.Rows.Add(dr);
                memoMT0012.Text += (memoMT0012.Text.Equals("") ? "" : Environment.NewLine) + ("MT001/" + Tip);
                makeGalreriaTreatment.DayParticularList = dtbParticularList;
                makeGalreriaTreatment.PCcde = "MT001";
                makeGalreriaTreatment.PNote = Tip;
                if (!mbolOpenFlag && _patientID != "" && makeGalreriaTreatment.GalreriaDayId != "")
                {
                    makeGalreriaTreatment.mfnDisplayPrice();

                    makeGalreriaTreatment.mfnCommonSave();

                    DataTable dtbMsg = makeGalreriaTreatment.ReturnMsg;
                    foreach (DataRow drMsg in dtbMsg.Rows)
                        iProMessageBox.Show(drMsg["Msg"].ToString());

                    makeGalreriaTreatment.ReturnMsg.Clear();
                    dtbMsg.Clear(); dtbMsg.Dispose();

                    if (ParentForm is GALRERIAPrice) ((GALRERIAPrice)ParentForm).DisplayPrice();
                }
            }
        }

        private void btnMtDel_Click(object sender, EventArgs e)
        {
            // Uses the PatientInfo property for the guard where the other handlers read
            // _patientInfo.
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            // Removal runs only if there is an MT001 row or an MT002 row whose note is not F015. A
            // list holding only MT002/F015 is left untouched.
            if (makeGalreriaTreatment.DayParticularList.AsEnumerable().Where(p => (p.Field<string>("PCode") == "MT001" || (p.Field<string>("PCode") == "MT002" && p.Field<string>("PNote") != "F015"))).Count() > 0)
            {
                DataTable t = makeGalreriaTreatment.DayParticularList;
                // At most one row of each kind is removed: the first MT001, then the first MT002
                // not noted F015. The MT002/F015 row is removed only when the pregnancy box is
                // unchecked. With MT001/A, MT002/X and MT002/F015 and the box checked, the first
                // two go and F015 stays.
                if (t.Select("PCode = 'MT001'").Length != 0) t.Rows.Remove((t.Select("PCode = 'MT001'"))[0]);
                if (t.Select("PCode = 'MT002' AND PNote <> 'F015'").Length != 0) t.Rows.Remove((t.Select("PCode = 'MT002'  AND PNote <> 'F015'"))[0]);
                if (t.Select("PCode = 'MT002' AND PNote = 'F015'").Length != 0 && !ChkPregnant.Checked) t.Rows.Remove((t.Select("PCode = 'MT002'  AND PNote = 'F015'"))[0]);

                makeGalreriaTreatment.DayParticularList = t;
                // The memo is replaced rather than edited, so other lines it held are dropped. It
                // is left showing only the pregnancy note when that box is checked.
                if (ChkPregnant.Checked)
                {
                    makeGalreriaTreatment.PCcde = "MT002";
                    makeGalreriaTreatment.PNote = "F015";
                    memoMT0012.Text = "MT002/F015";
                }
                else
                {
                    makeGalreriaTreatment.PCcde = "";
                    makeGalreriaTreatment.PNote = "";
                    memoMT0012.Text = "";
                }
                if (!mbolOpenFlag && _patientID != "" && makeGalreriaTreatment.GalreriaDayId != "")
                {
                    makeGalreriaTreatment.mfnDisplayPrice();

                    makeGalreriaTreatment.mfnCommonSave();

                    DataTable dtbMsg = makeGalreriaTreatment.ReturnMsg;
                    foreach (DataRow drMsg in dtbMsg.Rows)
                        iProMessageBox.Show(drMsg["Msg"].ToString());

                    makeGalreriaTreatment.ReturnMsg.Clear();
                    dtbMsg.Clear(); dtbMsg.Dispose();

                    if (ParentForm is GALRERIAPrice) ((GALRERIAPrice)ParentForm).DisplayPrice();
                }

            }
        }
        #endregion

        private void btnGongdan_Click(object sender, EventArgs e)
        {
            // The ten patient-specific menu entries are hidden when no patient id is loaded and
            // shown otherwise; other entries keep their visibility.
            if (_patientInfo.ID == "" || _patientInfo.ID == null)
            {
                치석제거ToolStripMenuItem.Visible = false;
                노인틀니등록조회ToolStripMenuItem1.Visible = false;
                무상수리등록조회ToolStripMenuItem1.Visible = false;
                임플란트등록조회ToolStripMenuItem.Visible = false;
                금연치료참여자관리ToolStripMenuItem.Visible = false;
                금연치료상담내역ToolStripMenuItem.Visible = false;
                구순구개열신청조회ToolStripMenuItem.Visible = false;
                아동치과주치의등록광주세종ToolStripMenuItem.Visible = false;
                구강검진조회ToolStripMenuItem.Visible = false;
                자격조회일자지정조회ToolStripMenuItem.Visible = false;
            }
            else
            {
                치석제거ToolStripMenuItem.Visible = true;
                노인틀니등록조회ToolStripMenuItem1.Visible = true;
                무상수리등록조회ToolStripMenuItem1.Visible = true;
                임플란트등록조회ToolStripMenuItem.Visible = true;
                금연치료참여자관리ToolStripMenuItem.Visible = true;
                금연치료상담내역ToolStripMenuItem.Visible = true;
                구순구개열신청조회ToolStripMenuItem.Visible = true;
                아동치과주치의등록광주세종ToolStripMenuItem.Visible = true;
                구강검진조회ToolStripMenuItem.Visible = true;
                자격조회일자지정조회ToolStripMenuItem.Visible = true;
            }

            // The menu is placed relative to btnGongDan, at its Location shifted left by 170 and
            // up by 53.
            contGongdan.Show(btnGongDan, btnGongDan.Location.X - 170, btnGongDan.Location.Y - 53);
        }

        /// <summary>
        /// 공단 통신 버튼 부분
        /// </summary>
        #region 공단통신 Button
        private void btnGongDan_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Opens the same service menu at the mouse release point on whichever control
                // raised the event.
                contGongdan.Show((Control)sender, e.Location);
            }
        }
        /// <summary>
        /// Load
        /// </summary>
        private void GALRERIA_TreatInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // The key is first opened read-only, or created if absent, and then disposed. It
                // is reopened writable (again created if absent) to read M1.
                RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\" + "GalreriaMain", false) ??
                                          Registry.LocalMachine.CreateSubKey(Main.RegistryPath + @"\" + "GalreriaMain");

                registryKey.Dispose();

                registryKey = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\" + "GalreriaMain", true) ?? Registry.LocalMachine.CreateSubKey(Main.RegistryPath + @"\" + "GalreriaMain");
                // M1 defaults to "Y" when missing. Only a stored value equal to "Y" enables
                // automatic requests.
                AutoRequestM1 = registryKey.GetValue("M1", "Y").Equals("Y");
                registryKey.Dispose();
                // Combo binding comes after the registry reads, so a registry exception skips it.
                mfnComboBind();
            }
            catch (Exception ex)
            {
                // Any exception in the block, whether from registry access or binding, leaves
                // automatic requests enabled.
                AutoRequestM1 = true;
            }
        }

        private void BtnNight_TextChanged(object sender, EventArgs e)
        {
            SimpleButton btn = (SimpleButton)sender;
            // The caption drives the look. For "진료시간" the button is disabled but keeps a dark blue
            // fill with white text, because the disabled appearance is set to the same colours.
            // Any other caption re-enables it with a light white style.
            if (btn.Text.Equals("진료시간"))
            {
                BtnNight.Enabled = false;
                BtnNight.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Default;
                BtnNight.Appearance.BackColor = Color.FromArgb(66, 94, 128);
                BtnNight.Appearance.ForeColor = Color.White;
                BtnNight.AppearanceDisabled.BackColor = Color.FromArgb(66, 94, 128);
                BtnNight.AppearanceDisabled.ForeColor = Color.White;
            }
            else
            {
                BtnNight.Enabled = true;
                BtnNight.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
                BtnNight.Appearance.BackColor = Color.White;
                BtnNight.Appearance.ForeColor = Color.Black;
                BtnNight.Appearance.BorderColor = Color.White;
            }
        }

        private void btnHealthApp_Click(object sender, EventArgs e)
        {
            // Needs a treatment and a patient with a non-empty id. The caption, "승인" or "취소",
            // decides between approving and cancelling.
            if (!(makeGalreriaTreatment != null && _patientInfo != null) || _patientInfo.ID == "") return;

            string status = "";
            if (btnHealthApp.Text == "승인")
            {
                // At least one item with InsuranceDiv other than 4 must exist before approval.
                if (makeGalreriaTreatment.TreatItemsList.Select("InsuranceDiv <> 4").Length == 0)
                {
                    iProMessageBox.Show("승인할 내역이 없습니다. 입력 내역을 확인해주세요.", "의료급여승인");
                    return;
                }
                // The prescription number is saved before mfnApproval so that it can be restored
                // and passed on afterwards.
                string bak_PrescriptionNo = makeGalreriaTreatment.PrescriptionNo;

                // The starting self fee excludes non-insured charges: 12000 self fee with 2000
                // non-insured gives 10000.
                int nCalcSelf = Convert.ToInt32(makeGalreriaTreatment.SelfFee) - Convert.ToInt32(makeGalreriaTreatment.NonInsuranceAmount);

                status = makeGalreriaTreatment.mfnApproval();

                /***************************************** 특례 임의 승인 재 계산 / 21.01.28 ******************************/
                if (status.StartsWith("A") || status == "G")
                {
                    makeGalreriaTreatment.PrescriptionNo = bak_PrescriptionNo;
                    makeGalreriaTreatment.PrescriptionYN = (string.IsNullOrEmpty(bak_PrescriptionNo)) ? false : true;
                    makeGalreriaTreatment.mfnDisplayPrice();
                    nCalcSelf = CalcSelfFee.mfnReturnMediApp();
                }
                else if (status.Equals("D") || status.Equals("I"))
                {
                    nCalcSelf = 0;
                }

                // An empty status with messages means approval produced no result. Messages tagged
                // SaveChk or DB are shown as save warnings, the rest plainly. An empty status with
                // no messages does nothing.
                if (status == "" && makeGalreriaTreatment.ReturnMsg.Rows.Count > 0)
                {
                    DataTable dtbReturnMsg = makeGalreriaTreatment.ReturnMsg;

                    if (dtbReturnMsg.Rows.Count > 0)
                    {
                        foreach (DataRow drMsg in dtbReturnMsg.Rows)
                        {
                            if (drMsg["Gubun"].ToString().Equals("SaveChk") || drMsg["Gubun"].ToString().Equals("DB"))
                            {
                                iProMessageBox.Show(drMsg["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                                iProMessageBox.Show(drMsg["Msg"].ToString());
                        }
                        makeGalreriaTreatment.ReturnMsg.Clear();
                    }
                    dtbReturnMsg.Dispose();
                }
                else if (!string.IsNullOrWhiteSpace(status))
                {
                    // Insurance amount commas are stripped and the day id is converted to an
                    // integer. The saved prescription number is passed, not the current one.
                    using (CreateGalreriaApproval createApproval = new CreateGalreriaApproval
                            (                               nCalcSelf,                               makeGalreriaTreatment.InsuranceAmount.Replace(",", ""),
                                mstrTreatDate, makeGalreriaTreatment.DCode, Convert.ToInt32(makeGalreriaTreatment.GalreriaDayId),
                                status, bak_PrescriptionNo, makeGalreriaTreatment.TreatDoctor))
                    {
                        createApproval.PatientInfo = _patientInfo;
                        createApproval.StartPosition = FormStartPosition.CenterParent;
                        createApproval.ShowDialog();
                        // Only an OK result flips the caption to cancel mode and marks MT019.
                        if (createApproval.DialogResult == DialogResult.OK)
                        {
                            btnHealthApp.Text = "취소";
                            mfnApprovalSet(true);
                            makeGalreriaTreatment.MT019 = true;
                        }
                    }
                }
            }
            else
            {
                if (iProMessageBox.Show("승인 취소하시겠습니까?", "진료비승인", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Cancelling requires the external request and its database update both to
                    // succeed. On false the caption stays "취소".
                    bool rtn = RequestM5();
                    if (!rtn) return;

                    btnHealthApp.Text = "승인";
                    mfnApprovalSet(true);
                    makeGalreriaTreatment.MT019 = false;
                }
                else return;
            }
        }

        private bool RequestM5()
        {
            InsInfoMgr Ins = new InsInfoMgr(_patientInfo.ID);
            Ins.TreatDate = mstrTreatDate;
            // Looks up the approval still active (CancelFlag 'N') for this patient and treatment
            // date, using bound parameters.
            string sqlstr = "SELECT CfhcCfrNo , ReceiptID FROM HealthApp WHERE ID = @ID AND TreatDate = @TreatDate AND CancelFlag = 'N' ;";
            List<MySqlParameter> param = new List<MySqlParameter>()
            {
                new MySqlParameter("@ID", _patientInfo.ID),
                new MySqlParameter("@TreatDate", Ins.TreatDate)
            };
            DataTable dt = Sql.ExecuteData(sqlstr, param);
            // Expects at least one matching row and uses only the first; column 0 is the approval
            // number and column 1 the receipt id.
            Ins.CfhcCfrNo = dt.Rows[0][0].ToString();
            var bRtn = Ins.RequestM5();

            if (bRtn)
            {
                List<MySqlParameter> mp = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iCfhcCfrNo", dt.Rows[0][0].ToString())	,
                    new MySqlParameter("@iReceiptID", dt.Rows[0][1].ToString())	,
                    new MySqlParameter("@iUserID", LoginInfo.UserID)
                };
                dbReceipt db = new dbReceipt();
                // The cancellation is recorded through CreateHealthApproval in mode "C", and a
                // positive affected count is required before logging and returning true.
                int rtn = db.ExecuteNonQuery("CreateHealthApproval", "C", mp);
                if (rtn > 0)
                {
                    Main.MakeWorkLog(this.Text, _patientInfo.ID, _patientInfo.ChartID, "진료내역승인취소(보험)", 504, -1, dt.Rows[0][0].ToString());

                    return true;
                }
            }
            return false;
        }

        private void CarIndPopup()
        {
            // Union code 10 asks for an exam date, and any non-null Tag is taken whatever the
            // dialog result. Without one the treatment date is used.
            if (CboUnionType.SearchCode.ToString().Equals("10"))
            {
                // mbolChangeUnion stays raised while each dialog is open and is lowered when it
                // closes.
                mbolChangeUnion = true;
                CreateExamDate createExamDate = new CreateExamDate("", mstrTreatDate);
                createExamDate.StartPosition = FormStartPosition.CenterParent;
                createExamDate.ShowDialog(this);

                if (createExamDate.Tag != null) mstrIndDate = createExamDate.Tag.ToString();
                else mstrIndDate = mstrTreatDate;

                mbolChangeUnion = false;
            }
            //사고조회
            else if (CboUnionType.SearchCode.ToString().Equals("9"))
            {
                mbolChangeUnion = true;

                SearchCarAccident searchCarAccident = new SearchCarAccident(_patientID, mstrGalreriaDayID);
                searchCarAccident.StartPosition = FormStartPosition.CenterParent;
                searchCarAccident.ShowDialog(this);

                if (searchCarAccident.Tag != null && searchCarAccident.DialogResult == DialogResult.OK)
                {
                    var p = (string[])searchCarAccident.Tag;
                    mstrCarNo = p[0];
                    mstrCarCompany = p[1];
                    mstrGuaranteesNo = p[2];
                }

                // For code 9 the car self-fee option is always shown, unchecked and zeroed,
                // whether or not an accident was chosen. Other union codes change nothing.
                chkCarSelfFee.Visible = true;
                chkCarSelfFee.Checked = false;
                mintCarSelfFee = 0;
                mbolChangeUnion = false;

            }
        }
        #endregion
    }
}
