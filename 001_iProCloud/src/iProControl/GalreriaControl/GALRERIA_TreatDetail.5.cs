/*
 * Handles the treatment-number buttons, the diagnosis codes tied to each treatment number, the
 * item grid's context menu, and two popups that add entries to the day's record. Most methods key
 * on mstrNum, the currently selected treatment number. They work on the in-memory tables
 * mdtTreatItems (items), mdtDCode (diagnosis codes) and mdtDayParticular (particulars). Saving
 * goes through makeGalreriaTreatment, which is loaded with these tables and then collects outcome
 * messages in ReturnMsg for the caller to show and clear. A typical path: the disease popup
 * replaces mdtDCode, mfnDCodeChangeSave copies the codes into every item row and logs them,
 * makeGalreriaTreatment saves, and mfnCommonOpen(false) is called again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using welroRen.Control;
using iProCloud.Util;
using DevExpress.XtraGrid.Views.Grid;
using MySql.Data.MySqlClient;
using iProCloud.Interface;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using velbeVex;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        #region 행위 관련...

        /// <summary>
        /// 처방전 입력 폼이 아닌 경우 비내역을 선택하여 바로 설명입력 팝업을 띄워주기 위한 함수
        /// </summary>
        private void mfnNonfaceParticular()
        {
            // The filter is set on the grid's own DataView, so it stays applied to the grid after
            // this method returns.
            DataView dv = (grdTreatItems.DataSource as System.Data.DataView);
            dv.RowFilter = "Num = '" + mstrNum + "' AND InsuranceDiv = '1' AND ItemsCode LIKE 'IC01%'";

            // ToTable copies only the rows that pass the filter, so the loop index counts filtered
            // rows, not all grid rows.
            DataTable dt = dv.ToTable();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["ItemsCode"].ToString().Substring(0, 4).Equals("IC01"))
                {
                    // Each matching row focuses the grid row at the same index and simulates a
                    // click on the PCode column through grdTreatItemsView_Click; the focus is
                    // chosen by position in the filtered copy.
                    grdTreatItemsView.FocusedRowHandle = i;
                    grdTreatItemsView.FocusedColumn = colPCode;
                    grdTreatItemsView_Click(null, null);
                }
            }
            dt.Dispose();
        }

        /// <summary>
        /// Spreads the codes in mdtDCode onto the item rows and writes one work-log entry per item
        /// row. Unless bolClick is true, it first remaps each pending (non-empty AUD) code
        /// containing K011 through mfnReturnDCode. When the remapped code differs, it rewrites
        /// DCode, Code and CodeName in mdtDCode. mfnDiseasePopup passes true, so codes picked in
        /// the popup are kept as chosen.
        /// </summary>
        private void mfnDCodeChangeSave(bool bolClick = false)
        {
            var varDCodes = from d in mdtDCode.AsEnumerable()
                            where d.Field<string>("DCode").Contains("K011") && d.Field<string>("AUD") != ""
                            select d;
            if (varDCodes.Any() && !bolClick) {
                string strDCode1, strDCode2;
                strDCode1 = ""; strDCode2 = "";

                // 저작부성질환 & 악관절장애 지료시 추가된 상병코드 변경
                foreach (DataRow dr in varDCodes)
                {
                    string[] arrDCode1;
                    arrDCode1 = new string[2];

                    // 저작부성질환 & 악관절장애에 대한 상병처방 여부 조회
                    if (dr.Field<string>("DCode").Contains("K011"))
                        arrDCode1 = mfnReturnDCode(dr.Field<string>("DCode"), dr.Field<string>("Num"));

                    if (!string.IsNullOrWhiteSpace(arrDCode1[0])) {
                        // 진료내역 테이블에 값 입력
                        strDCode1 = arrDCode1[0];
                        // Removes every parenthesised part and its leading whitespace from the
                        // looked-up name, so "X (Y)" becomes "X" before CodeName is rebuilt as
                        // "name (code)".
                        strDCode2 = System.Text.RegularExpressions.Regex.Replace(arrDCode1[1], @"\s*\([^)]*\)", "");

                        if (dr.Field<string>("DCode") != strDCode1 ) {
                            dr.SetField<string>("DCode", strDCode1);
                            dr.SetField<string>("Code", strDCode1);
                            dr.SetField<string>("CodeName", strDCode2 + " (" + strDCode1 + ")");
                        }
                    }
                }
            }

            // Each item row has all three diagnosis slots cleared and refilled, so codes removed
            // from mdtDCode do not linger on the items.
            foreach (DataRow dr in mdtTreatItems.Rows) {
                dr["DCode"] = ""; dr["DName"] = "";
                dr["DiseaseKind"] = "";
                dr["DCode2"] = ""; dr["DName2"] = "";
                dr["DiseaseKind2"] = "";
                dr["DCode3"] = ""; dr["DName3"] = "";
                dr["DiseaseKind3"] = "";
                string strSaveTip = "";

                // Codes for the row's Num fill slot 1, then slot 2, in mdtDCode order; every
                // further match is written into slot 3, so with codes A, B, C and D the row ends
                // with A, B and D.
                for (int j = 0; j < mdtDCode.Rows.Count; j++) {
                    var strDac = mdtDCode.Rows[j]["DCode"].ToString();
                    //수가 상병이랑 지정상병에 ( 명칭 ) 이 포함되어 있어서 지정상병만 명칭 처리
                    var strDname = System.Text.RegularExpressions.Regex.Replace(mdtDCode.Rows[j]["CodeName"].ToString(), @"\s*\([^)]*\)", "");
                    var strNum = mdtDCode.Rows[j]["Num"].ToString();

                    if (dr["Num"].ToString() == strNum) {
                        // strSaveTip builds a readable trail of each assignment; it is the text
                        // sent to the work log below.
                        strSaveTip += strNum + "번처치";

                        if (dr["DCode"].ToString().Equals("")) {
                            dr["DCode"] = strDac;
                            dr["DName"] = strDname;
                            dr["DiseaseKind"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                            strSaveTip += "상병1 : " + strDac + "(" + dr["DiseaseKind"].ToString() + ")";
                        }
                        else if (dr["DCode2"].ToString().Equals("")) {
                            dr["DCode2"] = strDac;
                            dr["DName2"] = strDname;
                            dr["DiseaseKind2"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                            strSaveTip += "상병2 : " + strDac + "(" + dr["DiseaseKind2"].ToString() + ")";
                        }
                        else {
                            dr["DCode3"] = strDac;
                            dr["DName3"] = strDname;
                            dr["DiseaseKind3"] = mdtDCode.Rows[j]["DiseaseKind"].ToString();
                            strSaveTip += "상병3 : " + strDac + "(" + dr["DiseaseKind3"].ToString() + ")";
                        }
                    }
                }
                
                // A row with no pending action is marked "U", so the changed codes are saved as an
                // update; rows already marked A or D keep their mark.
                dr["AUD"] = (dr["AUD"].Equals("") ? "U" : dr["AUD"].ToString());

                // 진료일련번호로 로그 처리 구분
                var intGubun = 500;
                // Log code 501 is used for updates and 500 for any other action.
                if (dr["AUD"].ToString() == "U") intGubun = 501;

                // mstrDCode takes the first code whose DiseaseKind is '1'; if there is none, it
                // keeps its previous value.
                if(mdtDCode.Select("DiseaseKind = '1'").Length > 0) 
                    mstrDCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();

                // Falls back to the treatment object's day id and then to "0", because
                // Convert.ToInt32 needs a number for the log call.
                var _InxdayId = mstrGalreriaDayId;
                if (string.IsNullOrWhiteSpace(mstrGalreriaDayId))
                {
                    if(makeGalreriaTreatment != null && !string.IsNullOrWhiteSpace(makeGalreriaTreatment.GalreriaDayId))
                        _InxdayId = makeGalreriaTreatment.GalreriaDayId;
                    else
                        _InxdayId = "0";
                }
                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "상병저장", intGubun, Convert.ToInt32(_InxdayId), strSaveTip);
            }
        }

        // DCode 비교하여 항목이 다르면 Code 및 Name도 변경 하여 return
        private string[] mfnReturnDCode(string astrDCode, string astrNum) {
            //parameter로 받은 DCode를 array 배열변수에 셋팅한다.
            string[] arrDCode = new string[2];
            // Returns {code, name} for a K011 code remapped from the teeth of its treatment
            // number, or two nulls when no name is found. The first qualifying tooth number
            // decides. Its first character picks a group (1, 2, 5, 6 or 3, 4, 7, 8), and its
            // second character picks the code. For teeth "16,17", "16" falls in the first group
            // with '6', giving K01161.
            arrDCode[0] = astrDCode;

            if (astrDCode.Contains("K011")) {
                //해당 치아번호에 대한 처방 코드 List로 생성(overbite, crossbite, openbite)
                List<string> lstToothNumList = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == astrNum).
                                                                    SelectMany(word => word.Field<string>("ToothNumber").Split(',')).
                                                                    Distinct().ToList();

                // 진찰내역에서 치아번호가 Null 일경우 Stcl save시 넘어온 치아번호 정보로 목록에 담기
                if (!lstToothNumList.Any() && makeGalreriaTreatment != null)
                {
                    // When the items carry no tooth numbers, the comma-separated ToothData kept on
                    // makeGalreriaTreatment is used instead.
                    if (!string.IsNullOrEmpty(makeGalreriaTreatment.ToothData))
                    {
                        string[] ToothList = makeGalreriaTreatment.ToothData.Split(',');
                        lstToothNumList = ToothList.AsEnumerable().Distinct().ToList();
                    } 
                }

                // 처방 치아번호가 정상Bite(1,2,5), 비정상Bite(3,4,7) 일 경우 분류
                var enumBite1 = lstToothNumList.Where(u => (u.Substring(0, 1) == "1") || (u.Substring(0, 1) == "2") || (u.Substring(0, 1) == "5") || (u.Substring(0, 1) == "6"));
                var enumBite2 = lstToothNumList.Where(u => (u.Substring(0, 1) == "3") || (u.Substring(0, 1) == "4") || (u.Substring(0, 1) == "7") || (u.Substring(0, 1) == "8"));

                // The first group is checked first, so a list with teeth from both groups is
                // decided by the first-group tooth. A second character outside the cases leaves
                // the incoming code unchanged.
                if (enumBite1 != null && enumBite1.Any())
                {
                    switch (enumBite1?.FirstOrDefault().Substring(1, 1))
                    {
                        case "8":
                            arrDCode[0] = "K01163"; break;
                        case "7":
                            arrDCode[0] = "K01162"; break;
                        case "6":
                            arrDCode[0] = "K01161"; break;
                        case "5":
                        case "4":
                            arrDCode[0] = "K0114"; break;
                        case "3":
                            arrDCode[0] = "K0112"; break;
                        case "2":
                        case "1":
                            arrDCode[0] = "K0110"; break;
                        default:
                            break;
                    }
                }
                else if (enumBite2 != null && enumBite2.Any())
                {
                    switch (enumBite2?.FirstOrDefault().Substring(1, 1))
                    {
                        case "8":
                            arrDCode[0] = "K01173"; break;
                        case "7":
                            arrDCode[0] = "K01172"; break;
                        case "6":
                            arrDCode[0] = "K01171"; break;
                        case "5":
                        case "4":
                            arrDCode[0] = "K0115"; break;
                        case "3":
                            arrDCode[0] = "K0113"; break;
                        case "2":
                        case "1":
                            arrDCode[0] = "K0111"; break;
                        default:
                            break;
                    }
                }

                // arrDCode[0] starts as the K011 code passed in, so the name lookup runs whether
                // or not a tooth matched.
                if (arrDCode[0] != "")
                {
                    // 상병코드에 대한 상병명칭 조회 (Order By DESC)
                    var strSql = @"SELECT KoreanName 
                                    FROM FavoriteDisease 
                                    WHERE DiseaseCode = @DiseaseCode 
                                        AND Deference = (SELECT MAX(Deference) FROM FavoriteDisease WHERE REPLACE(ApplyTime,'-','') <= @ApplyDate)";

                    // The query reads KoreanName for the code from the FavoriteDisease revision
                    // with the highest Deference. Only revisions whose ApplyTime, dashes removed,
                    // is not later than mstrDate count, compared as strings. With no such row, the
                    // name stays null.
                    var lstParams = new List<MySqlParameter>
                    {
                        new MySqlParameter("@DiseaseCode", arrDCode[0] ?? ""),
                        new MySqlParameter("@ApplyDate", mstrDate ?? "")
                    };

                    var dtDCode = Sql.ExecuteData(strSql, lstParams);
                    if (dtDCode.Rows.Count > 0) arrDCode[1] = dtDCode.Rows[0][0].ToString();
                    dtDCode.Dispose();
                }
            }

            // A missing code or name turns the result into two nulls, which mfnDCodeChangeSave
            // treats as "leave this code alone".
            if (string.IsNullOrEmpty(arrDCode[0]) | string.IsNullOrEmpty(arrDCode[1])) {
                arrDCode = new string[2];
            }

            return arrDCode;
        }

        /// <summary>
        /// 진찰내역 관련 정보 변경
        /// <param name="strGubun">변경 정보</param>
        /// <param name="strData">저장 정보</param>
        /// </summary>
        private void mfnNumUpdate(string strGubun, string strData)
        {
            // Same day-id fallback as in mfnDCodeChangeSave, needed for the numeric log parameter.
            var _InxdayId = mstrGalreriaDayId;
            if (string.IsNullOrWhiteSpace(mstrGalreriaDayId)) {
                if(makeGalreriaTreatment != null && !string.IsNullOrWhiteSpace(makeGalreriaTreatment.GalreriaDayId))
                    _InxdayId = makeGalreriaTreatment.GalreriaDayId;
                else
                    _InxdayId = "0";
            }

            // Refuses the change, without logging, while any updated item of the current number
            // has an empty ToothNumber.
            if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND AUD = 'U' AND ToothNumber = ''").Length != 0)
            {
                iProMessageBox.Show("치아번호를 확인 해주세요.", "보험입력");
                return;
            }

            // The log entry is written before the change is sent to makeGalreriaTreatment.
            Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "보험" + strGubun + "Save", 501, Convert.ToInt32(_InxdayId), strData);
            string strGubun1 = "";
            // Maps the field name to the change kind passed to mfnChangeGalreriaNum; any other
            // name passes an empty kind.
            switch (strGubun)
            {
                case "내역설명":
                    strGubun1 = "TN"; break;

                case "진료의사":
                    strGubun1 = "TC"; break;

                case "진료과":
                    strGubun1 = "TD"; break;
            }

            makeGalreriaTreatment.UserID = iProCloud.Model.LoginInfo.UserID;
            makeGalreriaTreatment.mfnChangeGalreriaNum(strGubun1, strData);
            // Takes the item table back from the treatment object, so later edits work on its
            // refreshed copy.
            mdtTreatItems = makeGalreriaTreatment.TreatItemsList; //진찰 내역 테이블 갱신
        }

        private void mBtnTreatNum_Click(object sender, EventArgs e)
        {
            // The clicked button's text is its 1-based treatment number, so button "3" is
            // mBtnTreatNum[2]; Int32.Parse throws if the text is not a number.
            String strBtnText;
            int intBtnText;
            Button sfBtn = new Button();
            sfBtn = (Button)sender;
            strBtnText = sfBtn.Text;
            intBtnText = Int32.Parse(strBtnText);
            // -99 marks that no button is highlighted yet, so there is no previous button to
            // reset.
            if (mSelectedTreatNumIndex == -99)
            {
                mSelectedTreatNumIndex = intBtnText - 1;
                mBtnTreatNum[intBtnText - 1].FlatStyle = FlatStyle.Flat;
                mBtnTreatNum[intBtnText - 1].FlatAppearance.BorderSize = 0;
                mBtnTreatNum[intBtnText - 1].FlatAppearance.BorderColor = Color.FromArgb(210, 221, 243);
                mBtnTreatNum[intBtnText - 1].BackColor = Color.FromArgb(156, 154, 187);
                mBtnTreatNum[intBtnText - 1].ForeColor = Color.Black;
                mBtnTreatNum[intBtnText - 1].Font = fontSelectNum;
            }
            else
            {
                // Resets the previously selected button to the unselected look before highlighting
                // the new one.
                mBtnTreatNum[mSelectedTreatNumIndex].FlatStyle = FlatStyle.Flat;
                mBtnTreatNum[mSelectedTreatNumIndex].FlatAppearance.BorderSize = 0;
                mBtnTreatNum[mSelectedTreatNumIndex].FlatAppearance.BorderColor = Color.FromArgb(210, 221, 243);
                mBtnTreatNum[mSelectedTreatNumIndex].BackColor = Color.FromArgb(240, 240, 240);
                mBtnTreatNum[mSelectedTreatNumIndex].ForeColor = Color.Black;
                mBtnTreatNum[mSelectedTreatNumIndex].Font = fontNum;
                mSelectedTreatNumIndex = intBtnText - 1;
                mBtnTreatNum[intBtnText - 1].FlatStyle = FlatStyle.Flat;
                mBtnTreatNum[intBtnText - 1].FlatAppearance.BorderSize = 0;
                mBtnTreatNum[intBtnText - 1].FlatAppearance.BorderColor = Color.FromArgb(210, 221, 243);
                mBtnTreatNum[intBtnText - 1].BackColor = Color.FromArgb(156, 154, 187);
                mBtnTreatNum[intBtnText - 1].ForeColor = Color.Black;
                mBtnTreatNum[intBtnText - 1].Font = fontSelectNum;
            }
            // mstrNum is set before mfnTeethNumberSet and mfnTreatNumDisplay run, since both read
            // the current number.
            mstrNum = Convert.ToString(intBtnText);
            mfnTeethNumberSet();
            mfnTreatNumDisplay();
        }
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // With no day record yet, nothing saved exists to delete, so mfnCommonOpen(false) is
            // called instead.
            if (mstrGalreriaDayId == "")
            {
                mfnCommonOpen(false);
            }
            else
            {
                if (grdTreatItemsView.RowCount > 0)
                {
                    // mstrUnionType is compared as a string, so single-character values 4 through
                    // 7 lead to the MT019 check.
                    if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0)
                    {
                        // The check applies only when the current number has an item that is
                        // neither InsuranceDiv 4 nor MediPayDiv 4. A true result from
                        // mfnMT019Check shows its messages and blocks the delete.
                        if (mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> '4' AND MediPayDiv <> 4").Length != 0)
                        {
                            if (makeGalreriaTreatment.mfnMT019Check())
                            {
                                var dtReturnMsg = makeGalreriaTreatment.ReturnMsg;
                                foreach (DataRow drReturnMsg in dtReturnMsg.Rows)
                                {
                                    iProMessageBox.Show(drReturnMsg["Msg"].ToString());
                                }
                                dtReturnMsg.Dispose();
                                makeGalreriaTreatment.ReturnMsg.Clear();
                                return;
                            }
                        }
                    }
                    // The count of visible treatment numbers drops before mfnDeleteNum runs.
                    mMaxVisibledTreatNumIndex--;
                    mfnDeleteNum();
                }
                else
                {
                    iProMessageBox.Show("삭제할 처치번호를 클릭해주세요.");
                }
            }
        }
        private void grdTreatItemsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // When colCount2 is shown, the grid's own menu is allowed; otherwise it is suppressed,
            // and contTreat is configured and shown at the mouse instead.
            if (colCount2.Visible)
            {
                e.Allow = true;
            }
            else
            {
                e.Allow = false;
                내역변경ToolStripMenuItem.Visible = false;
                if (grdTreatItemsView.RowCount <= 0)
                {
                    내역삭제ToolStripMenuItem.Visible = false;
                    진찰료추가ToolStripMenuItem.Visible = false;
                    재료대변경ToolStripMenuItem.Visible = false;
                    비급여적용ToolStripMenuItem.Visible = false;
                }
                else
                {
                    내역삭제ToolStripMenuItem.Visible = true;
                    if (AddTreat) 진찰료추가ToolStripMenuItem.Visible = true; //AddTreat 버튼이 Visible 일때만 진찰료추가ToolStripMenuItem Visible 가 true
                    // The material-change item appears only for an InsuranceDiv 3 row whose item
                    // code contains L75.
                    if (grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "InsuranceDiv").ToString() == "3")
                        if (grdTreatItemsView.GetRowCellValue(grdTreatItemsView.FocusedRowHandle, "ItemsCode").ToString().Contains("L75"))
                            재료대변경ToolStripMenuItem.Visible = true;
                }
                // For an InsuranceDiv 2 row, the shared ItemProperty.Medicine is pointed at the
                // item and loaded for the treatment date with dashes removed. Item 5 is shown only
                // when its MediPaydiv is 3.
                if (grdTreatItemsView.RowCount > 0 && grdTreatItemsView.GetFocusedRowCellValue("InsuranceDiv").ToString().Equals("2"))
                {
                    ItemProperty.Medicine.Code = grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString();
                    ItemProperty.Medicine.LoadTimeCode(TreatDate.Replace("-", ""));
                    if (ItemProperty.Medicine.MediPaydiv == 3) //3. 선별급여
                    {
                        if (grdTreatItemsView.GetFocusedRowCellValue("MediPayDiv").ToString().Equals("4"))
                        {
                            // contTreat.Items[5] is addressed by position, so reordering the menu
                            // changes which item this label and visibility apply to. The label is
                            // 급여적용 when the row's MediPayDiv is 4 and 비급여적용 otherwise.
                            contTreat.Items[5].Text = "급여적용";
                        }
                        else
                            contTreat.Items[5].Text = "비급여적용";
                        contTreat.Items[5].Visible = true;
                    }
                    else
                        contTreat.Items[5].Visible = false;
                }
                else
                    contTreat.Items[5].Visible = false;
                contTreat.Show(Control.MousePosition);
            }
        }
        private void btnDCode_Click(object sender, EventArgs e)
        {
            // A loaded patient is required, since the popup is opened with the patient ID.
            if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;
            mfnDiseasePopup();
        }
        private void 상병추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDCode_Click(null, null);
        }

        private void 상병변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_patientInfo == null || string.IsNullOrEmpty(_patientInfo.ID)) return;
            // Nothing is changed without a focused diagnosis row; its DCode preselects the entry
            // in the popup.
            if (grdDiseaseView.FocusedRowHandle < 0) return;
            mfnDiseasePopup(grdDiseaseView.GetFocusedRowCellValue("DCode").ToString());
        }

        /// <summary>
        /// Opens the disease search for the current number; on OK, replaces mdtDCode with the
        /// result and spreads it onto the items. A number that already has a GalreriaTreatId is
        /// updated with kind "DC" and the main code. An unsaved number goes through
        /// mfnDisplayPrice(false) and mfnCommonSave. Save messages are then shown, and a
        /// conflicting-edit message triggers a reload.
        /// </summary>
        private void mfnDiseasePopup(string astrDCode = "")
        {
            string strGalreriaTreatId = "";
            if (!(grdTreatItemsView.RowCount > 0)) return;

            // The first item row of the current number supplies GalreriaTreatId; an empty value
            // means that number has no saved treatment yet.
            if (mdtTreatItems.Rows.Count > 0
                && grdTreatItemsView.RowCount > 0
                && mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
                strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();

            using (GALRERIAPopUp.SearchDisease SD = new GALRERIAPopUp.SearchDisease(_patientInfo.ID, mstrDate, mstrGalreriaDayId, strGalreriaTreatId, "", mstrNum, mdtDCode, (string)null))
            {
                // A passed code preselects that entry. NonInsDCode is set when the saved number's
                // items all have InsuranceDiv 4 or MediPayDiv 4.
                if (astrDCode.Length > 0) SD.SelectDCode = astrDCode;

                //급여에서 비급여상병 조회시 설정
                if (!string.IsNullOrEmpty(strGalreriaTreatId) && mdtTreatItems.Select("Num = '" + mstrNum + "' AND InsuranceDiv <> 4 AND MediPayDiv <> 4").Length == 0)
                    SD.NonInsDCode = true;

                SD.StartPosition = FormStartPosition.CenterParent;

                DialogResult returnValue = SD.ShowDialog(this);

                if (returnValue == DialogResult.OK)
                {
                    var dt = SD.GetDisease(astrDCode);
                    if (dt.Rows.Count > 0)
                    {
                        mdtDCode = dt;
                        grdDisease.DataSource = dt;
                        // Passing true skips the K011 remapping, keeping the popup's choice, while
                        // still filling the items' diagnosis slots and logging.
                        mfnDCodeChangeSave(true);
                        string strAUD = "";

                        if (!strGalreriaTreatId.Equals(""))
                        {
                            makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                            makeGalreriaTreatment.GalreriaTreatId = strGalreriaTreatId;
                            makeGalreriaTreatment.Num = mstrNum;
                            makeGalreriaTreatment.DCodeList = mdtDCode;
                            makeGalreriaTreatment.DCode = mstrDCode;
                            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                            // Only the code with DiseaseKind '1' is sent as the main diagnosis;
                            // without one, no change call is made, though strAUD is still set to
                            // "U".
                            if(mdtDCode.Select("DiseaseKind = '1'").Length > 0)
                                makeGalreriaTreatment.mfnChangeGalreriaNum("DC", mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString());
                            strAUD = "U";
                        }
                        else if (mdtTreatItems.Rows.Count > 0 && (string.IsNullOrEmpty(mstrGalreriaDayId) || string.IsNullOrEmpty(mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString())))
                        {
                            // Reached when the number has no saved treatment id. The item and code
                            // tables are handed over, then mfnDisplayPrice(false) runs before
                            // mfnCommonSave.
                            makeGalreriaTreatment.Num = mstrNum;
                            makeGalreriaTreatment.DCodeList = mdtDCode;
                            makeGalreriaTreatment.DCode = mstrDCode;
                            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                            makeGalreriaTreatment.mfnDisplayPrice(false);
                            makeGalreriaTreatment.mfnCommonSave();
                            strAUD = "A";
                        }

                        if (!strAUD.Equals("")) 
                        {
                            var dtReturnMsg = makeGalreriaTreatment.ReturnMsg;
                            foreach (DataRow drReturnMsg in dtReturnMsg.Rows)
                            {
                                //.'Save',"DB",에러 발생 시 메시지 처리
                                if (drReturnMsg["Gubun"].ToString().Equals("SaveChk") || drReturnMsg["Gubun"].ToString().Equals("DB"))
                                {
                                    iProMessageBox.Show(drReturnMsg["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else iProMessageBox.Show(drReturnMsg["Msg"].ToString());
                            }
                            // A SaveChk message with this prefix marks a conflicting edit: pending
                            // state is discarded and mfnCommonOpen(false) runs. The return skips
                            // the final mfnDCodeDisplay.
                            if (dtReturnMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
                            {
                                makeGalreriaTreatment.ReturnMsg.Clear();
                                makeGalreriaTreatment.ChkReturnPopUp.Clear();
                                mfnCommonOpen(false);
                                return;
                            }

                            makeGalreriaTreatment.ReturnMsg.Clear();
                            makeGalreriaTreatment.ChkReturnPopUp.Clear();
                            if (dtReturnMsg.Rows.Count > 0) dtReturnMsg.Dispose();

                            // After a successful new save, the control reloads and then refreshes
                            // the price or calendar of whichever parent form hosts it.
                            if (strAUD.Equals("A") && makeGalreriaTreatment.Save == true) 
                            {
                                mfnCommonOpen(false);
                                if (this.ParentForm is GALRERIAPrice form2)
                                {
                                    form2.DisplayPrice();
                                }
                                if (this.ParentForm is GALRERIATreatDate form1)
                                {
                                    form1.RefreshGalreriaCalendar(_patientInfo.ID);
                                }
                            }
                            else
                            {
                                // In every other case, the pending flags on the codes are cleared
                                // so a later save does not resend them.
                                foreach (DataRow dr in mdtDCode.Select("AUD <> ''")) 
                                {
                                    dr["AUD"] = "";
                                }
                            }
                        }
                        // In _txMode, the main form's chart for the treatment date is refreshed
                        // too.
                        if (_txMode)
                        {
                            ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
                        }
                    }
                    dt.Dispose();
                    // Redraws the diagnosis list for the current number after any OK result, even
                    // one that returned no rows.
                    mfnDCodeDisplay(mstrNum);
                }
            }
        }
        private void txtMT002_Click(object sender, EventArgs e)
        {
            // At least one item and a patient ID are required before the popup opens.
            if (!(grdTreatItemsView.RowCount > 0)) return;
            if (string.IsNullOrEmpty(_patientInfo.ID)) return;
            GALRERIAPopUp.SearchMT002 sf = new GALRERIAPopUp.SearchMT002(_patientInfo, mstrDate);
            sf.StartPosition = FormStartPosition.CenterParent;
            sf.ShowDialog();
            if (sf.Tag != null) {
                string[] arrFeet = (string[])sf.Tag;
                // The popup leaves a string array in Tag only when confirmed; element 0 becomes
                // the MT002 note and element 1 the MT014 note.
                DataRow dr = mdtDayParticular.NewRow();
                dr["PCode"] = "MT002";
                dr["PNote"] = arrFeet[0];
                dr["AUD"] = "A";
                mdtDayParticular.Rows.Add(dr);
                dr = mdtDayParticular.NewRow();
                dr["PCode"] = "MT014";
                dr["PNote"] = arrFeet[1];
                dr["AUD"] = "A";
                // Both rows are added with AUD "A", then the whole particular table is handed to
                // makeGalreriaTreatment and saved with mfnCommonSave.
                mdtDayParticular.Rows.Add(dr);

                //내역을 DataBase로 DataTable을 보내 저장
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                //의치료 상세내역 저장
                makeGalreriaTreatment.mfnCommonSave();
            }
        }
        #endregion
    }
}
