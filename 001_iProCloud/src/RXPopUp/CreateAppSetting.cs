/*
 * Loads appointment-screen settings for this machine, shows them on the form's controls, and
 * writes the edited values back. Loading calls `_dbAppoint.ExecuteDataSet` with the form name,
 * command "Q" and the machine name, then maps four result tables onto radio buttons, check boxes,
 * color pickers and a spin editor. Saving turns control states back into Y/N and digit strings and
 * runs three commands: "PU" or "PI" (chosen by `PcNameCount`), then "S" and "U". The constructor
 * loads first and then records the alarm checkbox, which the save message later compares against.
 * The event handlers enable, disable, show or hide controls that depend on other choices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using iProCloud.DBService;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// Popup settings form; every setting lives in a designer control, and only `PcNameCount` and
    /// `UseAlarm` hold extra state between load and save.
    /// </summary>
    public class CreateAppSetting : iProCloud.RXPopUp.PopupForm
    {
        /// <summary>
        /// Row count of result table 1 from the load; zero sends the machine-level save through
        /// "PI", anything above zero through "PU".
        /// </summary>
        int PcNameCount = 0;

        /// <summary>
        /// Alarm checkbox state right after loading, compared at save time to decide whether the
        /// restart notice is shown.
        /// </summary>
        bool UseAlarm = false;

        DBAppoint _dbAppoint;

        /// <summary>
        /// `InitializeComponent` must run before `mfnCommonOpen`, because loading writes into the
        /// controls it creates; `UseAlarm` is read only after loading so it holds the stored value,
        /// not the designer default.
        /// </summary>
        public CreateAppSetting()
        {
            InitializeComponent();
            _dbAppoint = new DBAppoint();
            mfnCommonOpen();
            // useUseAlarm 설정값 보관
            UseAlarm = chkUseAlarm.Checked;
        }

        /// <summary>
        /// `pnlButton` is hidden in the designer, so the save and close buttons appear only when a
        /// caller passes true here.
        /// </summary>
        public void SaveButtonVisible(bool p_visible)
        {
            pnlButton.Visible = p_visible;
        }

        /// <summary>
        /// Public entry so a host can trigger a save without the form's own buttons.
        /// </summary>
        public void AppSettingSave()
        {
            mfnCommonSave();
        }

        #region 초기화 이벤트

        /// <summary>
        /// 초기 열기
        /// </summary>
        void mfnCommonOpen()
        {
            //0이 Default, 1이 PCName 설정값
            List<MySqlParameter> sp = new List<MySqlParameter> { new MySqlParameter("@iAppPlusFlagName", System.Environment.MachineName) };
            // The result is read as four tables: 0 holds one main settings row, 1 holds
            // per-machine scroll rows, 2 holds Code/Desc1 rows, and 3 holds an alarm/visit row.
            // Table 0 and the codes 001, 003, 004, 007 and 008 in table 2 are read without count
            // checks.
            DataSet ds = _dbAppoint.ExecuteDataSet(this.Name, "Q", sp);


            // Stored values "0" to "3" select `rdoDefaultFlag_1` to `_4`; any other value leaves
            // the designer default `rdoDefaultFlag_1` checked. Save reverses this by taking the
            // radio name's last digit minus one.
            switch (ds.Tables[0].Rows[0]["DefaultFlag"].ToString())
            {
                case "0":
                    rdoDefaultFlag_1.Checked = true;
                    break;
                case "1":
                    rdoDefaultFlag_2.Checked = true;
                    break;
                case "2":
                    rdoDefaultFlag_3.Checked = true;
                    break;
                case "3":
                    rdoDefaultFlag_4.Checked = true;
                    break;
                default:
                    break;
            }

            // Only "12" selects `rdoTime_1`; null or any other value selects the 24-hour radio,
            // and save writes back "12" or "24".
            if (IsNull.ToStr(ds.Tables[0].Rows[0]["TimeGubun"], "").Equals("12")) rdoTime_1.Checked = true;
            else rdoTime_2.Checked = true;
            // A null AppType counts as "G". Checking either type radio fires its CheckedChanged
            // handler, which enables or disables the weekly, hygienist and Etc controls.
            if (IsNull.ToStr(ds.Tables[0].Rows[0]["AppType"], "G").Equals("G")) rdoType_1.Checked = true;
            else rdoType_2.Checked = true;
            chkSunFlag.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["WeekSundayFlag"], "").Equals("Y");

            // The color columns hold ARGB integers, the same form save produces with
            // `Color.ToArgb`.
            AppCell_1.EditValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ColorCell1"].ToString());
            AppCell_2.EditValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ColorCell2"].ToString());
            chkRTime.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["ShowRTime"], "").Equals("Y");
            // AppPatientCount is a two-character flag string: position 0 is the doctor subtotal
            // and position 1 the chair subtotal. For example "YN" checks doctor and unchecks
            // chair; null becomes "NN".
            chkAppCountDoctor.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["AppPatientCount"], "NN").Substring(0, 1).Equals("Y");
            chkAppCountChair.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["AppPatientCount"], "NN").Substring(1, 1).Equals("Y");
            chkRecall.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["DefaultRecall"], "").Equals("Y");
            chkMemo.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["ApplyEditTodo"], "").Equals("Y");
            chkDuplicate.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["AppDuplicateFlag"], "").Equals("Y");
            chkAlertPrint.Checked = IsNull.ToStr(ds.Tables[0].Rows[0]["alertAppPrint"], "").Equals("Y");

            // Code 001's Desc1 is two characters: the first sets `chkEtc_1` and the visibility of
            // `pnlEtc_1`, the second sets `chkEtcYN_1`. The panel is set here directly because
            // CheckedChanged does not fire when the value is unchanged.
            chkEtc_1.Checked = pnlEtc_1.Visible = (IsNull.ToStr(ds.Tables[2].Select("Code = '001'")[0]["Desc1"], "NN").Substring(0, 1).Equals("Y"));
            chkEtcYN_1.Checked = IsNull.ToStr(ds.Tables[2].Select("Code = '001'")[0]["Desc1"], "NN").Substring(1, 1).Equals("Y");

            // Codes 003, 004 and 007 are single Y/N flags; anything other than "Y", including
            // null, unchecks the box.
            chkEtc_3.Checked = IsNull.ToStr(ds.Tables[2].Select("Code = '003'")[0]["Desc1"], "").Equals("Y");
            chkEtc_4.Checked = IsNull.ToStr(ds.Tables[2].Select("Code = '004'")[0]["Desc1"], "").Equals("Y");
            chkEtc_7.Checked = IsNull.ToStr(ds.Tables[2].Select("Code = '007'")[0]["Desc1"], "").Equals("Y");

            // Code 008 uses the same two-character layout as 001, driving `chkEtc_8`, `pnlEtc_8`
            // and `chkEtcYN_8`.
            chkEtc_8.Checked = pnlEtc_8.Visible = (IsNull.ToStr(ds.Tables[2].Select("Code = '008'")[0]["Desc1"], "NN").Substring(0, 1).Equals("Y"));
            chkEtcYN_8.Checked = IsNull.ToStr(ds.Tables[2].Select("Code = '008'")[0]["Desc1"], "NN").Substring(1, 1).Equals("Y");

            // Only the first machine row's UseFlag is read, but the full row count is kept for
            // choosing the save command.
            if (ds.Tables[1].Rows.Count > 0)
            {
                if (IsNull.ToStr(ds.Tables[1].Rows[0]["UseFlag"], "").Equals("Y"))
                    rdoAppScroll.Checked = true;
                else
                    rdoAppNoScroll.Checked = true;

                PcNameCount = ds.Tables[1].Rows.Count;
            }
            else
            {
                // With no machine row, no-scroll is selected and `PcNameCount` stays 0, so the
                // next save uses "PI".
                rdoAppNoScroll.Checked = true;
            }

            if (ds.Tables[3].Rows.Count > 0)
            {
                chkUseAlarm.Checked = IsNull.ToStr(ds.Tables[3].Rows[0]["UseFlag"], "").Equals("Y");
                // ElapsedTime is shown only when the alarm is on; otherwise the spin editor shows
                // "0", and that is what a later save sends.
                spinEdit1.Text = chkUseAlarm.Checked ? IsNull.ToStr(ds.Tables[3].Rows[0]["ElapsedTime"], "0") : "0";

                // A blank UseVisit unchecks all four visit boxes and leaves the radio groups at
                // their designer defaults.
                if (string.IsNullOrWhiteSpace(IsNull.ToStr(ds.Tables[3].Rows[0]["UseVisit"], "")))
                {
                    chkUseVisit1.Checked = chkUseVisit2.Checked = chkUseVisit3.Checked = chkUseVisit4.Checked = false;
                }
                else
                {
                    string tmpVisit = IsNull.ToStr(ds.Tables[3].Rows[0]["UseVisit"], "NNNN");
                    string tmpType = IsNull.ToStr(ds.Tables[3].Rows[0]["VisitType"], "    ");

                    // Values that are not exactly four characters long are replaced by "NNNN" and
                    // four spaces, so the `Substring` calls below stay in range.
                    tmpVisit = tmpVisit.Length.Equals(4) ? tmpVisit : "NNNN";
                    tmpType = tmpType.Length.Equals(4) ? tmpType : "    ";

                    // Each UseVisit character drives one visit box, and
                    // `chkUseVisit_CheckedChanged` then enables the matching radio group.
                    chkUseVisit1.Checked = tmpVisit.Substring(0, 1).Equals("Y");
                    chkUseVisit2.Checked = tmpVisit.Substring(1, 1).Equals("Y");
                    chkUseVisit3.Checked = tmpVisit.Substring(2, 1).Equals("Y");
                    chkUseVisit4.Checked = tmpVisit.Substring(3, 1).Equals("Y");

                    // Each VisitType position is a code for one group. Position 0 accepts only
                    // "1"; position 1 takes "1" for all or "2" for doctor; position 2 takes "1",
                    // "2" or "3"; position 3 accepts only "1". For example "1 3 " checks `rdoAll1`
                    // and `rdoChair3` and leaves the others as they are.
                    if (!string.IsNullOrWhiteSpace(tmpType))
                    {
                        if (tmpType.Substring(0, 1).Equals("1")) rdoAll1.Checked = true;
                        if (tmpType.Substring(1, 1).Equals("1")) rdoAll2.Checked = true;
                        else if (tmpType.Substring(1, 1).Equals("2")) rdoDoctor2.Checked = true;
                        if (tmpType.Substring(2, 1).Equals("1")) rdoAll3.Checked = true;
                        else if (tmpType.Substring(2, 1).Equals("2")) rdoDoctor3.Checked = true;
                        else if (tmpType.Substring(2, 1).Equals("3")) rdoChair3.Checked = true;
                        if (tmpType.Substring(3, 1).Equals("1")) rdoAll4.Checked = true;
                    }
                }
            }
            else
            {
                // With no alarm row, everything is off and the spin editor shows 30, the designer
                // default.
                chkUseAlarm.Checked = chkUseVisit1.Checked = chkUseVisit2.Checked = chkUseVisit3.Checked = chkUseVisit4.Checked = false;
                spinEdit1.Text = "30";
            }
        }

        /// <summary>
        /// 초기 저장
        /// </summary>
        void mfnCommonSave()
        {
            //디폴트 설정
            string DefaultFlag = "";
            // Only `IRadioButton` children, matched by full type name, are considered, so
            // `chkSunFlag` is skipped. The checked radio's final digit minus one becomes the flag,
            // e.g. `rdoDefaultFlag_3` gives "2"; if none is checked the flag stays "".
            foreach (Control c in grdSetting2.Controls)
            {

                if (c.GetType().ToString() == "iProCloud.iProControl.ComControl.IRadioButton")
                {
                    iProCloud.iProControl.ComControl.IRadioButton rdo = c as iProCloud.iProControl.ComControl.IRadioButton;
                    if (rdo.Checked)
                    {
                        DefaultFlag = (Convert.ToInt32(rdo.Name.Substring(rdo.Name.Length - 1, 1)) - 1).ToString();
                    }

                }
            }

            //의사별/체어별 예약 소계
            string rAppCountYN = chkAppCountDoctor.Checked ? "Y" : "N";
            // Builds the two-character subtotal string in the same order it is read: doctor first,
            // then chair.
            rAppCountYN += (chkAppCountChair.Checked ? "Y" : "N");

            string rUseVisit, rVisitType;
            // These starting values are overwritten right below; `rVisitType` must start empty
            // because it is built by appending.
            rUseVisit = "NNNN";
            rVisitType = "";
            //접수현황
            rUseVisit = (chkUseVisit1.Checked ? "Y" : "N") +
                (chkUseVisit2.Checked ? "Y" : "N") +
                (chkUseVisit3.Checked ? "Y" : "N") +
                (chkUseVisit4.Checked ? "Y" : "N");

            // Builds a four-character VisitType, with a space for each unchecked visit box. For
            // example, boxes 2 and 3 checked with `rdoDoctor2` and `rdoChair3` give " 23 ".
            // Position 2 falls back to "3" when neither All nor Doctor is checked.
            if (chkUseVisit1.Checked) rVisitType += "1"; else rVisitType += " ";
            if (chkUseVisit2.Checked) rVisitType += rdoAll2.Checked ? "1" : rdoDoctor2.Checked ? "2" : " "; else rVisitType += " ";
            if (chkUseVisit3.Checked) rVisitType += (rdoAll3.Checked) ? "1" : (rdoDoctor3.Checked) ? "2" : "3"; else rVisitType += " ";
            if (chkUseVisit4.Checked) rVisitType += "1"; else rVisitType += " ";

            // The same parameter list is passed to both the "PU"/"PI" call and the "S" call.
            List<MySqlParameter> sp = new List<MySqlParameter> 
            {
                new MySqlParameter("@iAppType",           rdoType_1.Checked ? "G" : "S"),
                new MySqlParameter("@iSunYN",             (chkSunFlag.Checked ? "Y" : "N")),
                new MySqlParameter("@iDefault",           DefaultFlag),
                new MySqlParameter("@iTime",              (rdoTime_1.Checked ? "12" : "24")),
                new MySqlParameter("@iAppPlusFlagName",   System.Environment.MachineName),
                new MySqlParameter("@iAppPlusFlagYN",     (rdoAppScroll.Checked ? "Y" : "N")),
                new MySqlParameter("@iColor1",            Convert.ToInt32(AppCell_1.Color.ToArgb())),
                new MySqlParameter("@iColor2",            Convert.ToInt32(AppCell_2.Color.ToArgb())),
                new MySqlParameter("@iRTime",             (chkRTime.Checked ? "Y" : "N")),
                new MySqlParameter("@iCount",             rAppCountYN),
                new MySqlParameter("@iRecall",            (chkRecall.Checked ? "Y" : "N")),
                new MySqlParameter("@iMemo",              (chkMemo.Checked ? "Y" : "N")),
                new MySqlParameter("@iDuplicate",         (chkDuplicate.Checked ? "Y" : "N")),
                new MySqlParameter("@iPrint",             (chkAlertPrint.Checked ? "Y" : "N")),
               
                new MySqlParameter("@iUseAlarm",          (chkUseAlarm.Checked ? "Y" : "N")),
                new MySqlParameter("@iElapsedTime",       spinEdit1.Text),
                new MySqlParameter("@iUseVisit",          rUseVisit),
                new MySqlParameter("@iVisitType",         rVisitType)
            };

            // The Etc strings keep the load layout: one or two characters per code, checkbox first
            // and exclusion flag second.
            string Etc_1 = chkEtc_1.Checked ? "Y" : "N";
            Etc_1 += chkEtcYN_1.Checked ? "Y" : "N";

            string Etc_3 = chkEtc_3.Checked ? "Y" : "N";
            string Etc_4 = chkEtc_4.Checked ? "Y" : "N";
            string Etc_7 = chkEtc_7.Checked ? "Y" : "N";

            string Etc_8 = chkEtc_8.Checked ? "Y" : "N";
            Etc_8 += chkEtcYN_8.Checked ? "Y" : "N";

            ArrayList aList = new ArrayList();
            // `codeLst` and `descLst` are paired by index, so both arrays must stay in the same
            // order and have the same length.
            string[] codeLst = { "001", "003", "004", "007", "008" };
            string[] descLst = { Etc_1, Etc_3, Etc_4, Etc_7, Etc_8 };

            for (int i = 0; i < codeLst.Length; i++)
            {
                MySqlParameter[] param = new MySqlParameter[2];

                param[0] = (new MySqlParameter("@iCode", codeLst[i]));
                param[1] = (new MySqlParameter("@iDesc", descLst[i]));

                // Each list entry is a two-parameter array for one code, and the whole list goes
                // to the "U" command as a single batch.
                aList.Add(param);
            }

            int iRst = 0;

            if (PcNameCount > 0)
            {
                iRst = _dbAppoint.ExecuteNonQuery(this.Name, "PU", sp);
            }
            else
            {
                iRst = _dbAppoint.ExecuteNonQuery(this.Name, "PI", sp);
                // After an insert the count is raised, so a second save in the same session goes
                // through "PU".
                PcNameCount++;
            }

            // "S" and "U" run whatever the first command returned; success is judged only
            // afterwards, from all three results.
            int iRst2 = _dbAppoint.ExecuteNonQuery(this.Name, "S", sp);
            int iRst3 = _dbAppoint.ExecuteNonQuery(this.Name, "U", aList);

            if (iRst > 0 && iRst2 > 0 && iRst3 > 0)
            {
                // The restart line is added unless the alarm was off at load and is still off. If
                // it was on at load, or is on now, the line appears.
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_INSERT + (!(!UseAlarm && UseAlarm == chkUseAlarm.Checked) ? Environment.NewLine + "프로그램을 다시 시작해야 설정값이 적용됩니다." : ""));
            }
            else
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_ERRSVAE);
            }
        }

        /// <summary>
        /// 기본보기 설정 에서 주별 일떄만 일요일 사용 가능
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoDefaultFlag_1_CheckedChanged(object sender, EventArgs e)
        {
            // The Sunday checkbox is shown only while the weekly view is selected.
            chkSunFlag.Visible = rdoDefaultFlag_1.Checked ? true : false;
        }

        /// <summary>
        /// 유휴 시간 Key 프레스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void spinEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every other key as handled blocks it, so only digits and backspace reach the
            // editor.
            if (!Char.IsDigit(e.KeyChar) && !e.KeyChar.Equals(Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 예약화면 종류 - 가로모드 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoType_1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoType_1.Checked)
            {
                // Re-enables the controls that vertical mode disables.
                grdSetting3.Enabled = rdoDefaultFlag_1.Enabled = rdoDefaultFlag_4.Enabled = chkEtcYN_8.Enabled = chkEtc_8.Enabled = chkEtcYN_1.Enabled = chkEtc_1.Enabled = true;
            }
        }

        /// <summary>
        /// 예약화면 종류 - 세로모드 체크 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoType_2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoType_2.Checked)
            {
                // If weekly or hygienist view is selected, the doctor view is checked before those
                // radios are disabled, so the form never keeps a disabled choice.
                if (rdoDefaultFlag_1.Checked || rdoDefaultFlag_4.Checked) rdoDefaultFlag_2.Checked = true;

                grdSetting3.Enabled = rdoDefaultFlag_1.Enabled = rdoDefaultFlag_4.Enabled = chkEtcYN_8.Enabled = chkEtc_8.Enabled = chkEtcYN_1.Enabled = chkEtc_1.Enabled = false;
            }
        }

        /// <summary>
        /// 적용
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            AppSettingSave();
        }

        /// <summary>
        /// 저장하고 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes after saving whether the save succeeded or not.
            AppSettingSave();
            this.Close();
        }

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkUseVisit_CheckedChanged(object sender, EventArgs e)
        {
            // The target group is chosen by the digit in the sender's name: 1 → `groupControl6`, 2
            // → `groupControl8`, 3 → `groupControl5`, 4 → `groupControl7`. This relies on each
            // visit box name containing only its own digit.
            iProCloud.iProControl.ComControl.ICheckBox rdo = sender as iProCloud.iProControl.ComControl.ICheckBox;
            if (rdo.Name.Contains("1")) groupControl6.Enabled = rdo.Checked;
            if (rdo.Name.Contains("2")) groupControl8.Enabled = rdo.Checked;
            if (rdo.Name.Contains("3")) groupControl5.Enabled = rdo.Checked;
            if (rdo.Name.Contains("4")) groupControl7.Enabled = rdo.Checked;
        }
        
        /// <summary>
        /// The exclusion sub-panel shows only while its parent option is checked;
        /// `chkEtc_1_CheckedChanged` below does the same for code 001.
        /// </summary>
        private void chkEtc_8_CheckedChanged(object sender, EventArgs e)
        {
            pnlEtc_8.Visible = chkEtc_8.Checked;
        }

        private void chkEtc_1_CheckedChanged(object sender, EventArgs e)
        {
            pnlEtc_1.Visible = chkEtc_1.Checked;
        }
        #endregion 초기화 이벤트

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, then lets the base form release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Designer-built layout. Besides placing controls, it sets defaults that loading relies on
        /// (`rdoDefaultFlag_1`, `rdoTime_1`, `rdoType_1`, `rdoAppNoScroll` and the All radios
        /// checked, spin editor at 30 with a maximum of 999) and wires every event handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pnlEtc_1 = new DevExpress.XtraEditors.PanelControl();
            this.chkEtcYN_1 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pnlEtc_8 = new DevExpress.XtraEditors.PanelControl();
            this.chkEtcYN_8 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.AppCell_2 = new DevExpress.XtraEditors.ColorPickEdit();
            this.AppCell_1 = new DevExpress.XtraEditors.ColorPickEdit();
            this.chkRecall = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkEtc_1 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkEtc_8 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkEtc_3 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkAppCountChair = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkAppCountDoctor = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkRTime = new iProCloud.iProControl.ComControl.ICheckBox();
            this.grdSetting2 = new DevExpress.XtraEditors.GroupControl();
            this.chkSunFlag = new iProCloud.iProControl.ComControl.ICheckBox();
            this.rdoDefaultFlag_4 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDefaultFlag_3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDefaultFlag_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDefaultFlag_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.grdSetting3 = new DevExpress.XtraEditors.GroupControl();
            this.rdoTime_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoTime_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.grdSetting1 = new DevExpress.XtraEditors.GroupControl();
            this.rdoType_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoType_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.rdoAppScroll = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoAppNoScroll = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.rdoDoctor2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoAll2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.rdoAll4 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.rdoAll1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.chkUseVisit4 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkUseVisit3 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkUseVisit2 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseVisit1 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkUseAlarm = new iProCloud.iProControl.ComControl.ICheckBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.rdoChair3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDoctor3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoAll3 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAlertPrint = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkDuplicate = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkEtc_7 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkMemo = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkEtc_4 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.iCheckBox12 = new iProCloud.iProControl.ComControl.ICheckBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEtc_1)).BeginInit();
            this.pnlEtc_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEtc_8)).BeginInit();
            this.pnlEtc_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AppCell_2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppCell_1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting2)).BeginInit();
            this.grdSetting2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting3)).BeginInit();
            this.grdSetting3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting1)).BeginInit();
            this.grdSetting1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.pnlEtc_1);
            this.panelControl1.Controls.Add(this.pnlEtc_8);
            this.panelControl1.Controls.Add(this.AppCell_2);
            this.panelControl1.Controls.Add(this.AppCell_1);
            this.panelControl1.Controls.Add(this.chkRecall);
            this.panelControl1.Controls.Add(this.chkEtc_1);
            this.panelControl1.Controls.Add(this.chkEtc_8);
            this.panelControl1.Controls.Add(this.chkEtc_3);
            this.panelControl1.Controls.Add(this.chkAppCountChair);
            this.panelControl1.Controls.Add(this.chkAppCountDoctor);
            this.panelControl1.Controls.Add(this.chkRTime);
            this.panelControl1.Controls.Add(this.grdSetting2);
            this.panelControl1.Controls.Add(this.grdSetting3);
            this.panelControl1.Controls.Add(this.grdSetting1);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(416, 497);
            this.panelControl1.TabIndex = 0;
            // 
            // pnlEtc_1
            // 
            this.pnlEtc_1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEtc_1.Controls.Add(this.chkEtcYN_1);
            this.pnlEtc_1.Controls.Add(this.labelControl13);
            this.pnlEtc_1.Controls.Add(this.labelControl14);
            this.pnlEtc_1.Location = new System.Drawing.Point(139, 355);
            this.pnlEtc_1.Name = "pnlEtc_1";
            this.pnlEtc_1.Size = new System.Drawing.Size(150, 30);
            this.pnlEtc_1.TabIndex = 25;
            // 
            // chkEtcYN_1
            // 
            this.chkEtcYN_1.AutoSize = true;
            this.chkEtcYN_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtcYN_1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.chkEtcYN_1.Location = new System.Drawing.Point(10, 3);
            this.chkEtcYN_1.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtcYN_1.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtcYN_1.Name = "chkEtcYN_1";
            this.chkEtcYN_1.Size = new System.Drawing.Size(134, 24);
            this.chkEtcYN_1.TabIndex = 22;
            this.chkEtcYN_1.Text = "그 외 예약 제외";
            this.chkEtcYN_1.ToolTip = null;
            this.chkEtcYN_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtcYN_1.UseVisualStyleBackColor = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(144, 5);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(5, 20);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = ")";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(3, 5);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(5, 20);
            this.labelControl14.TabIndex = 21;
            this.labelControl14.Text = "(";
            // 
            // pnlEtc_8
            // 
            this.pnlEtc_8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlEtc_8.Controls.Add(this.chkEtcYN_8);
            this.pnlEtc_8.Controls.Add(this.labelControl12);
            this.pnlEtc_8.Controls.Add(this.labelControl11);
            this.pnlEtc_8.Location = new System.Drawing.Point(216, 326);
            this.pnlEtc_8.Name = "pnlEtc_8";
            this.pnlEtc_8.Size = new System.Drawing.Size(150, 30);
            this.pnlEtc_8.TabIndex = 25;
            // 
            // chkEtcYN_8
            // 
            this.chkEtcYN_8.AutoSize = true;
            this.chkEtcYN_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtcYN_8.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtcYN_8.Location = new System.Drawing.Point(10, 3);
            this.chkEtcYN_8.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtcYN_8.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtcYN_8.Name = "chkEtcYN_8";
            this.chkEtcYN_8.Size = new System.Drawing.Size(134, 24);
            this.chkEtcYN_8.TabIndex = 18;
            this.chkEtcYN_8.Text = "그 외 예약 제외";
            this.chkEtcYN_8.ToolTip = null;
            this.chkEtcYN_8.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtcYN_8.UseVisualStyleBackColor = true;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(144, 5);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(5, 20);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = ")";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(3, 5);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(5, 20);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "(";
            // 
            // AppCell_2
            // 
            this.AppCell_2.EditValue = System.Drawing.Color.Empty;
            this.AppCell_2.Location = new System.Drawing.Point(237, 178);
            this.AppCell_2.Margin = new System.Windows.Forms.Padding(2);
            this.AppCell_2.Name = "AppCell_2";
            this.AppCell_2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.AppCell_2.Properties.Appearance.Options.UseFont = true;
            this.AppCell_2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.AppCell_2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AppCell_2.Properties.ShowSystemColors = false;
            this.AppCell_2.Properties.ShowWebColors = false;
            this.AppCell_2.Size = new System.Drawing.Size(175, 26);
            this.AppCell_2.TabIndex = 11;
            // 
            // AppCell_1
            // 
            this.AppCell_1.EditValue = System.Drawing.Color.Empty;
            this.AppCell_1.Location = new System.Drawing.Point(237, 151);
            this.AppCell_1.Margin = new System.Windows.Forms.Padding(2);
            this.AppCell_1.Name = "AppCell_1";
            this.AppCell_1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.AppCell_1.Properties.Appearance.Options.UseFont = true;
            this.AppCell_1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.AppCell_1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AppCell_1.Properties.ShowSystemColors = false;
            this.AppCell_1.Properties.ShowWebColors = false;
            this.AppCell_1.Size = new System.Drawing.Size(175, 26);
            this.AppCell_1.TabIndex = 9;
            // 
            // chkRecall
            // 
            this.chkRecall.AutoSize = true;
            this.chkRecall.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkRecall.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkRecall.Location = new System.Drawing.Point(21, 387);
            this.chkRecall.Margin = new System.Windows.Forms.Padding(2);
            this.chkRecall.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkRecall.Name = "chkRecall";
            this.chkRecall.Size = new System.Drawing.Size(174, 24);
            this.chkRecall.TabIndex = 24;
            this.chkRecall.Text = "예약화면에 리콜 조회";
            this.chkRecall.ToolTip = null;
            this.chkRecall.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkRecall.UseVisualStyleBackColor = true;
            // 
            // chkEtc_1
            // 
            this.chkEtc_1.AutoSize = true;
            this.chkEtc_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtc_1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtc_1.Location = new System.Drawing.Point(21, 358);
            this.chkEtc_1.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtc_1.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtc_1.Name = "chkEtc_1";
            this.chkEtc_1.Size = new System.Drawing.Size(114, 24);
            this.chkEtc_1.TabIndex = 20;
            this.chkEtc_1.Text = "긴 예약 표시";
            this.chkEtc_1.ToolTip = null;
            this.chkEtc_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtc_1.UseVisualStyleBackColor = false;
            this.chkEtc_1.CheckedChanged += new System.EventHandler(this.chkEtc_1_CheckedChanged);
            // 
            // chkEtc_8
            // 
            this.chkEtc_8.AutoSize = true;
            this.chkEtc_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtc_8.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtc_8.Location = new System.Drawing.Point(21, 329);
            this.chkEtc_8.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtc_8.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtc_8.Name = "chkEtc_8";
            this.chkEtc_8.Size = new System.Drawing.Size(190, 24);
            this.chkEtc_8.TabIndex = 16;
            this.chkEtc_8.Text = "긴 예약 표시 - 주별보기";
            this.chkEtc_8.ToolTip = null;
            this.chkEtc_8.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtc_8.UseVisualStyleBackColor = false;
            this.chkEtc_8.CheckedChanged += new System.EventHandler(this.chkEtc_8_CheckedChanged);
            // 
            // chkEtc_3
            // 
            this.chkEtc_3.AutoSize = true;
            this.chkEtc_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtc_3.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtc_3.Location = new System.Drawing.Point(21, 300);
            this.chkEtc_3.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtc_3.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtc_3.Name = "chkEtc_3";
            this.chkEtc_3.Size = new System.Drawing.Size(214, 24);
            this.chkEtc_3.TabIndex = 15;
            this.chkEtc_3.Text = "예약 현황에 수정 내역 표시";
            this.chkEtc_3.ToolTip = null;
            this.chkEtc_3.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtc_3.UseVisualStyleBackColor = false;
            // 
            // chkAppCountChair
            // 
            this.chkAppCountChair.AutoSize = true;
            this.chkAppCountChair.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAppCountChair.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkAppCountChair.Location = new System.Drawing.Point(21, 271);
            this.chkAppCountChair.Margin = new System.Windows.Forms.Padding(2);
            this.chkAppCountChair.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkAppCountChair.Name = "chkAppCountChair";
            this.chkAppCountChair.Size = new System.Drawing.Size(179, 24);
            this.chkAppCountChair.TabIndex = 14;
            this.chkAppCountChair.Text = "체어별 예약 소계 사용";
            this.chkAppCountChair.ToolTip = null;
            this.chkAppCountChair.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAppCountChair.UseVisualStyleBackColor = true;
            // 
            // chkAppCountDoctor
            // 
            this.chkAppCountDoctor.AutoSize = true;
            this.chkAppCountDoctor.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAppCountDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkAppCountDoctor.Location = new System.Drawing.Point(21, 242);
            this.chkAppCountDoctor.Margin = new System.Windows.Forms.Padding(2);
            this.chkAppCountDoctor.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkAppCountDoctor.Name = "chkAppCountDoctor";
            this.chkAppCountDoctor.Size = new System.Drawing.Size(179, 24);
            this.chkAppCountDoctor.TabIndex = 13;
            this.chkAppCountDoctor.Text = "의사별 예약 소계 사용";
            this.chkAppCountDoctor.ToolTip = null;
            this.chkAppCountDoctor.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAppCountDoctor.UseVisualStyleBackColor = true;
            // 
            // chkRTime
            // 
            this.chkRTime.AutoSize = true;
            this.chkRTime.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkRTime.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkRTime.Location = new System.Drawing.Point(21, 213);
            this.chkRTime.Margin = new System.Windows.Forms.Padding(2);
            this.chkRTime.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkRTime.Name = "chkRTime";
            this.chkRTime.Size = new System.Drawing.Size(259, 24);
            this.chkRTime.TabIndex = 12;
            this.chkRTime.Text = "예약화면 오른쪽에 예약 시간 표시";
            this.chkRTime.ToolTip = null;
            this.chkRTime.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkRTime.UseVisualStyleBackColor = true;
            // 
            // grdSetting2
            // 
            this.grdSetting2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdSetting2.Controls.Add(this.chkSunFlag);
            this.grdSetting2.Controls.Add(this.rdoDefaultFlag_4);
            this.grdSetting2.Controls.Add(this.rdoDefaultFlag_3);
            this.grdSetting2.Controls.Add(this.rdoDefaultFlag_2);
            this.grdSetting2.Controls.Add(this.rdoDefaultFlag_1);
            this.grdSetting2.Location = new System.Drawing.Point(185, 62);
            this.grdSetting2.Margin = new System.Windows.Forms.Padding(2);
            this.grdSetting2.Name = "grdSetting2";
            this.grdSetting2.Size = new System.Drawing.Size(227, 53);
            this.grdSetting2.TabIndex = 4;
            // 
            // chkSunFlag
            // 
            this.chkSunFlag.AutoSize = true;
            this.chkSunFlag.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSunFlag.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.chkSunFlag.Location = new System.Drawing.Point(127, 30);
            this.chkSunFlag.Margin = new System.Windows.Forms.Padding(2);
            this.chkSunFlag.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkSunFlag.Name = "chkSunFlag";
            this.chkSunFlag.Size = new System.Drawing.Size(98, 21);
            this.chkSunFlag.TabIndex = 4;
            this.chkSunFlag.Text = "일요일 포함";
            this.chkSunFlag.ToolTip = null;
            this.chkSunFlag.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSunFlag.UseVisualStyleBackColor = true;
            // 
            // rdoDefaultFlag_4
            // 
            this.rdoDefaultFlag_4.AutoSize = true;
            this.rdoDefaultFlag_4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDefaultFlag_4.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDefaultFlag_4.Location = new System.Drawing.Point(3, 29);
            this.rdoDefaultFlag_4.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDefaultFlag_4.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDefaultFlag_4.Name = "rdoDefaultFlag_4";
            this.rdoDefaultFlag_4.Size = new System.Drawing.Size(101, 21);
            this.rdoDefaultFlag_4.TabIndex = 3;
            this.rdoDefaultFlag_4.Text = "치과위생사별";
            this.rdoDefaultFlag_4.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDefaultFlag_4.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDefaultFlag_4.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDefaultFlag_4.UseVisualStyleBackColor = true;
            // 
            // rdoDefaultFlag_3
            // 
            this.rdoDefaultFlag_3.AutoSize = true;
            this.rdoDefaultFlag_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDefaultFlag_3.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDefaultFlag_3.Location = new System.Drawing.Point(152, 3);
            this.rdoDefaultFlag_3.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDefaultFlag_3.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDefaultFlag_3.Name = "rdoDefaultFlag_3";
            this.rdoDefaultFlag_3.Size = new System.Drawing.Size(62, 21);
            this.rdoDefaultFlag_3.TabIndex = 2;
            this.rdoDefaultFlag_3.Text = "체어별";
            this.rdoDefaultFlag_3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDefaultFlag_3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDefaultFlag_3.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDefaultFlag_3.UseVisualStyleBackColor = true;
            // 
            // rdoDefaultFlag_2
            // 
            this.rdoDefaultFlag_2.AutoSize = true;
            this.rdoDefaultFlag_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDefaultFlag_2.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDefaultFlag_2.Location = new System.Drawing.Point(69, 3);
            this.rdoDefaultFlag_2.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDefaultFlag_2.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDefaultFlag_2.Name = "rdoDefaultFlag_2";
            this.rdoDefaultFlag_2.Size = new System.Drawing.Size(62, 21);
            this.rdoDefaultFlag_2.TabIndex = 1;
            this.rdoDefaultFlag_2.Text = "의사별";
            this.rdoDefaultFlag_2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDefaultFlag_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDefaultFlag_2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDefaultFlag_2.UseVisualStyleBackColor = true;
            // 
            // rdoDefaultFlag_1
            // 
            this.rdoDefaultFlag_1.AutoSize = true;
            this.rdoDefaultFlag_1.Checked = true;
            this.rdoDefaultFlag_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDefaultFlag_1.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDefaultFlag_1.Location = new System.Drawing.Point(3, 3);
            this.rdoDefaultFlag_1.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDefaultFlag_1.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDefaultFlag_1.Name = "rdoDefaultFlag_1";
            this.rdoDefaultFlag_1.Size = new System.Drawing.Size(49, 21);
            this.rdoDefaultFlag_1.TabIndex = 0;
            this.rdoDefaultFlag_1.TabStop = true;
            this.rdoDefaultFlag_1.Text = "주별";
            this.rdoDefaultFlag_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDefaultFlag_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDefaultFlag_1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDefaultFlag_1.UseVisualStyleBackColor = true;
            this.rdoDefaultFlag_1.CheckedChanged += new System.EventHandler(this.rdoDefaultFlag_1_CheckedChanged);
            // 
            // grdSetting3
            // 
            this.grdSetting3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdSetting3.Controls.Add(this.rdoTime_2);
            this.grdSetting3.Controls.Add(this.rdoTime_1);
            this.grdSetting3.Location = new System.Drawing.Point(185, 119);
            this.grdSetting3.Margin = new System.Windows.Forms.Padding(2);
            this.grdSetting3.Name = "grdSetting3";
            this.grdSetting3.Size = new System.Drawing.Size(227, 27);
            this.grdSetting3.TabIndex = 6;
            // 
            // rdoTime_2
            // 
            this.rdoTime_2.AutoSize = true;
            this.rdoTime_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoTime_2.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoTime_2.Location = new System.Drawing.Point(105, 3);
            this.rdoTime_2.Margin = new System.Windows.Forms.Padding(2);
            this.rdoTime_2.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoTime_2.Name = "rdoTime_2";
            this.rdoTime_2.Size = new System.Drawing.Size(76, 21);
            this.rdoTime_2.TabIndex = 1;
            this.rdoTime_2.Text = "24시간제";
            this.rdoTime_2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoTime_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoTime_2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoTime_2.UseVisualStyleBackColor = true;
            // 
            // rdoTime_1
            // 
            this.rdoTime_1.AutoSize = true;
            this.rdoTime_1.Checked = true;
            this.rdoTime_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoTime_1.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoTime_1.Location = new System.Drawing.Point(3, 3);
            this.rdoTime_1.Margin = new System.Windows.Forms.Padding(2);
            this.rdoTime_1.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoTime_1.Name = "rdoTime_1";
            this.rdoTime_1.Size = new System.Drawing.Size(80, 21);
            this.rdoTime_1.TabIndex = 0;
            this.rdoTime_1.TabStop = true;
            this.rdoTime_1.Text = "오전/오후";
            this.rdoTime_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoTime_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoTime_1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoTime_1.UseVisualStyleBackColor = true;
            // 
            // grdSetting1
            // 
            this.grdSetting1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdSetting1.Controls.Add(this.rdoType_2);
            this.grdSetting1.Controls.Add(this.rdoType_1);
            this.grdSetting1.Location = new System.Drawing.Point(185, 31);
            this.grdSetting1.Margin = new System.Windows.Forms.Padding(2);
            this.grdSetting1.Name = "grdSetting1";
            this.grdSetting1.Size = new System.Drawing.Size(227, 27);
            this.grdSetting1.TabIndex = 2;
            // 
            // rdoType_2
            // 
            this.rdoType_2.AutoSize = true;
            this.rdoType_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoType_2.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoType_2.Location = new System.Drawing.Point(121, 2);
            this.rdoType_2.Margin = new System.Windows.Forms.Padding(2);
            this.rdoType_2.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoType_2.Name = "rdoType_2";
            this.rdoType_2.Size = new System.Drawing.Size(75, 21);
            this.rdoType_2.TabIndex = 1;
            this.rdoType_2.Text = "세로모드";
            this.rdoType_2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoType_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoType_2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoType_2.UseVisualStyleBackColor = true;
            this.rdoType_2.CheckedChanged += new System.EventHandler(this.rdoType_2_CheckedChanged);
            // 
            // rdoType_1
            // 
            this.rdoType_1.AutoSize = true;
            this.rdoType_1.Checked = true;
            this.rdoType_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoType_1.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoType_1.Location = new System.Drawing.Point(3, 3);
            this.rdoType_1.Margin = new System.Windows.Forms.Padding(2);
            this.rdoType_1.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoType_1.Name = "rdoType_1";
            this.rdoType_1.Size = new System.Drawing.Size(75, 21);
            this.rdoType_1.TabIndex = 0;
            this.rdoType_1.TabStop = true;
            this.rdoType_1.Text = "가로모드";
            this.rdoType_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoType_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoType_1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoType_1.UseVisualStyleBackColor = true;
            this.rdoType_1.CheckedChanged += new System.EventHandler(this.rdoType_1_CheckedChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(188, 181);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(45, 20);
            this.labelControl10.TabIndex = 10;
            this.labelControl10.Text = "짝수열";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(188, 154);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 20);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "홀수열";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(21, 154);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(135, 20);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "예약 열 배경색 지정";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(21, 123);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(135, 20);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "예약 시간 표시 방법";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(21, 66);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 20);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "예약 기본 화면";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(21, 35);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 20);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "예약 화면 종류";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "화면 설정(전체)";
            // 
            // groupControl4
            // 
            this.groupControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl4.Controls.Add(this.rdoAppScroll);
            this.groupControl4.Controls.Add(this.rdoAppNoScroll);
            this.groupControl4.Location = new System.Drawing.Point(246, 46);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(219, 27);
            this.groupControl4.TabIndex = 2;
            // 
            // rdoAppScroll
            // 
            this.rdoAppScroll.AutoSize = true;
            this.rdoAppScroll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAppScroll.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAppScroll.Location = new System.Drawing.Point(104, 3);
            this.rdoAppScroll.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAppScroll.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAppScroll.Name = "rdoAppScroll";
            this.rdoAppScroll.Size = new System.Drawing.Size(88, 21);
            this.rdoAppScroll.TabIndex = 1;
            this.rdoAppScroll.Text = "스크롤보기";
            this.rdoAppScroll.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAppScroll.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAppScroll.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAppScroll.UseVisualStyleBackColor = true;
            // 
            // rdoAppNoScroll
            // 
            this.rdoAppNoScroll.AutoSize = true;
            this.rdoAppNoScroll.Checked = true;
            this.rdoAppNoScroll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAppNoScroll.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAppNoScroll.Location = new System.Drawing.Point(3, 3);
            this.rdoAppNoScroll.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAppNoScroll.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAppNoScroll.Name = "rdoAppNoScroll";
            this.rdoAppNoScroll.Size = new System.Drawing.Size(93, 21);
            this.rdoAppNoScroll.TabIndex = 0;
            this.rdoAppNoScroll.TabStop = true;
            this.rdoAppNoScroll.Text = "한 화면보기";
            this.rdoAppNoScroll.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAppNoScroll.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAppNoScroll.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAppNoScroll.UseVisualStyleBackColor = true;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(28, 50);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(200, 20);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "예약의 열이 화면을 벗어날 때";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(416, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(478, 497);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl21);
            this.panelControl4.Controls.Add(this.labelControl19);
            this.panelControl4.Controls.Add(this.labelControl22);
            this.panelControl4.Controls.Add(this.groupControl8);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Controls.Add(this.groupControl7);
            this.panelControl4.Controls.Add(this.labelControl17);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Controls.Add(this.groupControl6);
            this.panelControl4.Controls.Add(this.chkUseVisit4);
            this.panelControl4.Controls.Add(this.chkUseVisit3);
            this.panelControl4.Controls.Add(this.chkUseVisit2);
            this.panelControl4.Controls.Add(this.groupControl4);
            this.panelControl4.Controls.Add(this.spinEdit1);
            this.panelControl4.Controls.Add(this.labelControl16);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.chkUseVisit1);
            this.panelControl4.Controls.Add(this.chkUseAlarm);
            this.panelControl4.Controls.Add(this.labelControl15);
            this.panelControl4.Controls.Add(this.groupControl5);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 240);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(478, 257);
            this.panelControl4.TabIndex = 1;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(371, 148);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(5, 20);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Text = ")";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(347, 206);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(5, 20);
            this.labelControl19.TabIndex = 20;
            this.labelControl19.Text = ")";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(240, 148);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(5, 20);
            this.labelControl22.TabIndex = 11;
            this.labelControl22.Text = "(";
            // 
            // groupControl8
            // 
            this.groupControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl8.Controls.Add(this.rdoDoctor2);
            this.groupControl8.Controls.Add(this.rdoAll2);
            this.groupControl8.Location = new System.Drawing.Point(247, 145);
            this.groupControl8.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(122, 27);
            this.groupControl8.TabIndex = 10;
            // 
            // rdoDoctor2
            // 
            this.rdoDoctor2.AutoSize = true;
            this.rdoDoctor2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDoctor2.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDoctor2.Location = new System.Drawing.Point(57, 3);
            this.rdoDoctor2.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDoctor2.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDoctor2.Name = "rdoDoctor2";
            this.rdoDoctor2.Size = new System.Drawing.Size(62, 21);
            this.rdoDoctor2.TabIndex = 1;
            this.rdoDoctor2.Text = "의사별";
            this.rdoDoctor2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDoctor2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDoctor2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDoctor2.UseVisualStyleBackColor = true;
            // 
            // rdoAll2
            // 
            this.rdoAll2.AutoSize = true;
            this.rdoAll2.Checked = true;
            this.rdoAll2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAll2.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAll2.Location = new System.Drawing.Point(3, 3);
            this.rdoAll2.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAll2.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAll2.Name = "rdoAll2";
            this.rdoAll2.Size = new System.Drawing.Size(49, 21);
            this.rdoAll2.TabIndex = 0;
            this.rdoAll2.TabStop = true;
            this.rdoAll2.Text = "전체";
            this.rdoAll2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAll2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAll2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAll2.UseVisualStyleBackColor = true;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(285, 205);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(5, 20);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Text = "(";
            // 
            // groupControl7
            // 
            this.groupControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl7.Controls.Add(this.rdoAll4);
            this.groupControl7.Location = new System.Drawing.Point(292, 203);
            this.groupControl7.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(53, 27);
            this.groupControl7.TabIndex = 18;
            // 
            // rdoAll4
            // 
            this.rdoAll4.AutoSize = true;
            this.rdoAll4.Checked = true;
            this.rdoAll4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAll4.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAll4.Location = new System.Drawing.Point(2, 3);
            this.rdoAll4.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAll4.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAll4.Name = "rdoAll4";
            this.rdoAll4.Size = new System.Drawing.Size(49, 21);
            this.rdoAll4.TabIndex = 0;
            this.rdoAll4.TabStop = true;
            this.rdoAll4.Text = "전체";
            this.rdoAll4.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAll4.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAll4.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAll4.UseVisualStyleBackColor = true;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(306, 119);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(5, 20);
            this.labelControl17.TabIndex = 7;
            this.labelControl17.Text = ")";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(240, 119);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(5, 20);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "(";
            // 
            // groupControl6
            // 
            this.groupControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl6.Controls.Add(this.rdoAll1);
            this.groupControl6.Location = new System.Drawing.Point(247, 116);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(57, 27);
            this.groupControl6.TabIndex = 8;
            // 
            // rdoAll1
            // 
            this.rdoAll1.AutoSize = true;
            this.rdoAll1.Checked = true;
            this.rdoAll1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAll1.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAll1.Location = new System.Drawing.Point(3, 3);
            this.rdoAll1.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAll1.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAll1.Name = "rdoAll1";
            this.rdoAll1.Size = new System.Drawing.Size(49, 21);
            this.rdoAll1.TabIndex = 0;
            this.rdoAll1.TabStop = true;
            this.rdoAll1.Text = "전체";
            this.rdoAll1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAll1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAll1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAll1.UseVisualStyleBackColor = true;
            // 
            // chkUseVisit4
            // 
            this.chkUseVisit4.AutoSize = true;
            this.chkUseVisit4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseVisit4.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkUseVisit4.Location = new System.Drawing.Point(26, 206);
            this.chkUseVisit4.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseVisit4.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkUseVisit4.Name = "chkUseVisit4";
            this.chkUseVisit4.Size = new System.Drawing.Size(255, 24);
            this.chkUseVisit4.TabIndex = 17;
            this.chkUseVisit4.Text = "치과위생사별에서 '접수현황' 사용";
            this.chkUseVisit4.ToolTip = null;
            this.chkUseVisit4.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUseVisit4.UseVisualStyleBackColor = true;
            this.chkUseVisit4.CheckedChanged += new System.EventHandler(this.chkUseVisit_CheckedChanged);
            // 
            // chkUseVisit3
            // 
            this.chkUseVisit3.AutoSize = true;
            this.chkUseVisit3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseVisit3.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkUseVisit3.Location = new System.Drawing.Point(26, 177);
            this.chkUseVisit3.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseVisit3.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkUseVisit3.Name = "chkUseVisit3";
            this.chkUseVisit3.Size = new System.Drawing.Size(210, 24);
            this.chkUseVisit3.TabIndex = 13;
            this.chkUseVisit3.Text = "체어별에서 '접수현황' 사용";
            this.chkUseVisit3.ToolTip = null;
            this.chkUseVisit3.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUseVisit3.UseVisualStyleBackColor = true;
            this.chkUseVisit3.CheckedChanged += new System.EventHandler(this.chkUseVisit_CheckedChanged);
            // 
            // chkUseVisit2
            // 
            this.chkUseVisit2.AutoSize = true;
            this.chkUseVisit2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseVisit2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkUseVisit2.Location = new System.Drawing.Point(26, 148);
            this.chkUseVisit2.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseVisit2.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkUseVisit2.Name = "chkUseVisit2";
            this.chkUseVisit2.Size = new System.Drawing.Size(210, 24);
            this.chkUseVisit2.TabIndex = 9;
            this.chkUseVisit2.Text = "의사별에서 '접수현황' 사용";
            this.chkUseVisit2.ToolTip = null;
            this.chkUseVisit2.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUseVisit2.UseVisualStyleBackColor = true;
            this.chkUseVisit2.CheckedChanged += new System.EventHandler(this.chkUseVisit_CheckedChanged);
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(153, 89);
            this.spinEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinEdit1.Properties.Appearance.Options.UseFont = true;
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Properties.MaskSettings.Set("mask", "d");
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(46, 26);
            this.spinEdit1.TabIndex = 4;
            this.spinEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.spinEdit1_KeyPress);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(457, 177);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(5, 20);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = ")";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 11);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 21);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "기능 설정(자리별)";
            // 
            // chkUseVisit1
            // 
            this.chkUseVisit1.AutoSize = true;
            this.chkUseVisit1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseVisit1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkUseVisit1.Location = new System.Drawing.Point(26, 119);
            this.chkUseVisit1.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseVisit1.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkUseVisit1.Name = "chkUseVisit1";
            this.chkUseVisit1.Size = new System.Drawing.Size(195, 24);
            this.chkUseVisit1.TabIndex = 5;
            this.chkUseVisit1.Text = "주별에서 '접수현황' 사용";
            this.chkUseVisit1.ToolTip = null;
            this.chkUseVisit1.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUseVisit1.UseVisualStyleBackColor = true;
            this.chkUseVisit1.CheckedChanged += new System.EventHandler(this.chkUseVisit_CheckedChanged);
            // 
            // chkUseAlarm
            // 
            this.chkUseAlarm.AutoSize = true;
            this.chkUseAlarm.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUseAlarm.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkUseAlarm.Location = new System.Drawing.Point(26, 90);
            this.chkUseAlarm.Margin = new System.Windows.Forms.Padding(2);
            this.chkUseAlarm.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkUseAlarm.Name = "chkUseAlarm";
            this.chkUseAlarm.Size = new System.Drawing.Size(294, 24);
            this.chkUseAlarm.TabIndex = 3;
            this.chkUseAlarm.Text = "예약 미이행시           분 경과하면 알림";
            this.chkUseAlarm.ToolTip = null;
            this.chkUseAlarm.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUseAlarm.UseVisualStyleBackColor = true;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(240, 177);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(5, 20);
            this.labelControl15.TabIndex = 15;
            this.labelControl15.Text = "(";
            // 
            // groupControl5
            // 
            this.groupControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl5.Controls.Add(this.rdoChair3);
            this.groupControl5.Controls.Add(this.rdoDoctor3);
            this.groupControl5.Controls.Add(this.rdoAll3);
            this.groupControl5.Location = new System.Drawing.Point(247, 174);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(208, 27);
            this.groupControl5.TabIndex = 14;
            // 
            // rdoChair3
            // 
            this.rdoChair3.AutoSize = true;
            this.rdoChair3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoChair3.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoChair3.Location = new System.Drawing.Point(124, 3);
            this.rdoChair3.Margin = new System.Windows.Forms.Padding(2);
            this.rdoChair3.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoChair3.Name = "rdoChair3";
            this.rdoChair3.Size = new System.Drawing.Size(80, 21);
            this.rdoChair3.TabIndex = 2;
            this.rdoChair3.Text = "의사/체어";
            this.rdoChair3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoChair3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoChair3.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoChair3.UseVisualStyleBackColor = true;
            // 
            // rdoDoctor3
            // 
            this.rdoDoctor3.AutoSize = true;
            this.rdoDoctor3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDoctor3.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoDoctor3.Location = new System.Drawing.Point(57, 3);
            this.rdoDoctor3.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDoctor3.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoDoctor3.Name = "rdoDoctor3";
            this.rdoDoctor3.Size = new System.Drawing.Size(62, 21);
            this.rdoDoctor3.TabIndex = 1;
            this.rdoDoctor3.Text = "의사별";
            this.rdoDoctor3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDoctor3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDoctor3.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDoctor3.UseVisualStyleBackColor = true;
            // 
            // rdoAll3
            // 
            this.rdoAll3.AutoSize = true;
            this.rdoAll3.Checked = true;
            this.rdoAll3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoAll3.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.rdoAll3.Location = new System.Drawing.Point(3, 3);
            this.rdoAll3.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAll3.MinimumSize = new System.Drawing.Size(0, 17);
            this.rdoAll3.Name = "rdoAll3";
            this.rdoAll3.Size = new System.Drawing.Size(49, 21);
            this.rdoAll3.TabIndex = 0;
            this.rdoAll3.TabStop = true;
            this.rdoAll3.Text = "전체";
            this.rdoAll3.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoAll3.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoAll3.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoAll3.UseVisualStyleBackColor = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.chkAlertPrint);
            this.panelControl3.Controls.Add(this.chkDuplicate);
            this.panelControl3.Controls.Add(this.chkEtc_7);
            this.panelControl3.Controls.Add(this.chkMemo);
            this.panelControl3.Controls.Add(this.chkEtc_4);
            this.panelControl3.Controls.Add(this.iCheckBox12);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(478, 240);
            this.panelControl3.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(114, 21);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "기능 설정(전체)";
            // 
            // chkAlertPrint
            // 
            this.chkAlertPrint.AutoSize = true;
            this.chkAlertPrint.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAlertPrint.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkAlertPrint.Location = new System.Drawing.Point(28, 165);
            this.chkAlertPrint.Margin = new System.Windows.Forms.Padding(2);
            this.chkAlertPrint.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkAlertPrint.Name = "chkAlertPrint";
            this.chkAlertPrint.Size = new System.Drawing.Size(209, 24);
            this.chkAlertPrint.TabIndex = 5;
            this.chkAlertPrint.Text = "예약안내증 출력 확인 알림";
            this.chkAlertPrint.ToolTip = null;
            this.chkAlertPrint.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAlertPrint.UseVisualStyleBackColor = true;
            this.chkAlertPrint.Visible = false;
            // 
            // chkDuplicate
            // 
            this.chkDuplicate.AutoSize = true;
            this.chkDuplicate.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkDuplicate.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkDuplicate.Location = new System.Drawing.Point(28, 136);
            this.chkDuplicate.Margin = new System.Windows.Forms.Padding(2);
            this.chkDuplicate.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkDuplicate.Name = "chkDuplicate";
            this.chkDuplicate.Size = new System.Drawing.Size(287, 24);
            this.chkDuplicate.TabIndex = 4;
            this.chkDuplicate.Text = "같은 날, 같은 환자의 중복 예약시 알림";
            this.chkDuplicate.ToolTip = null;
            this.chkDuplicate.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkDuplicate.UseVisualStyleBackColor = true;
            // 
            // chkEtc_7
            // 
            this.chkEtc_7.AutoSize = true;
            this.chkEtc_7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtc_7.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtc_7.Location = new System.Drawing.Point(28, 107);
            this.chkEtc_7.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtc_7.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtc_7.Name = "chkEtc_7";
            this.chkEtc_7.Size = new System.Drawing.Size(334, 24);
            this.chkEtc_7.TabIndex = 3;
            this.chkEtc_7.Text = "예약 변경 안내 팝업에 예약자 변경 여부 확인";
            this.chkEtc_7.ToolTip = null;
            this.chkEtc_7.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtc_7.UseVisualStyleBackColor = true;
            // 
            // chkMemo
            // 
            this.chkMemo.AutoSize = true;
            this.chkMemo.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkMemo.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkMemo.Location = new System.Drawing.Point(28, 78);
            this.chkMemo.Margin = new System.Windows.Forms.Padding(2);
            this.chkMemo.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkMemo.Name = "chkMemo";
            this.chkMemo.Size = new System.Drawing.Size(299, 24);
            this.chkMemo.TabIndex = 2;
            this.chkMemo.Text = "예약 메모 변경시 접수 메모도 같이 변경";
            this.chkMemo.ToolTip = null;
            this.chkMemo.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkMemo.UseVisualStyleBackColor = true;
            // 
            // chkEtc_4
            // 
            this.chkEtc_4.AutoSize = true;
            this.chkEtc_4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkEtc_4.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkEtc_4.Location = new System.Drawing.Point(28, 49);
            this.chkEtc_4.Margin = new System.Windows.Forms.Padding(2);
            this.chkEtc_4.MinimumSize = new System.Drawing.Size(0, 17);
            this.chkEtc_4.Name = "chkEtc_4";
            this.chkEtc_4.Size = new System.Drawing.Size(329, 24);
            this.chkEtc_4.TabIndex = 1;
            this.chkEtc_4.Text = "오늘 날짜 선택시 현재 시간으로 스크롤 이동";
            this.chkEtc_4.ToolTip = null;
            this.chkEtc_4.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkEtc_4.UseVisualStyleBackColor = true;
            // 
            // iCheckBox12
            // 
            this.iCheckBox12.AutoSize = true;
            this.iCheckBox12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.iCheckBox12.Enabled = false;
            this.iCheckBox12.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.iCheckBox12.Location = new System.Drawing.Point(-14, 212);
            this.iCheckBox12.Margin = new System.Windows.Forms.Padding(2);
            this.iCheckBox12.MinimumSize = new System.Drawing.Size(0, 17);
            this.iCheckBox12.Name = "iCheckBox12";
            this.iCheckBox12.Size = new System.Drawing.Size(492, 24);
            this.iCheckBox12.TabIndex = 6;
            this.iCheckBox12.Text = "주별 / 의사별 / 체어별 / 치과위생사별 화면 이동시 오늘 날짜로 이동";
            this.iCheckBox12.ToolTip = null;
            this.iCheckBox12.UnCheckedColor = System.Drawing.Color.Gray;
            this.iCheckBox12.UseVisualStyleBackColor = true;
            this.iCheckBox12.Visible = false;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.Controls.Add(this.btnSaveClose);
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 497);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(894, 61);
            this.pnlButton.TabIndex = 1;
            this.pnlButton.Visible = false;
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSaveClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSaveClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSaveClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSaveClose.Appearance.Options.UseBackColor = true;
            this.btnSaveClose.Appearance.Options.UseBorderColor = true;
            this.btnSaveClose.Appearance.Options.UseFont = true;
            this.btnSaveClose.Appearance.Options.UseForeColor = true;
            this.btnSaveClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveClose.Location = new System.Drawing.Point(684, 11);
            this.btnSaveClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(95, 40);
            this.btnSaveClose.TabIndex = 1;
            this.btnSaveClose.Text = "저장/닫기";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSave.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseBorderColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(581, 11);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 40);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Location = new System.Drawing.Point(787, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 40);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateAppSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(894, 558);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnlButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAppSetting";
            this.Text = "기본 설정";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEtc_1)).EndInit();
            this.pnlEtc_1.ResumeLayout(false);
            this.pnlEtc_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEtc_8)).EndInit();
            this.pnlEtc_8.ResumeLayout(false);
            this.pnlEtc_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AppCell_2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppCell_1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting2)).EndInit();
            this.grdSetting2.ResumeLayout(false);
            this.grdSetting2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting3)).EndInit();
            this.grdSetting3.ResumeLayout(false);
            this.grdSetting3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSetting1)).EndInit();
            this.grdSetting1.ResumeLayout(false);
            this.grdSetting1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container released in `Dispose`; the form's controls are disposed by the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl grdSetting2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDefaultFlag_4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDefaultFlag_3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDefaultFlag_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDefaultFlag_1;
        private DevExpress.XtraEditors.GroupControl grdSetting1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoType_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoType_1;
        private iProCloud.iProControl.ComControl.ICheckBox chkSunFlag;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAppScroll;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAppNoScroll;
        private DevExpress.XtraEditors.GroupControl grdSetting3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTime_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoTime_1;
        private iProCloud.iProControl.ComControl.ICheckBox chkRTime;
        private DevExpress.XtraEditors.ColorPickEdit AppCell_1;
        private DevExpress.XtraEditors.ColorPickEdit AppCell_2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private iProCloud.iProControl.ComControl.ICheckBox chkRecall;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtc_1;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtc_8;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtc_3;
        private iProCloud.iProControl.ComControl.ICheckBox chkAppCountChair;
        private iProCloud.iProControl.ComControl.ICheckBox chkAppCountDoctor;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtcYN_1;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtcYN_8;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private iProCloud.iProControl.ComControl.ICheckBox chkDuplicate;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtc_7;
        private iProCloud.iProControl.ComControl.ICheckBox chkMemo;
        private iProCloud.iProControl.ComControl.ICheckBox iCheckBox12;
        private iProCloud.iProControl.ComControl.ICheckBox chkEtc_4;
        private iProCloud.iProControl.ComControl.ICheckBox chkAlertPrint;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseVisit1;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseAlarm;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private iProCloud.iProControl.ComControl.IRadioButton rdoChair3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDoctor3;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAll3;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseVisit4;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseVisit3;
        private iProCloud.iProControl.ComControl.ICheckBox chkUseVisit2;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAll4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAll1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDoctor2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoAll2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.SimpleButton btnSaveClose;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl pnlEtc_1;
        private DevExpress.XtraEditors.PanelControl pnlEtc_8;
    }
}
