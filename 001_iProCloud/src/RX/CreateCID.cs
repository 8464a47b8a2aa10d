/*
 * A Windows Forms screen for caller-ID call records that lists them for a date range, shows one
 * record's details, and lets the user edit, delete or restore it. getDataList loads two result
 * sets through _dbCID, copies appointment fields into each call row by patient ID, and binds the
 * merged table to the grid. Clicking a grid row fills the lower detail panel and switches the form
 * between edit and restore mode according to the row's Valid value. The save button's caption
 * holds that mode, and CIDListUpdate reads it back. After each successful update, restore or
 * delete, the list is reloaded and the detail panel is cleared.
 */
using DevExpress.XtraEditors;
using iProCloud.iProControl.ComControl;
using iProCloud.Model;
using welroRen.Control;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using iProCloud.Util;
using iProCloud.DBService;
using System.Drawing;

namespace iProCloud.RX
{
    /// <summary>
    /// CreateCID 대한 요약 설명입니다.
    /// </summary>
    public class CreateCID : XtraForm
    {
        /// <summary>
        /// Runs every database statement for this form, keyed by the form name plus a mode code:
        /// "S", "U", "TU", "V", "D", or "S" followed by 1 or 2.
        /// </summary>
        private iProCloud.DBService.DBCID _dbCID;
        /// <summary>
        /// The first result table from the most recent load; getDataList adds four appointment
        /// columns to it and binds it to the grid.
        /// </summary>
        DataTable CIDMaster;
        /// <summary>
        /// The second result table from the most recent load; its rows are matched to call rows by
        /// their ID column.
        /// </summary>
        DataTable AppTimeMaster;

        private DevExpress.XtraEditors.PanelControl panelControl7;
        private IButton btnExcel;
        private IButton btnList;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ICheckBox chkShowDel;
        private DevExpress.XtraEditors.TextEdit txtTelNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtChartID;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ucSearchDate dteSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private IButton btnSave;
        private IButton btnDel;
        private IButton btnClose;
        private DevExpress.XtraEditors.TextEdit txtNoteSetting;
        private ICheckBox chkNoteSetting;
        private ICheckBox chkResponse;
        private DevExpress.XtraEditors.MemoEdit memNote;
        private DevExpress.XtraEditors.MemoEdit memTodo;
        private DevExpress.XtraEditors.TextEdit txtShowAppoint;
        private DevExpress.XtraEditors.TextEdit txtShowGubun2;
        private DevExpress.XtraEditors.TextEdit txtShowCrm;
        private DevExpress.XtraEditors.TextEdit txtShowType;
        private DevExpress.XtraEditors.TextEdit txtShowChart;
        private DevExpress.XtraEditors.TextEdit txtShowGubun1;
        private DevExpress.XtraEditors.TextEdit txtShowName;
        private DevExpress.XtraEditors.TextEdit txtShowTel;
        private DevExpress.XtraEditors.TextEdit txtShowTime;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl GrdCID;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdCIDView;
        private DevExpress.XtraGrid.Columns.GridColumn colChartID;
        private DevExpress.XtraGrid.Columns.GridColumn colPatient;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colTelNo;
        private DevExpress.XtraGrid.Columns.GridColumn doc;
        private DevExpress.XtraGrid.Columns.GridColumn colPreDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colNextDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTodo;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse;
        private DevExpress.XtraGrid.Columns.GridColumn colCallee;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit TodoCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn CIDSeq;
        private DevExpress.XtraGrid.Columns.GridColumn AppTimeSeq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        public CreateCID()
        {
            // 이 호출은 Windows Form 디자이너에 필요합니다.
            InitializeComponent();
            
            // Nothing is loaded here, so the grid stays empty until the list button is pressed.
            _dbCID = new iProCloud.DBService.DBCID();
        }
        #endregion

        #region Method
        /// <summary>
        /// Replaces both tables with a fresh result set on every call. Adding the four columns
        /// assumes the returned first table has none of those names, because
        /// DataColumnCollection.Add throws on a duplicate name.
        /// </summary>
        private void getDataList()
        {
            List<MySqlParameter> param = new List<MySqlParameter>()
            {
                new MySqlParameter("@iFrom", dteSearch.DTFrom),
                new MySqlParameter("@iTo", dteSearch.DTTo),
                new MySqlParameter("@iValid", (chkShowDel.Checked ? "A" : "Y"))
            };
            DataSet ds = _dbCID.ExecuteDataSet(this.Name, "S", param);
            CIDMaster = ds.Tables[0];
            AppTimeMaster = ds.Tables[1];

            DataTable dt = CIDMaster;
            dt.Columns.Add("PreDoc");
            dt.Columns.Add("AppDate");
            dt.Columns.Add("Todo");
            dt.Columns.Add("atSeq");

            foreach (DataRow dr in dt.Rows)
            {
                // Rows with either of these two placeholder patient IDs get no appointment data,
                // so their four added columns stay DBNull.
                if (dr["PatientID"].ToString() == "미방문자" || dr["PatientID"].ToString() == "미등록환자")
                    continue;
                // Matching is a plain string comparison of ID with PatientID; when several
                // appointment rows match, only the first in table order is used.
                var Data = AppTimeMaster.AsEnumerable().Where(t => t.Field<string>("ID") == dr["PatientID"].ToString()).AsDataView();
                if (Data.ToTable().Rows.Count > 0)
                {
                    dr["Todo"] = Data.ToTable().Rows[0]["Todo"].ToString();
                    dr["PreDoc"] = Data.ToTable().Rows[0]["PreDoc"].ToString();
                    dr["AppDate"] = Data.ToTable().Rows[0]["Date"].ToString();
                    dr["atSeq"] = Data.ToTable().Rows[0]["atSeq"].ToString();
                }
            }

            GrdCID.DataSource = dt;
        }

