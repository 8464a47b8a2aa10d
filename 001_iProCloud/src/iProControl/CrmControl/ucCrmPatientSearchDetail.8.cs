/*
 * Fills the search-condition combo boxes for each tab, keeps the grid's "Chk" column (Y/N) in step
 * with the checkboxes, the overlap popup and the per-row check handlers, and handles a few small
 * UI events. Every combo request, whether for a whole tab or for a single control name, ends in
 * the five-argument mfnComboBind overload, which reads rows from a DataTable supplied by
 * mFv.Setting. Some combos depend on others, so their parent must be bound first. Check changes
 * are passed to SMSReQueryTPatientChk. Where a check state is set from code, the matching
 * CheckedChanged handler is detached first and re-attached afterwards so that it does not run. The
 * overlap panel is dragged using the shared MouseClick, mStart_x and mStart_y fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using iProCloud.Util;
using velbeVex;
using welroRen;
using welroRen.Control;
using MySql.Data.MySqlClient;
using VALDATEC;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using String = System.String;
using Color = System.Drawing.Color;

namespace iProCloud.iProControl.CrmControl
{
    /// <summary>
    /// CrmPatientSearchDetail 통합 조회
    /// </summary>
    /// <remarks> 
    ///
    /// 1. 기      능: CrmPatientSearchDetail 통합 조회
    ///                                            
    /// 2. 처리  개요: CrmPatientSearchDetail 통합 조회
    /// 
    /// </remarks>
    public partial class ucCrmPatientSearchDetail : UserControl
    {
        /// <summary>
        /// 탭 페이지의 콤보 조회 조건 초기화
        /// </summary>
        /// <param name="tabcode">tab을 선택할 때마다 SelectedPageChanged 통해서 tabcode 가져옴</param>
        private void mfnComboBind(string tabcode)
        {
            // The blocks below are separate ifs, not else-ifs, and each one tests whether the
            // literal contains tabcode, not whether the two are equal. "T00" or "T0" enters this
            // block, an empty tabcode enters every block, and a null tabcode throws
            // ArgumentNullException.
            if ("T00".Contains(tabcode))
            {
                mfnComboBind(cbo00UnionType, mFv.Setting.T00_UnionTypeCombo, "CodeName", "Code");
                mfnComboBind(cbo00SogaeType, mFv.Setting.T00_SogaeType, "CodeName", "Code", "Desc2");
                mfnComboBind(cbo00Tendency, mFv.Setting.T00_Tendency, "CodeName", "Code");
                mfnComboBind(cbo00CrmGubun, mFv.Setting.T00_CrmGubun, "CodeName", "Code");
                mfnComboBind(cbo00CounselFlag, mFv.Setting.T00_Counsel, "CodeName", "Code");
                mfnComboBind(cbo00SpecialType1, mFv.Setting.T00_SpecialType1, "CodeName", "Code", "DisSeq");
                mfnComboBind(cbo00SpecialType2, mFv.Setting.T00_SpecialType2, "CodeName", "Code");
                mfnComboBind(cbo00SpecialType3, mFv.Setting.T00_SpecialType3, "CodeName", "Code");
                mfnComboBind(cbo00SpecialType4, mFv.Setting.T00_SpecialType4, "CodeName", "Code");
                mfnComboBind(cbo00SpecialType5, mFv.Setting.T00_SpecialType5, "CodeName", "Code");
                mfnComboBind(cbo00SpecialType6, mFv.Setting.T00_SpecialType6, "CodeName", "Code");
                mfnComboBind(cbo00Doctor, mFv.Setting.T00_Doctor, "CodeName", "Code");
                mfnComboBind(cbo00Assist, mFv.Setting.T00_Assist, "CodeName", "Code");

                // After the T00 combos are bound, the birthday filters are reset to today. For
                // example, on the 5th of March both month spinners get 3 and both day spinners get
                // 5, so the range covers a single day.
                dte00Birthday1DateT.SetToday();
                spn00Birthday2mf.Value = System.DateTime.Now.Month;
                spn00Birthday2df.Value = System.DateTime.Now.Day;
                spn00Birthday2mt.Value = System.DateTime.Now.Month;
                spn00Birthday2dt.Value = System.DateTime.Now.Day;
            }

            if ("T01".Contains(tabcode))
            {
                // The visit tab reuses the T02 doctor and assistant lists. cboVColor goes through
                // the non-ComboBoxEdit branch of the five-argument overload, which adds blank
                // items counted from VisitColor.
                mfnComboBind(cboVDoctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                mfnComboBind(cboVNurse, mFv.Setting.T02_Asisst, "CodeName", "Code");
                mfnComboBind(cboVColor, mFv.Setting.VisitColor, "CodeName", "Code");
            }

            if ("T02".Contains(tabcode))
            {
                // cbo02Doctor has to be bound before the chair list. The bind sets SelectedIndex
                // to 0, so GetValue(cbo02Doctor) on the next line reads the first doctor, and the
                // chair list holds that doctor's chairs.
                mfnComboBind(cbo02Doctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                mfnComboBind(cbo02Chair, mFv.Setting.T02_Chair(GetValue(cbo02Doctor)), "CodeName", "Code");
                mfnComboBind(cbo02Asisst, mFv.Setting.T02_Asisst, "CodeName", "Code");
                mfnComboBind(cbo02AppUser, mFv.Setting.T02_AppUser, "CodeName", "Code");
                mfnComboBind(cbo02AppColor, mFv.Setting.AppColor, "CodeName", "Code");
                // cbo02AppColor, bound just above, is handed the AppColor table. If it is a plain
                // ComboBox and not a ComboBoxEdit, the five-argument overload only adds one blank
                // item per AppColor row.
                mfnComboBind(cbo02AppTreatDetail, mFv.Setting.T02_TreatmentDetailCombo, "CodeName", "Code");
                mfnComboBind(cbo02ExecuteFlag, mFv.Setting.T02_ExecuteFlag, "CodeName", "Code");

                //ucCrmPatientSearch로부터 환자 선택 후, 예약 Tab으로 화면이동이 될 때, 다른 숫자가 나오는 것을 세팅해줌.
                cbo02SearchGubun.SelectedIndex = 2;
            }

            if ("T03".Contains(tabcode))
            {
                mfnComboBind(cbo03RecallDoctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                // The chair list depends on cbo03RecallDoctor, which was bound and reset to its
                // first item on the previous line.
                mfnComboBind(cbo03Chair, mFv.Setting.T02_Chair(GetValue(cbo03RecallDoctor)), "CodeName", "Code");
                mfnComboBind(cbo03RecallAssist, mFv.Setting.T02_Asisst, "CodeName", "Code");
                mfnComboBind(cbo03AppUser, mFv.Setting.T02_AppUser, "CodeName", "Code");
                mfnComboBind(cbo03RecallList, mFv.Setting.T03_RecallList, "CodeName", "Code");
                mfnComboBind(cbo03Color, mFv.Setting.AppColor, "CodeName", "Code");
                mfnComboBind(cbo03Contact, mFv.Setting.T03_Contact, "CodeName", "Code");
            }

            if ("T04".Contains(tabcode))
            {
                // These four combos form a chain: doctor, then tab, then mid, then group ID. Each
                // query reads the value its parent has just been reset to, so moving these lines
                // out of order would fill a child from a stale parent value.
                mfnComboBind(cbo04GroupIDDoctor, mFv.Setting.T04_GroupIDDoctorID, "CodeName", "Code");
                mfnComboBind(cbo04GroupIDTab, mFv.Setting.T04_GroupIDTab(GetValue(cbo04GroupIDDoctor)), "CodeName", "Code");
                mfnComboBind(cbo04GroupIDMid, mFv.Setting.T04_GroupIDMid(GetValue(cbo04GroupIDTab)), "CodeName", "Code");
                mfnComboBind(cbo04GroupID, mFv.Setting.T04_GroupID(GetValue(cbo04GroupIDMid)), "CodeName", "Code");
                mfnComboBind(cbo04Able, mFv.Setting.T04_Able, "CodeName", "Code");
            }

            if ("T05".Contains(tabcode))
            {
                mfnComboBind(cbo05School, mFv.Setting.T05_School, "CodeName", "Code");
                mfnComboBind(cbo05ResultType, mFv.Setting.T05_ResultType, "CodeName", "Code");
            }

            if ("T06".Contains(tabcode))
            {
                mfnComboBind(cbo06ReceiptKind, mFv.Setting.T06_ReceiptKind, "CodeName", "Code");
            }

            if ("T07".Contains(tabcode))
            {
                mfnComboBind(cbo07HappyCallType, mFv.Setting.T07_HappyCallType, "CodeName", "Code");
                // The VOC kind list is filtered by the current selection of the rdo07VocGubun
                // radio group. It is not reset here, so the list follows whatever that group holds
                // when this runs.
                mfnComboBind(cbo07VocKind, mFv.Setting.T07_VocKind(GetValue(rdo07VocGubun)), "CodeName", "Code");
            }

            if ("T08".Contains(tabcode))
            {
                mfnComboBind(cbo08Gubun, mFv.Setting.T08_Gubun, "CodeName", "Code");
            }

            if ("T09".Contains(tabcode))
            {
                // For T09 all three lists are rebuilt whenever the tab is bound. The by-name
                // overload below only matches cbo09Dept for this tab.
                mfnComboBind(cbo09Dept, mFv.Setting.T09_Dept, "CodeName", "Code");
                mfnComboBind(cbo09Gubun, mFv.Setting.T09_Gubun, "CodeName", "Code");
                mfnComboBind(cbo09Retire, mFv.Setting.T09_Retire, "CodeName", "Code");
            }
        }

        /// <summary>
        /// 탭 페이지의 단일콤보 조회 조건 초기화  
        /// </summary>
        /// <param name="tabcode"></param>
        /// <param name="controlname"></param>
        private void mfnComboBind(string tabcode, string controlname)
        {
            // Unlike the tab overload, this one uses exact Equals on both the tab code and the
            // control name. A name that matches no case binds nothing, and a null tabcode throws.
            if (tabcode.Equals("T00"))
            {
                switch (controlname)
                {
                    case "cbo00UnionType":
                        mfnComboBind(cbo00UnionType, mFv.Setting.T00_UnionTypeCombo, "CodeName", "Code");
                        break;
                    case "cbo00SogaeType":
                        mfnComboBind(cbo00SogaeType, mFv.Setting.T00_SogaeType, "CodeName", "Code", "Desc2");
                        break;
                    case "cbo00Tendency":
                        mfnComboBind(cbo00Tendency, mFv.Setting.T00_Tendency, "CodeName", "Code");
                        break;
                    case "cbo00CrmGubun":
                        mfnComboBind(cbo00CrmGubun, mFv.Setting.T00_CrmGubun, "CodeName", "Code");
                        break;
                    case "cbo00CounselFlag":
                        mfnComboBind(cbo00CounselFlag, mFv.Setting.T00_Counsel, "CodeName", "Code");
                        break;
                    case "cbo00SpecialType1":
                        mfnComboBind(cbo00SpecialType1, mFv.Setting.T00_SpecialType1, "CodeName", "Code", "DisSeq");
                        break;
                    case "cbo00SpecialType2":
                        mfnComboBind(cbo00SpecialType2, mFv.Setting.T00_SpecialType2, "CodeName", "Code");
                        break;
                    case "cbo00SpecialType3":
                        mfnComboBind(cbo00SpecialType3, mFv.Setting.T00_SpecialType3, "CodeName", "Code");
                        break;
                    case "cbo00SpecialType4":
                        mfnComboBind(cbo00SpecialType4, mFv.Setting.T00_SpecialType4, "CodeName", "Code");
                        break;
                    case "cbo00SpecialType5":
                        mfnComboBind(cbo00SpecialType5, mFv.Setting.T00_SpecialType5, "CodeName", "Code");
                        break;
                    case "cbo00SpecialType6":
                        mfnComboBind(cbo00SpecialType6, mFv.Setting.T00_SpecialType6, "CodeName", "Code");
                        break;
                    case "cbo00Doctor":
                        mfnComboBind(cbo00Doctor, mFv.Setting.T00_Doctor, "CodeName", "Code");
                        break;
                    case "cbo00Assist":
                        mfnComboBind(cbo00Assist, mFv.Setting.T00_Assist, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T01"))
            {
                switch (controlname)
                {
                    case "cboVDoctor":
                        mfnComboBind(cboVDoctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                        break;
                    case "cboVNurse":
                        mfnComboBind(cboVNurse, mFv.Setting.T02_Asisst, "CodeName", "Code");
                        break;
                    case "cboVColor":
                        mfnComboBind(cboVColor, mFv.Setting.VisitColor, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T02"))
            {
                switch (controlname)
                {
                    case "cbo02Doctor":
                        mfnComboBind(cbo02Doctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                        break;
                    case "cbo02Chair":
                        // Rebinding only the chair list uses whatever doctor cbo02Doctor currently
                        // shows. The doctor list is not reset first, so the chairs follow the
                        // user's present choice.
                        mfnComboBind(cbo02Chair, mFv.Setting.T02_Chair(GetValue(cbo02Doctor)), "CodeName", "Code");
                        break;
                    case "cbo02Asisst":
                        mfnComboBind(cbo02Asisst, mFv.Setting.T02_Asisst, "CodeName", "Code");
                        break;
                    case "cbo02AppUser":
                        mfnComboBind(cbo02AppUser, mFv.Setting.T02_AppUser, "CodeName", "Code");
                        break;
                    case "cbo02AppTreatDetail":
                        mfnComboBind(cbo02AppTreatDetail, mFv.Setting.T02_TreatmentDetailCombo, "CodeName", "Code");
                        break;
                    case "cbo02AppColor":
                        mfnComboBind(cbo02AppColor, mFv.Setting.AppColor, "CodeName", "Code");
                        break;
                    case "cbo02ExecuteFlag":
                        mfnComboBind(cbo02ExecuteFlag, mFv.Setting.T02_ExecuteFlag, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T03"))
            {
                switch (controlname)
                {
                    case "cbo03RecallDoctor":
                        mfnComboBind(cbo03RecallDoctor, mFv.Setting.T02_Doctor, "CodeName", "Code");
                        break;
                    case "cbo03Chair":
                        // As with T02, the chair list here is filtered by the doctor currently
                        // selected in cbo03RecallDoctor at the time of the call.
                        mfnComboBind(cbo03Chair, mFv.Setting.T02_Chair(GetValue(cbo03RecallDoctor)), "CodeName", "Code");
                        break;
                    case "cbo03RecallAssist":
                        mfnComboBind(cbo03RecallAssist, mFv.Setting.T02_Asisst, "CodeName", "Code");
                        break;
                    case "cbo03AppUser":
                        mfnComboBind(cbo03AppUser, mFv.Setting.T02_AppUser, "CodeName", "Code");
                        break;
                    case "cbo03RecallList":
                        mfnComboBind(cbo03RecallList, mFv.Setting.T03_RecallList, "CodeName", "Code");
                        break;
                    case "cbo03Color":
                        mfnComboBind(cbo03Color, mFv.Setting.AppColor, "CodeName", "Code");
                        break;
                    case "cbo03Contact":
                        mfnComboBind(cbo03Contact, mFv.Setting.T03_Contact, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T04"))
            {
                switch (controlname)
                {
                    case "cbo04GroupIDDoctor":
                        mfnComboBind(cbo04GroupIDDoctor, mFv.Setting.T04_GroupIDDoctorID, "CodeName", "Code");
                        break;
                    case "cbo04GroupIDTab":
                        // Rebinding one level of the doctor, tab, mid, group ID chain does not
                        // refresh the levels below it. Those are only rebuilt when their own names
                        // are requested or the whole tab is bound.
                        mfnComboBind(cbo04GroupIDTab, mFv.Setting.T04_GroupIDTab(GetValue(cbo04GroupIDDoctor)), "CodeName", "Code");
                        break;
                    case "cbo04GroupIDMid":
                        mfnComboBind(cbo04GroupIDMid, mFv.Setting.T04_GroupIDMid(GetValue(cbo04GroupIDTab)), "CodeName", "Code");
                        break;
                    case "cbo04GroupID":
                        mfnComboBind(cbo04GroupID, mFv.Setting.T04_GroupID(GetValue(cbo04GroupIDMid)), "CodeName", "Code");
                        break;
                    case "cbo04Able":
                        mfnComboBind(cbo04Able, mFv.Setting.T04_Able, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T05"))
            {
                switch (controlname)
                {
                    case "cbo05School":
                        mfnComboBind(cbo05School, mFv.Setting.T05_School, "CodeName", "Code");
                        break;
                    case "cbo05ResultType":
                        mfnComboBind(cbo05ResultType, mFv.Setting.T05_ResultType, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T06"))
            {
                switch (controlname)
                {
                    case "cbo06ReceiptKind":
                        mfnComboBind(cbo06ReceiptKind, mFv.Setting.T06_ReceiptKind, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T07"))
            {
                switch (controlname)
                {
                    case "cbo07HappyCallType":
                        mfnComboBind(cbo07HappyCallType, mFv.Setting.T07_HappyCallType, "CodeName", "Code");
                        break;
                    case "cbo07VocKind":
                        // The VOC kind list is rebuilt from the radio group's current value. That
                        // value is read once, when this case runs.
                        mfnComboBind(cbo07VocKind, mFv.Setting.T07_VocKind(GetValue(rdo07VocGubun)), "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T08"))
            {
                switch (controlname)
                {
                    case "cbo08Gubun":
                        mfnComboBind(cbo08Gubun, mFv.Setting.T08_Gubun, "CodeName", "Code");
                        break;
                }
            }
            else if (tabcode.Equals("T09"))
            {
                // Only cbo09Dept is matched for T09, so a request for cbo09Gubun or cbo09Retire by
                // name leaves that combo as it is.
                switch (controlname)
                {
                    case "cbo09Dept":
                        mfnComboBind(cbo09Dept, mFv.Setting.T09_Dept, "CodeName", "Code");
                        break;
                }
            }
        }

        /// <summary>
        /// combobox 에 code, codename 으로 값 넣기
        /// </summary>
        /// <param name="p_combo"       : combobox 값>
        /// <param name="p_dataTable"   : 넣을 값>
        /// <param name="p_showField"   : codename>
        /// <param name="p_keyField"    : code>
        /// </param>
        private void mfnComboBind(Control p_combo, DataTable p_dataTable, string p_showField, string p_keyField)
        {
            // An empty p_dataField makes the five-argument overload build two-argument ComboItems,
            // so the items carry no extra data.
            mfnComboBind(p_combo, p_dataTable, p_showField, p_keyField, "");
        }

        /// <summary>
        /// combobox 에 code, codename 으로 값 넣기
        /// </summary>
        /// <param name="p_combo"           : combobox 값>
        /// <param name="p_dataTable"       : 넣을 값>
        /// <param name="p_showField"       : codename>
        /// <param name="p_keyField"        : code>
        /// <param name="p_dataField"       : 항목에 추가로 담을 데이터 필드>
        /// </param>
        private void mfnComboBind(Control p_combo, DataTable p_dataTable, string p_showField, string p_keyField, string p_dataField)
        {
            // The test compares exact runtime types, so a class derived from ComboBoxEdit does not
            // match and falls through to the plain ComboBox branch.
            if (p_combo.GetType().Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)))
            {
                DevExpress.XtraEditors.ComboBoxEdit cbo = p_combo as DevExpress.XtraEditors.ComboBoxEdit;

                // Items are cleared before adding, so binding the same combo again replaces its
                // list. Each DataRow becomes one ComboItem holding the display text from
                // p_showField and the key from p_keyField.
                cbo.Properties.Items.Clear();
                foreach (DataRow row in p_dataTable.Rows)
                {
                    // Every row is turned to text with ToString. A DBNull cell therefore becomes
                    // an empty string, not null.
                    if (string.IsNullOrEmpty(p_dataField))
                        cbo.Properties.Items.Add(new ComboItem(row[p_showField].ToString(), row[p_keyField].ToString()));
                    else
                        cbo.Properties.Items.Add(new ComboItem(row[p_showField].ToString(), row[p_keyField].ToString(), row[p_dataField].ToString()));
                }
                // The first item is selected straight after filling. Dependent binds in the tab
                // overload rely on this, because they read the parent's value right after binding
                // it.
                cbo.SelectedIndex = 0;
            }
            else
            {
                // In this branch p_dataTable, p_showField, p_keyField and p_dataField are not
                // read. The number of blank items comes from VisitColor rows when the control is
                // named cboVColor, and from AppColor rows for any other control.
                if (p_combo.Name == "cboVColor")
                {
                    ComboBox cbo = p_combo as ComboBox;

                    // Each color row adds one empty-string item, so a VisitColor table with 8 rows
                    // gives 8 blank entries, and index 0 is then selected.
                    for (int i = 0; i < mFv.Setting.VisitColor.Rows.Count; i++)
                        cbo.Items.Add("");
                    cbo.SelectedIndex = 0;
                }
                else
                {
                    ComboBox cbo = p_combo as ComboBox;

                    for (int i = 0; i < mFv.Setting.AppColor.Rows.Count; i++)
                        cbo.Items.Add("");
                    cbo.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Grid 안의 Check Box의 값을 컨트롤 하는 이벤트
        /// (Grid 안의 Check Box : 이전에는 하나씩 따로 문자를 보내기 위해서 Check Box를 체크하는 방식인데 지금은 개별 Rule을 적용하다보니 Check Box는 Rule 처리에 사용함)
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void rtchk_CheckedChanged(object sender, EventArgs e)
        {
            // The handler returns early when the grid has no rows or the focused row has no Chk
            // value, so ToString below never sees null.
            if (grdSearchView.RowCount <= 0 || grdSearchView.GetFocusedRowCellValue("Chk") == null)
                return;


            // Clicking the row checkbox flips the focused row's Chk between "Y" and "N". Any value
            // other than "Y", for example "", is treated as unchecked and becomes "Y".
            if (grdSearchView.GetFocusedRowCellValue("Chk").ToString() == "Y")
            {
                grdSearchView.SetFocusedRowCellValue(grdSearchView.Columns["Chk"], "N");
                // Unchecking one row clears the select-all box. ChkAll_CheckedChanged is detached
                // while this happens, because otherwise it would rewrite every row to "N".
                ChkAll.CheckedChanged -= new EventHandler(ChkAll_CheckedChanged);
                ChkAll.Checked = false;
                ChkAll.CheckedChanged += new EventHandler(ChkAll_CheckedChanged);
            }
            else
            {
                grdSearchView.SetFocusedRowCellValue(grdSearchView.Columns["Chk"], "Y");
                // When a row is checked, the same work as a grid click runs with null sender and
                // args.
                grdSearchView_Click(null, null);
            }

            // The focused row's SEQ and its new Chk value are passed on, each turned to text by
            // IsNull.ToStr with an empty-string fallback.
            SMSReQueryTPatientChk(iProCloud.Util.IsNull.ToStr(grdSearchView.GetFocusedRowCellValue("SEQ"), "", false), iProCloud.Util.IsNull.ToStr(grdSearchView.GetFocusedRowCellValue("Chk"), "", false));
        }

        /// <summary>
        /// 전화번호체크( 아래의 번호만 체크하는 것으로 했는데 더 넓힐 수 있음)
        /// </summary>
        /// <remarks> 
        /// <param name="p_phoneNumber  :   휴대폰번호>
        /// 010-0000-0000(13)
        /// 011-000-0000(12)
        /// 02-000-0000(11)
        /// 02-0000-0000(12)
        /// 02-000-0000(11)
        /// 0505-000-0000(13)
        /// 0505-0000-0000(14) -> 마지막 번호로 제한
        /// </remarks>
        private bool mfnIsValidatePhoneNumber(string p_phoneNumber)
        {
            // Hyphens are skipped and every other character must be a digit. The check passes when
            // the remaining digit string is 10 or 11 characters long.
            string phoneNumber = string.Empty;
            string input = p_phoneNumber;

            // A null argument throws at input.Length. An empty string skips the loop and fails the
            // length test.
            for (int i = 0; i < input.Length; i++)
            {
                char token = input[i];

                // Char.IsNumber accepts any Unicode numeric character, not only ASCII 0 to 9. A
                // space, parenthesis or plus sign returns false at once.
                if (Char.IsNumber(token))
                    phoneNumber += token.ToString();
                else if (token.Equals('-'))
                    continue;
                else
                    return false;
            }

            // Worked examples: "010-1234-5678" leaves 11 digits and returns true, "031-123-4567"
            // leaves 10 and returns true, and "02-123-4567" leaves 9 and returns false.
            return (phoneNumber.Length > 9 && phoneNumber.Length < 12);
        }

        /// <summary>
        /// Undefined / null 처리
        /// </summary>
        private string mfnToString(int pNum, string pGrdName)
        {
            // The cell lookup runs inside try, so an invalid row handle or column name returns ""
            // and does not throw.
            try
            {
                // Null and empty cell values both give "". The cell is read again at each step, so
                // up to three lookups are made per call.
                if (grdSearchView.GetRowCellValue(pNum, pGrdName) == null || string.IsNullOrEmpty(grdSearchView.GetRowCellValue(pNum, pGrdName).ToString()))
                    return "";
            }
            catch
            {
                return "";
            }
            // Non-empty values come back trimmed and upper-cased. For example, " abc " becomes
            // "ABC".
            return grdSearchView.GetRowCellValue(pNum, pGrdName).ToString().Trim().ToUpper();
        }

        /// <summary>
        /// 예약시간을 HH:mm 형식으로 변환
        /// </summary>
        /// <remarks> 
        /// <param name="astrAppTime"   :   예약시간>
        /// </remarks>
        private string mfnRetAppTime(string astrAppTime)
        {
            int li_hour = 0;
            int li_minute = 0;
            string ls_hour = "";
            string ls_minute = "";
            // Convert.ToDateTime parses using the current culture. A string it cannot parse throws
            // FormatException, and a null string gives DateTime.MinValue, which formats as
            // "00:00".
            DateTime dt_datetime = Convert.ToDateTime(astrAppTime);

            li_hour = Convert.ToInt16(dt_datetime.Hour);
            li_minute = Convert.ToInt16(dt_datetime.Minute);

            // Hours and minutes below 10 get a leading zero. For example, 9:05 becomes "09" and
            // "05", giving "09:05", and 14:30 stays "14:30".
            if (li_hour < 10)
            {
                ls_hour = "0" + Convert.ToString(li_hour);
            }
            else
            {
                ls_hour = Convert.ToString(li_hour);
            }

            if (li_minute < 10)
            {
                ls_minute = "0" + Convert.ToString(li_minute);
            }
            else
            {
                ls_minute = Convert.ToString(li_minute);
            }

            // Only the hour and minute are kept. Seconds and the date part of the parsed value are
            // dropped.
            return ls_hour + ":" + ls_minute;
        }

        /// <summary>
        /// 묶음 진료 사용여부에 따라서 드롭다운 초기화
        /// </summary>
        private void GroupIDChange()
        {
            string sQuery = " ";

            // IFNULL turns a NULL BundleUseGubun into "", so the comparison below sees a string
            // and never DBNull.
            sQuery = "SELECT IFNULL(BundleUseGubun,'') AS ALLandONE FROM GalreriaSetting";

            // Rows[0] is read below, so GalreriaSetting must return at least one row.
            DataTable dtSet = iProCloud.Util.Sql.ExecuteData(sQuery, null);
            // The doctor combo is bound before its Enabled state is set, so it holds the current
            // doctor list whether it ends up enabled or disabled.
            mfnComboBind(cbo04GroupIDDoctor, mFv.Setting.T04_GroupIDDoctorID, "CodeName", "Code");

            //묶음 진료 사용 함 => all and one 사용함
            if (dtSet.Rows[0]["ALLandONE"].ToString() == "Y")
            {
                // Only the exact value "Y" enables the doctor combo. "", "N" or any other value
                // disables it.
                cbo04GroupIDDoctor.Enabled = true;
            }
            else
            {
                cbo04GroupIDDoctor.Enabled = false;
            }
        }
        #region 221112 상단 이전, 다음, 문자 아이콘 클릭 이벤트 & Tag 이벤트
        /// <summary>
        /// 문자 구분에 따라 조회 탭 보여주는 부분 조건 수정
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void tabMsgGubun_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The selected page's Tag names the matching output panel. A null Tag becomes "",
            // which makes the lookup below search for a control named just "pnl".
            string strSearchTabGubun = iProCloud.Util.IsNull.ToStr(tabMsgGubun.SelectedTabPage.Tag, "", false);

            // The search conditions are checked before the output panel is reset. The handler's
            // own name is passed, so the callee can tell which caller it is.
            SearchConditionCheck("tabMsgGubun_SelectedPageChanged");
            // Find searches child controls recursively. Indexing [0] throws
            // IndexOutOfRangeException if no panel named "pnl" plus the tag exists.
            ControlInit(pnlOutput.Controls.Find("pnl" + strSearchTabGubun, true)[0]);


            // Columns for the chosen tab are hidden only when the grid is empty. When rows are
            // present, the current column layout stays.
            if(grdSearchView.RowCount == 0)
                VisibleColumn(strSearchTabGubun, false);
        }
        #region '수동조회' -> 조회버튼 누르면 정해진 조건대로 조회
        /// <summary>
        /// 수동조회 -> 조회 버튼 누르면 조회 조건 기준 조회
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GridSearch();
        }
        #endregion
        #endregion

        /// <summary>
        /// 라인 넘버 붙이기
        /// </summary>
        /// <remarks> 
        /// <param name="sender"        :   기본 이벤트에 사용되는 value>
        /// <param name="e"             :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void grdSearchView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(sender, e);
        }
        #region 2022-08-29 조회 속도 개선 작업: 미수금 포함 Delay 조건 추가
        /// <summary>
        /// 미수금 포함 조회기 때문에 조회 속도가 오래걸려 미수금 포함 조회에 대한 속도 개선을 위해 기본적으로 체크 해제하게 변경
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void chkMisuAdd_CheckedChanged(object sender, EventArgs e)
        {
            // While mblPopUp is set, the handler does nothing, so the check state can be set from
            // code without prompting.
            if (mblPopUp)
                return;

            if (chkMisuAdd.Checked)
            {
                // The prompt defaults to Cancel (Button2). Any answer other than OK undoes the
                // check.
                if (iProMessageBox.Show("[미수금 포함] 조회 시 조회 시간에 영향을 미칠 수 있습니다.\r\n" +
                   "전송할 문자 내역에 치환 문구가 있을 때만 체크하시기를 권장드립니다.", "미수금 포함", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    // The handler is detached before the check is reverted. Without this,
                    // reverting would fire the handler again.
                    chkMisuAdd.CheckedChanged -= new EventHandler(chkMisuAdd_CheckedChanged);
                    chkMisuAdd.Checked = !chkMisuAdd.Checked;
                    chkMisuAdd.CheckedChanged += new EventHandler(chkMisuAdd_CheckedChanged);
                    return;
                }

                // The progress bar is shown, and the current grid DataTable is saved in
                // mBindingSearchData for the background worker to use.
                prgMisuInfo.Visible = true;
                // The DataSource is cast directly, so it must be a DataTable. A different source
                // type throws InvalidCastException.
                mBindingSearchData = (DataTable)grdSearch.DataSource;

                //미수금만 보려면
                if (chkMisuAdd.Checked && !BackgroundWorker_Misu.IsBusy)
                    BackgroundWorker_Misu.RunWorkerAsync();
            }

            // This runs on both check and uncheck, and after a confirmed check, but not after a
            // cancelled one.
            VisibleColumn("T", true);
        }
        #endregion
        #region 211015 문자 중복 제거작업
        /// <summary>
        /// 중복 체크 화면 호출
        /// </summary>
        private void chkOverlap_Click(object sender, EventArgs e)
        {
            // Opens the duplicate-phone check. Its results are applied by BtnOverlapOK_Click and
            // dropped by BtnOverlapClose_Click.
            Overlap();
        }
        private void pnl_Overlap_MouseDown(object sender, MouseEventArgs e)
        {
            // This records where the drag started, in panel-relative coordinates. Drag state is
            // shared with the MouseMove, MouseUp and MouseLeave handlers.
            MouseClick = true;
            mStart_x = e.X;
            mStart_y = e.Y;
        }

        private void pnl_Overlap_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the panel ends the drag, so moving the cursor back in without pressing again
            // does not move it.
            MouseClick = false;
            mStart_x = 0;
            mStart_y = 0;
        }

        private void pnl_Overlap_MouseUp(object sender, MouseEventArgs e)
        {
            MouseClick = false;
            mStart_x = 0;
            mStart_y = 0;
        }

        private void pnl_Overlap_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel is moved by the cursor's distance from the recorded start point. Because
            // the panel moves under the cursor, the start point remains the right reference.
            if (MouseClick)
            {
                // Only one axis moves per event, and horizontal movement takes priority. With the
                // start at (10,10) and the mouse at (15,20), Left grows by 5 and Top stays the
                // same. Top changes only when e.X equals the start X.
                if (mStart_x < e.X)
                    pnl_Overlap.Left = pnl_Overlap.Left + (e.X - mStart_x);
                else if (mStart_x > e.X)
                    pnl_Overlap.Left = pnl_Overlap.Left - (mStart_x - e.X);
                else if (mStart_y < e.Y)
                    pnl_Overlap.Top = pnl_Overlap.Top + (e.Y - mStart_y);
                else if (mStart_y > e.Y)
                    pnl_Overlap.Top = pnl_Overlap.Top - (mStart_y - e.Y);
            }
        }
        #endregion
        #region chk_CheckedChanged / 221112 체크박스 관련 공통처리 메소드를 별도로 생성하여 체크박스 체크시 해당 메소드 호출되도록 함
        /// <summary>
        /// Progress를 보여주게 할지 안할지/체크 박스 관련 공통처리 메소드를 별도로 생성하여 체크박스 체크시 해당 메소드 호출되도록 함
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // Only DevExpress CheckEdit senders are passed on, so the shared handler can be
            // attached to any control without a cast error.
            if (!(sender is DevExpress.XtraEditors.CheckEdit))
                return;
            chkProgress(sender as DevExpress.XtraEditors.CheckEdit);
        }
        #endregion
        #region 개별 Grid Form Event / 휴면고객 안내 문자 조회 라디오 그룹 체크 상태창 이벤트
        /// <summary>
        /// 휴면 고객별 아웃풋 상태창 별도로 보여주게 설정
        /// </summary>
        private void rdo11Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date editor is visible for indices 0 and 1, and also for -1 when nothing is
            // selected. It is hidden for index 2 and above.
            dte11Search.Visible = rdo11Search.SelectedIndex < 2;
        }
        #endregion
        #region 221112 통칭 체크
        /// <summary>
        /// 문자 그리드 전체 체크
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void ChkAll_CheckedChanged(object sender, EventArgs e)
        {
            // With no rows, the handler returns before SMSReQueryTPatientChk is called.
            if (!(grdSearchView.RowCount > 0))
                return;

            for (int i = 0; i < grdSearchView.RowCount; i++)
            {
                // Every visible row gets the same Chk value as ChkAll. RowCount counts the rows
                // the view currently shows, so rows hidden by a filter are not touched.
                grdSearchView.SetRowCellValue(i, "Chk", (ChkAll.Checked ? "Y" : "N"));
            }

            // "-1" is sent in place of a single row's SEQ, together with the new state, so one
            // call stands for the whole grid.
            SMSReQueryTPatientChk("-1", (ChkAll.Checked ? "Y" : "N"));
        }
        #endregion
        #region Overlap
        /// <summary>
        /// 같은 휴대폰번호가 이어지면 첫 건만 체크
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void BtnOverlapOneCheck_Click(object sender, EventArgs e)
        {
            // Duplicates are only found between adjacent rows, so the grid has to be ordered by
            // CellPhone for every repeat to be caught. For phones A, A, B, A the result is Y, N,
            // Y, Y.
            if (!(GrdOverlapView.RowCount > 0))
                return;

            // The comparison value starts as "", so a first row with an empty CellPhone is marked
            // "N".
            string sCellPhone = "";

            for (int i = 0; i < GrdOverlapView.RowCount; i++)
            {
                if (GrdOverlapView.GetRowCellValue(i, "CellPhone").ToString().Equals(sCellPhone))
                    GrdOverlapView.SetRowCellValue(i, "Chk", "N");
                else
                    GrdOverlapView.SetRowCellValue(i, "Chk", "Y");

                // The previous phone is updated after every row, whether it was marked Y or N, so
                // each run of the same number keeps only its first row.
                sCellPhone = GrdOverlapView.GetRowCellValue(i, "CellPhone").ToString();
            }
        }

        /// <summary>
        /// 중복 체크 결과를 조회 그리드에 반영
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void BtnOverlapOK_Click(object sender, EventArgs e)
        {
            string sMaxSeq = "";
            string sSeq = "";
            string sCurSeq = "";

            DateTime dt = DateTime.Now;


            // Both grids must be bound to DataTables. The "as" casts give null otherwise.
            DataTable dtOverlap = GrdOverlap.DataSource as DataTable;
            DataTable dtMaster = grdSearch.DataSource as DataTable;
            // Only rows the popup left as "N" are applied. The master grid changes only for these
            // rows, and rows marked "Y" in the popup are not written back.
            DataRow[] dr = dtOverlap.Select("Chk = 'N'");

            // The row positions are split into comma-terminated strings of up to 3000 entries
            // each. For example, 6500 rows give three strings: rows 0 to 2999, 3000 to 5999 and
            // 6000 to 6499.
            string[] aSeq = new string[(dr.Length / 3000) + 1];
            int j = 0;
            int k = 0;

            for (int i = 0; i < dr.Length; i++)
            {
                if (dr[i].ItemArray[0].Equals("Y"))
                    continue; //Y면 체크된 상태 N은 체크 되지 않은 상태
                else
                {
                    // k is the remainder of i / 3000. j moves to the next chunk whenever i reaches
                    // a nonzero multiple of 3000.
                    Math.DivRem(i, 3000, out k);

                    if (k == 0 && i != 0)
                        j++;

                    // RowNumber is treated as a 1-based position in the master DataTable.
                    // RowNumber 1 clears Chk on Rows[0], and a non-numeric value makes int.Parse
                    // throw.
                    dtMaster.Rows[int.Parse(dr[i]["RowNumber"].ToString()) - 1]["Chk"] = "N"; //체크되지 않는다는 표시
                    aSeq[j] += dr[i]["RowNumber"].ToString() + ",";
                }
            }

            String sTime1 = "업데이트를 위해 SEQ 정리한 시간 :" + (DateTime.Now - dt).ToString();
            // The timing message appears only while chkSearchTime is checked.
            if(chkSearchTime.Checked)
                iProMessageBox.Show(sTime1 + "\r\n" + "업데이트 한시간 :" + (DateTime.Now - dt).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

            // Closing the panel also unchecks chkOverlap and re-enables the search grid, the same
            // as Cancel does.
            pnl_Overlap.Visible = false;
            chkOverlap.Checked = false;
            grdSearch.Enabled = true;

            //전체 체크 해제 (전체 체크 이벤트는 발생시키지 않음)
            ChkAll.CheckedChanged -= new EventHandler(ChkAll_CheckedChanged);
            ChkAll.Checked = false;
            ChkAll.CheckedChanged += new EventHandler(ChkAll_CheckedChanged);


            //이팝업창에서 선택한 값을 다시 Grid에 굽기
            grdSearchView.RefreshData();
        }
        
        /// <summary>
        /// 취소버튼 누르면 아무 변화 없이 닫기
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void BtnOverlapClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves both DataTables as they are. Only the panel, chkOverlap and the grid's
            // Enabled state are reset.
            pnl_Overlap.Visible = false;
            chkOverlap.Checked = false;
            grdSearch.Enabled = true;
        }
        #endregion
        #region 콤보박스 수정 / 폼 로드시 처리되어야 하는 데이터베이스 부분 별도 분할
        /// <summary>
        /// 콤보박스에 아이템 잘못 불러온 건이 있어서 생성
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void cbo_EnabledChanged(object sender, EventArgs e)
        {
            // The sender must be a ComboBoxEdit whose Tag holds the tab code. A null Tag throws
            // NullReferenceException.
            DevExpress.XtraEditors.ComboBoxEdit cbo = sender as DevExpress.XtraEditors.ComboBoxEdit;
            // The list is rebuilt only when the combo becomes enabled, using its Tag as the tab
            // code and its Name as the control name. Disabling it leaves the items alone.
            if (cbo.Enabled)
                mfnComboBind(cbo.Tag.ToString(), cbo.Name);
        }
        #endregion 
        /// <summary>
        /// 툴팁 만들기
        /// </summary>
        /// <remarks> 
        /// <param name="sender"    :   기본 이벤트에 사용되는 value>
        /// <param name="e"         :   기본 이벤트에 사용되는 value>
        /// </remarks>
        private void chkAddYN_MouseHover(object sender, EventArgs e)
        {
            // The hover text explains that checking the box adds search results to the current
            // list, and clearing it resets the list before searching.
            mfnRollOver(chkAddYN, "검색 목록 추가", "체크 : 검색한 목록에 조회 결과 추가" + "\r\n" + "체크해제 : 검색한 목록 초기화 후 조회");
        }
    }
}
