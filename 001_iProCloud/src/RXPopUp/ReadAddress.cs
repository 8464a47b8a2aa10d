/*
 * Runs a borderless pop-up in which the user reviews and edits a home address and an office
 * address, picks which one to use, and confirms it back to the caller. The caller first fills the
 * form through one of the two SetAddress overloads. These store the Address objects in mAddress,
 * check the home or office radio, rebind both favorite combos from the Address table and push the
 * stored 구주소 entries into the text boxes. Favorite-combo picks, the favorite-setting and
 * zip-search dialogs, and the new-address check boxes all write into mAddress or the text boxes,
 * and most of them then redraw through mfnSetAddress. When a side's radio is turned on and that
 * side's hidden Si/Gu/Dong/BdNm boxes are empty, FindNewPost queries an address web API to fill
 * them. OK copies the fields back into mAddress, raises ReadAddressOk and hides the form; the
 * close button and Escape only hide it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using iProCloud.Util;
using iProCloud.Model;

namespace iProCloud.RXPopUp
{
    /// <summary>
    /// 통신원 “주소 입력 화면” 팝업
    /// </summary>
    public partial class ReadAddress : Form
    {
        /// <summary>
        /// Keyed by the AddressType values and holding the caller's Address objects by reference,
        /// so the writes made on OK and in ChkNewAddress_CheckedChanged change those same objects.
        /// Each SetAddress call clears it and refills it.
        /// </summary>
        private Dictionary<AddressType, Address> mAddress = null;
        /// <summary>
        /// Set only by the old-form SetAddress overload, and the other overload leaves it unchanged
        /// (null on a fresh form). It picks the favorite dialog mode and is passed to
        /// SearchZipCode.
        /// </summary>
        private string mstrAddrMode = null;
        /// <summary>
        /// Used together with mstrAddrMode to choose the CreateAddress mode, and passed on to that
        /// dialog.
        /// </summary>
        private string mstrCityName = null;
        /// <summary>
        /// Last table loaded by mfnDBLoadFavoriteAddress; both combos are bound from loads of the
        /// same query. mfnSetComboSelectedAddress searches it to recover the Si/Gu/Dong/BdNm of a
        /// chosen favorite.
        /// </summary>
        private DataTable mdtFavoriteAddr = null;

        /// <summary>
        /// Raised from BtnOk_Click with the edited home and office Address, and only when a handler
        /// is attached.
        /// </summary>
        internal event EventHandleReadAddressOk ReadAddressOk;
        /// <summary>
        /// Re-raised from mFavoriteSetting_FavoriteChanged, with the same Mode, after both combos
        /// have been rebound.
        /// </summary>
        internal event CreateAddress.EventHandleFavoriteChanged FavoriteChanged;

        /// <summary>
        /// 생성자
        /// </summary>
        public ReadAddress()
        {
            InitializeComponent();

            // The dictionary must exist before either SetAddress overload runs, because both begin
            // by clearing it.
            mAddress = new Dictionary<AddressType, Address>();
        }

        /// <summary>
        /// 정부3.0주소 전송 받았을 때
        /// </summary>
        /// <param name="pNewHome"></param>
        /// <param name="pOldHome"></param>
        /// <param name="pNewOffice"></param>
        /// <param name="pOldOffice"></param>
        /// <param name="pUseNewAddrYN"></param>
        /// <param name="pUseNewCAddrYN"></param>
        internal void SetAddress(string pMcType1, Address pNewHome, Address pOldHome, Address pNewOffice, Address pOldOffice, bool pUseNewAddrYN, bool pUseNewCAddrYN)
        {
            // 주소 값 입력
            mAddress.Clear();
            // All four keys are added, so the later lookups of the 신주소 entries in
            // ChkNewAddress_CheckedChanged and mfnSetReturnedAddress find them. Add throws on a
            // repeated key, which the Clear above prevents.
            mAddress.Add(AddressType.자택구주소, pOldHome);
            mAddress.Add(AddressType.자택신주소, pNewHome);
            mAddress.Add(AddressType.직장구주소, pOldOffice);
            mAddress.Add(AddressType.직장신주소, pNewOffice);

            // String.Contains tests for a substring, so a pMcType1 of "1" or "3" checks RdoHome
            // and "2" checks RdoOffice. Checking a radio that was off runs
            // RadioButton_CheckedChanged, which recolors the panels and may call FindNewPost.
            if ("13".Contains(pMcType1))
                RdoHome.Checked = true;
            else
                RdoOffice.Checked = true;

            // 신주소 사용 여부
            ChkHomeNewAddress.CheckedChanged -= new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            ChkOfficeNewAddress.CheckedChanged -= new System.EventHandler(this.ChkNewAddress_CheckedChanged);

            // The CheckedChanged handler is detached around these assignments so that setting the
            // initial state does not save the text boxes into mAddress or rebind a combo. For the
            // same reason the highlight is applied by hand here.
            ChkHomeNewAddress.Checked = pUseNewAddrYN;
            mfnSetCheckBoxHighlight(ChkHomeNewAddress);
            ChkOfficeNewAddress.Checked = pUseNewCAddrYN;
            mfnSetCheckBoxHighlight(ChkOfficeNewAddress);

            ChkHomeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            ChkOfficeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);

            // 자주쓰는주소 초기화
            mfnSetFavoriteCombo(true);
            // Rebinds the office combo after the home one. Binding selects index 0, the blank
            // first row, and any zip or address text that selection pushes into the fields is
            // overwritten by mfnSetAddress below.
            mfnSetFavoriteCombo(false);

            // A non-null Tag on ChkHomeNewAddress makes mfnSetComboSelectedAddress return early
            // for both combos. While mfnSetAddress selects each stored favorite,
            // SelectedIndexChanged therefore does not replace the zip and address it has just
            // written. The Tag is cleared right after.
            ChkHomeNewAddress.Tag = "Favorite lock";
            mfnSetAddress();
            ChkHomeNewAddress.Tag = null;
        }

        /// <summary>
        /// 주소 구 형태로 전송 받았을 때
        /// </summary>
        /// <param name="pHome"></param>
        /// <param name="pOffice"></param>
        /// <param name="pMode">도로명주소/지번주소 사용여부("도로명" OR "지번")</param>
        /// <param name="pCityName">도로명 - "도로명" / 지번 - "지번"</param>
        internal void SetAddress(string pMcType1, Address pHome, Address pOffice, string pMode, string pCityName)
        {
            // 주소 값 입력
            // 과거에는 주소 읽기 인터페이스에서 지번/도로명 사용 여부가 표시/전송되지 않았으나, 이제 정부3.0주소 인터페이스와 동일하게 해야 신구 주소 전송 인터페이스였을 때와 동일하게 표기됨
            mAddress.Clear();
            // As in the other overload, both check boxes are set to unchecked with their handler
            // detached. No text is saved into mAddress, which has just been cleared and has no
            // entries yet.
            ChkHomeNewAddress.CheckedChanged -= new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            ChkOfficeNewAddress.CheckedChanged -= new System.EventHandler(this.ChkNewAddress_CheckedChanged);

            ChkHomeNewAddress.Checked = false;
            ChkOfficeNewAddress.Checked = false;
            ChkHomeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);
            ChkOfficeNewAddress.CheckedChanged += new System.EventHandler(this.ChkNewAddress_CheckedChanged);

            // After this overload only the two 구주소 keys exist, which are the only keys
            // mfnSetAddress and BtnOk_Click read.
            mAddress.Add(AddressType.자택구주소, pHome);
            mAddress.Add(AddressType.직장구주소, pOffice);

            if ("13".Contains(pMcType1))
                RdoHome.Checked = true;
            else
                RdoOffice.Checked = true;

            // These two values steer the favorite dialog mode and the zip search, and they keep
            // these values until this overload runs again.
            mstrAddrMode = pMode;
            mstrCityName = pCityName;

            // 자주쓰는주소 초기화
            mfnSetFavoriteCombo(true);
            mfnSetFavoriteCombo(false);

            // Same favorite lock as in the other overload, so the stored favorites can be selected
            // without overwriting the fields.
            ChkHomeNewAddress.Tag = "Favorite lock";
            mfnSetAddress();
            ChkHomeNewAddress.Tag = null;
        }

        /// <summary>
        /// 주소 입력
        /// </summary>
        private void mfnSetAddress()
        {
            // Home 설정
            txtHomeZip.Text = mAddress[AddressType.자택구주소].ZipCode;
            // Both sides are filled from the 구주소 entries only, whatever the new-address check
            // boxes show. The hidden Si/Gu/Dong/BdNm boxes carry the address parts that OK writes
            // back.
            txtHomeAddress.Text = mAddress[AddressType.자택구주소].Addr1;
            txtHomeAddressDetail.Text = mAddress[AddressType.자택구주소].Addr2;
            // Matches the favorite with pIsCode false. If FavoriteAddr is empty or no item
            // matches, the combo keeps whatever selection it already had.
            mfnSelectComboItem(cboHomeFavorite, mAddress[AddressType.자택구주소].FavoriteAddr, false);
            TxtSi.Text = mAddress[AddressType.자택구주소].Si;
            TxtGu.Text = mAddress[AddressType.자택구주소].Gu;
            TxtDong.Text = mAddress[AddressType.자택구주소].Dong;
            TxtBdNm.Text = mAddress[AddressType.자택구주소].BdNm;

            // Office 설정
            txtOfficeZip.Text = mAddress[AddressType.직장구주소].ZipCode;
            txtOfficeAddress.Text = mAddress[AddressType.직장구주소].Addr1;
            txtOfficeAddressDetail.Text = mAddress[AddressType.직장구주소].Addr2;
            mfnSelectComboItem(cboOfficeFavorite, mAddress[AddressType.직장구주소].FavoriteAddr, false);
            TxtCSi.Text = mAddress[AddressType.직장구주소].Si;
            TxtCGu.Text = mAddress[AddressType.직장구주소].Gu;
            TxtCDong.Text = mAddress[AddressType.직장구주소].Dong;
            TxtCBdNm.Text = mAddress[AddressType.직장구주소].BdNm;
        }

        /// <summary>
        /// 자주쓰는주소 콤보 세팅
        /// </summary>
        private void mfnSetFavoriteCombo(bool pIsHome)
        {
            // Both branches run the same query with "N", and each call reloads it from the
            // database and replaces mdtFavoriteAddr. The combo shows DongNStreet, holds ZipCode as
            // the key field and holds Address as the data field.
            if (pIsHome)
                mfnComboBind(cboHomeFavorite, mfnDBLoadFavoriteAddress("N"), "DongNStreet", "ZipCode", "Address");
            else
                mfnComboBind(cboOfficeFavorite, mfnDBLoadFavoriteAddress("N"), "DongNStreet", "ZipCode", "Address");
        }

        /// <summary>
        /// 자주쓰는주소 DB 조회
        /// </summary>
        /// <returns></returns>
        private DataTable mfnDBLoadFavoriteAddress(string pIsNewYN)
        {
            // The first SELECT adds a blank row and fixes the column names for the whole UNION.
            // The table's DongNStreet column therefore holds Address.Dong and its Dong column
            // holds DongSt. The blank row becomes combo item 0, which mfnComboBind selects.
            string strSql = $"SELECT '' DongNStreet , '' ZipCode, '' Address, '' Si, '' Gu, '' Dong, '' BdNm "
                         + $"UNION ALL "
                         + $"SELECT Dong, ZipCode, Address, Si, Gu, DongSt AS Dong, BdNm "
                         + $"FROM Address "
                         + $"WHERE Valid = 'Y' ";

            // The result is kept as well as returned, for the later row lookup in
            // mfnSetComboSelectedAddress.
            mdtFavoriteAddr = Sql.ExecuteData(strSql);
            return mdtFavoriteAddr;
        }

        /// <summary>
        /// “자주 쓰는 주소 설정” 버튼
        /// </summary>
        private void mfnPopUpFavoriteSetting(CheckEdit pChkEdit, SimpleButton pButton)
        {
            // The using block disposes the dialog once ShowDialog returns. While the dialog is
            // open, its AddressSelected and FavoriteChanged events feed back into this form.
            using (CreateAddress favoriteForm = new CreateAddress())
            {
                favoriteForm.StartPosition = FormStartPosition.CenterParent;
                favoriteForm.AddressSelected += mFavoriteSetting_AddressSelected;
                favoriteForm.FavoriteChanged += mFavoriteSetting_FavoriteChanged;

                CreateAddress.FavoriteMode mode;
                // If mode is "도로명", the dialog mode is 도로명. Otherwise a city name of "지번" gives
                // 지번, and any other value, null included, gives API.
                if (mstrAddrMode == "도로명")
                    mode = CreateAddress.FavoriteMode.도로명;
                else
                    mode = mstrCityName == "지번" ? CreateAddress.FavoriteMode.지번 : CreateAddress.FavoriteMode.API;

                favoriteForm.SetModeNAddress(mode, "x", "x", mstrCityName);
                // The Tag carries the home or office check edit, which
                // mFavoriteSetting_AddressSelected reads to decide which side of mAddress to
                // update.
                favoriteForm.Tag = pChkEdit;
                favoriteForm.Parent = ParentForm;
                favoriteForm.ShowDialog();
            }
        }

        /// <summary>
        /// 주소 검색 팝업
        /// </summary>
        private void mfnPopUpSearchZipCode(ComboBoxEdit pCombo)
        {
            if (pCombo == null) return;

            // A combo whose name contains "Home" gets the home combo, zip box and address box; any
            // other name gets the office set.
            using (SearchZipCode searchZipCode = pCombo.Name.Contains("Home") ? new SearchZipCode(cboHomeFavorite, txtHomeZip, txtHomeAddress, mstrAddrMode) : new SearchZipCode(cboOfficeFavorite, txtOfficeZip, txtOfficeAddress, mstrAddrMode))
            {
                searchZipCode.StartPosition = FormStartPosition.Manual;
                // The Tag holds the matching check edit for mSearchZipCodeAddressTypeAddress,
                // which returns without a change if it is missing.
                searchZipCode.Tag = pCombo.Name.Contains("Home") ? ChkHomeNewAddress : ChkOfficeNewAddress;
                // Places the dialog at the group box's top-right corner in screen coordinates, so
                // it opens beside this pop-up.
                searchZipCode.Location = groupControl2.PointToScreen(new Point(groupControl2.Width, 0));
                searchZipCode.ShowDialog();
            }
        }

        /// <summary>
        /// 콤보 선택 -> 입력창 입력
        /// </summary>
        private void mfnSetComboSelectedAddress(bool pIsHome, ComboBoxEdit pCombo)
        {
            if (pCombo == null) return;

            ComboItem selItem = (ComboItem)pCombo.SelectedItem;
            // A null selection, or the favorite lock set during SetAddress, leaves the fields
            // unchanged. The hard cast above relies on the caller skipping string items.
            if (selItem == null || ChkHomeNewAddress.Tag != null) return;

            if (pIsHome)
            {
                // Code holds the ZipCode column and Data holds the Address column, as bound in
                // mfnSetFavoriteCombo.
                txtHomeZip.Text = selItem.Code;
                txtHomeAddress.Text = selItem.Data.ToString();

                if (mdtFavoriteAddr != null)
                {
                    // Finds the favorite row by the same three columns the combo item came from.
                    // Each quote is doubled for the DataTable filter syntax, so a'b becomes
                    // 'a''b'. With duplicate rows the first match is used; with no match the
                    // hidden fields keep their values.
                    DataRow[] row = mdtFavoriteAddr.Select("ZipCode = '" + selItem.Code.Replace("'", "''") + "' AND Address = '" + selItem.Data.ToString().Replace("'", "''") + "' AND DongNStreet = '" + selItem.Name.Replace("'", "''") + "'");
                    if (row.Length > 0)
                        {
                            TxtSi.Text = row[0]["Si"].ToString();
                            TxtGu.Text = row[0]["Gu"].ToString();
                            TxtDong.Text = row[0]["Dong"].ToString();
                            TxtBdNm.Text = row[0]["BdNm"].ToString();
                        }
                }
            }
            else
            {
                txtOfficeZip.Text = selItem.Code;
                txtOfficeAddress.Text = selItem.Data.ToString();
                if (mdtFavoriteAddr != null)
                {
                    DataRow[] row = mdtFavoriteAddr.Select("ZipCode = '" + selItem.Code.Replace("'", "''") + "' AND Address = '" + selItem.Data.ToString().Replace("'", "''") + "' AND DongNStreet = '" + selItem.Name.Replace("'", "''") + "'");
                    if (row.Length > 0)
                        {
                            TxtCSi.Text = row[0]["Si"].ToString();
                            TxtCGu.Text = row[0]["Gu"].ToString();
                            TxtCDong.Text = row[0]["Dong"].ToString();
                            TxtCBdNm.Text = row[0]["BdNm"].ToString();
                        }
                }
            }
        }

        /// <summary>
        /// 우편번호, 도로명주소 반환값 입력
        /// </summary>
        /// <param name="pChkEdit"></param>
        /// <param name="e"></param>
        private void mfnSetReturnedAddress(CheckEdit pChkEdit, CreateAddress.SelectedAddressEventArgs e)
        {
            // The check edit's name picks home or office, and the search mode picks the slot: 도로명
            // updates the 신주소 entry and any other mode updates the 구주소 entry. For example,
            // ChkOfficeNewAddress with mode 지번 writes 직장구주소.
            AddressType addrType;
            if (pChkEdit.Name.Equals("ChkHomeNewAddress"))
            {
                if (e.Mode == SearchZipCode.SearchAddressMode.도로명)
                    addrType = AddressType.자택신주소;
                else
                    addrType = AddressType.자택구주소;
            }
            else
            {
                if (e.Mode == SearchZipCode.SearchAddressMode.도로명)
                    addrType = AddressType.직장신주소;
                else
                    addrType = AddressType.직장구주소;
            }

            // Addr2, the detail line, is not written here, so the stored detail value is kept.
            mAddress[addrType].Addr1 = e.Address;
            mAddress[addrType].ZipCode = e.ZipCode;
            mAddress[addrType].FavoriteAddr = e.DongOrStreetName;
            mAddress[addrType].Si = e.Si;
            mAddress[addrType].Gu = e.Gu;
            mAddress[addrType].Dong = e.Dong;
            mAddress[addrType].BdNm = e.BdNm;

            // Redraws every field from the 구주소 entries, so a result written to a 신주소 entry is not
            // shown by this call.
            mfnSetAddress();
        }

        /// <summary>
        /// 체크박스 선택시 하이라이트
        /// </summary>
        /// <param name="ce"></param>
        private void mfnSetCheckBoxHighlight(CheckEdit ce)
        {
            // Checked boxes get bold yellow text on orange; unchecked ones return to regular black
            // on a transparent background. A new Font is created on each call.
            if (ce.Checked)
            {
                ce.Font = new Font("굴림체", 9, FontStyle.Bold);
                ce.ForeColor = Color.Yellow;
                ce.BackColor = Color.FromArgb(220, 112, 8);
            }
            else
            {
                ce.Font = new Font("굴림체", 9, FontStyle.Regular);
                ce.ForeColor = Color.Black;
                ce.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Binds with no data field, so each item is built with the two-argument ComboItem
        /// constructor.
        /// </summary>
        private void mfnComboBind(ComboBoxEdit p_combo, DataTable p_dataTable, string p_showField, string p_keyField)
        {
            mfnComboBind(p_combo, p_dataTable, p_showField, p_keyField, "");
        }

        /// <summary>
        /// 콤보박스 바인딩을 수행한다.  
        /// ※ 컬럼명이 넘어가지 않는 경우 빈문자열 출력.
        /// </summary>
        /// <param name="p_combo">콤보박스 객체</param>
        /// <param name="p_dataTable">바인딩 할 테이블</param>
        /// <param name="p_showField">실제 보여지는 필드</param>
        /// <param name="p_keyField">값으로서 가지고 있는 필드</param>
        /// <param name="p_dataField">세 번째 파라미터</param>
        private void mfnComboBind(ComboBoxEdit p_combo, DataTable p_dataTable, string p_showField, string p_keyField, string p_dataField)
        {
            // Items are cleared even when the table is null, which leaves an empty combo with no
            // selection set.
            p_combo.Properties.Items.Clear();
            if (p_dataTable == null) return;

            foreach (DataRow dr in p_dataTable.Rows)
            {
                if (string.IsNullOrEmpty(p_dataField))
                    p_combo.Properties.Items.Add(new ComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString()));
                else
                    p_combo.Properties.Items.Add(new ComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString(), dr[p_dataField].ToString()));
            }
            // Selects the first row, which for the favorite query is the blank UNION row. This can
            // raise SelectedIndexChanged and so run CboFavoriteAddressTypeIndexChanged.
            p_combo.SelectedIndex = 0;
        }

        /// <summary>
        /// 콤보박스 찾기
        /// </summary>
        /// <param name="p_combo"></param>
        /// <param name="p_search"></param>
        /// <returns></returns>
        private bool mfnSelectComboItem(ComboBoxEdit p_combo, string p_search)
        {
            // The two-argument form matches against codes, that is, with pIsCode true.
            return mfnSelectComboItem(p_combo, p_search, true);
        }

        /// <summary>
        /// 콤보박스 찾기
        /// </summary>
        /// <param name="p_combo"></param>
        /// <param name="p_search"></param>
        /// <param name="pIsCode">값이 코드인지 여부</param>
        /// <returns></returns>
        private bool mfnSelectComboItem(ComboBoxEdit p_combo, string p_search, bool pIsCode)
        {
            // A null combo, an empty search value or an empty item list returns false without
            // changing the selection.
            if (p_combo == null || string.IsNullOrEmpty(p_search))
                return false;
            else if (p_combo.Properties.Items.Count <= 0)
                return false;

            // Scans the items in order and selects the first one that ComboItem.Equals accepts;
            // items that are not ComboItem are skipped. Selecting can raise SelectedIndexChanged,
            // which is why SetAddress holds the favorite lock while this runs.
            for (int i = 0; i < p_combo.Properties.Items.Count; i++)
            {
                ComboItem item = p_combo.Properties.Items[i] as ComboItem;
                if (item == null)
                    continue;
                else if (item.Equals(p_search, pIsCode))
                {
                    p_combo.SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }
        #region 이벤트
        /// <summary>
        /// Writes every visible and hidden field into the two 구주소 entries, which are the caller's
        /// own Address objects, then reports them.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // 입력된 주소값 저장
            mAddress[AddressType.자택구주소].ZipCode = txtHomeZip.Text;
            mAddress[AddressType.자택구주소].Addr1 = txtHomeAddress.Text;
            mAddress[AddressType.자택구주소].Addr2 = txtHomeAddressDetail.Text;
            mAddress[AddressType.자택구주소].FavoriteAddr = cboHomeFavorite.Text;
            mAddress[AddressType.자택구주소].Si = TxtSi.Text;
            mAddress[AddressType.자택구주소].Gu = TxtGu.Text;
            mAddress[AddressType.자택구주소].Dong = TxtDong.Text;
            mAddress[AddressType.자택구주소].BdNm = TxtBdNm.Text;

            mAddress[AddressType.직장구주소].ZipCode = txtOfficeZip.Text;
            mAddress[AddressType.직장구주소].Addr1 = txtOfficeAddress.Text;
            mAddress[AddressType.직장구주소].Addr2 = txtOfficeAddressDetail.Text;
            mAddress[AddressType.직장구주소].FavoriteAddr = cboOfficeFavorite.Text;
            mAddress[AddressType.직장구주소].Si = TxtCSi.Text;
            mAddress[AddressType.직장구주소].Gu = TxtCGu.Text;
            mAddress[AddressType.직장구주소].Dong = TxtCDong.Text;
            mAddress[AddressType.직장구주소].BdNm = TxtCBdNm.Text;

            // 이벤트
            if (ReadAddressOk != null)
            {
                // McType1 is "1" for home and "2" for office, values that the "13" test in
                // SetAddress maps back to the same radio.
                string mcType1 = RdoHome.Checked ? "1" : "2";
                Address newHome = mAddress[AddressType.자택구주소];
                Address newOffice = mAddress[AddressType.직장구주소];

                // The three-argument constructor leaves NewHome and NewOffice null and sets both
                // use-new flags to false.
                ReadAddressOk(this, new ReadPhoneOKEventArgs(mcType1, newHome, newOffice));
            }
            // Hide rather than Close keeps the form and its state, so the same instance can be
            // filled and shown again.
            this.Hide();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hides without saving, so mAddress keeps whatever was stored before.
            this.Hide();
        }

        private void BtnNewHomeFavorite_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            if (btn == null) return;

            CheckEdit chk = null;
            // A button whose name contains "Home" maps to the home check edit and any other button
            // to the office one; the check edit then travels as the dialog's Tag.
            if (btn.Name.Contains("Home"))
                chk = ChkHomeNewAddress;
            else
                chk = ChkOfficeNewAddress;
            mfnPopUpFavoriteSetting(chk, btn);
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            // Only the button being turned on does any work. The CheckedChanged raised when the
            // other radio is cleared below returns at this point.
            if (rbtn == null) return;
            else if (!rbtn.Checked) return;

            // Detached for the body and reattached at the end, so the changes made while
            // repainting do not run this handler again for the same button.
            rbtn.CheckedChanged -= new System.EventHandler(this.RadioButton_CheckedChanged);
            Panel p = rbtn.Parent as Panel;
            // The two radios sit in different panels, so Windows Forms does not group them, and
            // this code clears the other panel's radio itself.
            Panel p1 = p.Name.Equals("PnlHome") ? PnlOffice : PnlHome;
            p.BackColor = Color.FromArgb(189, 205, 219);

            // Neither designer radio name contains "New", so the prefix used for tinting is "Old".
            string findPrefix = rbtn.Name.Contains("New") ? "New" : "Old";
            
            foreach (Control c in p.Controls)
            {
                if (c is LabelControl)
                {
                    if (c.Name.Contains(findPrefix))
                        (c as LabelControl).BackColor = Color.FromArgb(219, 189, 189);
                    else
                        (c as LabelControl).BackColor = Color.FromArgb(189, 205, 219);
                }
                if (c is RadioButton)
                {
                    if (c.Name.Contains(findPrefix))
                        (c as RadioButton).BackColor = Color.FromArgb(219, 189, 189);
                    else
                        (c as RadioButton).BackColor = Color.FromArgb(189, 205, 219);
                }
            }

            // The other panel is made transparent, and its radio is unchecked and loses its tint.
            p1.BackColor = Color.Transparent;
            foreach (Control c1 in p1.Controls)
            {
                if (c1 is LabelControl)
                    (c1 as LabelControl).BackColor = Color.Transparent;
                if (c1 is RadioButton)
                {
                    (c1 as RadioButton).Checked = false;
                    (c1 as RadioButton).BackColor = Color.Transparent;
                }
            }

            // For example, "자택주소 사용" becomes "자택주소가", which is shown beside the fixed text of
            // LblSelected2.
            TxtSelected.Text = rbtn.Text.Replace(" 사용", "") + "가";

            if (p.Name.Equals("PnlHome"))
            {
                DataTable mdtAddrResult = new DataTable();
                // The web lookup runs only when there is address text and all four hidden parts
                // for that side are empty. It takes the first returned row; a null result or no
                // rows leaves the parts empty.
                if (!txtHomeAddress.Text.Equals("") && TxtSi.Text.Equals("") && TxtGu.Text.Equals("") && TxtDong.Text.Equals("") && TxtBdNm.Text.Equals(""))
                {
                    mdtAddrResult = FindNewPost(txtHomeAddress.Text);

                    if (mdtAddrResult != null)
                    {
                        if (mdtAddrResult.Rows.Count > 0)
                        {
                            DataRow dr = mdtAddrResult.Rows[0];

                            TxtSi.Text = dr["si"].ToString();
                            TxtGu.Text = dr["gu"].ToString();
                            TxtDong.Text = dr["dong"].ToString();
                            TxtBdNm.Text = dr["bdNm"].ToString();
                        }
                    }
                }
            }
            else
            {
                DataTable mdtAddrResult = new DataTable();
                if (!txtOfficeAddress.Text.Equals("") && TxtCSi.Text.Equals("") && TxtCGu.Text.Equals("") && TxtCDong.Text.Equals("") && TxtCBdNm.Text.Equals(""))
                {
                    mdtAddrResult = FindNewPost(txtOfficeAddress.Text);

                    if (mdtAddrResult != null)
                    {
                        if (mdtAddrResult.Rows.Count > 0)
                        {
                            DataRow dr = mdtAddrResult.Rows[0];

                            TxtCSi.Text = dr["si"].ToString();
                            TxtCGu.Text = dr["gu"].ToString();
                            TxtCDong.Text = dr["dong"].ToString();
                            TxtCBdNm.Text = dr["bdNm"].ToString();
                        }
                    }
                }
            }
            rbtn.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
        }

        /// <summary>
        /// 엔터로 우편번호 찾기 팝업창 가기
        /// </summary>
        private void CboFavorite_KeyDown(object sender, KeyEventArgs e)
        {
            ComboBoxEdit cmb = sender as ComboBoxEdit;
            if (cmb == null) return;

            // Enter opens the zip search only when SelectedItem is a string rather than a bound
            // ComboItem.
            if (e.KeyCode == Keys.Return) // [enter] : 우편번호찾기
            {
                if (cmb.SelectedItem is string)
                    mfnPopUpSearchZipCode(cmb);
            }
        }

        /// <summary>
        /// 주소 읽기창에서 우편번호 찾기 버튼 선택시
        /// </summary>
        private void mSearchZipCodeAddressTypeAddress(object sender, CreateAddress.SelectedAddressEventArgs e)
        {
            // Handles a SearchZipCode result: the check edit in the dialog's Tag picks home or
            // office, and the update goes through mfnSetReturnedAddress.
            SearchZipCode frm = sender as SearchZipCode;
            if (frm == null) return;

            if (frm.Tag == null) return;
            CheckEdit chk = frm.Tag as CheckEdit;
            if (chk == null) return;
            mfnSetReturnedAddress(chk, e);
        }

        private void CboFavoriteAddressTypeIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = sender as ComboBoxEdit;
            if (cmb == null) return;
            // String items are skipped, so mfnSetComboSelectedAddress only sees ComboItem
            // selections. Only the exact name cboHomeFavorite counts as home.
            if (cmb.SelectedItem is string) return;
            mfnSetComboSelectedAddress(cmb.Name.Equals("cboHomeFavorite"), cmb);
        }

        private void mFavoriteSetting_AddressSelected(object sender, CreateAddress.SelectedAddressEventArgs e)
        {
            CreateAddress frm = sender as CreateAddress;
            if (frm == null) return;

            // The Tag was set to the home or office check edit in mfnPopUpFavoriteSetting.
            CheckEdit chk = frm.Tag as CheckEdit;
            if (chk == null) return;
            mfnSetReturnedAddress(chk, e);
        }

        private void mFavoriteSetting_FavoriteChanged(object sender, CreateAddress.FavoriteChangedEventArgs e)
        {
            // Both combos are rebound because they show the same favorite list, and rebinding
            // resets each one to its blank first item.
            mfnSetFavoriteCombo(true);
            mfnSetFavoriteCombo(false);

            if (FavoriteChanged != null) 
                FavoriteChanged(this, new CreateAddress.FavoriteChangedEventArgs(e.Mode));
        }

        private void CboNewHomeFavorite_Enter(object sender, EventArgs e)
        {
            // Shared Enter handler for the favorite combos and the address boxes; both branches
            // switch the focused editor's IME to Hangul.
            if (sender is ComboBoxEdit)
                (sender as ComboBoxEdit).ImeMode = ImeMode.Hangul;
            else if (sender is TextEdit)
                (sender as TextEdit).ImeMode = ImeMode.Hangul;
        }

        private void ChkNewAddress_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = sender as CheckEdit;
            if (chk == null) return;

            // 입력된 값들을 기존 값에 저장
            if (chk.Name.Equals("ChkHomeNewAddress"))
            {
                // The fields are saved into the entry for the state being left: checking saves
                // them as the 구주소 entry and unchecking saves them as the 신주소 entry. The dictionary
                // indexer throws if a key is absent, and only the Government 3.0 overload adds all
                // four keys.
                if (chk.Checked)
                {
                    mAddress[AddressType.자택구주소].ZipCode = txtHomeZip.Text;
                    mAddress[AddressType.자택구주소].Addr1 = txtHomeAddress.Text;
                    mAddress[AddressType.자택구주소].Addr2 = txtHomeAddressDetail.Text;
                    mAddress[AddressType.자택구주소].FavoriteAddr = cboHomeFavorite.Text;
                }
                else
                {
                    mAddress[AddressType.자택신주소].ZipCode = txtHomeZip.Text;
                    mAddress[AddressType.자택신주소].Addr1 = txtHomeAddress.Text;
                    mAddress[AddressType.자택신주소].Addr2 = txtHomeAddressDetail.Text;
                    mAddress[AddressType.자택신주소].FavoriteAddr = cboHomeFavorite.Text;
                }
            }
            else
            {
                if (chk.Checked)
                {
                    mAddress[AddressType.직장구주소].ZipCode = txtOfficeZip.Text;
                    mAddress[AddressType.직장구주소].Addr1 = txtOfficeAddress.Text;
                    mAddress[AddressType.직장구주소].Addr2 = txtOfficeAddressDetail.Text;
                    mAddress[AddressType.직장구주소].FavoriteAddr = cboOfficeFavorite.Text;
                }
                else
                {
                    mAddress[AddressType.직장신주소].ZipCode = txtOfficeZip.Text;
                    mAddress[AddressType.직장신주소].Addr1 = txtOfficeAddress.Text;
                    mAddress[AddressType.직장신주소].Addr2 = txtOfficeAddressDetail.Text;
                    mAddress[AddressType.직장신주소].FavoriteAddr = cboOfficeFavorite.Text;
                }
            }
            mfnSetCheckBoxHighlight(chk);

            // Only the combo on the changed side is rebound before the fields are redrawn from the
            // 구주소 entries.
            mfnSetFavoriteCombo(chk.Name.Equals("ChkHomeNewAddress"));
            // 셋팅
            mfnSetAddress();
        }

        #endregion

        private void ReadAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so Escape hides the form from any focused control,
            // just as the close button does.
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }

        // 우편번호, 도로명 구체로변환
        private DataTable FindNewPost(string astrAddr)
        {
            // Null or empty input returns null, which the callers treat the same as no match.
            if (string.IsNullOrEmpty(astrAddr))
            {
                return null;
            }

            // The result always has si, gu, dong and bdNm columns. On an exception after this
            // point, the table is returned as filled so far.
            DataTable mFoundAddress = new DataTable();
            mFoundAddress.Columns.Add("si");
            mFoundAddress.Columns.Add("gu");
            mFoundAddress.Columns.Add("dong");
            mFoundAddress.Columns.Add("bdNm");

            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(astrAddr);

                string retStr = string.Empty;
                // Sends the raw address text as the keyword and asks for the first page of up to
                // 50 matches. The reply is read below as UTF-8 XML.
                System.Net.WebRequest req = System.Net.WebRequest.Create("http://www.juso.go.kr/addrlink/addrLinkApi.do?currentPage=1&countPerPage=50&keyword=" + sb.ToString() + "&confmKey=YOUR_CONFM_KEY");
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                System.Net.WebResponse resp = req.GetResponse();
                System.IO.StreamReader sr = new System.IO.StreamReader(resp.GetResponseStream(), System.Text.Encoding.UTF8);

                retStr = sr.ReadToEnd();

                sr.Close();
                resp.Close();

                System.Xml.XmlDocument xNewAddr = new System.Xml.XmlDocument();
                // With no resolver set, the parser does not fetch external DTDs or entities.
                xNewAddr.XmlResolver = null;
                xNewAddr.LoadXml(retStr);

                // A reply without a results root returns null.
                System.Xml.XmlNode rst = xNewAddr.SelectSingleNode("results");

                if (rst == null)
                {
                    return null;
                }

                System.Xml.XmlNode comNode = rst.SelectSingleNode("common");
                System.Xml.XmlNodeList lstCom = comNode.ChildNodes;

                // Any errorCode other than "0" in the common block makes the method return null.
                foreach (System.Xml.XmlNode nd in lstCom)
                {
                    if (nd.Name.Equals("errorCode"))
                    {
                        if (!nd.InnerText.Equals("0"))
                        {
                            return null;
                        }
                    }
                }

                // Each juso element becomes one row; a column whose element is missing stays
                // DBNull.
                foreach (System.Xml.XmlNode nd in rst.SelectNodes("juso"))
                {
                    DataRow nRow = mFoundAddress.NewRow();
                    // tmpGu starts empty for each juso, and the matching below depends on the
                    // order of the child elements within it.
                    string tmpGu = string.Empty;

                    foreach (System.Xml.XmlNode node in nd.ChildNodes)
                    {
                        // Names are matched by suffix, so any child whose name ends in bdNm, siNm
                        // and so on is taken.
                        if (node.Name.EndsWith("bdNm"))
                        {
                            nRow["bdNm"] = node.InnerText;
                        }
                        if (node.Name.EndsWith("siNm"))
                        {
                            nRow["si"] = node.InnerText;
                        }
                        if (node.Name.EndsWith("sggNm"))
                        {
                            tmpGu = node.InnerText;
                        }

                        // Once a non-empty sggNm has been seen, gu is rewritten from it on every
                        // later child. Before that, emdNm fills gu and liNm fills dong. For
                        // example, empty sggNm, emdNm A and liNm B give gu A and dong B; sggNm C
                        // before emdNm A gives gu C and dong A.
                        if (!tmpGu.Equals(""))
                        {
                            nRow["gu"] = tmpGu;
                        }

                        if (node.Name.EndsWith("emdNm"))
                        {
                            if (!tmpGu.Equals(""))
                            {
                                nRow["dong"] = node.InnerText;
                            }
                            else
                            {
                                nRow["gu"] = node.InnerText;
                            }
                        }

                        if (node.Name.EndsWith("liNm"))
                        {
                            if (tmpGu.Equals(""))
                            {
                                nRow["dong"] = node.InnerText;
                            }
                        }
                    }
                    mFoundAddress.Rows.Add(nRow);
                }
            }
            catch (Exception ) { }

            // Exceptions from the request or the parsing are swallowed above, so this return also
            // covers network and XML errors.
            return mFoundAddress;
        }
    }

    public partial class ReadAddress
    {
        /// <summary>
        /// Mutable holder for one address. Addr1 and Addr2 feed the address and detail boxes, and
        /// Si/Gu/Dong/BdNm feed the hidden boxes.
        /// </summary>
        internal class Address
        {
            internal string ZipCode;
            internal string Addr1;
            internal string Addr2;
            internal string FavoriteAddr;
            internal string Si;
            internal string Gu;
            internal string Dong;
            internal string BdNm;

            /// <summary>
            /// The four-argument form leaves Si, Gu, Dong and BdNm null.
            /// </summary>
            internal Address(string pZipCode, string pAddr1, string pAddr2, string pFavoriteAddr)
            {
                ZipCode = pZipCode;
                Addr1 = pAddr1;
                Addr2 = pAddr2;
                FavoriteAddr = pFavoriteAddr;
            }
            internal Address(string pZipCode, string pAddr1, string pAddr2, string pFavoriteAddr, string pSi, string pGu, string pDong, string pBdNm)
            {
                ZipCode = pZipCode;
                Addr1 = pAddr1;
                Addr2 = pAddr2;
                FavoriteAddr = pFavoriteAddr;
                Si = pSi;
                Gu = pGu;
                Dong = pDong;
                BdNm = pBdNm;
            }
        }

        #region EventArgs
        /// <summary>
        /// Payload of ReadAddressOk; BtnOk_Click uses only the three-argument constructor.
        /// </summary>
        internal class ReadPhoneOKEventArgs : EventArgs
        {
            internal string McType1;
            internal Address NewHome;
            internal Address OldHome;
            internal Address NewOffice;
            internal Address OldOffice;
            internal bool UseNewAddrYN;
            internal bool UseNewCAddrYN;

            /// <summary>
            /// 정부3.0
            /// </summary>
            /// <param name="pNewHome"></param>
            /// <param name="pOldHome"></param>
            /// <param name="pNewOffice"></param>
            /// <param name="pOldOffice"></param>
            /// <param name="pUseNewAddrYN"></param>
            /// <param name="pUseNewCAddrYN"></param>
            public ReadPhoneOKEventArgs(string pMcType1, Address pNewHome, Address pOldHome, Address pNewOffice, Address pOldOffice, bool pUseNewAddrYN, bool pUseNewCAddrYN)
            {
                McType1 = pMcType1;
                NewHome = pNewHome;
                OldHome = pOldHome;
                NewOffice = pNewOffice;
                OldOffice = pOldOffice;
                UseNewAddrYN = pUseNewAddrYN;
                UseNewCAddrYN = pUseNewCAddrYN;
            }

            /// <summary>
            /// 구 신주소
            /// </summary>
            /// <param name="pHome"></param>
            /// <param name="pOffice"></param>
            public ReadPhoneOKEventArgs(string pMcType1, Address pHome, Address pOffice)
            {
                // NewHome and NewOffice stay null with this constructor, and both flags are false.
                McType1 = pMcType1;
                OldHome = pHome;
                OldOffice = pOffice;
                UseNewAddrYN = false;
                UseNewCAddrYN = false;
            }
        }
        #endregion

        /// <summary>
        /// Keys of mAddress, giving a new and an old address for home and for office. The enum is
        /// private, so it is used only inside this class.
        /// </summary>
        private enum AddressType
        {
            자택신주소,
            자택구주소,
            직장신주소,
            직장구주소
        }

        // Delegates
        internal delegate void EventHandleReadAddressOk(object sender, ReadPhoneOKEventArgs e);
    }
}
