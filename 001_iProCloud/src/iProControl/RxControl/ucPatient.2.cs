/*
 * Fills the patient registration form from the loaded patient and insurance data, builds its
 * lookup and nurse combo boxes, formats the insurance detail text, loads the stored photo, and
 * handles saving and visit creation. ControlBindinginit is the loading entry point: it stops when
 * there is no patient ID, creates the insurance manager, loads the picture and insurance fields,
 * then fills each control and finally clears the change flags. Save validates, persists the
 * patient, writes a work log and calls mfnSaveLoad, which saves insurance data, updates a pending
 * appointment and tells the main form. mfnVisit may save a new patient first, then opens the visit
 * dialog. All of these share state through mFv (Patient, MediIns, Setting, Flag).
 */
#region Using

using DevExpress.XtraEditors;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.RX;
using iProCloud.Util;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Saraff.Twain;
using TwainDotNet;
using AForge.Video;
using AForge.Video.DirectShow;
using DevExpress.XtraLayout;
using TwainDotNet.WinFroms;
using System.Runtime.Remoting.Messaging;
using Newtonsoft.Json;
using Ionic.Zip;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraScheduler;
#endregion

namespace iProCloud.iProControl.RxControl
{
    public partial class ucPatient : DevExpress.XtraEditors.XtraUserControl, iProCloud.Interface.ICommon, iProCloud.Interface.ISearchPatient, iProCloud.Interface.INewPatient
    {
        #region ControlBinding
        /// <summary>
        /// 컨트롤 정보 바인딩.
        /// </summary>
        private void ControlBindinginit()
        {
            // 접수정보 창에 주요사항
            if (string.IsNullOrEmpty(mFv.Patient.ID))
                return;

            // A fresh insurance manager is built for the current patient ID; it must exist before
            // mfnBindInsInfo below, which reads every insurance field from mFv.MediIns.
            mFv.MediIns = new InsInfoMgr(mFv.Patient.ID);

            ucMedicalAlert1.PatientInfo = Main.SelectPatientInfo;
            // The treating doctor is the visit doctor when that ID is not blank, otherwise the
            // patient's own doctor.
            ucMedicalAlert1.TreatDoctor = !string.IsNullOrWhiteSpace(Main.SelectPatientInfo.VisitDoctorID) ? Main.SelectPatientInfo.VisitDoctorID : Main.SelectPatientInfo.DoctorID;
            ucMedicalAlert1.getMedicalAlert();

            mfnDBLoadPicture();
            mfnCheckConsentFormYN();
            mfnBindInsInfo();

            // --- 접수정보 창에 주요사항
            btxChartID.Text = mFv.Patient.ChartID;
            btxChartID.ReadOnly = true;

            // Checked only when the stored value is exactly "Y"; any other value leaves the box
            // unchecked. The same rule applies to the other Y/N flags below.
            chkForeigner.Checked = mFv.Patient.ForeignerYN.Equals("Y");

            btxName.Properties.Buttons[0].Enabled = true;
            btxName.Text = mFv.Patient.Name;
            btxName.Properties.ReadOnly = true;

            mfnCheckEName();

            // The RRN handler is detached while the number and birth date are written, so loading
            // does not run ucSsn_RRNChanged. It is reattached at once for later user edits.
            ucSsn.RRNChanged -= new iProCloud.iProControl.ComControl.ucRRN.EventHandleRRNChanged(ucSsn_RRNChanged);
            ucSsn.RRN = mFv.Patient.Ssn; //울산에서 성별이 2000년생부터 주민번호가 3,4 나옴.. 
            dteBirthDate.Text = mFv.Patient.BirthDate;
            ucSsn.RRNChanged += new iProCloud.iProControl.ComControl.ucRRN.EventHandleRRNChanged(ucSsn_RRNChanged);

            chkLunar.Checked = mFv.Patient.Lunar.Equals("Y");
            // Builds the age label. Age 35 with AgeMonth "4" gives "35세(4개월)", and an empty
            // AgeMonth gives just "35세".
            txtAge.Text = mFv.Patient.Age.ToString() + "세" + (string.IsNullOrEmpty(mFv.Patient.AgeMonth) ? "" : string.Format("({0}개월)", mFv.Patient.AgeMonth));
            btnGender.Text = mFv.Patient.Gender;
            // The doctor combo is bound with the patient's doctor ID first, then that code is
            // selected.
            cboDoctor.DTComboBind(mFv.Patient.DoctorID);
            cboDoctor.DTSetComboCode(mFv.Patient.DoctorID);
            cboNurse.DTSetComboCode(mFv.Patient.NurseID);

            mfnSetPhoneControl();
            chkSMS.Checked = mFv.Patient.AutoSmsSend.Equals("Y");
            chkGardianSMS.Checked = mFv.Patient.GSmsSend.Equals("Y");
            chkKaKao.Checked = mFv.Patient.KakaoSend.Equals("Y");

            // 보호자 연락처가 있으면 체크
            if (String.IsNullOrWhiteSpace(btxCellPhone.Text) && chkGardianSMS.Checked)
            {
                // Runs only when the cell phone box is blank while guardian SMS is checked.
                mfnSMSCheckEnableSet();
            }

            mfnSetAddressControl();

            if (!string.IsNullOrEmpty(mFv.Patient.Email) && mFv.Patient.Email.Contains("@"))
            {
                // The text before the first '@' goes into the user box and the segment after it
                // goes into the domain combo. Any text after a second '@' is not shown.
                txtemail.Text = mFv.Patient.Email.Split('@')[0];

                // The domain is added to the combo list when it is absent, so the SelectedItem
                // assignment below can match it.
                if (!cboEmail.Properties.Items.Contains(mFv.Patient.Email.Split('@')[1]))
                    cboEmail.Properties.Items.Add(mFv.Patient.Email.Split('@')[1]);

                cboEmail.SelectedItem = mFv.Patient.Email.Split('@')[1];
            }

            else
                txtemail.Text = mFv.Patient.Email;

            if (mFv.Patient.FirstDate != null && !string.IsNullOrEmpty(mFv.Patient.FirstDate))
            {
                // Only the first ten characters are parsed, so a value in "yyyy-MM-dd HH:mm:ss"
                // form yields just the date. An unparsable value clears the editor.
                if (DateTime.TryParse(mFv.Patient.FirstDate.Substring(0, 10), out DateTime parseDT))
                    dteFirstDate.DateTime = parseDT;
                else
                    dteFirstDate.Clear();
            }
            else
                dteFirstDate.Clear();

            // firstTime 초기화..
            if (DateTime.TryParse(mFv.Patient.FirstDate, out DateTime dt))
                timFirstTime.EditValue = dt;

            // An eight-character "yyyyMMdd" value becomes "yyyy-MM-dd". The dash at 6 is inserted
            // first so that index 4 still points at the original position. Shorter values are
            // shown unchanged.
            txtLastDate.Text = mFv.Patient.LastDate.Length >= 8 ? mFv.Patient.LastDate.Insert(6, "-").Insert(4, "-") : mFv.Patient.LastDate;

            // Uses "Desc2" as the extra column that ComboLoad copies when it restores a missing
            // code row.
            ComboLoad(cboSogaeType, mFv.Patient.SogaeType2, mFv.Setting.CT_SogaeType, "Desc2");

            txtSogaeType.Text = mFv.Patient.SogaeType1;

            // The CRM combo is built from a copy that holds only rows with UnUseYN 'N', so
            // disabled categories are not offered.
            DataTable dtTempCRM = mFv.Setting.CT_CrmGubun.Select("UnUseYN = 'N'").CopyToDataTable();

            // The patient's CRM value is looked up by CodeName in the full table. When it is
            // absent there, it is added both as a combo item and as a row whose code and name
            // equal the value, with DisSeq 9999 so it sorts last.
            if (mFv.Setting.CT_CrmGubun.Select(string.Format("CodeName = '{0}'", mFv.Patient.CrmGubun)).Length == 0)
            {
                //콤보에 누락되어있으면 추가함.
                cboCrmGubun.Properties.Items.Add(new ComboItem(mFv.Patient.CrmGubun, mFv.Patient.CrmGubun));

                DataRow row = dtTempCRM.NewRow();
                row["CodeName"] = mFv.Patient.CrmGubun;
                row["Code"] = mFv.Patient.CrmGubun;
                row["DisSeq"] = 9999;

                dtTempCRM.Rows.Add(row);
            }

            mfnComboBind(cboCrmGubun, dtTempCRM, "CodeName", "Code");
            mfnSelectComboItem(cboCrmGubun, mFv.Patient.CrmGubun, false, true);

            // Each lookup combo is loaded through ComboLoad, so a patient's code that the default
            // list lacks can still be shown and selected.
            ComboLoad(cboTendency, mFv.Patient.Tendency, mFv.Setting.CT_Tendency, "");
            ComboLoad(cboCounsel, mFv.Patient.CounselFlag, mFv.Setting.CT_Counsel, "");
            ComboLoad(cboSpecialType1, mFv.Patient.SpecialType1, mFv.Setting.CT_SpecialType1, "OrderBy");
            ComboLoad(cboSpecialType2, mFv.Patient.SpecialType2, mFv.Setting.CT_SpecialType2, "");
            ComboLoad(cboSpecialType3, mFv.Patient.SpecialType3, mFv.Setting.CT_SpecialType3, "");
            ComboLoad(cboSpecialType4, mFv.Patient.SpecialType4, mFv.Setting.CT_SpecialType4, "");

            chkAlertAppPrint.Checked = mFv.Patient.AlertAppPrint.Equals("Y");

            // The check and change flags are reset only after every control has been filled, so
            // values written during loading are not treated as user edits.
            mFv.Flag.RRNChecked = false;
            mFv.Flag.IsChanged = false;
            // #23439 주민번호/외국인번호, 생년월일, 보험구분, 성별 입력하고 환자정보가 변경된 것으로 인식
            // 환자정보를 변경하지 않았어도 로딩시 umType 콤보박스의 사용자변경 처리로 인해 IsChanged 속성이 true가 되는 경우가 있었음.
            mFv.Flag.IsUserChangeUnionType = false;
            // The caution lookup runs last, after the flags are reset.
            getCaution();
        }

