/*
 * Maintains two ordered lists of subject entries in one pop-up form: one side tagged "I" (the
 * GrdInEtcSubject grid) and one tagged "O" (GrdOutEtcSubject), both stored in EtcSubjectCode.
 * Every screen refresh goes through mfnDataBinding, which runs query "Q" for both tables, rebinds
 * the grid(s) asked for, and clears the matching name box. A grid click copies the focused row's
 * name into that box and its code into the box's Tag. That Tag is the shared state the modify and
 * delete buttons read. After each add, edit or flag change, the handler searches the freshly bound
 * grid for the returned code and re-focuses that row by calling the click handler directly.
 * Reordering swaps or shifts the Ordby sequence with multi-statement SQL, after first checking
 * that the grid is unsorted and still matches the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.REX
{
    /// <summary>
    /// The left half of the form handles the "I" entries and the right half the "O" entries; each
    /// has its own grid, name box, three action buttons, four order buttons and an include-unused
    /// check box, and the handler methods come in matching I/O pairs.
    /// </summary>
    public class PopEtcSubject : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        #region 변수 선언

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs commands named by this form's Name plus a one-letter code: "Q" query, "C" flag
        /// change, "A" insert, "U" update and "D" delete. One instance serves every call for the
        /// form's lifetime.
        /// </summary>
        private iProCloud.DBService.DBStatistics _dBStatistics;

        #endregion 변수 선언

        public PopEtcSubject()
        {
            // Must run before mfnDataBinding, which reads the include-unused check boxes and
            // assigns the grids' DataSource.
            InitializeComponent();
            _dBStatistics = new iProCloud.DBService.DBStatistics();
            // "A" binds both grids at start-up and sets both Tags to "", so later Tag.ToString()
            // calls in the button handlers have a value to work on.
            mfnDataBinding("A");
        }

        /// <summary>
        /// Always runs the full "Q" query, whatever the argument. "A" rebinds both grids, "I" only
        /// Tables[0], "O" only Tables[1]; any other value rebinds nothing. Clearing Text and Tag
        /// drops the current selection, so modify and delete refuse to act until a row is clicked
        /// again.
        /// </summary>
        private void mfnDataBinding(string astrQueryGubun)
        {
            // Each check box becomes "Y" or "N" and goes to the query as the flag for including
            // entries marked unused.
            string chkQueryIn = chkUnUseFlagInOpen.Checked ? "Y" : "N";
            string chkQueryOut = chkUnUseFlagOutOpen.Checked ? "Y" : "N";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iChkQueryIn", (object)chkQueryIn),
                new MySqlParameter("@iChkQueryOut", (object)chkQueryOut)
            };
            // The result needs at least two tables: index 0 feeds the "I" grid and index 1 the "O"
            // grid.
            DataSet dataSet = _dBStatistics.ExecuteDataSet(this.Name, "Q", parameters);

            if (astrQueryGubun == "A")
            {
                GrdInEtcSubject.DataSource = dataSet.Tables[0];
                GrdOutEtcSubject.DataSource = dataSet.Tables[1];
                txtInSubjectName.Text = "";
                txtInSubjectName.Tag = "";
                txtOutSubjectName.Text = "";
                txtOutSubjectName.Tag = "";
            }
            else if (astrQueryGubun == "I")
            {
                GrdInEtcSubject.DataSource = dataSet.Tables[0];
                txtInSubjectName.Text = "";
                txtInSubjectName.Tag = "";
            }
            else if (astrQueryGubun == "O")
            {
                GrdOutEtcSubject.DataSource = dataSet.Tables[1];
                txtOutSubjectName.Text = "";
                txtOutSubjectName.Tag = "";
            }
        }

        /// <summary>
        /// A negative FocusedRowHandle means no data row is focused, so nothing is copied. The
        /// refocus loops also call this with null sender and args after they set FocusedRowHandle.
        /// </summary>
        private void GrdInEtcSubject_Click(object sender, EventArgs e)
        {
            if (GrdInEtcSubjectView.FocusedRowHandle >= 0)
            {
                // Clearing first means that if a cell read below throws on a null value, the box
                // is left empty instead of keeping the previous row's name and code.
                txtInSubjectName.Text = "";
                txtInSubjectName.Tag = "";
                txtInSubjectName.Text = GrdInEtcSubjectView.GetFocusedRowCellValue("InSubjectName").ToString();
                txtInSubjectName.Tag = GrdInEtcSubjectView.GetFocusedRowCellValue("InSubjectCode").ToString();
            }
        }

        private void GrdOutEtcSubject_Click(object sender, EventArgs e)
        {
            if (GrdOutEtcSubjectView.FocusedRowHandle >= 0)
            {
                txtOutSubjectName.Text = "";
                txtOutSubjectName.Tag = "";
                txtOutSubjectName.Text = GrdOutEtcSubjectView.GetFocusedRowCellValue("OutSubjectName").ToString();
                txtOutSubjectName.Tag = GrdOutEtcSubjectView.GetFocusedRowCellValue("OutSubjectCode").ToString();
            }
        }

        /// <summary>
        /// Fires when the radio editor in the "InUnUseFlag" column changes. The value read from the
        /// row is the new state ("1" checked, "0" unchecked, per the repository item), and that
        /// state is sent to the database unchanged.
        /// </summary>
        private void InSubjectChk_CheckStateChanged(object sender, EventArgs e)
        {
            string subjectCode = "";
            // Commits the editor's pending value into the row; without it, GetFocusedRowCellValue
            // would still return the old flag.
            GrdInEtcSubjectView.CloseEditor();

            if (GrdInEtcSubjectView.GetFocusedRowCellValue("InUnUseFlag").ToString() == "1")
            {
                subjectCode = UnUseFlagChange(GrdInEtcSubjectView.GetFocusedRowCellValue("InSubjectCode").ToString(), "1", "I");
            }
            else
            {
                subjectCode = UnUseFlagChange(GrdInEtcSubjectView.GetFocusedRowCellValue("InSubjectCode").ToString(), "0", "I");
            }

            GrdInEtcSubjectView.RefreshData();

            // An empty code means UnUseFlagChange rejected its input and has already rebound the
            // grid, so there is no row to refocus.
            if (!subjectCode.Equals(""))
            {
                // Rebinding loses the focus position, so the row is found again by a linear scan
                // over its code text. For example, code "12" found at row 3 sets focus to 3 and
                // refills the name box and Tag.
                for (int row = 0; row < GrdInEtcSubjectView.RowCount; row++)
                {
                    if (GrdInEtcSubjectView.GetRowCellValue(row, "InSubjectCode").ToString() == subjectCode)
                    {
                        GrdInEtcSubjectView.FocusedRowHandle = row;
                        GrdInEtcSubject_Click(null, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors InSubjectChk_CheckStateChanged for the "O" grid, reading "OutUnUseFlag" and
        /// "OutSubjectCode".
        /// </summary>
        private void OutSubjectChk_CheckStateChanged(object sender, EventArgs e)
        {
            string subjectCode = "";
            GrdOutEtcSubjectView.CloseEditor();

            if (GrdOutEtcSubjectView.GetFocusedRowCellValue("OutUnUseFlag").ToString() == "1")
            {
                subjectCode = UnUseFlagChange(GrdOutEtcSubjectView.GetFocusedRowCellValue("OutSubjectCode").ToString(), "1", "O");
            }
            else
            {
                subjectCode = UnUseFlagChange(GrdOutEtcSubjectView.GetFocusedRowCellValue("OutSubjectCode").ToString(), "0", "O");
            }

            GrdOutEtcSubjectView.RefreshData();

            if (!subjectCode.Equals(""))
            {
                for (int row = 0; row < GrdOutEtcSubjectView.RowCount; row++)
                {
                    if (GrdOutEtcSubjectView.GetRowCellValue(row, "OutSubjectCode").ToString() == subjectCode)
                    {
                        GrdOutEtcSubjectView.FocusedRowHandle = row;
                        GrdOutEtcSubject_Click(null, null);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends command "C" with the code, the new flag and the logged-in user ID. If either input
        /// is empty, it warns, rebinds the side given by astrInOut and returns "". Otherwise it
        /// returns the code even when no row was affected, so the caller still tries to refocus it.
        /// </summary>
        private string UnUseFlagChange(string astrSubjectCode, string astrUnUseFlag, string astrInOut)
        {
            if (string.IsNullOrEmpty(astrSubjectCode) || string.IsNullOrEmpty(astrUnUseFlag))
            {
                iProMessageBox.Show("다시 체크하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding(astrInOut);
                return "";
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iSubjectCode", (object)astrSubjectCode),
                new MySqlParameter("@iUnUseFlag", (object)astrUnUseFlag),
                new MySqlParameter("@iUserId", (object)iProCloud.Model.LoginInfo.UserID)
            };
            int result = _dBStatistics.ExecuteNonQuery(this.Name, "C", parameters);
            // Zero affected rows is reported as the entry having been changed or removed
            // elsewhere. The grid is rebound either way.
            if (result < 1)
            {
                iProMessageBox.Show("다른자리에서 수정 및 삭제등의 이유로 현재 항목이 없습니다. 다시 진행하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            mfnDataBinding(astrInOut);
            return astrSubjectCode;
        }

        /// <summary>
        /// Inserts with command "A" and returns the new ID as text. The caller matches that text
        /// against the code column, so refocusing works only when the code column holds this ID. An
        /// empty name or side gives a warning, a rebind and "".
        /// </summary>
        private string mfnNewSave(string astrSubjectName, string astrInOut)
        {
            if (string.IsNullOrEmpty(astrSubjectName) || string.IsNullOrEmpty(astrInOut))
            {
                iProMessageBox.Show("다른자리에서 동시에 입력등으로 저장에 실패하였습니다. 다시 시도하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding(astrInOut);
                return "";
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iSubjectName", (object)astrSubjectName),
                new MySqlParameter("@iInOutGubun", (object)astrInOut),
                new MySqlParameter("@iUserId", (object)iProCloud.Model.LoginInfo.UserID)
            };
            int newId = _dBStatistics.ExecuteInsertReturnID(this.Name, "A", parameters);
            mfnDataBinding(astrInOut);
            return newId.ToString();
        }

        /// <summary>
        /// Checks in order: a blank name after trimming, then a duplicate name in the currently
        /// bound table, and only then saves. The untrimmed text is what gets compared and stored.
        /// </summary>
        private void btnNewSaveIn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtInSubjectName.Text.Trim()))
            {
                iProMessageBox.Show("기타수입 항목명을 입력후 추가하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (((DataTable)GrdInEtcSubject.DataSource).Select("InSubjectName = '" + txtInSubjectName.Text.Replace("'", "''") + "'").Length != 0)
            {
                iProMessageBox.Show("이미 등록된 항목명이 존재합니다. 다시 입력하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                string subjectCode = mfnNewSave(txtInSubjectName.Text, "I");
                if (!subjectCode.Equals(""))
                {
                    for (int row = 0; row < GrdInEtcSubjectView.RowCount; row++)
                    {
                        if (GrdInEtcSubjectView.GetRowCellValue(row, "InSubjectCode").ToString() == subjectCode)
                        {
                            GrdInEtcSubjectView.FocusedRowHandle = row;
                            GrdInEtcSubject_Click(null, null);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as btnNewSaveIn_Click for the "O" side, using txtOutSubjectName and the
        /// OutSubjectName column.
        /// </summary>
        private void btnNewSaveOut_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOutSubjectName.Text.Trim()))
            {
                iProMessageBox.Show("지출 항목명을 입력후 추가하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (((DataTable)GrdOutEtcSubject.DataSource).Select("OutSubjectName = '" + txtOutSubjectName.Text.Replace("'", "''") + "'").Length != 0)
            {
                iProMessageBox.Show("이미 등록된 항목명이 존재합니다. 다시 입력하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                string subjectCode = mfnNewSave(txtOutSubjectName.Text, "O");
                if (!subjectCode.Equals(""))
                {
                    for (int row = 0; row < GrdOutEtcSubjectView.RowCount; row++)
                    {
                        if (GrdOutEtcSubjectView.GetRowCellValue(row, "OutSubjectCode").ToString() == subjectCode)
                        {
                            GrdOutEtcSubjectView.FocusedRowHandle = row;
                            GrdOutEtcSubject_Click(null, null);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renames with command "U". Unlike UnUseFlagChange, zero affected rows returns "", so the
        /// caller skips refocusing. Both paths rebind the side given by astrInOut.
        /// </summary>
        private string mfnModifySave(string astrSubjectName, string astrSubjectCode, string astrInOut)
        {
            if (string.IsNullOrEmpty(astrSubjectName) || string.IsNullOrEmpty(astrSubjectCode))
            {
                iProMessageBox.Show("다른자리에서 동시에 입력등으로 저장에 실패하였습니다. 다시 시도하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding(astrInOut);
                return "";
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iSubjectCode", (object)astrSubjectCode),
                new MySqlParameter("@iSubjectName", (object)astrSubjectName),
                new MySqlParameter("@iInOutGubun", (object)astrInOut),
                new MySqlParameter("@iUserId", (object)iProCloud.Model.LoginInfo.UserID)
            };
            int result = _dBStatistics.ExecuteNonQuery(this.Name, "U", parameters);
            if (result < 1)
            {
                iProMessageBox.Show("다른자리에서 수정 및 삭제등의 이유로 현재 항목이 없습니다. 다시 진행하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding(astrInOut);
                return "";
            }

            mfnDataBinding(astrInOut);
            return astrSubjectCode;
        }

        /// <summary>
        /// Requires a name, a selected code in the Tag, and a name not already in the table.
        /// Because the selected row's own current name is in the table too, saving an unchanged
        /// name is rejected as a duplicate.
        /// </summary>
        private void btnModifySaveIn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtInSubjectName.Text.Trim()))
            {
                iProMessageBox.Show("기타수입 항목명을 입력후 수정하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (string.IsNullOrEmpty(txtInSubjectName.Tag.ToString().Trim()))
            {
                iProMessageBox.Show("수정하실 기타수입 항목이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (((DataTable)GrdInEtcSubject.DataSource).Select("InSubjectName = '" + txtInSubjectName.Text.Replace("'", "''") + "'").Length != 0)
            {
                iProMessageBox.Show("이미 등록된 항목명이 존재합니다. 다시 입력하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                // The Tag, set by GrdInEtcSubject_Click, supplies the code of the row being
                // renamed; the box text supplies the new name.
                string subjectCode = mfnModifySave(txtInSubjectName.Text, txtInSubjectName.Tag.ToString(), "I");
                if (!subjectCode.Equals(""))
                {
                    for (int row = 0; row < GrdInEtcSubjectView.RowCount; row++)
                    {
                        if (GrdInEtcSubjectView.GetRowCellValue(row, "InSubjectCode").ToString() == subjectCode)
                        {
                            GrdInEtcSubjectView.FocusedRowHandle = row;
                            GrdInEtcSubject_Click(null, null);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same checks and refocus flow as btnModifySaveIn_Click, applied to the "O" controls.
        /// </summary>
        private void btnModifySaveOut_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOutSubjectName.Text.Trim()))
            {
                iProMessageBox.Show("지출항목명을 입력후 수정하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (string.IsNullOrEmpty(txtOutSubjectName.Tag.ToString().Trim()))
            {
                iProMessageBox.Show("수정하실 지출항목이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else if (((DataTable)GrdOutEtcSubject.DataSource).Select("OutSubjectName = '" + txtOutSubjectName.Text.Replace("'", "''") + "'").Length != 0)
            {
                iProMessageBox.Show("이미 등록된 항목명이 존재합니다. 다시 입력하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                string subjectCode = mfnModifySave(txtOutSubjectName.Text, txtOutSubjectName.Tag.ToString(), "O");
                if (!subjectCode.Equals(""))
                {
                    for (int row = 0; row < GrdOutEtcSubjectView.RowCount; row++)
                    {
                        if (GrdOutEtcSubjectView.GetRowCellValue(row, "OutSubjectCode").ToString() == subjectCode)
                        {
                            GrdOutEtcSubjectView.FocusedRowHandle = row;
                            GrdOutEtcSubject_Click(null, null);
                            break;
                        }
                    }
                }
            }
        }

        private void mfnDelete(string astrSubjectCode, string astrInOut)
        {
            if (string.IsNullOrEmpty(astrSubjectCode))
            {
                iProMessageBox.Show("다른자리에서 동시에 삭제등으로 삭제에 실패하였습니다. 다시 시도하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding(astrInOut);
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iSubjectCode", (object)astrSubjectCode),
                new MySqlParameter("@iInOutGubun", (object)astrInOut),
                new MySqlParameter("@iUserId", (object)iProCloud.Model.LoginInfo.UserID)
            };

            int result = iProCloud.Util.Sql.ExecuteScalar(@"SELECT Count(*)
                FROM EtcReceipt
               WHERE EtcSubject = @iSubjectCode
                 AND Valid = 'Y' ; ", parameters);

            // A blocked delete shows a side-specific message and does not rebind, so the selection
            // and name box stay as they were.
            if (result > 0)
            {
                if (astrInOut == "I")
                    iProMessageBox.Show("삭제하시려는 항목이 기타수입내역에 이미 등록되어 삭제하실수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                else
                    iProMessageBox.Show("삭제하시려는 항목이 지출내역에 이미 등록되어 삭제하실수 없습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                result = _dBStatistics.ExecuteNonQuery(this.Name, "D", parameters);
                // Zero affected rows is reported as a concurrent delete. The grid is still rebound
                // to show the current state.
                if (result < 1)
                {
                    iProMessageBox.Show("다른자리에서 동시에 삭제등으로 삭제에 실패하였습니다. 다시 시도하여 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }
                mfnDataBinding(astrInOut);
            }
        }

        /// <summary>
        /// Deletion depends only on the Tag set by a grid click; the name text is not checked. The
        /// code is trimmed before it is passed on.
        /// </summary>
        private void btnDeleteIn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtInSubjectName.Tag.ToString().Trim()))
            {
                iProMessageBox.Show("삭제하실 기타수입 항목이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                mfnDelete(txtInSubjectName.Tag.ToString().Trim(), "I");
            }
        }

        /// <summary>
        /// Same as btnDeleteIn_Click for the "O" side.
        /// </summary>
        private void btnDeleteOut_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtOutSubjectName.Tag.ToString().Trim()))
            {
                iProMessageBox.Show("삭제하실 지출 항목이 선택되지 않았습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                mfnDelete(txtOutSubjectName.Tag.ToString().Trim(), "O");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// One handler serves the four "I" order buttons, and the button's Name picks the move. A
        /// sorted view is refused: its row positions would not follow Ordby, and the staleness
        /// check below indexes database rows by grid position.
        /// </summary>
        private void BtnOrder_Click(object sender, EventArgs e)
        {
            if (GrdInEtcSubjectView.RowCount <= 0) return;

            if (GrdInEtcSubjectView.SortInfo.Count > 0)
            {
                string message = string.Format("정렬이 되어있어 순서 수정이 불가능합니다.{0}정렬을 풀고 다시 시도 하십시오.{0}정렬을 푸시겠습니까 ?", Environment.NewLine);
                // Answering Yes only clears the sorting; the user must press the order button
                // again.
                if (iProMessageBox.Show(message, "순서 수정 예외사항", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.Yes)
                {
                    GrdInEtcSubjectView.SortInfo.ClearSorting();
                }
                return;
            }

            // The same check-box flag fills both query parameters, and only Tables[0] is compared.
            string chkQuery = chkUnUseFlagInOpen.Checked ? "Y" : "N";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iChkQueryIn", (object)chkQuery),
                new MySqlParameter("@iChkQueryOut", (object)chkQuery)
            };
            DataTable current = _dBStatistics.ExecuteDataSet(this.Name, "Q", parameters).Tables[0];

            // Detects a change made elsewhere: a different row count, or a different code or Ordby
            // at the focused index. Any mismatch rebinds the "I" grid and abandons the move.
            if (GrdInEtcSubjectView.RowCount != current.Rows.Count
                || GrdInEtcSubjectView.GetFocusedRowCellValue("InSubjectCode").ToString() != current.Rows[GrdInEtcSubjectView.FocusedRowHandle]["InSubjectCode"].ToString()
                || GrdInEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString() != current.Rows[GrdInEtcSubjectView.FocusedRowHandle]["Ordby"].ToString())
            {
                string message = string.Format("다른 i-pro에서 이미 수정되었습니다.{0}다시 조회하겠습니다.", Environment.NewLine);
                iProMessageBox.Show(message, "순서 수정 예외사항", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding("I");
                return;
            }

            // The Name is matched against the four designer names below; a button with any other
            // name falls through the switch without moving anything.
            SimpleButton button = sender as SimpleButton;
            int focusedRow = GrdInEtcSubjectView.FocusedRowHandle;
            GrdInEtcSubjectView.OptionsSelection.EnableAppearanceFocusedRow = true;

            switch (button.Name)
            {
                // Move to first: the focused row's Ordby is sent as iMinSeq in "Top" mode. For
                // example, with orders 1,2,3,4 and 3 focused, 3 becomes 0, then 1→2 and 2→3, then
                // 0 becomes 1, giving the moved row order 1.
                case "BtnTopTop":
                    if (GrdInEtcSubjectView.FocusedRowHandle == 0) return;
                    focusedRow = 0;
                    mfnOrderBy("I",
                        Convert.ToInt32(GrdInEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdInEtcSubjectView.GetRowCellValue(0, "Ordby").ToString()),
                        "Top");
                    break;
                // Move up one: the focused row swaps Ordby with the row above. For example, 5 and
                // 4: 5→0, 4→5, then 0→4.
                case "BtnTop":
                    if (GrdInEtcSubjectView.FocusedRowHandle == 0) return;
                    focusedRow--;
                    mfnOrderBy("I",
                        Convert.ToInt32(GrdInEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdInEtcSubjectView.GetRowCellValue(GrdInEtcSubjectView.FocusedRowHandle - 1, "Ordby").ToString()),
                        "");
                    break;
                // Move down one: the same swap, with the row below as iMaxSeq.
                case "BtnBottom":
                    if (GrdInEtcSubjectView.FocusedRowHandle == GrdInEtcSubjectView.RowCount - 1) return;
                    focusedRow++;
                    mfnOrderBy("I",
                        Convert.ToInt32(GrdInEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdInEtcSubjectView.GetRowCellValue(GrdInEtcSubjectView.FocusedRowHandle + 1, "Ordby").ToString()),
                        "");
                    break;
                // Move to last in "Bottom" mode. For example, with 1,2,3,4 and 2 focused, 2
                // becomes 0, then 3→2 and 4→3, then 0 becomes MAX(3)+1 = 4.
                case "BtnBottomBottom":
                    if (GrdInEtcSubjectView.FocusedRowHandle == GrdInEtcSubjectView.RowCount - 1) return;
                    focusedRow = GrdInEtcSubjectView.RowCount - 1;
                    mfnOrderBy("I",
                        Convert.ToInt32(GrdInEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdInEtcSubjectView.GetRowCellValue(GrdInEtcSubjectView.RowCount - 1, "Ordby").ToString()),
                        "Bottom");
                    break;
            }

            // mfnOrderBy has already rebound the grid, so focus is set to the row's expected new
            // position. The early returns inside the switch skip this and leave focus unchanged.
            GrdInEtcSubjectView.FocusedRowHandle = focusedRow;
        }

        /// <summary>
        /// Rewrites the InOrdby sequence of 'I' rows, choosing the SQL by mode: "" swaps two
        /// values, "Top" shifts lower values up and puts the row at 1, "Bottom" shifts higher
        /// values down and puts the row at MAX+1. Every mode parks the moving row at 0 in between,
        /// so the sequence must never contain a real 0.
        /// </summary>
        private void mfnOrderBy(string astrWorkingTag, int iMinSeq, int iMaxSeq, string OrderTopBottom)
        {
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", (object)iProCloud.Model.LoginInfo.UserID),
                new MySqlParameter("@iMinSeq", (object)iMinSeq),
                new MySqlParameter("@iMaxSeq", (object)iMaxSeq),
                new MySqlParameter("@iOrder", (object)OrderTopBottom)
            };

            string query = "";
            if (OrderTopBottom == "")
            {
                // The swap goes through a session variable and the 0 placeholder because a direct
                // exchange in one UPDATE would turn both rows into the same value.
                query = @"
                SET @wTempSeq = 0;
                SELECT InOrdby 
                INTO @wTempSeq 
                FROM EtcSubjectCode WHERE InOutGubun = 'I' AND InOrdby = @iMinSeq;

                UPDATE EtcSubjectCode
                   SET InOrdby      = 0
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = @iMinSeq;

                UPDATE EtcSubjectCode
                   SET InOrdby      = @wTempSeq
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = @iMaxSeq  ;

                UPDATE EtcSubjectCode
                   SET InOrdby      = @iMaxSeq
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = 0  ;";
            }
            if (OrderTopBottom == "Bottom")
            {
                query = @"
                UPDATE EtcSubjectCode
                   SET InOrdby      = 0
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = @iMinSeq;

                UPDATE EtcSubjectCode a 
                     , (SELECT SubjectCode, InOrdby - 1 AS InOrdby2
                          FROM EtcSubjectCode 
                         WHERE InOutGubun = 'I' 
                           AND InOrdby > @iMinSeq) b 
                   SET a.InOrdby    = b.InOrdby2 
                WHERE (b.SubjectCode = a.SubjectCode) AND A.InOutGubun = 'I' ; ;

                UPDATE EtcSubjectCode a, (SELECT MAX(InOrdby)+1 InOrdby FROM EtcSubjectCode WHERE InOutGubun = 'I' ) b
                   SET a.InOrdby      = b.InOrdby
                 WHERE a.InOutGubun = 'I' 
                   AND a.InOrdby    = 0   ;";
            }
            if (OrderTopBottom == "Top")
            {
                query = @"
                UPDATE EtcSubjectCode
                   SET InOrdby      = 0
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = @iMinSeq  ;

                UPDATE EtcSubjectCode a , (SELECT SubjectCode, InOrdby + 1  AS InOrdby2
                          FROM EtcSubjectCode 
                         WHERE InOutGubun = 'I' 
                           AND InOrdby < @iMinSeq)  b
                   SET a.InOrdby    = b.InOrdby2 
                 WHERE (b.SubjectCode = a.SubjectCode)   and a.InOutGubun = 'I'   ;

                UPDATE EtcSubjectCode
                   SET InOrdby      = 1
                 WHERE InOutGubun = 'I' 
                   AND InOrdby      = 0  ;";
            }

            // All statements run as one batch, and the affected-row total decides the outcome.
            // Nothing affected shows a failure message and skips the rebind; otherwise the "I"
            // grid is reloaded.
            int result = iProCloud.Util.Sql.ExecuteNonQuery(query, parameters);
            if (result < 1)
            {
                iProMessageBox.Show("순서 변경에 실패하였습니다. 다시 창을 열고 시도하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                mfnDataBinding("I");
            }
        }

        private void BtnOrderOut_Click(object sender, EventArgs e)
        {
            if (GrdOutEtcSubjectView.RowCount <= 0) return;

            if (GrdOutEtcSubjectView.SortInfo.Count > 0)
            {
                string message = string.Format("정렬이 되어있어 순서 수정이 불가능합니다.{0}정렬을 풀고 다시 시도 하십시오.{0}정렬을 푸시겠습니까 ?", Environment.NewLine);
                if (iProMessageBox.Show(message, "순서 수정 예외사항", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.Yes)
                {
                    GrdOutEtcSubjectView.SortInfo.ClearSorting();
                }
                return;
            }

            string chkQuery = chkUnUseFlagOutOpen.Checked ? "Y" : "N";
            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iChkQueryOut", (object)chkQuery)
            };
            DataTable current = _dBStatistics.ExecuteDataSet(this.Name, "Q", parameters).Tables[1];

            if (GrdOutEtcSubjectView.RowCount != current.Rows.Count
                || GrdOutEtcSubjectView.GetFocusedRowCellValue("OutSubjectCode").ToString() != current.Rows[GrdOutEtcSubjectView.FocusedRowHandle]["OutSubjectCode"].ToString()
                || GrdOutEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString() != current.Rows[GrdOutEtcSubjectView.FocusedRowHandle]["Ordby"].ToString())
            {
                string message = string.Format("다른 i-pro에서 이미 수정되었습니다.{0}다시 조회하겠습니다.", Environment.NewLine);
                iProMessageBox.Show(message, "순서 수정 예외사항", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, -1, -1, false);
                mfnDataBinding("O");
                return;
            }

            SimpleButton button = sender as SimpleButton;
            int focusedRow = GrdOutEtcSubjectView.FocusedRowHandle;
            GrdOutEtcSubjectView.OptionsSelection.EnableAppearanceFocusedRow = true;

            switch (button.Name)
            {
                case "BtnTopTopOut":
                    if (GrdOutEtcSubjectView.FocusedRowHandle == 0) return;
                    focusedRow = 0;
                    mfnOrderByOut("O",
                        Convert.ToInt32(GrdOutEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdOutEtcSubjectView.GetRowCellValue(0, "Ordby").ToString()),
                        "Top");
                    break;
                case "BtnTopOut":
                    if (GrdOutEtcSubjectView.FocusedRowHandle == 0) return;
                    focusedRow--;
                    mfnOrderByOut("O",
                        Convert.ToInt32(GrdOutEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdOutEtcSubjectView.GetRowCellValue(GrdOutEtcSubjectView.FocusedRowHandle - 1, "Ordby").ToString()),
                        "");
                    break;
                case "BtnBottomOut":
                    if (GrdOutEtcSubjectView.FocusedRowHandle == GrdOutEtcSubjectView.RowCount - 1) return;
                    focusedRow++;
                    mfnOrderByOut("O",
                        Convert.ToInt32(GrdOutEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdOutEtcSubjectView.GetRowCellValue(GrdOutEtcSubjectView.FocusedRowHandle + 1, "Ordby").ToString()),
                        "");
                    break;
                case "BtnBottomBottomOut":
                    if (GrdOutEtcSubjectView.FocusedRowHandle == GrdOutEtcSubjectView.RowCount - 1) return;
                    focusedRow = GrdOutEtcSubjectView.RowCount - 1;
                    mfnOrderByOut("O",
                        Convert.ToInt32(GrdOutEtcSubjectView.GetFocusedRowCellValue("Ordby").ToString()),
                        Convert.ToInt32(GrdOutEtcSubjectView.GetRowCellValue(GrdOutEtcSubjectView.RowCount - 1, "Ordby").ToString()),
                        "Bottom");
                    break;
            }

            GrdOutEtcSubjectView.FocusedRowHandle = focusedRow;
        }

        /// <summary>
        /// Same three modes as mfnOrderBy, applied to OutOrdby and rows with InOutGubun = 'O'. The
        /// same 0 placeholder rule holds, and a successful run rebinds the "O" grid.
        /// </summary>
        private void mfnOrderByOut(string astrWorkingTag, int iMinSeq, int iMaxSeq, string OrderTopBottom)
        {
            string query = "";
            if (OrderTopBottom == "")
            {
                query = @"
                SET @wTempSeq = 0;

                SELECT OutOrdby 
                INTO @wTempSeq 
                FROM EtcSubjectCode WHERE InOutGubun = 'O' AND OutOrdby = @iMinSeq;

                UPDATE EtcSubjectCode
                   SET OutOrdby     = 0
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = @iMinSeq;

                UPDATE EtcSubjectCode
                   SET OutOrdby     = @wTempSeq
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = @iMaxSeq  ;

                UPDATE EtcSubjectCode
                   SET OutOrdby     = @iMaxSeq
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = 0;  ";
            }
            if (OrderTopBottom == "Bottom")
            {
                query = @"
                UPDATE EtcSubjectCode
                   SET OutOrdby     = 0
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = @iMinSeq;

                UPDATE EtcSubjectCode a 
                     , (SELECT SubjectCode, OutOrdby - 1 AS OutOrdby2
                          FROM EtcSubjectCode 
                         WHERE InOutGubun = 'O' 
                           AND OutOrdby > @iMinSeq) b 
                   SET a.OutOrdby   = b.OutOrdby2 
                WHERE (b.SubjectCode = a.SubjectCode) AND A.InOutGubun = 'O' ; 

                UPDATE EtcSubjectCode a, (SELECT MAX(OutOrdby)+1 OutOrdby FROM EtcSubjectCode WHERE InOutGubun = 'O' ) b
                   SET a.OutOrdby     = b.OutOrdby
                 WHERE a.InOutGubun = 'O' 
                   AND a.OutOrdby   = 0   ;    ";
            }
            if (OrderTopBottom == "Top")
            {
                query = @"
                UPDATE EtcSubjectCode
                   SET OutOrdby     = 0
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = @iMinSeq  ;

                UPDATE EtcSubjectCode a , (SELECT SubjectCode, OutOrdby + 1  AS OutOrdby2
                          FROM EtcSubjectCode 
                         WHERE InOutGubun = 'O' 
                           AND OutOrdby < @iMinSeq)  b
                   SET a.OutOrdby   = b.OutOrdby2 
                 WHERE (b.SubjectCode = a.SubjectCode)   and a.InOutGubun = 'O'   ;

                UPDATE EtcSubjectCode
                   SET OutOrdby     = 1
                 WHERE InOutGubun = 'O' 
                   AND OutOrdby     = 0  ;";
            }

            List<MySqlParameter> parameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iUserID", (object)iProCloud.Model.LoginInfo.UserID),
                new MySqlParameter("@iMinSeq", (object)iMinSeq),
                new MySqlParameter("@iMaxSeq", (object)iMaxSeq),
                new MySqlParameter("@iOrder", (object)OrderTopBottom)
            };

            int result = iProCloud.Util.Sql.ExecuteNonQuery(query, parameters);
            if (result < 1)
            {
                iProMessageBox.Show("순서 변경에 실패하였습니다. 다시 창을 열고 시도하시기 바랍니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
            else
            {
                mfnDataBinding("O");
            }
        }

        /// <summary>
        /// Reloads the "I" grid with the new include-unused flag. The "InUnUseFlag" radio column is
        /// shown at VisibleIndex 1 only while unused entries are listed, so flags can be toggled
        /// only in that mode.
        /// </summary>
        private void chkUnUseFlagInOpen_CheckedChanged(object sender, EventArgs e)
        {
            mfnDataBinding("I");
            if (chkUnUseFlagInOpen.Checked)
            {
                gridColumn5.VisibleIndex = 1;
                gridColumn5.Visible = true;
            }
            else
            {
                gridColumn5.Visible = false;
            }
        }

        /// <summary>
        /// Same as chkUnUseFlagInOpen_CheckedChanged for the "O" grid, showing or hiding the
        /// "OutUnUseFlag" column.
        /// </summary>
        private void chkUnUseFlagOutOpen_CheckedChanged(object sender, EventArgs e)
        {
            mfnDataBinding("O");
            if (chkUnUseFlagOutOpen.Checked)
            {
                gridColumn4.VisibleIndex = 1;
                gridColumn4.Visible = true;
            }
            else
            {
                gridColumn4.Visible = false;
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and only if one was
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopEtcSubject));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.GrdOutEtcSubject = new DevExpress.XtraGrid.GridControl();
            this.GrdOutEtcSubjectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OutSubjectChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.BtnBottomBottomOut = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBottomOut = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTopTopOut = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTopOut = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.chkUnUseFlagOutOpen = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifySaveOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewSaveOut = new DevExpress.XtraEditors.SimpleButton();
            this.txtOutSubjectName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.GrdInEtcSubject = new DevExpress.XtraGrid.GridControl();
            this.GrdInEtcSubjectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InSubjectChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.BtnBottomBottom = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBottom = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTopTop = new DevExpress.XtraEditors.SimpleButton();
            this.BtnTop = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.chkUnUseFlagInOpen = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnModifySaveIn = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewSaveIn = new DevExpress.XtraEditors.SimpleButton();
            this.txtInSubjectName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdOutEtcSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdOutEtcSubjectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutSubjectChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnUseFlagOutOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutSubjectName.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdInEtcSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdInEtcSubjectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InSubjectChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnUseFlagInOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSubjectName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 768);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(964, 60);
            this.panelControl1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseBorderColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.Location = new System.Drawing.Point(437, 7);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 47);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panel3);
            this.panelControl3.Controls.Add(this.panel2);
            this.panelControl3.Controls.Add(this.panel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(964, 768);
            this.panelControl3.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(471, 2);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(22, 764);
            this.panel3.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelControl13);
            this.panel2.Controls.Add(this.panelControl11);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(493, 2);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(469, 764);
            this.panel2.TabIndex = 1;
            // 
            // panelControl13
            // 
            this.panelControl13.Controls.Add(this.panelControl14);
            this.panelControl13.Controls.Add(this.panelControl15);
            this.panelControl13.Controls.Add(this.panelControl16);
            this.panelControl13.Controls.Add(this.panelControl17);
            this.panelControl13.Controls.Add(this.panelControl18);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl13.Location = new System.Drawing.Point(0, 41);
            this.panelControl13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(469, 591);
            this.panelControl13.TabIndex = 3;
            // 
            // panelControl14
            // 
            this.panelControl14.Controls.Add(this.GrdOutEtcSubject);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl14.Location = new System.Drawing.Point(21, 38);
            this.panelControl14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(401, 535);
            this.panelControl14.TabIndex = 4;
            // 
            // GrdOutEtcSubject
            // 
            this.GrdOutEtcSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdOutEtcSubject.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GrdOutEtcSubject.Location = new System.Drawing.Point(2, 2);
            this.GrdOutEtcSubject.MainView = this.GrdOutEtcSubjectView;
            this.GrdOutEtcSubject.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GrdOutEtcSubject.Name = "GrdOutEtcSubject";
            this.GrdOutEtcSubject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OutSubjectChk});
            this.GrdOutEtcSubject.Size = new System.Drawing.Size(397, 531);
            this.GrdOutEtcSubject.TabIndex = 4;
            this.GrdOutEtcSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdOutEtcSubjectView});
            this.GrdOutEtcSubject.Click += new System.EventHandler(this.GrdOutEtcSubject_Click);
            // 
            // GrdOutEtcSubjectView
            // 
            this.GrdOutEtcSubjectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn8});
            this.GrdOutEtcSubjectView.DetailHeight = 584;
            this.GrdOutEtcSubjectView.GridControl = this.GrdOutEtcSubject;
            this.GrdOutEtcSubjectView.Name = "GrdOutEtcSubjectView";
            this.GrdOutEtcSubjectView.OptionsView.ShowGroupPanel = false;
            this.GrdOutEtcSubjectView.OptionsView.ShowIndicator = false;
            this.GrdOutEtcSubjectView.RowHeight = 26;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "지출 항목";
            this.gridColumn3.FieldName = "OutSubjectName";
            this.gridColumn3.MinWidth = 26;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 315;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "사용안함";
            this.gridColumn4.ColumnEdit = this.OutSubjectChk;
            this.gridColumn4.FieldName = "OutUnUseFlag";
            this.gridColumn4.MinWidth = 26;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Width = 100;
            // 
            // OutSubjectChk
            // 
            this.OutSubjectChk.AutoHeight = false;
            this.OutSubjectChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.OutSubjectChk.Name = "OutSubjectChk";
            this.OutSubjectChk.ValueChecked = "1";
            this.OutSubjectChk.ValueUnchecked = "0";
            this.OutSubjectChk.CheckStateChanged += new System.EventHandler(this.OutSubjectChk_CheckStateChanged);
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "OutSubjectCode";
            this.gridColumn6.FieldName = "OutSubjectCode";
            this.gridColumn6.MinWidth = 26;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Width = 96;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.Caption = "순서";
            this.gridColumn8.FieldName = "Ordby";
            this.gridColumn8.MinWidth = 26;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 96;
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl15.Location = new System.Drawing.Point(21, 573);
            this.panelControl15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(401, 16);
            this.panelControl15.TabIndex = 3;
            // 
            // panelControl16
            // 
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl16.Location = new System.Drawing.Point(2, 38);
            this.panelControl16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(19, 551);
            this.panelControl16.TabIndex = 2;
            // 
            // panelControl17
            // 
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.BtnBottomBottomOut);
            this.panelControl17.Controls.Add(this.BtnBottomOut);
            this.panelControl17.Controls.Add(this.BtnTopTopOut);
            this.panelControl17.Controls.Add(this.BtnTopOut);
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl17.Location = new System.Drawing.Point(422, 38);
            this.panelControl17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl17.Name = "panelControl17";
            this.panelControl17.Size = new System.Drawing.Size(45, 551);
            this.panelControl17.TabIndex = 1;
            // 
            // BtnBottomBottomOut
            // 
            this.BtnBottomBottomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBottomBottomOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnBottomBottomOut.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBottomBottomOut.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnBottomBottomOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBottomBottomOut.Appearance.Options.UseBackColor = true;
            this.BtnBottomBottomOut.Appearance.Options.UseBorderColor = true;
            this.BtnBottomBottomOut.Appearance.Options.UseFont = true;
            this.BtnBottomBottomOut.Appearance.Options.UseForeColor = true;
            this.BtnBottomBottomOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnBottomBottomOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBottomBottomOut.ImageOptions.SvgImage")));
            this.BtnBottomBottomOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnBottomBottomOut.Location = new System.Drawing.Point(8, 327);
            this.BtnBottomBottomOut.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnBottomBottomOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBottomBottomOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnBottomBottomOut.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomBottomOut.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomBottomOut.Name = "BtnBottomBottomOut";
            this.BtnBottomBottomOut.Size = new System.Drawing.Size(28, 40);
            this.BtnBottomBottomOut.TabIndex = 7;
            this.BtnBottomBottomOut.ToolTip = "맨 아래로 이동합니다.";
            this.BtnBottomBottomOut.Click += new System.EventHandler(this.BtnOrderOut_Click);
            // 
            // BtnBottomOut
            // 
            this.BtnBottomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBottomOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnBottomOut.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBottomOut.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnBottomOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBottomOut.Appearance.Options.UseBackColor = true;
            this.BtnBottomOut.Appearance.Options.UseBorderColor = true;
            this.BtnBottomOut.Appearance.Options.UseFont = true;
            this.BtnBottomOut.Appearance.Options.UseForeColor = true;
            this.BtnBottomOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnBottomOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBottomOut.ImageOptions.SvgImage")));
            this.BtnBottomOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnBottomOut.Location = new System.Drawing.Point(8, 276);
            this.BtnBottomOut.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnBottomOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBottomOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnBottomOut.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomOut.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomOut.Name = "BtnBottomOut";
            this.BtnBottomOut.Size = new System.Drawing.Size(28, 40);
            this.BtnBottomOut.TabIndex = 8;
            this.BtnBottomOut.ToolTip = "아래로 이동합니다.";
            this.BtnBottomOut.Click += new System.EventHandler(this.BtnOrderOut_Click);
            // 
            // BtnTopTopOut
            // 
            this.BtnTopTopOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTopTopOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnTopTopOut.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnTopTopOut.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnTopTopOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnTopTopOut.Appearance.Options.UseBackColor = true;
            this.BtnTopTopOut.Appearance.Options.UseBorderColor = true;
            this.BtnTopTopOut.Appearance.Options.UseFont = true;
            this.BtnTopTopOut.Appearance.Options.UseForeColor = true;
            this.BtnTopTopOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnTopTopOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnTopTopOut.ImageOptions.SvgImage")));
            this.BtnTopTopOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnTopTopOut.Location = new System.Drawing.Point(8, 165);
            this.BtnTopTopOut.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnTopTopOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTopTopOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnTopTopOut.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnTopTopOut.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnTopTopOut.Name = "BtnTopTopOut";
            this.BtnTopTopOut.Size = new System.Drawing.Size(28, 40);
            this.BtnTopTopOut.TabIndex = 5;
            this.BtnTopTopOut.ToolTip = "맨 위로 이동합니다.";
            this.BtnTopTopOut.Click += new System.EventHandler(this.BtnOrderOut_Click);
            // 
            // BtnTopOut
            // 
            this.BtnTopOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTopOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnTopOut.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnTopOut.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnTopOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnTopOut.Appearance.Options.UseBackColor = true;
            this.BtnTopOut.Appearance.Options.UseBorderColor = true;
            this.BtnTopOut.Appearance.Options.UseFont = true;
            this.BtnTopOut.Appearance.Options.UseForeColor = true;
            this.BtnTopOut.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnTopOut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnTopOut.ImageOptions.SvgImage")));
            this.BtnTopOut.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnTopOut.Location = new System.Drawing.Point(8, 215);
            this.BtnTopOut.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnTopOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTopOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnTopOut.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnTopOut.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnTopOut.Name = "BtnTopOut";
            this.BtnTopOut.Size = new System.Drawing.Size(28, 40);
            this.BtnTopOut.TabIndex = 6;
            this.BtnTopOut.ToolTip = "위로 이동합니다.";
            this.BtnTopOut.Click += new System.EventHandler(this.BtnOrderOut_Click);
            // 
            // panelControl18
            // 
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.chkUnUseFlagOutOpen);
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl18.Location = new System.Drawing.Point(2, 2);
            this.panelControl18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(465, 36);
            this.panelControl18.TabIndex = 0;
            // 
            // chkUnUseFlagOutOpen
            // 
            this.chkUnUseFlagOutOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkUnUseFlagOutOpen.Location = new System.Drawing.Point(325, 0);
            this.chkUnUseFlagOutOpen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkUnUseFlagOutOpen.Name = "chkUnUseFlagOutOpen";
            this.chkUnUseFlagOutOpen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUnUseFlagOutOpen.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUnUseFlagOutOpen.Properties.Appearance.Options.UseBackColor = true;
            this.chkUnUseFlagOutOpen.Properties.Appearance.Options.UseFont = true;
            this.chkUnUseFlagOutOpen.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUnUseFlagOutOpen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkUnUseFlagOutOpen.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkUnUseFlagOutOpen.Properties.Caption = "사용안함 포함 ";
            this.chkUnUseFlagOutOpen.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUnUseFlagOutOpen.Size = new System.Drawing.Size(140, 36);
            this.chkUnUseFlagOutOpen.TabIndex = 301;
            this.chkUnUseFlagOutOpen.CheckedChanged += new System.EventHandler(this.chkUnUseFlagOutOpen_CheckedChanged);
            // 
            // panelControl11
            // 
            this.panelControl11.Controls.Add(this.panelControl12);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 632);
            this.panelControl11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(469, 132);
            this.panelControl11.TabIndex = 2;
            // 
            // panelControl12
            // 
            this.panelControl12.Controls.Add(this.btnDeleteOut);
            this.panelControl12.Controls.Add(this.btnModifySaveOut);
            this.panelControl12.Controls.Add(this.btnNewSaveOut);
            this.panelControl12.Controls.Add(this.txtOutSubjectName);
            this.panelControl12.Controls.Add(this.labelControl4);
            this.panelControl12.Location = new System.Drawing.Point(22, 15);
            this.panelControl12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(426, 101);
            this.panelControl12.TabIndex = 1;
            // 
            // btnDeleteOut
            // 
            this.btnDeleteOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDeleteOut.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnDeleteOut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnDeleteOut.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteOut.Appearance.Options.UseBackColor = true;
            this.btnDeleteOut.Appearance.Options.UseBorderColor = true;
            this.btnDeleteOut.Appearance.Options.UseFont = true;
            this.btnDeleteOut.Appearance.Options.UseForeColor = true;
            this.btnDeleteOut.Location = new System.Drawing.Point(327, 53);
            this.btnDeleteOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDeleteOut.Name = "btnDeleteOut";
            this.btnDeleteOut.Size = new System.Drawing.Size(66, 40);
            this.btnDeleteOut.TabIndex = 4;
            this.btnDeleteOut.Text = "삭제";
            this.btnDeleteOut.Click += new System.EventHandler(this.btnDeleteOut_Click);
            // 
            // btnModifySaveOut
            // 
            this.btnModifySaveOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnModifySaveOut.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnModifySaveOut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnModifySaveOut.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnModifySaveOut.Appearance.Options.UseBackColor = true;
            this.btnModifySaveOut.Appearance.Options.UseBorderColor = true;
            this.btnModifySaveOut.Appearance.Options.UseFont = true;
            this.btnModifySaveOut.Appearance.Options.UseForeColor = true;
            this.btnModifySaveOut.Location = new System.Drawing.Point(258, 53);
            this.btnModifySaveOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnModifySaveOut.Name = "btnModifySaveOut";
            this.btnModifySaveOut.Size = new System.Drawing.Size(66, 40);
            this.btnModifySaveOut.TabIndex = 3;
            this.btnModifySaveOut.Text = "수정";
            this.btnModifySaveOut.Click += new System.EventHandler(this.btnModifySaveOut_Click);
            // 
            // btnNewSaveOut
            // 
            this.btnNewSaveOut.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNewSaveOut.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNewSaveOut.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnNewSaveOut.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNewSaveOut.Appearance.Options.UseBackColor = true;
            this.btnNewSaveOut.Appearance.Options.UseBorderColor = true;
            this.btnNewSaveOut.Appearance.Options.UseFont = true;
            this.btnNewSaveOut.Appearance.Options.UseForeColor = true;
            this.btnNewSaveOut.Location = new System.Drawing.Point(190, 53);
            this.btnNewSaveOut.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNewSaveOut.Name = "btnNewSaveOut";
            this.btnNewSaveOut.Size = new System.Drawing.Size(66, 40);
            this.btnNewSaveOut.TabIndex = 2;
            this.btnNewSaveOut.Text = "추가";
            this.btnNewSaveOut.Click += new System.EventHandler(this.btnNewSaveOut_Click);
            // 
            // txtOutSubjectName
            // 
            this.txtOutSubjectName.Location = new System.Drawing.Point(100, 12);
            this.txtOutSubjectName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOutSubjectName.Name = "txtOutSubjectName";
            this.txtOutSubjectName.Size = new System.Drawing.Size(292, 26);
            this.txtOutSubjectName.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 19);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "지출항목명";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(469, 41);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "◆ 지출 항목";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl4);
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(469, 764);
            this.panel1.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.panelControl9);
            this.panelControl4.Controls.Add(this.panelControl8);
            this.panelControl4.Controls.Add(this.panelControl7);
            this.panelControl4.Controls.Add(this.panelControl6);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 41);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(469, 591);
            this.panelControl4.TabIndex = 2;
            // 
            // panelControl9
            // 
            this.panelControl9.Controls.Add(this.GrdInEtcSubject);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Location = new System.Drawing.Point(21, 38);
            this.panelControl9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(401, 535);
            this.panelControl9.TabIndex = 4;
            // 
            // GrdInEtcSubject
            // 
            this.GrdInEtcSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdInEtcSubject.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GrdInEtcSubject.Location = new System.Drawing.Point(2, 2);
            this.GrdInEtcSubject.MainView = this.GrdInEtcSubjectView;
            this.GrdInEtcSubject.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.GrdInEtcSubject.Name = "GrdInEtcSubject";
            this.GrdInEtcSubject.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.InSubjectChk});
            this.GrdInEtcSubject.Size = new System.Drawing.Size(397, 531);
            this.GrdInEtcSubject.TabIndex = 3;
            this.GrdInEtcSubject.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdInEtcSubjectView});
            this.GrdInEtcSubject.Click += new System.EventHandler(this.GrdInEtcSubject_Click);
            // 
            // GrdInEtcSubjectView
            // 
            this.GrdInEtcSubjectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn7});
            this.GrdInEtcSubjectView.DetailHeight = 584;
            this.GrdInEtcSubjectView.GridControl = this.GrdInEtcSubject;
            this.GrdInEtcSubjectView.Name = "GrdInEtcSubjectView";
            this.GrdInEtcSubjectView.OptionsView.ShowGroupPanel = false;
            this.GrdInEtcSubjectView.OptionsView.ShowIndicator = false;
            this.GrdInEtcSubjectView.RowHeight = 26;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "기타수입 항목";
            this.gridColumn1.FieldName = "InSubjectName";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 325;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseFont = true;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "사용안함";
            this.gridColumn5.ColumnEdit = this.InSubjectChk;
            this.gridColumn5.FieldName = "InUnUseFlag";
            this.gridColumn5.MinWidth = 26;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 90;
            // 
            // InSubjectChk
            // 
            this.InSubjectChk.AutoHeight = false;
            this.InSubjectChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.InSubjectChk.Name = "InSubjectChk";
            this.InSubjectChk.ValueChecked = "1";
            this.InSubjectChk.ValueUnchecked = "0";
            this.InSubjectChk.CheckStateChanged += new System.EventHandler(this.InSubjectChk_CheckStateChanged);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "InSubjectCode";
            this.gridColumn2.FieldName = "InSubjectCode";
            this.gridColumn2.MinWidth = 26;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Width = 96;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.Caption = "순서";
            this.gridColumn7.FieldName = "Ordby";
            this.gridColumn7.MinWidth = 26;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Width = 96;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl8.Location = new System.Drawing.Point(21, 573);
            this.panelControl8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(401, 16);
            this.panelControl8.TabIndex = 3;
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl7.Location = new System.Drawing.Point(2, 38);
            this.panelControl7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(19, 551);
            this.panelControl7.TabIndex = 2;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.BtnBottomBottom);
            this.panelControl6.Controls.Add(this.BtnBottom);
            this.panelControl6.Controls.Add(this.BtnTopTop);
            this.panelControl6.Controls.Add(this.BtnTop);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl6.Location = new System.Drawing.Point(422, 38);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(45, 551);
            this.panelControl6.TabIndex = 1;
            // 
            // BtnBottomBottom
            // 
            this.BtnBottomBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBottomBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnBottomBottom.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBottomBottom.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnBottomBottom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBottomBottom.Appearance.Options.UseBackColor = true;
            this.BtnBottomBottom.Appearance.Options.UseBorderColor = true;
            this.BtnBottomBottom.Appearance.Options.UseFont = true;
            this.BtnBottomBottom.Appearance.Options.UseForeColor = true;
            this.BtnBottomBottom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnBottomBottom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBottomBottom.ImageOptions.SvgImage")));
            this.BtnBottomBottom.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnBottomBottom.Location = new System.Drawing.Point(8, 327);
            this.BtnBottomBottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnBottomBottom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBottomBottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnBottomBottom.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomBottom.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnBottomBottom.Name = "BtnBottomBottom";
            this.BtnBottomBottom.Size = new System.Drawing.Size(28, 40);
            this.BtnBottomBottom.TabIndex = 3;
            this.BtnBottomBottom.ToolTip = "맨 아래로 이동합니다.";
            this.BtnBottomBottom.Click += new System.EventHandler(this.BtnOrder_Click);
            // 
            // BtnBottom
            // 
            this.BtnBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnBottom.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBottom.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnBottom.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnBottom.Appearance.Options.UseBackColor = true;
            this.BtnBottom.Appearance.Options.UseBorderColor = true;
            this.BtnBottom.Appearance.Options.UseFont = true;
            this.BtnBottom.Appearance.Options.UseForeColor = true;
            this.BtnBottom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnBottom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnBottom.ImageOptions.SvgImage")));
            this.BtnBottom.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnBottom.Location = new System.Drawing.Point(8, 276);
            this.BtnBottom.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnBottom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnBottom.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnBottom.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnBottom.Name = "BtnBottom";
            this.BtnBottom.Size = new System.Drawing.Size(28, 40);
            this.BtnBottom.TabIndex = 4;
            this.BtnBottom.ToolTip = "아래로 이동합니다.";
            this.BtnBottom.Click += new System.EventHandler(this.BtnOrder_Click);
            // 
            // BtnTopTop
            // 
            this.BtnTopTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTopTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnTopTop.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnTopTop.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnTopTop.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnTopTop.Appearance.Options.UseBackColor = true;
            this.BtnTopTop.Appearance.Options.UseBorderColor = true;
            this.BtnTopTop.Appearance.Options.UseFont = true;
            this.BtnTopTop.Appearance.Options.UseForeColor = true;
            this.BtnTopTop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnTopTop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnTopTop.ImageOptions.SvgImage")));
            this.BtnTopTop.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnTopTop.Location = new System.Drawing.Point(8, 165);
            this.BtnTopTop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnTopTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTopTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnTopTop.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnTopTop.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnTopTop.Name = "BtnTopTop";
            this.BtnTopTop.Size = new System.Drawing.Size(28, 40);
            this.BtnTopTop.TabIndex = 1;
            this.BtnTopTop.ToolTip = "맨 위로 이동합니다.";
            this.BtnTopTop.Click += new System.EventHandler(this.BtnOrder_Click);
            // 
            // BtnTop
            // 
            this.BtnTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnTop.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnTop.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(129));
            this.BtnTop.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnTop.Appearance.Options.UseBackColor = true;
            this.BtnTop.Appearance.Options.UseBorderColor = true;
            this.BtnTop.Appearance.Options.UseFont = true;
            this.BtnTop.Appearance.Options.UseForeColor = true;
            this.BtnTop.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnTop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnTop.ImageOptions.SvgImage")));
            this.BtnTop.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.BtnTop.Location = new System.Drawing.Point(8, 215);
            this.BtnTop.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BtnTop.MaximumSize = new System.Drawing.Size(28, 40);
            this.BtnTop.MinimumSize = new System.Drawing.Size(28, 40);
            this.BtnTop.Name = "BtnTop";
            this.BtnTop.Size = new System.Drawing.Size(28, 40);
            this.BtnTop.TabIndex = 2;
            this.BtnTop.ToolTip = "위로 이동합니다.";
            this.BtnTop.Click += new System.EventHandler(this.BtnOrder_Click);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.chkUnUseFlagInOpen);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 2);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(465, 36);
            this.panelControl5.TabIndex = 0;
            // 
            // chkUnUseFlagInOpen
            // 
            this.chkUnUseFlagInOpen.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkUnUseFlagInOpen.Location = new System.Drawing.Point(325, 0);
            this.chkUnUseFlagInOpen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkUnUseFlagInOpen.Name = "chkUnUseFlagInOpen";
            this.chkUnUseFlagInOpen.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkUnUseFlagInOpen.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUnUseFlagInOpen.Properties.Appearance.Options.UseBackColor = true;
            this.chkUnUseFlagInOpen.Properties.Appearance.Options.UseFont = true;
            this.chkUnUseFlagInOpen.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUnUseFlagInOpen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkUnUseFlagInOpen.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.chkUnUseFlagInOpen.Properties.Caption = "사용안함 포함 ";
            this.chkUnUseFlagInOpen.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkUnUseFlagInOpen.Size = new System.Drawing.Size(140, 36);
            this.chkUnUseFlagInOpen.TabIndex = 300;
            this.chkUnUseFlagInOpen.CheckedChanged += new System.EventHandler(this.chkUnUseFlagInOpen_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl10);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 632);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(469, 132);
            this.panelControl2.TabIndex = 1;
            // 
            // panelControl10
            // 
            this.panelControl10.Controls.Add(this.btnDeleteIn);
            this.panelControl10.Controls.Add(this.btnModifySaveIn);
            this.panelControl10.Controls.Add(this.btnNewSaveIn);
            this.panelControl10.Controls.Add(this.txtInSubjectName);
            this.panelControl10.Controls.Add(this.labelControl3);
            this.panelControl10.Location = new System.Drawing.Point(22, 15);
            this.panelControl10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(426, 101);
            this.panelControl10.TabIndex = 0;
            // 
            // btnDeleteIn
            // 
            this.btnDeleteIn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnDeleteIn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnDeleteIn.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteIn.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnDeleteIn.Appearance.Options.UseBackColor = true;
            this.btnDeleteIn.Appearance.Options.UseBorderColor = true;
            this.btnDeleteIn.Appearance.Options.UseFont = true;
            this.btnDeleteIn.Appearance.Options.UseForeColor = true;
            this.btnDeleteIn.Location = new System.Drawing.Point(327, 53);
            this.btnDeleteIn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDeleteIn.Name = "btnDeleteIn";
            this.btnDeleteIn.Size = new System.Drawing.Size(66, 40);
            this.btnDeleteIn.TabIndex = 4;
            this.btnDeleteIn.Text = "삭제";
            this.btnDeleteIn.Click += new System.EventHandler(this.btnDeleteIn_Click);
            // 
            // btnModifySaveIn
            // 
            this.btnModifySaveIn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnModifySaveIn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnModifySaveIn.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModifySaveIn.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.btnModifySaveIn.Appearance.Options.UseBackColor = true;
            this.btnModifySaveIn.Appearance.Options.UseBorderColor = true;
            this.btnModifySaveIn.Appearance.Options.UseFont = true;
            this.btnModifySaveIn.Appearance.Options.UseForeColor = true;
            this.btnModifySaveIn.Location = new System.Drawing.Point(258, 53);
            this.btnModifySaveIn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnModifySaveIn.Name = "btnModifySaveIn";
            this.btnModifySaveIn.Size = new System.Drawing.Size(66, 40);
            this.btnModifySaveIn.TabIndex = 3;
            this.btnModifySaveIn.Text = "수정";
            this.btnModifySaveIn.Click += new System.EventHandler(this.btnModifySaveIn_Click);
            // 
            // btnNewSaveIn
            // 
            this.btnNewSaveIn.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNewSaveIn.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNewSaveIn.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewSaveIn.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNewSaveIn.Appearance.Options.UseBackColor = true;
            this.btnNewSaveIn.Appearance.Options.UseBorderColor = true;
            this.btnNewSaveIn.Appearance.Options.UseFont = true;
            this.btnNewSaveIn.Appearance.Options.UseForeColor = true;
            this.btnNewSaveIn.Location = new System.Drawing.Point(190, 53);
            this.btnNewSaveIn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNewSaveIn.Name = "btnNewSaveIn";
            this.btnNewSaveIn.Size = new System.Drawing.Size(66, 40);
            this.btnNewSaveIn.TabIndex = 2;
            this.btnNewSaveIn.Text = "추가";
            this.btnNewSaveIn.Click += new System.EventHandler(this.btnNewSaveIn_Click);
            // 
            // txtInSubjectName
            // 
            this.txtInSubjectName.Location = new System.Drawing.Point(100, 12);
            this.txtInSubjectName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtInSubjectName.Name = "txtInSubjectName";
            this.txtInSubjectName.Size = new System.Drawing.Size(292, 26);
            this.txtInSubjectName.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 19);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 20);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "수입항목명";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(469, 41);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "◆ 기타 수입 항목";
            // 
            // PopEtcSubject
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(964, 828);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopEtcSubject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "(기타수입/지출) 항목 설정";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdOutEtcSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdOutEtcSubjectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutSubjectChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUnUseFlagOutOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.panelControl12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutSubjectName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdInEtcSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdInEtcSubjectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InSubjectChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUnUseFlagInOpen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInSubjectName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
   
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnDeleteIn;
        private DevExpress.XtraEditors.SimpleButton btnModifySaveIn;
        private DevExpress.XtraEditors.SimpleButton btnNewSaveIn;
        /// <summary>
        /// Besides holding the typed name, its Tag carries the selected "InSubjectCode", which is
        /// set by a grid click and cleared by each rebind.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtInSubjectName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraGrid.GridControl GrdInEtcSubject;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdInEtcSubjectView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton BtnBottomBottom;
        private DevExpress.XtraEditors.SimpleButton BtnBottom;
        private DevExpress.XtraEditors.SimpleButton BtnTopTop;
        private DevExpress.XtraEditors.SimpleButton BtnTop;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraGrid.GridControl GrdOutEtcSubject;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdOutEtcSubjectView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OutSubjectChk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.SimpleButton BtnBottomBottomOut;
        private DevExpress.XtraEditors.SimpleButton BtnBottomOut;
        private DevExpress.XtraEditors.SimpleButton BtnTopTopOut;
        private DevExpress.XtraEditors.SimpleButton BtnTopOut;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton btnDeleteOut;
        private DevExpress.XtraEditors.SimpleButton btnModifySaveOut;
        private DevExpress.XtraEditors.SimpleButton btnNewSaveOut;
        /// <summary>
        /// Its Tag carries the selected "OutSubjectCode" in the same way as txtInSubjectName.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtOutSubjectName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkUnUseFlagInOpen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.CheckEdit chkUnUseFlagOutOpen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Maps checked and unchecked to the strings "1" and "0", which
        /// InSubjectChk_CheckStateChanged compares against and sends as the new flag.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InSubjectChk;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