        /// <summary>
        /// Requires a focused grid row, because every parameter is read from it with ToString. The
        /// branch taken depends on btnSave.Text, which GrdCIDView_Click sets.
        /// </summary>
        private void CIDListUpdate()
        {
            // The comparison is exact, spaces included, so this literal must stay identical to the
            // captions set in the designer and in GrdCIDView_Click.
            if(btnSave.Text == "수      정")
            {
                List<MySqlParameter> param = new List<MySqlParameter>()
                {
                     new MySqlParameter("@iSeq", GrdCIDView.GetFocusedRowCellValue("Seq").ToString()),
                     new MySqlParameter("@iNote", memNote.Text),
                     new MySqlParameter("@iRes", (chkResponse.Checked ? "Y" : "N")),
                     new MySqlParameter("@iUserID", LoginInfo.UserID)
                };

                // Sends the note and the Y/N response flag for the record's Seq; only this call's
                // affected-row count decides which message is shown.
                int result = _dbCID.ExecuteNonQuery(this.Name, "U", param);
                if(memTodo.Enabled && memTodo.Text != GrdCIDView.GetFocusedRowCellValue("Todo").ToString())
                {
                    List<MySqlParameter> eparam = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iSeq", GrdCIDView.GetFocusedRowCellValue("atSeq").ToString()),
                        new MySqlParameter("@iTodo", memTodo.Text),
                        new MySqlParameter("@iUserId", LoginInfo.UserID)
                    };
                    int result2 = _dbCID.ExecuteNonQuery(this.Name, "TU", eparam);
                }
                if(result > 0)
                {
                    iProMessageBox.Show("수정완료", "");
                    // The list is reloaded before the panel is cleared, so the panel does not keep
                    // values from a row that has just been rebound.
                    getDataList();
                    InitControl();
                }
                else
                    iProMessageBox.Show("수정실패", "");
            }
            else
            {
                // Restore mode sends only the record's Seq and the user ID under the "V" code.
                List<MySqlParameter> param = new List<MySqlParameter>()
                {
                     new MySqlParameter("@iSeq", GrdCIDView.GetFocusedRowCellValue("Seq").ToString()),
                     new MySqlParameter("@iUserId", LoginInfo.UserID)
                };
                int result = _dbCID.ExecuteNonQuery(this.Name, "V", param);
                if (result > 0)
                {
                    iProMessageBox.Show("복구완료", "");
                    getDataList();
                    InitControl();
                    // The panel was disabled for the restored row, so it is re-enabled here.
                    // btnSave keeps its restore caption, and btnDel stays hidden, until another
                    // row is clicked.
                    this.chkResponse.Enabled = true;
                    this.chkNoteSetting.Enabled = true;
                    this.txtNoteSetting.Enabled = true;
                    this.memNote.Enabled = true;
                }
                else
                    iProMessageBox.Show("복구실패", "");
            }
        }
        
        /// <summary>
        /// Sends the focused row's Seq under the "D" code and refreshes the same way as an update.
        /// It needs a focused row.
        /// </summary>
        private void CIDListDelete()
        {
            List<MySqlParameter> param = new List<MySqlParameter>()
                {
                     new MySqlParameter("@iSeq", GrdCIDView.GetFocusedRowCellValue("Seq").ToString()),
                     new MySqlParameter("@iUserId", LoginInfo.UserID)
                };

            int result = _dbCID.ExecuteNonQuery(this.Name, "D", param);
            if (result > 0)
            {
                iProMessageBox.Show("삭제완료", "");
                getDataList();
                InitControl();
            }
            else
                iProMessageBox.Show("삭제실패", "");
        }

        /// <summary>
        /// Inserts hyphens based on the digit count once existing hyphens are removed. A 9-, 10- or
        /// 11-digit number that already contains a hyphen is returned as is, and any other length
        /// is returned unchanged.
        /// </summary>
        private string CheckTelNo(string num)
        {
            if (num == "")
                return num;
            switch(num.Replace("-","").Length)
            {
                // Example: "021234567" becomes "02-123-4567".
                case 9:
                    if (num.Contains("-"))
                        return num;
                    else
                        return num.Substring(0, 2) + "-" + num.Substring(2, 3) + "-" + num.Substring(5, 4);
                case 10:
                    if (num.Contains("-"))
                        return num;
                    // Example: "0212345678" becomes "02-1234-5678", while "0311234567" takes the
                    // other branch and becomes "031-123-4567".
                    if(num.Substring(0,2) == "02")
                        return num.Substring(0, 2) + "-" + num.Substring(2, 4) + "-" + num.Substring(6, 4);
                    else
                        return num.Substring(0, 3) + "-" + num.Substring(3, 3) + "-" + num.Substring(6, 4);
                case 11:
                    if (num.Contains("-"))
                        return num;
                    // Example: "01012345678" becomes "010-1234-5678".
                    return num.Substring(0, 3) + "-" + num.Substring(3, 4) + "-" + num.Substring(7, 4);
            }

            return num;
        }

        /// <summary>
        /// When deleted rows are hidden, this returns a new table with the same schema that holds
        /// only rows where Valid = 'Y'. When they are shown, it returns the input table itself
        /// rather than a copy.
        /// </summary>
        private DataTable SelectDataRow(DataTable dt)
        {
            DataTable newDt = dt.Clone();
            if (!chkShowDel.Checked)
            {
                DataRow[] rows = dt.Select("Valid = 'Y'");
                foreach (DataRow row in rows)
                {
                    newDt.ImportRow(row);
                }
            }
            else
                return dt;

            return newDt;
        }