        /// <summary>
        /// 담당 간호사 콤보 바인딩.
        /// </summary>
        private void NurseBinding()
        {
            // Doctor data, manager settings and the manager sort order for group "P" are reloaded
            // on each call rather than reused.
            mFv.Setting.DoctorInfo = new DoctorData().Data;
            mFv.Setting.ManagerSettingInfo = new ManagerSetting().Data;
            mFv.Setting.ManagerSortInfo = new ManagerSort() { Gubun = "P" }.Data;

            DataTable dtNurse = new DataTable();
            dtNurse.Columns.Add("Code");
            dtNurse.Columns.Add("CodeName");

            // Nurse selection switches on the "AssignedYN" manager setting. It is true only when
            // that entry exists and its UseYn is "Y"; a missing entry means false.
            bool NurseYN = false;

            if (mFv.Setting.ManagerSettingInfo.Where(r => r.Manager.Equals("AssignedYN")).FirstOrDefault() != null)
                NurseYN = mFv.Setting.ManagerSettingInfo.Where(r => r.Manager.Equals("AssignedYN")).FirstOrDefault().UseYn.Equals("Y");

            DataRow dr;

            // Left-joins staff to their "P" sort entries and keeps only those with Workflag "1".
            // When the setting is on, it takes staff with AssignedYN "Y" sorted by their sort
            // entry's DisSeq, or 0 when they have none. Otherwise it takes staff with Gubun "3"
            // sorted by NurseSort, which falls back to 0 when it is not numeric.
            var nurseList = from Nur in mFv.Setting.DoctorInfo
                            join mng in mFv.Setting.ManagerSortInfo
                                on new { Nur.DoctorID, Gubun = "P" } equals new { mng.DoctorID, mng.Gubun } into jointable
                            from left in jointable.DefaultIfEmpty()
                            where Nur.Workflag.Equals("1") && (NurseYN ? Nur.AssignedYN.Equals("Y") : Nur.Gubun.Equals("3"))
                            select new
                            {
                                CodeName = Nur.Name,
                                Code = Nur.DoctorID,
                                Type = 'N',
                                DisSeq = NurseYN ? (left == null ? 0 : left.DisSeq) : StringExplnce.ToInt(Nur.NurseSort, 0)
                            };

            // OrderBy is a stable sort, so staff with equal DisSeq keep the join order.
            foreach (var nurse in nurseList.OrderBy(o => o.DisSeq).ToList())
            {
                dr = dtNurse.NewRow();
                dr["Code"] = nurse.Code;
                dr["CodeName"] = nurse.CodeName;
                dtNurse.Rows.Add(dr);
            }

            // A blank code/name row is put at index 0 so the first entry means no nurse. That
            // entry is the one selected after binding.
            dr = dtNurse.NewRow();
            dr[1] = "";
            dr[0] = "";
            dtNurse.Rows.InsertAt(dr, 0);
            dtNurse.AcceptChanges();

            cboNurse.DorpDownRows = 7;
            cboNurse.DTComboBind(dtNurse, "Code", "CodeName");
            cboNurse.DTSetComboIndex(0);

            dtNurse.Dispose();
        }

