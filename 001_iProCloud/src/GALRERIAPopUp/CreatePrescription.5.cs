/*
 * Event handlers for a prescription-entry form that share its state: the selected patient, the
 * working date mstrDate, the same-ingredient limit flag mblIsLimit, the department text mstrKwa,
 * and the DataTable bound to the item grid. Double-clicking a history row copies that past
 * prescription into the item grid for the working date. It also sets the treatment division, the
 * alert memo and the department. The context menu adds, replaces or deletes item rows, and the PRN
 * checkbox rewrites a row's usage text. Other handlers open configuration dialogs, lock the
 * sequence field in update mode, show medical-alert dialogs when the form first appears, and
 * dispose designer components.
 */
namespace iProCloud.GALRERIAPopUp
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using welroRen.Control;

    using velbeVex;
    using MySql.Data.MySqlClient;
    using iProCloud.Util;
    using iProCloud.GALRERIA;
using System.Drawing.Printing;
using DevExpress.XtraTab;
using iProCloud.Util;
using System.Security.Cryptography;

    public partial class CreatePrescription : DevExpress.XtraEditors.XtraForm
    {
        private void grdPrescriptionHistoryView_DoubleClick(object sender, System.EventArgs e)
        {
            // With no history rows there is no focused row to read, so the prompt and the load are
            // both skipped.
            if (grdPrescriptionHistoryView.RowCount > 0)
            {
                if (iProMessageBox.Show(grdPrescriptionHistoryView.GetFocusedRowCellValue("GroupName").ToString() + " 내역을\r\n오늘 날짜 처방내역으로 불러오시겠습니까?",
                    "처방전발급내역", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    List<MySqlParameter> dbParam = new List<MySqlParameter>();
                    // Every dash is removed from the history date, so a value shaped yyyy-MM-dd is
                    // passed as yyyyMMdd.
                    dbParam.Add(new MySqlParameter("@iPreTreatDate", grdPrescriptionHistoryView.GetFocusedRowCellValue("TreatDate").ToString().Replace("-", "")));
                    dbParam.Add(new MySqlParameter("@iID", _selectPatient.ID));
                    dbParam.Add(new MySqlParameter("@iPreSeq", grdPrescriptionHistoryView.GetFocusedRowCellValue("Seq").ToString()));
                    dbParam.Add(new MySqlParameter("@iTreatDate", mstrDate));
                    // The result tables are read by position: 0 holds the items, 1 the fallback
                    // division code, 2 the IsLimit flag and 3 the alert text, so their order must
                    // not change.
                    DataSet oDS = _dbGALRERIA.ExecuteDataSet("CreatePrescription", "PrePrescription", dbParam);
                    grdPrescriptionItems.DataSource = oDS.Tables[0];

                    // The flag makes the combos fill only on the first load; later loads reuse the
                    // filled lists.
                    if (mbolComboFlag == false) this.mfnFillCombo();
                    mbolComboFlag = true;
                    TxtDateSeq.Text = mstrDate;

                    // The division comes from the first item row's TxDiv. If that leaves the combo
                    // with an empty code, UnionGiho from table 1 is tried, but only when that
                    // table has a row.
                    CboPresTreatDiv.DTSetComboCode(oDS.Tables[0].Rows[0]["TxDiv"].ToString());
                    if (CboPresTreatDiv.SearchCode.ToString().Equals(""))
                    {
                        if (oDS.Tables[1].Rows.Count > 0)
                        {
                            CboPresTreatDiv.DTSetComboCode(oDS.Tables[1].Rows[0]["UnionGiho"].ToString());
                        }
                    }

                    // Only the exact value "Y" sets the limit flag. The item-replace handler later
                    // reads this flag to force pay division 5.
                    this.mblIsLimit = oDS.Tables[2].Rows[0]["IsLimit"].ToString() == "Y" ? true : false;
                    if (mblIsLimit == true)
                    {
                        // This assignment clears memoAlert only for limited patients. Otherwise
                        // the memo keeps its earlier text, and MyAlert is appended after it.
                        memoAlert.Text = "동일성분제한자 입니다." + Environment.NewLine;
                    }
                    memoAlert.Text += oDS.Tables[3].Rows[0]["MyAlert"].ToString();

                    // The department description is looked up through the doctor's Kwa code in
                    // EtcCode entries of kind A05. A null doctor code becomes an empty string, and
                    // the code is escaped before being formatted into the SQL.
                    string strSql = string.Format(@"SELECT Desc1 AS Kwa FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A05' AND Code = (SELECT Kwa FROM Doctor WHERE DoctorId = '{0}')", MySqlHelper.EscapeString(CboTreatDoctor.SearchCode?.ToString() ?? ""));
                    DataTable buffer = _dbGALRERIA.ExecuteData("PrescriptionKwa", strSql);                    
                    // When no row matches, mstrKwa keeps whatever value it held before.
                    if(buffer.Rows.Count > 0)
                    {
                        mstrKwa = buffer.Select()[0]["Kwa"].ToString();
                    }
                }
            }
        }

        private void lblSearchD_Click(object sender, EventArgs e)
        {
            this.mfnSearchDCode("1");
        }

        private void lblSearchD2_Click(object sender, EventArgs e)
        {
            this.mfnSearchDCode("2");
        }

        /// <summary>
        /// AcceptChanges removes the deleted row from the table instead of leaving it in Deleted
        /// state. The table is then rebound, and the button states are rebuilt, initial set first,
        /// then the finish set.
        /// </summary>
        private void 내역삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grdPrescriptionItemsView.DeleteRow(grdPrescriptionItemsView.FocusedRowHandle);

            DataTable dt = (DataTable)grdPrescriptionItems.DataSource;
            dt.AcceptChanges();

            grdPrescriptionItems.DataSource = dt;

            mfnInitPresButton();
            mfnFinPresdButton();
        }

        private void grdPrescriptionItemsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The grid's built-in menu is always suppressed. The contTreat menu opens at the
            // cursor only when items exist.
            e.Allow = false;
            if (grdPrescriptionItemsView.RowCount > 0)
            {                
                contTreat.Show(Control.MousePosition);
            }
        }

        private void BtnBundleConfig_Click(object sender, EventArgs e)
        {
            using (CreateBundlePres oF = new CreateBundlePres())
            {
                oF.StartPosition = FormStartPosition.CenterParent;
                oF.ShowDialog(this);
            }

            // Buttons are rebuilt once the bundle dialog closes. The finish buttons are refreshed
            // only when the grid holds items.
            mfnSelectButtons();
            if (grdPrescriptionItemsView.RowCount > 0) mfnFinPresdButton();
        }


        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (CreateGalreriaSetting oF = new CreateGalreriaSetting())
            {
                oF.StartPosition = FormStartPosition.CenterParent;
                oF.ShowDialog(this);
            }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Closing the editor first commits the checkbox change, so the PRN value read next
            // reflects the new state.
            grdPrescriptionItemsView.CloseEditor();

            string strUsage = "";
            // PRN "Y" takes precedence over Gubun. A non-PRN row whose Gubun is "내복" gets the
            // after-meal text, and any other row gets an empty usage.
            if (grdPrescriptionItemsView.GetFocusedRowCellValue("PRN").ToString().Equals("Y"))
            {
                strUsage = "필요시 처방(PRN)";
            }
            else if (grdPrescriptionItemsView.GetFocusedRowCellValue("Gubun").ToString().Equals("내복"))
            {
                strUsage = "매식후 30분후 복용";
            }

            grdPrescriptionItemsView.SetRowCellValue(grdPrescriptionItemsView.FocusedRowHandle, "Usage", strUsage);
        }

        private void 내역추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Adding an item reuses the medicine search handler, passing null for sender and event
            // args.
            btnSearchMedi_Click(null, null);
        }

        private void 내역변경ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the focused item with a code chosen in the suga dialog, and refuses to run
            // when no patient is selected.
            if (_selectPatient == null || string.IsNullOrEmpty(_selectPatient.ID))
            {
                iProMessageBox.Show("진료할 환자를 선택 해야 합니다.", "");
            }
            else
            {
                if (grdPrescriptionItemsView.RowCount > 0)
                {
                    int iRow = grdPrescriptionItemsView.FocusedRowHandle;
                    string strCodeName = grdPrescriptionItemsView.GetRowCellValue(iRow, "CodeName").ToString();
                    string strCode = grdPrescriptionItemsView.GetRowCellValue(iRow, "Code").ToString();
                    
                    using (CreateSugaSetting oF = new CreateSugaSetting())
                    {
                        oF.ShowMode = 2;
                        oF.SearchMode = true;
                        oF.StartPosition = FormStartPosition.CenterParent;
                        oF.ShowDialog();

                        if (oF.Tag != null && oF.DialogResult == DialogResult.OK)
                        {
                            // Tag holds a string array whose index 1 is the chosen code. The
                            // shared Medicine object is set to it and then loaded for the working
                            // date.
                            string[] strResult = (string[])oF.Tag;

                            velbeVex.ItemProperty.Medicine.Code = strResult[1].ToString();
                            velbeVex.ItemProperty.Medicine.LoadTimeCode(mstrDate);
                            grdPrescriptionItemsView.CloseEditor();

                            // Pay division rule: a limited patient choosing a code of division 3
                            // gets 5. Otherwise a row already at 4 keeps 4, and any other row
                            // takes the new medicine's division. For example, a row at 4 stays at
                            // 4 even if the new code is 1.
                            if(this.mblIsLimit && velbeVex.ItemProperty.Medicine.MediPaydiv.ToString() == "3")
                            {
                                grdPrescriptionItemsView.SetRowCellValue(iRow, "MediPayDiv", 5);
                            }
                            else
                            {
                                if (grdPrescriptionItemsView.GetFocusedRowCellValue("MediPayDiv").ToString() == "4")
                                {
                                    grdPrescriptionItemsView.SetRowCellValue(iRow, "MediPayDiv", grdPrescriptionItemsView.GetFocusedRowCellValue("MediPayDiv").ToString());
                                }
                                else
                                {
                                    grdPrescriptionItemsView.SetRowCellValue(iRow, "MediPayDiv", velbeVex.ItemProperty.Medicine.MediPaydiv);
                                }
                            }

                            grdPrescriptionItemsView.SetRowCellValue(iRow, "Code", velbeVex.ItemProperty.Medicine.Code);
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "CodeName", velbeVex.ItemProperty.Medicine.Name);
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "MajorComponent", velbeVex.ItemProperty.Medicine.MajorComponent);

                            ///코드 구분
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "CodeDiv", velbeVex.ItemProperty.Medicine.CodeDiv);

                            //외용은 복용법 없음 처리
                            if (velbeVex.ItemProperty.Medicine.Clause.ToString() == "03" && velbeVex.ItemProperty.Medicine.Item.ToString() == "02")
                                grdPrescriptionItemsView.SetRowCellValue(iRow, "Usage", "");
                            else
                                grdPrescriptionItemsView.SetRowCellValue(iRow, "Usage", "매식후 30분후 복용");
                            // The replaced row is reset as new: AUD becomes "A", the group link is
                            // cleared, and DUR and PRN are turned off.
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "AUD", "A");
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "GroupID", null);
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "DurYn", "N");
                            grdPrescriptionItemsView.SetRowCellValue(iRow, "PRN", "N");

                            // Divisions 4 and 5 each append one line, naming the code and its
                            // name, to MemoEdit; other divisions add nothing.
                            if (velbeVex.ItemProperty.Medicine.MediPaydiv == 4)
                            {
                                MemoEdit.Text = MemoEdit.Text + "\r\n" + velbeVex.ItemProperty.Medicine.Code + " " + velbeVex.ItemProperty.Medicine.Name + "비급여 항목입니다.";
                            }
                            if(velbeVex.ItemProperty.Medicine.MediPaydiv == 5)
                            {
                                MemoEdit.Text = MemoEdit.Text + "\r\n" + velbeVex.ItemProperty.Medicine.Code + " " + velbeVex.ItemProperty.Medicine.Name + "100/100 항목입니다.";
                            }

                            // Committing and then refreshing the row makes the grid show the
                            // values written above.
                            grdPrescriptionItemsView.UpdateCurrentRow();
                            grdPrescriptionItemsView.RefreshRow(iRow);
                        }
                    }
                }
            }
        }

        private void TxtSeq_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string strOldValue = e.OldValue?.ToString();
            // An empty old value can always be changed. Once a sequence exists while mstrCheckSave
            // is "U", any further edit is cancelled.
            if (!string.IsNullOrEmpty(strOldValue) && mstrCheckSave == "U") e.Cancel = true;
        }

        private void CreatePrescription_Shown(object sender, EventArgs e)
        {
            if(_selectPatient != null && _selectPatient.ID != null)
            {
                // The alert array is read at indexes 3 and 5, so it must have at least six
                // entries. Each dialog is modal, so the general caution appears before the
                // penicillin warning.
                string[] iAlert = iProCloud.Util.TXCommon.getMedicalAlert(_selectPatient.ID);

                if(!string.IsNullOrWhiteSpace(iAlert[3]))
                {
                    using(Alert oF = new Alert())
                    {
                        oF.Title = _selectPatient.Name + "님 진료시 유의하시기 바랍니다.";
                        oF.Message = _selectPatient.ShowTreat;
                        oF.StartPosition = FormStartPosition.CenterParent;
                        oF.ShowDialog();
                    }
                }

                // Any non-blank text at index 5 triggers the penicillin allergy warning.
                if(!string.IsNullOrWhiteSpace(iAlert[5]))
                {
                    using (Alert oF = new Alert())
                    {
                        oF.Title = "[주의] 페니실린 알러지";
                        oF.Message = _selectPatient.Name + "님의 Medical Alert에 페니실린 알러지가 입력되어있습니다.\r\n항생제 처방에 유의하시기 바랍니다.";
                        oF.StartPosition = FormStartPosition.CenterParent;
                        oF.ShowDialog();
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call with non-null components releases them; the base form always
            // disposes itself afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