        /// <summary>
        /// Clears the detail panel's values only; the enabled state and the save button caption are
        /// left as they were.
        /// </summary>
        private void InitControl()
        {
            txtShowTime.Text = "";
            txtShowChart.Text = "";
            txtShowName.Text = "";
            txtShowCrm.Text = "";
            txtShowTel.Text = "";
            txtShowType.Text = "";
            txtShowGubun1.Text = "";
            txtShowGubun2.Text = "";
            txtShowAppoint.Text = "";
            memTodo.Text = "";
            memNote.Text = "";
            this.chkResponse.Checked = false;
            this.chkNoteSetting.Checked = false;
        }

        /// <summary>
        /// The mode code is "S" joined with Gubun, so Gubun "1" runs "S1" with the given code.
        /// </summary>
        private DataTable SpecialTypeList(string Gubun, string Code)
        {
            List<MySqlParameter> param = new List<MySqlParameter>()
            {
                new MySqlParameter("@iCode", Code)

            };
            DataTable dt = _dbCID.ExecuteData(this.Name, "S" + Gubun, param);
            return dt;
        }
        #endregion

        #region Event
        /// <summary>
        /// Routes each button by its Name rather than by reference, so a button renamed in the
        /// designer would no longer match any case.
        /// </summary>
        private void btnEvent_Click(object sender, System.EventArgs e)
        {
            IButton tmp = sender as IButton;
            switch (tmp.Name)
            {
                case "btnList":
                    this.getDataList();
                    break;
                case "btnExcel":
                    GridObjectMgr.FunctionExcel(this.GrdCID, "", "");
                    break;
                case "btnSave":
                    this.CIDListUpdate();
                    break;
                case "btnDel":
                    this.CIDListDelete();
                    break;
                case "btnClose":
                    this.Close();
                    break;
            }
        }

        private void chkShowDel_CheckedChanged(object sender, EventArgs e)
        {
            // The reload happens only when the grid already shows rows, so toggling the checkbox
            // before the first search sends no query.
            if (GrdCIDView.DataRowCount > 0)
                this.getDataList();
        }

        /// <summary>
        /// Pressing Enter in any of the four search boxes filters the rows already loaded in the
        /// grid and does not query the database. Single quotes are doubled so the text stays inside
        /// the filter literal.
        /// </summary>
        private void TxtEnter_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                string[] sFilter = new string[4];

                sFilter[0] = this.txtChartID.Text == "" ? "" : "PatientID Like '%" + this.txtChartID.Text.Replace("'", "''") + "%'";
                sFilter[1] = this.txtName.Text == "" ? "" : "Name Like '%" + this.txtName.Text.Replace("'", "''") + "%'";
                sFilter[2] = this.txtTelNo.Text == "" ? "" : "PhoneNumber Like '%" + this.txtTelNo.Text.Replace("'", "''") + "%'";
                sFilter[3] = this.txtNote.Text == "" ? "" : "Note Like '%" + this.txtNote.Text.Replace("'", "''") + "%'";

                string sFilterString = "";
                // While the result is still empty, each entry is appended as it is, even an empty
                // one, so leading empty boxes add no stray AND. Example: with only Name "Kim" and
                // Tel "010" filled, the result is "Name Like '%Kim%' AND PhoneNumber Like
                // '%010%'". When all boxes are empty, the result is empty and the filter is
                // cleared.
                for (int i = 0; i < sFilter.Length; i++)
                {
                    if (sFilterString == "")
                        sFilterString += sFilter[i];
                    else
                    {
                        if (sFilter[i] != "")
                            sFilterString = sFilterString + " AND " + sFilter[i];
                    }
                }