        /// <summary>
        /// 데이터 테이블 받아서 db 구분하기.
        /// </summary>
        private void ComboLoad(ucCombo Combo, string value1, DataTable ComboDT, string ColumnName = "")
        {
            // An empty source table leaves the combo unbound and unselected.
            if (ComboDT.Rows.Count <= 0)
                return;

            // Works on a copy of the table GetTable returns for "N", so rows added below never
            // change the shared setting table.
            DataTable dt = GetTable(ComboDT, "N").Copy();

            // When the patient's code is missing from the filtered list but exists in the full
            // table, that row (CodeName, Code, DisSeq and the optional extra column) is appended
            // so the current value can still be displayed. A code found in neither table skips
            // binding, so the combo keeps whatever list it had before.
            if (!string.IsNullOrEmpty(value1) && dt.Select("Code = '" + value1 + "'").Length == 0)
            {
                if (ComboDT.Select("Code = '" + value1 + "'").Length != 0)
                {
                    DataRow row = ComboDT.Select("Code = '" + value1 + "'")[0];

                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);

                    dr["CodeName"] = row["CodeName"].ToString();
                    dr["Code"] = row["Code"].ToString();
                    dr["DisSeq"] = row["DisSeq"].ToString();

                    if (!string.IsNullOrEmpty(ColumnName))
                        dr[ColumnName] = row[ColumnName].ToString();

                    dt.AcceptChanges();

                    Combo.DTComboBind(dt, "Code", "CodeName");
                }
            }
            else
                Combo.DTComboBind(dt, "Code", "CodeName");
            // The value is selected in every branch that gets past the empty-table check.
            Combo.DTSetComboCode(value1);
        }
        /// <summary>
        ///  의료정보 세팅하기.
        /// </summary>
        private void mfnBindInsInfo()
        {
            // Union codes "4" and "5" are treated as non-health-insurance; that changes whether
            // the card number is shown and whether a guarantor row is added.
            bool isGunbo = !mFv.MediIns.UnionGiho.Equals("4") && !mFv.MediIns.UnionGiho.Equals("5");

            TxtPibohum.Text = mFv.MediIns.Pibohum;

            // The fallback insurance type is the row with code '3'. It is kept when the patient's
            // UnionType has no match or is marked unused, and in both of those cases the user gets
            // a message.
            string defaultUnionType = mFv.Setting.CT_InsType.Select(string.Format("Code = '3'", mFv.MediIns.UnionType))[0]["Code"].ToString();
            DataRow[] Selecteddr = mFv.Setting.CT_InsType.Select(string.Format("Code = '{0}'", mFv.MediIns.UnionType));

            if (Selecteddr.Length == 0)
                iProMessageBox.Show("보험구분값이 잘못되었습니다.");
            else
            {
                if (Selecteddr[0]["UnUseYn"].ToString().Equals("Y"))
                    iProMessageBox.Show(string.Format("[{0}] 보험구분은 더이상 사용되지 않습니다.\r\n보험구분[국민건강보험]으로 처리됩니다.\r\n\r\n수진자 자격조회를 다시 하여 주십시오.",
                        Selecteddr[0]["CodeName"].ToString()));
                else
                    defaultUnionType = Selecteddr[0]["Code"].ToString();
            }

            // With no type code, the first combo entry is selected instead.
            if (string.IsNullOrEmpty(defaultUnionType))
                cboUnionType.DTSetComboIndex(0);
            else
                cboUnionType.DTSetComboCode(defaultUnionType);

            // Only an issue date of exactly eight characters is shown, as "yyyy-MM-dd"; anything
            // else clears the box.
            if (!string.IsNullOrEmpty(mFv.MediIns.IssueDate) && mFv.MediIns.IssueDate.Length.Equals(8))
                txtIssueDate.Text = mFv.MediIns.IssueDate.Insert(6, "-").Insert(4, "-");
            else
                txtIssueDate.Text = "";

            // For non-health-insurance types the card number box is not written, so it keeps its
            // previous text.
            if (isGunbo)
                TxtCardNumber.Text = mFv.MediIns.CardNumber;

            chkDprt.Checked = mFv.MediIns.DepartYn.Equals("Y");
            mmoInsDetail.Text = mfnMakeInsInfoDetailText(isGunbo);
            btnInsInfo.Focus();
        }

