/*
 * A drop-down picker for doctors, built on a DevExpress LookUpEdit, that fills its list from
 * CommonFunction.DoctorList. A caller sets flags such as Gubun, Date and IncludeBlank, then calls
 * DTComboBind. That call builds the list in doc, makes it the editor's data source and sizes the
 * drop-down from it. When the user picks an entry, the selected ID, name and index are stored in
 * the Search properties and DTComboSelectedValue is raised. The _binding flag keeps that event
 * quiet while the list is being rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using iProCloud.Util;
using welroRen;

namespace iProCloud.iProControl {
    public class ucDoctorCombo : UserControl {
        public ucDoctorCombo() {
            InitializeComponent();
            // When Common.Ratio is above 1, the control and its editor size their own height
            // instead of keeping the fixed designer height.
            if(Common.Ratio > 1) {
                AutoSize = true;
                cboDoctor.Properties.AutoHeight = true;
            }
            cboDoctor.Properties.Popup += Properties_Popup;
        }

        private string _SearchCode = string.Empty;
        [Description("검색코드값"),
        Bindable(true),
        Category("Syririx ERP 표준콘트롤")]
        public string SearchCode {
            get { return _SearchCode; }
            // The value must not be null, because it is trimmed before it is stored.
            set { _SearchCode = value.Trim(); }
        }

        private string _SearchName = string.Empty;
        [Description("검색값"),
        Bindable(true),
        Category("Syririx ERP 표준콘트롤")]
        public string SearchName {
            get { return _SearchName; }
            set { _SearchName = value.Trim(); }
        }

        private int _SearchIndex = 0;
        [Description("검색값"),
        Bindable(true),
        Category("Syririx ERP 표준콘트롤")]
        public int SearchIndex {
            get { return _SearchIndex; }
            set { _SearchIndex = value; }
        }

        private string _gubun = "D";

        private string _date = string.Empty;

        private bool _includeBlank = true;

        private bool _includeDeflag = false;

        private bool _includeAll = false;

        /// <summary>
        /// While this is true, cboDoctor_EditValueChanged ignores changes, so rebuilding the list
        /// does not raise a selection.
        /// </summary>
        private bool _binding = false;

        /// <summary>
        /// A value of 0 means the row count is chosen from the list size on the next bind.
        /// </summary>
        private int _dorpDownRows = 7;
        /// <summary>
        /// A negative value leaves the popup width to the editor, and each non-empty bind
        /// overwrites it.
        /// </summary>
        private int _popupWidth = -1;
        private bool _autoHeight = false;

        private List<Doctor> doc;
        /// <summary>
        /// Only DTComboBind(string) sets this value, and it stays in effect for later DTComboBind()
        /// calls.
        /// </summary>
        private string _includeDoctorID;


        public bool Binding {
            get { return _binding; }
            set { _binding = value; }
        }

        public bool IncludeBlank {
            get { return _includeBlank; }
            set { _includeBlank = value; }
        }

        public bool IncludeDeflag {
            get { return _includeDeflag; }
            set { _includeDeflag = value; }
        }
        public bool IncludeAll {
            get { return _includeAll; }
            set { _includeAll = value; }
        }

        public string Date {
            get { return _date; }
            set { _date = value; }
        }

        public string Gubun {
            get { return _gubun; }
            set { _gubun = value; }
        }

        public int DorpDownRows {
            get { return _dorpDownRows; }
            set {
                _dorpDownRows = value;
                // The setter also pushes the value to the editor, so the changes made during
                // binding take effect at once.
                cboDoctor.Properties.DropDownRows = _dorpDownRows;
            }
        }

        public int PopupWidth {
            get => _popupWidth;
            set => _popupWidth = value;
        }

        public bool AutoHeight {
            set {
                _autoHeight = value;
                cboDoctor.Properties.AutoHeight = value;
            }
        }

        private void Properties_Popup(object? sender, EventArgs e) {
            // The stored width is applied only when the popup window is a PopupLookUpEditForm.
            if(_popupWidth < 0) return;
            var editor = sender as DevExpress.XtraEditors.LookUpEdit;
            if(editor != null) {
                if(editor.PopupWindow is PopupLookUpEditForm popupWindow)
                    popupWindow.Width = _popupWidth;
            }
        }

        public void DTComboBind(string p_doctorid) {
            _includeDoctorID = p_doctorid;
            DTComboBind();
        }

        public void DTComboBind() {
            _binding = true;
            getDoctorList();
        }

        private void getDoctorList() {
            // With no global list the method returns early, and the previous doc and data source
            // are left as they were.
            if(CommonFunction.DoctorList == null) return;
            doc = new List<Doctor>();
            // The optional blank, "all" and "Default" rows come first and in this order, ahead of
            // the real doctors.
            if(_includeBlank) {
                Doctor doctor = new();
                doc.Add(doctor);
            }

            if(_includeAll) {
                Doctor doctor = new();
                doctor.DoctorID = "";
                doctor.Name = "전체";
                doctor.Gubun = "0";
                doc.Add(doctor);
            }

            if(_includeDeflag) {
                Doctor doctor = new();
                doctor.DoctorID = "Default";
                doctor.Name = "Default";
                doctor.Gubun = "0";
                doc.Add(doctor);
            }

            // A doctor that the active filter below would leave out, such as a retired one, is
            // copied in from the full list so it can still be shown. Only its DoctorID, Name and
            // Gubun are copied, and every entry with that ID is added.
            if(!string.IsNullOrEmpty(_includeDoctorID) && _gubun.Equals("D")) {
                // The date rule is WorkFlag "1", or WorkFlag "0" with a RetireDate that sorts
                // after today. && binds tighter than ||. Today comes from the culture's short date
                // with only "-" removed, and the two strings are compared as text.
                if(CommonFunction.DoctorList.Where(d => d.Gubun == "0" && (d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(DateTime.Now.ToShortDateString().Replace("-", "")) > 0)&&d.DoctorID.Equals(_includeDoctorID)).Count() == 0) {
                    foreach (var item in CommonFunction.DoctorList.Where(r => r.DoctorID.Equals(_includeDoctorID))) {
                        Doctor doctor = new();
                        doctor.DoctorID = item.DoctorID;
                        doctor.Name = item.Name;
                        doctor.Gubun = item.Gubun;
                        doc.Add(doctor);
                    }
                }

            }

            if(_gubun.Equals("D")) {
                if(string.IsNullOrEmpty(_date)) {
                    foreach(var group in CommonFunction.DoctorList.Where(d => d.Gubun == "0" && (d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(DateTime.Now.ToShortDateString().Replace("-", "")) > 0)).ToList()) {
                        doc.Add(group);
                    }
                } else {
                    // With Date set, retirement is measured against it instead, so Date must use
                    // the same text format as RetireDate.
                    foreach(var group in CommonFunction.DoctorList.Where(d => d.Gubun == "0" && (d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(_date) > 0)).ToList()) {
                        doc.Add(group);
                    }
                }
            } else {
                // Any Gubun other than "D" lists the entries of Gubun "9" or "3" with the same
                // active-or-not-yet-retired rule.
                if(string.IsNullOrEmpty(_date)) {
                    foreach(var etc in CommonFunction.DoctorList.Where(d => (d.Gubun == "9" || d.Gubun == "3") && (d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(DateTime.Now.ToShortDateString().Replace("-", "")) > 0)).ToList()) {
                        doc.Add(etc);
                    }

                } else {
                    foreach(var etc in CommonFunction.DoctorList.Where(d => (d.Gubun == "9" || d.Gubun == "3") && (d.WorkFlag == "1" || d.WorkFlag == "0" && d.RetireDate.CompareTo(_date) > 0)).ToList()) {
                        doc.Add(etc);
                    }
                }
            }
            cboDoctor.Properties.DataSource = doc;
            // Every column except the display member, Name, is hidden.
            for(int i = 0; i < cboDoctor.Properties.Columns.Count; i++) {
                if(cboDoctor.Properties.Columns[i].FieldName != cboDoctor.Properties.DisplayMember)
                    cboDoctor.Properties.Columns[i].Visible = false;
            }

            if(doc.Count > 0) {
                // Example: with 0 rows and 14 entries the count becomes 10. With 7 rows and 4
                // entries it drops to 4, and it stays 4 on later binds because the smaller value
                // is stored.
                if(DorpDownRows == 0) {
                    DorpDownRows = doc.Count > 10 ? 10 : doc.Count;
                } else {
                    if(DorpDownRows > doc.Count) DorpDownRows = doc.Count;
                }
                // The width from TextEditMgr gets 25 added when the list is longer than the
                // visible rows, otherwise 10 if it is positive. It is never narrower than the
                // control.
                _popupWidth = TextEditMgr.GetStringWidth(doc);
                if(doc.Count > DorpDownRows) _popupWidth += 25;
                else if(_popupWidth > 0) _popupWidth += 10;
                if(_popupWidth < this.Width) _popupWidth = this.Width;
            }
            _binding = false;
        }

        public void DTSetComboCode(string codeFieldName) {
            _binding = true;
            _binding = false;
            if(doc == null) return;
            // FindIndex gives -1 when no entry has this DoctorID, and that value is passed
            // straight to the editor. Because _binding is already false, the change can reach
            // cboDoctor_EditValueChanged.
            int searchIndex = doc.FindIndex(d => d.DoctorID == codeFieldName);
            cboDoctor.ItemIndex = searchIndex;
        }

        /// <summary>
        /// Carries the selected Doctor object from doc to subscribers.
        /// </summary>
        public class ComboBoxEventArgs : EventArgs {
            public Doctor eventValue;

            public ComboBoxEventArgs(Doctor value) {
                eventValue = value;
            }
        }

        public delegate void ComboBoxEventHandler(object sender, ComboBoxEventArgs e);

        [Description("Item 선택시 발생하는 이벤트"),
        Category("UserProperty")]
        public event ComboBoxEventHandler? DTComboSelectedValue;

        private void cboDoctor_EditValueChanged(object sender, EventArgs e) {
            if(_binding) return;

            var editordoc = (DevExpress.XtraEditors.LookUpEdit)sender;
            if(editordoc.ItemIndex < 0) return;
            // ItemIndex can index doc directly, because doc is the data source in the same order.
            var v = new ComboBoxEventArgs(doc[editordoc.ItemIndex]);
            try {
                // The Search properties are updated before subscribers are called. An exception
                // from a subscriber is caught here and does not leave this handler.
                _SearchCode = doc[editordoc.ItemIndex].DoctorID;
                _SearchName = doc[editordoc.ItemIndex].Name;
                _SearchIndex = cboDoctor.ItemIndex;
                DTComboSelectedValue?.Invoke(cboDoctor, v);
            } catch(Exception) {
                v = null;
            }
        }

        protected override void OnFontChanged(EventArgs e) {
            // The font is forwarded to the editor's appearance, because the editor keeps its own
            // font setting.
            cboDoctor.Properties.Appearance.Font = Font;
            base.OnFontChanged(e);
        }

        private IContainer components = null;
        private DevExpress.XtraEditors.LookUpEdit cboDoctor;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the lookup editor with DoctorID as the value member and Name as the display
        /// member, hides the header and footer, and wires EditValueChanged.
        /// </summary>
        private void InitializeComponent() {
            this.cboDoctor = new DevExpress.XtraEditors.LookUpEdit();
            ((ISupportInitialize)(this.cboDoctor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboDoctor
            // 
            this.cboDoctor.Dock = DockStyle.Fill;
            this.cboDoctor.Location = new System.Drawing.Point(0, 0);
            this.cboDoctor.Margin = new Padding(0);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Properties.Appearance.Options.UseFont = true;
            this.cboDoctor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboDoctor.Properties.AutoHeight = false;
            this.cboDoctor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDoctor.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DoctorID", "DoctorID", 100, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cboDoctor.Properties.DisplayMember = "Name";
            this.cboDoctor.Properties.NullText = "";
            this.cboDoctor.Properties.ShowFooter = false;
            this.cboDoctor.Properties.ShowHeader = false;
            this.cboDoctor.Properties.ValueMember = "DoctorID";
            this.cboDoctor.Size = new System.Drawing.Size(171, 26);
            this.cboDoctor.TabIndex = 2;
            this.cboDoctor.EditValueChanged += new EventHandler(this.cboDoctor_EditValueChanged);
            // 
            // ucDoctorCombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.cboDoctor);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Margin = new Padding(0);
            this.Name = "ucDoctorCombo";
            this.Size = new System.Drawing.Size(171, 26);
            ((ISupportInitialize)(this.cboDoctor.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
