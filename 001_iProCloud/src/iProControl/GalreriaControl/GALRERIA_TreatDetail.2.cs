/*
 * Adds the items of a stored bundle, picked by mstrGroupID, to the current treatment number and
 * saves the result. It checks the patient and insurance choice, loads the bundle rows from the
 * database, and passes them to makeGalreriaTreatment together with the control's own tables (treat
 * items, disease codes, day particulars, perio, dent, implant, extracted teeth) for a pre-check.
 * Each row the pre-check leaves in ChkReturnPopUp is answered by a dialog or by adding rows to
 * mdtDayParticular or BundleData before mfnMakeSaveData builds the save data. The Gubun values in
 * ReturnMsg then decide whether the screen is rolled back or mfnCommonSave runs and the parent
 * form is refreshed. When the same Num and GroupID is already in the treat list, the query and
 * dialogs are skipped and only the save data is rebuilt.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using iProCloud.iProControl;

using iProCloud.GALRERIAPopUp;
using iProCloud.Interface;
using iProCloud.Util;
using welroRen;
using welroRen.Control;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Data;

using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Model;
using velbeVex.ItemProperty;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail : UserControl
    {
        /// <summary>
        /// abolIn defaults to true. Passing false makes the whole call return at once, so the
        /// rebuild-only branch near the end is reached only when the duplicate check below clears
        /// abolIn.
        /// </summary>
        public void mfnBundleButtonClick(Boolean abolIn = true)
        {
            if (!abolIn)
                return;

            // Both checks return before anything on makeGalreriaTreatment is changed, so a
            // rejected click leaves no partial state behind.
            if ((_patientInfo == null) || (String.IsNullOrEmpty(_patientInfo.ID)))
            {
                iProMessageBox.Show("환자가 선택되지 않았습니다.", "보험입력", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }
            else if ((mstrUnionGubun == "C") && (String.IsNullOrEmpty(makeGalreriaTreatment.UnionType)))
            {
                // Only the "C" group must have a UnionType on makeGalreriaTreatment before a
                // bundle can be entered. Any other mstrUnionGubun value passes without one.
                iProMessageBox.Show("자보/산재 보험구분이 선택되지 않았습니다.", "보험입력", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                return;
            }

            #region 공통처리

            bool mbolres = false;  // 초진일경우 물질명 처리를 위한 변수
            bool mbolNotFace = false; // 비대면일경우 물질명 처리를 위한 변수
            bool mbolIC = false; //치과 위생관리/ 아동치과 치면열구전색술  환자 특이사항 처리를 위한 변수
            // mAddTreat gathers the AddTreat values from every "AddTreat" popup row. mbolAddTreat
            // records that at least one such row appeared, so mfnAddTreatPopup runs after a
            // successful save.
            string mAddTreat = "";
            bool mbolAddTreat = false;



            // GroupID and Num are set before the branch, so both the full entry path and the
            // rebuild-only path work on the current group and treatment number.
            makeGalreriaTreatment.GroupID = mstrGroupID;
            makeGalreriaTreatment.Num = mstrNum;

            // This filter reads the TreatItemsList held by makeGalreriaTreatment before it is
            // reassigned below. With Num '3' and GroupID 'G1', any row carrying both values means
            // the bundle was already entered for that number. abolIn then turns false and the
            // query and popups are skipped.
            if (abolIn && makeGalreriaTreatment.TreatItemsList.Select("Num = '" + mstrNum + "' AND GroupID = '" + mstrGroupID + "'").Length > 0)
            {
                abolIn = false;
            }

            #endregion

            if (abolIn)
            {
                // An empty ToothData means no tooth has been picked, and the bundle is refused.
                if (makeGalreriaTreatment.ToothData.Equals(""))
                {
                    iProMessageBox.Show("진료 입력할 치아를 먼저 선택 해주세요.", "보험입력", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    return;
                }



                #region 묶음처방 세트리스트 불러오기 및 사용시 필요 데이터

                // mbolDPopupNo records whether the scaling dialog returned a Tag. pNoteDate stays
                // empty unless a "JS" popup row sets it, and it is passed on as PNoteDate after
                // the popup loop.
                bool mbolDPopupNo = false;
                string pNoteDate = "";


                // BundleData is cleared before the new bundle is loaded and is assigned again only
                // after the MT019 check. An early return from that check therefore leaves it null
                // rather than holding an older bundle.
                makeGalreriaTreatment.BundleData = null;

                List<MySqlParameter> authSet = new List<MySqlParameter>();
                authSet.Add(new MySqlParameter("@iGroupId", mstrGroupID));

                // Runs the "BundleList" query registered for this control with the group id bound
                // as @iGroupId. Tables[0] holds the bundle rows; the code below reads them by
                // ItemsCode and InsuranceDiv and adds rows with the same columns.
                DataSet mdsTemp = _dbGALRERIA.ExecuteDataSet("GALRERIA_TreatDetail", "BundleList", authSet);

                // The MT019 check runs only when mstrUnionType is in hsUnionType and the bundle
                // has at least one row whose InsuranceDiv is not 4. A bundle made only of
                // InsuranceDiv 4 rows skips the check.
                if ((hsUnionType.Contains(mstrUnionType)) && mdsTemp.Tables[0].Select("InsuranceDiv <> 4").Length > 0)
                {
                    if (makeGalreriaTreatment.mfnMT019Check())
                    {

                        // A true result from mfnMT019Check abandons the entry after every message
                        // in ReturnMsg has been shown.
                        DataTable dtReturn = makeGalreriaTreatment.ReturnMsg;
                        foreach (DataRow rMsgRow in dtReturn.Rows)
                        {
                            iProMessageBox.Show(rMsgRow["Msg"].ToString(), "진료내역승인", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        }
                        // The table is disposed and then cleared through ReturnMsg, so the next
                        // call starts without these messages.
                        dtReturn.Dispose();
                        makeGalreriaTreatment.ReturnMsg.Clear();

                        return;
                    }
                }


                // Everything the pre-check and save steps read is placed on makeGalreriaTreatment
                // here: the bundle, the patient, the date and the control's current tables.
                makeGalreriaTreatment.BundleData = mdsTemp;
                makeGalreriaTreatment.PatientID = _patientInfo.ID;
                makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                makeGalreriaTreatment.TreatDate = mstrDate;
                makeGalreriaTreatment.DCodeList = mdtDCode;
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                makeGalreriaTreatment.PerioList = mdtPerio;
                makeGalreriaTreatment.DentList = mdsDent;
                makeGalreriaTreatment.ImplantList = mdsImplant;
                makeGalreriaTreatment.ExtToothList = mdtExtTooth;

                // GalreriaTreatId comes from the focused row of the treat grid when the grid has
                // rows. An empty grid gives an empty id.
                if (grdTreatItemsView.RowCount > 0) makeGalreriaTreatment.GalreriaTreatId = grdTreatItemsView.GetFocusedRowCellValue("GalreriaTreatId").ToString();
                else makeGalreriaTreatment.GalreriaTreatId = "";

                makeGalreriaTreatment.GalreriaDayId = mstrGalreriaDayId;
                makeGalreriaTreatment.DCode = mstrDCode;
                // NumDCode is the DCode of the first row shown in the disease grid, or empty when
                // that grid has no rows.
                makeGalreriaTreatment.NumDCode = (grdDiseaseView.RowCount > 0) ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
                // PCode and PNote are always empty strings, so PCcde and PNote start blank for
                // each bundle entry.
                string PCode = "";
                string PNote = "";
                makeGalreriaTreatment.PCcde = PCode;
                makeGalreriaTreatment.PNote = PNote;
                // The birth date loses its dashes, so the text goes from yyyy-MM-dd to yyyyMMdd.
                // It is passed with mstrDate to Util.Common.ChargeAge, and the result is converted
                // to an int.
                makeGalreriaTreatment.Age = Convert.ToInt32(Util.Common.ChargeAge(_patientInfo.BirthDate.Replace("-", ""), mstrDate, ""));
                makeGalreriaTreatment.CheckPreMakeSaveData();
                #endregion

                // After CheckPreMakeSaveData, any row in ChkReturnMsg blocks the entry. Every
                // message is shown, and the table is cleared so it does not appear again on the
                // next click. Nothing is saved.
                if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
                {
                    foreach (DataRow rwRetMsg in makeGalreriaTreatment.ChkReturnMsg.Rows)
                    {
                        iProMessageBox.Show(rwRetMsg["Msg"].ToString(), "보험입력", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    }

                    makeGalreriaTreatment.ChkReturnMsg.Clear();
                    return;
                }

                #region Treat번호 생성 후 Return 팝업

                // The popup handlers below add and remove rows on
                // makeGalreriaTreatment.BundleData, which is set to mdsTemp again here.
                makeGalreriaTreatment.BundleData = mdsTemp;
                if (makeGalreriaTreatment.ChkReturnPopUp.Rows.Count > 0)
                {
                    // Each popup row is sent to the first branch whose test it meets, in the order
                    // written. Exact codes and the "UD"/"N09"/"IA" prefixes are tested first. The
                    // "삭제재료" test on Return comes only after all of them, and any row that matches
                    // nothing falls to the medicine branch at the end.
                    foreach (DataRow rwReturnPop in makeGalreriaTreatment.ChkReturnPopUp.Rows)
                    {
                        if (rwReturnPop["ItemsCode"].ToString().Equals("UX001"))
                        {
                            using (ReadUseStandard rus = new ReadUseStandard("UX001"))
                            {
                                rus.StartPosition = FormStartPosition.CenterParent;
                                // If the dialog returns a Tag, that text is appended to the note
                                // box and TreatNote is set to the whole box. Closing the dialog
                                // without a Tag changes nothing.
                                rus.ShowDialog(this);
                                if (rus.Tag != null)
                                {
                                    txtTreatNote.Text += rus.Tag.ToString();
                                    makeGalreriaTreatment.TreatNote = txtTreatNote.Text;
                                }
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("U2233"))
                        {
                            // Any non-null Tag sets InsSc true, whether or not the Tag is true.
                            // Only a Tag equal to boolean true opens LoadGongDan: BBB310M01 for
                            // union types "1", "2" or "3", and BBE330M01 for any other type. A
                            // null Tag sets InsSc false.
                            string sUnionType = makeGalreriaTreatment.UnionType;

                            using (SearchScaling ss = new SearchScaling(sUnionType))
                            {
                                ss.StartPosition = FormStartPosition.CenterParent;
                                ss.ShowDialog(this);

                                if (ss.Tag != null)
                                {
                                    if (ss.Tag.Equals(true))
                                    {
                                        if (sUnionType.Equals("1") || sUnionType.Equals("2") || sUnionType.Equals("3"))
                                        {
                                            GalreriaCommon.LoadGongDan("S", "BBB310M01", _patientInfo, sUnionType);
                                        }
                                        else
                                        {
                                            GalreriaCommon.LoadGongDan("S", "BBE330M01", _patientInfo, sUnionType);
                                        }
                                    }
                                    mbolDPopupNo = true;
                                }
                                else
                                {
                                    mbolDPopupNo = false;
                                }

                                makeGalreriaTreatment.InsSc = mbolDPopupNo;
                            }
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("U15"))
                        {
                            string sUnionType = makeGalreriaTreatment.UnionType;

                            // For U15 the dialog's Tag controls everything. A Tag of "Y" also
                            // opens LoadGongDan on screen "D2", using BBB210M01 for union types
                            // "1" to "3" and BBE160M01 for any other type.
                            using (SearchDent fDent = new SearchDent(sUnionType))
                            {
                                fDent.StartPosition = FormStartPosition.CenterParent;
                                fDent.ShowDialog(this);

                                #region 치석제거 보고하기 유무
                                if (fDent.Tag != null)
                                {
                                    if (fDent.Tag.ToString().Equals("Y"))
                                    {
                                        if (sUnionType.Equals("1") || sUnionType.Equals("2") || sUnionType.Equals("3"))
                                        {
                                            GalreriaCommon.LoadGongDan("D2", "BBB210M01", _patientInfo, sUnionType);
                                        }
                                        else
                                        {
                                            GalreriaCommon.LoadGongDan("D2", "BBE160M01", _patientInfo, sUnionType);
                                        }
                                        
                                    }
                                    // mstrDentInsFlag becomes "A" only for a Tag of "A", and "Y"
                                    // for any other non-null Tag. A null Tag clears ChkReturnPopUp
                                    // and ends the whole entry unsaved.
                                    mstrDentInsFlag = fDent.Tag.ToString().Equals("A") ? "A" : "Y";
                                }
                                else
                                {
                                    makeGalreriaTreatment.ChkReturnPopUp.Clear();
                                    return;
                                }
                                #endregion
                            }

                            makeGalreriaTreatment.DentInsFlag = mstrDentInsFlag;
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("UB"))
                        {
                            // OK clears mbolImpAllSelfFlag and the entry continues. Cancel clears
                            // ChkReturnPopUp and ends the entry with nothing saved.
                            if (iProMessageBox.Show(rwReturnPop["Return"].ToString(), "임플란트", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                                mbolImpAllSelfFlag = false;
                            else
                            {
                                makeGalreriaTreatment.ChkReturnPopUp.Clear();
                                return;
                            }

                            makeGalreriaTreatment.ImpAllSelfFlag = mbolImpAllSelfFlag;
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("UB1"))
                        {
                            using (SearchImpTreatMaterial s = new SearchImpTreatMaterial(rwReturnPop["Return"].ToString(), mstrDate))
                            {
                                s.StartPosition = FormStartPosition.CenterParent;
                                s.ShowDialog(this);

                                if (s.Tag != null)
                                {
                                    // The Tag is cast directly to String, so this dialog is
                                    // expected to return a string code.
                                    String sCode = (String)s.Tag;

                                    // The chosen code becomes one more bundle row with
                                    // InsuranceDiv 3, Count 1, Days 1, Clause "08", Item "01" and
                                    // CalcFlag "002", so mfnMakeSaveData handles it with the
                                    // stored rows. With no Tag, no row is added.
                                    DataRow newRow = makeGalreriaTreatment.BundleData.Tables[0].NewRow();
                                    newRow["ItemsCode"] = sCode;
                                    newRow["InsuranceDiv"] = 3;
                                    newRow["Count"] = 1;
                                    newRow["Days"] = 1;
                                    newRow["Clause"] = "08";
                                    newRow["Item"] = "01";
                                    newRow["CalcFlag"] = "002";
                                    newRow["HandiAdd"] = "";
                                    newRow["CalcCodeName"] = "";
                                    makeGalreriaTreatment.BundleData.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("SIL"))
                        {
                            // The only effect is that Yes opens the "Silk" standard dialog. Either
                            // answer continues without changing the bundle.
                            if (iProMessageBox.Show(rwReturnPop["Return"].ToString() + "은(는) 봉합사를 별도 산정 할 수 없습니다." + Environment.NewLine + "봉합사 산정 기준을 확인 하시겠습니까? ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                using (ReadUseStandard rus = new ReadUseStandard("Silk"))
                                {
                                    rus.StartPosition = FormStartPosition.CenterParent;
                                    rus.ShowDialog();
                                }
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("JS"))
                        {
                            // pNoteDate takes the Tag from the date dialog and falls back to
                            // mstrDate when there is none.
                            using (CreateExamDate ced = new CreateExamDate(rwReturnPop["Return"].ToString(), mstrDate))
                            {
                                ced.StartPosition = FormStartPosition.CenterParent;
                                ced.ShowDialog();

                                if (ced.Tag != null)
                                    pNoteDate = ced.Tag.ToString();
                                else
                                    pNoteDate = mstrDate;
                            }
                        }

                    

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("JJJJJJ"))
                        {
                            using (CreateJJJJJJData crd = new CreateJJJJJJData())
                            {
                                crd.StartPosition = FormStartPosition.CenterParent;
                                crd.ShowDialog();

                                if (crd.Tag != null)
                                {
                                    // The Tag text is converted to a double and becomes
                                    // OneTimeMediDose. Without a Tag, the dose is 1.
                                    makeGalreriaTreatment.OneTimeMediDose = Convert.ToDouble(crd.Tag.ToString());

                                }
                                else
                                    makeGalreriaTreatment.OneTimeMediDose = 1;
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("AllUnder"))
                        {
                            if (iProMessageBox.Show(rwReturnPop["Return"].ToString(), "100/100미만", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                // Yes stores "Y" and any other answer stores "N".
                                makeGalreriaTreatment.AllUnderYN = "Y";
                            }
                            else
                                makeGalreriaTreatment.AllUnderYN = "N";
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Substring(0, 2).Equals("UD") ||
                                 rwReturnPop["ItemsCode"].ToString().Substring(0, 3).Equals("N09"))
                        {
                            // Reached for any ItemsCode that starts with "UD" or "N09". The
                            // dialog's Tag is added as an MT054 day-particular row with AUD "A",
                            // but only when no MT054 row with the same PNote already exists, so
                            // repeating the bundle adds no duplicate.
                            using (SearchOrthoNum son = new SearchOrthoNum(rwReturnPop["ItemsCode"].ToString(), mstrGalreriaDayId))
                            {
                                son.StartPosition = FormStartPosition.CenterParent;
                                son.ShowDialog(this);

                                if (son.Tag != null && mdtDayParticular.Select("PCode = 'MT054' AND PNote = '" + son.Tag.ToString() + "'").Length == 0)
                                {
                                    DataRow newRow = mdtDayParticular.NewRow();
                                    newRow["PCode"] = "MT054";
                                    newRow["PNote"] = son.Tag.ToString();
                                    newRow["AUD"] = "A";
                                    mdtDayParticular.Rows.Add(newRow);
                                }
                            }
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("MT051"))
                        {
                            // MT051 ensures two day-particular rows, each added with AUD "A" only
                            // if it is missing: MT002 with PNote F016, and MT051 with the popup's
                            // Return value as PNote.
                            if (mdtDayParticular.Select("PCode = 'MT002' AND PNote = 'F016'").Length == 0)
                            {
                                DataRow drThecnic = mdtDayParticular.NewRow();
                                drThecnic["PCode"] = "MT002";
                                drThecnic["PNote"] = "F016";
                                drThecnic["AUD"] = "A";
                                mdtDayParticular.Rows.Add(drThecnic);
                            }

                            if (mdtDayParticular.Select("PCode = 'MT051' AND PNote = '" + rwReturnPop["Return"].ToString() + "'").Length == 0)
                            {
                                DataRow newRow = mdtDayParticular.NewRow();
                                newRow["PCode"] = "MT051";
                                newRow["PNote"] = rwReturnPop["Return"].ToString();
                                newRow["AUD"] = "A";
                                mdtDayParticular.Rows.Add(newRow);
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("F024"))
                        {
                            // Adds one MT002 row with PNote F024 unless an identical row already
                            // exists.
                            if (mdtDayParticular.Select("PCode = 'MT002' AND PNote = 'F024'").Length == 0)
                            {
                                DataRow drThecnic = mdtDayParticular.NewRow();
                                drThecnic["PCode"] = "MT002";
                                drThecnic["PNote"] = "F024";
                                drThecnic["AUD"] = "A";
                                mdtDayParticular.Rows.Add(drThecnic);
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("F028"))
                        {
                            // Adds one MT002 row with PNote F028 unless an identical row already
                            // exists.
                            if (mdtDayParticular.Select("PCode = 'MT002' AND PNote = 'F028'").Length == 0)
                            {
                                DataRow drThecnic = mdtDayParticular.NewRow();
                                drThecnic["PCode"] = "MT002";
                                drThecnic["PNote"] = "F028";
                                drThecnic["AUD"] = "A";
                                mdtDayParticular.Rows.Add(drThecnic);
                            }
                        }

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("IB751") || rwReturnPop["ItemsCode"].ToString().Equals("IB761") || rwReturnPop["ItemsCode"].ToString().Equals("IB762"))
                        {
                            // For these three codes the dialog opens only when mstrDate comes
                            // before a fixed cutoff. The ordinal string comparison is valid
                            // because both are eight-digit yyyyMMdd values. For later dates this
                            // branch adds nothing.
                            if (mstrDate.CompareTo("20220824") < 0)
                            {
                                SearchChildDentist scd = new SearchChildDentist(mstrGalreriaDayId);
                                scd.StartPosition = FormStartPosition.CenterParent;
                                scd.ShowDialog(this);

                                // The Tag becomes an MT014 row only when no MT014 row with the
                                // same PNote exists.
                                if (scd.Tag != null && mdtDayParticular.Select("PCode = 'MT014' AND PNote = '" + scd.Tag.ToString() + "'").Length == 0)
                                {
                                    DataRow newRow = mdtDayParticular.NewRow();
                                    newRow["PCode"] = "MT014";
                                    newRow["PNote"] = scd.Tag.ToString();
                                    newRow["AUD"] = "A";
                                    mdtDayParticular.Rows.Add(newRow);
                                }
                            }
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Substring(0, 2).Equals("IA"))
                        {
                            // Any ItemsCode starting with "IA" opens the request search for this
                            // patient, day and date. Its Tag is added as an MT066 row unless one
                            // with the same PNote exists.
                            SearchRequest sr = new SearchRequest(_patientInfo.ID, mstrGalreriaDayId, mstrDate);
                            sr.StartPosition = FormStartPosition.CenterParent;
                            sr.ShowDialog(this);

                            if (sr.Tag != null && mdtDayParticular.Select("PCode = 'MT066' AND PNote = '" + sr.Tag.ToString() + "'").Length == 0)
                            {
                                DataRow newRow = mdtDayParticular.NewRow();
                                newRow["PCode"] = "MT066";
                                newRow["PNote"] = sr.Tag.ToString();
                                newRow["AUD"] = "A";
                                mdtDayParticular.Rows.Add(newRow);
                            }
                        }


                        else if (rwReturnPop["ItemsCode"].ToString().Equals("OverlapAct"))
                        {
                            // OverlapAct is true only when the user answers Yes.
                            if (iProMessageBox.Show(rwReturnPop["Return"].ToString(), "중복행위", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                makeGalreriaTreatment.OverlapAct = true;
                            else
                                makeGalreriaTreatment.OverlapAct = false;
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("Disease"))
                        {
                            string strGalreriaTreatId = "";

                            // strGalreriaTreatId is the GalreriaTreatId of the first treat row
                            // with this Num, or empty when the number has no rows yet. The
                            // TreatNote and Memo branches use the same lookup.
                            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
                            {
                                strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                            }

                            // When Return is anything other than "Y", the disease dialog is first
                            // opened hidden (opacity 0, no taskbar entry) with the selected teeth,
                            // and a main-diagnosis check follows. When Return is "Y", only the
                            // visible dialog is opened.
                            if (!rwReturnPop["Return"].ToString().Equals("Y"))
                            {
                                using (SearchDisease sd = new SearchDisease(_patientInfo.ID, mstrDate, mstrGalreriaDayId, strGalreriaTreatId, mstrGroupID, mstrNum, mdtDCode, "N"))
                                {
                                    sd.DPopUp = false;
                                    // Tooth is Tooth1 to Tooth4 joined without separators.
                                    sd.Tooth = makeGalreriaTreatment.Tooth1 + makeGalreriaTreatment.Tooth2 + makeGalreriaTreatment.Tooth3 + makeGalreriaTreatment.Tooth4;

                                    sd.TreatDate = mstrDate;
                                    sd.StartPosition = FormStartPosition.CenterParent;
                                    sd.ShowInTaskbar = false;
                                    sd.Opacity = 0;

                                    // NonInsDCode is set when no bundle row has an InsuranceDiv
                                    // other than 4. Field<Int64> requires that column to hold
                                    // 64-bit integers.
                                    if (mdsTemp.Tables[0].AsEnumerable().Where(b => !b.Field<Int64>("InsuranceDiv").Equals(4L)).Count() <= 0)
                                        sd.NonInsDCode = true;


                                    DialogResult result = sd.ShowDialog(this);
                                    // The result is read after the dialog closes, so Hide only
                                    // makes sure the form stays off screen.
                                    sd.Hide();

                                    // blnEnd records whether a dialog already saved the disease
                                    // codes through mfnDCodeChangeSave, so the fallback save below
                                    // runs only when neither dialog did.
                                    bool blnEnd = false;
                                    if (result == DialogResult.OK)
                                    {
                                        // Only a non-empty table from an OK result replaces
                                        // mdtDCode. An empty result keeps the earlier codes.
                                        DataTable dtDisease = sd.GetDisease("");

                                        if (dtDisease.Rows.Count > 0)
                                        {
                                            mdtDCode = dtDisease;
                                            grdDisease.DataSource = dtDisease;

                                            mfnDCodeChangeSave(false);
                                            blnEnd = true;
                                        }
                                    }

                                    //주상병 확인하기
                                    if (!mdtDCode.AsEnumerable().Any(d => d.Field<string>("Num") == mstrNum))
                                    {
                                        // If no mdtDCode row has Num equal to mstrNum after the
                                        // first dialog, a second, visible dialog with DPopUp true
                                        // asks again. A non-empty OK result from it is saved with
                                        // mfnDCodeChangeSave(true).
                                        using (SearchDisease sd1 = new SearchDisease(_patientInfo.ID, mstrDate, mstrGalreriaDayId, strGalreriaTreatId, mstrGroupID, mstrNum, mdtDCode, null))
                                        {
                                            sd1.DPopUp = true;

                                            sd1.TreatDate = mstrDate;
                                            sd1.StartPosition = FormStartPosition.CenterParent;

                                            DialogResult result1 = sd1.ShowDialog(this);

                                            if (result1 == DialogResult.OK)
                                            {
                                                DataTable dtDisease = sd1.GetDisease("");

                                                if (dtDisease.Rows.Count > 0)
                                                {
                                                    mdtDCode = dtDisease;
                                                    grdDisease.DataSource = dtDisease;

                                                    mfnDCodeChangeSave(true);
                                                    blnEnd = true;
                                                }
                                            }
                                        }
                                    }


                                    // The grid is bound to mdtDCode again whatever happened, so
                                    // cancelled dialogs leave the earlier codes on screen.
                                    grdDisease.DataSource = mdtDCode;

                                    // When neither dialog produced codes, the current mdtDCode is
                                    // still saved with false.
                                    if (!blnEnd)
                                        mfnDCodeChangeSave(false);

                                    // The disease values on makeGalreriaTreatment are refreshed
                                    // from the grid. NumDCode and DFlag come from its first row.
                                    // DCode comes from the first row with DiseaseKind '1' and is
                                    // left unchanged when there is no such row.
                                    makeGalreriaTreatment.DCodeList = mdtDCode;
                                    makeGalreriaTreatment.NumDCode = (grdDiseaseView.RowCount > 0) ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
                                    makeGalreriaTreatment.DFlag = (grdDiseaseView.RowCount > 0) ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString() : "";

                                    if (mdtDCode.Rows.Count > 0 && mdtDCode.Select("DiseaseKind = '1'").Length > 0)
                                        makeGalreriaTreatment.DCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();
                                }
                            }
                            else
                            {
                                // A non-empty OK result replaces mdtDCode and is saved with true.
                                // Cancelling keeps the codes as they were, and
                                // makeGalreriaTreatment is updated after the loop.
                                using (SearchDisease sd = new SearchDisease(_patientInfo.ID, mstrDate, mstrGalreriaDayId, strGalreriaTreatId, mstrGroupID, mstrNum, mdtDCode, null))
                                {
                                    sd.DPopUp = true;
                                    sd.StartPosition = FormStartPosition.CenterParent;
                                    DialogResult result = sd.ShowDialog(this);

                                    if (result == DialogResult.OK)
                                    {
                                        DataTable dtDisease = sd.GetDisease("");

                                        if (dtDisease.Rows.Count > 0)
                                        {
                                            mdtDCode = dtDisease;
                                            grdDisease.DataSource = dtDisease;

                                            mfnDCodeChangeSave(true);
                                        }
                                    }
                                }
                            }
                        }
                        else if (rwReturnPop["ItemsCode"].ToString().Equals("TreatNote"))
                        {
                            #region 비고
                            string strGalreriaTreatId = "";

                            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
                            {
                                strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                            }


                            // The note dialog receives the patient, date, treat id and the teeth
                            // selected for this entry.
                            using (CreateTreatNote ctn = new CreateTreatNote(_patientInfo.ID, mstrDate, strGalreriaTreatId, "", "", makeGalreriaTreatment.ToothData, _patientInfo))
                            {
                                ctn.StartPosition = FormStartPosition.CenterParent;
                                ctn.ShowDialog(this);

                                if (ctn.DialogResult == DialogResult.OK)
                                {
                                    // A null Tag or "Del" empties the note box. Any other Tag is
                                    // appended, so an existing note grows rather than being
                                    // replaced.
                                    if (ctn.Tag == null || ctn.Tag.Equals("Del"))
                                        txtTreatNote.Text = "";

                                    else
                                        txtTreatNote.Text += ctn.Tag.ToString();

                                    makeGalreriaTreatment.TreatNote = txtTreatNote.Text;

                                    // When the number already has treat rows, each of them gets
                                    // the new TreatNote. An empty AUD becomes "U", while rows
                                    // already marked "A" keep that mark.
                                    if (!strGalreriaTreatId.Equals(""))
                                    {
                                        foreach (DataRow r in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                                        {
                                            r["TreatNote"] = txtTreatNote.Text;
                                            if (r["AUD"].ToString() == "")
                                                r["AUD"] = "U";
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("Memo"))
                        {
                            #region 특이사항
                            string strGalreriaTreatId = "";

                            if (mdtTreatItems.Select("Num = '" + mstrNum + "'").Length > 0)
                            {
                                strGalreriaTreatId = mdtTreatItems.Select("Num = '" + mstrNum + "'")[0]["GalreriaTreatId"].ToString();
                            }

                            // Memo follows the same pattern on makeGalreriaTreatment.Note: a null
                            // Tag or "Del" empties it, and any other Tag is appended. Existing
                            // rows for this Num get an empty AUD changed to "U".
                            using (CreateTreatMemo ctm = new CreateTreatMemo())
                            {
                                ctm.GroupID = mstrGroupID;
                                ctm.StartPosition = FormStartPosition.CenterParent;
                                ctm.ShowDialog(this);

                                if (ctm.DialogResult == DialogResult.OK)
                                {
                                    if (ctm.Tag == null || ctm.Tag.Equals("Del"))
                                        makeGalreriaTreatment.Note = "";
                                    else
                                        makeGalreriaTreatment.Note += ctm.Tag.ToString();

                                    if (!strGalreriaTreatId.Equals(""))
                                    {
                                        foreach (DataRow r in mdtTreatItems.Select("Num = '" + mstrNum + "'"))
                                        {
                                            r["Note"] = txtTreatNote.Text;
                                            if (r["AUD"].ToString() == "")
                                                r["AUD"] = "U";
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        else if (rwReturnPop["ItemsCode"].ToString().Equals("AddTreat"))
                        {

                            // Setting Act.Code and calling LoadTimeCode with mstrDate loads that
                            // code's data, and its AddTreat value is then read. Values are joined
                            // with commas: "A" and then "B" give "A,B".
                            velbeVex.ItemProperty.Act.Code = rwReturnPop["Return"].ToString();
                            velbeVex.ItemProperty.Act.LoadTimeCode(mstrDate);
                            mbolAddTreat = true;
                            mAddTreat += (mAddTreat.Length > 0 ? "," : "") + velbeVex.ItemProperty.Act.AddTreat;

                        }

                    

                        // 삭제코드 예외처리.
                        else if (rwReturnPop["Return"].ToString().Equals("삭제재료"))
                        {
                            // Reached only when Return is "삭제재료" and ItemsCode matched none of the
                            // earlier branches. The name is loaded the same way as for Act. No
                            // removes the first bundle row with that ItemsCode so it is not saved;
                            // Yes keeps it.
                            String str = "";
                            velbeVex.ItemProperty.TreatMaterial.Code = rwReturnPop["ItemsCode"].ToString();
                            velbeVex.ItemProperty.TreatMaterial.LoadTimeCode(mstrDate);

                            str = velbeVex.ItemProperty.TreatMaterial.Name + "(" + rwReturnPop["ItemsCode"].ToString() + ") 는" + Environment.NewLine;
                            str = str + "삭제, 미생산 코드입니다." + Environment.NewLine;
                            str += "보험적용이 되지 않습니다. 그래도 입력하시겠습니까?";
                            if (iProMessageBox.Show(str, "보험입력", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                DataRow[] row = makeGalreriaTreatment.BundleData.Tables[0].Select("ItemsCode = '" + rwReturnPop["ItemsCode"].ToString() + "' ");
                                makeGalreriaTreatment.BundleData.Tables[0].Rows.Remove(row[0]);
                            }

                        }
                        else
                        {
                            // Every remaining row is treated as a medicine code. A Return of
                            // "약제구입" only shows a message and keeps the row.
                            String str = "";
                            velbeVex.ItemProperty.Medicine.Code = rwReturnPop["ItemsCode"].ToString();
                            velbeVex.ItemProperty.Medicine.LoadTimeCode(mstrDate);
                            if (rwReturnPop["Return"].ToString().Equals("약제구입"))
                            {
                                str = velbeVex.ItemProperty.Medicine.Name + "(" + rwReturnPop["ItemsCode"].ToString() + ")의" + Environment.NewLine;
                                str += "구입내역이 없습니다. 의약품 구입내역을 등록 해주세요.";
                                iProMessageBox.Show(str, "보험입력", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                            }
                            else
                            {
                                #region 약제항목처리
                                str = velbeVex.ItemProperty.Medicine.Name + "(" + rwReturnPop["ItemsCode"].ToString() + ") 는" + Environment.NewLine;
                                // ApplyDate is parsed as yyyyMMdd and shown in the short date
                                // format, followed by the pay division name. No removes the first
                                // bundle row with this ItemsCode.
                                str = str + DateTime.ParseExact(velbeVex.ItemProperty.Medicine.ApplyDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString() + " 기준 '";
                                str = str + velbeVex.ItemProperty.Medicine.MediPayDivNm + "' 코드입니다." + Environment.NewLine;
                                str += "보험적용이 되지 않습니다. 그래도 입력하시겠습니까?";
                                if (iProMessageBox.Show(str, "보험입력", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    DataRow[] row = makeGalreriaTreatment.BundleData.Tables[0].Select("ItemsCode = '" + rwReturnPop["ItemsCode"].ToString() + "' ");
                                    makeGalreriaTreatment.BundleData.Tables[0].Rows.Remove(row[0]);
                                }
                                #endregion
                            }
                        }
                    }

                    // ChkReturnPopUp is cleared once every row has been handled, so the next
                    // pre-check starts empty.
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();
                }
                #endregion

                #region 분리작업

                // The doctor, note date and disease data are set again after the popups, because
                // the Disease branch may have replaced mdtDCode and rebound the grid.
                makeGalreriaTreatment.TreatDoctor = CboTreatDoctor.SearchCode;
                makeGalreriaTreatment.PNoteDate = pNoteDate;

                makeGalreriaTreatment.DCodeList = mdtDCode;

                makeGalreriaTreatment.NumDCode = (grdDiseaseView.RowCount > 0) ? grdDiseaseView.GetRowCellValue(0, "DCode").ToString() : "";
                makeGalreriaTreatment.DFlag = (grdDiseaseView.RowCount > 0) ? grdDiseaseView.GetRowCellValue(0, "DiseaseKind").ToString() : "";

                // DCode changes only when some row has DiseaseKind '1'. Otherwise it keeps the
                // value set earlier.
                if (mdtDCode.Rows.Count > 0 && mdtDCode.Select("DiseaseKind = '1'").Length > 0)
                    makeGalreriaTreatment.DCode = mdtDCode.Select("DiseaseKind = '1'")[0]["DCode"].ToString();

                // The save data is built with abolIn true. DayParticularList is then set to
                // mdtDayParticular, the table the popup handlers added rows to.
                makeGalreriaTreatment.mfnMakeSaveData(abolIn);
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;

                #endregion
            }
            else
            {
                // Reached only when this bundle is already in the treat list. Only the patient and
                // tables are refreshed, and mfnMakeSaveData runs with false, without the query or
                // any dialog.
                makeGalreriaTreatment.PatientID = _patientInfo.ID;
                makeGalreriaTreatment.TreatItemsList = mdtTreatItems;
                makeGalreriaTreatment.DCodeList = mdtDCode;
                makeGalreriaTreatment.DayParticularList = mdtDayParticular;
                makeGalreriaTreatment.mfnMakeSaveData(abolIn);
            }
            // ReturnMsg now holds the outcome of building the save data. Its Gubun column drives
            // both the messages shown and the follow-up actions below.
            DataTable dtMsgReturn = makeGalreriaTreatment.ReturnMsg;

            // The three flags are reset here, set by the message loop, and used only after a
            // successful save.
            mbolres = false;
            mbolNotFace = false;
            mbolIC= false;

            int intGalreriaDayId = 0;

            #region 메세지 출력 및 본데이터 보정

            // Rows with Gubun "Resin", "AA" or "IC" only set flags and show nothing. "GALRERIA"
            // rows, "SaveChk"/"DB" rows and any other Gubun are shown with different captions and
            // icons.
            foreach (DataRow r in dtMsgReturn.Rows)
            {

                if (r["Gubun"].ToString().Equals("Resin"))
                {
                    mbolres = true;
                }
                else if (r["Gubun"].ToString().Equals("AA"))
                {
                    mbolNotFace = true;
                }
                else if (r["Gubun"].ToString().Equals("IC"))
                {
                    mbolIC = true;
                }

                else if (r["Gubun"].ToString().Equals("GALRERIA"))
                {
                    iProMessageBox.Show(r["Msg"].ToString(), "산정기준", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                }
                else if (r["Gubun"].ToString().Equals("SaveChk") || r["Gubun"].ToString().Equals("DB"))
                {
                    iProMessageBox.Show(r["Msg"].ToString(), "저장중오류", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }
                else
                    iProMessageBox.Show(r["Msg"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
            }

            // Any rows in ChkReturnMsg at this point are shown and cleared without stopping the
            // save.
            if (makeGalreriaTreatment.ChkReturnMsg.Rows.Count > 0)
            {
                foreach (DataRow rwRetMsg in makeGalreriaTreatment.ChkReturnMsg.Rows)
                {
                    iProMessageBox.Show(rwRetMsg["Msg"].ToString(), "보험입력", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                }

                makeGalreriaTreatment.ChkReturnMsg.Clear();
            }

            // A SaveChk or DB row stops the save: Save is set false and both tables are cleared. A
            // DB row, or a SaveChk message starting with "다른 자리에서 수정된 내역입니다.", reloads the bundle
            // buttons and reopens the data. Other SaveChk rows only redisplay the treatment
            // numbers.
            if (dtMsgReturn.Rows.Count > 0 && dtMsgReturn.Select("Gubun = 'SaveChk' OR Gubun = 'DB'").Length > 0)
            {
                makeGalreriaTreatment.Save = false;
                makeGalreriaTreatment.ReturnMsg.Clear();
                makeGalreriaTreatment.ChkReturnPopUp.Clear();

                if (dtMsgReturn.Select("(Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%') OR Gubun = 'DB'").Length > 0)
                {
                    mfnBundleButtonDisplay();
                    mfnCommonOpen(false);
                }

                else
                    mfnTreatNumDisplay();

            }
            else
            {
                // On the normal path the price display is refreshed before the log entry, so
                // TotalPrice, SelfFee and TreatFee in the log reflect this bundle.
                dtMsgReturn.Clear();
                makeGalreriaTreatment.ReturnMsg.Clear();
                makeGalreriaTreatment.ChkReturnPopUp.Clear();
                makeGalreriaTreatment.mfnDisplayPrice(false);

                // An empty day id is logged as 0.
                if (!mstrGalreriaDayId.Equals(""))
                    intGalreriaDayId = Convert.ToInt32(mstrGalreriaDayId);

                Main.MakeWorkLog("보험입력", _patientInfo.ID, "", "보험묶음입력Save", 500, intGalreriaDayId, mstrGroupID + ", 저장금액 " + makeGalreriaTreatment.TotalPrice + ", " + makeGalreriaTreatment.SelfFee + ", " + makeGalreriaTreatment.TreatFee);

                // mfnCommonSave runs only when the treat list has rows.
                if (makeGalreriaTreatment.TreatItemsList.Rows.Count > 0)
                    makeGalreriaTreatment.mfnCommonSave();

                // mstrNum is kept here and restored before the success handling, so the control
                // stays on the number it started with.
                string strNum = mstrNum;

                // When messages are left and Save is false, each one is shown and both tables are
                // cleared. The screen is then rolled back the same way as the SaveChk case,
                // choosing between a full reopen and a number redisplay from dtMsgReturn.
                if (makeGalreriaTreatment.ReturnMsg.Rows.Count > 0 && !makeGalreriaTreatment.Save)
                {
                    foreach (DataRow r in makeGalreriaTreatment.ReturnMsg.Rows)
                    {
                        iProMessageBox.Show(r["Msg"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    }

                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();

                    if (dtMsgReturn.Select("(Gubun = 'SaveChk' AND Msg LIKE '다른 자리에서 수정된 내역입니다.%') OR Gubun = 'DB'").Length > 0)
                    {
                        mfnBundleButtonDisplay();
                        mfnCommonOpen(false);
                    }

                    else
                        mfnTreatNumDisplay();
                }

                else
                {
                    makeGalreriaTreatment.ReturnMsg.Clear();
                    makeGalreriaTreatment.ChkReturnPopUp.Clear();

                    mstrNum = strNum;

                    // On success the parent form is refreshed according to its type. The checks
                    // are separate if statements, so a parent can match more than one. When Save
                    // is false without messages, the data is simply reopened.
                    if (makeGalreriaTreatment.Save)
                    {
                        if (this.ParentForm is GALRERIAPrice)
                        {
                            (this.ParentForm as GALRERIAPrice).DisplayPrice();
                        }


                        // The bundle panel is redrawn when a rebuild-only call leaves no row with
                        // InsuranceDiv other than 8, or when no row remains for this Num.
                        if ((!abolIn && makeGalreriaTreatment.TreatItemsList.Select("InsuranceDiv <> 8").Length == 0) || makeGalreriaTreatment.TreatItemsList.Select("Num = '" + mstrNum + "'").Length == 0)
                        {
                            if (this.ParentForm is GALRERIABundle)
                            {
                                (this.ParentForm as GALRERIABundle).DisplayBundle(mstrNum, null, null);
                            }
                        }
                        // The treatment calendar is refreshed for this patient whenever the parent
                        // supports it.
                        if (this.ParentForm is GALRERIATreatDate)
                        {
                            (this.ParentForm as GALRERIATreatDate).RefreshGalreriaCalendar(_patientInfo.ID); 
                        }
                        // Any of the three flags first reopens the data.
                        if (mbolres || mbolNotFace || mbolIC) // 초진병원일경우 물질명 변경적용.
                        {
                            mfnCommonOpen(false);
                        }


                        // Only one particular popup runs even if several flags are set, checked in
                        // the order Resin, then AA, then IC.
                        if (mbolres) mfnResinParticular();
                        else if (mbolNotFace) mfnTreatParticular();
                        else if (mbolIC) mfnNonfaceParticular();

                        // The AddTreat popup receives the comma-joined list built in the popup
                        // loop.
                        if (mbolAddTreat) mfnAddTreatPopup(mAddTreat);

                        // Last of all, a refreshable parent reloads its treatment view with true.
                        if (this.ParentForm is GALRERIARefresh)
                        {
                            (this.ParentForm as GALRERIARefresh).RefreshGalreriaTreatment(true);
                        }

                    }
                    else
                        mfnCommonOpen(false);
                }
            }

            #endregion
        }
    }
}
