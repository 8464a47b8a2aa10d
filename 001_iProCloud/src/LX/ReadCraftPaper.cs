/*
 * Loads the lab work orders for a date range into one in-memory table and shows them in a grid,
 * with tile panels that count and filter the rows by type, progress stage and kind of work. Open
 * queries the database and rewrites each row's tooth text. It then calls MakeSumData with the
 * filter from SettingFIlter; getFilterData binds the matching rows to the grid and hands them back
 * for the tile counts. The gubun, state and craft fields hold the current tile choices, and each
 * Open clears them. Tile clicks rebind the grid without recounting; opening an order or creating
 * one shows CreateCraft modally and then reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using MySql.Data.MySqlClient;
using iProCloud.DBService;
using iProCloud.Util;
using iProCloud.Model;
using iProCloud.Interface;
using iProCloud.iProControl;
using iProCloud.iProControl.ComControl;
using welroRen.Class;

namespace iProCloud.LX
{
    public partial class ReadCraftPaper : XtraForm
    {
        /// <summary>
        /// Data access object; it serves the combo lists and the main order query.
        /// </summary>
        DBCraft _dbCraft;

        /// <summary>
        /// Extra filter clause for the chosen progress tile: either empty or a fragment that starts
        /// with "AND", so it can be appended after the last LIKE clause.
        /// </summary>
        string state = "";
        /// <summary>
        /// Type value of the chosen tile in the first tile panel; empty means no restriction,
        /// because LIKE '%%' matches every row.
        /// </summary>
        string gubun = "";
        /// <summary>
        /// CraftType value of the chosen tile in the work-kind panel; empty matches every row.
        /// </summary>
        string craft = "";
        string craftCenter = "";
        string doc = "";
        string craftName = "";
        string Nurse = "";
        string CraftGubun = "";
        string Bigo = "";

        /// <summary>
        /// Full result of the last Open, with the Tooth column rewritten; every later filter runs
        /// in memory against this table without querying again.
        /// </summary>
        DataTable OpenData;
        /// <summary>
        /// Doctor ID passed on to each CreateCraft form this screen opens.
        /// </summary>
        public string TreatDoctor { get; set; }
        public PatientInfo SelectPatientInfo { get; set; }

        private IContainer components = null;

        private PanelControl panelControl7;
        private GridControl grdPaperList;
        private GridView grdPaperListView;
        private GridColumn CraftNo;
        private GridColumn ChartID;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn29;
        private GridColumn colSelectTooth;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn27;
        private GridColumn gridColumn8;
        private GridColumn gridColumn11;
        private GridColumn gridColumn28;
        private GridColumn ColUnitPrice;
        private GridColumn ColCount;
        private GridColumn ColPrice;
        private GridColumn gridColumn30;
        private GridColumn ColGoldUnitPrice;
        private GridColumn ColGoldQuantity;
        private GridColumn ColGoldQuantity2;
        private GridColumn gridColumn15;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        private GridColumn gridColumn21;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn ColValidYN;
        private GridColumn ColUpdPatient;
        private GridColumn gridColumn14;
        private GridColumn gridColumn31;
        private GridColumn gridColumn32;
        private GridColumn gridColumn33;
        private GridColumn ColTooth;
        private FilteringUIContext filteringUIContext;
        private ucSearchDate dteSearch;
        private GridColumn gridColumn12;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private TextEdit txtCraft;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl8;
        private LabelControl labelControl6;
        private ucCombo cboCompany;
        private ucDoctorCombo cboNurse;
        private ucDoctorCombo cboDoc;
        private ucTextHelpPatient ucTextHelpPatient1;
        private PanelControl plSearchDate;
        private IRadioButton rdo_Receive;
        private IRadioButton rdo_Appoint;
        private LabelControl labelControl7;
        private IRadioButton rdo_Issue;
        private IRadioButton rdo_send;
        private GridColumn gridColumn1;
        private GridControl grdGubun;
        private TileView tileView1;
        private TileViewColumn tileViewColumn1;
        private TileViewColumn tileViewColumn2;
        private TileViewColumn tileViewColumn3;
        private GridControl grdState;
        private TileView tileView2;
        private TileViewColumn tileViewColumn4;
        private TileViewColumn tileViewColumn5;
        private TileViewColumn tileViewColumn6;
        private GridControl grdCraft;
        private TileView tileView3;
        private TileViewColumn tileViewColumn7;
        private TileViewColumn tileViewColumn8;
        private TileViewColumn tileViewColumn9;
        private GridColumn gridColumn2;
        private SimpleButton btnNew;
        private SimpleButton btnView;
        private SimpleButton btnExcel;
        private SimpleButton btnColumnChoice;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem item_Patient;
        private TextEdit txtBigo;
        private ucCombo cboGubun;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private GridColumn gridColumn16;
        private GridColumn gridColumn13;
        private GridColumn gridColumn24;
        private GridColumn gridColumn25;
        private GridColumn gridColumn26;
        private GridColumn gridColumn34;
        private GridColumn gridColumn35;
        private GridColumn gridColumn36;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;

        #region ◈ Fuction.

        /// <summary>
        /// Binds the combos and restores the saved grid layout, but loads no orders; the first load
        /// happens when the form is shown.
        /// </summary>
        public ReadCraftPaper()
        {
            InitializeComponent();
            _dbCraft = new DBCraft();
            BindControl();
            grdPaperListView.OptionsView.ShowGroupPanel = false;
            GridObjectMgr.loadLayout(this.Name, grdPaperListView);

            // OpenData is still unset here, so getFilterData returns nothing and the grid has no
            // rows; every tile is bound with a count of 0.
            MakeSumData();
        }

        #region ◆Open, Bind
        /// <summary>
        /// Public entry point for callers that need the list reloaded from the database.
        /// </summary>
        public void ReOpen()
        { 
            Open();
        }

        /// <summary>
        /// Fills the doctor, nurse, company and category combos.
        /// </summary>
        private void BindControl()
        {
            cboDoc.DTComboBind();
            //의사콤보 현재 로그인한 의사로 세팅
            if (!String.IsNullOrEmpty(TreatDoctor))
                cboDoc.DTSetComboCode(this.TreatDoctor);
            cboNurse.DTComboBind();
            //업체명 조회
            cboCompany.DTComboBind(
                _dbCraft.ExecuteData("CreateCraft","CC",null), 
                "CompanyCode", "Name"
                );

            // Category codes are requested with a system value of "LX" and a kind value of "A02".
            List<MySqlParameter> pList = new List<MySqlParameter>();
            pList.Add(new MySqlParameter("@iSystem", "LX"));
            pList.Add(new MySqlParameter("@iKind", "A02"));

            DataTable dt = _dbCraft.ExecuteData("CreateCraftGubun", "Q", pList);
            // A blank first row gives the category combo an empty choice. Its empty code turns the
            // GubunCode clause into LIKE '%%', which matches every row.
            DataRow newDt = dt.NewRow();
            newDt["Code"] = "";
            newDt["CodeName"] = "";
            newDt["DisSeq"] = 0;
            newDt["ShortName"] = "";
            dt.Rows.InsertAt(newDt, 0);
            cboGubun.DTComboBind(dt, "Code", "CodeName");
        }

        /// <summary>
        /// Reloads orders from the database for the chosen date range, then reapplies the text and
        /// combo filters.
        /// </summary>
        private void Open()
        {
            
            List<MySqlParameter> pForm = new List<MySqlParameter>();
            // @iDate carries a column expression, not a date; it names which date column the
            // From/To range is applied to.
            pForm.Add(new MySqlParameter("@iFrom", dteSearch.DTFrom));
            pForm.Add(new MySqlParameter("@iTo", dteSearch.DTTo));
            pForm.Add(new MySqlParameter("@iDate", SearchDateCheck()));
            // The form's Name is the query key, so renaming the form changes which query runs.
            OpenData = _dbCraft.ExecuteData(this.Name, "S", pForm);
            //Tooth 조합
            for (int i = 0; i < OpenData.Rows.Count; i++)
            {
                // Turns the stored tooth list into display text. For example, "11|12|N" becomes
                // "11,12,N", then "11,12," once every N is removed, then "11,12" after the
                // trailing commas are trimmed.
                OpenData.Rows[i]["Tooth"] = OpenData.Rows[i]["Tooths"].ToString().Replace('|', ',').Replace("N","").TrimEnd(',');
            }

            // The tile choices are cleared on every reload, so the tile panels start again at
            // "all". The combo and text filters keep their values.
            gubun = "";
            craft = "";
            state = "";
            MakeSumData(SettingFIlter());
        }

        /// <summary>
        /// Maps the checked date radio button, found by its caption, to the column used for the
        /// range filter.
        /// </summary>
        private string SearchDateCheck()
        {
            // Buttons are checked in the panel's control order; the first checked one with a known
            // caption decides the column.
            foreach (Control ctl in plSearchDate.Controls)
            {
                if (ctl is IRadioButton)
                {
                    IRadioButton rb = ctl as IRadioButton;
                    if (rb.Checked)
                    {
                        switch (rb.Text)
                        {
                            case "발행일자":
                                return "a.IssueDate";
                            case "납품요구일자":
                                return "a.AppointmentDate";
                            case "전달일자":
                                return "a.SendDate";
                            case "완성일자":
                                return "b.ReceiveDate";
                        }
                    }
                }
            }
            // An empty string is returned if no button is checked or no caption matches.
            return "";
        }
        #endregion

        #endregion

        #region ◈ Events
        #region ◆컬럼에 치아 표시해주는 이벤트 함수(Custom Draw)
        /// <summary>
        /// Draws the tooth chart in place of the Tooth cell text. It uses the raw Tooths value, not
        /// the rewritten comma list.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "Tooth")
            {
                var toothValue = grdPaperListView.GetRowCellValue(e.RowHandle, "Tooths");
                // The chart is drawn at a fixed 116 by 32 pixels from the cell's top-left corner,
                // whatever the cell size.
                DrawTeeth.CellDrawTeeth(e.Cache, toothValue.ToString(), e.Bounds.Left, e.Bounds.Top, 116, 32);

                // Marking the event handled stops the grid from also painting the cell text over
                // the chart.
                e.Handled = true;
            }
        }
        #endregion

        #region ◆Gridview Property Events(Gridview의 위치 정보Save)
        /// <summary>
        /// Writes the grid layout under the form's Name; the constructor and the Shown handler read
        /// it back under the same key.
        /// </summary>
        private void grdPaperListView_HideCustomizationForm(object sender, EventArgs e)
        {
            GridObjectMgr.saveLayout(this.Name, grdPaperListView);
        }

        /// <summary>
        /// Adds a save button to the column chooser and positions the chooser under the
        /// column-choice button.
        /// </summary>
        private void gridView1_ShowCustomizationForm(object sender, EventArgs e)
        {
            SimpleButton OK = new SimpleButton()
            {
                Dock = DockStyle.Bottom,
                Text = "저장",
                Font = this.Font,
                Height = 30
            };
            // A new button is added each time the chooser is shown.
            OK.Click += Button_Click;
            grdPaperListView.CustomizationForm.Controls.Add(OK);

            // The chooser's left edge is 250 pixels left of the button's right edge, and its top
            // sits on the button's bottom edge.
            int x = btnColumnChoice.PointToScreen(Point.Empty).X + btnColumnChoice.Width - 250;
            int y = btnColumnChoice.PointToScreen(Point.Empty).Y + btnColumnChoice.Height;

            grdPaperListView.CustomizationForm.Location = new Point(x, y);
            grdPaperListView.CustomizationForm.Height = 700;
            grdPaperListView.CustomizationForm.Text = "보고 싶은 컬럼을 드래그 하세요.";
        }

        /// <summary>
        /// Only closes the chooser. Saving is left to the hide handler above, which writes the
        /// layout when the chooser goes away.
        /// </summary>
        void Button_Click(object sender, System.EventArgs e)
        {
            grdPaperListView.CustomizationForm.Close();
        }
        #endregion

        #region ◆그리드 필터 세팅
        /// <summary>
        /// Builds a DataTable.Select expression that joins nine substring LIKE tests with AND; an
        /// empty value makes its test match everything.
        /// </summary>
        private string SettingFIlter()
        {
            // state is joined onto the format template itself, not passed as an argument. The
            // arguments fill {0} to {8} in order, starting with gubun for Type. state must
            // therefore never contain braces. gubun and craft come from fixed tile labels and are
            // not escaped.
            string sqlFilter = string.Format("Type Like '%{0}%' " +
                "AND CraftType Like '%{1}%' " +
                "AND CraftCenter Like '%{2}%' " +
                "AND DoctorID Like '%{3}%' " +
                "AND PatientID Like '%{4}%' " +
                "AND CraftArticleName Like '%{5}%' " +
                "AND NurseID Like '%{6}%' " +
                "AND GubunCode Like '%{7}%' " +
                "AND Bigo Like '%{8}%' " +
                state,
                 gubun,                     //신규/remake/repair 구분
                 craft,                     //craft 구분
                 EscapeFilterValue(cboCompany.SearchCode),     //센터
                 EscapeFilterValue(cboDoc.SearchCode),         //의사
                 EscapeFilterValue(ucTextHelpPatient1.SearchID),          //환자
                 EscapeFilterValue(txtCraft.Text),             //작업명
                 EscapeFilterValue(cboNurse.SearchCode),       //간호사
                 EscapeFilterValue(cboGubun.SearchCode),               // 구분
                 EscapeFilterValue(txtBigo.Text)                 // 비고
                 );
            return sqlFilter;
        }

        /// <summary>
        /// Makes user text literal inside a LIKE pattern. For example, "50%" becomes "50[%]" and
        /// "O'Neil" becomes "O''Neil"; null or empty input returns an empty string.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
                return "";

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // Wildcard and bracket characters are wrapped in brackets so LIKE reads them as
                // plain characters.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }
        #endregion
        #region ◆Search 조건 Event
        /// <summary>
        /// Each search control recounts and rebinds at once. Tile choices stay in force because the
        /// gubun, state and craft fields are not reset here.
        /// </summary>
        private void cboCompany_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            MakeSumData(SettingFIlter());
        }

        private void cboDoc_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            MakeSumData(SettingFIlter());
        }

        private void cboNurse_DTComboSelectedValue(object sender, ucDoctorCombo.ComboBoxEventArgs e)
        {
            MakeSumData(SettingFIlter());
        }

        private void cboGubun_DTComboSelectedValue(object sender, ucCombo.ComboBoxEventArgs e)
        {
            MakeSumData(SettingFIlter());
        }

        /// <summary>
        /// The work-name box applies its filter only when Enter is pressed, not on each keystroke.
        /// </summary>
        private void txtCraft_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                MakeSumData(SettingFIlter());
            }
        }

        /// <summary>
        /// Clears the work-name, company, doctor, nurse and patient filters; it does not refresh
        /// the grid.
        /// </summary>
        private void ClearControl()
        {
            txtCraft.Text = "";
            cboCompany.DTSetComboText("");
            cboDoc.DTSetComboCode("");
            cboNurse.DTSetComboCode("");
            ucTextHelpPatient1.Clear();
        }
        #endregion

        #region ◆목록 셀 MERGE

        /// <summary>
        /// For patient- and order-level columns, adjacent cells merge only when they belong to the
        /// same CraftNo. Equal names from different orders therefore stay separate.
        /// </summary>
        private void grdPaperListView_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (e.Column.FieldName == "ChartID" || e.Column.FieldName == "PatientName" ||
                e.Column.FieldName == "DoctorName" || e.Column.FieldName == "NurseName"
                || e.Column.FieldName == "Type" || e.Column.FieldName == "SogaeType2"
                || e.Column.FieldName == "CrmGubun" || e.Column.FieldName == "tendency"
                || e.Column.FieldName == "CounselFlag" || e.Column.FieldName == "SpecialType1"
                || e.Column.FieldName == "SpecialType2" || e.Column.FieldName == "SpecialType3"
                || e.Column.FieldName == "SpecialType4" || e.Column.FieldName == "SpecialType5"
                || e.Column.FieldName == "SpecialType6")
            {
                // Display text is compared, so two rows with the same shown order number are
                // treated as one order.
                string ExValue = grdPaperListView.GetRowCellDisplayText(e.RowHandle1, "CraftNo");
                string NewValue = grdPaperListView.GetRowCellDisplayText(e.RowHandle2, "CraftNo");

                e.Merge = ExValue == NewValue;
                // Setting Handled replaces the grid's own value comparison with the CraftNo test.
                e.Handled = true;
            }
        }
        #endregion
        
        #region ◆환자Search Event(DTSelected/DILUnSelected)
        /// <summary>
        /// Selecting or clearing a patient reapplies the filter with or without the patient ID.
        /// </summary>
        private void ucTextHelpPatient1_DTSelectedValue(object sender, EventArgs e)
        {
            MakeSumData(SettingFIlter());
        }

        private void ucTextHelpPatient1_DTUnSelected(object sender, EventArgs e)
        {
            MakeSumData(SettingFIlter());
        }
        #endregion

        /// <summary>
        /// Applies the filter to the grid and rebuilds the three tile tables with counts taken from
        /// the rows that match.
        /// </summary>
        private void MakeSumData(string query="")
        {
            // This local table shadows the field: it holds only the filtered rows, or nothing when
            // no row matches.
            DataTable OpenData = getFilterData(query);
            #region ◆Gubun

            DataTable GubunData = new DataTable();
            GubunData.Columns.Add("Gubun");
            GubunData.Columns.Add("Cnt");
            GubunData.Columns.Add("Code");

            DataRow newRow = GubunData.NewRow();
            newRow["Gubun"] = "전체";
            newRow["Cnt"] = "0";
            newRow["Code"] = "";
            GubunData.Rows.Add(newRow);
            newRow = GubunData.NewRow();
            newRow["Gubun"] = "신규";
            newRow["Cnt"] = "0";
            newRow["Code"] = "1";
            GubunData.Rows.Add(newRow);
            newRow = GubunData.NewRow();
            newRow["Gubun"] = "Remake";
            newRow["Cnt"] = "0";
            newRow["Code"] = "2";
            GubunData.Rows.Add(newRow);
            newRow = GubunData.NewRow();
            newRow["Gubun"] = "Repair";
            newRow["Cnt"] = "0";
            newRow["Code"] = "3";
            GubunData.Rows.Add(newRow);

            // The grid was just bound by getFilterData; when it has no rows the counts stay 0, so
            // the possibly empty local table is never read.
            if (grdPaperListView.DataRowCount == 0)
            {
                grdGubun.DataSource = GubunData;
            }
            else
            {
                for (int i = 0; i < GubunData.Rows.Count; i++)
                {
                    // The "all" tile counts every filtered row. Every other tile counts rows whose
                    // Type equals its label text; the numeric code is not used for the match.
                    // Counts include the current tile choices, so with the Remake tile chosen the
                    // New count is 0.
                    if (GubunData.Rows[i]["code"].ToString().Equals(""))
                        GubunData.Rows[i]["Cnt"] = OpenData.Rows.Count;
                    else
                        GubunData.Rows[i]["Cnt"] = OpenData.Select("Type = '" + GubunData.Rows[i]["Gubun"].ToString() + "'").Count();
                }
                grdGubun.DataSource = GubunData;
            }

            #endregion
            #region ◆state
            // Progress tiles, based on which of the send, receive and treat dates are filled in;
            // an empty string means that step has not happened.
            DataTable stateData = new DataTable();
            stateData.Columns.Add("state");
            stateData.Columns.Add("Cnt");
            stateData.Columns.Add("code");


            DataRow newStateRow = stateData.NewRow();
            newStateRow["state"] = "전체";
            newStateRow["Cnt"] = "0";
            newStateRow["code"] = "";
            stateData.Rows.Add(newStateRow);
            newStateRow = stateData.NewRow();
            newStateRow["state"] = "발행";
            newStateRow["Cnt"] = "0";
            newStateRow["code"] = "1";
            stateData.Rows.Add(newStateRow);
            newStateRow = stateData.NewRow();
            newStateRow["state"] = "전달";
            newStateRow["Cnt"] = "0";
            newStateRow["code"] = "2";
            stateData.Rows.Add(newStateRow);
            newStateRow = stateData.NewRow();
            newStateRow["state"] = "도착";
            newStateRow["Cnt"] = "0";
            newStateRow["code"] = "3";
            stateData.Rows.Add(newStateRow);
            newStateRow = stateData.NewRow();
            newStateRow["state"] = "부착";
            newStateRow["Cnt"] = "0";
            newStateRow["code"] = "4";
            stateData.Rows.Add(newStateRow);

            if (grdPaperListView.DataRowCount == 0)
            {
                grdState.DataSource = stateData;
            }
            else
            {
                for (int i = 0; i < stateData.Rows.Count; i++)
                {
                    switch (stateData.Rows[i]["code"].ToString())
                    {
                        case "":
                            stateData.Rows[i]["Cnt"] = OpenData.Rows.Count;
                            break;
                        case "1":
                            // Each stage needs the earlier dates filled in and the later ones
                            // empty. A row with a later date but an empty earlier one fits no
                            // stage, so the stage counts need not add up to the total.
                            stateData.Rows[i]["Cnt"] = OpenData.Select("SendDate = '' AND ReceiveDate = '' AND TreatDate = ''").Count();
                            break;
                        case "2":
                            stateData.Rows[i]["Cnt"] = OpenData.Select("SendDate <> '' AND ReceiveDate = '' AND TreatDate = ''").Count();
                            break;
                        case "3":
                            stateData.Rows[i]["Cnt"] = OpenData.Select("SendDate <> '' AND ReceiveDate  <> '' AND TreatDate = ''").Count();
                            break;
                        case "4":
                            stateData.Rows[i]["Cnt"] = OpenData.Select("SendDate <> '' AND ReceiveDate  <> '' AND TreatDate <> ''").Count();
                            break;
                    }


                }
                grdState.DataSource = stateData;
            }
            #endregion
            #region ◆Craft Data
            // Work-kind tiles; as with the type tiles, each count compares CraftType with the
            // tile's label text.
            DataTable craftData = new DataTable();
            craftData.Columns.Add("craft");
            craftData.Columns.Add("Cnt");
            craftData.Columns.Add("code");

            DataRow newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "전체";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "";
            craftData.Rows.Add(newcraftRow);

            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "크라운";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "1";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "브릿지";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "2";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "인레이";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "3";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "임플란트";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "4";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "틀니";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "5";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "교정";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "6";
            craftData.Rows.Add(newcraftRow);
            newcraftRow = craftData.NewRow();
            newcraftRow["craft"] = "기타";
            newcraftRow["Cnt"] = "0";
            newcraftRow["code"] = "7";
            craftData.Rows.Add(newcraftRow);



            // Same guard as above: with an empty grid the craft counts stay 0.
            if (grdPaperListView.DataRowCount == 0)
            {
                grdCraft.DataSource = craftData;
            }
            else
            {
                for (int i = 0; i < craftData.Rows.Count; i++)
                {
                    if (craftData.Rows[i]["code"].ToString().Equals(""))
                        craftData.Rows[i]["Cnt"] = OpenData.Rows.Count;
                    else
                        craftData.Rows[i]["Cnt"] = OpenData.Select("CraftType = '" + craftData.Rows[i]["craft"].ToString() + "'").Count();
                }
                grdCraft.DataSource = craftData;
            }
            #endregion
        }

        /// <summary>
        /// Records the chosen type tile and rebinds the grid from OpenData; the tile counts are not
        /// recalculated.
        /// </summary>
        private void Gubun_Click(object sender, EventArgs e)
        {
            switch (tileView1.GetFocusedRowCellValue("Gubun").ToString())
            {
                case "전체":
                    gubun = "";
                    break;
                case "신규":
                    gubun = "신규";
                    break;
                case "Remake":
                    gubun = "Remake";
                    break;
                case "Repair":
                    gubun = "Repair";
                    break;
            }
            // The filter is run once to test for matches and again to build the copy. Unlike
            // getFilterData, the result is not sorted.
            if (OpenData.Select(SettingFIlter()).Length == 0)
            {
                grdPaperList.DataSource = null;
            }
            else
            {
                grdPaperList.DataSource = OpenData.Select(SettingFIlter()).CopyToDataTable();
            }
        }
        /// <summary>
        /// Records the chosen progress stage as an AND clause for SettingFIlter; the stage rules
        /// match the counts in MakeSumData.
        /// </summary>
        private void State_Click(object sender, EventArgs e)
        {
            switch (tileView2.GetFocusedRowCellValue("state").ToString())
            {
                case "전체":
                    state = "";
                    break;
                case "발행":
                    // The leading AND is needed because this text is appended straight after the
                    // Bigo clause.
                    state = "AND SendDate = '' AND ReceiveDate = '' AND TreatDate = ''";
                    break;
                case "전달":
                    state = "AND SendDate <> '' AND ReceiveDate = '' AND TreatDate = ''";
                    break;
                case "도착":
                    state = "AND SendDate <> '' AND ReceiveDate <> '' AND TreatDate = ''";
                    break;
                case "부착":
                    state = "AND SendDate <> '' AND ReceiveDate <> '' AND TreatDate <> ''";
                    break;
            }
            if (OpenData.Select(SettingFIlter()).Length == 0)
            {
                grdPaperList.DataSource = null;
            }
            else
            {
                grdPaperList.DataSource = OpenData.Select(SettingFIlter()).CopyToDataTable();
            }
        }
        /// <summary>
        /// Records the chosen work-kind tile; a label not in the list leaves the previous choice in
        /// place.
        /// </summary>
        private void Craft_Click(object sender, EventArgs e)
        {
            switch (tileView3.GetFocusedRowCellValue("craft").ToString())
            {
                case "전체":
                    craft = "";

                    break;
                case "크라운":
                    craft = "크라운";

                    break;

                case "브릿지":
                    craft = "브릿지";

                    break;

                case "인레이":
                    craft = "인레이";

                    break;

                case "임플란트":
                    craft = "임플란트";

                    break;

                case "틀니":
                    craft = "틀니";

                    break;

                case "교정":
                    craft = "교정";

                    break;

                case "기타":
                    craft = "기타";


                    break;
            }
            if (OpenData.Select(SettingFIlter()).Length == 0)
            {
                grdPaperList.DataSource = null;
            }
            else
            {
                grdPaperList.DataSource = OpenData.Select(SettingFIlter()).CopyToDataTable();
            }
        }

        /// <summary>
        /// Opens the focused order in CreateCraft, using its patient and TXKey, and ignores
        /// double-clicks when no row is focused.
        /// </summary>
        private void grdPaperListView_DoubleClick(object sender, EventArgs e)
        {
            if (grdPaperListView.RowCount < 1 || grdPaperListView.FocusedRowHandle < 0)
                return;

            CreateCraft newForm = new CreateCraft();
            newForm.PatientInfo = new PatientInfo();
            newForm.StartPosition = FormStartPosition.CenterScreen;
            // Hyphens are removed from the patient ID before the patient is looked up.
            newForm.PatientInfo.SearchPatient(grdPaperListView.GetFocusedRowCellValue("PatientID").ToString().Replace("-",""));
            newForm.TXKey = Convert.ToInt32(grdPaperListView.GetFocusedRowCellValue("TXKey").ToString());
            newForm.TreatDoctor = TreatDoctor;
            newForm.ShowDialog();

            // After the dialog closes, the list is reloaded from the database, which also resets
            // the tile choices.
            Open();
        }

        /// <summary>
        /// Loading at this point, not in the constructor, means properties the caller set after
        /// construction, such as TreatDoctor, are already in place.
        /// </summary>
        private void ReadCraftPaper_Shown(object sender, EventArgs e)
        {
            GridObjectMgr.loadLayout(this.Name, grdPaperListView);
            // Clicking the view button runs Open, the first load of the list.
            btnView.PerformClick();
        }

        /// <summary>
        /// Starts a new order for the patient currently selected in the main form. Nothing happens
        /// if that patient has no chart ID.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if(Main.SelectPatientInfo.ChartID != "")
            {
                using (CreateCraft newForm = new CreateCraft())
                {
                    newForm.StartPosition = FormStartPosition.CenterParent;
                    newForm.PatientInfo = Main.SelectPatientInfo;
                    newForm.TreatDoctor = TreatDoctor;
                    // A TXKey of 0 tells CreateCraft this is a new order and not an existing one.
                    newForm.TXKey = 0;
                    newForm.ShowDialog();

                    Open();
                }
            }
            
        }

        /// <summary>
        /// Changing the date range reloads from the database, because the range is applied in the
        /// query and not in the in-memory filter.
        /// </summary>
        private void dteSearch_DTDateChanged(object Sender, iProControl.ComControl.ucSearchDate.SearchDateEventAgrs e)
        {
            Open();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// Exports the list grid as it is currently bound and filtered.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            GridObjectMgr.FunctionExcel(grdPaperList, "");
        }

        /// <summary>
        /// Toggles the column chooser: it opens the chooser if none exists and closes it otherwise.
        /// </summary>
        private void btnColumnChoice_Click(object sender, EventArgs e)
        {
            if (grdPaperListView.CustomizationForm == null)
            {
                grdPaperListView.ShowCustomization();
            }
            else
            {
                grdPaperListView.CustomizationForm.Close();
            }
        }

        /// <summary>
        /// Lets outside code close the chooser; it does nothing if the chooser was never created or
        /// is hidden.
        /// </summary>
        public void CloseCustomizationForm()
        {
            if (grdPaperListView.CustomizationForm == null) { return; }

            if (grdPaperListView.CustomizationForm.Visible)
                grdPaperListView.CustomizationForm.Close();

        }

        /// <summary>
        /// Sends the focused row's patient ID to the main form through ICommon.
        /// </summary>
        private void item_Patient_Click(object sender, EventArgs e)
        {
            ((ICommon)Program.MainForm).SendSearchedPatientInfo(grdPaperListView.GetFocusedRowCellValue("PatientID").ToString());
        }

        /// <summary>
        /// Shows the context menu at the cursor on right-click, but only when the grid has rows.
        /// </summary>
        private void grdPaperListView_MouseUp(object sender, MouseEventArgs e)
        {
            if (grdPaperListView.RowCount == 0)
                return;

            if (e.Button == MouseButtons.Right)
            {
                contextMenuStrip1.Show(System.Windows.Forms.Cursor.Position);
            }
        }

        #endregion
        /// <summary>
        /// Binds the rows matching query to the list grid and returns them for counting. An empty
        /// query binds and returns OpenData as it is, even before any load.
        /// </summary>
        private DataTable getFilterData(string query)
        {
            if(query == "")
            {
                grdPaperList.DataSource = OpenData;
                return OpenData;
            }
            else
            {
                // With no rows or no match, the grid is cleared and null is returned; MakeSumData
                // avoids reading it through its DataRowCount check.
                if (OpenData.Rows.Count == 0 || OpenData.Select(query).Length == 0)
                {
                    grdPaperList.DataSource = null;
                    return null;
                }
                else
                {
                    // Sorting keeps rows of one CraftNo next to each other, which the
                    // CraftNo-based cell merge needs.
                    string sortExpr = "CraftNo, Txkey, Tooths";
                    grdPaperList.DataSource = OpenData.Select(query, sortExpr).CopyToDataTable();
                    // The table returned for counting is a separate, unsorted copy of the same
                    // matching rows.
                    return OpenData.Select(query).CopyToDataTable();
                }
            }
        }

        /// <summary>
        /// Disposes the form's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
