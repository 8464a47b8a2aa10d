/*
 * Wraps a DevExpress LookUpEdit (cboList) in a user control that binds a DataTable by a code
 * column and a display column, and tracks the current choice in SearchCode, SearchName and
 * SearchIndex. Callers bind with one of the DTComboBind overloads, then pick a row by code, text
 * or index with DTSetComboCode, DTSetComboText or DTSetComboIndex. CboList_EditValueChanged copies
 * the picked row into the search fields and raises DTComboSelectedValue with that row. When
 * ComboTextEdit is on, key presses and leaving the editor replace the search state with the raw
 * text, and unmatched text is added as a row whose code and name are both that text. _BindChk is
 * true only inside the bind methods, and the free-text handlers and DTSetComboText skip their work
 * while it is set.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using System.Drawing;

namespace iProCloud.iProControl
{
    /// <summary>
    /// Description : DataTable 을 ComboBoxEdit 에 Databinding 할 수 있는 기능이 추가된 ComboBox
    /// </summary>
	public class ucCombo : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// The bound table. Its row positions are read as if they match cboList.ItemIndex, so
        /// anything that reorders or filters the lookup's list would point these reads at the wrong
        /// row.
        /// </summary>
        private DataTable _FillData = null;     //콤보박스 데이터
        public DataTable mFillData { get { return _FillData; } }
        /// <summary>
        /// Starts as cboList's designer width in SetControl, and SetControlDesign writes it back to
        /// cboList.Width.
        /// </summary>
        private int _ComboWidth = 0;            //콤보박스 넓이
        private Color _ComboBgColor;            //콤보박스 배경색
        private Color _ComboForeColor;          //콤보박스 글자색
        /// <summary>
        /// Read by SetControlDesign to choose the editor style, and by the key, leave and
        /// ProcessNewValue handlers and DTSetComboText to decide whether free text becomes search
        /// state or a new row.
        /// </summary>
        private bool _ComboTextEdit;            //콤보박스 글자 편집 허용
        /// <summary>
        /// When false, cboList_Properties_MouseWheel marks wheel events as handled so the wheel
        /// does not step through the list.
        /// </summary>
        private bool _AllowMouseWheel = false;  //Mouse Wheel 작동 허용

        #region 콤보박스 Value
        /// <summary>
        /// 콤보박스 선택시 발생하는 이벤트
        /// </summary>
        [Description("Item 선택시 발생하는 이벤트"), Category("UserProperty")]
        public event ComboBoxEventHandler DTComboSelectedValue = null;

        /// <summary>
        /// 콤보박스 넓이
        /// </summary>
        [Description("콤보박스 넓이"), Bindable(true), Category("UserProperty ")]
        public int ComboWith
        {
            get { return _ComboWidth; }
            set
            {
                _ComboWidth = value;
                // Zero means no width has been given, so it is never pushed to cboList.Width.
                if (_ComboWidth != 0) SetControlDesign();
            }
        }

        /// <summary>
        /// 콤보박스 글자색
        /// </summary>
        [Description("검색콤보박스 글자색"), Bindable(true), Category("UserProperty")]
        public Color SearchForeColor
        {
            get { return _ComboForeColor; }
            set
            {
                _ComboForeColor = value;
                // SetControlDesign re-applies width, both colours and the text-edit style
                // together, so changing a colour also applies the current ComboTextEdit value.
                SetControlDesign();
            }
        }

        /// <summary>
        /// 콤보박스 배경색
        /// </summary>
        [Description("검색콤보박스 배경색"), Bindable(true), Category("UserProperty")]
        public Color SearchBgColor
        {
            get { return _ComboBgColor; }
            set
            {
                _ComboBgColor = value;
                SetControlDesign();
            }
        }

        /// <summary>
        /// 콤보박스 글자편집 허용
        /// </summary>
        [Description("검색콤보박스 텍스트란 Editble"), Bindable(true), Category("UserProperty")]
        public bool ComboTextEdit
        {
            get { return _ComboTextEdit; }
            // Only stores the flag. The editor's text style changes on the next SetControlDesign
            // call, which runs from the width or colour setters.
            set { _ComboTextEdit = value; }
        }

        ///<summary>
        /// Mouse Wheel 작동 허용
        /// </summary>
        [Description("검색콤보박스 텍스트란 Editble"), Bindable(true), Category("UserProperty")]
        public bool AllowMouseWheel
        {
            get { return _AllowMouseWheel; }
            set { _AllowMouseWheel = value; }
        }

        [Description("콤보박스 포트"), Bindable(true), Category("UserProperty")]
        public System.Drawing.Font ComboFont {
            get { return _Font; }
            set
            {
                _Font = value;
                // Set on the control, the editor appearance and the drop-down appearance so the
                // text box and the popup list match. The designer turns UseFont on for both
                // appearances.
                cboList.Font = _Font;
                cboList.Properties.Appearance.Font = _Font;
                cboList.Properties.AppearanceDropDown.Font = _Font;
            }
        }

        /// <summary>
        /// The getter returns this field, so ComboFont reports this default until the setter is
        /// used, whatever font cboList actually has.
        /// </summary>
        private Font _Font = new Font("맑은 고딕", 11.25F);

        /// <summary>
        /// Forwards to cboList.Properties.DropDownRows. Zero counts as not set in the first
        /// DTComboBind overload, which then chooses a value.
        /// </summary>
        public int DorpDownRows { get { return _DorpDownRows; } set { _DorpDownRows = value; cboList.Properties.DropDownRows = _DorpDownRows; } }
        private int _DorpDownRows = 0;
        public int PopupWidth { get { return _PopupWidth; } set { _PopupWidth = value; } }
        /// <summary>
        /// -1 tells cboList_Properties_Popup to keep the popup's own width. The first DTComboBind
        /// overload replaces it with a measured width.
        /// </summary>
        private int _PopupWidth = -1;

        private bool _autoHeight = false;    // 콤보박스 상하 길이 조절 (DevExpress colCombo 만 적용됨)
        public bool AutoHeight 
        {
            set 
            {
                _autoHeight = value;
                // Only written, never read back. It goes straight to the editor's AutoHeight.
                this.cboList.Properties.AutoHeight = value;
            }
        }
        #endregion

        public ucCombo()
		{
            // InitializeComponent must run first because SetControl reads cboList's width and text
            // style into the fields and hooks its events. SetControlDesign then applies those
            // fields.
            InitializeComponent();
            SetControl();
            SetControlDesign();
            // The setters trim, so these spaces leave both values as empty strings.
            SearchCode = " ";
            SearchName = " ";

            this.cboList.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;

            // When Util.Common.Ratio is above 1, a one-shot 300 ms timer sets cboList's height to
            // 100 after construction, and AutoSize is turned on.
            if (Util.Common.Ratio > 1)
            {
                t = new Timer();
                t.Interval = 300;
                t.Tick += new EventHandler(T_Tick);
                t.Start();

                this.AutoSize = true;
            }
        }
        Timer t = null;
        private void T_Tick(object sender, EventArgs e)
        {
            // Stopped, disposed and cleared before resizing, so the tick runs only once.
            t.Stop();
            t.Dispose();
            t = null;
            cboList.Height = 100;
        }


        #region 콤보박스 관련 이벤트 함수
        /// <summary>
        /// Description : Control 이벤트들을 설정해준다
        /// Knowhow     : Display 와 관련된 Event Handler 도 추가해준다
        /// </summary>
        private void SetControl()
        {
            //Control Default 값 세팅하기 ------------------------------------
            _ComboWidth = cboList.Width;
            _ComboBgColor = System.Drawing.Color.White;
            _ComboForeColor = System.Drawing.Color.Black;

            // Standard style is the only one that counts as editable. Every other style starts the
            // flag as false.
            if (cboList.Properties.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard)
            {
                _ComboTextEdit = true;
            }
            else
            {
                _ComboTextEdit = false;
            }
			// ProcessNewValue and Popup are hooked in InitializeComponent instead of here.
			cboList.KeyDown += new KeyEventHandler(this.cboList_KeyDown);
            cboList.EditValueChanged += CboList_EditValueChanged;
            cboList.Leave         += new EventHandler(cboList_Leave);              //텍스트 변경 확인
            cboList.KeyUp         += new KeyEventHandler(cboList_KeyUp);           //텍스트 변경 확인
            cboList.MouseWheel    += cboList_Properties_MouseWheel;
            cboList.Properties.Popup += cboList_Properties_Popup;
        }

        private void CboList_EditValueChanged(object sender, EventArgs e)
        {
            // A negative ItemIndex (nothing selected, as after DTComboClear or a bind that resets
            // the index) returns before _FillData is touched. Otherwise the row at ItemIndex
            // supplies the code and name, e.g. ItemIndex 2 gives row 2's _CodeField value as
            // SearchCode.
            DevExpress.XtraEditors.LookUpEdit combobox = (DevExpress.XtraEditors.LookUpEdit)sender;
            if (combobox.ItemIndex < 0) return;
            // Built before the try block, so only failures in the column reads or in subscribers
            // are caught below.
            ucCombo.ComboBoxEventArgs args = new ucCombo.ComboBoxEventArgs(this._FillData.Rows[combobox.ItemIndex]);

            try
            {
                _SearchCode = _FillData.Rows[combobox.ItemIndex][_CodeField].ToString();
                _SearchName = _FillData.Rows[combobox.ItemIndex][_NameField].ToString();
                _SearchIndex = cboList.ItemIndex;

                if (DTComboSelectedValue != null)
                    DTComboSelectedValue(cboList, args);
            }
            catch (Exception)
            {
                // The exception is discarded. Fields assigned before the throw keep their new
                // values.
                args = null;
            }
        }

        /// <summary>
        /// Control Design에 관련된 메서드
        /// </summary>
        private void SetControlDesign()
        {
            // Width and colours come straight from the fields. Editable mode also opens the list
            // while typing and accepts typed text as a new value.
            cboList.Width = _ComboWidth;
            cboList.BackColor = _ComboBgColor;
            cboList.Properties.AppearanceFocused.ForeColor = _ComboForeColor;

            if (_ComboTextEdit)
            {
                cboList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cboList.Properties.ImmediatePopup = true;
                cboList.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                cboList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                cboList.Properties.ImmediatePopup = false;
            }
        }

        private string _SearchCode = string.Empty;
        private string _SearchName = string.Empty;
        /// <summary>
        /// -1 means no row chosen, as set by DTComboClear and the bind methods.
        /// </summary>
        private int _SearchIndex = 0;
        /// <summary>
        /// True only while a DTComboBind body runs.
        /// </summary>
        private bool _BindChk = false;
        /// <summary>
        /// Column names used for every row lookup after binding. Both must be columns of _FillData.
        /// </summary>
        private string _CodeField;               //부모폼에 리턴할 코드명
        private string _NameField;               //부모폼에 리턴할 표시명

        /// <summary>
        /// 콤보박스 검색코드값
        /// </summary>
        [Description("검색코드값"), Bindable(true), Category("Syririx ERP 표준콘트롤")]
        public string SearchCode
        {
            get { return _SearchCode; }
            // Trim is called on the value, so assigning null throws.
            set { _SearchCode = value.Trim(); }        //앞뒤의 공백을 제거
        }

        /// <summary>
        /// 콤보박스 검색값
        /// </summary>
        [Description("검색값"), Bindable(true), Category("Syririx ERP 표준콘트롤")]
        public string SearchName
        {
            get { return _SearchName; }
            set { _SearchName = value.Trim(); }        //앞뒤의 공백을 제거
        }
        /// <summary>
        /// 콤보박스 검색순서 rows의 index
        /// </summary>
        [Description("검색값"), Bindable(true), Category("Syririx ERP 표준콘트롤")]
        public int SearchIndex
        {
            get { return _SearchIndex; }
            set { _SearchIndex = value; }
        }
        private void cboList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Expects a ComboBoxEdit whose items are ComboFill objects in the same order as
            // _FillData rows. The code and name come from the item, while the event row comes from
            // _FillData at the same position.
            DevExpress.XtraEditors.ComboBoxEdit combobox = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            if (combobox.SelectedIndex < 0) return;
            ComboFill Item = (ComboFill)combobox.SelectedItem;
            ucCombo.ComboBoxEventArgs args = new ucCombo.ComboBoxEventArgs(this._FillData.Rows[combobox.SelectedIndex]);

            try
            {
                _SearchCode = Item._Code;
                _SearchName = Item._Name;
                // The index is taken from cboList, not from the sender's SelectedIndex.
                _SearchIndex = cboList.ItemIndex;

                if (DTComboSelectedValue != null)
                    DTComboSelectedValue(cboList, args);
            }
            catch (Exception)
            {
                args = null;
            }
        }
        #endregion

        #region 데이터셋 바인딩
        /// <summary>
        /// 콤보박스를 초기화함
        /// </summary>
        public void DTComboClear()
        {
            // Resets the choice to none and drops _FillData. Whatever DataTable the lookup holds
            // as DataSource is then emptied in place.
            _SearchCode = "";
            _SearchName = "";
            _SearchIndex = -1;
            _FillData = null;
            // _FillData is already null here, which is fine because CboList_EditValueChanged
            // returns on a negative index.
            cboList.ItemIndex = -1;
            if (cboList.Properties.DataSource != null)
                (cboList.Properties.DataSource as DataTable).Clear();
        }




        /// <summary>
        /// 코드필드와 표시(디스플레이)필드를 지정해서 콤보박스를 바인딩함
        /// </summary>
        public void DTComboBind(DataTable myDt, string codeFieldName, string displayFieldName)
        {
            // Binds the code column as the value and the display column as the text, with that
            // single column visible in the popup. The search state is reset.
            _SearchCode = "";
            _SearchName = "";
            _SearchIndex = -1;
            _BindChk = true;
            _FillData = myDt;
            _CodeField = codeFieldName;
            _NameField = displayFieldName;
            cboList.Properties.ValueMember = _CodeField;
            cboList.Properties.DisplayMember = _NameField;
            cboList.Properties.DataSource = _FillData;
            cboList.Properties.Columns.Clear();
            cboList.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(_NameField));
            // Nothing is selected after binding, so CboList_EditValueChanged returns early for
            // this change.
            cboList.ItemIndex = -1;
            _SearchIndex = -1;
            // With an empty table, DorpDownRows and _PopupWidth keep their earlier values.
            if (_FillData.Rows.Count > 0)
            {
                // SearchCode and SearchName are preset from row 0 even though SearchIndex stays -1
                // and no row is shown.
                _SearchCode = _FillData.Rows[0][_CodeField].ToString();
                _SearchName = _FillData.Rows[0][_NameField].ToString();
                // Unset rows become the row count capped at 10, e.g. 25 rows gives 10 and 4 rows
                // gives 4. A preset value is only lowered to the row count, e.g. 8 with 4 rows
                // becomes 4.
                if (DorpDownRows == 0)
                {
                    DorpDownRows = _FillData.Rows.Count > 10 ? 10 : _FillData.Rows.Count;
                }
                else { if (DorpDownRows > _FillData.Rows.Count) DorpDownRows = _FillData.Rows.Count; }
                if (!string.IsNullOrWhiteSpace(_NameField))
                {
                    // Starts from the width TextEditMgr.GetStringWidth returns for the display
                    // column. It gains 25 when not all rows fit in the visible rows, otherwise 10
                    // if positive, and is never narrower than this control. E.g. 180 measured with
                    // 25 rows and 10 visible gives 205, which a 217-wide control raises to 217.
                    _PopupWidth = TextEditMgr.GetStringWidth(_FillData, _NameField);
                    if (_FillData.Rows.Count > DorpDownRows) _PopupWidth += 25;
                    else if (_PopupWidth > 0) _PopupWidth += 10;
                    if (_PopupWidth < this.Width) _PopupWidth = this.Width;
                }

            }
            _BindChk = false;
        }
        /// <summary>
        /// Replaces the data when bolClear is true. When it is false, appends to the current table
        /// if that table has rows. Unlike the first overload, this selects row 0 and does not
        /// recompute _PopupWidth.
        /// </summary>
        public void DTComboBind(DataTable myDt, string codeFieldName, string displayFieldName, bool bolClear)
        {
            _BindChk = true;
            DataTable boundDt;
            if (bolClear)
            {
                // Empties the table the lookup currently shows before switching to myDt.
                if (cboList.Properties.DataSource != null)
                    (cboList.Properties.DataSource as DataTable).Clear();
                boundDt = myDt;
                _FillData = myDt;
            }
            else
            {
                boundDt = myDt;
                if (_FillData != null)
                {
                    if (_FillData.Rows.Count != 0)
                    {
                        // Appending copies only the fixed Code and CodeName columns, whatever
                        // field names were passed, so both tables need those columns. E.g. 3
                        // existing rows plus 2 new ones gives 5.
                        for (int i = 0; i < myDt.Rows.Count; i++)
                        {
                            DataRow varRow = _FillData.NewRow();
                            varRow["Code"] = myDt.Rows[i]["Code"];
                            varRow["CodeName"] = myDt.Rows[i]["CodeName"];
                            _FillData.Rows.Add(varRow);
                        }
                    }
                    else
                    {
                        _FillData = myDt;
                    }
                }
                else
                {
                    _FillData = myDt;
                }
            }

            _CodeField = codeFieldName;
            _NameField = displayFieldName;
            cboList.Properties.ValueMember = _CodeField;
            cboList.Properties.DisplayMember = _NameField;
            cboList.Properties.DataSource =  _FillData;
            // PopulateColumns creates a column per table field. All are hidden, then only the
            // display column is shown again.
            cboList.Properties.PopulateColumns();
            for (int i = 0; i < cboList.Properties.Columns.Count; i++)
            {
                cboList.Properties.Columns[i].Visible = false;
            }
            if (cboList.Properties.Columns.Count > 0)
                cboList.Properties.Columns[cboList.Properties.DisplayMember].Visible = true;
            cboList.ItemIndex = 0;


            // Always recomputed here as the row count capped at 10, overriding any value the
            // caller set.
            DorpDownRows = _FillData.Rows.Count > 10 ? 10 : _FillData.Rows.Count;
            _BindChk = false;
        }
        #endregion
        #region 등록된 콤보박스에서 지정한 값을 찾아 Select를 설정해줌
        /// <summary>
        /// Code: CboItem, Code: CboSerial, Code: CboPbsDept, Code: CboCountery, Code: CboOppo, Code: CboPjtInfo,
        /// Code:CboPjt, Code:CboWref, Code:CboSection
        /// 등등 부모폼에서 수정화면시 콤보박스(CBOBOX Text) Select 해줌
        /// </summary>
        /// <param name="codeFieldName"></param>
        public void DTSetComboCode(string codeFieldName)
        {
            // Every row is checked with no early exit, so with duplicate codes the last match is
            // selected. No match leaves the current choice unchanged. SearchCode is not assigned
            // here.
            if (_FillData == null) return;

            for (int i = 0; i < _FillData.Rows.Count; i++)
            {
                if (_FillData.Rows[i][_CodeField].ToString() == codeFieldName)
                {
                    _SearchIndex = i;
                    _SearchName = _FillData.Rows[i][_NameField].ToString();
                    cboList.ItemIndex = i;
                }
            }
        }
        /// <summary>
        /// Name: CboCtrlPoint   Code: CboAccount     Code: CboItemAcc  Code:CboWKind    Code:CboPjt     
        /// Code: CboEmp        Code: CboCar          Name : CboBin     Code: CboOPjt    Name:CboYear    
        /// Code: CboEmp        Code: CboCar          Name : CboAmDiv   Name: CboPjtInfo Code: CboPBsDept
        /// Code: CboWKind      Code: CboOppo         Code: CboCost     Code: CboCostOut Code:CboCostType
        /// Code: CboCostBang   Code: CboPfile        Code: CboRE
        /// 등등 부모폼에서 수정화면시 콤보박스(CBOBOX Text) Select 해줌
        /// </summary>
        /// <param name="displayFieldName"></param>
        public void DTSetComboText(string displayFieldName)
        {
            if (_FillData == null) return;
            int comboIndex = -1;
            // Clearing the index first means an unmatched text leaves nothing selected unless a
            // row is added below.
            cboList.ItemIndex = -1;

            for (int i = 0; i < _FillData.Rows.Count; i++)
            {
                // The first row whose display text equals the argument wins.
                if (_FillData.Rows[i][_NameField].ToString() == displayFieldName)
                {
                    comboIndex = i;
                    break;
                }
            }

            cboList.ItemIndex = comboIndex;
            // Outside binding and in editable mode, unmatched text becomes a new row with code and
            // name equal to the text, and that row is selected. E.g. rows A and B plus text C add
            // C at index 2 and select it.
            if (comboIndex == -1 && !_BindChk && _ComboTextEdit)
            {
                DataTable dt = (DataTable)cboList.Properties.DataSource;
                DataRow row = dt.NewRow();
                row[_CodeField] = displayFieldName;
                row[_NameField] = displayFieldName;
                dt.Rows.Add(row);
                cboList.ItemIndex = dt.Rows.Count - 1;
            }
        }
        /// <summary>
        /// 콤보박스에 값을 Set한다.
        /// </summary>
        /// <param name="p_index">Set할 콤보박스 Index</param>
        public void DTSetComboIndex(int p_index)
        {
            // Only the index criterion is active. A negative or out-of-range index matches nothing
            // and leaves the choice unchanged.
            SearchData("", "", p_index);
        }

        private void SearchData(string codeFieldName, string displayFieldName, int p_index)
        {
            if (_FillData == null) return;

            // An empty or null code or name, or a negative index, turns that criterion off. The
            // first row matching any active criterion sets ItemIndex and all three search fields.
            // E.g. p_index 3 with 5 rows selects row 3.
            bool blnCode = !string.IsNullOrEmpty(codeFieldName);
            bool blnName = !string.IsNullOrEmpty(displayFieldName);
            bool blnIndex = p_index > -1;

            for (int idx = 0; idx < _FillData.Rows.Count; idx++)
            {
                if ((blnCode && _FillData.Rows[idx][_CodeField].ToString() == codeFieldName) ||
                    (blnName && _FillData.Rows[idx][_NameField].ToString() == displayFieldName) ||
                    (blnIndex && idx.Equals(p_index)))
                {
                    cboList.ItemIndex = idx;
                    _SearchCode = _FillData.Rows[idx][_CodeField].ToString();
                    _SearchName = _FillData.Rows[idx][_NameField].ToString();
                    _SearchIndex = idx;
                    break;
                }
            }
        }
        #endregion
        #region 키보드 이벤트
        private void cboList_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, which is turned into Tab so focus moves on.
            if (e.KeyValue == 13) SendKeys.Send("{TAB}");
            else
            {
                // KeyDown sees the text before the key is applied. KeyUp records it again
                // afterwards.
                if (!_BindChk && _ComboTextEdit)
                {
                    _SearchCode = "";
                    _SearchName = this.cboList.Text;
                    _SearchIndex = -1;
                }
            }
        }
        private void cboList_KeyUp(object sender, KeyEventArgs e)
        {
            if (!_BindChk && _ComboTextEdit)
            {
                _SearchCode = "";
                _SearchName = this.cboList.Text;
                _SearchIndex = -1;
            }
        }
        private void cboList_Leave(object sender, EventArgs e)
        {
            // In editable mode, leaving always replaces the search state with the visible text, an
            // empty code and index -1, even when a listed row was picked.
            if (!_BindChk && _ComboTextEdit)
            {
                _SearchCode = "";
                _SearchName = this.cboList.Text;
                _SearchIndex = -1;
            }
        }
        private void cboList_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // The cast assumes DevExpress passes DXMouseEventArgs. Setting Handled stops the
            // editor's own wheel handling.
            if (!_AllowMouseWheel)
                   (e as DevExpress.Utils.DXMouseEventArgs).Handled = true;
        }
        private void cboList_Properties_Popup(object sender, EventArgs e)
        {
            // A negative width keeps the popup's default size. Otherwise the popup form is resized
            // to the computed width.
            if (_PopupWidth < 0) return;
            DevExpress.XtraEditors.LookUpEdit sltcrs = sender as DevExpress.XtraEditors.LookUpEdit;
            if (sltcrs != null)
            {
                DevExpress.XtraEditors.Popup.PopupLookUpEditForm frm = sltcrs.PopupWindow as DevExpress.XtraEditors.Popup.PopupLookUpEditForm;
                if (frm != null)
                    frm.Width = _PopupWidth;
            }

        }
        /// <summary>
        /// Text를 입력하면 자동으로 작동한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboList_ProcessNewValue(object sender, DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs e)
        {
            if (_ComboTextEdit)
            {
                // The new row goes into the lookup's DataSource table with the typed text as both
                // code and name. DTSetComboText then finds that row by text and selects it without
                // adding a second row.
                if (e.DisplayValue == null) return;
                DataTable dt = (DataTable)cboList.Properties.DataSource;
                DataRow row = dt.NewRow();
                row[_CodeField] = e.DisplayValue;
                row[_NameField] = e.DisplayValue;
                dt.Rows.Add(row);
                e.Handled = true;
                DTSetComboText(e.DisplayValue.ToString());
            }

        }
        /// <summary>
        /// 콤보박스 팝업 시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboList_Popup(object sender, EventArgs e)
        {
        }
        private int GetWidth(DevExpress.XtraEditors.LookUpEdit editor)
        {
            // A null editor gives 0 instead of throwing.
            if (editor == null) return 0;
            return editor.Width;
        }
        #endregion
        /// <summary>
        /// Form Load 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucCombo_Load(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code
        private DevExpress.XtraEditors.LookUpEdit cboList;
        private MySql.Data.MySqlClient.MySqlCommand mySqlCommand1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose. The base call
            // handles the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer defaults bind to Code and CodeName until a DTComboBind call replaces them.
        /// Header and footer are hidden, so the popup shows only list rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboList = new DevExpress.XtraEditors.LookUpEdit();
            this.mySqlCommand1 = new MySql.Data.MySqlClient.MySqlCommand();
            ((System.ComponentModel.ISupportInitialize)(this.cboList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboList
            // 
            this.cboList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboList.Location = new System.Drawing.Point(0, 0);
            this.cboList.Margin = new System.Windows.Forms.Padding(4);
            this.cboList.Name = "cboList";
            this.cboList.Properties.AllowMouseWheel = false;
            this.cboList.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboList.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboList.Properties.Appearance.Options.UseBackColor = true;
            this.cboList.Properties.Appearance.Options.UseFont = true;
            this.cboList.Properties.Appearance.Options.UseForeColor = true;
            this.cboList.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.cboList.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboList.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboList.Properties.AutoHeight = false;
            this.cboList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboList.Properties.DisplayMember = "CodeName";
            this.cboList.Properties.NullText = "";
            this.cboList.Properties.PopupWidth = 20;
            this.cboList.Properties.ShowFooter = false;
            this.cboList.Properties.ShowHeader = false;
            this.cboList.Properties.ValueMember = "Code";
            this.cboList.Size = new System.Drawing.Size(217, 24);
            this.cboList.TabIndex = 3;
            this.cboList.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.cboList_ProcessNewValue);
            this.cboList.Popup += new System.EventHandler(this.cboList_Popup);
            // 
            // mySqlCommand1
            // 
            this.mySqlCommand1.CacheAge = 0;
            this.mySqlCommand1.Connection = null;
            this.mySqlCommand1.EnableCaching = false;
            this.mySqlCommand1.Transaction = null;
            // 
            // ucCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cboList);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucCombo";
            this.Size = new System.Drawing.Size(217, 24);
            this.Load += new System.EventHandler(this.ucCombo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboList.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region ContainerClass
        /// <summary>
        /// 콤보박스 이벤트시 발생하는 이벤트 변수
        /// </summary>
        public class ComboBoxEventArgs : EventArgs
        {
            /// <summary>
            /// The _FillData row at the position of the lookup's index when the event was raised.
            /// </summary>
            public DataRow eventValue;
            public ComboBoxEventArgs(DataRow value)
            {
                eventValue = value;
            }
        }
        // 이벤트 핸들러 델리게이트 정의
        public delegate void ComboBoxEventHandler(object sender, ComboBoxEventArgs e);
        #endregion
    }

    #region ContainerClass
    /// <summary>
    /// Combo Fill 구성
    /// </summary>
    public class ComboFill
    {
        /// <summary>
        /// Holds the shown name and the code for one list item when items are ComboFill objects.
        /// </summary>
        public string _Name = null;
        public string _Code = null;

        public ComboFill(string Name, string Code)
        {
            _Name = Name;
            _Code = Code;
        }
        /// <summary>
        /// 콤보박스에 보여지는게 Name값
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The displayed text is the name. A null name throws here.
            return _Name.ToString();
        }
    }
    #endregion
}
