/*
 * A user control around a DevExpress CheckedComboBoxEdit (cboList) that lists code/name pairs with
 * check boxes and exposes the checked codes as one §-separated string. DTComboBind fills the list
 * from two DataTable columns, DTSetValue checks items by code, DTSelectAll checks every item, and
 * DTComboClear empties the list. Each change of cboList's edit value is passed on through the
 * DTComboSelectedValue event, carrying the edit value as text. The constructor order matters:
 * InitializeComponent creates cboList, and only then can SetControl read its width and attach
 * handlers before SetControlDesign applies the captured width and color.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.ComControl
{
    public partial class ucCheckCombo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Read by the mouse-wheel handler; while false, wheel events on cboList are marked
        /// handled.
        /// </summary>
        private bool _AllowMouseWheel = true;
        private bool _BindChk = false;
        private System.Data.DataTable _FillData = null;
        private int _ComboWidth = 0;
        /// <summary>
        /// Set to Black in SetControl and then applied as the focused ForeColor in
        /// SetControlDesign.
        /// </summary>
        private Color _ComboBgColor;
        private Font _Font = new Font("맑은 고딕", 11.25f);
        private string _CodeField;
        private string _NameField;

        // 콤보박스의 폰트를 설정하거나 설정된 폰트를 반환합니다.
        [global::System.ComponentModel.DescriptionAttribute("콤보박스 포트"), global::System.ComponentModel.BindableAttribute(true), global::System.ComponentModel.CategoryAttribute("UserProperty")]
        public Font ComboFont
        {
            get
            {
                return this._Font;
            }
            set
            {
                // The font is pushed to cboList at once, so a change made after construction takes
                // effect immediately.
                this._Font = value;
                this.cboList.Font = _Font;
            }
        }

        public ucCheckCombo()
        {
            InitializeComponent();
            SetControl();
            SetControlDesign();
        }

        private void SetControlDesign()
        {
            // _ComboWidth was captured from cboList in SetControl, so this writes back the
            // designer width.
            this.cboList.Width = this._ComboWidth;
            this.cboList.Properties.AppearanceFocused.ForeColor = this._ComboBgColor;
            // Hiding the text editor leaves the drop-down check list as the only way to change the
            // selection.
            this.cboList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }

        /// <summary>
        /// 아이템을 선택하면 발생하는 이벤트
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Item 선택시 발생하는 이벤트"), global::System.ComponentModel.CategoryAttribute("UserProperty")]
        public event ComboBoxEventHandler DTComboSelectedValue;

       
        #region Method
        // Control 관련 이벤트 할당
        private void SetControl()
        {
            this.cboList.Font = _Font;               // 콤보박스 폰트 설정

            _ComboWidth = this.cboList.Width;
            _ComboBgColor = Color.Black;

            this.cboList.EditValueChanged += CboList_EditValueChanged;
            this.cboList.MouseWheel += cboList_Properties_MouseWheel;
        }

        private void CboList_EditValueChanged(object sender, EventArgs e)
        {
            CheckedComboBoxEdit myCombo = (CheckedComboBoxEdit)sender;

            // The event carries the raw edit value text, not the §-separated form that
            // DTSelectedValue returns.
            ComboBoxEventArgs e2 = new ComboBoxEventArgs(cboList.EditValue.ToString());

            // Only the subscriber call is guarded: an exception thrown by a handler is caught and
            // dropped, so it does not leave this edit-value handler.
            try
            {
                if (DTComboSelectedValue != null)
                    DTComboSelectedValue(this.cboList, e2);
            }
            catch (Exception)
            {
                e2 = null;
            }
        }

        /// <summary>
        /// 리스트 전체 선택
        /// </summary>
        public void DTSelectAll()
        {
            for (int i = 0; i < this.cboList.Properties.Items.Count; i++)
            {
                this.cboList.Properties.Items[i].CheckState = CheckState.Checked;
            }
        }

        // Control Clear
        public void DTComboClear()
        {
            // Only the items and the table reference are cleared; ValueMember and DisplayMember
            // keep their last bound field names.
            this._FillData = null;
            this.cboList.Properties.Items.Clear();
        }

        /// <summary>
        /// 체크된 항목들의 코드 넘김
        /// </summary>
        public string DTSelectedValue()
        {
            // Turns a ", "-separated edit value such as "A, B" into "A§B".
            return this.cboList.EditValue.ToString().Replace(", ", "§");
        }

        /// <summary>
        /// DataTable 이용하여 콤보박스에 BindingField 지정
        /// </summary>
        public void DTComboBind(DataTable myDt, string codeFieldName, string displayFieldName)
        {
            this._BindChk = true;
            this._FillData = myDt;
            this._CodeField = codeFieldName;
            this._NameField = displayFieldName;

            cboList.Properties.ValueMember = _CodeField;
            cboList.Properties.DisplayMember = _NameField;

            // Each row adds its code as the item value and its name as the description; rows are
            // appended to any items already listed, so call DTComboClear first to replace the
            // list.
            for (int i = 0; i < myDt.Rows.Count; i++)
            {
                this.cboList.Properties.Items.Add(myDt.Rows[i][this._CodeField].ToString(), myDt.Rows[i][this._NameField].ToString());
            }
            this._BindChk = false;
        }

        private void cboList_Properties_MouseWheel(object sender, MouseEventArgs e)
        {
            // The cast relies on cboList raising DevExpress mouse arguments; setting Handled stops
            // the wheel from acting on the editor.
            if (!_AllowMouseWheel)
                ((DevExpress.Utils.DXMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// 특정 값 지정시 Code에 해당하는 항목 선택
        /// </summary>
        public void DTSetValue(string value)
        {
            // Holds codes that have already checked an item, so each code checks only the first
            // item whose value matches it.
            List<string> tempSetValue = new List<string>();

            // 전체 Item의 체크 여부를 Clear
            for (int i = 0; i < this.cboList.Properties.Items.Count; i++)
            {
                // Every item is first unchecked, so items whose codes are not in value end up
                // unchecked.
                this.cboList.Properties.Items[i].CheckState = CheckState.Unchecked;
                // Both "," and "§" act as separators, e.g. "A,B" and "A§B" both give ["A","B"].
                string[] valueList = value.Trim().Replace(",", "§").Split('§');

                // 입력 받은 SetValue 번호에 해당하는 Item 체크
                foreach (string tempValue in valueList)
                {
                    if (tempSetValue.Contains(tempValue))
                    {

                        continue;
                    }

                    if (tempValue.Equals(this.cboList.Properties.Items[i].Value.ToString()))
                    {
                        this.cboList.Properties.Items[i].CheckState = CheckState.Checked;
                        tempSetValue.Add(tempValue);
                        // Stops after the first match so each item is checked by at most one code.
                        break;
                    }
                }
            }
        }
        #endregion

        public class ComboBoxEventArgs : System.EventArgs
        {
            public string eventValue;
            public ComboBoxEventArgs(string value)
            {
                this.eventValue = value;
            }
        }
        public delegate void ComboBoxEventHandler(object sender, ComboBoxEventArgs e);  
    }
}