                GrdCIDView.ActiveFilterString = sFilterString;
            }
        }

        private void GrdCIDView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles, such as group rows or no focus, are ignored, so the panel keeps
            // its previous contents.
            if (view.FocusedRowHandle < 0) return;
            // A Valid value of "N" switches the form to restore mode, hides delete, and locks
            // every editor for the row.
            btnSave.Text = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? "복      구" : "수      정");
            btnDel.Visible = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            this.txtNoteSetting.Enabled = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            this.memNote.Enabled = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            this.memTodo.Enabled = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            this.chkResponse.Enabled = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            this.chkNoteSetting.Enabled = (view.GetFocusedRowCellValue("Valid").ToString() == "N" ? false : true);
            if (view.GetFocusedRowCellDisplayText("Todo").ToString() == "")
            {
                this.memTodo.Enabled = false;
            }

            txtShowTime.Text = view.GetFocusedRowCellValue("Date").ToString() + " " + view.GetFocusedRowCellValue("Time").ToString();
            txtShowChart.Text = view.GetFocusedRowCellValue("PatientID").ToString();
            txtShowName.Text = view.GetFocusedRowCellValue("Name").ToString();
            txtShowTel.Text = CheckTelNo(view.GetFocusedRowCellValue("PhoneNumber").ToString());
            txtShowAppoint.Text = view.GetFocusedRowCellDisplayText("AppDate").ToString();
            txtShowCrm.Text = view.GetFocusedRowCellValue("CrmGubun").ToString();
            txtShowType.Text = view.GetFocusedRowCellValue("Type").ToString();
            // Each click runs a separate lookup for each non-empty special type. Rows[0] expects
            // the lookup to return at least one row for the code.
            txtShowGubun1.Text = view.GetFocusedRowCellValue("SpecialType1").ToString() == "" ? "" : SpecialTypeList("1", view.GetFocusedRowCellValue("SpecialType1").ToString()).Rows[0]["CodeName"].ToString();
            txtShowGubun2.Text = view.GetFocusedRowCellValue("SpecialType2").ToString() == "" ? "" : SpecialTypeList("2", view.GetFocusedRowCellValue("SpecialType2").ToString()).Rows[0]["CodeName"].ToString();
            memTodo.Text = view.GetFocusedRowCellDisplayText("Todo").ToString();
            memNote.Text = view.GetFocusedRowCellValue("Note").ToString();
            chkResponse.Checked = view.GetFocusedRowCellValue("ResponseYN").ToString() == "Y";
        }

        /// <summary>
        /// Only the displayed text is reformatted; the stored PhoneNumber stays raw, so the text
        /// filter matches unformatted digits.
        /// </summary>
        private void GrdCIDView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "PhoneNumber" || e.Column.FieldName == "Callee")
                e.DisplayText = CheckTelNo(e.CellValue.ToString());
        }

        private void memNote_Enter(object sender, EventArgs e)
        {
            // The preset first sentence is inserted only into an empty note while its checkbox is
            // checked, so existing notes are never overwritten.
            if (memNote.Text == "" && this.chkNoteSetting.Checked)
                memNote.Text = this.txtNoteSetting.Text;
        }

        private void GrdCIDView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;
            if (e.RowHandle < 0) return;
            // Rows with Valid "N" are painted red; negative handles are skipped because they are
            // not data rows.
            if (View.GetRowCellValue(e.RowHandle, "Valid").ToString() == "N")
                e.Appearance.BackColor = Color.Red;
        }

        private void chkResponse_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the checkbox caption in step with its state, including when GrdCIDView_Click
            // sets it from ResponseYN.
            if (chkResponse.Checked)
                chkResponse.Text = "응답 O";
            else
                chkResponse.Text = "응답 X";
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: all five buttons share btnEvent_Click, and all
        /// four search boxes share TxtEnter_KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcel = new iProCloud.iProControl.ComControl.IButton();
            this.btnList = new iProCloud.iProControl.ComControl.IButton();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowDel = new iProCloud.iProControl.ComControl.ICheckBox();
            this.txtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtChartID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dteSearch = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new iProCloud.iProControl.ComControl.IButton();
            this.btnDel = new iProCloud.iProControl.ComControl.IButton();
            this.btnClose = new iProCloud.iProControl.ComControl.IButton();
            this.txtNoteSetting = new DevExpress.XtraEditors.TextEdit();
            this.chkNoteSetting = new iProCloud.iProControl.ComControl.ICheckBox();
            this.chkResponse = new iProCloud.iProControl.ComControl.ICheckBox();
            this.memNote = new DevExpress.XtraEditors.MemoEdit();
            this.memTodo = new DevExpress.XtraEditors.MemoEdit();
            this.txtShowAppoint = new DevExpress.XtraEditors.TextEdit();
            this.txtShowGubun2 = new DevExpress.XtraEditors.TextEdit();
            this.txtShowCrm = new DevExpress.XtraEditors.TextEdit();
            this.txtShowType = new DevExpress.XtraEditors.TextEdit();
            this.txtShowChart = new DevExpress.XtraEditors.TextEdit();
            this.txtShowGubun1 = new DevExpress.XtraEditors.TextEdit();
            this.txtShowName = new DevExpress.XtraEditors.TextEdit();
            this.txtShowTel = new DevExpress.XtraEditors.TextEdit();
            this.txtShowTime = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GrdCID = new DevExpress.XtraGrid.GridControl();
            this.GrdCIDView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.doc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPreDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResponse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TodoCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCallee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CIDSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AppTimeSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChartID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memTodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowAppoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowGubun2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowCrm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowGubun1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdCID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdCIDView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodoCheckEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl7
            // 
            this.panelControl7.Controls.Add(this.btnExcel);
            this.panelControl7.Controls.Add(this.btnList);
            this.panelControl7.Controls.Add(this.txtNote);
            this.panelControl7.Controls.Add(this.labelControl3);
            this.panelControl7.Controls.Add(this.chkShowDel);
            this.panelControl7.Controls.Add(this.txtTelNo);
            this.panelControl7.Controls.Add(this.labelControl2);
            this.panelControl7.Controls.Add(this.txtChartID);
            this.panelControl7.Controls.Add(this.labelControl16);
            this.panelControl7.Controls.Add(this.txtName);
            this.panelControl7.Controls.Add(this.labelControl1);
            this.panelControl7.Controls.Add(this.dteSearch);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Location = new System.Drawing.Point(0, 0);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1187, 86);
            this.panelControl7.TabIndex = 130;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.btnExcel.ForeColor = System.Drawing.Color.Black;
            this.btnExcel.Location = new System.Drawing.Point(1096, 12);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(79, 25);
            this.btnExcel.TabIndex = 1233;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnEvent_Click);
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnList.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnList.FlatAppearance.BorderSize = 0;
            this.btnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnList.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.btnList.ForeColor = System.Drawing.Color.Black;
            this.btnList.Location = new System.Drawing.Point(1011, 12);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(79, 25);
            this.btnList.TabIndex = 1233;
            this.btnList.Text = "조회";
            this.btnList.UseVisualStyleBackColor = false;
            this.btnList.Click += new System.EventHandler(this.btnEvent_Click);
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(892, 51);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(145, 24);
            this.txtNote.TabIndex = 1231;
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEnter_KeyPress);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(815, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 17);
            this.labelControl3.TabIndex = 1230;
            this.labelControl3.Text = "응답노트";
            // 
            // chkShowDel
            // 
            this.chkShowDel.AutoSize = true;
            this.chkShowDel.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkShowDel.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.chkShowDel.Location = new System.Drawing.Point(604, 16);
            this.chkShowDel.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkShowDel.Name = "chkShowDel";
            this.chkShowDel.Size = new System.Drawing.Size(109, 21);
            this.chkShowDel.TabIndex = 1233;
            this.chkShowDel.Text = "삭제건 보이기";
            this.chkShowDel.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkShowDel.UseVisualStyleBackColor = true;
            this.chkShowDel.CheckedChanged += new System.EventHandler(this.chkShowDel_CheckedChanged);
            // 
            // txtTelNo
            // 
            this.txtTelNo.Location = new System.Drawing.Point(626, 51);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Size = new System.Drawing.Size(145, 24);
            this.txtTelNo.TabIndex = 1231;
            this.txtTelNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEnter_KeyPress);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(550, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 17);
            this.labelControl2.TabIndex = 1230;
            this.labelControl2.Text = "전화번호";
            // 
            // txtChartID
            // 
            this.txtChartID.Location = new System.Drawing.Point(96, 51);
            this.txtChartID.Name = "txtChartID";
            this.txtChartID.Size = new System.Drawing.Size(145, 24);
            this.txtChartID.TabIndex = 1231;
            this.txtChartID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEnter_KeyPress);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(20, 54);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(56, 17);
            this.labelControl16.TabIndex = 1230;
            this.labelControl16.Text = "차트번호";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(361, 51);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(145, 24);
            this.txtName.TabIndex = 1231;
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtEnter_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(285, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 17);
            this.labelControl1.TabIndex = 1230;
            this.labelControl1.Text = "환자이름";
            // 
            // dteSearch
            // 
            this.dteSearch.AutoValidModified = true;
            this.dteSearch.BaseBackColor = System.Drawing.Color.White;
            this.dteSearch.BorderColor = System.Drawing.Color.Transparent;
            this.dteSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSearch.BtnAllVisible = false;
            this.dteSearch.BtnDayVisible = true;
            this.dteSearch.BtnMonthVisible = true;
            this.dteSearch.BtnWeekVisible = true;
            this.dteSearch.BtnYearVisible = true;
            this.dteSearch.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.dteSearch.DateControlWidth = 115;
            this.dteSearch.DoubleLayer = false;
            this.dteSearch.EnableAllButton = true;
            this.dteSearch.EnableDayButton = true;
            this.dteSearch.EnableErrorCheck = true;
            this.dteSearch.EnableMessageBox = true;
            this.dteSearch.EnableMonthButton = true;
            this.dteSearch.EnableWeekButton = true;
            this.dteSearch.EnableYearButton = true;
            this.dteSearch.LayerPadding = 7;
            this.dteSearch.Location = new System.Drawing.Point(16, 12);
            this.dteSearch.LRButtonVisible = true;
            this.dteSearch.MinimumSize = new System.Drawing.Size(0, 31);
            this.dteSearch.Name = "dteSearch";
            this.dteSearch.SelectedType = "일";
            this.dteSearch.SimpleMode = false;
            this.dteSearch.Size = new System.Drawing.Size(535, 31);
            this.dteSearch.TabIndex = 119;
            this.dteSearch.Title = "조회기간";
            this.dteSearch.TitleBold = false;
            this.dteSearch.TitleFontColor = System.Drawing.Color.Black;
            this.dteSearch.TodayButtonVisible = false;
            this.dteSearch.UseDevSkin = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnDel);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.txtNoteSetting);
            this.panelControl1.Controls.Add(this.chkNoteSetting);
            this.panelControl1.Controls.Add(this.chkResponse);
            this.panelControl1.Controls.Add(this.memNote);
            this.panelControl1.Controls.Add(this.memTodo);
            this.panelControl1.Controls.Add(this.txtShowAppoint);
            this.panelControl1.Controls.Add(this.txtShowGubun2);
            this.panelControl1.Controls.Add(this.txtShowCrm);
            this.panelControl1.Controls.Add(this.txtShowType);
            this.panelControl1.Controls.Add(this.txtShowChart);
            this.panelControl1.Controls.Add(this.txtShowGubun1);
            this.panelControl1.Controls.Add(this.txtShowName);
            this.panelControl1.Controls.Add(this.txtShowTel);
            this.panelControl1.Controls.Add(this.txtShowTime);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 544);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1187, 226);
            this.panelControl1.TabIndex = 131;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(1044, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(131, 34);
            this.btnSave.TabIndex = 1232;
            this.btnSave.Text = "수      정";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnEvent_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.ForeColor = System.Drawing.Color.Red;
            this.btnDel.Location = new System.Drawing.Point(1044, 48);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(131, 34);
            this.btnDel.TabIndex = 1233;
            this.btnDel.Text = "삭      제";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnEvent_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1044, 172);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(131, 34);
            this.btnClose.TabIndex = 1233;
            this.btnClose.Text = "닫      기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnEvent_Click);
            // 
            // txtNoteSetting
            // 
            this.txtNoteSetting.Location = new System.Drawing.Point(920, 7);
            this.txtNoteSetting.Name = "txtNoteSetting";
            this.txtNoteSetting.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtNoteSetting.Properties.Appearance.Options.UseFont = true;
            this.txtNoteSetting.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtNoteSetting.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtNoteSetting.Properties.AutoHeight = false;
            this.txtNoteSetting.Size = new System.Drawing.Size(109, 20);
            this.txtNoteSetting.TabIndex = 1231;
            // 
            // chkNoteSetting
            // 
            this.chkNoteSetting.AutoSize = true;
            this.chkNoteSetting.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkNoteSetting.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.chkNoteSetting.Location = new System.Drawing.Point(806, 7);
            this.chkNoteSetting.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkNoteSetting.Name = "chkNoteSetting";
            this.chkNoteSetting.Size = new System.Drawing.Size(118, 21);
            this.chkNoteSetting.TabIndex = 1233;
            this.chkNoteSetting.Text = "노트첫문장설정";
            this.chkNoteSetting.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkNoteSetting.UseVisualStyleBackColor = true;
            // 
            // chkResponse
            // 
            this.chkResponse.AutoSize = true;
            this.chkResponse.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.chkResponse.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.chkResponse.Location = new System.Drawing.Point(560, 8);
            this.chkResponse.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkResponse.Name = "chkResponse";
            this.chkResponse.Size = new System.Drawing.Size(66, 21);
            this.chkResponse.TabIndex = 1233;
            this.chkResponse.Text = "응답 X";
            this.chkResponse.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkResponse.UseVisualStyleBackColor = true;
            this.chkResponse.CheckedChanged += new System.EventHandler(this.chkResponse_CheckedChanged);
            // 
            // memNote
            // 
            this.memNote.Location = new System.Drawing.Point(644, 31);
            this.memNote.Name = "memNote";
            this.memNote.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.memNote.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memNote.Size = new System.Drawing.Size(385, 175);
            this.memNote.TabIndex = 1232;
            this.memNote.Enter += new System.EventHandler(this.memNote_Enter);
            // 
            // memTodo
            // 
            this.memTodo.Enabled = false;
            this.memTodo.Location = new System.Drawing.Point(241, 31);
            this.memTodo.Name = "memTodo";
            this.memTodo.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.memTodo.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memTodo.Size = new System.Drawing.Size(385, 175);
            this.memTodo.TabIndex = 1232;
            // 
            // txtShowAppoint
            // 
            this.txtShowAppoint.Enabled = false;
            this.txtShowAppoint.Location = new System.Drawing.Point(80, 186);
            this.txtShowAppoint.Name = "txtShowAppoint";
            this.txtShowAppoint.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowAppoint.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowAppoint.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowAppoint.Properties.Appearance.Options.UseFont = true;
            this.txtShowAppoint.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowAppoint.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowAppoint.Properties.AutoHeight = false;
            this.txtShowAppoint.Size = new System.Drawing.Size(145, 20);
            this.txtShowAppoint.TabIndex = 1231;
            // 
            // txtShowGubun2
            // 
            this.txtShowGubun2.Enabled = false;
            this.txtShowGubun2.Location = new System.Drawing.Point(80, 164);
            this.txtShowGubun2.Name = "txtShowGubun2";
            this.txtShowGubun2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowGubun2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowGubun2.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowGubun2.Properties.Appearance.Options.UseFont = true;
            this.txtShowGubun2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowGubun2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowGubun2.Properties.AutoHeight = false;
            this.txtShowGubun2.Size = new System.Drawing.Size(145, 20);
            this.txtShowGubun2.TabIndex = 1231;
            // 
            // txtShowCrm
            // 
            this.txtShowCrm.Enabled = false;
            this.txtShowCrm.Location = new System.Drawing.Point(80, 76);
            this.txtShowCrm.Name = "txtShowCrm";
            this.txtShowCrm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowCrm.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowCrm.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowCrm.Properties.Appearance.Options.UseFont = true;
            this.txtShowCrm.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowCrm.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowCrm.Properties.AutoHeight = false;
            this.txtShowCrm.Size = new System.Drawing.Size(145, 20);
            this.txtShowCrm.TabIndex = 1231;
            // 
            // txtShowType
            // 
            this.txtShowType.Enabled = false;
            this.txtShowType.Location = new System.Drawing.Point(80, 120);
            this.txtShowType.Name = "txtShowType";
            this.txtShowType.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowType.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowType.Properties.Appearance.Options.UseFont = true;
            this.txtShowType.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowType.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowType.Properties.AutoHeight = false;
            this.txtShowType.Size = new System.Drawing.Size(145, 20);
            this.txtShowType.TabIndex = 1231;
            // 
            // txtShowChart
            // 
            this.txtShowChart.Enabled = false;
            this.txtShowChart.Location = new System.Drawing.Point(80, 32);
            this.txtShowChart.Name = "txtShowChart";
            this.txtShowChart.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowChart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowChart.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowChart.Properties.Appearance.Options.UseFont = true;
            this.txtShowChart.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowChart.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowChart.Properties.AutoHeight = false;
            this.txtShowChart.Size = new System.Drawing.Size(145, 20);
            this.txtShowChart.TabIndex = 1231;
            // 
            // txtShowGubun1
            // 
            this.txtShowGubun1.Enabled = false;
            this.txtShowGubun1.Location = new System.Drawing.Point(80, 142);
            this.txtShowGubun1.Name = "txtShowGubun1";
            this.txtShowGubun1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowGubun1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowGubun1.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowGubun1.Properties.Appearance.Options.UseFont = true;
            this.txtShowGubun1.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowGubun1.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowGubun1.Properties.AutoHeight = false;
            this.txtShowGubun1.Size = new System.Drawing.Size(145, 20);
            this.txtShowGubun1.TabIndex = 1231;
            // 
            // txtShowName
            // 
            this.txtShowName.Enabled = false;
            this.txtShowName.Location = new System.Drawing.Point(80, 54);
            this.txtShowName.Name = "txtShowName";
            this.txtShowName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowName.Properties.Appearance.Options.UseFont = true;
            this.txtShowName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowName.Properties.AutoHeight = false;
            this.txtShowName.Size = new System.Drawing.Size(145, 20);
            this.txtShowName.TabIndex = 1231;
            // 
            // txtShowTel
            // 
            this.txtShowTel.Enabled = false;
            this.txtShowTel.Location = new System.Drawing.Point(80, 98);
            this.txtShowTel.Name = "txtShowTel";
            this.txtShowTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowTel.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowTel.Properties.Appearance.Options.UseFont = true;
            this.txtShowTel.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowTel.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowTel.Properties.AutoHeight = false;
            this.txtShowTel.Size = new System.Drawing.Size(145, 20);
            this.txtShowTel.TabIndex = 1231;
            // 
            // txtShowTime
            // 
            this.txtShowTime.Enabled = false;
            this.txtShowTime.Location = new System.Drawing.Point(80, 10);
            this.txtShowTime.Name = "txtShowTime";
            this.txtShowTime.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShowTime.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F);
            this.txtShowTime.Properties.Appearance.Options.UseBackColor = true;
            this.txtShowTime.Properties.Appearance.Options.UseFont = true;
            this.txtShowTime.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtShowTime.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtShowTime.Properties.AutoHeight = false;
            this.txtShowTime.Size = new System.Drawing.Size(145, 20);
            this.txtShowTime.TabIndex = 1231;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(10, 186);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(65, 16);
            this.labelControl12.TabIndex = 1230;
            this.labelControl12.Text = "다음예약일";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(15, 164);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 16);
            this.labelControl11.TabIndex = 1230;
            this.labelControl11.Text = "환자구분2";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(23, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 16);
            this.labelControl7.TabIndex = 1230;
            this.labelControl7.Text = "전화분류";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(23, 120);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 16);
            this.labelControl10.TabIndex = 1230;
            this.labelControl10.Text = "환자구분";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(23, 32);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 16);
            this.labelControl5.TabIndex = 1230;
            this.labelControl5.Text = "차트번호";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(15, 142);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 16);
            this.labelControl9.TabIndex = 1230;
            this.labelControl9.Text = "환자구분1";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(23, 98);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 16);
            this.labelControl8.TabIndex = 1230;
            this.labelControl8.Text = "전화번호";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(25, 54);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 16);
            this.labelControl6.TabIndex = 1230;
            this.labelControl6.Text = "이      름";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(651, 10);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(26, 16);
            this.labelControl15.TabIndex = 1230;
            this.labelControl15.Text = "노트";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(501, 10);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 16);
            this.labelControl14.TabIndex = 1230;
            this.labelControl14.Text = "응답여부";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(246, 10);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(62, 16);
            this.labelControl13.TabIndex = 1230;
            this.labelControl13.Text = "예약 Todo";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(25, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(50, 16);
            this.labelControl4.TabIndex = 1230;
            this.labelControl4.Text = "시      간";
            // 
            // GrdCID
            // 
            this.GrdCID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdCID.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdCID.Location = new System.Drawing.Point(0, 86);
            this.GrdCID.MainView = this.GrdCIDView;
            this.GrdCID.Name = "GrdCID";
            this.GrdCID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.TodoCheckEdit});
            this.GrdCID.Size = new System.Drawing.Size(1187, 458);
            this.GrdCID.TabIndex = 132;
            this.GrdCID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdCIDView});
            // 
            // GrdCIDView
            // 
            this.GrdCIDView.Appearance.GroupRow.Font = new System.Drawing.Font("굴림체", 9F);
            this.GrdCIDView.Appearance.GroupRow.Options.UseFont = true;
            this.GrdCIDView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GrdCIDView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChartID,
            this.colPatient,
            this.colDate,
            this.colTime,
            this.colTelNo,
            this.doc,
            this.colPreDoc,
            this.colNextDate,
            this.colTodo,
            this.colNote,
            this.colResponse,
            this.colCallee,
            this.colType,
            this.gridColumn1,
            this.CIDSeq,
            this.AppTimeSeq,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.GrdCIDView.DetailHeight = 397;
            this.GrdCIDView.FixedLineWidth = 1;
            this.GrdCIDView.GridControl = this.GrdCID;
            this.GrdCIDView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ChartID", null, "(환자 수 : {0})")});
            this.GrdCIDView.IndicatorWidth = 45;
            this.GrdCIDView.Name = "GrdCIDView";
            this.GrdCIDView.OptionsBehavior.AutoExpandAllGroups = true;
            this.GrdCIDView.OptionsCustomization.AllowColumnMoving = false;
            this.GrdCIDView.OptionsCustomization.AllowSort = false;
            this.GrdCIDView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdCIDView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.GrdCIDView.OptionsView.ColumnAutoWidth = false;
            this.GrdCIDView.OptionsView.ShowGroupPanel = false;
            this.GrdCIDView.OptionsView.ShowIndicator = false;
            this.GrdCIDView.RowHeight = 22;
            this.GrdCIDView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GrdCIDView_CustomDrawCell);
            this.GrdCIDView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GrdCIDView_RowStyle);
            this.GrdCIDView.Click += new System.EventHandler(this.GrdCIDView_Click);
            // 
            // colChartID
            // 
            this.colChartID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colChartID.AppearanceHeader.Options.UseFont = true;
            this.colChartID.AppearanceHeader.Options.UseTextOptions = true;
            this.colChartID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colChartID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colChartID.Caption = "차트번호";
            this.colChartID.FieldName = "PatientID";
            this.colChartID.Name = "colChartID";
            this.colChartID.OptionsColumn.AllowEdit = false;
            this.colChartID.Visible = true;
            this.colChartID.VisibleIndex = 0;
            this.colChartID.Width = 140;
            // 
            // colPatient
            // 
            this.colPatient.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colPatient.AppearanceHeader.Options.UseFont = true;
            this.colPatient.AppearanceHeader.Options.UseTextOptions = true;
            this.colPatient.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPatient.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPatient.Caption = "환자이름";
            this.colPatient.FieldName = "Name";
            this.colPatient.Name = "colPatient";
            this.colPatient.OptionsColumn.AllowEdit = false;
            this.colPatient.Visible = true;
            this.colPatient.VisibleIndex = 1;
            this.colPatient.Width = 100;
            // 
            // colDate
            // 
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "날짜";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 120;
            // 
            // colTime
            // 
            this.colTime.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colTime.AppearanceHeader.Options.UseFont = true;
            this.colTime.AppearanceHeader.Options.UseTextOptions = true;
            this.colTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTime.Caption = "시간";
            this.colTime.FieldName = "Time";
            this.colTime.Name = "colTime";
            this.colTime.OptionsColumn.AllowEdit = false;
            this.colTime.Visible = true;
            this.colTime.VisibleIndex = 3;
            // 
            // colTelNo
            // 
            this.colTelNo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colTelNo.AppearanceHeader.Options.UseFont = true;
            this.colTelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTelNo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTelNo.Caption = "전화번호";
            this.colTelNo.FieldName = "PhoneNumber";
            this.colTelNo.Name = "colTelNo";
            this.colTelNo.OptionsColumn.AllowEdit = false;
            this.colTelNo.Visible = true;
            this.colTelNo.VisibleIndex = 4;
            this.colTelNo.Width = 170;
            // 
            // doc
            // 
            this.doc.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.doc.AppearanceHeader.Options.UseFont = true;
            this.doc.AppearanceHeader.Options.UseTextOptions = true;
            this.doc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.doc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.doc.Caption = "주치의";
            this.doc.FieldName = "DocName";
            this.doc.Name = "doc";
            this.doc.OptionsColumn.AllowEdit = false;
            this.doc.Visible = true;
            this.doc.VisibleIndex = 5;
            this.doc.Width = 100;
            // 
            // colPreDoc
            // 
            this.colPreDoc.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colPreDoc.AppearanceHeader.Options.UseFont = true;
            this.colPreDoc.AppearanceHeader.Options.UseTextOptions = true;
            this.colPreDoc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPreDoc.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPreDoc.Caption = "예약의사";
            this.colPreDoc.FieldName = "PreDoc";
            this.colPreDoc.Name = "colPreDoc";
            this.colPreDoc.OptionsColumn.AllowEdit = false;
            this.colPreDoc.Visible = true;
            this.colPreDoc.VisibleIndex = 6;
            this.colPreDoc.Width = 100;
            // 
            // colNextDate
            // 
            this.colNextDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colNextDate.AppearanceHeader.Options.UseFont = true;
            this.colNextDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colNextDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNextDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNextDate.Caption = "다음예약일";
            this.colNextDate.FieldName = "AppDate";
            this.colNextDate.Name = "colNextDate";
            this.colNextDate.OptionsColumn.AllowEdit = false;
            this.colNextDate.Visible = true;
            this.colNextDate.VisibleIndex = 7;
            this.colNextDate.Width = 120;
            // 
            // colTodo
            // 
            this.colTodo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colTodo.AppearanceHeader.Options.UseFont = true;
            this.colTodo.AppearanceHeader.Options.UseTextOptions = true;
            this.colTodo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTodo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTodo.Caption = "Todo";
            this.colTodo.FieldName = "Todo";
            this.colTodo.Name = "colTodo";
            this.colTodo.OptionsColumn.AllowEdit = false;
            this.colTodo.Visible = true;
            this.colTodo.VisibleIndex = 8;
            this.colTodo.Width = 200;
            // 
            // colNote
            // 
            this.colNote.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colNote.AppearanceHeader.Options.UseFont = true;
            this.colNote.AppearanceHeader.Options.UseTextOptions = true;
            this.colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNote.Caption = "응답노트";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 9;
            this.colNote.Width = 300;
            // 
            // colResponse
            // 
            this.colResponse.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colResponse.AppearanceHeader.Options.UseFont = true;
            this.colResponse.AppearanceHeader.Options.UseTextOptions = true;
            this.colResponse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colResponse.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colResponse.Caption = "응답유무";
            this.colResponse.ColumnEdit = this.TodoCheckEdit;
            this.colResponse.FieldName = "ResponseYN";
            this.colResponse.Name = "colResponse";
            this.colResponse.OptionsColumn.AllowEdit = false;
            this.colResponse.Visible = true;
            this.colResponse.VisibleIndex = 10;
            // 
            // TodoCheckEdit
            // 
            this.TodoCheckEdit.AutoHeight = false;
            this.TodoCheckEdit.DisplayValueChecked = "Y";
            this.TodoCheckEdit.DisplayValueUnchecked = "N";
            this.TodoCheckEdit.Name = "TodoCheckEdit";
            this.TodoCheckEdit.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.TodoCheckEdit.ValueChecked = "Y";
            this.TodoCheckEdit.ValueUnchecked = "N";
            // 
            // colCallee
            // 
            this.colCallee.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colCallee.AppearanceHeader.Options.UseFont = true;
            this.colCallee.AppearanceHeader.Options.UseTextOptions = true;
            this.colCallee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCallee.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCallee.Caption = "수신전화";
            this.colCallee.FieldName = "Callee";
            this.colCallee.Name = "colCallee";
            this.colCallee.OptionsColumn.AllowEdit = false;
            this.colCallee.Visible = true;
            this.colCallee.VisibleIndex = 11;
            this.colCallee.Width = 170;
            // 
            // colType
            // 
            this.colType.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colType.AppearanceHeader.Options.UseFont = true;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colType.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colType.Caption = "통화상태";
            this.colType.FieldName = "Bigo";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 12;
            this.colType.Width = 120;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Valid";
            this.gridColumn1.FieldName = "Valid";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // CIDSeq
            // 
            this.CIDSeq.Caption = "Seq";
            this.CIDSeq.FieldName = "Seq";
            this.CIDSeq.Name = "CIDSeq";
            // 
            // AppTimeSeq
            // 
            this.AppTimeSeq.Caption = "atSeq";
            this.AppTimeSeq.FieldName = "aSeq";
            this.AppTimeSeq.Name = "AppTimeSeq";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Type";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "CrmGubun";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "SpecialType1";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "SpecialType2";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // CreateCID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1187, 770);
            this.Controls.Add(this.GrdCID);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl7);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.Name = "CreateCID";
            this.Text = "CID 수신내역";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            this.panelControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChartID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoteSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memTodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowAppoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowGubun2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowCrm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowGubun1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShowTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdCID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdCIDView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TodoCheckEdit)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
