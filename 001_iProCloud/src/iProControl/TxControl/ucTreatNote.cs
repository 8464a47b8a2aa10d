/*
 * Hosts a treatment-note entry panel. A mini teeth chart sits on top, then a row of treatment
 * kinds, a grid of preset note phrases and a rich-text memo with Save and Tablet buttons. Setting
 * DoctorID fills the kind list. Open then loads that kind's phrases into _treatNote, and
 * MakeColumn lays them out in one, two or three columns (or with a Gubun column when UseGubun is
 * set). Clicking a phrase appends it to the memo. Save and Tablet insert a new TXMaster or update
 * the one in MasterKey, then ask the main form to refresh its chart.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.iProControl.ComControl;
using iProCloud.Interface;
using iProCloud.Model;
using welroRen;
using welroRen.Control;
using iProCloud.TXPopUp;
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.TxControl
{
    public class ucTreatNote : UserControl, ITXFind, ITXSendF8
    {
        /// <summary>
        /// Code of the treatment kind whose phrases are shown; Open falls back to the list
        /// selection or "0010" when this is blank.
        /// </summary>
        string _treatKind = string.Empty;
        /// <summary>
        /// Gubun filter for the phrase query in UseGubun mode; empty means every gubun, because the
        /// SQL CASE then compares Gubun to itself.
        /// </summary>
        string _gubun = string.Empty;
        string _doctorID = string.Empty;
        /// <summary>
        /// True while code changes listTreatKind's data or selection, so
        /// listTreatKind_SelectedIndexChanged ignores those changes instead of calling Open
        /// mid-binding.
        /// </summary>
        bool _binding = false;
        bool _useGubun = false;
        Font defaultFont = new Font("맑은 고딕", 11.25F);
        /// <summary>
        /// Same colour as the upper split panel and the Tablet button's designer colour; NewMode
        /// and DisaplaySave use it to reset the Tablet button.
        /// </summary>
        Color basicColor = Color.FromArgb(214, 219, 233);
        /// <summary>
        /// Raw phrase rows from the last Open; MakeColumn reshapes it for the grid and returns
        /// early while it is still null.
        /// </summary>
        DataTable _treatNote;
        DBChartMain _dbChartMain;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlTreatGroup;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel pnlDadan;
        private System.Windows.Forms.Panel pnlDan;
        private System.Windows.Forms.RadioButton rdoDan3;
        private System.Windows.Forms.RadioButton rdoDan2;
        private System.Windows.Forms.RadioButton rdoDan1;
        private DevExpress.XtraEditors.ListBoxControl listTreatKind;
        private System.Windows.Forms.Panel pnlButton;
        private iProCloud.iProControl.ComControl.ucRichText txtMemo;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnInputTablet;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private ucMiniTeeth ucMiniTeeth1;
        private DevExpress.XtraGrid.GridControl grdTreatList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdTreatListView;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit gridMedicalMemo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.SimpleButton btnDanSetting;

        public List<TxSettingItem> txSettingItems { get; set; }

        /// <summary>
        /// Switches the control between kind mode and gubun mode. Set it before DoctorID, because
        /// the DoctorID setter reads it when it builds the list.
        /// </summary>
        public bool UseGubun
        {
            get { return _useGubun; }
            set { _useGubun = value; }
        }

        /// <summary>
        /// The setter selects the list item whose value equals the new code and copies its text
        /// into TreatKindName, with _binding raised so the selection does not trigger Open. A blank
        /// value keeps the list's current selection.
        /// </summary>
        public string TreatKind
        {
            get { return _treatKind; }
            set
            {
                _treatKind = value;
                _binding = true;

                //진료종류가 없으면 목록에서 선택된 값을 사용
                if (string.IsNullOrWhiteSpace(_treatKind))
                {
                    if (this.listTreatKind.SelectedValue != null)
                        _treatKind = this.listTreatKind.SelectedValue.ToString();
                }

                // FindItem walks the items from index 0, and the lambda marks a match when an
                // item's value string equals _treatKind.
                int findIndex = listTreatKind.FindItem(0, true, t => t.IsFound = (string)t.ItemValue == _treatKind);
                listTreatKind.SetSelected(findIndex, true);
                TreatKindName = listTreatKind.GetItemText(findIndex);
                
                _binding = false;
            }
        }

        public string TreatKindName { get; set; }

        /// <summary>
        /// Assigning a non-empty ID rebuilds the kind list; an empty or null ID only stores the
        /// value and leaves the list as it is.
        /// </summary>
        public string DoctorID
        {
            get { return _doctorID; }
            set
            {
                _doctorID = value;

                if (!string.IsNullOrEmpty(_doctorID))
                    getTreatKindList();
            }
        }

        public string NurseID { get; set; }

        public string TreatDate { get; set; }

        /// <summary>
        /// Shows or hides the memo/button area and the kind row together; the grid and teeth chart
        /// stay visible.
        /// </summary>
        public bool ShowButtonPanel
        {
            set
            {
                pnlButton.Visible = value;
                pnlDadan.Visible = value;
            }
        }

        public PatientInfo PatientInfo { get; set; }

        public int MasterKey { get; set; }

        public TXChart txChart { get; set; }

        /// <summary>
        /// Loads an existing chart entry into the editor: memo RTF, selected teeth, and a purple
        /// Tablet button when the entry has a tablet image. txChart must be set first, because it
        /// is dereferenced without a check.
        /// </summary>
        public void DisaplaySave()
        {
            txtMemo.TextRtf = txChart.TxMemo;
            ucMiniTeeth1.SetSelectedTeeth(txChart.Tooth);
            if (!string.IsNullOrEmpty(txChart.ImageFtpName))
                btnInputTablet.Appearance.BackColor = Color.FromArgb(186, 130, 213);
            else
                btnInputTablet.Appearance.BackColor = basicColor;
        }

        public bool UseDefaultKind { get; set; }

        public bool UseDefaultSetting { get; set; }

        /// <summary>
        /// Both CheckedChanged and MouseClick are wired to all three column-count radios.
        /// CheckedChanged redraws the grid. MouseClick stores the choice, so only a user's click is
        /// saved, not the programmatic check in the Load handler.
        /// </summary>
        public ucTreatNote()
        {
            InitializeComponent();
            rdoDan1.CheckedChanged += new EventHandler(rdoDan_CheckedChanged);
            rdoDan2.CheckedChanged += new EventHandler(rdoDan_CheckedChanged);
            rdoDan3.CheckedChanged += new EventHandler(rdoDan_CheckedChanged);

            rdoDan1.MouseClick += RdoDan1_MouseClick;
            rdoDan2.MouseClick += RdoDan1_MouseClick;
            rdoDan3.MouseClick += RdoDan1_MouseClick;
            _dbChartMain = new DBChartMain();
        }

        /// <summary>
        /// Stores the chosen column count as "1", "2" or "3" under DaDan in the LocalMachine
        /// ChartMain key. Any failure is swallowed, for example a missing key or no write access
        /// (OpenSubKey then returns null).
        /// </summary>
        private void RdoDan1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                RegistryKey registry = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\ChartMain", true);
                registry.SetValue("DaDan", rdoDan1.Checked ? "1" : rdoDan2.Checked ? "2" : "3");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the saved column count, with "1" as the default when the value is absent. Any
        /// value other than "1" or "2" selects three columns, and errors leave the designer default
        /// (one column) in place.
        /// </summary>
        private void ucTreatNote_Load(object sender, EventArgs e)
        {
            try
            {
                RegistryKey registry = Registry.LocalMachine.OpenSubKey(Main.RegistryPath + @"\ChartMain", true);
                string s_DaDan = registry.GetValue("DaDan", "1").ToString();

                if (s_DaDan.Equals("1"))
                    rdoDan1.Checked = true;
                else if (s_DaDan.Equals("2"))
                    rdoDan2.Checked = true;
                else
                    rdoDan3.Checked = true;
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Runs for both the radio being unchecked and the one being checked. The Checked test
        /// makes one switch rebuild the grid once.
        /// </summary>
        void rdoDan_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                MakeColumn();
            }
        }

        /// <summary>
        /// Rebuilds the kind list for the current doctor and mode. It shows the settings button
        /// only outside gubun mode, sets Code/CodeName as value and display members, clears the
        /// grid, then binds either gubun codes or treatment kinds. _binding stays true throughout,
        /// so the rebinding does not call Open.
        /// </summary>
        void getTreatKindList()
        {
            _gubun = "";
            if (_useGubun)
            {
                //구분 사용 시 설정 버튼 숨김
                btnDanSetting.Visible = false;
            }
            else
            {
                btnDanSetting.Visible = true;
            }

            listTreatKind.ValueMember = "Code";
            listTreatKind.DisplayMember = "CodeName";

            _binding = true;
            listTreatKind.Items.Clear();

            grdTreatList.DataSource = null;
            if (_useGubun) //전체
            {
                // The first row has an empty Code, the display name '전체' and DisSeq 0, so
                // selecting it leaves _gubun empty and the phrase query returns all gubuns.
                listTreatKind.DataSource = Sql.ExecuteData(" SELECT '' AS Code,'전체' AS CodeName,  0  AS DisSeq UNION ALL\r\nSELECT Code, CodeName, DisSeq FROM EtcCode WHERE  SystemID = 'RX' AND CodeKind LIKE 'A17'  AND Valid = 'Y' AND UnUseYn = 'N'  ORDER BY DisSeq; ", null);
                // A copy feeds the grid's Gubun lookup editor. Blanking the all row's name there
                // means phrases whose Gubun is empty show a blank cell rather than '전체'.
                DataTable dt = ((DataTable)listTreatKind.DataSource).Copy();
                dt.Rows[0]["CodeName"] = ""; //전체 행은 표시명을 빈 문자열로

                repositoryItemLookUpEdit1.DataSource = dt;
                repositoryItemLookUpEdit1.DisplayMember = "CodeName";
                repositoryItemLookUpEdit1.ValueMember = "Code";
            }
            else
            {
                // Without cached txSettingItems the kinds come from txsetting in the database.
                // Otherwise the same filter (gubun 'M', in use, input type '0', sorted by Sort)
                // runs in memory. UseDefaultKind swaps the doctor ID for the shared "Default"
                // list.
                if (txSettingItems == null)
                    listTreatKind.DataSource = Sql.ExecuteData("SELECT Code, CodeName FROM txsetting WHERE \r\n                        DoctorID = @DoctorID AND Gubun = 'M' AND UseYn = 'Y' AND InputType = '0' ORDER BY Sort;",
                        new List<MySqlParameter>() { new MySqlParameter("@DoctorID", UseDefaultKind ? "Default" : _doctorID) });
                else
                {
                    var list = txSettingItems.Where(t => t.DoctorID == (UseDefaultKind ? "Default" : _doctorID) && t.Gubun == "M" && t.UseYn == "Y" && t.InputType == "0").OrderBy(t => t.Sort).ToList();
                    listTreatKind.DataSource = list;
                }
            }

            DevExpress.XtraEditors.ViewInfo.BaseListBoxViewInfo vi = listTreatKind.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseListBoxViewInfo;
            // Sizes the list to exactly fit its columns plus 10 pixels, e.g. four columns of 80
            // give 330.
            this.listTreatKind.Width = vi.ColumnWidth * vi.ColumnCount + 10; //+10끼 스크롤바

            _binding = false;
        }
        /// <summary>
        /// Loads the phrase table for the current kind and redraws the grid. The teeth chart is
        /// reloaded only when the patient differs from the one it already shows. txtMemo receives
        /// the doctor, the UseDefaultSetting value as it stands before the recomputation below, and
        /// the kind.
        /// </summary>
        public void Open()
        {
            if (PatientInfo != null && PatientInfo.ID != ucMiniTeeth1.PatientID)
            {
                ucMiniTeeth1.PatientID = PatientInfo.ID;
                ucMiniTeeth1.ReloadTeethState();
            }

            txtMemo.TreatDoctor = _doctorID;
            txtMemo.UseDefaultSetting = UseDefaultSetting;

            if (string.IsNullOrWhiteSpace(_treatKind))
            {
                if (listTreatKind.SelectedValue == null)
                    _treatKind = "0010";
                else
                    _treatKind = listTreatKind.SelectedValue.ToString();
            }
               

            txtMemo.TreatKind = _treatKind;
            // True only when cached settings mark this doctor's current kind with DefaultSetUse
            // "Y"; the phrase query then reads the "Default" doctor's notes.
            UseDefaultSetting = txSettingItems != null && txSettingItems.Where(t => t.DoctorID == _doctorID && t.Code == _treatKind && t.DefaultSetUse == "Y").Count() > 0;
            if (_useGubun)
            {
                // In gubun mode the DoctorID parameter is always "" (the ternary's first test is
                // true here). Note is aliased TXName1, so MakeColumn can bind this table to the
                // grid directly.
                _treatNote = Sql.ExecuteData("SELECT Gubun, Note TXName1  FROM TxNote WHERE DoctorID = @DoctorID AND TreatKind = @TreatKind \r\n                    AND Gubun = CASE WHEN @Gubun = '' THEN Gubun ELSE @Gubun END  AND Valid = 'Y' ORDER BY Sort",
                    new List<MySqlParameter>()
                    {
                        new MySqlParameter("@DoctorID", _useGubun ? "" : UseDefaultSetting ? "Default" : _doctorID),
                        new MySqlParameter("@TreatKind", _treatKind),
                        new MySqlParameter("@Gubun", _gubun),
                    });
            }
            else
                _treatNote = Sql.ExecuteData("SELECT Note FROM TxNote WHERE DoctorID = @DoctorID AND TreatKind = @TreatKind AND Valid = 'Y' ORDER BY Sort",
                    new List<MySqlParameter>()
                    {
                        new MySqlParameter("@DoctorID", _useGubun ? "" : UseDefaultSetting ? "Default" : _doctorID),
                        new MySqlParameter("@TreatKind", _treatKind),
                    });
            // The non-gubun query returns a single Note column, which MakeColumn regroups into
            // TXName1..TXName3 columns.
            MakeColumn();
        }
        /// <summary>
        /// Rebuilds the grid columns. Gubun mode gets a phrase column of grid width minus 130 and a
        /// 100-pixel Gubun lookup column. Otherwise cnt columns are created, for cnt from 1 to 3,
        /// in descending order of field number. Each is (width - 30) / cnt wide, so 700 pixels and
        /// two columns give 335 each.
        /// </summary>
        void makeColumn(int cnt)
        {
            this.grdTreatListView.Columns.Clear();
            this.grdTreatListView.Columns.Clear();
            
            if (_useGubun)
            {
                GridColumn col = this.grdTreatListView.Columns.Add();
                col.FieldName = "TXName1";
                col.Caption = "진료명";
                col.Width = grdTreatList.Width - 30 - 100;
                col.OptionsColumn.FixedWidth = true;
                col.AppearanceCell.Font = defaultFont;
                col.AppearanceCell.ForeColor = Color.Black;
                col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                col.OptionsColumn.AllowEdit = false;
                col.Visible = true;
                col.ColumnEdit = this.gridMedicalMemo;

                GridColumn col2 = this.grdTreatListView.Columns.Add();
                col2.FieldName = "Gubun";
                col2.Caption = "구분";
                col2.Width = 100;
                col2.OptionsColumn.FixedWidth = true;
                col2.AppearanceCell.Font = defaultFont;
                col2.AppearanceCell.ForeColor = Color.Black;
                col2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                col2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                col2.OptionsColumn.AllowEdit = false;
                col2.Visible = true;

                col2.ColumnEdit = this.repositoryItemLookUpEdit1;
            }
            else
            {
                for (int i = cnt; i > 0; i--)
                {
                    GridColumn gc = this.grdTreatListView.Columns.Add();
                    gc.FieldName = "TXName" + i.ToString();
                    gc.Caption = "진료명";

                    gc.Width = (grdTreatList.Width - 30) / cnt;
                    gc.OptionsColumn.FixedWidth = true;
                    gc.AppearanceCell.Font = defaultFont;
                    gc.AppearanceCell.ForeColor = Color.Black;
                    gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
                    gc.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                    gc.OptionsColumn.AllowEdit = false;
                    gc.Visible = true;
                    gc.ColumnEdit = this.gridMedicalMemo;

                    // A single column leaves the loop here, before the shading step, so it keeps
                    // the default background.
                    if (cnt == 1)
                    {
                        break;
                    }

                    // Odd-numbered fields are tinted: with three columns TXName3 and TXName1 get
                    // the band colour and TXName2 stays plain.
                    if (i % 2 != 0)
                        gc.AppearanceCell.BackColor = Color.FromArgb(214, 219, 233);
                }
            }
        }
        /// <summary>
        /// In gubun mode _treatNote is bound as is. Otherwise its Note values are packed row by row
        /// into a new table with as many columns as the checked radio.
        /// </summary>
        void MakeColumn() //1단, 2단, 3단 체크에 따라 그리드 컬럼 생성 및 바인딩
        {
            if (_treatNote == null)
                return;

            if (_useGubun)
            {
                makeColumn(1);
                grdTreatList.DataSource = _treatNote;
            }
            else
            {
                if (rdoDan1.Checked) makeColumn(1);
                else if (rdoDan2.Checked) makeColumn(2);
                else if (rdoDan3.Checked) makeColumn(3);

                DataTable resultTable = new DataTable();

                int columnCnt = 1;

                resultTable.Columns.Add("TXName1");

                if (rdoDan2.Checked)
                {
                    resultTable.Columns.Add("TXName2");
                    columnCnt = 2;
                }
                else if (rdoDan3.Checked)
                {
                    resultTable.Columns.Add("TXName2");
                    resultTable.Columns.Add("TXName3");
                    columnCnt = 3;
                }

                // i is the next free cell in resultRow; a row is added only when it is full and
                // another note arrives. With five notes and two columns this gives rows [n1,n2],
                // [n3,n4] and then [n5, empty].
                int i = 0;
                DataRow resultRow = resultTable.NewRow();
                foreach (DataRow row in _treatNote.Rows)
                {
                    if (i < columnCnt)
                    {
                    }
                    else
                    {
                        resultTable.Rows.Add(resultRow);
                        resultRow = resultTable.NewRow();
                        i = 0;
                    }

                    resultRow[i] = row["Note"].ToString();
                    i++;
                }

                // A row whose first cell is empty text is not added, so with no notes (first cell
                // DBNull, whose string form is "") no blank row appears.
                if (!resultRow[0].ToString().Equals(""))
                    resultTable.Rows.Add(resultRow);

                grdTreatList.DataSource = resultTable;
            }
        }
        /// <summary>
        /// Saves the memo, requiring memo text, a patient ID and the insert or update right
        /// depending on whether MasterKey already points at a record. The main chart is then
        /// refreshed with TreatDate when it equals today's short date string, and with null
        /// otherwise.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtMemo.Text)) return;
            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;


            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            saveTreatNote();

            if(TreatDate == DateTime.Now.ToShortDateString())
            ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            else
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }
        /// <summary>
        /// Builds a TXMaster from the patient, doctor, nurse, kind, memo and the four tooth
        /// strings, then inserts it (MasterKey &lt; 1) or updates it. Both paths write a work log
        /// entry. A positive result clears the editor, zero shows a message, and negative values
        /// pass through silently.
        /// </summary>
        int saveTreatNote()
        {
            // Called first so that Tooth1 to Tooth4 hold the current selection before they are
            // copied.
            ucMiniTeeth1.GetSelectTeeth();
            TXMaster txMaster = new TXMaster();
            txMaster.MDate = TreatDate.Replace("-", "");
            txMaster.ChartID = PatientInfo.ChartID;
            txMaster.DoctorID = _doctorID;
            txMaster.NurseID = NurseID;
            txMaster.PatientID = PatientInfo.ID;
            txMaster.Kind = _treatKind;
            txMaster.RichMemo = txtMemo.TextRtf;
            txMaster.Memo = txtMemo.Text;
            txMaster.Tooth1 = ucMiniTeeth1.Tooth1;
            txMaster.Tooth2 = ucMiniTeeth1.Tooth2;
            txMaster.Tooth3 = ucMiniTeeth1.Tooth3;
            txMaster.Tooth4 = ucMiniTeeth1.Tooth4;
            txMaster.Age = PatientInfo.Age;

            int ret = -1;
            if (MasterKey < 1)
            {
                ret = TXCommon.saveMaster(txMaster);

                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 등록", 400, ret);
            }
            else
            {
                txMaster.MasterKey = MasterKey;
                txMaster.ImportantYN = txChart.ImportantYN;
                // For updates, the important flag and popup flag are carried over from the loaded
                // txChart, which must be set whenever MasterKey is positive.
                txMaster.LastYN = (txChart.LastShowRow || txChart.LastShow.Equals("Y")) ? "Y" : "";
                txMaster.TreatImportPop = txChart.TreatImportPop;
                ret = TXCommon.updateMaster(txMaster);
                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 수정", 401, MasterKey);
            }
            if (ret > 0)
            {
                txtMemo.Clear();
                ucMiniTeeth1.Clear();

                // A loaded entry that has a tablet image is linked to the saved record by passing
                // the old MasterKey and the returned key.
                if (txChart != null && !string.IsNullOrWhiteSpace(txChart.ImageFtpName))
                {
                    TXCommon.updateInsertTablet(MasterKey, ret);
                }
            }
            else if (ret == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE, "");
            }

            return ret;
        }

        /// <summary>
        /// Left-clicking a row appends the focused cell's text and a newline to the memo and
        /// scrolls it; blank cells, such as the padding cell of a last partial row, are ignored.
        /// </summary>
        private void grdTreatList_MouseUp(object sender, MouseEventArgs e)
        {
            if (grdTreatListView.FocusedRowHandle > -1)
            {
                // 행 선택시 memo창에 선택한 내용 추가
                if (e.Button == MouseButtons.Left)
                {
                    if (string.IsNullOrWhiteSpace(grdTreatListView.GetFocusedValue().ToString()))
                        return;

                    txtMemo.Text = txtMemo.Text + grdTreatListView.GetFocusedValue().ToString() + Environment.NewLine;
                    txtMemo.ScrollToCreat();
                }
            }
        }

        /// <summary>
        /// A user's change of selection leaves edit mode via NewMode, clearing the teeth only when
        /// a record was being edited. It then takes the selected value as the gubun filter or the
        /// treatment kind and reloads phrases through Open.
        /// </summary>
        private void listTreatKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_binding)
                return;

            NewMode(MasterKey != 0);

            if (listTreatKind.SelectedItem == null)
                return;

            if (_useGubun)
                _gubun = this.listTreatKind.SelectedValue.ToString();
            else
                _treatKind = this.listTreatKind.SelectedValue.ToString();

            TreatKindName = this.listTreatKind.Text;
            Open();
        }
        /// <summary>
        /// Starts a fresh record: MasterKey 0 makes the next save an insert, txChart is dropped,
        /// the memo is emptied and the Tablet button colour reset.
        /// </summary>
        public void NewMode(bool teethClear = true)
        {
            MasterKey = 0;
            if (teethClear) ucMiniTeeth1.Clear();
            txChart = null;
            txtMemo.Text = "";
            btnInputTablet.Appearance.BackColor = basicColor;
        }

        /// <summary>
        /// Opens a handwriting popup and saves its result through TabletInsert. It is skipped when
        /// gEdu is set and, like Save, needs a patient and the insert or update right. The ink
        /// popup is used when the main form enables ink tablets or the loaded entry has MobileYN
        /// "P"; otherwise the standard tablet popup is used.
        /// </summary>
        private void btnInputTablet_Click(object sender, EventArgs e)
        {
            if (VariableMgr.ClinicInfo.gEdu)
                return;

            if (PatientInfo == null || string.IsNullOrWhiteSpace(PatientInfo.ID)) return;

            if (MasterKey < 1)
            {
                if (!VariableMgr.TxAuthor.Insert)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            else
            {
                if (!VariableMgr.TxAuthor.Update)
                {
                    iProMessageBox.Show(VariableMgr.Message.MESSAGE_AUTHOR_ERR, "권한오류", MessageBoxButtons.OK);
                    return;
                }
            }
            ucMiniTeeth1.GetSelectTeeth();
            if (Program.MainForm.UseInkTablet || (txChart != null && txChart.MobileYN.Equals("P")))
            {
                using (TX.TXPopUp.CreateInkTablet pop = new TX.TXPopUp.CreateInkTablet())
                {
                    pop.StartPosition = FormStartPosition.CenterScreen;
                    pop.PatientInfo = PatientInfo;
                    pop.KindNo = _treatKind;
                    pop.FilterKindNo = _treatKind;
                    pop.TreatDoctor = _doctorID;
                    pop.TreatDate = DateTime.Now.ToShortDateString();
                    pop.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                    pop.txChart = txChart;
                    if (txChart != null)
                        pop.LoadAnnoFile((byte[])txChart.InkData);
                    pop.ShowDialog(this);

                    if (pop.DialogResult == DialogResult.OK)
                    {
                        // The ink popup's Tag is an object array in which index 4 holds the tooth
                        // selection, 3 the image size, 0 the capture file's base name and 2 the
                        // ink bytes.
                        object[] results = (object[])pop.Tag;
                        ucMiniTeeth1.SetSelectedTeeth(results[4].ToString());
                        TabletInsert(results[3].ToString(), results[0].ToString() + ".jpg", "", (byte[])results[2]);
                    }
                }
            }
            else
            {
                using (CreateTablet pop = new CreateTablet())
                {
                    pop.StartPosition = FormStartPosition.CenterScreen;
                    pop.PatientInfo = PatientInfo;
                    pop.KindNo = _treatKind;
                    pop.FilterKindNo = _treatKind;
                    pop.TreatDoctor = _doctorID;
                    pop.TreatDate = DateTime.Now.ToShortDateString();
                    pop.Tooth = ucMiniTeeth1.Tooth1 + ucMiniTeeth1.Tooth2 + ucMiniTeeth1.Tooth3 + ucMiniTeeth1.Tooth4;
                    pop.txChart = txChart;
                    if (txChart != null)
                    {
                        // Existing entries are reopened from the file matching their source: an
                        // annotation file for "C", an S Pen image for "S".
                        if (txChart.MobileYN.Equals("C"))
                            pop.AnnoFileName = CloudMgr.DownloadAnnoFile(txChart.AnnotationFtpName, txChart.SaveGubun);
                        else if (txChart.MobileYN.Equals("S"))
                            pop.SPenImageName = CloudMgr.DownloadSPenFile(txChart.ThumbnailFtpName, txChart.SaveGubun);
                    }
                    pop.ShowDialog(this);

                    if (pop.DialogResult == DialogResult.OK)
                    {
                        // This popup's Tag is a string array: index 3 is the image size and index
                        // 0 the base name, used for both the .jpg capture and the .spd file.
                        var results = (string[])pop.Tag;
                        TabletInsert(results[3], results[0] + ".jpg", results[0] + ".spd");
                    }
                }
            }
        }

        private void btnMakeTxNote_Click(object sender, EventArgs e)
        {
            using (TX.CreateTxNote pop = new TX.CreateTxNote(_treatKind, this.listTreatKind.Text, _doctorID, null))
            {
                pop.StartPosition = FormStartPosition.CenterParent;
                pop.ShowDialog();
                Open();
            }
        }

        /// <summary>
        /// Opens a borderless search popup anchored near the teeth chart's top-right corner and
        /// seeded with the grid's current table. On OK it scans every cell for an exact match of
        /// the first result. The outer loop keeps going after a hit, so the last matching row ends
        /// up focused.
        /// </summary>
        public void FindKeyWord(string keyWord)
        {
            using (SearchTxButton pop = new SearchTxButton((DataTable)grdTreatList.DataSource))
            {
                pop.StartPosition = FormStartPosition.Manual;
                pop.Location = ucMiniTeeth1.PointToScreen(new Point(ucMiniTeeth1.ClientRectangle.Right - (pop.Width + 50), ucMiniTeeth1.ClientRectangle.Top));
                pop.FormBorderStyle = FormBorderStyle.None;
                pop.TreatDoctor = UseDefaultSetting ? "Default" : _doctorID;
                pop.TreatKind = "0010";
                pop.Search = keyWord;


                if (pop.ShowDialog() == DialogResult.OK)
                {
                    string[] results = (string[])pop.Tag;

                    if (results != null)
                    {
                        for (int i = 0; i < grdTreatListView.RowCount; i++)
                        {
                            for (int j = 0; j < grdTreatListView.Columns.Count; j++)
                            {
                                if (grdTreatListView.GetRowCellValue(i, grdTreatListView.Columns[j]).ToString() == results[0])
                                {
                                    grdTreatListView.FocusedRowHandle = j;
                                    grdTreatListView.FocusedRowHandle = i;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
        public void ClearFind()
        {
            grdTreatListView.ClearColumnsFilter();
        }
        public void RefreshHistory()
        {
            ucMiniTeeth1.getTreatHistory("");
        }
        public void RefreshHistory(DataTable txCharts)
        {
            ucMiniTeeth1.RefreshHistory(txCharts);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Same insert/update as saveTreatNote, then, on success, registers the tablet capture
        /// against the new key through the "A5" command of DBChartMain. Here LastYN is taken from
        /// txChart.LastShow as it stands.
        /// </summary>
        void TabletInsert(string imageSize, string captureFileName, string spdFileName, byte[] inkData = null)
        {
            ucMiniTeeth1.GetSelectTeeth();

            TXMaster txMaster = new TXMaster();
            txMaster.MDate = TreatDate.Replace("-", "");
            txMaster.ChartID = PatientInfo.ChartID;
            txMaster.DoctorID = _doctorID;
            txMaster.NurseID = NurseID;
            txMaster.PatientID = PatientInfo.ID;
            txMaster.Kind = _treatKind;
            txMaster.RichMemo = txtMemo.TextRtf;
            txMaster.Memo = txtMemo.Text;
            txMaster.Tooth1 = ucMiniTeeth1.Tooth1;
            txMaster.Tooth2 = ucMiniTeeth1.Tooth2;
            txMaster.Tooth3 = ucMiniTeeth1.Tooth3;
            txMaster.Tooth4 = ucMiniTeeth1.Tooth4;
            txMaster.Age = PatientInfo.Age;

            int ret = -1;
            if (MasterKey < 1)
            {
                ret = TXCommon.saveMaster(txMaster);

                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 등록", 400, ret);
            }
            else
            {
                txMaster.MasterKey = MasterKey;
                txMaster.ImportantYN = txChart.ImportantYN;
                txMaster.LastYN = txChart.LastShow;
                txMaster.TreatImportPop = txChart.TreatImportPop;
                ret = TXCommon.updateMaster(txMaster);

                Main.MakeWorkLog("진료입력", PatientInfo.ID, PatientInfo.ChartID, "진료 수정", 401, MasterKey);
            }

            if (ret > 0)
            {
                txtMemo.Text = "";
                ucMiniTeeth1.Clear();
            }
            else if (ret == 0)
            {
                iProMessageBox.Show(VariableMgr.Message.MESSAGE_VALID_DELETE, "");
            }

            if (ret > 0)
            {
                // @iC85 records the source: "P" when ink bytes are supplied, otherwise "C". The
                // capture file name fills both @iC86 and @iC87.
                List<MySqlParameter> parameters = new List<MySqlParameter>()
                {
                    new MySqlParameter("@iUserID", LoginInfo.UserID),
                    new MySqlParameter("@iMasterKey", ret),
                    new MySqlParameter("@iImageKey", ""),
                    new MySqlParameter("@iImageText", ""),
                    new MySqlParameter("@iC69", inkData), //잉크 데이터
                    new MySqlParameter("@iC85", inkData != null ? "P" : "C"), //잉크(P), 폰(C)
                    new MySqlParameter("@iC86", captureFileName),
                    new MySqlParameter("@iC87", captureFileName),
                    new MySqlParameter("@iC88", spdFileName),
                    new MySqlParameter("@iC89", ""),
                    new MySqlParameter("@iImageSize", imageSize), //ImageSize
                    new MySqlParameter("@iC91", TreatKind),
                };
                _dbChartMain.ExecuteNonQuery("ucChart", "A5", parameters);

            }

            // Refreshes the main chart as btnInsert_Click does: with the date when TreatDate is
            // today, otherwise with null.
            if (TreatDate == DateTime.Now.ToShortDateString())
                ((ITXRefresh)Program.MainForm).RefreshChart(TreatDate);
            else
                ((ITXRefresh)Program.MainForm).RefreshChart(null);
        }

        public void RefreshTeethState()
        {
            ucMiniTeeth1.ReloadTeethState();
        }

        /// <summary>
        /// F8 anywhere inside the control triggers Save and is consumed; other keys go through
        /// normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F8)
            {
                btnInsert.PerformClick();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnDanSetting_Click(object sender, EventArgs e)
        {
            pnlDan.Visible = !pnlDan.Visible;
        }

        /// <summary>
        /// Lets the host trigger Save from outside, with the same effect as pressing F8.
        /// </summary>
        void ITXSendF8.SendF8()
        {
            btnInsert.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: teeth chart, kind row and phrase grid in the upper split panel, memo
        /// and buttons in the lower one. rdoDan1 starts checked, and the column-count panel stays
        /// hidden until the settings button toggles it. The three listTreatKind items are replaced
        /// once getTreatKindList binds a data source. The grid is read-only, has no column headers
        /// and merges equal cells.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTreatNote));
            this.PnlTreatGroup = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pnlDan = new System.Windows.Forms.Panel();
            this.rdoDan3 = new System.Windows.Forms.RadioButton();
            this.rdoDan2 = new System.Windows.Forms.RadioButton();
            this.rdoDan1 = new System.Windows.Forms.RadioButton();
            this.grdTreatList = new DevExpress.XtraGrid.GridControl();
            this.grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMedicalMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlDadan = new System.Windows.Forms.Panel();
            this.btnDanSetting = new DevExpress.XtraEditors.SimpleButton();
            this.listTreatKind = new DevExpress.XtraEditors.ListBoxControl();
            this.ucMiniTeeth1 = new ucMiniTeeth();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.txtMemo = new iProCloud.iProControl.ComControl.ucRichText();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnInputTablet = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.PnlTreatGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlDan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.pnlDadan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlTreatGroup
            // 
            this.PnlTreatGroup.Controls.Add(this.splitContainer1);
            this.PnlTreatGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTreatGroup.Location = new System.Drawing.Point(0, 0);
            this.PnlTreatGroup.Name = "PnlTreatGroup";
            this.PnlTreatGroup.Size = new System.Drawing.Size(700, 622);
            this.PnlTreatGroup.TabIndex = 1102;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.splitContainer1.Panel1.Controls.Add(this.pnlDan);
            this.splitContainer1.Panel1.Controls.Add(this.grdTreatList);
            this.splitContainer1.Panel1.Controls.Add(this.pnlDadan);
            this.splitContainer1.Panel1.Controls.Add(this.ucMiniTeeth1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Panel2.Controls.Add(this.pnlButton);
            this.splitContainer1.Size = new System.Drawing.Size(700, 622);
            this.splitContainer1.SplitterDistance = 455;
            this.splitContainer1.TabIndex = 1058;
            // 
            // pnlDan
            // 
            this.pnlDan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDan.BackColor = System.Drawing.Color.White;
            this.pnlDan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDan.Controls.Add(this.rdoDan3);
            this.pnlDan.Controls.Add(this.rdoDan2);
            this.pnlDan.Controls.Add(this.rdoDan1);
            this.pnlDan.Location = new System.Drawing.Point(534, 186);
            this.pnlDan.Name = "pnlDan";
            this.pnlDan.Size = new System.Drawing.Size(162, 42);
            this.pnlDan.TabIndex = 2;
            this.pnlDan.Visible = false;
            // 
            // rdoDan3
            // 
            this.rdoDan3.AutoSize = true;
            this.rdoDan3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan3.ForeColor = System.Drawing.Color.Black;
            this.rdoDan3.Location = new System.Drawing.Point(105, 8);
            this.rdoDan3.Name = "rdoDan3";
            this.rdoDan3.Size = new System.Drawing.Size(51, 24);
            this.rdoDan3.TabIndex = 5;
            this.rdoDan3.Text = "3단";
            this.rdoDan3.UseVisualStyleBackColor = true;
            // 
            // rdoDan2
            // 
            this.rdoDan2.AutoSize = true;
            this.rdoDan2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan2.ForeColor = System.Drawing.Color.Black;
            this.rdoDan2.Location = new System.Drawing.Point(56, 8);
            this.rdoDan2.Name = "rdoDan2";
            this.rdoDan2.Size = new System.Drawing.Size(51, 24);
            this.rdoDan2.TabIndex = 4;
            this.rdoDan2.Text = "2단";
            this.rdoDan2.UseVisualStyleBackColor = true;
            // 
            // rdoDan1
            // 
            this.rdoDan1.AutoSize = true;
            this.rdoDan1.Checked = true;
            this.rdoDan1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoDan1.ForeColor = System.Drawing.Color.Black;
            this.rdoDan1.Location = new System.Drawing.Point(6, 8);
            this.rdoDan1.Name = "rdoDan1";
            this.rdoDan1.Size = new System.Drawing.Size(51, 24);
            this.rdoDan1.TabIndex = 3;
            this.rdoDan1.TabStop = true;
            this.rdoDan1.Text = "1단";
            this.rdoDan1.UseVisualStyleBackColor = true;
            // 
            // grdTreatList
            // 
            this.grdTreatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTreatList.Location = new System.Drawing.Point(0, 182);
            this.grdTreatList.MainView = this.grdTreatListView;
            this.grdTreatList.Name = "grdTreatList";
            this.grdTreatList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.gridMedicalMemo,
            this.repositoryItemLookUpEdit1});
            this.grdTreatList.Size = new System.Drawing.Size(700, 273);
            this.grdTreatList.TabIndex = 1188;
            this.grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdTreatListView});
            // 
            // grdTreatListView
            // 
            this.grdTreatListView.Appearance.FocusedCell.BackColor = System.Drawing.Color.LightSteelBlue;
            this.grdTreatListView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdTreatListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdTreatListView.Appearance.GroupPanel.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTreatListView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdTreatListView.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.grdTreatListView.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdTreatListView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdTreatListView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdTreatListView.GridControl = this.grdTreatList;
            this.grdTreatListView.GroupPanelText = "그룹핑 할 항목을 올려 주세요.";
            this.grdTreatListView.Name = "grdTreatListView";
            this.grdTreatListView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdTreatListView.OptionsBehavior.Editable = false;
            this.grdTreatListView.OptionsView.AllowCellMerge = true;
            this.grdTreatListView.OptionsView.ColumnAutoWidth = false;
            this.grdTreatListView.OptionsView.RowAutoHeight = true;
            this.grdTreatListView.OptionsView.ShowColumnHeaders = false;
            this.grdTreatListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdTreatListView.OptionsView.ShowGroupPanel = false;
            this.grdTreatListView.OptionsView.ShowIndicator = false;
            this.grdTreatListView.RowHeight = 25;
            this.grdTreatListView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdTreatList_MouseUp);
            // 
            // gridMedicalMemo
            // 
            this.gridMedicalMemo.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridMedicalMemo.Appearance.Options.UseFont = true;
            this.gridMedicalMemo.Name = "gridMedicalMemo";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // pnlDadan
            // 
            this.pnlDadan.BackColor = System.Drawing.Color.White;
            this.pnlDadan.Controls.Add(this.btnDanSetting);
            this.pnlDadan.Controls.Add(this.listTreatKind);
            this.pnlDadan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDadan.Location = new System.Drawing.Point(0, 148);
            this.pnlDadan.Name = "pnlDadan";
            this.pnlDadan.Size = new System.Drawing.Size(700, 34);
            this.pnlDadan.TabIndex = 0;
            // 
            // btnDanSetting
            // 
            this.btnDanSetting.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDanSetting.Appearance.BorderColor = System.Drawing.Color.White;
            this.btnDanSetting.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDanSetting.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDanSetting.Appearance.Options.UseBackColor = true;
            this.btnDanSetting.Appearance.Options.UseBorderColor = true;
            this.btnDanSetting.Appearance.Options.UseFont = true;
            this.btnDanSetting.Appearance.Options.UseForeColor = true;
            this.btnDanSetting.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDanSetting.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnDanSetting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDanSetting.ImageOptions.SvgImage")));
            this.btnDanSetting.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnDanSetting.Location = new System.Drawing.Point(674, 0);
            this.btnDanSetting.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnDanSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnDanSetting.Name = "btnDanSetting";
            this.btnDanSetting.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnDanSetting.Size = new System.Drawing.Size(26, 34);
            this.btnDanSetting.TabIndex = 1214;
            this.btnDanSetting.ToolTipTitle = "구분 설정";
            this.btnDanSetting.Click += new System.EventHandler(this.btnDanSetting_Click);
            // 
            // listTreatKind
            // 
            this.listTreatKind.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.listTreatKind.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.listTreatKind.Appearance.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.Appearance.Options.UseBackColor = true;
            this.listTreatKind.Appearance.Options.UseFont = true;
            this.listTreatKind.Appearance.Options.UseForeColor = true;
            this.listTreatKind.Appearance.Options.UseTextOptions = true;
            this.listTreatKind.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(200)))), ((int)(((byte)(52)))));
            this.listTreatKind.AppearanceSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.listTreatKind.AppearanceSelected.ForeColor = System.Drawing.Color.White;
            this.listTreatKind.AppearanceSelected.Options.UseBackColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseFont = true;
            this.listTreatKind.AppearanceSelected.Options.UseForeColor = true;
            this.listTreatKind.AppearanceSelected.Options.UseTextOptions = true;
            this.listTreatKind.AppearanceSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.listTreatKind.AppearanceSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.listTreatKind.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.listTreatKind.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Standard;
            this.listTreatKind.ItemHeight = 25;
            this.listTreatKind.ItemPadding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.listTreatKind.Items.AddRange(new object[] {
            "CC",
            "DX",
            "진단명"});
            this.listTreatKind.Location = new System.Drawing.Point(6, 5);
            this.listTreatKind.LookAndFeel.UseDefaultLookAndFeel = false;
            this.listTreatKind.MultiColumn = true;
            this.listTreatKind.Name = "listTreatKind";
            this.listTreatKind.Size = new System.Drawing.Size(532, 25);
            this.listTreatKind.TabIndex = 1169;
            this.listTreatKind.SelectedIndexChanged += new System.EventHandler(this.listTreatKind_SelectedIndexChanged);
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(0, 0);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(700, 148);
            this.ucMiniTeeth1.TabIndex = 1187;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = true;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlButton.Controls.Add(this.txtMemo);
            this.pnlButton.Controls.Add(this.panel3);
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlButton.Location = new System.Drawing.Point(0, 0);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(700, 163);
            this.pnlButton.TabIndex = 1180;
            // 
            // txtMemo
            // 
            this.txtMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMemo.DoctorID = "";
            this.txtMemo.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMemo.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtMemo.Location = new System.Drawing.Point(0, 0);
            this.txtMemo.Modified = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.ReadOnly = false;
            this.txtMemo.Size = new System.Drawing.Size(616, 163);
            this.txtMemo.TabIndex = 1175;
            this.txtMemo.TextRtf = "";
            this.txtMemo.TreatDoctor = null;
            this.txtMemo.TreatKind = null;
            this.txtMemo.UseDefaultSetting = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.btnInputTablet);
            this.panel3.Controls.Add(this.btnInsert);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(616, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(84, 163);
            this.panel3.TabIndex = 1178;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // btnInputTablet
            // 
            this.btnInputTablet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInputTablet.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnInputTablet.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInputTablet.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInputTablet.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnInputTablet.Appearance.Options.UseBackColor = true;
            this.btnInputTablet.Appearance.Options.UseBorderColor = true;
            this.btnInputTablet.Appearance.Options.UseFont = true;
            this.btnInputTablet.Appearance.Options.UseForeColor = true;
            this.btnInputTablet.Location = new System.Drawing.Point(4, 6);
            this.btnInputTablet.Name = "btnInputTablet";
            this.btnInputTablet.Size = new System.Drawing.Size(76, 39);
            this.btnInputTablet.TabIndex = 22;
            this.btnInputTablet.Text = "타블렛";
            this.btnInputTablet.Click += new System.EventHandler(this.btnInputTablet_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInsert.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnInsert.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Appearance.Options.UseBackColor = true;
            this.btnInsert.Appearance.Options.UseBorderColor = true;
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.Appearance.Options.UseForeColor = true;
            this.btnInsert.Location = new System.Drawing.Point(4, 52);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(76, 61);
            this.btnInsert.TabIndex = 21;
            this.btnInsert.Text = "저장[F8]";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // ucTreatNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PnlTreatGroup);
            this.DoubleBuffered = true;
            this.Name = "ucTreatNote";
            this.Size = new System.Drawing.Size(700, 622);
            this.Load += new System.EventHandler(this.ucTreatNote_Load);
            this.PnlTreatGroup.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlDan.ResumeLayout(false);
            this.pnlDan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreatListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMedicalMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.pnlDadan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listTreatKind)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
