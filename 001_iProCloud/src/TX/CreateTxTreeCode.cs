/*
 * Shows the valid txtreecode rows of one TreatKind in a grid, lets the user add, edit or
 * soft-delete them through the bottom panel, and hands the chosen rows back to the caller. The
 * caller sets TreatKind, AddTreatCode, ShowAddTreat and ModifyMode before showing the form. Load
 * then arranges which fields and columns are visible, and Shown binds the code combos (except for
 * "7000"), loads the rows and resets the editor through btnNew. The btnAdd caption holds the
 * editor mode: "추가" inserts a new row, and any other caption updates the focused row. On confirm,
 * Tag receives a Dictionary of TXKey to TXName and DialogResult becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using iProCloud.DBService;
using iProCloud.iProControl;
using iProCloud.Model;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.TX
{
    /// <summary>
    /// Dialog form whose grid, editor panel and search box all work on the same DataTable, which
    /// getTreatCode reloads after every successful save.
    /// </summary>
    public class CreateTxTreeCode : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only for inserts; updates and soft deletes go straight through Sql.
        /// </summary>
        private DBTXSetting _dbTXSetting;
        private DevExpress.XtraGrid.GridControl grdAdaList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdAdaListView;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit grdDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colClause;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAddTreat;
        private System.Windows.Forms.Panel pnlButton;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTxName;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private ucCombo cboClause;
        private DevExpress.XtraEditors.LabelControl lblClause;
        private DevExpress.XtraEditors.LabelControl lblTitle2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colRceiptGubun;
        private ucCombo cboReceiptGubun;
        private DevExpress.XtraEditors.LabelControl lblRceiptGubun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.TextEdit txtTooth;
        private DevExpress.XtraEditors.LabelControl lblToothMark;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblToothColor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtTreatFilter;
        private ucCombo cboAddTreat;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAddTreatG;
        private ucCombo cboCalcFlag;
        private DevExpress.XtraEditors.LabelControl lblCalcFlag;
        private DevExpress.XtraGrid.Columns.GridColumn colCalcFlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CreateTxTreeCode()
        {
            this.InitializeComponent();
            _dbTXSetting = new DBTXSetting();
        }

        /// <summary>
        /// Must be set before the form loads, because Load, Shown and the key handlers call methods
        /// on it; a null value throws there. It is also the key for every query and update.
        /// </summary>
        public string TreatKind { get; set; }
        /// <summary>
        /// Shows or hides the AddTreat label, combo and grid column in both layouts chosen by Load.
        /// </summary>
        public bool ShowAddTreat { get; set; }
        /// <summary>
        /// Chooses between the two panel layouts in Load.
        /// </summary>
        public bool AddTreatCode { get; set; }
        /// <summary>
        /// When true, confirm returns only the focused row, the check column is hidden, and the
        /// confirm caption swaps "추가" for "변경".
        /// </summary>
        public bool ModifyMode { get; set; }

        /// <summary>
        /// Sends several SELECTs as one batch, so the result tables arrive in statement order: 0
        /// clause codes, 1 receipt codes, 2 AddTreat codes, and 3 CalcFlag codes only for "2500".
        /// The code below indexes the tables by that order, so any new statement must be appended
        /// at the end.
        /// </summary>
        private void comboBind()
        {
            string sQuery = @"SELECT CodeName, Code FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A30' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;
                              SELECT CodeName, Code FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'R01' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code;  ";
            sQuery += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'TX' and CodeKind = 'B07' AND UnUseYN = 'N' ORDER BY DisSeq, Code;";
            if (this.TreatKind.Equals("2500"))
                sQuery += @"select Code, CodeName from EtcCode 
                                        where SystemID = 'GALRERIA' and CodeKind = 'A31' AND UnUseYN = 'N' AND Code Not In ( '005', '007') ORDER BY DisSeq, Code;";
            DataSet _dsCombo = Sql.ExecuteDataSet(sQuery);

            // Appends a blank entry so that DTSetComboCode("") in btnNew_Click has a matching
            // item, and so rows with an empty code still display in the lookup columns.
            DataRow dr = _dsCombo.Tables[0].NewRow();
            dr["CodeName"] = "";
            dr["Code"] = "";
            _dsCombo.Tables[0].Rows.Add(dr);

            DataRow dr2 = _dsCombo.Tables[1].NewRow();
            dr2["CodeName"] = "";
            dr2["Code"] = "";
            _dsCombo.Tables[1].Rows.Add(dr2);

            dr2 = _dsCombo.Tables[2].NewRow();
            dr2["CodeName"] = "";
            dr2["Code"] = "";
            _dsCombo.Tables[2].Rows.Add(dr2);

            // The grid lookup items and the panel combos share each table, so a grid column offers
            // the same list as its editor. Note that the two helpers take the column names in
            // opposite order.
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit1, _dsCombo.Tables[0], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit2, _dsCombo.Tables[1], "CodeName", "Code");
            GridObjectMgr.SetComboBind(ref this.cboAddTreatG, _dsCombo.Tables[2], "CodeName", "Code");
            cboClause.DTComboBind(_dsCombo.Tables[0], "Code", "CodeName");
            cboReceiptGubun.DTComboBind(_dsCombo.Tables[1], "Code", "CodeName");
            cboAddTreat.DTComboBind(_dsCombo.Tables[2], "Code", "CodeName");
            // Table 3 exists only when the "2500" statement was appended, so this second check
            // keeps the code from indexing a table that is not there.
            if (this.TreatKind.Equals("2500"))
            {
                DataRow dr3 = _dsCombo.Tables[3].NewRow();
                dr3["CodeName"] = "";
                dr3["Code"] = "";
                // This blank entry is inserted at the top of the list, while the other three
                // tables get theirs at the end.
                _dsCombo.Tables[3].Rows.InsertAt(dr3, 0);
                cboCalcFlag.DTComboBind(_dsCombo.Tables[3], "Code", "CodeName");

                GridObjectMgr.SetComboBind(ref repositoryItemLookUpEdit3, _dsCombo.Tables[3], "CodeName", "Code");
            }
        }

        /// <summary>
        /// Loads the valid rows in Sort order and adds a literal '0' Chk column that stores the
        /// check state. Replacing DataSource discards any checks the user has made and any
        /// uncommitted edits.
        /// </summary>
        private void getTreatCode()
        {
            string sQuery = @"SELECT '0' Chk,TreatKind, TXKey, TXName, Clause,  Price 
                                                                   ,  AddTreat ,  ReceiptGubun, ToothMark, ToothColor  , CalcFlag
                            FROM txtreecode  WHERE treatkind = @TreatKind   AND Valid= 'Y' ORDER BY Sort; ";

            this.grdAdaList.DataSource = Sql.ExecuteData(sQuery, new List<MySqlParameter>() { new MySqlParameter("@TreatKind", TreatKind) });
            GridObjectMgr.SetIndicatorWidth(grdAdaListView);
        }

        /// <summary>
        /// Puts the editor into insert mode. The "추가" caption is what btnAdd_Click reads, and the
        /// name box is re-enabled because a grid click disables it. Black matches the color that a
        /// row without ToothColor shows.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.btnAdd.Visible = true;

            this.btnAdd.Text = "추가";
            this.txtTxName.Text = "";
            this.txtTxName.Enabled = true;
            this.txtPrice.Text = "0";
            this.cboAddTreat.DTSetComboCode("");
            this.cboReceiptGubun.DTSetComboCode("");
            this.txtTooth.Text = "";
            this.lblColor.BackColor = Color.Black;
            this.cboClause.DTSetComboCode("");
            this.cboCalcFlag.DTSetComboCode("");

            this.txtTxName.Focus();
        }

        /// <summary>
        /// Soft delete: marks the row Valid = 'N' and records who changed it and when. Because
        /// getTreatCode selects only Valid = 'Y', the row will not come back on reload.
        /// </summary>
        private void grdDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A negative handle means no data row is focused, so there is no TXKey to delete.
            if (this.grdAdaListView.FocusedRowHandle < 0) return;
            // The default button is Button2, so pressing Enter answers No.
            if (iProMessageBox.Show(this.grdAdaListView.GetFocusedRowCellValue("TXName").ToString() + "를(을)  삭제하시겠습니까?" + Environment.NewLine +
                "삭제한 데이터는 복구할 수 없습니다.", "전체삭제", MessageBoxButtons.YesNo,
                MessageBoxIcon.None, MessageBoxDefaultButton.Button2) == DialogResult.No) return;

            int iResult = Sql.ExecuteNonQuery("UPDATE txtreecode SET Valid = 'N', UpdID = @UserID , UpdDate = Now()  WHERE TreatKind = @TreatKind AND  TXKey = @TXKey ; ",
                new List<MySqlParameter>()
                {
                    new MySqlParameter("@TreatKind", TreatKind),
                    new MySqlParameter("@TXKey", this.grdAdaListView.GetFocusedRowCellValue("TXKey").ToString()),
                    new MySqlParameter("@UserID", LoginInfo.UserID)
                });

            // The row is removed locally only when the UPDATE matched, so the grid is not reloaded
            // and other rows keep their check state.
            if (iResult > 0)
            {
                this.grdAdaListView.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Order matters here: the combos are bound before the rows load so lookup columns can show
        /// names, and btnNew runs last so the editor starts in insert mode. For "7000" nothing is
        /// bound, so the combos and lookup columns stay empty.
        /// </summary>
        private void CreateTxTreeCode_Shown(object sender, EventArgs e)
        {
            if (this.TreatKind.Equals("2500"))
                this.Text = "치료계획용어 추가";

            if (TreatKind != "7000")
            {
                comboBind();
            }

            if (this.ModifyMode)
            {
                // Only the "추가" part of the confirm caption is replaced.
                this.btnConfirm.Text = this.btnConfirm.Text.Replace("추가", "변경");
            }
            getTreatCode();
            this.btnNew.PerformClick();
            if (this.ModifyMode) this.txtTreatFilter.Focus();
        }

        /// <summary>
        /// Copies the focused row into the editor and switches the caption to "수정", so the next
        /// btnAdd click updates that row by TXKey. The name box is locked, so the update writes the
        /// name back unchanged.
        /// </summary>
        private void grdAdaListView_Click(object sender, EventArgs e)
        {
            if (this.grdAdaListView.FocusedRowHandle < 0) return;
            // For "7000" the save button is hidden, which makes existing rows view-only; btnNew
            // makes it visible again.
            if (this.TreatKind == "7000")
                this.btnAdd.Visible = false;

            this.btnAdd.Text = "수정";
            this.txtTxName.Enabled = false;


            this.cboClause.DTSetComboCode(this.grdAdaListView.GetFocusedRowCellValue("Clause").ToString());
            this.cboReceiptGubun.DTSetComboCode(this.grdAdaListView.GetFocusedRowCellValue("ReceiptGubun").ToString());

            this.txtTxName.Text = this.grdAdaListView.GetFocusedRowCellValue("TXName").ToString();
            this.txtPrice.Text = this.grdAdaListView.GetFocusedRowCellValue("Price").ToString();
            this.cboAddTreat.DTSetComboCode(this.grdAdaListView.GetFocusedRowCellValue("AddTreat").ToString());

            this.txtTooth.Text = this.grdAdaListView.GetFocusedRowCellValue("ToothMark").ToString();
            // ToothColor holds the value of Color.ToArgb, so it round-trips exactly. For example,
            // red is stored as -65536 and FromArgb(-65536) gives red again. A DBNull value falls
            // back to black, the same as a new entry.
            if (this.grdAdaListView.GetFocusedRowCellValue("ToothColor") == DBNull.Value) this.lblColor.BackColor = Color.Black;
            else this.lblColor.BackColor = Color.FromArgb(Convert.ToInt32(this.grdAdaListView.GetFocusedRowCellValue("ToothColor")));
            this.cboCalcFlag.DTSetComboCode(this.grdAdaListView.GetFocusedRowCellValue("CalcFlag").ToString());
        }

        private void grdAdaListView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Does nothing if the name is blank or only spaces. Otherwise the caption decides between
        /// insert and update, and on success the grid is reloaded.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            int iResult = 0;
            string sAddTreat = this.cboAddTreat.SearchCode;
            if (string.IsNullOrWhiteSpace(this.txtTxName.Text.Trim()))
                return;
            if (this.btnAdd.Text == "추가")
            {
                if (!this.TreatKind.Equals("2500")) //행위만 동일용어명이 있을 수 있으므로 체크 하지 않음
                {
                    // The check compares trimmed names only against the loaded Valid = 'Y' rows,
                    // so names of soft-deleted rows can be reused.
                    if ((this.grdAdaList.DataSource as DataTable).AsEnumerable().Where(t => t.Field<string>("TXName").Trim() == this.txtTxName.Text.Trim()).Count() > 0)
                    {
                        iProMessageBox.Show(welroRen.VariableMgr.Message.MESSAGE_DUPLICATE_PK, this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        return;
                    }
                }
                // The price mask shows thousands separators, so commas are removed first, for
                // example "12,000" becomes "12000". CalcFlag is sent only for "2500" and is empty
                // otherwise, and SelectTooth is always "Y".
                List<MySqlParameter> ListParameter = new List<MySqlParameter>()
                    {
                        new MySqlParameter("@iTreatKind",TreatKind),
                        new MySqlParameter("@iTXName",this.txtTxName.Text),
                        new MySqlParameter("@iClause",this.cboClause.SearchCode),
                        new MySqlParameter("@iPrice",this.txtPrice.Text.Replace(",","")),
                        new MySqlParameter("@iReceiptGubun",this.cboReceiptGubun.SearchCode),
                        new MySqlParameter("@iAddTreat",sAddTreat) ,
                        new MySqlParameter("@iSelectTooth",  "Y"),
                        new MySqlParameter("@iToothMark",this.txtTooth.Text.Trim()),
                        new MySqlParameter("@iToothColor",this.lblColor.BackColor.ToArgb()),
                        new MySqlParameter("@iUserID",LoginInfo.UserID),
                        new MySqlParameter("@iCalcFlag",TreatKind.Equals("2500") ? this.cboCalcFlag.SearchCode : "")
                        };

                // The insert is treated as successful when the call returns at least one row.
                DataTable dt = _dbTXSetting.ExecuteData(this.Name, "I", ListParameter);
                if (dt.Rows.Count > 0)
                    iResult = 1;
            }
            else
            {
                // Updates the focused row by TreatKind and TXKey, and writes the same value to
                // TXName and DisplayName. The result is the number of rows affected.
                iResult = Sql.ExecuteNonQuery(
                       @"UPDATE txtreecode SET TXName = @TXName , DisplayName= @TXName, Clause = @Clause
                                                                      , Price= @Price , ReceiptGubun = @ReceiptGubun, AddTreat =  @AddTreat, ToothMark =  @ToothMark, ToothColor = @ToothColor, UpdID = @UserID, UpdDate = Now(), CalcFlag  = @CalcFlag
                                                                          WHERE TreatKind = @TreatKind AND TXKey = @TXKey ;",
       new List<MySqlParameter>()
       {
           new MySqlParameter("@TreatKind", TreatKind),
           new MySqlParameter("@TXKey", this.grdAdaListView.GetFocusedRowCellValue("TXKey").ToString()),
           new MySqlParameter("@UserID", LoginInfo.UserID),
           new MySqlParameter("@TXName", this.txtTxName.Text),
           new MySqlParameter("@Clause", this.cboClause.SearchCode),
           new MySqlParameter("@Price", this.txtPrice.Text.Replace(",", "")),
           new MySqlParameter("@ReceiptGubun", this.cboReceiptGubun.SearchCode),
           new MySqlParameter("@AddTreat", sAddTreat),
           new MySqlParameter("@ToothMark", this.txtTooth.Text.Trim()),
           new MySqlParameter("@ToothColor", this.lblColor.BackColor.ToArgb()),
           new MySqlParameter("@CalcFlag", TreatKind.Equals("2500") ? this.cboCalcFlag.SearchCode : "")
       });
            }

            if (iResult > 0)
            {
                int iModifyRowIdx = -1;
                // The caption has to be read before btnNew.PerformClick sets it back to "추가"; only
                // an update needs the old focus position.
                if (this.btnAdd.Text != "추가")
                {
                    iModifyRowIdx = this.grdAdaListView.FocusedRowHandle;
                }
                getTreatCode();
                this.btnNew.PerformClick();

                // Focus is restored by row position, not by key, so it points at the same row only
                // while the reload keeps the same Sort order. After an insert, focus moves to the
                // last visible row.
                if (iModifyRowIdx >= 0)
                {
                    this.grdAdaListView.FocusedRowHandle = iModifyRowIdx;
                }
                else this.grdAdaListView.MoveLastVisible();
            }
        }

        /// <summary>
        /// Chooses the panel layout. In AddTreatCode mode the price and calc flag are hidden.
        /// Otherwise the form shrinks to 680 wide and hides clause, receipt and tooth fields, and
        /// kinds starting with "25" get price and calc flag at fixed positions.
        /// </summary>
        private void CreateTxTreeCode_Load(object sender, EventArgs e)
        {
            bool isVisble;
            if (this.AddTreatCode)
            {
                this.lblPrice.Visible = this.txtPrice.Visible = this.colPrice.Visible = this.colCalcFlag.Visible = false;
                if (this.TreatKind.StartsWith("2"))
                    this.colDate.Caption = "진료내용";
            }
            else
            {
                this.Width = 680;
                this.grdAdaList.Width = 650;
                // The chained assignment sets isVisble to false before the next line reads it, so
                // the tooth label, box and color swatch are hidden too.
                this.lblClause.Visible = this.lblRceiptGubun.Visible = isVisble = false;
                this.lblToothColor.Visible = lblToothMark.Visible = txtTooth.Visible = lblColor.Visible = isVisble;
                this.cboClause.Visible = this.cboReceiptGubun.Visible = isVisble = false;
                this.colClause.Visible = this.colRceiptGubun.Visible = isVisble = false;
                if (TreatKind.StartsWith("25"))
                {
                    this.lblPrice.Visible = this.txtPrice.Visible = this.colPrice.Visible = this.colCalcFlag.Visible = this.lblCalcFlag.Visible = this.cboCalcFlag.Visible = true;
                    this.colPrice.Width = 90;  this.colDate.Width -= 20;
                    // Reorders the visible columns to name, calc flag, price. The name column is
                    // narrowed by 20 to make room for the wider price column.
                    this.colDate.VisibleIndex = 1; this.colCalcFlag.VisibleIndex = 2; this.colPrice.VisibleIndex = 3;
                    this.lblCalcFlag.Location = new Point(361, 60); this.cboCalcFlag.Location = new Point(430, 55);
                    this.lblPrice.Location = new Point(42, 93); this.txtPrice.Location = new Point(81, 91);
                }
                else
                {
                    this.lblPrice.Visible = this.txtPrice.Visible = this.colPrice.Visible = this.lblCalcFlag.Visible = this.cboCalcFlag.Visible = isVisble = false;
                    if (this.TreatKind.StartsWith("6")) colDate.Caption = "상세내용";
                    else if (this.TreatKind.StartsWith("7")) colDate.Caption = "부가정보";
                }
            }
            // Applies in both layouts, after the branch above.
            this.labelControl38.Visible = this.cboAddTreat.Visible = this.colAddTreat.Visible = this.ShowAddTreat;

            // The check column is hidden in ModifyMode because confirm then uses the focused row
            // instead of the checks.
            this.gridColumn1.Visible = !ModifyMode;
        }

        /// <summary>
        /// A left click on any cell of a data row toggles Chk between the strings "0" and "1", the
        /// values the check editor maps to unchecked and checked. The focused row is used, which
        /// relies on the click having already focused the row that was hit.
        /// </summary>
        private void grdAdaListView_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.grdAdaListView.FocusedRowHandle < 0) return;
            GridHitInfo hi = this.grdAdaListView.CalcHitInfo(e.Location);
            if (hi.RowHandle < 0) return;
            if (e.Button == MouseButtons.Left)
            {
                this.grdAdaListView.SetFocusedRowCellValue("Chk", this.grdAdaListView.GetFocusedRowCellValue("Chk").ToString() == "0" ? "1" : "0");
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!ModifyMode)
            {
                // Stops if nothing is checked. The loop below walks visible row handles only, so
                // checked rows hidden by the search filter are not returned.
                if ((this.grdAdaList.DataSource as DataTable).Select("Chk = 1").Length == 0)
                    return;

                Dictionary<string, string> ArrList = new Dictionary<string, string>();

                for (int i = 0; i < this.grdAdaListView.RowCount; i++)
                {
                    if (this.grdAdaListView.GetRowCellValue(i, "Chk").ToString() == "1")
                    {
                        ArrList.Add(this.grdAdaListView.GetRowCellValue(i, "TXKey").ToString(), this.grdAdaListView.GetRowCellValue(i, "TXName").ToString());
                    }
                }

                // The caller reads the selection from Tag. Setting DialogResult closes the modal
                // dialog.
                this.Tag = ArrList;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // In ModifyMode exactly one entry is returned: the focused row's TXKey and TXName.
                Dictionary<string, string> dicTag = new Dictionary<string, string>();
                dicTag.Add(this.grdAdaListView.GetFocusedRowCellValue("TXKey").ToString(), this.grdAdaListView.GetFocusedRowCellValue("TXName").ToString());
                this.Tag = dicTag;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Starts the picker from the current color. If the dialog is cancelled, the color stays as
        /// it was.
        /// </summary>
        private void lblColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.FullOpen = dlg.AnyColor = true;
                dlg.Color = this.lblColor.BackColor;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                this.lblColor.BackColor = dlg.Color;
            }
        }

        /// <summary>
        /// Filters the list by names that contain the typed text anywhere. An empty box clears all
        /// column filters.
        /// </summary>
        private void txtTreatFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (this.txtTreatFilter.Text.Equals(""))
                this.grdAdaListView.ClearColumnsFilter();
            else this.grdAdaListView.ActiveFilterString = "TXName Like '%" + txtTreatFilter.EditValue + "%'";
        }

        private void grdAdaListView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            GridObjectMgr.SetIndicatorWidth(grdAdaListView, e);
        }

        /// <summary>
        /// For "2500" only, Enter in the name box moves to the price box, and Enter there (below)
        /// saves the entry.
        /// </summary>
        private void txtTxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (TreatKind.Equals("2500"))
                this.txtPrice.Focus();
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (TreatKind.Equals("2500"))
                this.btnAdd.PerformClick();
        }

        /// <summary>
        /// Releases the designer components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The check editor maps "1" and "0" to checked and unchecked, which
        /// matches the Chk strings. The calc flag column and combo start hidden until Load shows
        /// them. The n0 price mask is why btnAdd_Click strips commas. All grid, button and key
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdAdaList = new DevExpress.XtraGrid.GridControl();
            this.grdAdaListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClause = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRceiptGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAddTreat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAddTreatG = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCalcFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.cboCalcFlag = new iProCloud.iProControl.ucCombo();
            this.lblCalcFlag = new DevExpress.XtraEditors.LabelControl();
            this.cboAddTreat = new iProCloud.iProControl.ucCombo();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblToothColor = new DevExpress.XtraEditors.LabelControl();
            this.txtTooth = new DevExpress.XtraEditors.TextEdit();
            this.lblToothMark = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.cboReceiptGubun = new iProCloud.iProControl.ucCombo();
            this.lblRceiptGubun = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTxName = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.cboClause = new iProCloud.iProControl.ucCombo();
            this.lblClause = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTreatFilter = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreatG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDelete)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTooth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxName.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAdaList
            // 
            this.grdAdaList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAdaList.Location = new System.Drawing.Point(8, 59);
            this.grdAdaList.MainView = this.grdAdaListView;
            this.grdAdaList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdAdaList.Name = "grdAdaList";
            this.grdAdaList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.grdDelete,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemCheckEdit1,
            this.cboAddTreatG,
            this.repositoryItemLookUpEdit3});
            this.grdAdaList.Size = new System.Drawing.Size(1049, 635);
            this.grdAdaList.TabIndex = 1190;
            this.grdAdaList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdAdaListView});
            // 
            // grdAdaListView
            // 
            this.grdAdaListView.ColumnPanelRowHeight = 27;
            this.grdAdaListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colDate,
            this.colClause,
            this.colPrice,
            this.colRceiptGubun,
            this.colAddTreat,
            this.gridColumn26,
            this.gridColumn27,
            this.colCalcFlag,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdAdaListView.DetailHeight = 467;
            this.grdAdaListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdAdaListView.GridControl = this.grdAdaList;
            this.grdAdaListView.IndicatorWidth = 40;
            this.grdAdaListView.Name = "grdAdaListView";
            this.grdAdaListView.OptionsBehavior.AllowPixelScrolling = DevExpress.Utils.DefaultBoolean.True;
            this.grdAdaListView.OptionsDetail.EnableMasterViewMode = false;
            this.grdAdaListView.OptionsView.ColumnAutoWidth = false;
            this.grdAdaListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdAdaListView.OptionsView.ShowGroupPanel = false;
            this.grdAdaListView.RowHeight = 26;
            this.grdAdaListView.SynchronizeClones = false;
            this.grdAdaListView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdAdaListView_CustomDrawRowIndicator);
            this.grdAdaListView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdAdaListView_FocusedRowChanged);
            this.grdAdaListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdAdaListView_MouseUp);
            this.grdAdaListView.Click += new System.EventHandler(this.grdAdaListView_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Chk";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceCell.Options.UseFont = true;
            this.colDate.AppearanceCell.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colDate.AppearanceHeader.Options.UseFont = true;
            this.colDate.AppearanceHeader.Options.UseForeColor = true;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDate.Caption = "진료명";
            this.colDate.FieldName = "TXName";
            this.colDate.MinWidth = 21;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 300;
            // 
            // colClause
            // 
            this.colClause.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colClause.AppearanceCell.Options.UseForeColor = true;
            this.colClause.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colClause.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colClause.AppearanceHeader.Options.UseFont = true;
            this.colClause.AppearanceHeader.Options.UseForeColor = true;
            this.colClause.AppearanceHeader.Options.UseTextOptions = true;
            this.colClause.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClause.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colClause.Caption = "항목";
            this.colClause.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colClause.FieldName = "Clause";
            this.colClause.Name = "colClause";
            this.colClause.OptionsColumn.AllowEdit = false;
            this.colClause.Visible = true;
            this.colClause.VisibleIndex = 2;
            this.colClause.Width = 163;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "CodeName";
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colPrice.AppearanceCell.Options.UseForeColor = true;
            this.colPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Options.UseForeColor = true;
            this.colPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colPrice.Caption = "금액";
            this.colPrice.DisplayFormat.FormatString = "n0";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 3;
            this.colPrice.Width = 108;
            // 
            // colRceiptGubun
            // 
            this.colRceiptGubun.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colRceiptGubun.AppearanceCell.Options.UseForeColor = true;
            this.colRceiptGubun.AppearanceCell.Options.UseTextOptions = true;
            this.colRceiptGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRceiptGubun.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colRceiptGubun.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colRceiptGubun.AppearanceHeader.Options.UseFont = true;
            this.colRceiptGubun.AppearanceHeader.Options.UseForeColor = true;
            this.colRceiptGubun.AppearanceHeader.Options.UseTextOptions = true;
            this.colRceiptGubun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRceiptGubun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRceiptGubun.Caption = "수납구분";
            this.colRceiptGubun.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colRceiptGubun.FieldName = "ReceiptGubun";
            this.colRceiptGubun.Name = "colRceiptGubun";
            this.colRceiptGubun.OptionsColumn.AllowEdit = false;
            this.colRceiptGubun.Visible = true;
            this.colRceiptGubun.VisibleIndex = 4;
            this.colRceiptGubun.Width = 136;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AppearanceDropDown.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemLookUpEdit2.AppearanceDropDown.Options.UseFont = true;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "CodeName";
            // 
            // colAddTreat
            // 
            this.colAddTreat.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colAddTreat.AppearanceCell.Options.UseForeColor = true;
            this.colAddTreat.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colAddTreat.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colAddTreat.AppearanceHeader.Options.UseFont = true;
            this.colAddTreat.AppearanceHeader.Options.UseForeColor = true;
            this.colAddTreat.AppearanceHeader.Options.UseTextOptions = true;
            this.colAddTreat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAddTreat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAddTreat.Caption = "진료연결";
            this.colAddTreat.ColumnEdit = this.cboAddTreatG;
            this.colAddTreat.FieldName = "AddTreat";
            this.colAddTreat.Name = "colAddTreat";
            this.colAddTreat.OptionsColumn.AllowEdit = false;
            this.colAddTreat.Visible = true;
            this.colAddTreat.VisibleIndex = 5;
            this.colAddTreat.Width = 180;
            // 
            // cboAddTreatG
            // 
            this.cboAddTreatG.AutoHeight = false;
            this.cboAddTreatG.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAddTreatG.Name = "cboAddTreatG";
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseFont = true;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "AdaCode";
            this.gridColumn26.FieldName = "TXKey";
            this.gridColumn26.MinWidth = 21;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Width = 84;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.Caption = "Valid";
            this.gridColumn27.FieldName = "Valid";
            this.gridColumn27.MinWidth = 21;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Width = 84;
            // 
            // colCalcFlag
            // 
            this.colCalcFlag.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colCalcFlag.AppearanceCell.Options.UseForeColor = true;
            this.colCalcFlag.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.colCalcFlag.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colCalcFlag.AppearanceHeader.Options.UseFont = true;
            this.colCalcFlag.AppearanceHeader.Options.UseForeColor = true;
            this.colCalcFlag.AppearanceHeader.Options.UseTextOptions = true;
            this.colCalcFlag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCalcFlag.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCalcFlag.Caption = "계산기준";
            this.colCalcFlag.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colCalcFlag.FieldName = "CalcFlag";
            this.colCalcFlag.Name = "colCalcFlag";
            this.colCalcFlag.OptionsColumn.AllowEdit = false;
            this.colCalcFlag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCalcFlag.Width = 120;
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.ColumnEdit = this.grdDelete;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 51;
            // 
            // grdDelete
            // 
            this.grdDelete.AutoHeight = false;
            this.grdDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.grdDelete.Name = "grdDelete";
            this.grdDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.grdDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.grdDelete_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "ToothMark";
            this.gridColumn3.FieldName = "ToothMark";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "ToothColor";
            this.gridColumn4.FieldName = "ToothColor";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.White;
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.cboCalcFlag);
            this.pnlButton.Controls.Add(this.lblCalcFlag);
            this.pnlButton.Controls.Add(this.cboAddTreat);
            this.pnlButton.Controls.Add(this.labelControl38);
            this.pnlButton.Controls.Add(this.lblColor);
            this.pnlButton.Controls.Add(this.lblToothColor);
            this.pnlButton.Controls.Add(this.txtTooth);
            this.pnlButton.Controls.Add(this.lblToothMark);
            this.pnlButton.Controls.Add(this.btnConfirm);
            this.pnlButton.Controls.Add(this.cboReceiptGubun);
            this.pnlButton.Controls.Add(this.lblRceiptGubun);
            this.pnlButton.Controls.Add(this.lblPrice);
            this.pnlButton.Controls.Add(this.txtPrice);
            this.pnlButton.Controls.Add(this.labelControl1);
            this.pnlButton.Controls.Add(this.txtTxName);
            this.pnlButton.Controls.Add(this.btnAdd);
            this.pnlButton.Controls.Add(this.btnNew);
            this.pnlButton.Controls.Add(this.cboClause);
            this.pnlButton.Controls.Add(this.lblClause);
            this.pnlButton.Controls.Add(this.lblTitle2);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Location = new System.Drawing.Point(0, 699);
            this.pnlButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(1064, 189);
            this.pnlButton.TabIndex = 1191;
            // 
            // cboCalcFlag
            // 
            this.cboCalcFlag.AllowMouseWheel = false;
            this.cboCalcFlag.AutoSize = true;
            this.cboCalcFlag.BackColor = System.Drawing.SystemColors.Control;
            this.cboCalcFlag.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboCalcFlag.ComboTextEdit = false;
            this.cboCalcFlag.ComboWith = 217;
            this.cboCalcFlag.DorpDownRows = 7;
            this.cboCalcFlag.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCalcFlag.ForeColor = System.Drawing.Color.Black;
            this.cboCalcFlag.Location = new System.Drawing.Point(900, 47);
            this.cboCalcFlag.Margin = new System.Windows.Forms.Padding(4);
            this.cboCalcFlag.Name = "cboCalcFlag";
            this.cboCalcFlag.PopupWidth = -1;
            this.cboCalcFlag.SearchBgColor = System.Drawing.Color.White;
            this.cboCalcFlag.SearchCode = "";
            this.cboCalcFlag.SearchForeColor = System.Drawing.Color.Black;
            this.cboCalcFlag.SearchIndex = 0;
            this.cboCalcFlag.SearchName = "";
            this.cboCalcFlag.Size = new System.Drawing.Size(150, 26);
            this.cboCalcFlag.TabIndex = 1225;
            this.cboCalcFlag.Visible = false;
            // 
            // lblCalcFlag
            // 
            this.lblCalcFlag.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblCalcFlag.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCalcFlag.Appearance.Options.UseFont = true;
            this.lblCalcFlag.Appearance.Options.UseForeColor = true;
            this.lblCalcFlag.Location = new System.Drawing.Point(832, 49);
            this.lblCalcFlag.Name = "lblCalcFlag";
            this.lblCalcFlag.Size = new System.Drawing.Size(60, 20);
            this.lblCalcFlag.TabIndex = 1224;
            this.lblCalcFlag.Text = "계산기준";
            this.lblCalcFlag.Visible = false;
            // 
            // cboAddTreat
            // 
            this.cboAddTreat.AllowMouseWheel = false;
            this.cboAddTreat.AutoSize = true;
            this.cboAddTreat.BackColor = System.Drawing.SystemColors.Control;
            this.cboAddTreat.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboAddTreat.ComboTextEdit = false;
            this.cboAddTreat.ComboWith = 217;
            this.cboAddTreat.DorpDownRows = 7;
            this.cboAddTreat.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboAddTreat.ForeColor = System.Drawing.Color.Black;
            this.cboAddTreat.Location = new System.Drawing.Point(81, 91);
            this.cboAddTreat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboAddTreat.Name = "cboAddTreat";
            this.cboAddTreat.PopupWidth = -1;
            this.cboAddTreat.SearchBgColor = System.Drawing.Color.White;
            this.cboAddTreat.SearchCode = "";
            this.cboAddTreat.SearchForeColor = System.Drawing.Color.Black;
            this.cboAddTreat.SearchIndex = 0;
            this.cboAddTreat.SearchName = "";
            this.cboAddTreat.Size = new System.Drawing.Size(150, 26);
            this.cboAddTreat.TabIndex = 1223;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl38.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl38.Appearance.Options.UseFont = true;
            this.labelControl38.Appearance.Options.UseForeColor = true;
            this.labelControl38.Location = new System.Drawing.Point(14, 93);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(60, 20);
            this.labelControl38.TabIndex = 1222;
            this.labelControl38.Text = "진료연결";
            // 
            // lblColor
            // 
            this.lblColor.Appearance.BackColor = System.Drawing.Color.Black;
            this.lblColor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblColor.Appearance.Options.UseBackColor = true;
            this.lblColor.Appearance.Options.UseFont = true;
            this.lblColor.Appearance.Options.UseForeColor = true;
            this.lblColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblColor.Location = new System.Drawing.Point(728, 91);
            this.lblColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(56, 26);
            this.lblColor.TabIndex = 1221;
            this.lblColor.Click += new System.EventHandler(this.lblColor_Click);
            // 
            // lblToothColor
            // 
            this.lblToothColor.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblToothColor.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblToothColor.Appearance.Options.UseFont = true;
            this.lblToothColor.Appearance.Options.UseForeColor = true;
            this.lblToothColor.Location = new System.Drawing.Point(650, 93);
            this.lblToothColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToothColor.Name = "lblToothColor";
            this.lblToothColor.Size = new System.Drawing.Size(75, 20);
            this.lblToothColor.TabIndex = 1220;
            this.lblToothColor.Text = "치식표시색";
            // 
            // txtTooth
            // 
            this.txtTooth.EditValue = "";
            this.txtTooth.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTooth.Location = new System.Drawing.Point(553, 91);
            this.txtTooth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTooth.Name = "txtTooth";
            this.txtTooth.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTooth.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTooth.Properties.Appearance.Options.UseFont = true;
            this.txtTooth.Properties.Appearance.Options.UseForeColor = true;
            this.txtTooth.Properties.MaxLength = 4;
            this.txtTooth.Size = new System.Drawing.Size(48, 26);
            this.txtTooth.TabIndex = 1219;
            // 
            // lblToothMark
            // 
            this.lblToothMark.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblToothMark.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblToothMark.Appearance.Options.UseFont = true;
            this.lblToothMark.Appearance.Options.UseForeColor = true;
            this.lblToothMark.Location = new System.Drawing.Point(489, 93);
            this.lblToothMark.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToothMark.Name = "lblToothMark";
            this.lblToothMark.Size = new System.Drawing.Size(60, 20);
            this.lblToothMark.TabIndex = 1218;
            this.lblToothMark.Text = "치식표시";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnConfirm.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseBorderColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.Location = new System.Drawing.Point(78, 139);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(120, 40);
            this.btnConfirm.TabIndex = 1216;
            this.btnConfirm.Text = "선택용어추가";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // cboReceiptGubun
            // 
            this.cboReceiptGubun.AllowMouseWheel = false;
            this.cboReceiptGubun.AutoSize = true;
            this.cboReceiptGubun.BackColor = System.Drawing.SystemColors.Control;
            this.cboReceiptGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboReceiptGubun.ComboTextEdit = false;
            this.cboReceiptGubun.ComboWith = 169;
            this.cboReceiptGubun.DorpDownRows = 7;
            this.cboReceiptGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboReceiptGubun.Location = new System.Drawing.Point(659, 55);
            this.cboReceiptGubun.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboReceiptGubun.Name = "cboReceiptGubun";
            this.cboReceiptGubun.PopupWidth = -1;
            this.cboReceiptGubun.SearchBgColor = System.Drawing.Color.Empty;
            this.cboReceiptGubun.SearchCode = "";
            this.cboReceiptGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboReceiptGubun.SearchIndex = 0;
            this.cboReceiptGubun.SearchName = "";
            this.cboReceiptGubun.Size = new System.Drawing.Size(125, 26);
            this.cboReceiptGubun.TabIndex = 1215;
            // 
            // lblRceiptGubun
            // 
            this.lblRceiptGubun.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRceiptGubun.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRceiptGubun.Appearance.Options.UseFont = true;
            this.lblRceiptGubun.Appearance.Options.UseForeColor = true;
            this.lblRceiptGubun.Location = new System.Drawing.Point(593, 60);
            this.lblRceiptGubun.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRceiptGubun.Name = "lblRceiptGubun";
            this.lblRceiptGubun.Size = new System.Drawing.Size(60, 20);
            this.lblRceiptGubun.TabIndex = 1214;
            this.lblRceiptGubun.Text = "수납구분";
            // 
            // lblPrice
            // 
            this.lblPrice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPrice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrice.Appearance.Options.UseFont = true;
            this.lblPrice.Appearance.Options.UseForeColor = true;
            this.lblPrice.Location = new System.Drawing.Point(901, 18);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(30, 20);
            this.lblPrice.TabIndex = 1209;
            this.lblPrice.Text = "금액";
            // 
            // txtPrice
            // 
            this.txtPrice.EditValue = "0";
            this.txtPrice.ImeMode = System.Windows.Forms.ImeMode.Alpha;
            this.txtPrice.Location = new System.Drawing.Point(945, 13);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtPrice.Size = new System.Drawing.Size(84, 26);
            this.txtPrice.TabIndex = 1208;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(28, 60);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 20);
            this.labelControl1.TabIndex = 1206;
            this.labelControl1.Text = "진료명";
            // 
            // txtTxName
            // 
            this.txtTxName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTxName.Location = new System.Drawing.Point(81, 55);
            this.txtTxName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTxName.Name = "txtTxName";
            this.txtTxName.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTxName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTxName.Properties.Appearance.Options.UseFont = true;
            this.txtTxName.Properties.Appearance.Options.UseForeColor = true;
            this.txtTxName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.txtTxName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTxName.Size = new System.Drawing.Size(272, 26);
            this.txtTxName.TabIndex = 1205;
            this.txtTxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTxName_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseBorderColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(874, 139);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.TabIndex = 1202;
            this.btnAdd.Text = "추가";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseBorderColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.Location = new System.Drawing.Point(781, 139);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 40);
            this.btnNew.TabIndex = 1201;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cboClause
            // 
            this.cboClause.AllowMouseWheel = false;
            this.cboClause.AutoSize = true;
            this.cboClause.BackColor = System.Drawing.SystemColors.Control;
            this.cboClause.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboClause.ComboTextEdit = false;
            this.cboClause.ComboWith = 169;
            this.cboClause.DorpDownRows = 7;
            this.cboClause.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboClause.Location = new System.Drawing.Point(430, 55);
            this.cboClause.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboClause.Name = "cboClause";
            this.cboClause.PopupWidth = -1;
            this.cboClause.SearchBgColor = System.Drawing.Color.Empty;
            this.cboClause.SearchCode = "";
            this.cboClause.SearchForeColor = System.Drawing.Color.Black;
            this.cboClause.SearchIndex = 0;
            this.cboClause.SearchName = "";
            this.cboClause.Size = new System.Drawing.Size(125, 26);
            this.cboClause.TabIndex = 1199;
            // 
            // lblClause
            // 
            this.lblClause.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblClause.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClause.Appearance.Options.UseFont = true;
            this.lblClause.Appearance.Options.UseForeColor = true;
            this.lblClause.Location = new System.Drawing.Point(389, 60);
            this.lblClause.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblClause.Name = "lblClause";
            this.lblClause.Size = new System.Drawing.Size(30, 20);
            this.lblClause.TabIndex = 1198;
            this.lblClause.Text = "항목";
            // 
            // lblTitle2
            // 
            this.lblTitle2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitle2.Appearance.Options.UseFont = true;
            this.lblTitle2.Appearance.Options.UseForeColor = true;
            this.lblTitle2.Location = new System.Drawing.Point(16, 16);
            this.lblTitle2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(141, 21);
            this.lblTitle2.TabIndex = 1185;
            this.lblTitle2.Text = "진료용어 추가/수정";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtTreatFilter);
            this.panel1.Location = new System.Drawing.Point(8, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1049, 50);
            this.panel1.TabIndex = 1192;
            // 
            // txtTreatFilter
            // 
            this.txtTreatFilter.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTreatFilter.Location = new System.Drawing.Point(19, 11);
            this.txtTreatFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTreatFilter.Name = "txtTreatFilter";
            this.txtTreatFilter.Properties.Appearance.Options.UseFont = true;
            this.txtTreatFilter.Properties.NullText = "용어 검색";
            this.txtTreatFilter.Size = new System.Drawing.Size(394, 26);
            this.txtTreatFilter.TabIndex = 1180;
            this.txtTreatFilter.EditValueChanged += new System.EventHandler(this.txtTreatFilter_EditValueChanged);
            // 
            // CreateTxTreeCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1064, 888);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.grdAdaList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTxTreeCode";
            this.Text = "진료용어추가";
            this.Load += new System.EventHandler(this.CreateTxTreeCode_Load);
            this.Shown += new System.EventHandler(this.CreateTxTreeCode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdaListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAddTreatG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDelete)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTooth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTxName.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatFilter.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
