/*
 * Handles the patient panel's editing events: the phone and address popups, favorite-address
 * lookup, input filtering on the phone and email fields, chart ID and age updates driven by the
 * birth date, the personal-information consent button, and menu items that open benefit
 * registration screens through GalreriaCommon.LoadGongDan. Several handlers write their results
 * into mFv.Patient and then call a refresh method such as mfnSetPhoneControl, mfnSetAddressControl
 * or mfnCheckConsentFormYN so the controls match the stored values. The address handlers share
 * mAddr, which holds the region parts (Si, Gu, Dong, BdNm) of the address shown in txtAddr. They
 * read the address API names from the first two rows of mFv.Setting.CT_NewAddressSetting. Edit
 * events set mFv.Flag.IsChanged to mark the record as modified.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using iProCloud.DBService;
using iProCloud.GALRERIAPopUp;
using iProCloud.Interface;
using iProCloud.RXPopUp;
using iProCloud.Util;
using welroRen.Control;
using Saraff.Twain;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using TwainDotNet;
using static iProCloud.RXPopUp.ReadAddress;
using static iProCloud.RXPopUp.ReadPhone;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, ICommon, ISearchPatient, INewPatient
    {
        /// <summary>
        /// Shared by btxCellPhone and btxHomePhone. Pressing the same button while its popup is
        /// open hides the popup. Otherwise the single cached ReadPhone popup is switched to the
        /// matching mode, placed beside the button and filled from mFv.Patient. Nothing happens
        /// until the patient has an ID.
        /// </summary>
        void btxCellPhone_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit ctrl = (sender as ButtonEdit);
            if (ctrl == null) return;
            if (string.IsNullOrEmpty(mFv.Patient.ID)) return;

            // The popup is created once and kept in mFv.HelpForms, so ReadPhoneOk is wired only on
            // this first creation. Wiring it on every press would run PhoneInput_ReadPhoneOk
            // several times for one confirmation.
            if (mFv.HelpForms.PhoneInput == null)
            {
                mFv.HelpForms.PhoneInput = new RXPopUp.ReadPhone();
                mFv.HelpForms.PhoneInput.StartPosition = FormStartPosition.Manual;
                mFv.HelpForms.PhoneInput.ReadPhoneOk += new RXPopUp.ReadPhone.EventHandleReadPhoneOk(PhoneInput_ReadPhoneOk);
            }

            mfnVariableSet();

            // Toggle case. With the popup visible in CellPhone mode, pressing btxCellPhone closes
            // it, while pressing btxHomePhone falls through and reopens it in HomePhone mode.
            if ((mFv.HelpForms.PhoneInput.Visible && mFv.HelpForms.PhoneInput.ViewMode == ReadPhoneViewMode.CellPhone && ctrl.Name.Equals("btxCellPhone"))
                || (mFv.HelpForms.PhoneInput.Visible && mFv.HelpForms.PhoneInput.ViewMode == ReadPhoneViewMode.HomePhone && ctrl.Name.Equals("btxHomePhone")))
            {
                mFv.HelpForms.PhoneInput.Visible = false;
                return;
            }
            mFv.HelpForms.PhoneInput.Visible = false;
            mFv.HelpForms.PhoneInput.ViewMode = ctrl.Name.Equals("btxCellPhone") ? RXPopUp.ReadPhone.ReadPhoneViewMode.CellPhone : RXPopUp.ReadPhone.ReadPhoneViewMode.HomePhone;
            // Screen point at the button's right edge, aligned with its top, so the popup opens
            // next to the button.
            mFv.HelpForms.PhoneInput.Location = ctrl.PointToScreen(new Point(ctrl.Width, 0));
            if (mFv.HelpForms.PhoneInput.ViewMode == ReadPhoneViewMode.HomePhone)
            {
                // Home mode edits the home and office numbers plus McType2. Cell mode edits the
                // patient's and the guardian's cell numbers and their SMS flags. Each number
                // passes through mfnCellphoneCheck first.
                mFv.HelpForms.PhoneInput.SetPhoneNumber(mfnCellphoneCheck(mFv.Patient.TelNo), mfnCellphoneCheck(mFv.Patient.CTelNo));
                mFv.HelpForms.PhoneInput.SetPhoneOption(mFv.Patient.McType2);
            }
            else
            {
                mFv.HelpForms.PhoneInput.SetCellNumber(mfnCellphoneCheck(mFv.Patient.CellPhone), mfnCellphoneCheck(mFv.Patient.GCellPhone));
                mFv.HelpForms.PhoneInput.SetCellOption(mFv.Patient.AutoSmsSend, mFv.Patient.GSmsSend);
            }
            mFv.HelpForms.Show(mFv.HelpForms.PhoneInput);
        }
        /// <summary>
        /// Pressing Enter in the favorite-address combo starts the zip code search.
        /// </summary>
        private void CboFavoriteAddr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SearchAddr();
        }
        /// <summary>
        /// Opens SearchZipCode modally under the combo and passes it the combo, the zip box and the
        /// address box. On return, a string array in its Tag gives the region parts in the order
        /// Si, Gu, Dong, BdNm. These are copied into mAddr, and focus moves to txtAddr. A null Tag
        /// leaves mAddr as it was.
        /// </summary>
        private void SearchAddr()
        {
            // This default is used when the setting table has no rows; otherwise the SetName of
            // row 0 wins.
            string APIname = "API";
            if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 0) APIname = mFv.Setting.CT_NewAddressSetting.Rows[0]["SetName"].ToString();

            using (SearchZipCode syssearch = new SearchZipCode(cboFavoriteAddr, txtZipCode, txtAddr, APIname))
            {
                syssearch.StartPosition = FormStartPosition.Manual;
                string data_option1 = "";
                if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 1) data_option1 = mFv.Setting.CT_NewAddressSetting.Rows[1]["SetName"].ToString();

                syssearch.Location = cboFavoriteAddr.PointToScreen(new Point(0, cboFavoriteAddr.Height));
                syssearch.ShowDialog();

                if (syssearch.Tag != null)
                {
                    string[] address = (string[])syssearch.Tag;
                    mAddr.Si = address[0];
                    mAddr.Gu = address[1];
                    mAddr.Dong = address[2];
                    mAddr.BdNm = address[3];

                    txtAddr.Focus();
                }
            }
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted DataTable.Select filter
        /// literal, for example O'Neil becomes O''Neil. Null stays null, which string concatenation
        /// turns into an empty literal ''.
        /// </summary>
        private static string mfnEscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        private void cboFavoriteAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A missing selection, or an item that is not a ComboItem, is ignored.
            ComboItem pItem = cboFavoriteAddr.SelectedItem as ComboItem;
            if (pItem == null) return;
            // Code holds the zip, Data the address and Name the dong or street name. All three
            // must match a row in CT_OldFavoriteAddress exactly for mAddr to be refreshed from
            // that row's Si, Gu, Dong and BdNm columns. With several matches only the first row is
            // used. With no match, mAddr keeps its previous parts while the text boxes still
            // change.
            txtZipCode.Text = pItem.Code;
            txtAddr.Text = pItem.Data.ToString();
            DataRow[] drs = mFv.Setting.CT_OldFavoriteAddress.Select("ZipCode = '" + mfnEscapeFilterValue(pItem.Code) + "' AND Address = '" + mfnEscapeFilterValue(pItem.Data.ToString()) + "' AND DongNStreet = '" + mfnEscapeFilterValue(pItem.Name) + "'");
            if (drs.Length > 0)
            {
                mAddr.Si = drs[0]["Si"].ToString();
                mAddr.Gu = drs[0]["Gu"].ToString();
                mAddr.Dong = drs[0]["Dong"].ToString();
                mAddr.BdNm = drs[0]["BdNm"].ToString();
            }
        }
        /// <summary>
        /// Opens ReadAddress modally under the detail button with the patient's home and office
        /// addresses. Confirmed results are handled by AddressInput_ReadAddressOk, and favorite
        /// edits by AddressInput_FavoriteChanged.
        /// </summary>
        private void btxAddrDetail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            mfnVariableSet();

            using (RXPopUp.ReadAddress retAddress = new RXPopUp.ReadAddress())
            {
                retAddress.StartPosition = FormStartPosition.Manual;
                retAddress.ReadAddressOk += new RXPopUp.ReadAddress.EventHandleReadAddressOk(AddressInput_ReadAddressOk);
                retAddress.FavoriteChanged += new RXPopUp.CreateAddress.EventHandleFavoriteChanged(AddressInput_FavoriteChanged);

                // The second API name stays empty unless the setting table has at least two rows.
                string APIname2 = "";
                string APIname = "API";
                string HomeZipCode = "";
                string HomeAdr1 = "";
                string HomeAdr2 = "";
                string HomeDelYN = "";

                if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 0) APIname = mFv.Setting.CT_NewAddressSetting.Rows[0]["SetName"].ToString();
                if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 1) APIname2 = mFv.Setting.CT_NewAddressSetting.Rows[1]["SetName"].ToString();

                // Each address prefers the newer fields. When NewAddress is non-empty, Hadr is
                // rebuilt from NewZipCode, NewAddress, NewAddress2 and FavoriteNAddr; otherwise
                // the older fields are used. Oadr follows the same rule with the office (C)
                // fields.
                RXPopUp.ReadAddress.Address Hadr = new Address(mFv.Patient.ZipCode, mFv.Patient.Address, mFv.Patient.Address2, mFv.Patient.FavoriteAddr);
                if (!string.IsNullOrEmpty(mFv.Patient.NewAddress)) Hadr = new Address(mFv.Patient.NewZipCode, mFv.Patient.NewAddress, mFv.Patient.NewAddress2, mFv.Patient.FavoriteNAddr);

                RXPopUp.ReadAddress.Address Oadr = new Address(mFv.Patient.CZipCode, mFv.Patient.CAddress, mFv.Patient.CAddress2, mFv.Patient.FavoriteCAddr);
                if (!string.IsNullOrEmpty(mFv.Patient.NewCAddress)) Oadr = new Address(mFv.Patient.NewCZipCode, mFv.Patient.NewCAddress, mFv.Patient.NewCAddress2, mFv.Patient.FavoriteNCAddr);

                retAddress.SetAddress(mFv.Patient.McType1, Hadr, Oadr, APIname, APIname2);
                retAddress.Location = btxAddrDetail.PointToScreen(new Point(0, btxAddrDetail.Height));
                retAddress.ShowDialog();
            }
        }
        /// <summary>
        /// Opens CreateAddress seeded with the combo's selected text and the current address. A
        /// pick comes back through SetFavorite_AddressSelected, and favorite edits reload the
        /// favorite list.
        /// </summary>
        private void btnFavorite_Click(object sender, EventArgs e)
        {
            using (RXPopUp.CreateAddress popup = new RXPopUp.CreateAddress())
            {
                popup.StartPosition = FormStartPosition.Manual;
                popup.Location = cboFavoriteAddr.PointToScreen(new Point(0, cboFavoriteAddr.Height));
                popup.AddressSelected += new RXPopUp.CreateAddress.EventHandleAddressSelected(SetFavorite_AddressSelected);
                popup.FavoriteChanged += new RXPopUp.CreateAddress.EventHandleFavoriteChanged(SetFavorite_FavoriteChanged);

                string APIname2 = "";
                // The mode comes from the SetName of row 0: "도로명" and "지번" select the matching
                // FavoriteMode, and any other value or an empty table leaves API.
                CreateAddress.FavoriteMode API = RXPopUp.CreateAddress.FavoriteMode.API;
                if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 0)
                {
                    if (mFv.Setting.CT_NewAddressSetting.Rows[0]["SetName"].ToString() == "도로명") API = RXPopUp.CreateAddress.FavoriteMode.도로명;
                    else if (mFv.Setting.CT_NewAddressSetting.Rows[0]["SetName"].ToString() == "지번") API = RXPopUp.CreateAddress.FavoriteMode.지번;
                    else API = RXPopUp.CreateAddress.FavoriteMode.API;
                }
                if (mFv.Setting.CT_NewAddressSetting.Rows.Count > 1) { APIname2 = mFv.Setting.CT_NewAddressSetting.Rows[1]["SetName"].ToString(); }
                popup.SetModeNAddress(API, cboFavoriteAddr.SelectedText, txtAddr.Text, APIname2);
                popup.ShowDialog();
            }
        }
        /// <summary>
        /// Writes the picked address into the three inputs and into mAddr, then moves focus to the
        /// detail button.
        /// </summary>
        private void SetFavorite_AddressSelected(object sender, RXPopUp.CreateAddress.SelectedAddressEventArgs e)
        {
            txtAddr.Text = e.Address;
            txtZipCode.Text = e.ZipCode;
            cboFavoriteAddr.Text = e.DongOrStreetName;
            mAddr.Si = e.Si;
            mAddr.Gu = e.Gu;
            mAddr.Dong = e.Dong;
            mAddr.BdNm = e.BdNm;
            btxAddrDetail.Focus();
        }
        private void SetFavorite_FavoriteChanged(object sender, RXPopUp.CreateAddress.FavoriteChangedEventArgs e)
        {
            mfnReloadFavoriteAddress();
        }
        /// <summary>
        /// An empty InsName from the dialog means the insured name is set to the new patient name.
        /// </summary>
        private void NameChange_NameChanged(object sender, RXPopUp.PatientNameChange.PatientNameChangeEventArgs e)
        {
            btxName.Text = e.NewName;
            mFv.Patient.InsName = e.InsName.Equals("") ? e.NewName : e.InsName;
        }
        private void ENameChange_NameChanged(object sender, RXPopUp.PatientENameChange.PatientENameChangeEventArgs e)
        {
            mFv.Patient.EName = e.NewName;
        }
        private void ChartIDChange_ChartIDChanged(object sender, RXPopUp.PatientChartIDChange.PatientChartIDChangeEventArgs e)
        {
            // The Tag marker tells dteBirthDate_DateTimeChanged that the chart ID was set through
            // this dialog, so a later birth-date change does not replace it with a generated one.
            btxChartID.Text = e.NewChartID;
            btxChartID.Tag = "isNewChartID";            
        }
        /// <summary>
        /// Writes only the fields of the mode the popup was in and maps the SMS checkboxes to "Y"
        /// or "N". It then refreshes the phone controls and the enabled state of the SMS checks.
        /// </summary>
        private void PhoneInput_ReadPhoneOk(object sender, RXPopUp.ReadPhone.ReadPhoneOKEventArgs e)
        {
            if (e.Mode.Equals(ReadPhoneViewMode.CellPhone))
            {
                mFv.Patient.CellPhone = e.MyCellPhone;
                mFv.Patient.GCellPhone = e.GardianPhone;
                mFv.Patient.AutoSmsSend = e.MySMSChecked ? "Y" : "N";
                mFv.Patient.GSmsSend = e.GardianSMSChecked ? "Y" : "N";
            }
            else
            {
                mFv.Patient.TelNo = e.HomePhone;
                mFv.Patient.CTelNo = e.OfficePhone;
                mFv.Patient.McType2 = e.McType2;
            }
            mfnSetPhoneControl();
            mfnSMSCheckEnableSet();
        }
        private void AddressInput_FavoriteChanged(object sender, RXPopUp.CreateAddress.FavoriteChangedEventArgs e)
        {
            mfnReloadFavoriteAddress();
        }
        /// <summary>
        /// Stores the returned home and office addresses in the older address fields and sets both
        /// UseNewAddressYN and UseNewCAddressYN to "N".
        /// </summary>
        private void AddressInput_ReadAddressOk(object sender, RXPopUp.ReadAddress.ReadPhoneOKEventArgs e)
        {
            mFv.Patient.ZipCode = e.OldHome.ZipCode;
            mFv.Patient.Address = e.OldHome.Addr1;
            mFv.Patient.Address2 = e.OldHome.Addr2;
            mFv.Patient.FavoriteAddr = e.OldHome.FavoriteAddr;

            mFv.Patient.CZipCode = e.OldOffice.ZipCode;
            mFv.Patient.CAddress = e.OldOffice.Addr1;
            mFv.Patient.CAddress2 = e.OldOffice.Addr2;
            mFv.Patient.FavoriteCAddr = e.OldOffice.FavoriteAddr;

            mFv.Patient.McType1 = e.McType1;
            // Chooses which address supplies the patient's region parts. When McType1 occurs
            // within "13", such as "1" or "3", the home parts are used; otherwise the office parts
            // are used.
            if ("13".Contains(mFv.Patient.McType1))
            {
                mFv.Patient.Si = e.OldHome.Si;
                mFv.Patient.Gu = e.OldHome.Gu;
                mFv.Patient.Dong = e.OldHome.Dong;
                mFv.Patient.BdNm = e.OldHome.BdNm;
            }
            else
            {
                mFv.Patient.Si = e.OldOffice.Si;
                mFv.Patient.Gu = e.OldOffice.Gu;
                mFv.Patient.Dong = e.OldOffice.Dong;
                mFv.Patient.BdNm = e.OldOffice.BdNm;
            }
            mFv.Patient.UseNewAddressYN = "N";
            mFv.Patient.UseNewCAddressYN = "N";

            mfnSetAddressControl();
        }

        #region Public 메소드 선언..
        /// <summary>
        /// Normalizes the typed number through mfnCellphoneCheck when focus leaves the sending
        /// edit.
        /// </summary>
        private void btxCellPhone_Leave(object sender, EventArgs e)
        {
            ((ButtonEdit)sender).Text = mfnCellphoneCheck(((ButtonEdit)sender).Text);
        }
        /// <summary>
        /// Enter moves focus onward by sending Tab. Any key rejected by mfnCheckValidKey is dropped
        /// before it reaches the editor.
        /// </summary>
        private void btxCellPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
            e.SuppressKeyPress = !mfnCheckValidKey(e);
            if (ModifierKeys == Keys.ShiftKey && e.KeyCode == Keys.OemMinus) e.SuppressKeyPress = true;
        }
        /// <summary>
        /// Clears the "직접입력" entry on focus so free text can be typed. Leaving the combo with an
        /// empty value restores the first list item.
        /// </summary>
        private void cboEmail_Enter(object sender, EventArgs e)
        {
            if (Util.IsNull.ToStr(cboEmail.EditValue, "", false).Equals("직접입력")) cboEmail.EditValue = "";
        }
        private void cboEmail_Leave(object sender, EventArgs e)
        {
            if (Util.IsNull.ToStr(cboEmail.EditValue, "", false).Equals("")) cboEmail.SelectedIndex = 0;
        }
        /// <summary>
        /// The '@' character is refused with a message box, and setting Handled keeps it out of the
        /// text.
        /// </summary>
        private void TxtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('@'))
            {
                e.Handled = true;
                iProMessageBox.Show("@는 입력 할 수 없습니다.");
            }
        }
        /// <summary>
        /// The SMS check availability is re-evaluated through mfnSMSCheckEnableSet on every edit of
        /// the number.
        /// </summary>
        private void btxCellPhone_EditValueChanged(object sender, EventArgs e)
        {
            mfnSMSCheckEnableSet();
        }
        private void TxtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SendKeys.Send("{Tab}");
        }
        /// <summary>
        /// These handlers only set the flag that marks the record as modified.
        /// </summary>
        private void Txt_TextChanged(object sender, EventArgs e)
        {
            mFv.Flag.IsChanged = true;
        }
        private void cboCrmGubun_DTComboSelectedValue(object sender, EventArgs e)
        {
            mFv.Flag.IsChanged = true;
        }
        private void cbo_SelectedValueChanged(object sender, EventArgs e)
        {
            mFv.Flag.IsChanged = true;
        }
        private void dteBirthDate_DateTimeChanged(object sender, EventArgs e)
        {
            // Applies only for chart format "003" with a date after 1900-01-01. A patient without
            // an ID whose chart ID was not set through the change dialog (Tag still null) gets a
            // freshly generated chart ID from mfnGetPreChartID(true) each time the date changes.
            if (mFv.Setting.ChartFormatType.Equals("003") && dteBirthDate.DateTime > Convert.ToDateTime("1900-01-01"))
            {
                if (string.IsNullOrEmpty(mFv.Patient.ID) && btxChartID.Tag == null)
                {
                    btxChartID.Text = mfnGetPreChartID(true);
                }
                mFv.Flag.IsChanged = true;
            }
            // The age is recalculated from the picked date only when the right part of the
            // resident number starts with "9" and the date is after 1900-01-01. The empty check
            // stops Substring from throwing on an empty value.
            if (!string.IsNullOrEmpty(ucSsn.RRNRight) && ucSsn.RRNRight.Substring(0, 1) == "9")
            {
                if (dteBirthDate.DateTime > Convert.ToDateTime("1900-01-01"))
                {
                    mfnCalcAge(dteBirthDate.DateTime);
                }
            }
        }
        private void ImgPatient_ImageChanged(object sender, EventArgs e)
        {
            mFv.Flag.IsChanged = true;
        }
        /// <summary>
        /// Choosing a union type resets the issue date to today, in the current culture's short
        /// date format, and records that the user changed the type.
        /// </summary>
        private void cboUnionType_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            txtIssueDate.Text = DateTime.Now.ToShortDateString();
            mFv.Flag.IsUserChangeUnionType = true;
        }
        #endregion

        #region 환자 동의서 메소드..
        /// <summary>
        /// Looks up the patient's consent record with mode Q4 of str_RX_CreateConsentForm and uses
        /// only the first row. If that row names a file, the file is downloaded from the cloud
        /// SCAN/ folder and opened in CreateConsentFormSign with the row's kind, name, date and
        /// Seq. With no rows, a new form of kind "001" opens instead. A row with a blank file name
        /// opens nothing. After either form closes, the button label is refreshed.
        /// </summary>
        private void PatientInformation_Click(object sender, EventArgs e)
        {
            
            if (String.IsNullOrEmpty(mFv.Patient.ID))
                return;

            List<MySql.Data.MySqlClient.MySqlParameter> parList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", mFv.Patient.ID));
            DataTable dt = mDBService.ExecuteData("str_RX_CreateConsentForm", "Q4", parList);

            if (dt.Rows.Count > 0)
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(dt.Rows[0]["FileName"].ToString()))
                    {
                        CloudMgr.DownloadFile(dt.Rows[0]["FileName"].ToString(), "SCAN/", "C");

                        string kindCode = dt.Rows[0]["KindCode"].ToString();            //동의종류코드
                        string codeName = dt.Rows[0]["CodeName"].ToString();            //동의서종류
                        string consentDate = dt.Rows[0]["ConsentDate"].ToString();      //동의서 작성일
                        string seq = dt.Rows[0]["Seq"].ToString();                      //완료서 자동 입력 확인 변수

                        using (RX.CreateConsentFormSign cr = new RX.CreateConsentFormSign(1, dt.Rows[0]["FileName"].ToString(), kindCode, codeName, consentDate, seq))
                        {
                            cr.StartPosition = FormStartPosition.Manual;
                            // The form is offset 30 pixels right and 30 down from the corner of
                            // the top-level window.
                            cr.Location = new Point(base.TopLevelControl.Location.X + 30, base.TopLevelControl.Location.Y + 30);
                            cr.PatientInfo = Main.SelectPatientInfo;
                            cr.ShowDialog();
                        }

                        mfnCheckConsentFormYN();
                    }
                }
                catch (NullReferenceException)
                {
                    // A NullReferenceException while reading the row or opening the form is
                    // reported as a missing-file message.
                    iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_NOFILE);
                    return;
                }
            }
            else
            {
                using (RX.CreateConsentForm1 consentForm = new RX.CreateConsentForm1("001", "개인정보동의서"))
                {
                    consentForm.PatientInfo = Main.SelectPatientInfo;
                    consentForm.StartPosition = FormStartPosition.CenterParent;
                    consentForm.ShowDialog(this);
                }
                mfnCheckConsentFormYN();
            }
        }
        /// <summary>
        /// Appends one line, "Name(ID)time : msg", to a daily log file named yyyyMMdd.log in a
        /// ConsentForm_Log folder beside the executable, creating the folder first if needed. The
        /// writer uses UTF-16 (Encoding.Unicode). Any exception is caught and discarded, so logging
        /// never interrupts the caller.
        /// </summary>
        public void WriteAppMessge(string msg)
        {
            try
            {
                string str = this.mFv.Patient.Name + "(" + this.mFv.Patient.ID + ")" + DateTime.Now.ToString() + " : " + msg + Environment.NewLine;
                string path = Application.StartupPath + "\\ConsentForm_Log\\";
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
                FileStream fileStream = File.Open(path + DateTime.Now.ToString("yyyyMMdd") + ".log", FileMode.Append);
                StreamWriter streamWriter = new StreamWriter((Stream)fileStream, Encoding.Unicode);
                streamWriter.Write(str);
                streamWriter.Close();
                fileStream.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Shows "(O)" in white on blue-gray when Q4 returns at least one consent row. It shows
        /// "(X)" in red on orange when Q4 returns no rows or when the patient has no ID, in which
        /// case the query is skipped.
        /// </summary>
        private void mfnCheckConsentFormYN()
        {
            if (String.IsNullOrEmpty(mFv.Patient.ID))
            {
                btnConsentForm.Text = "개인정보 동의서 (X)";
                btnConsentForm.Appearance.ForeColor = Color.FromArgb(204, 41, 60);
                btnConsentForm.Appearance.BackColor = Color.FromArgb(255, 192, 128);
                return;
            }
            List<MySql.Data.MySqlClient.MySqlParameter> parList = new List<MySql.Data.MySqlClient.MySqlParameter>();
            parList.Add(new MySql.Data.MySqlClient.MySqlParameter("@iPatientID", mFv.Patient.ID));
            DataTable dt = mDBService.ExecuteData("str_RX_CreateConsentForm", "Q4", parList);

            if (dt.Rows.Count > 0)
            {
                btnConsentForm.Text = "개인정보 동의서 (O)";
                btnConsentForm.Appearance.ForeColor = Color.White;
                btnConsentForm.Appearance.BackColor = Color.FromArgb(88, 96, 139);
            }
            else
            {
                btnConsentForm.Text = "개인정보 동의서 (X)";
                btnConsentForm.Appearance.ForeColor = Color.FromArgb(204, 41, 60);
                btnConsentForm.Appearance.BackColor = Color.FromArgb(255, 192, 128);
            }
        }
        #endregion
        #region 인접 메소드 선언
        /// <summary>
        /// This handler and the next return early when mFv.MediIns is null.
        /// </summary>
        private void 치석제거일자별조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mFv.MediIns == null) return;
            iProCloud.Util.GalreriaCommon.LoadGongDan("SC", "BBB320M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }
        private void 치석제거ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mFv.MediIns == null) return;
            // Under age 19 only a message is shown. Union types "1", "2" and "3" open screen
            // BBB310M01, and any other type opens BBE330M01.
            if (Main.SelectPatientInfo.Age < 19)
            {
                iProMessageBox.Show("치석제거 대상자는 만 19세 이상입니다.", "공단신청");
            }
            else if (mFv.MediIns.UnionType.Equals("1") || mFv.MediIns.UnionType.Equals("2") || mFv.MediIns.UnionType.Equals("3"))
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBB310M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("S", "BBE330M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
        }

        #endregion
        #region 인접 틀니 메소드 선언
        /// <summary>
        /// Under age 65 only a message is shown. Otherwise the screen code depends on the union
        /// type: BBB120M01 for "1" to "3" and BBE150M01 for others.
        /// </summary>
        private void 노인틀니등록조회ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (Main.SelectPatientInfo.Age < 65)
            {
                iProMessageBox.Show("틀니 대상자는 만 65세 이상입니다.", "공단신청");
            }
            else if (mFv.MediIns.UnionType.Equals("1") || mFv.MediIns.UnionType.Equals("2") || mFv.MediIns.UnionType.Equals("3"))
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D", "BBB120M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D", "BBE150M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
        }
        /// <summary>
        /// There is no age check here. Union types "1" to "3" use BBB210M01, and others use
        /// BBE160M01.
        /// </summary>
        private void 무상수리등록조회ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mFv.MediIns.UnionType.Equals("1") || mFv.MediIns.UnionType.Equals("2") || mFv.MediIns.UnionType.Equals("3"))
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBB210M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("D2", "BBE160M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
        }
        #endregion
        #region 인접 임플란트 메소드 선언
        /// <summary>
        /// Uses the same 65-year limit as the handler above, choosing BBB420M01 or BBE440M01 by
        /// union type.
        /// </summary>
        private void 임플란트등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Main.SelectPatientInfo.Age < 65)
            {
                iProMessageBox.Show("임플란트 대상자는 만 65세 이상입니다.", "공단신청");
            }
            else if (mFv.MediIns.UnionType.Equals("1") || mFv.MediIns.UnionType.Equals("2") || mFv.MediIns.UnionType.Equals("3"))
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("I", "BBB420M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
            else
            {
                iProCloud.Util.GalreriaCommon.LoadGongDan("I", "BBE440M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
            }
            
        }

        #endregion
        #region 인접 구강검진 메소드 선언
        private void 구강검진조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #endregion GalreriaCommon
        #region 인접 금연 메소드 선언
        private void 금연치료참여자관리ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the kind "NS" screen BCB110M01 for the selected patient with no age or union
            // type check.
            iProCloud.Util.GalreriaCommon.LoadGongDan("NS","BCB110M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 금연치료상담내역ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address in the system's default handler instead of a GongDan
            // screen.
            System.Diagnostics.Process.Start("https://medicare.nhis.or.kr/portal/index.do");
        }

        #endregion

        /// <summary>
        /// The handlers below differ only in the kind and code passed to LoadGongDan. The "UD"
        /// group shares one kind and has a separate screen code for each menu item.
        /// </summary>
        private void 건강보험임산부등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("P", "BDB110M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 구순구개열치과교정대상자등록조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB600M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 술전유아악정형ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB610M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 악궁확장ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB620M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 상악전치부교정신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB630M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 악정형교정신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB640M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 성장관찰신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB650M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 고정식교정장치신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB660M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 구개측호선신청조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("UD", "BBB670M01", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        /// <summary>
        /// For kind "C", the second argument is a one-letter code for each menu action (S, I, U, D,
        /// R) instead of a screen code.
        /// </summary>
        private void 아동주치의조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("C", "S", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 아동주치의등록ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("C", "I", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 아동주치의변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("C", "U", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 아동주치의삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("C", "D", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        private void 아동주치의해지ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            iProCloud.Util.GalreriaCommon.LoadGongDan("C", "R", Main.SelectPatientInfo, mFv.MediIns.UnionType);
        }

        /// <summary>
        /// Opens ReadDentImpExample as a modal dialog centered on its parent and disposes of it
        /// when it closes.
        /// </summary>
        private void 틀니임플란트수가조회ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (ReadDentImpExample dentImpExample = new ReadDentImpExample())
            {
                dentImpExample.StartPosition = FormStartPosition.CenterParent;
                dentImpExample.ShowDialog(this);
            }
        }
    }
}
