/*
 * Helper methods of the SMS auto-send setting form, which is a DevExpress window. They build a
 * delimited string of fee codes from the fee grid, show the pending save values in a message box,
 * swap the display order of two neighbouring settings through the database service and then reload
 * and refocus the grid, fill combo boxes from code tables and select items by code or name, and
 * manage the attached picture. A chosen image is checked against 1000 x 1000 pixels and 800 KB and
 * re-encoded as a JPEG under a timestamp name in ftpFileDownPath. That name is kept in _strFTPImg,
 * and the removal, upload and server-download paths all reuse it, so a picture must be added
 * before mfnServerFTPImgSave has anything to upload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using welroRen.Control;
using welroRen.Model;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using System.IO;
using iProCloud.Model;

namespace iProCloud.SMS.Setting
{
    public partial class CreateSMSAutoSendSetting : DevExpress.XtraEditors.XtraForm
    {
        #region Functions
        /// 수가상용구 코드를 생성 (예: 코드1§수가명1†코드2§수가명2 ...)
        private string mfnSugaCodeMake()
        {
            // Each row adds a "†" before itself, so the result starts with one separator that is
            // stripped at the end; rows (A1, Scaling) and (B2, Xray) give "A1§Scaling†B2§Xray".
            string strSugaCode = string.Empty;

            // Only the tab whose Tag is "008" uses fee codes, and any other tab gets an empty
            // string; the selected page must carry a Tag for this comparison to run.
            if (((Control)tabMsgGubun.SelectedTabPage).Tag.ToString() != "008")
                return "";
            if (grdSugaView.RowCount <= 0)
                return "";

            // Commits any cell still being edited, so the value typed into the active cell is part
            // of the rows read below.
            grdSugaView.CloseEditor();

            for (int i = 0; i < grdSugaView.RowCount; i++)
            {
                // Every row must hold non-null Code and SugaName values, because ToString is
                // called on each cell.
                strSugaCode = strSugaCode + "†" + grdSugaView.GetRowCellValue(i ,"Code").ToString() + "§" +
                              grdSugaView.GetRowCellValue(i, "SugaName").ToString();

            }

            if (strSugaCode.Length > 0)
            {
                return strSugaCode.Substring(1); // - 맨 첫번째 "†" 를 제외하고 return
            }
            else
            {
                return "";
            }
        }
        
        /// 메시지 저장
        private void SaveDataMessage() // 디버그용 메세지
        {
            try
            {
                // Builds one "name: value" line for each Savedata value and shows them all in a
                // single message box; nothing is written anywhere. The first line reads "A" when
                // Savedata.MsgID is null or empty and "U" otherwise.
                string a = "@iWorkingTag: " + (String.IsNullOrEmpty(Savedata.MsgID) ? "A" : "U") + "\r\n"

                        + "@iMsgID: " + Savedata.MsgID + "\r\n"
                        + "@iMsgGubun: " + Savedata.MsgGubun + "\r\n"
                        + "@iMsgSubject: " + Savedata.MsgSubject + "\r\n"
                        + "@iComments: " + Savedata.Comments + "\r\n"
                        + "@iUserID: " + LoginInfo.UserID + "\r\n"
                        + "@iSendFlag: " + Savedata.SendFlag + "\r\n"
                        + "@iTermType: " + Savedata.TermType + "\r\n"
                        + "@iTermDate: " + Savedata.TermDate.ToString() + "\r\n"
                        + "@iSendTimeType: " + Savedata.SendTimeType + "\r\n"
                        + "Savedata.SendTimeTOT: " + Savedata.SendTimeTOT + "\r\n"
                        + "Savedata.SendTimeSUN: " + Savedata.SendTimeSUN + "\r\n"
                        + "Savedata.SendTimeMON: " + Savedata.SendTimeMON + "\r\n"
                        + "Savedata.SendTimeTUE: " + Savedata.SendTimeTUE + "\r\n"
                        + "Savedata.SendTimeWED: " + Savedata.SendTimeWED + "\r\n"
                        + "Savedata.SendTimeTHU: " + Savedata.SendTimeTHU + "\r\n"
                        + "Savedata.SendTimeFRI: " + Savedata.SendTimeFRI + "\r\n"
                        + "Savedata.SendTimeSAT: " + Savedata.SendTimeSAT + "\r\n"
                        + "Savedata.DFormat: " + Savedata.DFormat + "\r\n"
                        + "Savedata.TFormat: " + Savedata.TFormat + "\r\n"
                        + "Savedata.DaysFormat: " + Savedata.DaysFormat + "\r\n"
                        + "@iFilePath: " + Savedata.FilePath + "\r\n"
                        + "@iSendTelNo: " + Savedata.SendTelNo + "\r\n"
                        + "@iLMSYN: " + Savedata.LMSYN + "\r\n"
                        + "@iDisSeq: " + Savedata.DisSeq.ToString() + "\r\n"
                        + "@iSogaeType1: " + Savedata.SogaeType1 + "\r\n"
                        + "@iSogaeType2: " + Savedata.SogaeType2 + "\r\n"
                        + "@iTendency: " + Savedata.Tendency + "\r\n"
                        + "@iCrmGubun: " + Savedata.CrmGubun + "\r\n"
                        + "@iCounselFlag: " + Savedata.CounselFlag + "\r\n"
                        + "@iSpecialType1: " + Savedata.SpecialType1 + "\r\n"
                        + "@iSpecialType2: " + Savedata.SpecialType2 + "\r\n"
                        + "@iSpecialType3: " + Savedata.SpecialType3 + "\r\n"
                        + "@iSpecialType4: " + Savedata.SpecialType4 + "\r\n"
                        + "@iDoctorID: " + Savedata.DoctorID + "\r\n" 
                        + "@iAppTreatmentKind: " + Savedata.AppTreatmentKind + "\r\n" 
                        + "@iAppDetailAppType: " + Savedata.AppDetailAppType + "\r\n"  
                        + "@iRecType: " + Savedata.RecType + "\r\n"
                        + "@iAgreement: " + Savedata.Agreement + "\r\n"
                        + "@iChild: " + Savedata.Child + "\r\n"
                        + "@iCode: " + Savedata.Code + "\r\n"  
                        + "@iParents: " + Savedata.Parents + "\r\n"
                        + "@iVisitExecuteFlag: " + Savedata.VisitExecuteFlag + "\r\n"
                        + "@iNewPatientFlag: " + Savedata.NewPatientFlag;                      

                iProMessageBox.Show(a);
            }
            catch (Exception ex)
            {
                // Any exception raised while the values are read or formatted is shown as its
                // message instead of leaving the method.
                iProMessageBox.Show(ex.Message);
            }
        }
        
        /// 순서변경
        private void mfnDisSeqChange(string astrChange)
        {
            // There is nothing to swap when the grid is empty, or when the focused row is already
            // first for "UP" or last for "DOWN".
            if(grdSearchView.RowCount <= 0) return;
            if(astrChange == "UP" && grdSearchView.FocusedRowHandle == 0) return;
            if(astrChange == "DOWN" && grdSearchView.FocusedRowHandle == grdSearchView.RowCount - 1) return;
            
            int intPreHandle = 0;
            
            // intPreHandle is the neighbour to swap with; a focused row 3 gives 2 for "UP" and 4
            // otherwise.
            if(astrChange == "UP")
                intPreHandle = grdSearchView.FocusedRowHandle - 1;
            else
                intPreHandle = grdSearchView.FocusedRowHandle + 1;

            // The command chosen by the form's Name with key "C" receives the focused row's MsgID,
            // the neighbour's MsgID and the current user, and exchanges their order in the
            // database.
            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@iMsgID", grdSearchView.GetFocusedRowCellValue("MsgID").ToString()));
            parameters.Add(new MySqlParameter("@iPreMsgID", grdSearchView.GetRowCellValue(intPreHandle, "MsgID").ToString()));
            parameters.Add(new MySqlParameter("@iUserID", LoginInfo.UserID));

            // A result of -1 is the failure value tested below; any other result counts as
            // success.
            int intTemp = mDBService.ExecuteNonQuery(Name, "C", parameters);            

            if (intTemp.Equals(-1))
                iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. 상용구 설정창을 다시 열어주세요.");
            else
                if (intTemp.Equals(-1))
                    iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. " + grdSearchView.GetRowCellValue(intPreHandle, "MsgID").ToString());
            else
                if (intTemp.Equals(-1))
                    iProMessageBox.Show("상용구 순서 변경중 오류가 발생했습니다. " + grdSearchView.GetFocusedRowCellValue("MsgID").ToString());
            
            else // 변경후 그리드 새로 Load, 그리드 선택된 rowHandle 설정
            {
                // Reloading the grid reads the new order. Focusing intPreHandle keeps the moved
                // setting selected, because it now sits where its neighbour was, and calling the
                // click handler directly runs its work for the new focus.
                AutoSMSSettingDataSearch();
                grdSearchView.FocusedRowHandle = intPreHandle;
                grdSearchView_Click(null, null);
            }
        }
        #endregion
        #region TextBox and ComboBox Event
        private void TxtEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, as Tab would, by sending a Tab keystroke.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{Tab}");
        }

        private void Cbo_SelectedValueChanged(object sender, EventArgs e)
        {
           
        }

        private void CboSpecialType1_SelectedIndexChanged(object sender,EventArgs e)
        {
            // A negative index means nothing is selected, so the colour goes back to white.
            // Otherwise the item's Data, filled from the DisSeq column by mfnComboBind, is read as
            // a 32-bit ARGB value, so it must be an integer string.
            if (cboSpecialType1.SelectedIndex < 0)
            {
                cboSpecialType1.BackColor = Color.White;
            }
            else
            {
                //근일 특이사항 칼라설정
                cboSpecialType1.BackColor = Color.FromArgb(Convert.ToInt32(((RxComboItem)cboSpecialType1.SelectedItem).Data));
            }
        }
        #endregion

        #region ComboBox
        /// 전체 데이터를 가진 Combobox에서 Item 선택 (있으면 선택, 없으면 null item을 선택(맨 처음 item entry로 Add))
        /// <param name="p_combo">대상 ComboBox</param>
        /// <param name="p_search">리스트내에서 검색할 문자열</param>
        /// <returns>문자열 존재 여부</returns>
        private bool mfnSelectComboItem(ComboBoxEdit p_combo, string p_search)
        { 
            // The two-argument form always searches by code.
            return mfnSelectComboItem(p_combo, p_search, true); 
        }

        /// <summary>
        /// Null값을 가진 Combobox에서 Item 선택 (있으면 선택, 없으면 null item을 선택(맨 처음 item entry로 Add))
        /// </summary>
        /// <param name="p_combo">대상 ComboBox</param>
        /// <param name="p_search">리스트내에서 검색할 문자열</param>
        /// <param name="pIsCode">코드값으로 검색(true) / 이름으로 검색(false)</param>
        /// <param name="pNotExistAutoSetZero">값이 없거나 일치하지 않을 때 제일 처음 index로 입력</param>
        /// <returns>문자열 존재 여부</returns>
        private bool mfnSelectComboItem(ComboBoxEdit p_combo, string p_search, bool pIsCode, bool pNotExistAutoSetZero)
        {
            // When no item matches, the first entry is selected but false is still returned, so
            // the caller can tell a fallback from a real match.
            bool vRtn = mfnSelectComboItem(p_combo, p_search, pIsCode);
            if (!vRtn) p_combo.SelectedIndex = 0;
            return vRtn;
        }

        /// <summary>
        /// Null값을 가진 Combobox에서 Item 선택 (있으면 선택, 없으면 null item을 선택(맨 처음 item entry로 Add))
        /// </summary>
        /// <param name="p_combo">대상 ComboBox</param>
        /// <param name="p_search">리스트내에서 검색할 문자열</param>
        /// <param name="pIsCode">코드값으로 검색(true) / 이름으로 검색(false)</param>
        /// <returns>문자열 존재 여부</returns>
        private bool mfnSelectComboItem(DevExpress.XtraEditors.ComboBoxEdit p_combo, string p_search, bool pIsCode)
        {
            // A null combo, an empty search string or an empty item list returns false without
            // touching the selection.
            if (p_combo == null || string.IsNullOrEmpty(p_search)) return false;
            if (p_combo.Properties.Items.Count <= 0) return false;

            for (int itemIndex = 0; itemIndex < p_combo.Properties.Items.Count; itemIndex++)
            {
                RxComboItem comboItem = p_combo.Properties.Items[itemIndex] as RxComboItem;
                // Items that are not RxComboItem are skipped.
                if (comboItem == null) continue;

                // pIsCode is passed on to RxComboItem.Equals, which decides how the comparison is
                // made; the first match wins, so duplicates resolve to the lowest index.
                if (comboItem.Equals(p_search, pIsCode))    //코드값(혹은 문자열)이 일치한다면
                {
                    p_combo.SelectedIndex = itemIndex;
                    return true;
                }
            }

            return false;
        }

        private void mfnComboBind()
        {     
            // Each single-choice combo is refilled from a code table in mFv.Setting and left on
            // its first item. cboSogaeType also keeps Desc2 as item data, and cboSpecialType1
            // keeps DisSeq, which CboSpecialType1_SelectedIndexChanged reads as a colour.
            mfnComboBind(cboSogaeType, mFv.Setting.CT_SogaeType, "CodeName", "Code" , "Desc2");
            mfnComboBind(cboTendency, mFv.Setting.CT_Tendency, "CodeName", "Code");               
            // Only CRM codes with UnUseYN = 'N' are offered; CopyToDataTable throws
            // InvalidOperationException when the filter returns no rows, so at least one such code
            // must exist.
            mfnComboBind(cboCrmGubun, mFv.Setting.CT_CrmGubun.Select("UnUseYN = 'N'").CopyToDataTable(), "CodeName", "Code");
            mfnComboBind(cboCounsel, mFv.Setting.CT_Counsel, "CodeName", "Code");
            mfnComboBind(cboSpecialType1, mFv.Setting.CT_SpecialType1, "CodeName", "Code" , "DisSeq"); // 근일 특이사항 cb -- 1
            mfnComboBind(cboSpecialType2, mFv.Setting.CT_SpecialType2, "CodeName", "Code");// cb -- 2
            mfnComboBind(cboSpecialType3, mFv.Setting.CT_SpecialType3, "CodeName", "Code");// cb -- 3
            mfnComboBind(cboSpecialType4, mFv.Setting.CT_SpecialType4, "CodeName", "Code");// cb -- 4
            mfnComboBind(cboAppDoctor, mFv.Setting.DoctorChoice, "CodeName", "Code");
            mfnComboBind(cboAppTreatmentKind, mFv.Setting.TreatmentCombo, "CodeName", "Code");
            mfnComboBind(cboRecDoctor, mFv.Setting.DoctorChoice, "CodeName", "Code");
            mfnComboBind(cboRecType, mFv.Setting.RecallCombo, "CodeName", "Code");
            mfnComboBind(cboNotInDoctor, mFv.Setting.DoctorChoice, "CodeName", "Code");
            mfnComboBind(cboNotInTreatmentKind, mFv.Setting.TreatmentCombo, "CodeName", "Code");
            mfnComboBind(cboInDoctor, mFv.Setting.DoctorChoice, "CodeName", "Code");
            // One doctor table built here is shared by four check-combos. Each starts with all
            // entries selected, and its selection event copies the chosen values into the matching
            // doctor ID field.
            DataTable yoyak = DoctorComboDataBinding();
            
            //선택과목 다중선택 가능 처리
            ccbAppDoctor.DTComboBind(yoyak, "Code", "CodeName");            
            ccbAppDoctor.DTSelectAll();  
            ccbAppDoctor.DTComboSelectedValue += new iProControl.ComControl.ucCheckCombo.ComboBoxEventHandler(this.ccbAppDoctor_DTComboSelectedValue);

            ccbRecDoctor.DTComboBind(yoyak, "Code", "CodeName");            
            ccbRecDoctor.DTSelectAll();  
            ccbRecDoctor.DTComboSelectedValue += new iProControl.ComControl.ucCheckCombo.ComboBoxEventHandler(this.ccbRecDoctor_DTComboSelectedValue);

            ccbNotInDoctor.DTComboBind(yoyak, "Code", "CodeName");            
            ccbNotInDoctor.DTSelectAll();  
            ccbNotInDoctor.DTComboSelectedValue += new iProControl.ComControl.ucCheckCombo.ComboBoxEventHandler(this.ccbNotInDoctor_DTComboSelectedValue);

            ccbInDoctor.DTComboBind(yoyak, "Code", "CodeName");            
            ccbInDoctor.DTSelectAll();  
            ccbInDoctor.DTComboSelectedValue += new iProControl.ComControl.ucCheckCombo.ComboBoxEventHandler(this.ccbInDoctor_DTComboSelectedValue);
        }

        /// <summary>
        /// Copies DoctorId and Name from mFv.Setting.DoctorCombo into Code and CodeName columns and
        /// sets Chk to "N" on every row, which is the layout passed to DTComboBind.
        /// </summary>
        private DataTable DoctorComboDataBinding()
        {
            DataTable yoyak = new DataTable();
            yoyak.Columns.Add("Code", typeof(string));
            yoyak.Columns.Add("CodeName", typeof(string));
            yoyak.Columns.Add("Chk", typeof(string));

            DataRow yoyakdr;
            foreach (DataRow dr in mFv.Setting.DoctorCombo.Rows)
            {
                yoyakdr = yoyak.NewRow();
                // The row is added before its fields are filled; the table holds this same row
                // object, so the values assigned next still end up in the table.
                yoyak.Rows.Add(yoyakdr);
                yoyakdr[0] = dr["DoctorId"];
                yoyakdr[1] = dr["Name"];
                yoyakdr[2] = "N";
            }
            return yoyak;
        }

        private void cboAppDoctor_SelectedIndexChanged(object sender, EventArgs e)
        {   
            // The check-combo is shown only when an entry other than the first is chosen. Its
            // value is cleared on every change, so switching the single combo back and forth
            // discards the earlier multi-selection; the Rec, NotIn and In pairs below behave the
            // same way.
            ccbAppDoctor.Visible = !cboAppDoctor.SelectedIndex.Equals(0) ;
            ccbAppDoctor.DTSetValue("");
        }

        private void ccbAppDoctor_DTComboSelectedValue(object sender, iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            // Each time the check-combo raises its selection event, its selected values are stored
            // in _appDoctorID.
            _appDoctorID = ccbAppDoctor.DTSelectedValue();
        }

        private void cboRecDoctor_SelectedIndexChanged(object sender, EventArgs e)
        {   
            ccbRecDoctor.Visible = !cboRecDoctor.SelectedIndex.Equals(0);
            ccbRecDoctor.DTSetValue("");
        }

        private void ccbRecDoctor_DTComboSelectedValue(object sender, iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            // Stores the recall check-combo's selected values in _recDoctorID on each selection
            // event.
            _recDoctorID = ccbRecDoctor.DTSelectedValue();
        }

        private void cboNotInDoctor_SelectedIndexChanged(object sender, EventArgs e)
        {   
            ccbNotInDoctor.Visible = !cboNotInDoctor.SelectedIndex.Equals(0);
            ccbNotInDoctor.DTSetValue("");
        }

        private void ccbNotInDoctor_DTComboSelectedValue(object sender, iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            // Stores the selected values in _notinappDoctorID on each selection event.
            _notinappDoctorID = ccbNotInDoctor.DTSelectedValue();
        }
        
        private void cboInDoctor_SelectedIndexChanged(object sender, EventArgs e)
        {   
            ccbInDoctor.Visible = !cboInDoctor.SelectedIndex.Equals(0);
            ccbInDoctor.DTSetValue("");
        }

        private void ccbInDoctor_DTComboSelectedValue(object sender, iProControl.ComControl.ucCheckCombo.ComboBoxEventArgs e)
        {
            // Stores the selected values in _inDoctorID on each selection event.
            _inDoctorID = ccbInDoctor.DTSelectedValue();
        }        

        /// DataTable 결과를 Combobox로 만듬
        /// <param name="p_combo">대상 ComboBox</param>
        /// <param name="p_dataTable">Combobox로 만들 데이터</param>
        /// <param name="p_showField">표시할 필드</param>
        /// <param name="p_keyField">값으로 가질 필드</param>
        private void mfnComboBind(ComboBoxEdit p_combo, DataTable p_dataTable, string p_showField, string p_keyField)
        {
            // An empty data field makes the five-argument overload build two-value items.
            mfnComboBind(p_combo, p_dataTable, p_showField, p_keyField, "");
        }

        /// DataTable 결과를 Combobox로 만듬
        /// <param name="p_combo">대상 ComboBox</param>
        /// <param name="p_dataTable">Combobox로 만들 데이터</param>
        /// <param name="p_showField">표시할 필드</param>
        /// <param name="p_keyField">값으로 가질 필드</param>
        /// <param name="p_dataField">데이터로 가질 필드</param>
        private void mfnComboBind(ComboBoxEdit p_combo, DataTable p_dataTable, string p_showField, string p_keyField, string p_dataField)
        {
            // Existing items are cleared first, so binding again replaces the list instead of
            // appending to it.
            p_combo.Properties.Items.Clear();

            foreach (DataRow dr in p_dataTable.Rows)
            {
                // With no data field each item gets the display and key text only; otherwise the
                // data column's text becomes the item's third value.
                if (string.IsNullOrEmpty(p_dataField))
                    p_combo.Properties.Items.Add(new RxComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString()));
                else
                    p_combo.Properties.Items.Add(new RxComboItem(dr[p_showField].ToString(), dr[p_keyField].ToString(), dr[p_dataField].ToString()));
            }
            // The first row becomes the initial selection after every bind.
            p_combo.SelectedIndex = 0;
        }

        /// 불러온 자료의 코드값으로 ComboBox 데이터를 셋팅
        /// <param name="cbo">대상 ComboBox</param>
        /// <param name="code">코드값</param>
        private void ComboEditDataSet(ComboBoxEdit cbo, string code, string text = "")
        {
            // The flag stays true only while no item has matched, so a true value after the loop
            // means neither the code nor the text was found.
            bool IsExistFlag = true;

            for (int i = 0; i < cbo.Properties.Items.Count; i++)
            {
                // With an empty code, the match is on the item name with spaces removed, compared
                // to text; otherwise it is on the code. For example, code "" and text "NewPatient"
                // match an item named "New Patient". Every item must be an RxComboItem for these
                // property reads to work.
                if (string.IsNullOrEmpty(code) ? (cbo.Properties.Items[i] as RxComboItem).Name.Replace(" " ,"").Equals(text) : (cbo.Properties.Items[i] as RxComboItem).Code.Equals(code)) //전송 구분 특정값들은 값들이 Backoffice에만 존재하는것들이 있어 이런 케이스들도 처리위해 추가
                {
                    cbo.SelectedIndex = i;
                    IsExistFlag = false;
                    break;
                }
            }

            if (IsExistFlag)
            {
                // On no match the selection is left alone and the given text is written into the
                // editor, so a value with no list entry still shows.
                cbo.Text = text;
            }
        }
        #endregion
        #region [METHOD] 사진찾기, 바꾸기, 삭제.
        /// 이미지 Upload실행
        private void bxtFilePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Any button whose caption is not "ImageAdd" removes the image.
            if (e.Button.Caption.Equals("ImageAdd"))
                ImageAdd();
            else
                ImageRemove();
        }
        /// 이미지 추가 Upload
        private void ImageAdd()
        {
            OpenFileDialog dlgFind = new OpenFileDialog();
            dlgFind.InitialDirectory = @"C:\";
            dlgFind.Filter = "Images|*.gif;*.jpg;*.jpeg;*.png";
            dlgFind.RestoreDirectory = true;
            dlgFind.Multiselect = false;
            // The dialog title states the size limits that mfnFileImgLocalSave enforces after the
            // file is picked.
            dlgFind.Title = "열기 ( ※파일크기가 800KB, 1000 X 1000 초과된 이미지는 가져오지 않습니다. )";

            if (dlgFind.ShowDialog(this) == DialogResult.OK)
            {
                string sImagePath = dlgFind.FileName;

                // The preview is built from the picked file before any check is made; a Bitmap
                // created from a path keeps that file open until the Bitmap is disposed.
                picImg.Image = new Bitmap(sImagePath);
                picImg.Visible = true;
                // bxtFilePath carries the picked path into mfnFileImgLocalSave, and an empty
                // comment box is then filled with "-".
                bxtFilePath.Text = sImagePath;
                //정상 이미지 일때만 코멘트 처리              
                mmoComments.Text = string.IsNullOrEmpty(mmoComments.Text) ? "-" :mmoComments.Text ;
            }
            // This test also runs when the dialog is cancelled, so a path still in the box is
            // converted again under a new name.
            if (bxtFilePath.Text != "")
            {
                // Passing false lets mfnFileImgLocalSave delete the earlier converted copy named
                // by _strFTPImg before a new name is chosen.
                mfnFileImgLocalSave(false);
            }
        }
        /// <summary> 이미지 제거하기 </summary>
        private void ImageRemove()
        {
            // Only the converted copy in ftpFileDownPath is deleted; the user's original file is
            // left as it is.
            bxtFilePath.Text = "";//지우기
            picImg.Image = null;
            picImg.Visible = false;
            if (File.Exists(ftpFileDownPath + _strFTPImg + ".jpg"))
                File.Delete(ftpFileDownPath + _strFTPImg + ".jpg");
        }

        /// <summary> 이미지 불러오기  </summary>
        private string mfnFileImgListServerSel(string FileName)
        {
            // The last four characters of the file's folder name become the server subfolder, so
            // "D:\data\abcd\a.jpg" gives "abcd" and the address /SMSImage/abcd/a.jpg.
            string imgDirectorty = new FileInfo(FileName).DirectoryName.Remove(0, new FileInfo(FileName).DirectoryName.Length - 4); ;
            string imgAddress = "/SMSImage/" + imgDirectorty + "/" + new FileInfo(FileName).Name;
            // The local target is ftpFileDownPath plus the bare file name; the method returns this
            // path, or "" on failure.
            string strImgFileName = ftpFileDownPath + new FileInfo(FileName).Name;
            try
            {
                if (!System.IO.Directory.Exists(ftpFileDownPath))
                    System.IO.Directory.CreateDirectory(ftpFileDownPath);

                // A missing server file, or any exception during the check or the download, clears
                // the preview and empties strImgFileName; that skips the loading block below and
                // makes the method return "".
                if (imgFtp.FtpFileExists(imgAddress))
                    imgFtp.Download(imgAddress, strImgFileName, true);
                else
                {
                    picImg.Image = null;
                    picImg.Visible = false;
                    strImgFileName = "";
                }
            }
            catch (Exception ex)
            {
                iProMessageBox.Show(ex.Message);
                picImg.Image = null;
                picImg.Visible = false;
                strImgFileName = "";
            }
            if (System.IO.File.Exists(strImgFileName))
            {
                // The bytes are read into memory and the stream is closed before decoding, so the
                // shown image holds no handle on the downloaded file.
                FileStream strStream = new FileStream(strImgFileName, FileMode.Open);
                byte[] bytImage = new byte[(int)strStream.Length];
                strStream.Position = 0;
                strStream.Read(bytImage, 0, bytImage.Length);


                strStream.Dispose();
                strStream.Close();

                picImg.Image = mfnGetImage(bytImage);
                
                // _strFTPImg takes the file name without ".jpg", the key that ImageRemove and
                // mfnFileImgLocalSave use to find the local copy.
                _strFTPImg = new FileInfo(FileName).Name.Replace(".jpg", "");


                // Oversized images only raise a warning here, whereas mfnFileImgLocalSave refuses
                // them. Size is compared in whole kilobytes, so because integer division
                // truncates, a file of up to 820,223 bytes still passes the 800 KB test.
                if (!(picImg.Image.Width <= 1000 && picImg.Image.Height <= 1000) || new FileInfo(strImgFileName).Length / 1024 > 800)
                {
                    iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나 파일 크기가 800KB를 초과하는 파일은 전송되지 않을 수 있습니다.", "이미지 확인", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            return strImgFileName;
        }

        /// <summary> 선택한 로컬 이미지를 jpg로 변환하여 다운로드 경로에 저장하고 화면에 표시함. </summary>
        private void mfnFileImgLocalSave(bool favword)
        {
            try
            {
                // The local working folder is created on first use.
                if (!System.IO.Directory.Exists(ftpFileDownPath))
                    System.IO.Directory.CreateDirectory(ftpFileDownPath);


                string a = bxtFilePath.Text;//localfilepath
                string b = new System.IO.FileInfo(a).Name.Replace(new System.IO.FileInfo(a).Extension, ""); // 파일명
                string c = new System.IO.FileInfo(a).FullName.Replace(b, "").Replace(new System.IO.FileInfo(a).Extension, ""); // 폴더위치

                // Unless favword is true, the previous converted copy is deleted before _strFTPImg
                // is replaced, since after renaming nothing would point to it.
                if (System.IO.File.Exists(ftpFileDownPath + _strFTPImg + ".jpg") && !favword) // wordSave 파일이 있다면 해당 파일을 this word의 파일명으로 저장되기 때문에 지운다.
                    System.IO.File.Delete(ftpFileDownPath + _strFTPImg + ".jpg");

                // The new name is built from the current month name, day, hour, minute and second
                // with literal unit suffixes, so it is unique only to the second.
                _strFTPImg = System.DateTime.Now.ToString("MMMMdd'일'HH'시'mm'분'ss'초'"); // WordList 파일명

                // If the source path does not exist, nothing is converted, and only a file already
                // at the new name would be loaded below.
                if (File.Exists(a)) // 선택한 파일이 존재한다면
                {
                    Image img = Image.FromFile(a);// 선택한 파일
                    FileInfo fileInfo = new FileInfo(a);

                    // A width or height over 1000, or a size over 800 whole KB, rejects the image:
                    // the preview and path are cleared, an error is shown and nothing is written.
                    if (!(img.Width <= 1000 && img.Height <= 1000) || fileInfo.Length / 1024 > 800) // 파일 크기가 800KB를 초과하면 삭제한다.
                    {
                        ImageRemove();
                        img.Dispose();
                        iProMessageBox.Show("이미지의 크기가 1000 x 1000 이 넘거나 파일 크기가 800KB를 초과하는 파일은 첨부하실 수 없습니다.", "이미지 확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //png 등 다른 형식의 이미지도 JPG 형식으로 변환하여 저장
                    Bitmap bitmap = new Bitmap(img.Width, img.Height);
                    // Redrawing onto a new bitmap of the same size and saving it with the JPEG
                    // encoder turns a GIF or PNG into a JPEG under the .jpg name.
                    Graphics graphics = Graphics.FromImage(bitmap);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));
                    bitmap.Save(this.ftpFileDownPath + this._strFTPImg + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    img.Dispose();
                }
                a = this.ftpFileDownPath + this._strFTPImg + ".jpg" ;
                if (File.Exists(a)) // this MObile word  파일이 있다면 
                {
                    // The file is read fully into memory and closed before decoding, so the
                    // converted file stays free to be uploaded or deleted later.
                    FileStream strStream = new FileStream(a, FileMode.Open); // 스트림을 열고
                    byte[] bytImage = new byte[(int)strStream.Length]; // 바이트 스트림을 읽어서
                    strStream.Position = 0;
                    strStream.Read(bytImage, 0, bytImage.Length);

                    strStream.Dispose();
                    strStream.Close();

                    // From here on, bxtFilePath points at the converted JPEG instead of the user's
                    // original file.
                    bxtFilePath.Text = a;

                    picImg.Image = mfnGetImage(bytImage); // 이미지 binding
                }

            }
            catch
            {
            }
        }
        /// <summary> Byte를 Image화 </summary>
        private Image mfnGetImage(byte[] aImageByte)
        {
            // The MemoryStream stays open because GDI+ needs the source stream to live as long as
            // the Image built from it.
            return Image.FromStream(new System.IO.MemoryStream(aImageByte));
        }
        /// <summary> Image를 ImageByte화 </summary>
        private byte[] mfnGetByte(Image aImage)
        {
            // The image is re-encoded in its RawFormat, so the bytes follow its source format.
            System.IO.MemoryStream asd = new System.IO.MemoryStream();
            aImage.Save(asd, aImage.RawFormat);

            byte[] bytes = new byte[asd.Length];

            asd.Position = 0;
            asd.Read(bytes, 0, bytes.Length);
            asd.Close();
            asd.Dispose();

            return bytes;
        }    
        
        /// <summary> FTP Img저장 함수 </summary>
        private bool mfnServerFTPImgSave()
        {
            string strFolderName = new FileInfo(bxtFilePath.Text).DirectoryName.Remove(0, new FileInfo(bxtFilePath.Text).DirectoryName.Length - 4);

            string strFTPLoadPath, strTargetPath;

            int intErrCount = 0;
            // With no converted image name, nothing is uploaded and the method returns true.
            if (!string.IsNullOrEmpty(_strFTPImg))
            {
                // The upload goes into a folder named after the current year, under the converted
                // JPEG's name.
                strTargetPath = DateTime.Now.Year.ToString() + "/"; // 연도별 폴더에 업로드
                strFTPLoadPath = ftpFileDownPath + _strFTPImg + ".jpg";
                bool isok = iProCloud.Util.FTP.SMSUpLoad(strFTPLoadPath, strTargetPath, _strFTPImg + ".jpg");

                if (isok)
                {
                    // The stored path depends on mstrServerPath. A two-character drive such as
                    // "D:" gets a fixed image-server folder tree under that drive, a path without
                    // "ImageData" gets "\ImageData" appended, and any other path is used as it is;
                    // each then adds the year folder and the file name.
                    if (mstrServerPath.Equals("C:") || mstrServerPath.Contains(":") && mstrServerPath.Length.Equals(2))
                        bxtFilePath.Text = mstrServerPath + "\\Dentop\\iProCloudServer\\ImageServer\\ImageData" + strTargetPath.Replace("/", "\\") + _strFTPImg + ".jpg";
                    else if (!mstrServerPath.ToUpper().Contains("IMAGEDATA"))
                        bxtFilePath.Text = mstrServerPath + "\\ImageData" + strTargetPath.Replace(@"/", @"\") + _strFTPImg + ".jpg";
                    else
                        bxtFilePath.Text = mstrServerPath + "\\" + strTargetPath.Replace(@"/", @"\") + _strFTPImg + ".jpg";

                    // After a successful upload, the local converted copy is deleted; on failure
                    // it is kept and the error count goes up.
                    if (File.Exists(strFTPLoadPath))
                    {
                        File.Delete(strFTPLoadPath);
                    }
                }
                else
                    intErrCount++;
            }
            
            // At most one upload is attempted, so the count shown here can only be 1.
            if (intErrCount > 0)
            {
                iProMessageBox.Show("저장중 " + intErrCount.ToString() + "건 오류..");
                return false;
            }
            else
                return true;
        }         

        private string mfnMakeTargetPath(DateTime p_indexTime)
        {
            string strOriginalFileName = "";
            strOriginalFileName = "/SMSImage/";
            // Any time in year Y gives "/SMSImage/Y/".
            return strOriginalFileName + p_indexTime.Year.ToString() + "/";
        }

        private void BringtoImage(string ImageName)
        {
            // Any local copy from an earlier load is deleted first, so mfnFileImgListServerSel
            // fetches the file again from the server.
            if (File.Exists(ftpFileDownPath + ImageName))
                File.Delete(ftpFileDownPath + ImageName);

            if (!string.IsNullOrEmpty(ImageName))
            {
                // An empty return means the server file was missing or the download failed.
                if (string.IsNullOrEmpty(mfnFileImgListServerSel(ImageName)))
                {
                    iProMessageBox.Show("저장한 파일에 오류가 있습니다. 이미지를 다시 추가 해주세요.");
                }
                else
                {
                    picImg.Visible = true;
                }
            }
            else
            {
                picImg.Visible = false;
            }
        }

        /// <summary> Mouse살짝 올리면 보이는 거 </summary>
        private void mfnRollOver(Control Ctrol, String ToolTipTitle, String SetToolTip)
        {
            // Ttip is one ToolTip shared by all hover handlers, so each call also sets the title
            // and balloon style shown for every control that uses it.
            Ttip.ToolTipIcon = ToolTipIcon.None;

            Ttip.IsBalloon = true;
            Ttip.ShowAlways = true;

            Ttip.ToolTipTitle = ToolTipTitle;
            Ttip.SetToolTip(Ctrol, SetToolTip);
        }

        private void chkSendFlag_MouseHover(object sender, EventArgs e)
        {
            CheckEdit SendFlag = sender as CheckEdit;
            String str = "";

            // MsgGubun codes "001" to "009" each choose a description; any other code leaves str
            // empty and the tooltip blank.
            switch (MsgGubun)
            {
                case "001":
                    str = "예약환자분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "002":
                    str = "리콜환자분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "003":
                    str = "신환환자분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "004":
                    str = "미내원 하신 분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "005":
                    str = "생일을 맞이하신 환자분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "006":
                    str = "소개를 해주신 분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "007":
                    str = "내원을 해주신 분께 자동전송 하도록 설정합니다. \r\n";
                    break;
                case "008":
                    str = "진료 후 수납을 하신 환자분께 문자를 전송합니다. \r\n";
                    break;
                case "009":
                    str = "예약/접수/수납을 하신 분께 자동전송 하도록 설정합니다. \r\n";
                    break;
            }
            mfnRollOver(SendFlag, "자동전송", str);
        }

        private void chkLMSYN_MouseHover(object sender, EventArgs e)
        {
            //LMS기능 제외
            CheckEdit chk = sender as CheckEdit;
        }       

        private void chkChild_MouseHover(object sender, EventArgs e)
        {
            CheckEdit chk = sender as CheckEdit;
            String str = "설정한 행위와 상관없이 만 10세 이하 환자가 진료를 본 경우 문자 전송을 할지 여부를 체크합니다.";
            mfnRollOver(chk, "만 10세 이하 전송", str);
        }

        /// <summary> DayofweekSendTime ToolTip </summary>
        private void DayofWeekToolTip()
        {
            String str = "";
            // Nothing is set when DayofweekTime has no rows, so the button keeps whatever tooltip
            // it had before.
            if (DayofweekTime.Rows.Count > 0)
            {
                String strToolTip = "";
                foreach (DataRow dr in DayofweekTime.Rows)
                {
                    switch (dr["NAME"].ToString())
                    {
                        case "MON": str = "월"; break;
                        case "TUE": str = "화"; break;
                        case "WED": str = "수"; break;
                        case "THU": str = "목"; break;
                        case "FRI": str = "금"; break;
                        case "SAT": str = "토"; break;
                        case "SUN": str = "일"; break;
                    }
                    // Four-character times are shown as HH:MM, so "0930" becomes "09:30" and the
                    // line reads like "월 [09:30]"; times of any other length are shown unchanged.
                    strToolTip = strToolTip + str + " [" + (dr["TIME"].ToString().Length.Equals(4) ? dr["TIME"].ToString().Substring(0,2) + ":" + dr["TIME"].ToString().Substring(2, 2) : dr["TIME"].ToString()) + "]\r\n";
                }
                
                btnDayofweekSendTime.ToolTip = strToolTip;
            }
        }
        #endregion
        #region Button클릭
        private void btngrdSearchUP_Click(object sender, EventArgs e)
        {
            // Moves the focused setting one place up through mfnDisSeqChange, which saves the new
            // order and reloads the grid.
            mfnDisSeqChange("UP");
        }

        private void btngrdSearchDown_Click(object sender, EventArgs e)
        {
            // Moves the focused setting one place down in the same way.
            mfnDisSeqChange("DOWN");
        }

        #endregion
    }
}
