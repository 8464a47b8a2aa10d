/*
 * Copies the patient screen to and from the patient object in mFv.Patient, stores a resized
 * patient photo, and requests insurance eligibility. mfnVariableSet writes the controls into the
 * object. mfnSetAddressControl, mfnSetPhoneControl, mfnCheckEName and mfnSMSCheckEnableSet put the
 * object's values back on the screen. Which address set is shown depends on McType1 and, for the
 * home address, on whether the new address form is used; mAddr, rebuilt by mfnSetAddressControl,
 * carries that choice and the Si/Gu/Dong/BdNm parts back into mfnVariableSet. Both eligibility
 * overloads replace mFv.MediIns with a fresh InsInfoMgr and call mfnBindInsInfo only when the
 * request returns true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.RxControl
{
    /// <summary>The screen ↔ patient copies of ucPatient, the photo save and the eligibility request.</summary>
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, ICommon, ISearchPatient, INewPatient
    {
        /// <summary>Work-log kinds of the patient screen (102 = delete, as the delete button writes).</summary>
        private enum WorkLog { INSERT = 100, UPDATE = 101 }

        /// <summary>화면 입력값을 환자 객체에 담기 (ControlBindinginit의 반대).</summary>
        private void mfnVariableSet()
        {
            PatientInfoMgr p = mFv.Patient;
            p.ChartID = btxChartID.Text;
            p.Name = btxName.Text.Trim();
            p.ForeignerYN = chkForeigner.Checked ? "Y" : "N";
            p.Ssn = ucSsn.RRN;
            // A date not after 1900-01-01 is stored as an empty string, and any later date as
            // yyyyMMdd.
            p.BirthDate = dteBirthDate.DateTime > Convert.ToDateTime("1900-01-01") ? dteBirthDate.DateTime.ToString("yyyyMMdd") : "";
            p.Lunar = chkLunar.Checked ? "Y" : "N";
            p.Gender = btnGender.Text;
            p.DoctorID = cboDoctor.SearchCode;
            p.NurseID = cboNurse.SearchCode;
            // The number goes through mfnGetNumber on the way in, and back through mfnGetNumber
            // and mfnCellphoneCheck when mfnSetPhoneControl shows it.
            p.CellPhone = mfnGetNumber(btxCellPhone.Text);
            p.AutoSmsSend = chkSMS.Checked ? "Y" : "N";
            p.GSmsSend = chkGardianSMS.Checked ? "Y" : "N";
            p.KakaoSend = chkKaKao.Checked ? "Y" : "N";

            string domain = IsNull.ToStr(cboEmail.EditValue, "", false);
            p.Email = string.IsNullOrEmpty(txtemail.Text) ? "" : (domain.Equals("") || domain.Equals("직접입력") ? txtemail.Text : txtemail.Text + "@" + domain);

            // The date is always written as yyyy-MM-dd. " HH:mm:ss" is appended only when the time
            // editor holds a DateTime, so an empty time leaves just the date.
            p.FirstDate = dteFirstDate.DateTime.ToString("yyyy-MM-dd") + (timFirstTime.EditValue is DateTime t ? t.ToString(" HH:mm:ss") : "");

            // The shown address is the home one for McType1 "1"/"3", else the office one (as ReadAddressOk splits it).
            bool home = "13".Contains(p.McType1);
            // mfnSetAddressControl set this flag to whether the new-address fields are the ones
            // shown, so the edits return to the same field set that was displayed.
            bool useNew = mAddr.NewAddress;
            ComboItem fav = cboFavoriteAddr.SelectedItem as ComboItem;
            string favName = fav == null ? "" : fav.Name;
            // Only one of the three field sets (new home, old home, office) is overwritten; the
            // other two keep their stored values.
            if (home && useNew) { p.NewZipCode = txtZipCode.Text; p.NewAddress = txtAddr.Text; p.NewAddress2 = btxAddrDetail.Text; p.FavoriteNAddr = favName; }
            else if (home) { p.ZipCode = txtZipCode.Text; p.Address = txtAddr.Text; p.Address2 = btxAddrDetail.Text; p.FavoriteAddr = favName; }
            else { p.CZipCode = txtZipCode.Text; p.CAddress = txtAddr.Text; p.CAddress2 = btxAddrDetail.Text; p.FavoriteCAddr = favName; }
            // The region parts come from mAddr whichever branch ran above.
            p.Si = mAddr.Si;
            p.Gu = mAddr.Gu;
            p.Dong = mAddr.Dong;
            p.BdNm = mAddr.BdNm;

            p.SogaeType2 = cboSogaeType.SearchCode;
            p.SogaeType1 = txtSogaeType.Text;
            ComboItem crm = cboCrmGubun.SelectedItem as ComboItem;
            // The CRM category is saved as the selected item's Name; no selection gives "".
            p.CrmGubun = crm == null ? "" : crm.Name;
            p.Tendency = cboTendency.SearchCode;
            p.CounselFlag = cboCounsel.SearchCode;
            p.SpecialType1 = cboSpecialType1.SearchCode;
            p.SpecialType2 = cboSpecialType2.SearchCode;
            p.SpecialType3 = cboSpecialType3.SearchCode;
            p.SpecialType4 = cboSpecialType4.SearchCode;
            p.AlertAppPrint = chkAlertAppPrint.Checked ? "Y" : "N";
        }

        /// <summary>영문명이 있으면 "E" 버튼에 표시.</summary>
        private void mfnCheckEName()
        {
            bool has = !string.IsNullOrEmpty(mFv.Patient.EName);
            // Button 1 of the name box is the English-name button: it turns blue, with the English
            // name as its tooltip, when one is stored, and black with "영문명" otherwise.
            btxName.Properties.Buttons[1].Appearance.ForeColor = has ? Color.Blue : Color.Black;
            btxName.Properties.Buttons[1].ToolTip = has ? mFv.Patient.EName : "영문명";
        }

        private void mfnSetPhoneControl()
        {
            btxCellPhone.Text = mfnCellphoneCheck(mfnGetNumber(mFv.Patient.CellPhone));
        }

        /// <summary>번호가 있을 때만 문자 수신 체크를 쓸 수 있게 함.</summary>
        private void mfnSMSCheckEnableSet()
        {
            // Patient SMS follows the number typed on screen, while guardian SMS follows the
            // stored GCellPhone. Only the guardian box is unchecked when it becomes disabled.
            chkSMS.Enabled = !string.IsNullOrWhiteSpace(btxCellPhone.Text);
            chkGardianSMS.Enabled = !string.IsNullOrWhiteSpace(mFv.Patient.GCellPhone);
            if (!chkGardianSMS.Enabled) chkGardianSMS.Checked = false;
        }

        /// <summary>환자 주소를 주소 컨트롤에 표시 (새 주소가 있으면 새 주소).</summary>
        private void mfnSetAddressControl()
        {
            PatientInfoMgr p = mFv.Patient;
            // This is a substring test, so McType1 values "1", "3", "13" and "" all count as home.
            bool home = "13".Contains(p.McType1);
            // The new address is used only for a home address with UseNewAddressYN "Y" and a
            // non-empty NewAddress. Otherwise the old home fields or the office fields are shown.
            bool useNew = home && p.UseNewAddressYN.Equals("Y") && !string.IsNullOrEmpty(p.NewAddress);

            // mAddr is replaced on every call, so it reflects only the last patient shown.
            mAddr = new AddressDetail { NewAddress = useNew, Si = p.Si, Gu = p.Gu, Dong = p.Dong, BdNm = p.BdNm };
            lblAddr.Text = home ? "자택주소" : "직장주소";

            // The handler is detached so that selecting the stored favorite does not run
            // cboFavoriteAddr_SelectedIndexChanged, and it is reattached right after.
            cboFavoriteAddr.SelectedIndexChanged -= new EventHandler(cboFavoriteAddr_SelectedIndexChanged);
            mfnSelectComboItem(cboFavoriteAddr, useNew ? p.FavoriteNAddr : home ? p.FavoriteAddr : p.FavoriteCAddr, false, true);
            cboFavoriteAddr.SelectedIndexChanged += new EventHandler(cboFavoriteAddr_SelectedIndexChanged);

            txtZipCode.Text = useNew ? p.NewZipCode : home ? p.ZipCode : p.CZipCode;
            txtAddr.Text = useNew ? p.NewAddress : home ? p.Address : p.CAddress;
            btxAddrDetail.Text = useNew ? p.NewAddress2 : home ? p.Address2 : p.CAddress2;
        }

        private void mfnAddressSet()
        {
            mfnSetAddressControl();
        }

        /// <summary>환자 사진 저장: 최대 300px로 줄여 JPEG로 Picture 에 저장 (환자 ID가 있을 때).</summary>
        private void InputImageDate(Image pImage)
        {
            if (pImage == null || string.IsNullOrEmpty(mFv.Patient.ID)) return;

            // The scale is capped at 1, so small images keep their size. A 1200x800 image gets
            // scale 0.25 and becomes 300x200, while a 100x50 image stays 100x50.
            double scale = Math.Min(1.0, 300.0 / Math.Max(pImage.Width, pImage.Height));
            byte[] data;
            // Math.Max(1, …) keeps a very thin image at least one pixel wide and high.
            using (Bitmap bmp = new Bitmap(pImage, Math.Max(1, (int)(pImage.Width * scale)), Math.Max(1, (int)(pImage.Height * scale))))
            using (MemoryStream ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Jpeg);
                data = ms.ToArray();
            }

            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@ID", mFv.Patient.ID));
            param.Add(new MySqlParameter("@Picture", data));
            // The delete and insert run in one call, replacing any earlier Picture row for this ID
            // with one row marked Valid 'Y'.
            Sql.ExecuteNonQuery("DELETE FROM Picture WHERE ID = @ID; INSERT INTO Picture (ID, Picture, Valid) VALUES (@ID, @Picture, 'Y');", param);
        }

        /// <summary>수진자 자격조회 (이름+주민번호, 비등록 환자).</summary>
        private void mfnRequestInsInfo(string pName, string pSsn, string pBirthday)
        {
            // A patient without an ID gets an InsInfoMgr built without one.
            mFv.MediIns = string.IsNullOrEmpty(mFv.Patient.ID) ? new InsInfoMgr() : new InsInfoMgr(mFv.Patient.ID);
            if (mFv.MediIns.UnRegRequestM1(pName, pSsn.Replace("-", "")))
                mfnBindInsInfo();
        }

        /// <summary>
        /// 수진자 자격조회. pCard: pNumber is the card/family-cert number (with pBirthday); else pNumber is a resident number
        /// (empty = the one on screen). pDate: chosen date (yyyyMMdd), empty = today.
        /// </summary>
        private void mfnRequestInsInfo(bool pCard, string pBirthday, string pNumber, string pDate)
        {
            // The insurance name, when present, is sent in place of the patient name.
            string name = string.IsNullOrEmpty(mFv.Patient.InsName) ? mFv.Patient.Name : mFv.Patient.InsName;
            mFv.MediIns = string.IsNullOrEmpty(mFv.Patient.ID) ? new InsInfoMgr() : new InsInfoMgr(mFv.Patient.ID);
            bool ok;
            // There are three paths. A card number goes with the birthday. A registered patient
            // with no number given uses RequestM1, dated only when pDate is set. Otherwise a
            // resident number is sent with dashes removed: the given one, or the patient's Ssn
            // when none is given.
            if (pCard)
                ok = mFv.MediIns.UnRegRequestM1(name, pNumber, pBirthday, pDate);
            else if (!string.IsNullOrEmpty(mFv.Patient.ID) && string.IsNullOrEmpty(pNumber))
                ok = string.IsNullOrEmpty(pDate) ? mFv.MediIns.RequestM1() : mFv.MediIns.RequestM1(pDate);
            else
                ok = mFv.MediIns.UnRegRequestM1(name, (string.IsNullOrEmpty(pNumber) ? mFv.Patient.Ssn : pNumber).Replace("-", ""), pDate, true);

            if (ok) mfnBindInsInfo();
        }
    }
}
