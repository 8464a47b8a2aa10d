namespace iProCloud.CRM.CRMSetting
{
    partial class CreateCustomerOPSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpDept = new DevExpress.XtraEditors.GroupControl();
            this.grdDept = new DevExpress.XtraGrid.GridControl();
            this.grdDeptView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlDept = new System.Windows.Forms.Panel();
            this.txtDept = new DevExpress.XtraEditors.TextEdit();
            this.btnAddDept = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdDept = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelDept = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpDept = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownDept = new DevExpress.XtraEditors.SimpleButton();
            this.grpContact = new DevExpress.XtraEditors.GroupControl();
            this.grdContact = new DevExpress.XtraGrid.GridControl();
            this.grdContactView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlContact = new System.Windows.Forms.Panel();
            this.txtContact = new DevExpress.XtraEditors.TextEdit();
            this.btnAddContact = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdContact = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelContact = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpContact = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownContact = new DevExpress.XtraEditors.SimpleButton();
            this.grpKind = new DevExpress.XtraEditors.GroupControl();
            this.grdKind = new DevExpress.XtraGrid.GridControl();
            this.grdKindView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKindGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKindName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlKind = new System.Windows.Forms.Panel();
            this.txtKind = new DevExpress.XtraEditors.TextEdit();
            this.cboSatisfy = new System.Windows.Forms.ComboBox();
            this.btnAddKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpKind = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownKind = new DevExpress.XtraEditors.SimpleButton();
            this.grpNote = new DevExpress.XtraEditors.GroupControl();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNoteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnAddNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeptView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDept
            // 
            this.grpDept.Controls.Add(this.grdDept);
            this.grpDept.Controls.Add(this.pnlDept);
            this.grpDept.Location = new System.Drawing.Point(10, 10);
            this.grpDept.Size = new System.Drawing.Size(430, 320);
            this.grpDept.Text = "부서";
            this.grpDept.Name = "grpDept";
            // 
            // grdDept
            // 
            this.grdDept.MainView = this.grdDeptView;
            this.grdDept.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdDeptView });
            this.grdDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDept.Name = "grdDept";
            // 
            // grdDeptView
            // 
            this.grdDeptView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDeptName });
            this.grdDeptView.GridControl = this.grdDept;
            this.grdDeptView.OptionsView.ShowGroupPanel = false;
            this.grdDeptView.OptionsBehavior.Editable = false;
            this.grdDeptView.Name = "grdDeptView";
            // 
            // colDeptName
            // 
            this.colDeptName.Caption = "부서";
            this.colDeptName.FieldName = "CodeName";
            this.colDeptName.OptionsColumn.AllowEdit = false;
            this.colDeptName.Visible = true;
            this.colDeptName.VisibleIndex = 0;
            this.colDeptName.Width = 250;
            this.colDeptName.Name = "colDeptName";
            // 
            // pnlDept
            // 
            this.pnlDept.Controls.Add(this.txtDept);
            this.pnlDept.Controls.Add(this.btnAddDept);
            this.pnlDept.Controls.Add(this.btnUpdDept);
            this.pnlDept.Controls.Add(this.btnDelDept);
            this.pnlDept.Controls.Add(this.btnUpDept);
            this.pnlDept.Controls.Add(this.btnDownDept);
            this.pnlDept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDept.Size = new System.Drawing.Size(430, 80);
            this.pnlDept.Name = "pnlDept";
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(8, 8);
            this.txtDept.Size = new System.Drawing.Size(300, 26);
            this.txtDept.Name = "txtDept";
            // 
            // btnAddDept
            // 
            this.btnAddDept.Location = new System.Drawing.Point(8, 42);
            this.btnAddDept.Size = new System.Drawing.Size(60, 30);
            this.btnAddDept.Text = "추가";
            this.btnAddDept.Tag = 0;
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdDept
            // 
            this.btnUpdDept.Location = new System.Drawing.Point(72, 42);
            this.btnUpdDept.Size = new System.Drawing.Size(60, 30);
            this.btnUpdDept.Text = "수정";
            this.btnUpdDept.Tag = 0;
            this.btnUpdDept.Name = "btnUpdDept";
            this.btnUpdDept.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelDept
            // 
            this.btnDelDept.Location = new System.Drawing.Point(136, 42);
            this.btnDelDept.Size = new System.Drawing.Size(60, 30);
            this.btnDelDept.Text = "삭제";
            this.btnDelDept.Tag = 0;
            this.btnDelDept.Name = "btnDelDept";
            this.btnDelDept.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpDept
            // 
            this.btnUpDept.Location = new System.Drawing.Point(320, 8);
            this.btnUpDept.Size = new System.Drawing.Size(30, 30);
            this.btnUpDept.Text = "▲";
            this.btnUpDept.Tag = 0;
            this.btnUpDept.Name = "btnUpDept";
            this.btnUpDept.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDownDept
            // 
            this.btnDownDept.Location = new System.Drawing.Point(356, 8);
            this.btnDownDept.Size = new System.Drawing.Size(30, 30);
            this.btnDownDept.Text = "▼";
            this.btnDownDept.Tag = 0;
            this.btnDownDept.Name = "btnDownDept";
            this.btnDownDept.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grpContact
            // 
            this.grpContact.Controls.Add(this.grdContact);
            this.grpContact.Controls.Add(this.pnlContact);
            this.grpContact.Location = new System.Drawing.Point(450, 10);
            this.grpContact.Size = new System.Drawing.Size(430, 320);
            this.grpContact.Text = "접점";
            this.grpContact.Name = "grpContact";
            // 
            // grdContact
            // 
            this.grdContact.MainView = this.grdContactView;
            this.grdContact.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdContactView });
            this.grdContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContact.Name = "grdContact";
            // 
            // grdContactView
            // 
            this.grdContactView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colContactName });
            this.grdContactView.GridControl = this.grdContact;
            this.grdContactView.OptionsView.ShowGroupPanel = false;
            this.grdContactView.OptionsBehavior.Editable = false;
            this.grdContactView.Name = "grdContactView";
            // 
            // colContactName
            // 
            this.colContactName.Caption = "접점";
            this.colContactName.FieldName = "CodeName";
            this.colContactName.OptionsColumn.AllowEdit = false;
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 0;
            this.colContactName.Width = 250;
            this.colContactName.Name = "colContactName";
            // 
            // pnlContact
            // 
            this.pnlContact.Controls.Add(this.txtContact);
            this.pnlContact.Controls.Add(this.btnAddContact);
            this.pnlContact.Controls.Add(this.btnUpdContact);
            this.pnlContact.Controls.Add(this.btnDelContact);
            this.pnlContact.Controls.Add(this.btnUpContact);
            this.pnlContact.Controls.Add(this.btnDownContact);
            this.pnlContact.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlContact.Size = new System.Drawing.Size(430, 80);
            this.pnlContact.Name = "pnlContact";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(8, 8);
            this.txtContact.Size = new System.Drawing.Size(300, 26);
            this.txtContact.Name = "txtContact";
            // 
            // btnAddContact
            // 
            this.btnAddContact.Location = new System.Drawing.Point(8, 42);
            this.btnAddContact.Size = new System.Drawing.Size(60, 30);
            this.btnAddContact.Text = "추가";
            this.btnAddContact.Tag = 1;
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdContact
            // 
            this.btnUpdContact.Location = new System.Drawing.Point(72, 42);
            this.btnUpdContact.Size = new System.Drawing.Size(60, 30);
            this.btnUpdContact.Text = "수정";
            this.btnUpdContact.Tag = 1;
            this.btnUpdContact.Name = "btnUpdContact";
            this.btnUpdContact.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelContact
            // 
            this.btnDelContact.Location = new System.Drawing.Point(136, 42);
            this.btnDelContact.Size = new System.Drawing.Size(60, 30);
            this.btnDelContact.Text = "삭제";
            this.btnDelContact.Tag = 1;
            this.btnDelContact.Name = "btnDelContact";
            this.btnDelContact.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpContact
            // 
            this.btnUpContact.Location = new System.Drawing.Point(320, 8);
            this.btnUpContact.Size = new System.Drawing.Size(30, 30);
            this.btnUpContact.Text = "▲";
            this.btnUpContact.Tag = 1;
            this.btnUpContact.Name = "btnUpContact";
            this.btnUpContact.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDownContact
            // 
            this.btnDownContact.Location = new System.Drawing.Point(356, 8);
            this.btnDownContact.Size = new System.Drawing.Size(30, 30);
            this.btnDownContact.Text = "▼";
            this.btnDownContact.Tag = 1;
            this.btnDownContact.Name = "btnDownContact";
            this.btnDownContact.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grpKind
            // 
            this.grpKind.Controls.Add(this.grdKind);
            this.grpKind.Controls.Add(this.pnlKind);
            this.grpKind.Location = new System.Drawing.Point(10, 340);
            this.grpKind.Size = new System.Drawing.Size(430, 320);
            this.grpKind.Text = "만족/불만족 분류";
            this.grpKind.Name = "grpKind";
            // 
            // grdKind
            // 
            this.grdKind.MainView = this.grdKindView;
            this.grdKind.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdKindView });
            this.grdKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdKind.Name = "grdKind";
            // 
            // grdKindView
            // 
            this.grdKindView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colKindGubun, this.colKindName });
            this.grdKindView.GridControl = this.grdKind;
            this.grdKindView.OptionsView.ShowGroupPanel = false;
            this.grdKindView.OptionsBehavior.Editable = false;
            this.grdKindView.Name = "grdKindView";
            // 
            // colKindGubun
            // 
            this.colKindGubun.Caption = "구분";
            this.colKindGubun.FieldName = "Gubun";
            this.colKindGubun.OptionsColumn.AllowEdit = false;
            this.colKindGubun.Visible = true;
            this.colKindGubun.VisibleIndex = 0;
            this.colKindGubun.Width = 80;
            this.colKindGubun.Name = "colKindGubun";
            // 
            // colKindName
            // 
            this.colKindName.Caption = "만족/불만족 분류";
            this.colKindName.FieldName = "CodeName";
            this.colKindName.OptionsColumn.AllowEdit = false;
            this.colKindName.Visible = true;
            this.colKindName.VisibleIndex = 1;
            this.colKindName.Width = 250;
            this.colKindName.Name = "colKindName";
            // 
            // pnlKind
            // 
            this.pnlKind.Controls.Add(this.txtKind);
            this.pnlKind.Controls.Add(this.cboSatisfy);
            this.pnlKind.Controls.Add(this.btnAddKind);
            this.pnlKind.Controls.Add(this.btnUpdKind);
            this.pnlKind.Controls.Add(this.btnDelKind);
            this.pnlKind.Controls.Add(this.btnUpKind);
            this.pnlKind.Controls.Add(this.btnDownKind);
            this.pnlKind.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKind.Size = new System.Drawing.Size(430, 80);
            this.pnlKind.Name = "pnlKind";
            // 
            // txtKind
            // 
            this.txtKind.Location = new System.Drawing.Point(8, 8);
            this.txtKind.Size = new System.Drawing.Size(200, 26);
            this.txtKind.Name = "txtKind";
            // 
            // cboSatisfy
            // 
            this.cboSatisfy.Location = new System.Drawing.Point(214, 8);
            this.cboSatisfy.Size = new System.Drawing.Size(94, 26);
            this.cboSatisfy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSatisfy.Items.AddRange(new object[] { "만족", "불만족" });
            this.cboSatisfy.Name = "cboSatisfy";
            // 
            // btnAddKind
            // 
            this.btnAddKind.Location = new System.Drawing.Point(8, 42);
            this.btnAddKind.Size = new System.Drawing.Size(60, 30);
            this.btnAddKind.Text = "추가";
            this.btnAddKind.Tag = 2;
            this.btnAddKind.Name = "btnAddKind";
            this.btnAddKind.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdKind
            // 
            this.btnUpdKind.Location = new System.Drawing.Point(72, 42);
            this.btnUpdKind.Size = new System.Drawing.Size(60, 30);
            this.btnUpdKind.Text = "수정";
            this.btnUpdKind.Tag = 2;
            this.btnUpdKind.Name = "btnUpdKind";
            this.btnUpdKind.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelKind
            // 
            this.btnDelKind.Location = new System.Drawing.Point(136, 42);
            this.btnDelKind.Size = new System.Drawing.Size(60, 30);
            this.btnDelKind.Text = "삭제";
            this.btnDelKind.Tag = 2;
            this.btnDelKind.Name = "btnDelKind";
            this.btnDelKind.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpKind
            // 
            this.btnUpKind.Location = new System.Drawing.Point(320, 8);
            this.btnUpKind.Size = new System.Drawing.Size(30, 30);
            this.btnUpKind.Text = "▲";
            this.btnUpKind.Tag = 2;
            this.btnUpKind.Name = "btnUpKind";
            this.btnUpKind.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDownKind
            // 
            this.btnDownKind.Location = new System.Drawing.Point(356, 8);
            this.btnDownKind.Size = new System.Drawing.Size(30, 30);
            this.btnDownKind.Text = "▼";
            this.btnDownKind.Tag = 2;
            this.btnDownKind.Name = "btnDownKind";
            this.btnDownKind.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grpNote
            // 
            this.grpNote.Controls.Add(this.grdNote);
            this.grpNote.Controls.Add(this.pnlNote);
            this.grpNote.Location = new System.Drawing.Point(450, 340);
            this.grpNote.Size = new System.Drawing.Size(430, 320);
            this.grpNote.Text = "처리 문구";
            this.grpNote.Name = "grpNote";
            // 
            // grdNote
            // 
            this.grdNote.MainView = this.grdNoteView;
            this.grdNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdNoteView });
            this.grdNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNote.Name = "grdNote";
            // 
            // grdNoteView
            // 
            this.grdNoteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNoteName });
            this.grdNoteView.GridControl = this.grdNote;
            this.grdNoteView.OptionsView.ShowGroupPanel = false;
            this.grdNoteView.OptionsBehavior.Editable = false;
            this.grdNoteView.Name = "grdNoteView";
            // 
            // colNoteName
            // 
            this.colNoteName.Caption = "처리 문구";
            this.colNoteName.FieldName = "Note";
            this.colNoteName.OptionsColumn.AllowEdit = false;
            this.colNoteName.Visible = true;
            this.colNoteName.VisibleIndex = 0;
            this.colNoteName.Width = 250;
            this.colNoteName.Name = "colNoteName";
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.txtNote);
            this.pnlNote.Controls.Add(this.btnAddNote);
            this.pnlNote.Controls.Add(this.btnUpdNote);
            this.pnlNote.Controls.Add(this.btnDelNote);
            this.pnlNote.Controls.Add(this.btnUpNote);
            this.pnlNote.Controls.Add(this.btnDownNote);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNote.Size = new System.Drawing.Size(430, 80);
            this.pnlNote.Name = "pnlNote";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(8, 8);
            this.txtNote.Size = new System.Drawing.Size(300, 26);
            this.txtNote.Name = "txtNote";
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(8, 42);
            this.btnAddNote.Size = new System.Drawing.Size(60, 30);
            this.btnAddNote.Text = "추가";
            this.btnAddNote.Tag = 3;
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdNote
            // 
            this.btnUpdNote.Location = new System.Drawing.Point(72, 42);
            this.btnUpdNote.Size = new System.Drawing.Size(60, 30);
            this.btnUpdNote.Text = "수정";
            this.btnUpdNote.Tag = 3;
            this.btnUpdNote.Name = "btnUpdNote";
            this.btnUpdNote.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelNote
            // 
            this.btnDelNote.Location = new System.Drawing.Point(136, 42);
            this.btnDelNote.Size = new System.Drawing.Size(60, 30);
            this.btnDelNote.Text = "삭제";
            this.btnDelNote.Tag = 3;
            this.btnDelNote.Name = "btnDelNote";
            this.btnDelNote.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUpNote
            // 
            this.btnUpNote.Location = new System.Drawing.Point(320, 8);
            this.btnUpNote.Size = new System.Drawing.Size(30, 30);
            this.btnUpNote.Text = "▲";
            this.btnUpNote.Tag = 3;
            this.btnUpNote.Name = "btnUpNote";
            this.btnUpNote.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnDownNote
            // 
            this.btnDownNote.Location = new System.Drawing.Point(356, 8);
            this.btnDownNote.Size = new System.Drawing.Size(30, 30);
            this.btnDownNote.Text = "▼";
            this.btnDownNote.Tag = 3;
            this.btnDownNote.Name = "btnDownNote";
            this.btnDownNote.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(794, 672);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateCustomerOPSetting
            // 
            this.ClientSize = new System.Drawing.Size(890, 715);
            this.Text = "고객신문고 설정";
            this.Controls.Add(this.grpDept);
            this.Controls.Add(this.grpContact);
            this.Controls.Add(this.grpKind);
            this.Controls.Add(this.grpNote);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateCustomerOPSetting";
            this.Load += new System.EventHandler(this.CreateCustomerOPSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDeptView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKindView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpDept;
        private DevExpress.XtraGrid.GridControl grdDept;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDeptView;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptName;
        private System.Windows.Forms.Panel pnlDept;
        private DevExpress.XtraEditors.TextEdit txtDept;
        private DevExpress.XtraEditors.SimpleButton btnAddDept;
        private DevExpress.XtraEditors.SimpleButton btnUpdDept;
        private DevExpress.XtraEditors.SimpleButton btnDelDept;
        private DevExpress.XtraEditors.SimpleButton btnUpDept;
        private DevExpress.XtraEditors.SimpleButton btnDownDept;
        private DevExpress.XtraEditors.GroupControl grpContact;
        private DevExpress.XtraGrid.GridControl grdContact;
        private DevExpress.XtraGrid.Views.Grid.GridView grdContactView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private System.Windows.Forms.Panel pnlContact;
        private DevExpress.XtraEditors.TextEdit txtContact;
        private DevExpress.XtraEditors.SimpleButton btnAddContact;
        private DevExpress.XtraEditors.SimpleButton btnUpdContact;
        private DevExpress.XtraEditors.SimpleButton btnDelContact;
        private DevExpress.XtraEditors.SimpleButton btnUpContact;
        private DevExpress.XtraEditors.SimpleButton btnDownContact;
        private DevExpress.XtraEditors.GroupControl grpKind;
        private DevExpress.XtraGrid.GridControl grdKind;
        private DevExpress.XtraGrid.Views.Grid.GridView grdKindView;
        private DevExpress.XtraGrid.Columns.GridColumn colKindGubun;
        private DevExpress.XtraGrid.Columns.GridColumn colKindName;
        private System.Windows.Forms.Panel pnlKind;
        private DevExpress.XtraEditors.TextEdit txtKind;
        private System.Windows.Forms.ComboBox cboSatisfy;
        private DevExpress.XtraEditors.SimpleButton btnAddKind;
        private DevExpress.XtraEditors.SimpleButton btnUpdKind;
        private DevExpress.XtraEditors.SimpleButton btnDelKind;
        private DevExpress.XtraEditors.SimpleButton btnUpKind;
        private DevExpress.XtraEditors.SimpleButton btnDownKind;
        private DevExpress.XtraEditors.GroupControl grpNote;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn colNoteName;
        private System.Windows.Forms.Panel pnlNote;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnAddNote;
        private DevExpress.XtraEditors.SimpleButton btnUpdNote;
        private DevExpress.XtraEditors.SimpleButton btnDelNote;
        private DevExpress.XtraEditors.SimpleButton btnUpNote;
        private DevExpress.XtraEditors.SimpleButton btnDownNote;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