        /// <summary>
        /// 보험정보 및 기타 정보 세팅하기.
        /// </summary>
        private string mfnMakeInsInfoDetailText(bool pIsGunbo)
        {
            // Joins the DisName of each detail row with a newline after each; DisCode is not
            // shown. No rows gives an empty string.
            DataTable dt = mfnMakeInsInfoDetail(pIsGunbo);
            string retStr = "";

            foreach (DataRow dr in dt.Rows)
            {
                retStr += dr["DisName"].ToString() + Environment.NewLine;
            }
            return retStr;
        }

        /// <summary>
        /// I/F 설정에 보험정보 및 기타 정보 설정하기.
        /// </summary>
        private DataTable mfnMakeInsInfoDetail(bool pIsGunbo)
        {
            // Column order matters: mfnMakeInsDetailRow fills DisName and DisCode by position 0
            // and 1.
            DataTable dtRtn = new DataTable();
            dtRtn.Columns.Add("DisName");
            dtRtn.Columns.Add("DisCode");

            // Non-health-insurance patients get the guarantor institution as the first line.
            if (!pIsGunbo)
                mfnMakeInsDetailRow(dtRtn, string.Format("보장기관({0})", mFv.MediIns.UnionName), mFv.MediIns.UnionName);

            string selfPayName = "";

            if (!string.IsNullOrEmpty(mFv.MediIns.SelfPayGubun))
            {
                // For "M" codes, characters 1 to 3 are read as a number. Because && binds tighter
                // than ||, values 3 to 10 or the codes "015" and "016" mean exemption. For example
                // "M007" gives 7, which means exemption, while "M001" and "M002" mean a
                // designated-institution patient and other "M" codes mean type 1.
                if (mFv.MediIns.SelfPayGubun.Substring(0, 1).Equals("M"))
                {
                    string sexWorkCode = mFv.MediIns.SelfPayGubun.Substring(1, 3);

                    if (Convert.ToInt32(sexWorkCode) >= 3 && Convert.ToInt32(sexWorkCode) <= 10 || sexWorkCode.Equals("015") || sexWorkCode.Equals("016"))
                        selfPayName = "본인부담금 면제";
                    else if (mFv.MediIns.SelfPayGubun.Equals("M001") || mFv.MediIns.SelfPayGubun.Equals("M002"))
                        selfPayName = "선택기관지정환자";
                    else
                        selfPayName = "의료급여 1종";
                }
                else
                {
                    // Codes not starting with "M" are type 2, except "B001" and "B002", which mean
                    // a designated-institution patient.
                    if (mFv.MediIns.SelfPayGubun.Equals("B001") || mFv.MediIns.SelfPayGubun.Equals("B002"))
                        selfPayName = "선택기관지정환자";
                    else
                        selfPayName = "의료급여 2종";
                }
            }

            if (!string.IsNullOrEmpty(mFv.MediIns.SelfPayGubun))
                mfnMakeInsDetailRow(dtRtn, string.Format("({0}){1}", mFv.MediIns.SelfPayGubun, selfPayName), mFv.MediIns.SelfPayGubunDescription);

            // Needs at least seven characters. An eight-character "yyyyMMdd" value is shown as
            // "yyyy-MM-dd".
            if (!string.IsNullOrEmpty(mFv.MediIns.HandicapDate) && !((mFv.MediIns.HandicapDate.Length - 1) < 6))
                mfnMakeInsDetailRow(dtRtn, "등록 장애인", mFv.MediIns.HandicapDate.Insert(6, "-").Insert(4, "-"));

            // These registration fields need at least five characters, and only their first four
            // are shown. For example, a ten-character value shows characters 0 to 3.
            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson1) && !((mFv.MediIns.DisRegPerson1.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "희귀난치대상자", mFv.MediIns.DisRegPerson1.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson2) && !((mFv.MediIns.DisRegPerson2.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(희귀)등록대상자", mFv.MediIns.DisRegPerson2.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson3) && !((mFv.MediIns.DisRegPerson3.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "차상위대상자", mFv.MediIns.DisRegPerson3.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson4) && !((mFv.MediIns.DisRegPerson4.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(암)등록대상자", mFv.MediIns.DisRegPerson4.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson13) && !((mFv.MediIns.DisRegPerson13.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(중복암)등록대상자2", mFv.MediIns.DisRegPerson13.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson14) && !((mFv.MediIns.DisRegPerson14.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(중복암)등록대상자3", mFv.MediIns.DisRegPerson14.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson15) && !((mFv.MediIns.DisRegPerson15.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(중복암)등록대상자4", mFv.MediIns.DisRegPerson15.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson16) && !((mFv.MediIns.DisRegPerson16.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(중복암)등록대상자5", mFv.MediIns.DisRegPerson16.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson5) && !((mFv.MediIns.DisRegPerson5.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(화상)등록대상자", mFv.MediIns.DisRegPerson5.Substring(0, 4));

            // Needs at least nine characters. The first eight are taken as "yyyyMMdd" and shown
            // with dashes.
            if (string.IsNullOrEmpty(mFv.MediIns.DisRegPerson6) == false && (mFv.MediIns.DisRegPerson6.Length - 1) >= 8)
                mfnMakeInsDetailRow(dtRtn, "제1형 당뇨병환자 대상자", mFv.MediIns.DisRegPerson6.Substring(0, 8).Insert(6, "-").Insert(4, "-"));

            if (string.IsNullOrEmpty(mFv.MediIns.DisRegPerson7) == false && (mFv.MediIns.DisRegPerson7.Length - 1) >= 8)
                mfnMakeInsDetailRow(dtRtn, "동일성분 의약품 제한자", mFv.MediIns.DisRegPerson7.Substring(0, 8).Insert(6, "-").Insert(4, "-"));

            // The condition is written differently but applies the same five-character minimum as
            // the others.
            if (string.IsNullOrEmpty(mFv.MediIns.DisRegPerson9) == false && (mFv.MediIns.DisRegPerson9.Length - 1) >= 4)
                mfnMakeInsDetailRow(dtRtn, "산정특례(결핵)등록대상자", mFv.MediIns.DisRegPerson9.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson10) && !((mFv.MediIns.DisRegPerson10.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(희귀)등록대상자", mFv.MediIns.DisRegPerson10.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson11) && !((mFv.MediIns.DisRegPerson11.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(극희귀)등록대상자", mFv.MediIns.DisRegPerson11.Substring(0, 4));

            if (!string.IsNullOrEmpty(mFv.MediIns.DisRegPerson18) && !((mFv.MediIns.DisRegPerson18.Length - 1) < 4))
                mfnMakeInsDetailRow(dtRtn, "산정특례(중증난치)등록대상자", mFv.MediIns.DisRegPerson18.Substring(0, 4));

            // Needs at least three characters; the first two are shown.
            if (!string.IsNullOrEmpty(mFv.MediIns.preInfant) && !((mFv.MediIns.preInfant.Length - 1) < 2))
                mfnMakeInsDetailRow(dtRtn, "미숙아/저체중출생아 등록대상자", mFv.MediIns.preInfant.Substring(0, 2));

            // Denture fields need at least sixteen characters; the first fifteen are shown.
            if (!string.IsNullOrEmpty(mFv.MediIns.dentTop) && !((mFv.MediIns.dentTop.Length - 1) < 15))
                mfnMakeInsDetailRow(dtRtn, "노인틀니 대상자(상악)", mFv.MediIns.dentTop.Substring(0, 15));

            if (!string.IsNullOrEmpty(mFv.MediIns.dentBottom) && !((mFv.MediIns.dentBottom.Length - 1) < 15))
                mfnMakeInsDetailRow(dtRtn, "노인틀니 대상자(하악)", mFv.MediIns.dentBottom.Substring(0, 15));

            // Needs at least nineteen characters. The label takes characters 1 and 2 after spaces
            // are removed, while the code takes the first eighteen characters before spaces are
            // removed, so the two can come from different positions when spaces appear early.
            if (!string.IsNullOrEmpty(mFv.MediIns.DentImpl1) && !((mFv.MediIns.DentImpl1.Length - 1) < 18))
                mfnMakeInsDetailRow(dtRtn, string.Format("임플란트({0})", mFv.MediIns.DentImpl1.Replace(" ", "").Substring(1, 2)), mFv.MediIns.DentImpl1.Substring(0, 18).Replace(" ", ""));

            if (!string.IsNullOrEmpty(mFv.MediIns.DentImpl2) && !((mFv.MediIns.DentImpl2.Length - 1) < 18))
                mfnMakeInsDetailRow(dtRtn, string.Format("임플란트({0})", mFv.MediIns.DentImpl2.Replace(" ", "").Substring(1, 2)), mFv.MediIns.DentImpl2.Substring(0, 18).Replace(" ", ""));

            return dtRtn;
        }

        /// <summary>
        /// DataTable에 키,벨류값 Row 추가하기.
        /// </summary>
        private void mfnMakeInsDetailRow(DataTable pDataTable, string pDisName, string pDisCode)
        {
            // Fills columns by position, so the table must have DisName first and DisCode second.
            DataRow dr = null;

            dr = pDataTable.NewRow();
            dr[0] = pDisName;
            dr[1] = pDisCode;

            pDataTable.Rows.Add(dr);

            dr = null;
        }
        #endregion

        #region DBService

        /// <summary>
        /// 사진불러오기
        /// </summary>
        private void mfnDBLoadPicture()
        {
            DataTable dt = null; //Maria DB 연결

            List<MySqlParameter> paramList = new List<MySqlParameter>();
            // The patient ID is passed as a parameter instead of being written into the SQL text.
            paramList.Add(new MySqlParameter("@ID", mFv.Patient.ID));

            using (dt = iProCloud.Util.Sql.ExecuteData("SELECT Picture FROM Picture WHERE ID = @ID;", paramList))
            {
                byte[] arrImage = new byte[0];

                // Only the first returned row is used. When there is no row, the photo box is
                // cleared.
                if (dt.Rows.Count > 0)
                {
                    DataRow dtRow = dt.Rows[0];
                    arrImage = (byte[])dtRow["Picture"];
                    int ss = 0;
                    ss = arrImage.GetUpperBound(0);
                    MemoryStream mStream = new MemoryStream(arrImage, 0, arrImage.Length);
                    // The bitmap is built without colour-management data.
                    Bitmap bm = new Bitmap(mStream, false);
                    ImgPatient.Image = bm;

                    // Images of 20000 bytes or more are also passed to InputImageDate, through a
                    // separate stream built from the same bytes.
                    if (arrImage.Length >= 20000)
                        InputImageDate(Image.FromStream(new MemoryStream(arrImage)));

                    mStream.Dispose();
                    mStream = null;
                }
                else
                {
                    ImgPatient.Image = null;
                }
            }
        }

        #endregion

        private void btnPatientSave_Click(object sender, EventArgs e)
        {
            // Control values are copied into mFv first, so validation and saving see the current
            // form contents.
            mfnVariableSet();
            Save();
        }

        private bool Save()
        {
            if (mfnCheckValid())
            {
                // Taken before PatientSave so the work log can say whether this was an insert or
                // an update.
                bool isNew = string.IsNullOrWhiteSpace(mFv.Patient.ID);
                string[] result = mFv.Patient.PatientSave();
                // Success requires a non-null result whose first element is "OK". Any other result
                // returns false with no message from this method.
                if (result != null && result[0].ToStr().Equals("OK"))
                {
                    // The save message is suppressed while the insurance-card-number flag is set.
                    if (!mFv.Flag.IsInsCardNum)
                    {
                        iProMessageBox.Show(VariableMgr.Message.MESSAGE_SAVE, "환자저장");
                    }

                    Main.MakeWorkLog("환자저장", mFv.Patient.ID, mFv.Patient.ChartID, (isNew ? "환자저장" : "환자수정"), (isNew ? (int)WorkLog.INSERT : (int)WorkLog.UPDATE), (int)Main.WorkTypes.F);
                    // Follow-up work (photo, insurance, appointment, main form refresh) runs only
                    // after a successful save.
                    mfnSaveLoad();
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        private void btnPatientVisit_Click(object sender, EventArgs e)
        {
            // The patient's doctor is selected again so the visit dialog receives that doctor's
            // code.
            cboDoctor.DTSetComboCode(mFv.Patient.DoctorID);
            mfnVisit();
        }

        /// <summary>
        /// 환자정보 저장시 다른 메뉴도 변경
        /// </summary>
        private bool mfnSaveLoad()
        {
            // The current photo is passed to InputImageDate and then assigned back to the photo
            // box.
            Image mPicture = ImgPatient.Image;

            if (mPicture != null)
            {
                InputImageDate(mPicture);
                ImgPatient.Image = mPicture;
            }

            // Insurance is saved only when an issue date exists. With no insurance record ID it is
            // stored as a new record for the patient; otherwise the existing record is updated.
            if (!string.IsNullOrEmpty(mFv.MediIns.IssueDate))
            {
                if (string.IsNullOrEmpty(mFv.MediIns.ID))
                    mFv.MediIns.UnRegInsInfoSave(mFv.Patient.ID);
                else
                    mFv.MediIns.InsInfoSave();
            }


            // A pending appointment sequence is applied after the patient save.
            if (!string.IsNullOrEmpty(mFv.Flag.AppSeq))
                mfnAppointUpdate();

            ((ICommon)Program.MainForm).SendSearchedPatientInfo(mFv.Patient.ID);

            // Always returns true; failures from the calls above are not reported here.
            return true;
        }

        /// <summary>
        /// 방문등록
        /// </summary>
        private void mfnVisit()
        {
            // A patient without an ID is saved first through the save button path when a name has
            // been typed. Without a name, the user is told no patient is selected.
            if (mFv.Patient.ID.Equals(""))
            {
                if (!string.IsNullOrEmpty(btxName.Text))
                    btnPatientSave_Click(null, null);
                else
                {
                    iProMessageBox.Show("환자가 선택되지 않았습니다.", "접수환자");
                    btxName.Focus();
                    return;
                }
            }

            // The dialog receives the patient, the selected doctor code, the code from
            // cboNurse_old, and three empty strings.
            using (iProCloud.RX.CreateVisit createVisit = new iProCloud.RX.CreateVisit(mFv.Patient.ID, mFv.Patient.Name,
                cboDoctor.SearchCode, cboNurse_old.SearchCode, string.Empty, string.Empty, string.Empty))
            {
                createVisit.StartPosition = FormStartPosition.CenterParent;

                if (createVisit.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    mVisitChanged = true;
                    mfnSaveLoad();
                }
            }
            mVisitChanged = false;
        }

        /// <summary>
        /// 예약업데이트
        /// </summary>
        private void mfnAppointUpdate()
        {
            if (string.IsNullOrEmpty(mFv.Flag.AppSeq)) return;

            List<MySqlParameter> paramList = new List<MySqlParameter>();
            paramList.Add(new MySqlParameter("@iSeq", mFv.Flag.AppSeq));
            paramList.Add(new MySqlParameter("@iPatientID", mFv.Patient.ID));
            // Runs the appointment procedure with the sequence and patient ID. The appointment is
            // then cleared so it is applied only once.
            mDBService.ExecuteData("str_CreateAppointment_Sel", "A", paramList);

            mFv.Flag.AppSeq = string.Empty;
        }

        void mfnInitControl() 
        {
            // Each call adds another subscription, so this must run only once per control
            // instance.
            chkDprt.CheckStateChanged += new EventHandler(chkDprt_CheckStateChanged);
        }
    }
}
