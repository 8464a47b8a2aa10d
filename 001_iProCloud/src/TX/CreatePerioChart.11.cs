/*
 * Code-behind for the periodontal chart editor form. When the form is shown, it builds the FDI
 * tooth-number-to-column map and then either loads saved charts or starts an unsaved chart with
 * MasterKey set to -1. That -1 tells the delete handler whether a database call is needed. The
 * focused view, the focused column and rdoUpper together decide which tooth the shared checkbox
 * handler passes to ChangeTag. The direction, adult/child and decimal-input controls each write
 * one field that other code on the form reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using DevExpress.XtraGrid.Views.Base;
using welroRen;

namespace iProCloud.TX
{
    public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 치아의 종류(어른치아, 유치)를 정의하는 enum
        /// </summary>
        enum TeethKind
        {
            AdultTeeth, //어른 치아
            ChildTeeth  //유아 치아
        }
        /// <summary>
        /// 방향을 정의하는 enum
        /// </summary>
        enum FocusDirection
        {
            None,   //없음
            Up,     //위
            Down,   //아래
            Left,   //좌
            Right   //우
        }

        private void TsmDeletePlan_Click(object sender, EventArgs e)
        {
            // The permission check comes first, so a user without delete rights gets the error
            // dialog even when no row is focused.
            if (!welroRen.VariableMgr.TxAuthor.Delete)
            {
                welroRen.Control.iProMessageBox.Show(
                  welroRen.VariableMgr.Message.MESSAGE_AUTHOR_ERR,
                  "권한오류",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.None,
                  MessageBoxDefaultButton.Button2);
                return;
            }
            if (grdDateView.FocusedRowHandle < 0) return;
            // Button2 is the default, so pressing Enter on this prompt cancels the delete.
            if (welroRen.Control.iProMessageBox.Show(
                    grdDateView.GetFocusedRowCellValue("Date").ToString() + "치주차트를 삭제하시겠습니까? ",
                    "치주차트 삭제",
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) != DialogResult.OK) return;
            // A MasterKey of -1 marks a chart that was never saved, so it is only dropped from the
            // grid and txPerios, with no database call.
            if ((int)grdDateView.GetFocusedRowCellValue("MasterKey") == -1)
            {
                grdDateView.DeleteSelectedRows();
                txPerios.Clear();
            }
            else
            {
                // The "MD" command gets the form's MasterKey field and the logged-in user, not a
                // value read from the focused row.
                var para = new List<MySqlParameter>() {
                    new MySqlParameter("@iMaster",MasterKey),
                    new MySqlParameter("@iDoctor", LoginInfo.UserID)
                };
                var rtn = _dbTxPerio.ExecuteNonQuery(this.Name, "MD", para);

                if (rtn > 0)
                {
                    grdDateView.DeleteSelectedRows();
                    // If charts remain after the delete, the details are reloaded; otherwise the
                    // form resets to an empty chart through InitData and BindGridData.
                    if (grdDateView.RowCount > 0)
                    {
                        LoadDetailLoad();
                    }
                    else
                    {
                        InitData();
                        BindGridData();
                    }
                }
            }
        }

        private void CreatePerioChart_Shown(object sender, EventArgs e)
        {
            if(ToothIndex == null) ToothIndex = new Dictionary<string, int>();
            // Add throws on a duplicate key, so this block must run only once per dictionary.
            ToothIndex.Add("18", 0);
            ToothIndex.Add("17", 1);
            ToothIndex.Add("16", 2);
            ToothIndex.Add("15", 3);
            ToothIndex.Add("14", 4);
            ToothIndex.Add("13", 5);
            ToothIndex.Add("12", 6);
            ToothIndex.Add("11", 7);

            ToothIndex.Add("21", 8);
            ToothIndex.Add("22", 9);
            ToothIndex.Add("23", 10);
            ToothIndex.Add("24", 11);
            ToothIndex.Add("25", 12);
            ToothIndex.Add("26", 13);
            ToothIndex.Add("27", 14);
            ToothIndex.Add("28", 15);
            
            // The lower arch reuses indices 0 to 15, so the same index means the same
            // left-to-right slot in either arch. For example, "26" and "36" both map to 13.
            ToothIndex.Add("48", 0);
            ToothIndex.Add("47", 1);
            ToothIndex.Add("46", 2);
            ToothIndex.Add("45", 3);
            ToothIndex.Add("44", 4);
            ToothIndex.Add("43", 5);
            ToothIndex.Add("42", 6);
            ToothIndex.Add("41", 7);

            ToothIndex.Add("31", 8);
            ToothIndex.Add("32", 9);
            ToothIndex.Add("33", 10);
            ToothIndex.Add("34", 11);
            ToothIndex.Add("35", 12);
            ToothIndex.Add("36", 13);
            ToothIndex.Add("37", 14);
            ToothIndex.Add("38", 15);
            if (!AddTreat)
            {
                LoadMasterData();
            }
            else
            {
                // In AddTreat mode the date list is hidden and the form narrows by its width.
                // MasterKey -1 marks the chart as unsaved for the delete logic.
                btnNew.Visible = grdDate.Visible = false;
                this.Width -= grdDate.Width;
                MasterKey = -1;
                InitData();
                BindGridData();
            }
            // All four checkbox repository items share one handler, which works out the tooth from
            // the focused grid.
            repositoryItemCheckEdit1.CheckedChanged += new EventHandler(repositoryItemCheckEdit_CheckedChanged);
            repositoryItemCheckEdit2.CheckedChanged += new EventHandler(repositoryItemCheckEdit_CheckedChanged);
            repositoryItemCheckEdit3.CheckedChanged += new EventHandler(repositoryItemCheckEdit_CheckedChanged);
            repositoryItemCheckEdit4.CheckedChanged += new EventHandler(repositoryItemCheckEdit_CheckedChanged);
        }

        private void rdoRight_CheckedChanged(object sender, EventArgs e)
        {
            // If neither radio is checked, mDirection keeps its previous value.
            if (rdoRight.Checked) mDirection = FocusDirection.Right;
            else if (rdoLeft.Checked) mDirection = FocusDirection.Left;
        }

        private void grdUpPerioView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Column handle 0 is skipped. Only rows 0 and 1 of the upper view and rows 4 and 5 of
            // the lower view get checkboxes; every other cell keeps its default editor.
            if (e.Column.ColumnHandle > 0)
            {
                if (e.RowHandle == 0) e.RepositoryItem = repositoryItemCheckEdit2;
                if (e.RowHandle == 1) e.RepositoryItem = repositoryItemCheckEdit1;
            }
        }

        private void grdLowPerioView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.ColumnHandle > 0)
            {
                if (e.RowHandle == 4) e.RepositoryItem = repositoryItemCheckEdit3;
                if (e.RowHandle == 5) e.RepositoryItem = repositoryItemCheckEdit4;
            }
        }

        private void CallNote()
        {
            using (iProCloud.TXPopUp.SelectTXNote popup = new iProCloud.TXPopUp.SelectTXNote("0091", "치주차트", "Default", ""))
            {
                popup.StartPosition = FormStartPosition.CenterScreen;
                // Each note row the user clicks is appended to txtMemo with no separator, so
                // picking several notes concatenates them.
                popup.DTNoteRowClicked += Note_DTNoteRowClicked;
                popup.ShowDialog();
            }
        }
      
        private void Note_DTNoteRowClicked(string note, string gubun)
        {
            txtMemo.Text += note;
        }

        private void GetMemo()
        {
            DataTable dt = _dbTxPerio.ExecuteData(this.Name, "M", null);
            // The "M" query result replaces the whole memo list; each row becomes one EtcCode
            // built from its Code and CodeName.
            memo = (from DataRow dr in dt.Rows select
                                                    new EtcCode()
                                                    {
                                                        Code = dr["Code"].ToString(),
                                                        CodeName = dr["CodeName"].ToString()
                                                    }).ToList();
        }

        private void btnCallNote_Click(object sender, EventArgs e)
        {
            CallNote();
        }

        private void pnlPic_Paint(object sender, PaintEventArgs e)
        {

        }

        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            int nNum = 0;
            // The number after "Perio" in the focused column's field name is the column index, and
            // Convert.ToInt32 throws if what remains is not numeric. If neither view is focused,
            // nNum stays 0.
            if (mFocusedGridView.Name.Equals("grdUpPerioView")) nNum = Convert.ToInt32(grdUpPerioView.FocusedColumn.FieldName.Replace("Perio", ""));
            if (mFocusedGridView.Name.Equals("grdLowPerioView")) nNum = Convert.ToInt32(grdLowPerioView.FocusedColumn.FieldName.Replace("Perio", ""));
            //x좌표를 정수형으로 변환
            nNum = nNum / 3 + (nNum % 3 > 0 ? 1 : 0);
            // The tag side is "U" when rdoUpper is checked and "B" otherwise.
            ChangeTag(nNum, rdoUpper.Checked ? "U" : "B");
        }

        private void rdoAdult_CheckedChanged(object sender, EventArgs e)
        {
            //기존 상태
            var prevKind = mSelectedTeethKind;
            if (rdoAdult.Checked)                           //어른치아가 체크되면 어른치아 상태
                mSelectedTeethKind = TeethKind.AdultTeeth;
            else mSelectedTeethKind = TeethKind.ChildTeeth; //어른치아가 체크되지 않으면 유아치아 상태

            // This refresh runs on every change event, even when the tooth kind stays the same.
            mfnSelectedAcDangChanged();                     //선택된 치아 상태에 따라 새로고침

            // Buttons 6, 7 and 8 on both sides are toggled only on a real kind change: enabled for
            // adult teeth, disabled for child teeth.
            if (!prevKind.Equals(mSelectedTeethKind))       //현재 상태가 기존 상태와 같지 않음을 확인 후 치아 8,7,6번의 Enabled 상태 토글
            {
                mfnSelectedTeethEnableToggle(cbtnL8, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 8번
                mfnSelectedTeethEnableToggle(cbtnL7, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 7번
                mfnSelectedTeethEnableToggle(cbtnL6, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 6번
                mfnSelectedTeethEnableToggle(cbtnR6, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 6번
                mfnSelectedTeethEnableToggle(cbtnR7, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 7번
                mfnSelectedTeethEnableToggle(cbtnR8, (rdoAdult.Checked ? true : false));     //어른 치아 좌측, 우측 8번
            }
        }

        private void chkEnter_CheckedChanged(object sender, EventArgs e)
        {
            // mDecimalInput always mirrors the checkbox state.
            mDecimalInput = chkEnter.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are disposed only on an explicit dispose, not from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
