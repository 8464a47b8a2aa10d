/*
 * Drives the prescription pop-up's interaction layer: choosing one of six prescription slots,
 * pushing header values onto every grid row, adding a medicine row from a search dialog, and the
 * save, print, delete and exit buttons. Slot selection sets mstrCheckSave to "U" when the slot's
 * button already shows its own number and "A" otherwise, and BtnAll_Click later reads that value
 * to decide whether to print. Grid rows carry an AUD marker: new rows get "A", and header edits
 * turn an empty marker into "U". The TreatUnionType of the first row of mdsPrescription.Tables[3]
 * picks the treatment-division combo code in both pay-division handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using iProCloud.GALRERIA;
using iProCloud.Model;
using iProCloud.Report;
using velbeVex;
using welroRen;
using welroRen.Control;
using System;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ItemProperty = velbeVex.ItemProperty;

namespace iProCloud.GALRERIAPopUp
{
    public partial class CreatePrescription : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 버튼 기능 처리
        /// </summary>
        /// <param name="strFlag"></param>
        private void mfnSettingBtnSeq(string strFlag)
        {
            // A slot can only be opened when the slot before it is filled, meaning its button text
            // equals its own number. For example, strFlag "3" while btnSeq2.Text is not "2" shows
            // the message and changes nothing else. Slot 1 is never blocked.
            if (strFlag == "2" && btnSeq1.Text != "1")
            {
                iProMessageBox.Show("1번처방전이 비어 있습니다.", "알림");
            }
            else if (strFlag == "3" && btnSeq2.Text != "2")
            {
                iProMessageBox.Show("2번처방전이 비어 있습니다.", "알림");
            }
            else if (strFlag == "4" && btnSeq3.Text != "3")
            {
                iProMessageBox.Show("3번처방전이 비어 있습니다.", "알림");
            }
            else if (strFlag == "5" && btnSeq4.Text != "4")
            {
                iProMessageBox.Show("4번처방전이 비어 있습니다.", "알림");
            }
            else if (strFlag == "6" && btnSeq5.Text != "5")
            {
                iProMessageBox.Show("5번처방전이 비어 있습니다.", "알림");
            }
            else
            {
                // The second code and name fields are cleared on every accepted slot switch, so a
                // value typed for the old slot does not carry over.
                TxtDCode2.Text = "";
                TxtDName2.Text = "";

                // Each branch highlights the chosen button in (156,154,187) with white text and
                // resets the other five to grey (232,232,232) with black text. It then sets
                // mstrCheckSave to "U" when the chosen button already shows its number, or to "A"
                // for an empty slot.
                if (strFlag == "1")
                {
                    btnSeq1.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq1.ForeColor = Color.White;
                    btnSeq2.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq2.ForeColor = Color.Black;
                    btnSeq3.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq3.ForeColor = Color.Black;
                    btnSeq4.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq4.ForeColor = Color.Black;
                    btnSeq5.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq5.ForeColor = Color.Black;
                    btnSeq6.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq6.ForeColor = Color.Black;
                    if (btnSeq1.Text == "1")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }
                else if (strFlag == "2")
                {
                    btnSeq1.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq1.ForeColor = Color.Black;
                    btnSeq2.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq2.ForeColor = Color.White;
                    btnSeq3.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq3.ForeColor = Color.Black;
                    btnSeq4.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq4.ForeColor = Color.Black;
                    btnSeq5.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq5.ForeColor = Color.Black;
                    btnSeq6.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq6.ForeColor = Color.Black;
                    if (btnSeq2.Text == "2")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }
                else if (strFlag == "3")
                {
                    btnSeq1.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq1.ForeColor = Color.Black;
                    btnSeq2.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq2.ForeColor = Color.Black;
                    btnSeq3.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq3.ForeColor = Color.White;
                    btnSeq4.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq4.ForeColor = Color.Black;
                    btnSeq5.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq5.ForeColor = Color.Black;
                    btnSeq6.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq6.ForeColor = Color.Black;
                    if (btnSeq3.Text == "3")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }
                else if (strFlag == "4")
                {
                    btnSeq1.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq1.ForeColor = Color.Black;
                    btnSeq2.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq2.ForeColor = Color.Black;
                    btnSeq3.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq3.ForeColor = Color.Black;
                    btnSeq4.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq4.ForeColor = Color.White;
                    btnSeq5.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq5.ForeColor = Color.Black;
                    btnSeq6.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq6.ForeColor = Color.Black;

                    if (btnSeq4.Text == "4")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }
                else if (strFlag == "5")
                {
                    btnSeq1.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq1.ForeColor = Color.Black;
                    btnSeq2.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq2.ForeColor = Color.Black;
                    btnSeq3.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq3.ForeColor = Color.Black;
                    btnSeq4.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq4.ForeColor = Color.Black;
                    btnSeq5.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq5.ForeColor = Color.White;
                    btnSeq6.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq6.ForeColor = Color.Black;
                    if (btnSeq5.Text == "5")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }
                else
                {
                    btnSeq1.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq1.ForeColor = Color.Black;
                    btnSeq2.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq2.ForeColor = Color.Black;
                    btnSeq3.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq3.ForeColor = Color.Black;
                    btnSeq4.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq4.ForeColor = Color.Black;
                    btnSeq5.BackColor = Color.FromArgb(232, 232, 232);
                    btnSeq5.ForeColor = Color.Black;
                    btnSeq6.BackColor = Color.FromArgb(156, 154, 187);
                    btnSeq6.ForeColor = Color.White;

                    if (btnSeq6.Text == "6")
                    {
                        this.mstrCheckSave = "U";
                    }
                    else
                    {
                        this.mstrCheckSave = "A";
                    }
                }

                // The prescription buttons are reset before the grid is reloaded for the chosen
                // slot. The finished-state buttons are applied only if that slot returned rows, so
                // an empty slot keeps the initial button state.
                this.mfnInitPresButton();
                this.grdPrescriptionItems.DataSource = this.mfnPrescriptionSelect(strFlag);
                if (this.grdPrescriptionItemsView.RowCount > 0) this.mfnFinPresdButton();
            }
        }

        /// <summary>
        /// 작성자 선택했을 때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboTreatDoctor_DTComboSelectedValue(object sender, iProCloud.iProControl.ucDoctorCombo.ComboBoxEventArgs e)
        {
            // An empty SearchCode means no author is selected, so the buttons are not refreshed.
            if (!CboTreatDoctor.SearchCode.Equals(""))
                this.mfnSelectButtons();
        }

        /// <summary>
        /// 보험구분
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repMediPayDiv_EditValueChanged(object sender, EventArgs e)
        {
            // The flag stays raised for the whole recalculation and is lowered at the end.
            mbolMediPayDiv = true;
            // Commits the in-cell edit first, so GetRowCellValue below reads the newly chosen pay
            // division and not the old one.
            grdPrescriptionItemsView.CloseEditor();
            string strMediPaydiv = "";
            int intCnt = 0;
            // The default "005" matches no case label in the switch below. If Tables[3] has no
            // rows, the combo is left unchanged.
            string strUnionType = "005";
            for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
            {
                strMediPaydiv = grdPrescriptionItemsView.GetRowCellValue(i, "MediPayDiv").ToString();
                if (strMediPaydiv.Equals("4"))
                {
                    intCnt = intCnt + 1;
                }
                // The combo is set on every pass through the loop, so the value left after the
                // last row decides. With three rows all "4", rows 1 and 2 go through the
                // union-type switch and row 3 sets "005". If any row is not "4", the last pass
                // uses the union-type mapping.
                if (grdPrescriptionItemsView.RowCount == intCnt)
                {
                    CboPresTreatDiv.DTSetComboCode("005");
                }
                else
                {
                    if (mdsPrescription.Tables[3].Rows.Count > 0)
                        strUnionType = mdsPrescription.Tables[3].Rows[0]["TreatUnionType"].ToString();

                    // Union types 1 to 3 map to "001", 4 to 7 to "002", 0 and 8 to "005", 9 to
                    // "004" and 10 to "003". Any other value, including an empty string, leaves
                    // the combo as it is.
                    switch (strUnionType)
                    {
                        case "1":
                        case "2":
                        case "3":
                            CboPresTreatDiv.DTSetComboCode("001"); break;
                        case "4":
                        case "5":
                        case "6":
                        case "7":
                            CboPresTreatDiv.DTSetComboCode("002"); break;
                        case "0":
                        case "8":
                            CboPresTreatDiv.DTSetComboCode("005"); break;
                        case "9":
                            CboPresTreatDiv.DTSetComboCode("004"); break;
                        case "10":
                            CboPresTreatDiv.DTSetComboCode("003"); break;
                    }
                }
            }
            mbolMediPayDiv = false;
        }

        #region 상단 데이터 선택
        /// <summary>
        /// 원외처방여부
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboMedi_DTComboSelectedValue(object sender, iProCloud.iProControl.ucCombo.ComboBoxEventArgs e)
        {
            // While mbolCombo is set, selecting a value does not touch the grid or the
            // treatment-division combo.
            if (mbolCombo)
                return;

            string strUnionType = "005";
            for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
            {
                // Overwrites MediPayDiv on every row with the header choice. Unlike the dose,
                // count and days handlers, it does not mark AUD.
                grdPrescriptionItemsView.SetRowCellValue(i, "MediPayDiv", CboMedi.SearchCode);
            }

            // Pay division "4" forces "005" directly and skips the union-type lookup.
            if (CboMedi.SearchCode.ToString().Equals("4"))
            {
                CboPresTreatDiv.DTSetComboCode("005");
            }
            else
            {
                if (mdsPrescription.Tables[3].Rows.Count > 0)
                {
                    // An empty TreatUnionType keeps the default "005", which matches no case, so
                    // the combo stays unchanged. The same outcome as having no row at all.
                    if (!mdsPrescription.Tables[3].Rows[0]["TreatUnionType"].ToString().Equals(""))
                        strUnionType = mdsPrescription.Tables[3].Rows[0]["TreatUnionType"].ToString();
                }

                // Uses the same union-type to combo-code mapping as
                // repMediPayDiv_EditValueChanged.
                switch (strUnionType)
                {
                    case "1":
                    case "2":
                    case "3":
                        CboPresTreatDiv.DTSetComboCode("001"); break;
                    case "4":
                    case "5":
                    case "6":
                    case "7":
                        CboPresTreatDiv.DTSetComboCode("002"); break;
                    case "0":
                    case "8":
                        CboPresTreatDiv.DTSetComboCode("005"); break;
                    case "9":
                        CboPresTreatDiv.DTSetComboCode("004"); break;
                    case "10":
                        CboPresTreatDiv.DTSetComboCode("003"); break;
                }
            }
        }

        /// <summary>
        /// 1회투약량
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpiOneTimeMediDose_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the header's one-time dose into each row, except rows whose Code is
            // "642202400", which keep their own dose.
            for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
            {
                if (!grdPrescriptionItemsView.GetRowCellValue(i, "Code").ToString().Equals("642202400"))
                {
                    grdPrescriptionItemsView.SetRowCellValue(i, "OneTimeMediDose", SpiOneTimeMediDose.Text);

                    // Only an empty AUD becomes "U". A row already marked "A" as newly added keeps
                    // "A", so it is still treated as an insert.
                    if (grdPrescriptionItemsView.GetRowCellValue(i, "AUD").ToString().Equals(""))
                        grdPrescriptionItemsView.SetRowCellValue(i, "AUD", "U");
                }
            }
        }

        /// <summary>
        /// 횟수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpiCnt_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the header count into every row with no code exception, marking untouched
            // rows "U" in the same way.
            for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
            {
                grdPrescriptionItemsView.SetRowCellValue(i, "Count", SpiCnt.Text);

                if (grdPrescriptionItemsView.GetRowCellValue(i, "AUD").ToString().Equals(""))
                    grdPrescriptionItemsView.SetRowCellValue(i, "AUD", "U");
            }
        }

        /// <summary>
        /// 일수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpiTotoal_EditValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < grdPrescriptionItemsView.RowCount; i++)
            {
                // Every '.' is removed from the spinner's text before it is written as Days on
                // each row. The AUD rule matches the dose and count handlers.
                grdPrescriptionItemsView.SetRowCellValue(i, "Days", SpiTotoal.Text.Replace(".", ""));

                if (grdPrescriptionItemsView.GetRowCellValue(i, "AUD").ToString().Equals(""))
                    grdPrescriptionItemsView.SetRowCellValue(i, "AUD", "U");
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// 약품 검색 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchMedi_Click(object sender, EventArgs e)
        {

            // A medicine cannot be added until a patient with a non-empty ID is selected.
            if (_selectPatient == null || _selectPatient.ID.Equals(""))
            {
                iProMessageBox.Show("진료할 환자를 선택 해야 합니다.");
                return;
            }
            // The search dialog is disposed when the using block ends, after its Tag and
            // DialogResult have been read.
            using (CreateSugaSetting fobj = new CreateSugaSetting())
            {
                fobj.ShowMode = EnumGALRERIA.SearchType.Medi;
                fobj.SearchMode = true;
                fobj.StartPosition = FormStartPosition.CenterParent;
                fobj.ShowDialog();

                // Tag is cast to string[], and element 1 is taken as the medicine code.
                if (fobj.Tag != null && fobj.DialogResult == DialogResult.OK)
                {
                    string[] strTag = (string[])fobj.Tag;
                    // Medicine is reached through the ItemProperty type rather than an instance.
                    // Setting Code and then calling LoadTimeCode with mstrDate fills the
                    // properties (pay division, name, clause, item) that are read below.
                    ItemProperty.Medicine.Code = strTag[1].ToString();
                    ItemProperty.Medicine.LoadTimeCode(mstrDate);

                    // Commits any pending cell edit before adding the row. After AddNewRow the new
                    // row is focused, and every SetRowCellValue below writes to FocusedRowHandle.
                    grdPrescriptionItemsView.CloseEditor();
                    grdPrescriptionItemsView.AddNewRow();

                    //2019.11.26 조회기간에 따른 100 / 100 제한
                    if (mblIsLimit == true && ItemProperty.Medicine.MediPaydiv.ToString() == "3")
                    {
                        // When mblIsLimit is on, a medicine whose pay division is 3 is stored as
                        // 5. Every other case keeps the loaded value.
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "MediPayDiv", 5);
                    }
                    else
                    {
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "MediPayDiv", ItemProperty.Medicine.MediPaydiv);
                    }
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Code", ItemProperty.Medicine.Code);
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "CodeName", ItemProperty.Medicine.Name);
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "MajorComponent", ItemProperty.Medicine.MajorComponent);
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "CodeDiv", ItemProperty.Medicine.CodeDiv);
                    // A new row starts with dose, count and days all set to 1.
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "OneTimeMediDose", 1);
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Count", 1);
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Days", 1);

                    // ListIndex is 1 when the focused handle is negative, otherwise the handle
                    // plus one. For example, handle 2 gives ListIndex 3.
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "ListIndex", grdPrescriptionItemsView.FocusedRowHandle < 0 ? 1 : grdPrescriptionItemsView.FocusedRowHandle + 1);

                    // Clause "03" with item "02", clause "04" or clause "05" sets Gubun from the
                    // clause and leaves Usage blank. Clause "03" with any other item falls to the
                    // else branch and gets the default Gubun and Usage.
                    if ((ItemProperty.Medicine.Clause.ToString() == "03" && ItemProperty.Medicine.Item.ToString() == "02") || ItemProperty.Medicine.Clause.ToString() == "04" || (ItemProperty.Medicine.Clause.ToString() == "05"))
                    {
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Gubun", ItemProperty.Medicine.Clause.ToString() == "03" ? "외용" : ItemProperty.Medicine.Clause.ToString() == "04" ? "주사" : "마취");
                        //처방코드가 '외용', '주사', '마취'일 경우 용법값 DEFAULT 처리 x
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Usage", "");
                    }
                    else
                    {
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Gubun", "내복");
                        grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Usage", "매식후 30분후 복용");
                    }

                    // "A" marks the row as added for the save routine. DurYn and PRN start at "N".
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "AUD", "A");
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "DurYn", "N");
                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "PRN", "N");
                    // These memo checks read the pay division loaded for the medicine, not the
                    // value written to the row. A 3 converted to 5 by the limit rule therefore
                    // adds no 100/100 line.
                    if (ItemProperty.Medicine.MediPaydiv == 4)
                    {
                        MemoEdit.Text += "\r\n" + ItemProperty.Medicine.Code + " " + ItemProperty.Medicine.Name + "비급여 항목입니다.";
                    }
                    if (ItemProperty.Medicine.MediPaydiv == 5)
                    {
                        MemoEdit.Text += "\r\n" + ItemProperty.Medicine.Code + " " + ItemProperty.Medicine.Name + "100/100 항목입니다.";
                    }

                    grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "GroupID", null);

                    // Commits the new row and then moves focus to the last row.
                    grdPrescriptionItemsView.UpdateCurrentRow();
                    grdPrescriptionItemsView.FocusedRowHandle = grdPrescriptionItemsView.RowCount - 1;
                }
            }
        }

        #region 최하단 처방전 처리
        /// <summary>
        /// 전체 저장, 출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnAll_Click(object sender, EventArgs e)
        {
            // The flag is set to "Y" only for this combined save-and-print path. It is reset to
            // "N" only when the save succeeds. If the save fails, the form stays open.
            mstrAllbtnFlag = "Y";
            if (this.mfnPresSave())
            {
                if (grdPrescriptionItemsView.RowCount > 0)
                {
                    // Printing follows the save only when the grid has rows and mstrCheckSave, as
                    // last set, is "U".
                    if (this.mstrCheckSave == "U")
                    {
                        this.BtnPrint_Click(null, null);
                    }
                }
                mstrAllbtnFlag = "N";
                DialogResult = DialogResult.OK;
                // DialogResult is set to OK and EDB_BPE_Terminate is called before the form
                // closes, matching BtnExit_Click.
                EDB_BPE_Terminate();
                this.Close();
            }
        }

        /// <summary>
        /// 처방전출력
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // Prints mintPrintCnt copies: the first with mode "P", the second with "S" and any
            // further ones with "". For example, a count of 3 prints P, S and "". A count of zero
            // or less prints nothing.
            for (int i = 1; i <= mintPrintCnt; i++)
            {
                if (i == 1)
                    this.mfnCommonPrint("P");
                else if (i == 2)
                    this.mfnCommonPrint("S");
                else
                    this.mfnCommonPrint("");
            }
        }

        /// <summary>
        /// 처방전삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPresDelete_Click(object sender, EventArgs e)
        {
            // Deletion is handled entirely by mfnCommonDelete.
            this.mfnCommonDelete();
        }

        /// <summary>
        /// 처방전저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPresSave_Click(object sender, EventArgs e)
        {
            // The save result is not acted on here.
            if (!this.mfnPresSave())
            { }
        }

        /// <summary>
        /// 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            // Closes with OK without saving, after calling EDB_BPE_Terminate.
            DialogResult = DialogResult.OK;
            EDB_BPE_Terminate();
            this.Close();
        }
        #endregion
        #region 우측 하단 버튼들
        /// <summary>
        /// 미리보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPreview_Click(object sender, EventArgs e)
        {
            // Mode "V" is passed for the preview.
            this.mfnCommonPrint("V");
        }

        /// <summary>
        /// 환자용 처방전
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPatientPrint_Click(object sender, EventArgs e)
        {
            // Prints one copy in mode "S", the same mode the second copy uses in BtnPrint_Click.
            this.mfnCommonPrint("S");
        }
        #endregion

        #region DataGrid Event
        /// <summary>
        /// 특정내역 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdPrescriptionItemsView_Click(object sender, EventArgs e)
        {
            // Only a click on the PCode column of a non-empty grid does anything.
            if (grdPrescriptionItemsView.RowCount <= 0) return;
            if (grdPrescriptionItemsView.FocusedColumn.FieldName.Equals("PCode"))
            {
                string strPCode = grdPrescriptionItemsView.GetFocusedRowCellValue("PCode").ToString();
                string strCode = grdPrescriptionItemsView.GetFocusedRowCellValue("Code").ToString();
                string strPresID = grdPrescriptionItemsView.GetFocusedRowCellValue("PresID").ToString();
                int idx = grdPrescriptionItemsView.FocusedRowHandle;

                // The note dialog opens only when PCode is empty or already "JX999". Any other
                // code returns without change.
                if (!strPCode.Equals("") && !strPCode.Equals("JX999"))
                    return;

                // The dialog's Tag carries the result: null or empty means cancel, "Del" means
                // delete, and any other text is the note to store.
                CreateTreatNote fobj = new CreateTreatNote(_selectPatient.ID, mstrDate);
                fobj.StartPosition = FormStartPosition.CenterParent;
                fobj.ShowDialog(this);

                string strMsg = (string)fobj.Tag;

                if (strMsg == null || strMsg.Equals(""))
                    return;

                if (strMsg.Equals("Del"))
                {
                    // Deletes the stored note for this PresID with code "JX999" through the
                    // "ParticularDel" query. The cell is cleared only if at least one row was
                    // affected, otherwise an error message is shown.
                    List<MySqlParameter> lstParam = new List<MySqlParameter>();
                    lstParam.Add(new MySqlParameter("@iPresID", strPresID));
                    lstParam.Add(new MySqlParameter("@iPCode", "JX999"));

                    int RowCount = _dbGALRERIA.ExecuteNonQuery("CreatePrescription", "ParticularDel", lstParam);

                    if (RowCount > 0)
                        grdPrescriptionItemsView.SetRowCellValue(idx, "PCode", "");
                    else
                        iProMessageBox.Show("처방전 특정내역 삭제 중 오류가 발생했습니다.", "처방전 특정내역");
                }
                else
                {

                    // Stores the note text for the row's code under "JX999", marks the row with
                    // that code, and restores focus to the clicked row.
                    this.mfnParticularAdd(strMsg.ToString(), strCode, "JX999");
                    grdPrescriptionItemsView.SetRowCellValue(idx, "PCode", "JX999");
                    grdPrescriptionItemsView.FocusedRowHandle = idx;
                }
            }
        }
        #endregion

        /// <summary>
        /// Selecting all text on click lets the next keystrokes replace the name instead of
        /// appending to it.
        /// </summary>
        private void TxtDName_Click(object sender, EventArgs e)
        {
            TxtDName.SelectAll();
        }

        /// <summary>
        /// Same select-all behaviour for the second name field.
        /// </summary>
        private void TxtDName2_Click(object sender, EventArgs e)
        {
            TxtDName2.SelectAll();
        }

        /// <summary>
        /// Enter runs the search with "1", which identifies the first code and name field pair.
        /// </summary>
        private void TxtDName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mfnSearchDCode("1");
            }
        }

        /// <summary>
        /// Enter runs the search with "2" for the second pair, the pair that mfnSettingBtnSeq
        /// clears on each slot switch.
        /// </summary>
        private void TxtDName2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mfnSearchDCode("2");
            }
        }
    }
}
