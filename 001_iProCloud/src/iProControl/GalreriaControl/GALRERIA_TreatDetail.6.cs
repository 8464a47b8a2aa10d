/*
 * Adds and deletes treatment items for the current treatment number (mstrNum) through the shared
 * makeGalreriaTreatment object, then reloads this control and tells the parent form to refresh.
 * Adding validates the inputs, opens an item picker, runs a pre-add check and any popups it asks
 * for, copies this control's tables and fields into makeGalreriaTreatment, and only then calls
 * AddGalreriaItem. Deleting may first run a check for union types "4" to "7", removes either one
 * item or hands off to toolStripMenuItem2_Click, then recomputes the price and saves. Both paths
 * read makeGalreriaTreatment.ReturnMsg and clear it, and ChkReturnPopUp, so the next action starts
 * with empty tables. A conflict message from the save check makes either path fall back to a full
 * reload with mfnCommonOpen(false).
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Windows.Forms;
using iProCloud.GALRERIA;
using iProCloud.Interface;
using iProCloud.Model;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        /// <summary>
        /// Adds a treatment item for the current treatment number (mstrNum). The order is fixed:
        /// validate the inputs, pick an item, run the pre-add check, open any popups it asks for,
        /// copy this control's state into makeGalreriaTreatment, add the item, show messages, then
        /// reload the view.
        /// </summary>
        private void 내역추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The checks form one chain. The first one that fails shows its message and nothing
            // else runs, so tooth, department, doctor and disease are tested in that order.
            if (makeGalreriaTreatment.ToothData.Equals(""))
            {
                iProMessageBox.Show("진료 입력할 치아를 먼저 선택 해주세요.");
            }
            else if (CboTreatDept.SearchCode.Equals(""))
            {
                iProMessageBox.Show("진료과를 선택 해주세요.");
            }
            else if (CboTreatDoctor.SearchCode.Equals(""))
            {
                iProMessageBox.Show("진료의사를 선택 해주세요.");
            }
            else if (grdDiseaseView.RowCount <= 0 && mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num") == mstrNum && t.Field<int>("InsuranceDiv") != 4 && t.Field<int>("InsuranceDiv") != 8).Count() > 0)
            {
                iProMessageBox.Show("상병을 선택 해야 합니다.");
            }
            else
            {
                // Only the U2233 popup branch sets this flag. It reaches InsSc below and stays
                // false when that popup is not requested.
                var bolCheck = false;

                using (var commonSetting = new CreateSugaSetting())
                {
                    // When mstrUnionGubun is "G" the picker gets ShowMode 99. Every other value
                    // gives 100.
                    commonSetting.ShowMode = mstrUnionGubun.Equals("G") ? 99 : 100;
                    commonSetting.SearchMode = true;
                    commonSetting.StartPosition = FormStartPosition.CenterParent;
                    commonSetting.ShowDialog(this);

                    // When the picker leaves Tag null, the handler returns before anything on
                    // makeGalreriaTreatment has changed.
                    if (commonSetting.Tag == null) return;

                    // Element 0 of the picker result is checked here, written to the work log and
                    // compared with the resin codes near the end. Element 1 becomes ItemsCode and
                    // element 2 becomes InsuraceDiv.
                    var arrParam = (string[])commonSetting.Tag;

                    if (arrParam[0].ToString() == null ||
                        arrParam[0].ToString() == "") return;

                    // These three values are set before CheckPreAddGalreriaItem, and its two
                    // result tables, ChkReturnMsg and ChkReturnPopUp, are read straight after it.
                    makeGalreriaTreatment.ItemsCode = arrParam[1].ToString();
                    makeGalreriaTreatment.InsuraceDiv = arrParam[2].ToString();
                    makeGalreriaTreatment.Num = mstrNum;
                    makeGalreriaTreatment.CheckPreAddGalreriaItem();

                    // Any row in ChkReturnMsg stops the add. Every message is shown, the table is
                    // cleared so the next attempt starts empty, and the handler returns without
                    // adding.
                    if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
                    {
                        foreach (DataRow dr in makeGalreriaTreatment.ChkReturnMsg.Rows)
                        {
                            iProMessageBox.Show(dr["Msg"].ToString(), "보험입력");
                        }
                        makeGalreriaTreatment.ChkReturnMsg.Clear();
                        return;
                    }

                    // Each popup row is handled by its ItemsCode. A row that matches no branch is
                    // skipped, and the table is cleared once the loop ends.
                    if (makeGalreriaTreatment.ChkReturnPopUp.Rows.Count > 0)
                    {
                        foreach (DataRow dr in makeGalreriaTreatment.ChkReturnPopUp.Rows)
                        {
                            if (dr["ItemsCode"].ToString().Equals("UX001"))
                            {
                                using (var readStandard = new GALRERIAPopUp.ReadUseStandard("UX001"))
                                {
                                    readStandard.StartPosition = FormStartPosition.CenterParent;
                                    readStandard.ShowDialog(this);

                                    if (readStandard.Tag != null)
                                    {
                                        // A comma goes in only when the note already has
                                        // non-whitespace text. A note "A" with tag "B" becomes
                                        // "A,B", and an empty note becomes "B". Every row of the
                                        // current number then gets the new note and AUD "U".
                                        txtTreatNote.Text += (string.IsNullOrWhiteSpace(txtTreatNote.Text) ? "" : ",") + readStandard.Tag;
                                        foreach (var drF in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                                        {
                                            drF["TreatNote"] = txtTreatNote.Text;
                                            drF["AUD"] = "U";
                                        }
                                    }
                                }
                            }
                            else if (dr["ItemsCode"].ToString().Equals("U2233"))
                            {
                                var unionType = makeGalreriaTreatment.UnionType;
                                using (var searchScaling = new GALRERIAPopUp.SearchScaling(unionType))
                                {
                                    searchScaling.StartPosition = FormStartPosition.CenterParent;
                                    searchScaling.ShowDialog(this);

                                    if (searchScaling.Tag != null)
                                    {
                                        if (searchScaling.Tag.Equals(true))
                                        {
                                            // Union types "1", "2" and "3" load one form code and
                                            // any other type loads the other. The load happens
                                            // only when the popup's Tag equals true.
                                            if (unionType.Equals("1") || unionType.Equals("2") ||
                                                unionType.Equals("3"))
                                            {
                                                GalreriaCommon.LoadGongDan("S", "BBB310M01", _patientInfo, unionType);
                                            }
                                            else
                                            {
                                                GalreriaCommon.LoadGongDan("S", "BBE330M01", _patientInfo, unionType);
                                            }
                                        }
                                        // Any non-null Tag sets the flag, even when Tag is not
                                        // true. A null Tag clears it.
                                        bolCheck = true;
                                    }
                                    else
                                    {
                                        bolCheck = false;
                                    }
                                }
                            }
                            else if (dr["ItemsCode"].ToString().Equals("U15"))
                            {
                                var unionType = makeGalreriaTreatment.UnionType;
                                using (var searchDent = new GALRERIAPopUp.SearchDent(unionType))
                                {
                                    searchDent.StartPosition = FormStartPosition.CenterParent;
                                    searchDent.ShowDialog(this);
                                    if (searchDent.Tag != null)
                                    {
                                        if (searchDent.Tag.ToString().Equals("Y"))
                                        {
                                            // As in the branch above, union types "1" to "3"
                                            // choose one form code. The load runs only for a Tag
                                            // of "Y".
                                            if (unionType.Equals("1") || unionType.Equals("2") ||
                                                unionType.Equals("3"))
                                            {
                                                GalreriaCommon.LoadGongDan("D2", "BBB210M01", _patientInfo, unionType);
                                            }
                                            else
                                            {
                                                GalreriaCommon.LoadGongDan("D2", "BBE160M01", _patientInfo, unionType);
                                            }
                                        }
                                        // A Tag of "A" stores "A", and any other non-null Tag
                                        // stores "Y". A null Tag returns from the whole handler,
                                        // so no item is added.
                                        mstrDentInsFlag = searchDent.Tag.ToString().Equals("A") ? "A" : "Y";
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            else if (dr["ItemsCode"].ToString().Equals("JJJJJJ"))
                            {
                                using (var createJJJJJJData = new GALRERIAPopUp.CreateJJJJJJData())
                                {
                                    createJJJJJJData.StartPosition = FormStartPosition.CenterParent;
                                    createJJJJJJData.ShowDialog();

                                    // The popup's Tag text is parsed as the one-time dose. With no
                                    // Tag the dose defaults to 1.
                                    if (createJJJJJJData.Tag != null)
                                        makeGalreriaTreatment.OneTimeMediDose =
                                            Convert.ToDouble(createJJJJJJData.Tag.ToString());
                                    else makeGalreriaTreatment.OneTimeMediDose = 1;
                                }
                            }
                            else if (dr["ItemsCode"].ToString().Equals("AllUnder"))
                            {
                                // The question text comes from the row's Return column. Yes stores
                                // "Y" and any other answer stores "N".
                                if (iProMessageBox.Show(dr["Return"].ToString(), "100/100", MessageBoxButtons.YesNo)
                                    == DialogResult.Yes)
                                {
                                    makeGalreriaTreatment.AllUnderYN = "Y";
                                }
                                else makeGalreriaTreatment.AllUnderYN = "N";
                            }
                            else if (dr["ItemsCode"].ToString().Substring(0, 2).Equals("UD"))
                            {
                                using (var orthoSurgeryNum =
                                       new GALRERIAPopUp.SearchOrthoNum(dr["ItemsCode"].ToString(), mstrGalreriaDayId))
                                {
                                    orthoSurgeryNum.StartPosition = FormStartPosition.CenterParent;
                                    orthoSurgeryNum.ShowDialog(this);

                                    if (orthoSurgeryNum.Tag != null)
                                    {
                                        // A non-null Tag adds a new day-particular row with code
                                        // MT054, the Tag text as its note and AUD "A".
                                        DataRow salesAdd = mdtDayParticular.NewRow();
                                        salesAdd["PCode"] = "MT054";          //증례번호
                                        salesAdd["PNote"] = orthoSurgeryNum.Tag.ToString();  //증례번호
                                        salesAdd["AUD"] = "A";
                                        mdtDayParticular.Rows.Add(salesAdd);
                                    }
                                }
                            }
                        }
                        makeGalreriaTreatment.ChkReturnPopUp.Clear();
                    }

                    // Everything from here through line 248 must be set before AddGalreriaItem runs,
                    // because that call reads these lists and fields.
                    makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                    makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                    makeGalreriaTreatment.PerioList = mdtPerio;
                    makeGalreriaTreatment.DentList = mdsDent;
                    makeGalreriaTreatment.ImplantList = mdsImplant;
                    makeGalreriaTreatment.DCodeList = mdtDCode;
                    makeGalreriaTreatment.ExtToothList = mdtExtTooth;
                    makeGalreriaTreatment.DCode = mstrDCode;
                    // DFlag and NumDCode both come from the first row of the disease grid. Both
                    // are empty when the grid has no rows.
                    makeGalreriaTreatment.DFlag = grdDiseaseView.RowCount > 0
                        ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString()
                        : "";
                    makeGalreriaTreatment.NumDCode = grdDiseaseView.RowCount > 0
                        ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString()
                        : "";
                    makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
                    makeGalreriaTreatment.TreatDept = CboTreatDept.SearchCode;
                    makeGalreriaTreatment.TreatNote = txtTreatNote.Text;

                    // The treatment id comes from the focused row of the items grid. It is empty
                    // when that grid has no rows.
                    if (grdTreatItemsView.RowCount > 0)
                        makeGalreriaTreatment.GalreriaTreatId = grdTreatItemsView.GetFocusedRowCellValue("GalreriaTreatId").ToString();
                    else makeGalreriaTreatment.GalreriaTreatId = "";

                    // With no tooth chosen and existing rows for this number, the tooth fields are
                    // copied from the first such row.
                    if (makeGalreriaTreatment.ToothData.Equals("") &&
                        mdtTreatItems.Select("Num = '" + mstrNum + "'").Length != 0)
                    {
                        DataRow[] dr = mdtTreatItems.Select("Num = '" + mstrNum + "'");
                        makeGalreriaTreatment.ToothData = dr[0]["ToothNumber"].ToString();
                        makeGalreriaTreatment.Tooth1 = dr[0]["Tooth1"].ToString();
                        makeGalreriaTreatment.Tooth2 = dr[0]["Tooth2"].ToString();
                        makeGalreriaTreatment.Tooth3 = dr[0]["Tooth3"].ToString();
                        makeGalreriaTreatment.Tooth4 = dr[0]["Tooth4"].ToString();
                    }

                    makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                    makeGalreriaTreatment.TreatDate = mstrDate;
                    makeGalreriaTreatment.DivisionLaborKind = mstrDivisionLaborKind;
                    makeGalreriaTreatment.HandiAdd = mbolHandiAdd;
                    makeGalreriaTreatment.InsDNP01 = mbolInsDNP01;
                    makeGalreriaTreatment.InsINP01 = mbolInsINP01;
                    makeGalreriaTreatment.InsSc = bolCheck;
                    makeGalreriaTreatment.DentInsFlag = mstrDentInsFlag;
                    makeGalreriaTreatment.TreatGasanCode = mstrTreatGasanCode;
                    // Both checks run on makeGalreriaTreatment after its lists have been assigned
                    // above.
                    makeGalreriaTreatment.DentAllSelfFlag = makeGalreriaTreatment.CheckInsteredDent();
                    makeGalreriaTreatment.ImpAllSelfFlag = makeGalreriaTreatment.CheckInsteredImplant();
                    makeGalreriaTreatment.IndDate = mstrIndDate;
                    makeGalreriaTreatment.CarNo = mstrCarNo;
                    makeGalreriaTreatment.GuaranteesNo = mstrGuaranteesNo;
                    makeGalreriaTreatment.CarCompany = mstrCarCompany;
                    makeGalreriaTreatment.UpdDate = mstrUpdDate;
                    makeGalreriaTreatment.AddGalreriaItem();
                    // When mstrGalreriaDayId is empty, the log uses the GalreriaDayId that AddGalreriaItem set,
                    // 0 while the day is not saved (no 상병 yet).
                    int.TryParse(mstrGalreriaDayId.Equals("") ? makeGalreriaTreatment.GalreriaDayId : mstrGalreriaDayId, out int logDayId);
                    // The log's last argument is element 0 of the picker result.
                    Main.MakeWorkLog("보험입력", _patientInfo.ID, _patientInfo.ChartID, "보험내역추가", 500, logDayId,
                        arrParam[0].ToString());
                    var dtbMsg = makeGalreriaTreatment.ReturnMsg;
                    // Rows are shown according to Gubun. "Resin" rows are not shown. "GALRERIA"
                    // rows appear as information, "SaveChk" and "DB" rows as warnings, and all
                    // others as plain messages.
                    foreach (DataRow dr in dtbMsg.Rows)
                    {
                        if (dr["Gubun"].ToString().Equals("Resin"))
                        {
                        }
                        else if (dr["Gubun"].ToString().Equals("GALRERIA"))
                        {
                            iProMessageBox.Show(dr["Msg"].ToString(), "산정기준", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                        {
                            iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                        else iProMessageBox.Show(dr["Msg"].ToString(), "");
                    }

                    // A SaveChk row whose text starts with this message reloads the whole view.
                    // Any other SaveChk row only redraws the treatment numbers and the parent's
                    // price. In both cases Save becomes false, so the reload block below is
                    // skipped.
                    if (dtbMsg.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
                    {
                        makeGalreriaTreatment.Save = false;
                        mfnCommonOpen(false);
                    }
                    else if (dtbMsg.Rows.Count > 0 && dtbMsg.Select("Gubun = 'SaveChk' ").Length != 0)
                    {
                        makeGalreriaTreatment.Save = false;
                        mfnTreatNumDisplay();
                        if (ParentForm is GALRERIAPrice)
                        {
                            ((GALRERIAPrice)ParentForm).DisplayPrice();
                        }
                    }

                    // Both tables are cleared so that messages from this add do not show up on the
                    // next action.
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();

                    if (makeGalreriaTreatment.Save)
                    {
                        if (bolAddCharge)
                        {
                            // mstrNum is saved before the reload by day id and put back
                            // afterwards, so the same treatment number stays current.
                            var strNum = mstrNum;
                            mfnCommonOpen(mstrGalreriaDayId);
                            mstrNum = strNum;
                        }
                        else
                        {
                            mfnCommonOpen(false);
                            if (ParentForm is GALRERIAPrice)
                            {
                                ((GALRERIAPrice)ParentForm).DisplayPrice();
                            }
                        }

                        // The current number's button is clicked again to redisplay its items. The
                        // button index is mstrNum minus 1, so mstrNum "3" selects mBtnTreatNum[2].
                        mBtnTreatNum_Click(mBtnTreatNum[Convert.ToInt32(mstrNum) - 1], null);
                        if (bolAddCharge && !string.IsNullOrEmpty(arrParam[1].ToString()))
                        {
                            // With an added charge, the first row of this number holding the
                            // picked code gets Count2 copied from Count.
                            var dr = mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" +
                                                          arrParam[1].ToString() + "'")[0];
                            dr["Count2"] = dr["Count"];
                        }
                    }

                    // mfnResinParticular runs only for these three picked codes, and only when
                    // Save is still true.
                    if ((arrParam[0].ToString().Equals("U0239") || arrParam[0].ToString().Equals("U0240") ||
                         arrParam[0].ToString().Equals("U0241")) && makeGalreriaTreatment.Save) mfnResinParticular();

                    // A GALRERIARefresh parent is refreshed whatever the outcome, including when
                    // the save failed.
                    if (ParentForm is GALRERIARefresh)
                    {
                        ((GALRERIARefresh)ParentForm).RefreshGalreriaTreatment(false);
                    }

                    dtbMsg.Dispose();
                }
            }
        }

        private void 내역삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing focused, so the handler returns.
            if (grdTreatItemsView.RowCount < 1) return;

            var strItemsCode = grdTreatItemsView.GetFocusedRowCellValue("ItemsCode").ToString();
            var strGalreriaTreatId = grdTreatItemsView.GetFocusedRowCellValue("GalreriaTreatId").ToString();
            
            // These are string comparisons, so single-character types "4" to "7" pass. The check
            // then applies only when the focused item has a row whose InsuranceDiv is not '4' and
            // whose MediPayDiv is not 4.
            if (mstrUnionType.CompareTo("4") >= 0 && mstrUnionType.CompareTo("7") <= 0 &&
                mdtTreatItems.Select("GalreriaTreatID = '" + strGalreriaTreatId + "' AND ItemsCode = '" + strItemsCode +
                                     "' AND InsuranceDiv <> '4' AND MediPayDiv <> 4").Length != 0)
            {
                // When mfnMT019Check returns true, its ReturnMsg rows are shown and cleared, and
                // the deletion stops before any change is made.
                if (makeGalreriaTreatment.mfnMT019Check())
                {
                    var dtbMsg = makeGalreriaTreatment.ReturnMsg;

                    foreach (DataRow dr in dtbMsg.Rows)
                    {
                        iProMessageBox.Show(dr["Msg"].ToString(), "");
                    }

                    dtbMsg.Dispose();
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    return;
                }
            }
            
            // UpdDate and the item table are handed over before either delete path runs, and
            // before the price and save calls that follow it.
            makeGalreriaTreatment.UpdDate = mstrUpdDate;
            makeGalreriaTreatment.TreatItemsList = mdtTreatItems;

            // This counts the other non-8 items that share the same GalreriaTreatID. Zero means the
            // focused item is the treatment's last billable one.
            if (mdtTreatItems.Select("InsuranceDiv <> 8 AND GalreriaTreatID = '" + strGalreriaTreatId + "' AND ItemsCode <> '" +
                                     strItemsCode + "'").Length == 0)
            {
                // Example: treatment T1 holds items A and B, neither with InsuranceDiv 8. Deleting
                // A finds B, so mfnDeleteItems removes A alone. Deleting B when it is the only one
                // hands off here instead.
                toolStripMenuItem2_Click(null, null);
            }
            else makeGalreriaTreatment.mfnDeleteItems(strGalreriaTreatId, strItemsCode, true);
            // The price is recomputed before the save. ReturnMsg is read only after both calls.
            makeGalreriaTreatment.mfnDisplayPrice(false);
            makeGalreriaTreatment.mfnCommonSave();

            var dtb = makeGalreriaTreatment.ReturnMsg;

            foreach (DataRow dr in dtb.Rows)
            {
                // Unlike the add path, there is no special case for Resin or GALRERIA rows here.
                // SaveChk and DB rows are warnings and everything else is plain.
                if (dr["Gubun"].ToString().Equals("SaveChk") || dr["Gubun"].ToString().Equals("DB"))
                {
                    iProMessageBox.Show(dr["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                else iProMessageBox.Show(dr["Msg"].ToString(), "");
            }

            // The same conflict message as in the add path clears both tables and reloads the
            // view. Every other outcome takes the longer refresh sequence below.
            if (dtb.Select("Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%'").Length != 0)
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                makeGalreriaTreatment.ChkReturnPopUp.Clear();
                mfnCommonOpen(false);
            }
            else
            {
                makeGalreriaTreatment.ReturnMsg.Clear();
                makeGalreriaTreatment.ChkReturnPopUp.Clear();
                
                if (mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "'").Length != 0)
                {
                    // The newer update date from makeGalreriaTreatment is kept only while rows for
                    // this treatment id remain.
                    mstrUpdDate = makeGalreriaTreatment.UpdDate;
                }
                
                if (makeGalreriaTreatment.GroupID != null || makeGalreriaTreatment.GroupID != "")
                {
                    // The current number's button is clicked again so its remaining items are
                    // redisplayed. The index is mstrNum minus 1.
                    mBtnTreatNum_Click(mBtnTreatNum[Convert.ToInt32(mstrNum) - 1], null);
                }

                // If no items other than InsuranceDiv 8 are left, or none for this treatment id,
                // the doctor combo is reset to the stored doctor and the view fully reloaded. A
                // GALRERIABundle parent also redisplays the current number.
                if (mdtTreatItems.Select("InsuranceDiv <> 8").Length == 0 ||
                    mdtTreatItems.Select("GalreriaTreatId = '" + strGalreriaTreatId + "'").Length == 0)
                {
                    CboTreatDoctor.DTSetComboCode(makeGalreriaTreatment.TreatDoctor);
                    mfnCommonOpen(false);
                    if (ParentForm is GALRERIABundle)
                    {
                        ((GALRERIABundle)ParentForm).DisplayBundle(mstrNum, null, null);
                    }
                }

                // The parent's calendar is refreshed only when the item table is completely empty.
                if (mdtTreatItems.Rows.Count == 0)
                {
                    if (ParentForm is GALRERIATreatDate)
                    {
                        ((GALRERIATreatDate)ParentForm).RefreshGalreriaCalendar(_patientInfo.ID);
                    }
                }

                // The price parent and the refresh parent are updated on every path that is not a
                // conflict.
                if (ParentForm is GALRERIAPrice)
                {
                    ((GALRERIAPrice)ParentForm).DisplayPrice();
                }

                if (ParentForm is GALRERIARefresh)
                {
                    ((GALRERIARefresh)ParentForm).RefreshGalreriaTreatment(false);
                }

                dtb.Dispose();
            }
        }
        /// <summary>
        /// The handler has no body, so choosing this menu item changes nothing.
        /// </summary>
        private void 내역변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Both guards return and no code follows them, so a selection has no effect in any case.
        /// </summary>
        private void cboDFlag_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            if (_patientInfo.ID.Equals("")) return;
            if (mbolOpenFlag) return;
        }
    }
}
