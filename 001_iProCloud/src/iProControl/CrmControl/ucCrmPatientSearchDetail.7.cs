/*
 * Builds and manages the column set of the search grid (grdSearchView) and supplies small helpers
 * used around it. ColumnsInit fills the shared gridColumn array through AddColumn and must run
 * before VisibleColumn, which reads that array. Each column carries a group tag in Tag: "T" marks
 * a base column, and codes such as T00 to T11 mark groups whose field names are prefixed with that
 * code. VisibleColumn then shows, hides and orders columns for the selected tab and the option
 * check boxes, and it records the shown group tags in mVisibleTabCode. The remaining members read
 * values from editor controls, convert or compare values, format phone numbers, configure
 * tooltips, pick a MAC address and append SMS log lines.
 */
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using iProCloud.Util;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : UserControl
    {
        /// <summary>
        /// Makes three passes over gridColumn. The first pass keeps or hides columns, the second
        /// shows the group whose tag equals tabcode, and the third appends the T00 columns. An
        /// empty tabcode returns at once and leaves both the columns and mVisibleTabCode untouched.
        /// chkmisu has the same effect as chkAddYN and chkReSearch in keeping group columns that
        /// are already shown.
        /// </summary>
        private void VisibleColumn(string tabcode,bool chkmisu)
        {
            if (tabcode == "") return;

            // Rebuilt as a comma-terminated list such as "T01,T02,". Membership is tested with
            // Contains, which is a substring test.
            mVisibleTabCode = "";
            // Running visible position. Each column that is kept or shown takes the current value
            // and then increments it, so later columns land after it.
            int showWidth = 1;
            for (int i = 0; i < gridColumn.Length; i++)
            {
                if (IsNull.ToStr(gridColumn[i].Tag, "", false).Equals("T")){
                    // When the check box is off, TotalMisu is skipped without advancing showWidth.
                    // Its visibility and its fixed index 13 are set in the second pass.
                    if (gridColumn[i].FieldName.Equals("TotalMisu") && chkMisuAdd.Checked.Equals(false))
                    {
                        continue;   // 숨김.
                    }

                    if (gridColumn[i].FieldName.Equals("GCellPhone") || gridColumn[i].FieldName.Equals("GSmsSend") ||
                        gridColumn[i].FieldName.Equals("NextAppTime") || gridColumn[i].FieldName.Equals("NextAppDate") ||
                        gridColumn[i].FieldName.Equals("AutoSmsSend") || gridColumn[i].FieldName.Equals("LastDate")|| 
                        gridColumn[i].FieldName.Equals("NextRecallDate") || gridColumn[i].FieldName.Equals("LastAppDate") ||
                        gridColumn[i].FieldName.Equals("T11SearchDate"))
                    {

                        // On the T09 tab these base fields are hidden and do not take a position.
                        if (tabcode.Equals("T09"))
                        {
                            gridColumn[i].Visible = false;
                            continue;
                        }
                        else
                        {
                            // On other tabs a hidden field from this set gets position showWidth -
                            // 4. For example, GCellPhone sits tenth in the array, arrives here
                            // with showWidth 10 and gets index 6.
                            if (!gridColumn[i].Visible)
                                gridColumn[i].VisibleIndex = showWidth - 4;
                        }


                    }


                    showWidth++;

                }
                else
                {
                    // For a group column, if an extra-field option, re-search or chkmisu is set, a
                    // column that is already shown keeps its place and its tag is recorded.
                    // Otherwise every group column is hidden here with VisibleIndex -1.
                    if ((chkAddYN.Checked || chkReSearch.Checked) || chkmisu)
                    {

                        if (gridColumn[i].Visible)
                        {
                            if (!mVisibleTabCode.Contains(gridColumn[i].Tag.ToString()))
                                mVisibleTabCode = mVisibleTabCode + gridColumn[i].Tag.ToString() + ",";
                            showWidth++;
                            continue;   //추가옵션 or 재검색시 표시 중인 컬럼은 유지.
                        }
                    }
                    gridColumn[i].Visible = false;
                    gridColumn[i].VisibleIndex = -1;
                }

            }



            // Second pass: shows the columns of the tab chosen by tabcode in array order, starting
            // at the position the first pass reached.
            for (int i = 0; i < gridColumn.Length; i++)
            {

                //**공통 표시항목(최종진료,기타 표시항목) 순서대로 표시.
                if (IsNull.ToStr(gridColumn[i].Tag, "", false).Equals("T"))
                {
                    if (gridColumn[i].FieldName.Equals("TotalMisu"))
                    {
    
                        // TotalMisu is pinned at index 13 when chkMisuAdd is checked and is hidden
                        // otherwise.
                        if (chkMisuAdd.Checked)
                            gridColumn[i].VisibleIndex = 13;

                           gridColumn[i].Visible = chkMisuAdd.Checked;
                    }

                }
                else
                {
                    // In re-search mode, every group column whose field name lacks the T00 prefix
                    // is hidden, including columns kept by the first pass, while its tag stays in
                    // mVisibleTabCode. The three-character Substring relies on every group field
                    // name starting with its tag.
                    if (chkReSearch.Checked)
                    {
                        if (!gridColumn[i].FieldName.Substring(0, 3).Equals("T00"))
                        {
                            gridColumn[i].Visible = false;
                        }
                    }

                    //**각 최종진료일 클릭시', 해당 (진료의사,진료내용) > (예약의사,예약날짜) > (리콜날짜,그날 최종진료의사) > (미수금,총 미수금액)
                    if (tabcode.Equals(IsNull.ToStr(gridColumn[i].Tag, "", false)))
                    {
                        // T00 columns are placed by the third pass, after everything else.
                        if (IsNull.ToStr(gridColumn[i].Tag, "", false).Equals("T00"))
                            continue; //고객정보는 추가필드에서 반영되므로 제외.

                        if (!mVisibleTabCode.Contains(gridColumn[i].Tag.ToString()))
                            mVisibleTabCode = mVisibleTabCode + gridColumn[i].Tag.ToString() + ",";

                        if (tabcode.Equals("T01"))
                        {
                            // Both T01 date columns set _NewonVisitDate, are shown and advance
                            // showWidth, then skip the common placement below.
                            if (gridColumn[i].FieldName.Equals("T01VisitDate") || gridColumn[i].FieldName.Equals("T01TreatDate"))
                            {
                                _NewonVisitDate = true;

                                gridColumn[i].Visible = true;

                                //**위치순서를 치료내용, 내원일 or 진료완료일 순서로 변경하여 제일 앞에 두지 않고, 두번째 on으로 변경처리.
                                gridColumn[i].VisibleIndex = showWidth;
                                showWidth++;

                                if (gridColumn[i].Visible)
                                    gridColumn[i].VisibleIndex = showWidth;

                                continue;
                            }


                        }
                        else if (tabcode.Equals("T02"))
                        {
                            // The T02Color column is not switched on here.
                            if (gridColumn[i].FieldName.Equals("T02Color"))
                                continue;
                        }
                        else if (tabcode.Equals("T03"))
                        {
                            // T03Color and T03RecallID are not switched on here.
                            if (gridColumn[i].FieldName.Equals("T03Color") || gridColumn[i].FieldName.Equals("T03RecallID"))
                                continue;
                        }

                        //**공통 표시항목(최종진료,기타 표시항목) 순서대로 표시.
                        gridColumn[i].Visible = true;
                        // Common placement for the selected group. For example, with T02 selected,
                        // its columns other than T02Color take consecutive positions from the
                        // current showWidth.
                        gridColumn[i].VisibleIndex = showWidth;
                        showWidth++;
                    }
                }

            }



            // Third pass: on every tab except T09, all T00 columns are shown after the selected
            // group. On T09 they stay as the earlier passes left them.
            if (!tabcode.Equals("T09"))
            {
                //**나머지 항항목들은 선택된 그룹항목 이후로 새롭게 위치 변경.
                for (int cgi = 0; cgi < gridColumn.Length; cgi++)
                {

                    //** 공통 표시항목 세션(최종진료,기타 표시항목) 순서대로 표시.
                    if (IsNull.ToStr(gridColumn[cgi].Tag, "", false).Equals("T00"))
                    {
                        gridColumn[cgi].Visible = true;
                        gridColumn[cgi].VisibleIndex = showWidth;
                        showWidth++;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the Int32 parsed from the value's text and -1 for null or text that does not
        /// parse. For example, "42" gives 42, while "4.2" and "" give -1. A stored value of -1
        /// therefore cannot be told apart from a failure.
        /// </summary>
        private int isnulI(object obj)
        {
            if (obj == null) return -1;

            int iobj = 0;
            if (int.TryParse(obj.ToString(), out iobj))
                return iobj;
            else
                return -1;
        }


        /// <summary>
        /// Compares the string forms, so Decode(1, "1", "Y", "N") returns "Y". If either compared
        /// value is null, the result is "" rather than value2.
        /// </summary>
        private string Decode(object obj, object if1, string value1, string value2)
        {
            string rst = "";
            if (obj != null && if1 != null)
            {
                if (obj.ToString() == if1.ToString())
                    rst = value1;
                else
                    rst = value2;
            }
            return rst;
        }


        /// <summary>
        /// Returns value trimmed only when the box is checked, for example " A " gives "A". A null
        /// or unchecked box gives "".
        /// </summary>
        private string GetCheckValue(CheckEdit chk, string value)
        {
            string rtnValue = "";

            if (chk == null)
                return "";

            if (chk.Checked)
                rtnValue = value.Trim();
            return rtnValue;
        }

        /// <summary>
        /// Defaults to the Code of a selected ComboItem.
        /// </summary>
        private string GetValue(Control control)
        {
            return GetValue(control, ComboItemType.Code);
        }
        /// <summary>
        /// Matches the exact runtime type with GetType().Equals, so a subclass of any listed editor
        /// falls through to control.Text. A ComboBoxEdit holding a ComboItem yields its Code or
        /// Name. Any other selection, or typed text, yields the EditValue as a string.
        /// </summary>
        private string GetValue(Control control, ComboItemType type)
        {
            string rtnValue = "";
            if (control.GetType().Equals(typeof(CheckEdit)))
            {
                CheckEdit temp = control as CheckEdit;
                rtnValue = IsNull.ToStr(temp.EditValue,"", false);

            }
            else if (control.GetType().Equals(typeof(RadioGroup)))
            {
                RadioGroup temp = control as RadioGroup;
                rtnValue = IsNull.ToStr(temp.EditValue,"", false);

            }
            else if (control.GetType().Equals(typeof(ComboBoxEdit)))
            {
                var temp = control as ComboBoxEdit;
                if (temp.SelectedItem != null && temp.SelectedItem.GetType().Equals(typeof(ComboItem)))
                {
                    if (type == ComboItemType.Code)
                        rtnValue = (temp.SelectedItem as ComboItem).Code;
                    else
                        rtnValue = (temp.SelectedItem as ComboItem).Name;
                }
                else
                {
                    rtnValue = IsNull.ToStr(temp.EditValue,"", false);
                }
            }
            else if (control.GetType().Equals(typeof(DevExpress.XtraEditors.SpinEdit)))
            {
                var temp = control as SpinEdit;
                rtnValue = IsNull.ToStr(temp.Value,"", false);
            }
            else if (control.GetType().Equals(typeof(ucDateTimePicker)))
            {
                rtnValue = (control as ucDateTimePicker).DateString;
            }
            else
            {
                rtnValue = control.Text;
            }
            return rtnValue;
        }


        #region 툴팁 함수
        /// <summary>
        /// ToolTipIcon, IsBalloon, ShowAlways and ToolTipTitle belong to the shared Ttip component,
        /// not to one control. Each call therefore resets them for every control on Ttip, and all
        /// of those controls show the title from the latest call. Only the text is stored per
        /// control.
        /// </summary>
        private void mfnRollOver(Control Ctrol, string ToolTipTitle, string SetToolTip)
        {
            Ttip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.None;
            Ttip.IsBalloon = true;
            Ttip.ShowAlways = true;
            Ttip.ToolTipTitle = ToolTipTitle;
            Ttip.SetToolTip(Ctrol, SetToolTip);
        }
        #endregion

        /// <summary>
        /// Enumerates the interfaces on every read and returns the physical address of the fastest
        /// one, as the hex string from PhysicalAddress.ToString. It requires at least 12
        /// characters, which a six-byte address gives. The strict &gt; keeps the first interface on
        /// ties, and starting at -1 lets a speed-0 interface qualify. If no interface qualifies, it
        /// returns an empty string.
        /// </summary>
        private string GetMacAddress
        {
            get
            {
                String sMacAddress = string.Empty;
                Int64 nSpeed = -1;

                foreach (NetworkInterface nInterface in NetworkInterface.GetAllNetworkInterfaces())
                {
                    string sMacAddrTemp = nInterface.GetPhysicalAddress().ToString();
                    if (nInterface.Speed > nSpeed
                        && !String.IsNullOrEmpty(sMacAddrTemp)
                        && sMacAddrTemp.Length >= 12)
                    {
                        nSpeed = nInterface.Speed;
                        sMacAddress = sMacAddrTemp;
                    }
                }

                return sMacAddress;
            }
        }
        /// <summary>
        /// The array size must equal the number of AddColumn calls, currently 20 base columns plus
        /// 94 group columns. One more call without enlarging the array overflows it, and a larger
        /// array leaves null slots that VisibleColumn would dereference. Keep the order of the base
        /// block, because AddColumn keys behavior on positions 0, 1, 3, 4 and below 7, and
        /// VisibleColumn pins TotalMisu to index 13.
        /// </summary>
        private void ColumnsInit()
        {
            gridColumn = new GridColumn[114];
            var idx = 0;
            //테이블에서 가져온는 공통 컬럼(키본필드). idx = 0.
            AddColumn(ref idx, "SEQ", "SEQ", "T", 999);
            AddColumn(ref idx, "선택", "Chk", "T", 50);
            AddColumn(ref idx, "조회이력", "QuerySubject", "T", 70);
            AddColumn(ref idx, "MACAddr", "Unigue", "T", 999);
            AddColumn(ref idx, "ID", "ID", "T", 999);
            AddColumn(ref idx, "차트번호", "ChartID", "T", 80);
            AddColumn(ref idx, "이름", "Name", "T", 80);
            AddColumn(ref idx, "생일", "BirthDate", "T", 80);
            AddColumn(ref idx, "휴대전화", "CellPhone", "T", 100);
            AddColumn(ref idx, "보호자\n휴대전화", "GCellPhone", "T", 100);
            AddColumn(ref idx, "환자SMS", "AutoSmsSend", "T", 75);
            AddColumn(ref idx, "보호자SMS", "GSmsSend", "T", 80);
            AddColumn(ref idx, "알림톡", "KakaoSend", "T", 80);
            AddColumn(ref idx, "다음예약\n(날짜)", "NextAppDate", "T", 80);
            AddColumn(ref idx, "다음예약\n(시간)", "NextAppTime", "T", 70);
            AddColumn(ref idx, "다음리콜\n(날짜)", "NextRecallDate", "T", 80);
            AddColumn(ref idx, "최종예약일", "LastAppDate", "T", 80);
            AddColumn(ref idx, "최초내원일", "FirstDate", "T", 80);
            AddColumn(ref idx, "최종내원일", "LastDate", "T", 80);
            // TotalMisu is the last base column, at position 19.
            AddColumn(ref idx, "총미수", "TotalMisu", "T", 80, HorzAlignment.Far, "");

            //고객정보 컬럼, Tag가 T00으로 시작. idx = 20번부터 시작.
            AddColumn(ref idx, "주치의", "DoctorName", "T00", 58);
            AddColumn(ref idx, "치과위생사", "NurseName", "T00", 82);
            AddColumn(ref idx, "나이", "AGE", "T00", 45, HorzAlignment.Center, "조회일자기준");
            AddColumn(ref idx, "성별", "Gender", "T00", 45);
            AddColumn(ref idx, "보험구분", "UNIONTYPE", "T00", 70);
            AddColumn(ref idx, "주소", "Addr", "T00", 200, HorzAlignment.Near, "");
            AddColumn(ref idx, "내원유형", "SogaeType2", "T00", 80);
            AddColumn(ref idx, "성향", "Tendency", "T00", 50);
            AddColumn(ref idx, "고객분류", "CrmGubun", "T00", 80);
            AddColumn(ref idx, "상담구분", "CounselFlag", "T00", 70);
            AddColumn(ref idx, "고객구분1", "SpecialType1", "T00", 100);
            AddColumn(ref idx, "고객구분2", "SpecialType2", "T00", 100);
            AddColumn(ref idx, "고객구분3", "SpecialType3", "T00", 100);
            AddColumn(ref idx, "고객구분4", "SpecialType4", "T00", 100);
            AddColumn(ref idx, "고객구분5", "SpecialType5", "T00", 100);
            AddColumn(ref idx, "고객구분6", "SpecialType6", "T00", 100);

            //최종진료, Tag가 T01로 시작. idx = 36번부터 시작.
            AddColumn(ref idx, "신환구분", "OldNNew", "T01", 70, HorzAlignment.Center, "내원일 기준 신환 구분");
            AddColumn(ref idx, "최종진료내역", "LastDateTreatName", "T01", 150, HorzAlignment.Near, "");
            AddColumn(ref idx, "내원일", "TreatDate", "T01", 72, HorzAlignment.Center, "조회 기간 내 마지막 진료일");
            AddColumn(ref idx, "내원일", "VisitDate", "T01", 72, HorzAlignment.Center, "조회 기간 내 마지막 접수일");
            //**예약정보(마지막) , Tag가 T02로 시작. idx = 40번부터 시작.
            AddColumn(ref idx, "예약SMS", "SMSSendYN", "T02", 60);
            AddColumn(ref idx, "예약날짜", "AppDate", "T02", 80);
            AddColumn(ref idx, "예약시간", "AppTime", "T02", 70);
            AddColumn(ref idx, "예약의사", "Doctor", "T02", 91);
            AddColumn(ref idx, "예약체어", "Slot", "T02", 70);
            AddColumn(ref idx, "예약\n치과위생사", "Nurse", "T02", 82);
            AddColumn(ref idx, "예약자", "Input", "T02", 58);
            AddColumn(ref idx, "예약진료종류", "TreatmentKind", "T02", 94);
            AddColumn(ref idx, "예약Color", "ColorView", "T02", 76);
            AddColumn(ref idx, "예약Color", "Color", "T02", 76);
            AddColumn(ref idx, "예약Color\n코드명", "ColorName", "T02", 100);
            AddColumn(ref idx, "예약 TODO", "Todo", "T02", 200, HorzAlignment.Near, "");
            AddColumn(ref idx, "예약구분", "Gubun", "T02", 70);

            //**해당 리콜정보(최종리콜) , Tag가 T03로 시작. idx = 53번부터 시작.
            AddColumn(ref idx, "리콜SMS\n발송여부", "SmsSendYN", "T03", 70);
            AddColumn(ref idx, "리콜날짜", "RecallDate", "T03", 80);
            AddColumn(ref idx, "리콜시간", "RecallTime", "T03", 70);
            AddColumn(ref idx, "리콜의사", "Doctor", "T03", 91);
            AddColumn(ref idx, "리콜체어", "Slot", "T03", 70);
            AddColumn(ref idx, "리콜\n치과위생사", "Nurse", "T03", 82);
            AddColumn(ref idx, "리콜예약자", "Input", "T03", 82);
            AddColumn(ref idx, "리콜종류", "Type", "T03", 70);
            AddColumn(ref idx, "리콜TODO", "TODO", "T03", 200, HorzAlignment.Near, "");
            AddColumn(ref idx, "리콜Color", "ColorView", "T03", 76);
            AddColumn(ref idx, "리콜Color", "Color", "T03", 76);
            AddColumn(ref idx, "리콜Color\n코드명", "ColorName", "T03", 100);
            AddColumn(ref idx, "RID", "RecallID", "T03", 80);
            AddColumn(ref idx, "해당리콜\n최종 연락여부", "Contact", "T03", 100);
            AddColumn(ref idx, "해당리콜\n최종 리콜결과", "Result", "T03", 100);
            AddColumn(ref idx, "해당리콜\n최종 리콜노트", "Note", "T03", 100);

            //**진료내역 정보, Tag가 T04로 시작. idx = 69번부터 시작.
            AddColumn(ref idx, "최종진료일", "TreatDate", "T04", 80);
            AddColumn(ref idx, "수가코드", "ItemsCode", "T04", 70);
            AddColumn(ref idx, "보험수가", "ItemsName", "T04", 250, HorzAlignment.Near, "");
            AddColumn(ref idx, "진료의사", "Doctor", "T04", 70);

            //**학생검진 정보, Tag가 T05로 시작. idx = 73번부터 시작.
            AddColumn(ref idx, "학교", "SExamSchool", "T05", 100);
            AddColumn(ref idx, "학년", "SExamGrade", "T05", 45);
            AddColumn(ref idx, "반", "SExamClass", "T05", 45);
            AddColumn(ref idx, "번호", "SExamNo", "T05", 45);
            AddColumn(ref idx, "검진일", "SExamDate", "T05", 80);
            AddColumn(ref idx, "검진의사", "SExamDoctor", "T05", 80);
            AddColumn(ref idx, "종합소견", "SERemark", "T05", 200, HorzAlignment.Near, "");

            //**수납내역 정보, Tag가 T06로 시작. idx = 80번부터 시작.
            AddColumn(ref idx, "수납일", "ReceiptDate", "T06", 80, HorzAlignment.Center, "조회 기간 내 마지막 수납일");
            AddColumn(ref idx, "수납금", "ReceiptPrice", "T06", 80, HorzAlignment.Far, "조회 기간 내 총수납액");
            AddColumn(ref idx, "수납구분", "ReceiptCode", "T06", 80);

            //**해피콜&VOC 정보, Tag가 T07로 시작. idx = 83번부터 시작.
            AddColumn(ref idx, "해피콜예정일", "HAPPYCALLDATE", "T07", 94);
            AddColumn(ref idx, "해피콜명", "HAPPYCALLNAME", "T07", 80, HorzAlignment.Near, "");
            AddColumn(ref idx, "해피콜분류", "HAPPYCALLGUBUN", "T07", 82);
            AddColumn(ref idx, "해피콜내용", "HAPPYCALLDESC", "T07", 150, HorzAlignment.Near, "");
            AddColumn(ref idx, "신문고일자", "VOCDATE", "T07", 80);
            AddColumn(ref idx, "신문고 구분", "Manjok", "T07", 88);
            AddColumn(ref idx, "신문고\n만족내역", "kind", "T07", 82);
            AddColumn(ref idx, "신문고\n상세내역", "VOCDESC", "T07", 130, HorzAlignment.Near, "");
            AddColumn(ref idx, "처리상태", "RESULT", "T07", 80);

            //**소개받은자 정보, Tag가 T08로 시작. idx = 92번부터 시작.
            AddColumn(ref idx, "소개받은자\n차트번호", "InterChartID", "T08", 118);
            AddColumn(ref idx, "소개받은자\n이름", "InterName", "T08", 82);
            AddColumn(ref idx, "소개자 구분", "InterGubunName", "T08", 130);
            AddColumn(ref idx, "소개받은자\n최초내원일", "InterFirstDate", "T08", 82);
            AddColumn(ref idx, "소개받은자\n총수납금액", "InterReceiptPrice", "T08", 82, HorzAlignment.Far, "");
            AddColumn(ref idx, "관계", "Rst", "T08", 46);
            AddColumn(ref idx, "비고", "IntroNote", "T08", 150);


            //**직원에 대한 정보, Tag가 T09로 시작.
            AddColumn(ref idx, "성별", "Gender", "T09", 50);
            AddColumn(ref idx, "직원 진료과", "Dept", "T09", 85, HorzAlignment.Near, "");
            AddColumn(ref idx, "직원 구분", "Gubun", "T09", 100, HorzAlignment.Near, "");
            AddColumn(ref idx, "재직 여부", "Retire", "T09", 80);
            AddColumn(ref idx, "입사일", "EnterDate", "T09", 80);
            AddColumn(ref idx, "퇴사일", "RetireDate", "T09", 80);
            AddColumn(ref idx, "주소", "Addr", "T09", 200, HorzAlignment.Near, "");
            AddColumn(ref idx, "집전화", "TelNo", "T09", 85, HorzAlignment.Near, "");
            AddColumn(ref idx, "직장전화", "CTelNo", "T09", 85, HorzAlignment.Near, "");

            //**진료기록정보,Tag가 T10로시작.
            AddColumn(ref idx, "진료일자", "TratDate", "T10", 80, HorzAlignment.Center, "");
            AddColumn(ref idx, "진료의사", "TreatDoctorName", "T10", 80);
            AddColumn(ref idx, "구분", "TratKind", "TT10", 80);



            //**검색기록정보,Tag가 T11로시작.
            AddColumn(ref idx, "SearchTitle", "SearchTitle", "T11", 80);
            AddColumn(ref idx, "SearchDate", "SearchDate", "T11", 80);
            AddColumn(ref idx, "내용", "SearchText", "T11", 150, HorzAlignment.Near, "");

            // Drops any existing grid columns and replaces them with the whole array, so this call
            // also resets earlier visibility changes.
            grdSearchView.Columns.Clear();
            grdSearchView.Columns.AddRange(gridColumn);
        }
        /// <summary>
        /// Shorthand with centered cell text and no tooltip.
        /// </summary>
        private void AddColumn(ref int idx, string caption, string fieldname, string code, int lenwidth)
        {
            AddColumn(ref idx, caption, fieldname, code, lenwidth, HorzAlignment.Center, "");
        }

        /// <summary>
        /// Creates the column at gridColumn[idx] and advances idx. Every column starts hidden,
        /// read-only, not movable, resizable, sortable and not groupable. Base columns are then
        /// re-shown at their own position.
        /// </summary>
        private void AddColumn(ref int idx, string caption, string fieldname, string code, int lenwidth, HorzAlignment halignment, string tooltip)
        {
            gridColumn[idx] = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn[idx].AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 9F);
            gridColumn[idx].AppearanceHeader.Options.UseFont = true;
            gridColumn[idx].AppearanceHeader.Options.UseTextOptions = true;
            gridColumn[idx].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            //************ 내용
            gridColumn[idx].AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 9F);
            gridColumn[idx].AppearanceCell.Options.UseFont = true;
            gridColumn[idx].AppearanceCell.Options.UseTextOptions = true;
            gridColumn[idx].AppearanceCell.TextOptions.HAlignment = halignment;

            // Zero-padded position, for example idx 7 gives "ColumnName07" and idx 113 gives
            // "ColumnName113".
            gridColumn[idx].Name = "ColumnName" + idx.ToString("00");
            gridColumn[idx].Caption = caption;
            gridColumn[idx].FieldName = fieldname;
            gridColumn[idx].OptionsColumn.AllowEdit = false;
            gridColumn[idx].Tag = code;
            gridColumn[idx].Visible = false;
            gridColumn[idx].VisibleIndex = -1;
            gridColumn[idx].OptionsColumn.AllowMove = false;
            gridColumn[idx].OptionsColumn.AllowSize = true;
            gridColumn[idx].OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumn[idx].OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumn[idx].OptionsFilter.AllowFilter = true;
            gridColumn[idx].ToolTip = tooltip;

            // 999 is a width sentinel meaning caption.Length * 12 + 12. For example, "SEQ" gives
            // 48, "ID" gives 36 and "MACAddr" gives 96.
            if (lenwidth != 999)
                gridColumn[idx].Width = lenwidth;
            else
                gridColumn[idx].Width = caption.Length * 12 + 12;

            if (code.Equals("T"))
            {
                // The first seven base columns are frozen at the left edge.
                if (idx < 7)
                    gridColumn[idx].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

                gridColumn[idx].VisibleIndex = idx;
                // Base columns show at their array position, except positions 0, 3 and 4, which
                // stay hidden but keep their index.
                gridColumn[idx].Visible = (idx == 0 || idx == 3 || idx == 4) ? false : true;

                // Position 1 is the only editable column and uses the rtchk editor as its
                // selection check box.
                if (idx == 1)
                {
                    gridColumn[idx].OptionsColumn.AllowEdit = true;
                    gridColumn[idx].ColumnEdit = rtchk;
                }

            }
            else
            {
                //******** 일반 컬럼 앞에 Tag를 붙여서 Grid에 추가한다.
                gridColumn[idx].FieldName = code + fieldname;


                // Group headers other than T00 and T09 get a shaded background so the selected
                // group stands out from the customer columns.
                if (code.Equals("T00") == false && code.Equals("T09") == false)
                {

                    gridColumn[idx].AppearanceHeader.BackColor = Color.FromArgb(184, 192, 236);
                    gridColumn[idx].AppearanceHeader.BackColor2 = Color.FromArgb(210, 209, 241);
                    gridColumn[idx].AppearanceHeader.BorderColor = Color.FromArgb(184, 192, 236);
                    gridColumn[idx].AppearanceHeader.Options.UseBackColor = true;
                    gridColumn[idx].AppearanceHeader.Options.UseBorderColor = true;
                }
            }
            // Moves to the next slot for the following call.
            idx = idx + 1;
        }
        /// <summary>
        /// Reformats a phone number by digit count after stripping hyphens and spaces. The argument
        /// must not be null, because the stripping happens before the try block.
        /// </summary>
        private string mfnCellphoneCheck(string astrCellPhone)
        {
            string strCellPhone = "";
            //전화번호 문자 제거.
            var astrPhoneNumber = astrCellPhone.Replace("-", "").Replace(" ", "");
            double nTest = 0;
            try
            {

                //숫자인지 체크.
                nTest = Convert.ToDouble(astrPhoneNumber);

                //숫자인것들.
                if (astrPhoneNumber.Length.Equals(8))
                {
                    
                    // For 8 digits, "15881234" becomes "1588-1234".
                    strCellPhone = astrPhoneNumber.Substring(0, 4) + "-" + astrPhoneNumber.Substring(4, 4);

                }
                else if (astrPhoneNumber.Length.Equals(9))
                {
                    
                    // For 9 digits, "021234567" becomes "02-123-4567".
                    strCellPhone = astrPhoneNumber.Substring(0, 2) + "-" + astrPhoneNumber.Substring(2, 3) + "-" + astrPhoneNumber.Substring(5, 4);


                }
                else if (astrPhoneNumber.Length.Equals(10))
                {

                    // For 10 digits, a "02" prefix splits 2-4-4 ("0212345678" becomes
                    // "02-1234-5678"). Any other prefix splits 3-3-4 ("0311234567" becomes
                    // "031-123-4567").
                    if (astrPhoneNumber.Substring(0, 2) == "02")
                    {
                        strCellPhone = astrPhoneNumber.Substring(0, 2) + "-" + astrPhoneNumber.Substring(2, 4) + "-" + astrPhoneNumber.Substring(6, 4);
                    }
                    else
                    {
                        strCellPhone = astrPhoneNumber.Substring(0, 3) + "-" + astrPhoneNumber.Substring(3, 3) + "-" + astrPhoneNumber.Substring(6, 4);
                    }
                }
                else if (astrPhoneNumber.Length.Equals(11))
                {

                    // For 11 digits, "01012345678" becomes "010-1234-5678".
                    strCellPhone = astrPhoneNumber.Substring(0, 3) + "-" + astrPhoneNumber.Substring(3, 4) + "-" + astrPhoneNumber.Substring(7, 4);

                }
                else
                {

                    // For any other length, the original text is returned with its separators
                    // intact.
                    strCellPhone = astrCellPhone;
                }
            }
            catch
            {
                //작성에 실패시 기존에 문자열 반환.
                strCellPhone = astrCellPhone;
            }

            return strCellPhone;

        }
        /// SMS로그기록함수
        private static void SMSLog(string s)
        {
            // Appends the line plus CRLF to a file named with the current day as yyyyMMdd followed
            // by "_SMS.txt", inside a Log folder under the application startup path. This gives
            // one file per day. The folder is created on first use, and AppendAllText creates the
            // file if it is missing.
            if (!System.IO.Directory.Exists(System.Windows.Forms.Application.StartupPath + @"\Log"))
                System.IO.Directory.CreateDirectory(System.Windows.Forms.Application.StartupPath + @"\Log");

            System.IO.File.AppendAllText(System.Windows.Forms.Application.StartupPath + @"\Log\" + DateTime.Now.ToString("yyyyMMdd") + "_SMS.txt", s + "\r\n");
        }


    }
}
