/*
 * Patient-registration panel logic that binds and selects combo items, formats phone numbers,
 * filters key presses, derives birth date, age and gender from the resident number, and finds a
 * patient by name or chart ID. When the resident number is complete, it checks that a certificate
 * folder matching the configured name exists and then starts the eligibility lookup. Dialog
 * helpers kept in mFv.HelpForms are created once and reused for name, English-name and chart-ID
 * edits. Most handlers set mFv.Flag.IsChanged so that later code can tell the form has been
 * edited, and deleting a patient resets the panel through mfnNew.
 */
using DevExpress.XtraTab;
using iProCloud.DBService;
using iProCloud.Interface;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using iProCloud.RXPopUp;
using iProCloud.Util;
using welroRen.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using System.Windows.Forms;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, ICommon, ISearchPatient, INewPatient
    {
        #region 공동인증서 수진자격 조회
        /// <summary>
        /// Returns true only when the CertificateAuthSetting name is non-empty and some
        /// subdirectory of an NPKI KICA user folder has that name in its path. On a Win32NT major-5
        /// system the folder is used only when the minor version is 1. Otherwise the user's
        /// LocalLow folder is tried first, then the x86 Program Files folder (when syswow64
        /// exists), then Program Files. Any other platform, or no folder found, gives false.
        /// </summary>
        private bool mfnCertificateAuthCheck()
        {
            DataTable dt = Sql.ExecuteData("SELECT IFNULL(CertName, '') AS CertName FROM CertificateAuthSetting");
            // With no row, mCertName keeps whatever value it already held, so a name loaded
            // earlier still counts.
            if (dt != null && dt.Rows.Count > 0)
            {
                mCertName = dt.Rows[0]["CertName"].ToString();
            }

            if (string.IsNullOrEmpty(mCertName)) return false;
            var os = Environment.OSVersion;
            string[] dirs = null;

            mfnLog($"※운영체제버젼 : {os.VersionString}");
            // 운영체체별 키체크
            switch (os.Platform)
            {
                case PlatformID.Win32NT:
                    if (os.Version.Major == 5)
                    {
                        // WindowsXP
                        if (os.Version.Minor == 1)
                        {
                            mfnLog($"※운영체제버젼 : {os.Platform.ToString() + ", WindowsXP"}");
                            if (!Directory.Exists(@"C:\Program Files\NPKI\KICA\user")) return false;
                            dirs = Directory.GetDirectories(@"C:\Program Files\NPKI\KICA\user");
                        }
                    }

                    else
                    {
                        if (Directory.Exists(@"C:\Users\" + System.Environment.UserName + "\\AppData\\LocalLow\\NPKI\\KICA\\user"))
                            dirs = Directory.GetDirectories(@"C:\Users\" + System.Environment.UserName + "\\AppData\\LocalLow\\NPKI\\KICA\\user");
                        else if (Directory.Exists(@"C:\windows\syswow64") && Directory.Exists(@"C:\Program Files (x86)"))
                        {
                            if (Directory.Exists(@"C:\Program Files (x86)\NPKI\KICA\User"))
                                dirs = Directory.GetDirectories(@"C:\Program Files (x86)\NPKI\KICA\User");
                            else
                            {
                                if (Directory.Exists(@"C:\Program Files\NPKI\KICA\User"))
                                    dirs = Directory.GetDirectories(@"C:\Program Files\NPKI\KICA\User");
                            }
                        }

                        else
                        {
                            if (Directory.Exists(@"C:\Program Files\NPKI\KICA\User"))
                                dirs = Directory.GetDirectories(@"C:\Program Files\NPKI\KICA\User");
                        }
                    }
                    // dirs stays null when none of the probed folders exists, including a major-5
                    // system whose minor version is not 1.
                    if (dirs ==  null) return false;
                    foreach (var item in dirs)
                    {
                        // Matching is by substring on the full directory path, so a name appearing
                        // anywhere in the path is enough.
                        if (item.Contains(mCertName)) return true;
                    }
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Creates a new BackgroundWorker with both handlers attached on every call, and caches the
        /// certificate name read by mfnCertificateAuthCheck.
        /// </summary>
        private void mfnGetCertificateAuthSetting()
        {

            backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;


            DataTable dt = Sql.ExecuteData("SELECT IFNULL(CertName, '') AS CertName FROM CertificateAuthSetting");
            if (dt != null && dt.Rows.Count > 0)
            {
                mCertName = dt.Rows[0]["CertName"].ToString();
            }


        }
        #endregion

        #region 지역 함수
        /// <summary>
        /// Overload with no data field; every item then carries only display text and key.
        /// </summary>
        private void mfnComboBind(DevExpress.XtraEditors.ComboBoxEdit p_combo, System.Data.DataTable p_dataTable,
                                    string p_showField, string p_keyField)
        {
            mfnComboBind(p_combo, p_dataTable, p_showField, p_keyField, "");
        }

        /// <summary>
        /// Replaces all items with one ComboItem per row and then selects the first item. When
        /// p_dataField is given, that column's text is stored in the item as a third value.
        /// </summary>
        private void mfnComboBind(DevExpress.XtraEditors.ComboBoxEdit p_combo, System.Data.DataTable p_dataTable,
                                    string p_showField, string p_keyField, string p_dataField)//20250122 박스콤보 필드추가
        {
            p_combo.Properties.Items.Clear();

            foreach (System.Data.DataRow tempRow in p_dataTable.Rows)
            {
                if (string.IsNullOrEmpty(p_dataField))
                    p_combo.Properties.Items.Add(new iProCloud.Util.ComboItem(
                        tempRow[p_showField].ToString(),
                        tempRow[p_keyField].ToString()));
                else
                    p_combo.Properties.Items.Add(new iProCloud.Util.ComboItem(
                        tempRow[p_showField].ToString(),
                        tempRow[p_keyField].ToString(),
                        tempRow[p_dataField].ToString()));//20250122 박스콤보 여기부분
            }

            p_combo.SelectedIndex = 0;
        }

        private bool mfnSelectComboItem(DevExpress.XtraEditors.ComboBoxEdit p_combo, string p_search)
        {
            return mfnSelectComboItem(p_combo, p_search, true);
        }

        /// <summary>
        /// Same search as the three-argument overload, but falls back to index 0 when nothing
        /// matches; the returned value still reports whether a match was found.
        /// </summary>
        private bool mfnSelectComboItem(DevExpress.XtraEditors.ComboBoxEdit p_combo, string p_search, bool pIsCode, bool pNotExistAutoSetZero)
        {
            bool result = mfnSelectComboItem(p_combo, p_search, pIsCode);
            if (!result) p_combo.SelectedIndex = 0;
            return result;
        }


        /// <summary>
        /// Walks the items in order and selects the first ComboItem whose Equals(p_search, pIsCode)
        /// is true, matching by code or by display text. Items that are not ComboItem are skipped,
        /// and a null or empty combo returns false without changing the selection.
        /// </summary>
        private bool mfnSelectComboItem(DevExpress.XtraEditors.ComboBoxEdit p_combo, string p_search, bool pIsCode)
        {
            if (p_combo == null)
                return false;
            if (p_combo.Properties.Items.Count <= 0)
                return false;

            for (int Index = 0; Index < p_combo.Properties.Items.Count; Index++)
            {
                iProCloud.Util.ComboItem tempItem = p_combo.Properties.Items[Index] as iProCloud.Util.ComboItem;
                if (tempItem == null) continue;

                if (tempItem.Equals(p_search, pIsCode))
                {
                    p_combo.SelectedIndex = Index;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts hyphens into a digits-only number. Numbers that start with a listed prefix take
        /// the second branch, where a "02" prefix gets a two-digit first group; all others get a
        /// three-digit first group. Lengths not handled are returned unchanged.
        /// </summary>
        private string mfnCellphoneCheck(string pPhoneNumber)
        {
            string[] mOldNumbers = { "02", "051", "053", "032", "062", "042", "052", "044", "031", "033", "043", "041", "063", "061", "054", "055", "064" };
            string pNumber = pPhoneNumber;
            string number = mfnGetNumber(pPhoneNumber);

            bool isCell = true;
            foreach (string item in mOldNumbers)
            {
                if (pPhoneNumber.StartsWith(item))
                {
                    isCell = false;
                    break;
                }

            }

            if (isCell)
            {
                // The later position is inserted first so that the earlier index stays valid:
                // "01012345678" → Insert(7) "0101234-5678" → Insert(3) "010-1234-5678".
                if (pPhoneNumber.Length.Equals(10)) pNumber = pPhoneNumber.Insert(6, "-").Insert(3, "-");
                else if (pPhoneNumber.Length.Equals(11)) pNumber = pPhoneNumber.Insert(7, "-").Insert(3, "-");
            }
            else
            {
                // Example: "021234567" (9 digits) → Insert(5) "02123-4567" → Insert(2)
                // "02-123-4567".
                if (pPhoneNumber.Length.Equals(9) && pPhoneNumber.StartsWith("02")) pNumber = pPhoneNumber.Insert(5, "-").Insert(2, "-");
                else if (pPhoneNumber.Length.Equals(10) && pPhoneNumber.StartsWith("02")) pNumber = pPhoneNumber.Insert(6, "-").Insert(2, "-");
                else if (pPhoneNumber.Length.Equals(10) && !pPhoneNumber.StartsWith("02")) pNumber = pPhoneNumber.Insert(6, "-").Insert(3, "-");
                else if (pPhoneNumber.Length.Equals(11) && !pPhoneNumber.StartsWith("02")) pNumber = pPhoneNumber.Insert(7, "-").Insert(3, "-");
            }

            return pNumber;
        }

        /// <summary>
        /// Keeps only the characters for which char.IsDigit is true, in order; for example "010-12
        /// 34" gives "0101234".
        /// </summary>
        private string mfnGetNumber(string pPhoneNumber)
        {
            string GetNumber = "";
            string tmpText = pPhoneNumber;
            for (int i = 0; i < tmpText.Length; i++)
            {
                char Ch = (char)tmpText[i];
                if (char.IsDigit(Ch)) GetNumber += Ch;
            }
            return GetNumber;

        }

        /// <summary>
        /// Returns true when the key may be typed. ModifierKeys reads the live keyboard state, and
        /// the checks compare it with exactly Shift or exactly Control, so combined modifiers fall
        /// through to the key-code tests.
        /// </summary>
        private bool mfnCheckValidKey(KeyEventArgs pKey)
        {
            if (ModifierKeys == Keys.Shift && pKey.KeyCode == Keys.OemMinus) return false; // _ underbar 키 차단
            if (ModifierKeys == Keys.Control && (pKey.KeyCode == Keys.X || pKey.KeyCode == Keys.C || pKey.KeyCode == Keys.V)) return true; // C,V는 Control + C,V 이므로 제외


            int keys = pKey.KeyValue;

            // 숫자키보드의 숫자 키 값의 범위는 96~105로 예외
            if (keys >= 96 && keys <= 105) return true;
            // The raw key value is cast to char, so only key codes in the character-digit range
            // pass here; numpad digits are handled by the range check above.
            if (char.IsDigit((char)keys)) return true;
            if (char.IsControl((char)keys)) return true;
            // 특정 키들을 예외

            if (keys == 46 || keys == 36 || keys == 35 || keys == 45 || keys == 37 ||
                keys == 39 || keys == 38 || keys == 40 || keys == 13 || keys == 109 || keys == 189) return true;

            return false;


        }

        /// <summary>
        /// Always writes to btxCellPhone through mfnCellphoneCheck, whatever pIsCellPhone says.
        /// </summary>
        private void mfnSetPhoneNumber(string pNumber, bool pIsCellPhone)
        {
            btxCellPhone.Text = mfnCellphoneCheck(pNumber);
        }


        /// <summary>
        /// Appends a line to one log file per day under the startup folder's Log directory.
        /// AppendAllText creates the file but not the folder, so Log must already exist or the call
        /// throws.
        /// </summary>
        private void mfnLog(string pLog)
        {
            string LogFile = string.Format(Application.StartupPath + "\\Log\\x86Ins_{0}.Log", DateTime.Today.ToString("yyyyMMdd"));

            System.IO.File.AppendAllText(LogFile, pLog + Environment.NewLine);
        }

        /// <summary>
        /// Returns the physical address of the fastest interface whose address text has at least 12
        /// characters; on equal speed the first one found wins, and the result is empty when none
        /// qualifies.
        /// </summary>
        private static string GetMacAddress()
        {

            string macAddresses = string.Empty;
            long MaxSpeed = -1;

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string tempMac = nic.GetPhysicalAddress().ToString();

                if (nic.Speed > MaxSpeed && !string.IsNullOrEmpty(tempMac) && tempMac.Length >= 12)
                {
                    MaxSpeed = nic.Speed;
                    macAddresses = tempMac;
                }
            }
            return macAddresses;
        }
        #endregion

        #region XtraPatient Event
        private void bxtName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter searches valid patients whose name or chart ID contains the typed text, bound
            // through the @Search parameter.
            if (e.KeyCode == Keys.Enter)
            {
                if (string.IsNullOrEmpty(btxName.Text)) return;
                string sql = "SELECT ID, concat( Name ,'(' ,ChartID , ')' )  Name,  " +
                             " concat(upper(Gender) ,'  ' ,  STR_TO_DATE(BirthDate, '%Y%m%d'), '\\r\\n', Cellphone) Text\r\n " +
                             "                                                    FROM Patient WHERE ( Name LIKE CONCAT('%', @Search, '%') OR ChartID LIKE CONCAT('%', @Search, '%') ) AND Valid = 'Y'  ";
                var searchParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
                searchParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@Search", btxName.Text));
                DataTable dt = Sql.ExecuteData(sql, searchParam);

                // No hit opens the flyout beside the name box, offering a new registration or a
                // search, and moves focus to the resident-number control.
                if (dt.Rows.Count < 1)
                {
                    // 신환 등록할 것인지 플라이아우트 패널을 사용 비어있으면 신환등록, 데이터 있으면 검색결과리스트 보여줌

                    flyoutPanel1.OwnerControl = this.btxName;
                    flyoutPanel1.ShowBeakForm();

                    ucSsn.Focus();

                }
                else
                {
                    using (var form = new SearchDetailPatient())
                    {
                        form.SearchText = btxName.Text;
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();

                        // The dialog reports a pick through Tag as a string array; only its first
                        // element is passed to the main form.
                        if (form.Tag != null)
                        {
                            if (form.Tag is string[])
                            {
                                Program.MainForm.SendSearchedPatientInfo((form.Tag as string[])[0]);
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Dispatches on the button caption text, so renaming a caption stops its case from
        /// running; the flyout is hidden after any button.
        /// </summary>
        private void flyoutPanel1_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            var buttonName = e.Button.Caption.ToString();
            switch (buttonName)
            {
                case "신환등록":

                    mfnNew(btxName.Text, true);

                    break;
                case "환자검색":
                    // Opened owned by the parent form; its result is not read here.
                    using (var form = new SearchDetailPatient())
                    {

                        form.ShowDialog(this.ParentForm);
                    }


                    break;
            }
            flyoutPanel1.HideBeakForm();
        }


        #endregion

        #region Patient Event
        /// <summary>
        /// Reuses the eligibility menu handler, passing null sender and args.
        /// </summary>
        private void btnSujinja_Click(object sender, EventArgs e)
        {
            수진자격조회ToolStripMenuItem_Click(null, null);
        }

        private void btnInsInfo_Click(object sender, EventArgs e)
        {
            
            // The form is placed at a vertical offset of -(Height/2 + 50) from the button; for a
            // height of 300 that is 200 pixels above it. It is disposed when the using block ends.
            using (ReadInsInfo InsInfo = new ReadInsInfo(mFv.Setting.CT_InsType))
            {
                InsInfo.StartPosition = FormStartPosition.Manual;
                InsInfo.Location = btnInsInfo.PointToScreen(new Point(10, 0 - (InsInfo.Height / 2 + 50)));

                InsInfo.InsInfo = mFv.MediIns;
                mFv.HelpForms.Show((InsInfo));
            }


        }

        /// <summary>
        /// Builds a birth date from the 6-digit left part and the first right digit. A digit in
        /// "3478" prefixes "20", any other "19": "010203" with "3" → "20010203" → "2001-02-03".
        /// Wrong lengths or an unparseable date give null.
        /// </summary>
        private DateTime? mfnMakeBirthFromRRN(string pRRNLeft, string pRRNRigth1)
        {
            if (pRRNLeft.Length.Equals(6) == false || pRRNRigth1.Length < 1) return null;

            string tmpString = pRRNLeft;

            if ("3478".Contains(pRRNRigth1[0].ToString())) tmpString = "20" + tmpString;
            else tmpString = "19" + tmpString;
            tmpString = tmpString.Insert(6, "-").Insert(4, "-");

            if (DateTime.TryParse(tmpString, out DateTime result) == false) return null;
            return result;

        }

        /// <summary>
        /// Writes age in years plus "세" to txtAge, and appends a month count when it is 65 or less.
        /// A null birth date shows a message instead.
        /// </summary>
        private void mfnCalcAge(DateTime? pBirth)
        {
            if (!(pBirth != null))
            {
                txtAge.Text = "나이계산 불가";
                return;
            }


            // The reference date for the year count is derived from the database server's NOW()
            // result.
            DataTable dt = Sql.ExecuteData("SELECT CONVERT(NOW(), CHAR);");
            DateTime SysDate = Convert.ToDateTime(dt.Rows[0][0].ToString().Substring(10));
            string tmpAge = "";
            DateTime CalcDate;
            try
            {
                // This year's birthday; 29 February in a non-leap year throws and falls back to
                // the 28th, any other invalid day to the 1st. Born 2000-02-29, checked on
                // 2023-02-27: birthday is 2023-02-28, still ahead, so 2023 - 2000 - 1 = 22.
                CalcDate = new DateTime(SysDate.Year, pBirth.Value.Month, pBirth.Value.Day);
            }
            catch
            {
                if (pBirth.Value.Day == 29) CalcDate = new DateTime(SysDate.Year, pBirth.Value.Month, 28);
                else CalcDate = new DateTime(SysDate.Year, pBirth.Value.Month, 1); //28일로 했다가 29일로 백스페이스 누르면 날짜가 올해로 1로 바꼈음.
            }

            if (SysDate < CalcDate) tmpAge += (SysDate.Year - pBirth.Value.Year - 1).ToString();
            else tmpAge += (SysDate.Year - pBirth.Value.Year).ToString();
            tmpAge += "세";


            string strSQL = "";
            // Whole months between birth and today, minus one when the birth day-of-month is later
            // than today's, because TIMESTAMPDIFF counts calendar months.
            strSQL = "SELECT TIMESTAMPDIFF(MONTH, '" + pBirth.Value.ToString("yyyyMMdd") + "','" + DateTime.Today.ToShortDateString().Replace("-", "") +
                     "') - (CASE WHEN RIGHT('" + pBirth.Value.ToString("yyyyMMdd") + "', 2) > RIGHT('" + DateTime.Today.ToShortDateString().Replace("-", "") + "', 2)  THEN 1 ELSE 0 END) as Months";
            dt = Sql.ExecuteData(strSQL);
            if (dt.Rows[0]["Months"].ToString() != "")
            {
                if (Convert.ToInt32(dt.Rows[0]["Months"].ToString()) <= 65)
                    tmpAge += string.Format("({0}개월)", dt.Rows[0]["Months"].ToString());
            }
            txtAge.Text = tmpAge;
        }

        /// <summary>
        /// Clears the birth-date editor for null, otherwise shows the date.
        /// </summary>
        private void mfnCalcBirthday(DateTime? pBirth)
        {
            if (pBirth == null)
            {
                dteBirthDate.Clear();
                return;
            }
            else
                dteBirthDate.DateTime = (DateTime)pBirth;
        }
        /// <summary>
        /// Enables the eligibility and save buttons only when the name has non-blank text, and
        /// raises NameExistChanged with the same state for subscribers.
        /// </summary>
        private void btxName_EditValueChanged(object sender, EventArgs e)
        {

            if (string.IsNullOrWhiteSpace(btxName.Text.Trim()))
            {
                btnSujinja.Enabled = btnPatientSave.Enabled = false;

                if (NameExistChanged != null) NameExistChanged(this, new NameExistChangedEventArgs(false));

            }
            else
            {
                btnSujinja.Enabled = btnPatientSave.Enabled = true;

                if (NameExistChanged != null) NameExistChanged(this, new NameExistChangedEventArgs(true));
            }
        }

        /// <summary>
        /// Shared handler for several check boxes: checked ones are drawn bold with a highlight,
        /// unchecked ones go back to normal.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            var tmpCheck = sender as DevExpress.XtraEditors.CheckEdit;
            if (tmpCheck == null) return;

            if (tmpCheck.Checked)
            {
                tmpCheck.Font = new Font("맑은 고딕", tmpCheck.Font.Size, FontStyle.Bold);
                tmpCheck.ForeColor = Color.Yellow;
                tmpCheck.BackColor = Color.FromArgb(220, 112, 8);
                // The KakaoTalk option appears when either SMS box is checked, and is hidden only
                // once both are unchecked.
                if (tmpCheck.Name.Equals(chkSMS.Name) || tmpCheck.Name.Equals(chkGardianSMS.Name))
                {
                    chkKaKao.Visible = true;
                }
            }
            else
            {
                if (!chkSMS.Checked && !chkGardianSMS.Checked)
                {
                    chkKaKao.Visible = false;
                }
                tmpCheck.Font = new Font("맑은 고딕", tmpCheck.Font.Size, FontStyle.Regular);
                tmpCheck.ForeColor = Color.Black;
                tmpCheck.BackColor = Color.Transparent;
            }
            // A null Tag on the new-address box lets code that sets Tag change the box without
            // re-running mfnAddressSet.
            if (tmpCheck.Name.Equals("chkNewAddress") && tmpCheck.Tag == null) mfnAddressSet();
            mFv.Flag.IsChanged = true;
        }

        private void chkDprt_CheckStateChanged(object sender, EventArgs e)
        {
            // Marks that the user changed this box, so other code can tell a manual change from
            // one made by code.
            chkDprt.Tag = "사용자변경";
        }

        /// <summary>
        /// Any edit clears RRNChecked, so earlier verification no longer counts. Age and birth date
        /// are recomputed once the left part has 6 digits and the right part has begun.
        /// </summary>
        private void ucSsn_RRNChanged(object sender, EventArgs e)
        {
            mFv.Flag.RRNChecked = false;

            if (ucSsn.RRNLeft.Length.Equals(6) && !(ucSsn.RRNRight.Length < 1))
            {
                DateTime? Birth = mfnMakeBirthFromRRN(ucSsn.RRNLeft, ucSsn.RRNRight);

                mfnCalcAge(Birth);
                mfnCalcBirthday(Birth);

            }

            if (!(ucSsn.RRNRight.Length < 1))
            {
                Char GenderCode = ucSsn.RRNRight[0];
                // An odd first right digit (1,3,5,7,9) shows male, any other digit female.
                btnGender.Text = "13579".Contains(GenderCode.ToString()) ? "남" : "여";
            }


            mFv.Flag.IsChanged = true;

            // A complete 7-digit right part starts the eligibility lookup, but only when a
            // matching certificate folder is found.
            if (ucSsn.RRNRight.ToString().Length == 7)
            {
                if (mfnCertificateAuthCheck())
                {
                    //마지막 주민번호를 확인하고 그걸 받아서 생년월일을 조합해서 만들어 주면 된다.
                    if (mFv.Setting.ChartFormatType.Equals("003") && dteBirthDate.DateTime > Convert.ToDateTime("1900-01-01") && string.IsNullOrEmpty(mFv.Patient.ID) && btxChartID.Tag == null) btxChartID.Text = mfnGetPreChartID(true);
                    btnSujinja_Click(null, null);
                }
                else
                {
                    iProMessageBox.Show("수진자자격조회를 위한 공동인증서를 찾을 수 없습니다.", "수진자자격조회", MessageBoxButtons.OK, MessageBoxIcon.None);
                }


                // Focus passes through cboDoctor and ends on the cell-phone box.
                cboDoctor.Focus();
                btxCellPhone.Focus();
            }



        }


        /// <summary>
        /// A selection past the first entry shows the free-text box; the first entry hides it and
        /// clears its text.
        /// </summary>
        private void cboSogaeType_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (cboSogaeType.SearchIndex > 0) txtSogaeType.Visible = true;
            else
            {
                txtSogaeType.Visible = false;
                txtSogaeType.Text = "";
            }
        }

        /// <summary>
        /// DisSeq holds a color stored as an ARGB integer and is used to tint the name box and the
        /// combo. With several matching rows the last wins; with none the colors are left as they
        /// are.
        /// </summary>
        private void cboSpecialType1_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {

            if (cboSpecialType1.SearchIndex < 1)
            {
                btxName.BackColor = Color.White;
                cboSpecialType1.SearchBgColor = Color.White;

            }
            else
            {
                foreach (DataRow dr in mFv.Setting.CT_SpecialType1.Select("Code = '" + cboSpecialType1.SearchCode + "'"))
                {
                    btxName.BackColor = Color.FromArgb(Convert.ToInt32(dr["DisSeq"].ToString()));
                    cboSpecialType1.SearchBgColor = Color.FromArgb(Convert.ToInt32(dr["DisSeq"].ToString()));
                }
            }
        }
        #endregion

        #region ucPatientEx
        //사진 찍기
        private void BtnGetPicture_Click(object sender, EventArgs e)
        {
            // Shown modally; the captured image is read after the form closes.
            iProCloud.RX.Patient.CaptureForm CatureForm = new RX.Patient.CaptureForm();
            CatureForm.ShowDialog();

            Image TmpImg = CatureForm.mfnGetPatientImage();
            if (TmpImg != null) //이미지 입력
            {
                // The captured image is passed to InputImageDate before it is displayed.
                this.InputImageDate(TmpImg);
                ImgPatient.Image = TmpImg;
            }
        }
        //사진 찾기
        private void BtnFindPicture_Click(object sender, EventArgs e)
        {
            string fileName = "";
            // The chosen image is only shown here; nothing is written to the database.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files|*.BMP; *.JPG;*.JPEG;*.GIF;*.TIFF;*.PNG|비트맵|*.BMP|JPEG|*.jpg;*.jpeg|GIF|*.gif|TIFF|*.tif;*.tiff|PNG|*.png";
            dlg.Title = "프로필 사진 찾기";
            if (dlg.ShowDialog() == DialogResult.OK) fileName = dlg.FileName;
            if (fileName == "") return;

            System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open);
            Image TmpPic = Image.FromStream(fs);
            fs.Dispose();

            // 주어진 이미지를 회전 및 뒤집기 하기 디지털 카메라는 회전된 이미지가 hidden된 상태로 전달됩니다.
            int PHOTO_TAG_ORIENTATION = 274; // 0x0112 INT32
            int ori = 0;

            // Looks for the orientation tag; its first value byte is the orientation code.
            for (int i = 0; i < TmpPic.PropertyIdList.Length; i++)
            {
                if (Convert.ToInt32(TmpPic.PropertyIdList[i]) == PHOTO_TAG_ORIENTATION)
                {
                    ori = TmpPic.GetPropertyItem(PHOTO_TAG_ORIENTATION).Value[0];
                    break;
                }
            }

            // Codes 2 to 8 map to the rotate/flip that draws the image upright; 1, 0 and unknown
            // codes leave it as is.
            if (ori != 0)
            {
                RotateFlipType flip = RotateFlipType.RotateNoneFlipNone;

                switch (ori)
                {
                    case 1:
                        flip = System.Drawing.RotateFlipType.RotateNoneFlipNone; // 플립회전없음
                        break;
                    case 2: // flips
                        flip = System.Drawing.RotateFlipType.RotateNoneFlipX; // 좌우 뒤집기
                        break;
                    case 3:
                        flip = System.Drawing.RotateFlipType.Rotate180FlipNone; // 180 회전하기
                        break;
                    case 4:
                        flip = System.Drawing.RotateFlipType.Rotate180FlipX; // 180회전 좌우 뒤집기
                        break;
                    case 5: // rotates and flips
                        flip = System.Drawing.RotateFlipType.Rotate90FlipX; // 90도 회전 x축 미러 뒤집기
                        break;
                    case 6: //rotates (cw 90degree)
                        flip = System.Drawing.RotateFlipType.Rotate90FlipNone; // 90도 회전 플립없음
                        break;
                    case 7:
                        flip = System.Drawing.RotateFlipType.Rotate270FlipX; // 270회전 x축 미러 플립
                        break;
                    case 8: // rotates (ccw 90degree)
                        flip = System.Drawing.RotateFlipType.Rotate270FlipNone; // 270 회전 플립 없음
                        break;
                    default:
                        flip = System.Drawing.RotateFlipType.RotateNoneFlipNone;
                        break;
                }
                if (flip != RotateFlipType.RotateNoneFlipNone)
                {
                    TmpPic.RotateFlip(flip);
                    // The tag is removed after rotating so that the image is not turned a second
                    // time.
                    TmpPic.RemovePropertyItem(PHOTO_TAG_ORIENTATION);
                }
            }
            ImgPatient.Image = TmpPic;
        }
        //사진 삭제
        private void BtnDropPicture_Click(object sender, EventArgs e)
        {
            // Asks for confirmation, then deletes the Picture row keyed by the current patient ID
            // and clears the displayed image.
            if (this.ImgPatient.Image == null) return;
            if (iProMessageBox.Show("환자사진을 삭제하시겠습니까?", "삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            string strSQL = "DELETE FROM Picture WHERE ID = @ID ";
            var deleteParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
            deleteParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@ID", mFv.Patient.ID));
            Sql.ExecuteNonQuery(strSQL, deleteParam);
            ImgPatient.Image = null;
        }


        private void chkForeigner_CheckedChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// The English-name dialog is created once and its NameChanged handler attached once; later
        /// calls only refresh its text and position it just below the name box.
        /// </summary>
        private void btnChangeName_Click(object sender, EventArgs e)
        {

            if (mFv.HelpForms.ENameChange == null)
            {
                mFv.HelpForms.ENameChange = new PatientENameChange();
                mFv.HelpForms.ENameChange.StartPosition = FormStartPosition.Manual;
                mFv.HelpForms.ENameChange.NameChanged += ENameChange_NameChanged;
            }
            mFv.HelpForms.ENameChange.SetName(mFv.Patient.EName);

            mFv.HelpForms.ENameChange.Location = btxName.PointToScreen(new Point(0, btxName.Height));
            mFv.HelpForms.Show(mFv.HelpForms.ENameChange);

            mfnCheckEName();
        }

        private void btxName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button 0 opens the name dialog, which receives the insurance name when one is set
            // and otherwise the typed name. Button 1 does the same as btnChangeName_Click for the
            // English name.
            if (e.Button.Index == 0)
            {

                if (mFv.HelpForms.NameChange == null)
                {
                    mFv.HelpForms.NameChange = new PatientNameChange();
                    mFv.HelpForms.NameChange.StartPosition = FormStartPosition.Manual;
                    mFv.HelpForms.NameChange.NameChanged += NameChange_NameChanged;
                }
                mFv.HelpForms.NameChange.SetName(btxName.Text, (mFv.Patient.InsName.Equals("")) ? btxName.Text : mFv.Patient.InsName);

                mFv.HelpForms.NameChange.Location = btxName.PointToScreen(new Point(0, btxName.Height));
                mFv.HelpForms.Show(mFv.HelpForms.NameChange);


            }
            else if (e.Button.Index == 1)
            {
                if (mFv.HelpForms.ENameChange == null)
                {
                    mFv.HelpForms.ENameChange = new PatientENameChange();
                    mFv.HelpForms.ENameChange.StartPosition = FormStartPosition.Manual;
                    mFv.HelpForms.ENameChange.NameChanged += ENameChange_NameChanged;
                }
                mFv.HelpForms.ENameChange.SetName(mFv.Patient.EName);
                mFv.HelpForms.ENameChange.Location = btxName.PointToScreen(new Point(0, btxName.Height));
                mFv.HelpForms.Show(mFv.HelpForms.ENameChange);

                mfnCheckEName();


            }


        }

        /// <summary>
        /// Created once and reused. The dialog receives both the current chart ID and a freshly
        /// suggested one from mfnGetPreChartID(false).
        /// </summary>
        private void btxChartID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (mFv.HelpForms.ChartIDChange == null)
            {
                mFv.HelpForms.ChartIDChange = new PatientChartIDChange();
                mFv.HelpForms.ChartIDChange.StartPosition = FormStartPosition.Manual;
                mFv.HelpForms.ChartIDChange.ChartIDChanged += ChartIDChange_ChartIDChanged;
            }
            mFv.HelpForms.ChartIDChange.SetChartID(btxChartID.Text, mfnGetPreChartID(false));

            mFv.HelpForms.ChartIDChange.Location = btxChartID.PointToScreen(new Point(0, btxChartID.Height));
            mFv.HelpForms.Show(mFv.HelpForms.ChartIDChange);

        }


        /// <summary>
        /// After confirmation, toggles the label; any text other than "남" becomes "남".
        /// </summary>
        private void BtnGender_Click(object sender, EventArgs e)
        {
            if (iProMessageBox.Show("성별을 바꾸시겠습니까?", "성별 변경", MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.Cancel)
            {
                return;
            }
            btnGender.Text = btnGender.Text.Equals("남") ? "여" : "남";
        }

        /// <summary>
        /// Calls the stored procedure in "D" mode for the current patient. Column 0 equal to "OK"
        /// means success and is logged; otherwise column 1 is shown as the error.
        /// </summary>
        private void btnPatientDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mFv.Patient.ID)) return;
            if (iProMessageBox.Show("환자를 삭제 하시겠습니까?", "삭제 경고", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) return;

            var xParam = new List<MySql.Data.MySqlClient.MySqlParameter>();
            xParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iUserID", LoginInfo.UserID));
            xParam.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID", mFv.Patient.ID));
            var dt = mDBService.ExecuteData("str_CreatePatient_Save", "D", xParam);

            if (!dt.Rows[0][0].ToString().Equals("OK"))
                iProMessageBox.Show(dt.Rows[0][1].ToString(), "삭제 오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                Main.MakeWorkLog("환자등록", mFv.Patient.ID, mFv.Patient.ChartID, "환자삭제", 102, 0, null);
            }
            // The panel is reset and the main form is told no patient is selected, whether or not
            // the delete succeeded.
            mfnNew("", true);
            Program.MainForm.SendSearchedPatientInfo("");
        }


        #endregion

    }

}
