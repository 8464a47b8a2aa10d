namespace iProCloud.RXPopUp
{
    partial class CreateAppNote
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
            this.grpGroup = new DevExpress.XtraEditors.GroupControl();
            this.grdGroup = new DevExpress.XtraGrid.GridControl();
            this.grdGroupView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGroup = new System.Windows.Forms.Panel();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.btnGroupUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGroupDel = new DevExpress.XtraEditors.SimpleButton();
            this.grpNote = new DevExpress.XtraEditors.GroupControl();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnNoteUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteDel = new DevExpress.XtraEditors.SimpleButton();
            this.grpMemo = new DevExpress.XtraEditors.GroupControl();
            this.grdMemo = new DevExpress.XtraGrid.GridControl();
            this.grdMemoView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlMemo = new System.Windows.Forms.Panel();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.btnMemoUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnMemoDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroupView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemoView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpGroup
            // 
            this.grpGroup.Controls.Add(this.grdGroup);
            this.grpGroup.Controls.Add(this.pnlGroup);
            this.grpGroup.Location = new System.Drawing.Point(10, 10);
            this.grpGroup.Size = new System.Drawing.Size(310, 540);
            this.grpGroup.Text = "진료내용 그룹";
            this.grpGroup.Name = "grpGroup";
            // 
            // grdGroup
            // 
            this.grdGroup.MainView = this.grdGroupView;
            this.grdGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdGroupView });
            this.grdGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroup.Name = "grdGroup";
            // 
            // grdGroupView
            // 
            this.grdGroupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGroup });
            this.grdGroupView.GridControl = this.grdGroup;
            this.grdGroupView.OptionsView.ShowGroupPanel = false;
            this.grdGroupView.OptionsBehavior.Editable = false;
            this.grdGroupView.Name = "grdGroupView";
            this.grdGroupView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdGroupView_FocusedRowChanged);
            // 
            // colGroup
            // 
            this.colGroup.Caption = "진료내용 그룹";
            this.colGroup.FieldName = "ComboName";
            this.colGroup.OptionsColumn.AllowEdit = false;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 0;
            this.colGroup.Width = 260;
            this.colGroup.Name = "colGroup";
            // 
            // pnlGroup
            // 
            this.pnlGroup.Controls.Add(this.txtGroup);
            this.pnlGroup.Controls.Add(this.btnGroupUp);
            this.pnlGroup.Controls.Add(this.btnGroupDown);
            this.pnlGroup.Controls.Add(this.btnGroupAdd);
            this.pnlGroup.Controls.Add(this.btnGroupUpd);
            this.pnlGroup.Controls.Add(this.btnGroupDel);
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGroup.Size = new System.Drawing.Size(310, 80);
            this.pnlGroup.Name = "pnlGroup";
            // 
            // txtGroup
            // 
            this.txtGroup.Location = new System.Drawing.Point(8, 8);
            this.txtGroup.Size = new System.Drawing.Size(220, 26);
            this.txtGroup.Name = "txtGroup";
            // 
            // btnGroupUp
            // 
            this.btnGroupUp.Location = new System.Drawing.Point(234, 8);
            this.btnGroupUp.Size = new System.Drawing.Size(30, 30);
            this.btnGroupUp.Text = "▲";
            this.btnGroupUp.Name = "btnGroupUp";
            this.btnGroupUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnGroupDown
            // 
            this.btnGroupDown.Location = new System.Drawing.Point(268, 8);
            this.btnGroupDown.Size = new System.Drawing.Size(30, 30);
            this.btnGroupDown.Text = "▼";
            this.btnGroupDown.Name = "btnGroupDown";
            this.btnGroupDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnGroupAdd
            // 
            this.btnGroupAdd.Location = new System.Drawing.Point(8, 42);
            this.btnGroupAdd.Size = new System.Drawing.Size(60, 30);
            this.btnGroupAdd.Text = "추가";
            this.btnGroupAdd.Name = "btnGroupAdd";
            this.btnGroupAdd.Click += new System.EventHandler(this.btnGroupSave_Click);
            // 
            // btnGroupUpd
            // 
            this.btnGroupUpd.Location = new System.Drawing.Point(72, 42);
            this.btnGroupUpd.Size = new System.Drawing.Size(60, 30);
            this.btnGroupUpd.Text = "수정";
            this.btnGroupUpd.Name = "btnGroupUpd";
            this.btnGroupUpd.Click += new System.EventHandler(this.btnGroupSave_Click);
            // 
            // btnGroupDel
            // 
            this.btnGroupDel.Location = new System.Drawing.Point(136, 42);
            this.btnGroupDel.Size = new System.Drawing.Size(60, 30);
            this.btnGroupDel.Text = "삭제";
            this.btnGroupDel.Name = "btnGroupDel";
            this.btnGroupDel.Click += new System.EventHandler(this.btnGroupDel_Click);
            // 
            // grpNote
            // 
            this.grpNote.Controls.Add(this.grdNote);
            this.grpNote.Controls.Add(this.pnlNote);
            this.grpNote.Location = new System.Drawing.Point(330, 10);
            this.grpNote.Size = new System.Drawing.Size(310, 540);
            this.grpNote.Text = "진료내용";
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
            this.grdNoteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNote });
            this.grdNoteView.GridControl = this.grdNote;
            this.grdNoteView.OptionsView.ShowGroupPanel = false;
            this.grdNoteView.OptionsBehavior.Editable = false;
            this.grdNoteView.Name = "grdNoteView";
            this.grdNoteView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdNoteView_FocusedRowChanged);
            // 
            // colNote
            // 
            this.colNote.Caption = "진료내용";
            this.colNote.FieldName = "Note";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 0;
            this.colNote.Width = 260;
            this.colNote.Name = "colNote";
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.txtNote);
            this.pnlNote.Controls.Add(this.btnNoteUp);
            this.pnlNote.Controls.Add(this.btnNoteDown);
            this.pnlNote.Controls.Add(this.btnNoteAdd);
            this.pnlNote.Controls.Add(this.btnNoteUpd);
            this.pnlNote.Controls.Add(this.btnNoteDel);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNote.Size = new System.Drawing.Size(310, 80);
            this.pnlNote.Name = "pnlNote";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(8, 8);
            this.txtNote.Size = new System.Drawing.Size(220, 26);
            this.txtNote.Name = "txtNote";
            // 
            // btnNoteUp
            // 
            this.btnNoteUp.Location = new System.Drawing.Point(234, 8);
            this.btnNoteUp.Size = new System.Drawing.Size(30, 30);
            this.btnNoteUp.Text = "▲";
            this.btnNoteUp.Name = "btnNoteUp";
            this.btnNoteUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnNoteDown
            // 
            this.btnNoteDown.Location = new System.Drawing.Point(268, 8);
            this.btnNoteDown.Size = new System.Drawing.Size(30, 30);
            this.btnNoteDown.Text = "▼";
            this.btnNoteDown.Name = "btnNoteDown";
            this.btnNoteDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnNoteAdd
            // 
            this.btnNoteAdd.Location = new System.Drawing.Point(8, 42);
            this.btnNoteAdd.Size = new System.Drawing.Size(60, 30);
            this.btnNoteAdd.Text = "추가";
            this.btnNoteAdd.Name = "btnNoteAdd";
            this.btnNoteAdd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnNoteUpd
            // 
            this.btnNoteUpd.Location = new System.Drawing.Point(72, 42);
            this.btnNoteUpd.Size = new System.Drawing.Size(60, 30);
            this.btnNoteUpd.Text = "수정";
            this.btnNoteUpd.Name = "btnNoteUpd";
            this.btnNoteUpd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnNoteDel
            // 
            this.btnNoteDel.Location = new System.Drawing.Point(136, 42);
            this.btnNoteDel.Size = new System.Drawing.Size(60, 30);
            this.btnNoteDel.Text = "삭제";
            this.btnNoteDel.Name = "btnNoteDel";
            this.btnNoteDel.Click += new System.EventHandler(this.btnNoteDel_Click);
            // 
            // grpMemo
            // 
            this.grpMemo.Controls.Add(this.grdMemo);
            this.grpMemo.Controls.Add(this.pnlMemo);
            this.grpMemo.Location = new System.Drawing.Point(650, 10);
            this.grpMemo.Size = new System.Drawing.Size(310, 540);
            this.grpMemo.Text = "예약 메모 문구";
            this.grpMemo.Name = "grpMemo";
            // 
            // grdMemo
            // 
            this.grdMemo.MainView = this.grdMemoView;
            this.grdMemo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdMemoView });
            this.grdMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMemo.Name = "grdMemo";
            // 
            // grdMemoView
            // 
            this.grdMemoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMemo });
            this.grdMemoView.GridControl = this.grdMemo;
            this.grdMemoView.OptionsView.ShowGroupPanel = false;
            this.grdMemoView.OptionsBehavior.Editable = false;
            this.grdMemoView.Name = "grdMemoView";
            this.grdMemoView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdMemoView_FocusedRowChanged);
            this.grdMemoView.DoubleClick += new System.EventHandler(this.grdMemoView_DoubleClick);
            // 
            // colMemo
            // 
            this.colMemo.Caption = "예약 메모 문구";
            this.colMemo.FieldName = "Note";
            this.colMemo.OptionsColumn.AllowEdit = false;
            this.colMemo.Visible = true;
            this.colMemo.VisibleIndex = 0;
            this.colMemo.Width = 260;
            this.colMemo.Name = "colMemo";
            // 
            // pnlMemo
            // 
            this.pnlMemo.Controls.Add(this.txtMemo);
            this.pnlMemo.Controls.Add(this.btnMemoUp);
            this.pnlMemo.Controls.Add(this.btnMemoDown);
            this.pnlMemo.Controls.Add(this.btnMemoAdd);
            this.pnlMemo.Controls.Add(this.btnMemoUpd);
            this.pnlMemo.Controls.Add(this.btnMemoDel);
            this.pnlMemo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMemo.Size = new System.Drawing.Size(310, 80);
            this.pnlMemo.Name = "pnlMemo";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(8, 8);
            this.txtMemo.Size = new System.Drawing.Size(220, 26);
            this.txtMemo.Name = "txtMemo";
            // 
            // btnMemoUp
            // 
            this.btnMemoUp.Location = new System.Drawing.Point(234, 8);
            this.btnMemoUp.Size = new System.Drawing.Size(30, 30);
            this.btnMemoUp.Text = "▲";
            this.btnMemoUp.Name = "btnMemoUp";
            this.btnMemoUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnMemoDown
            // 
            this.btnMemoDown.Location = new System.Drawing.Point(268, 8);
            this.btnMemoDown.Size = new System.Drawing.Size(30, 30);
            this.btnMemoDown.Text = "▼";
            this.btnMemoDown.Name = "btnMemoDown";
            this.btnMemoDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnMemoAdd
            // 
            this.btnMemoAdd.Location = new System.Drawing.Point(8, 42);
            this.btnMemoAdd.Size = new System.Drawing.Size(60, 30);
            this.btnMemoAdd.Text = "추가";
            this.btnMemoAdd.Name = "btnMemoAdd";
            this.btnMemoAdd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnMemoUpd
            // 
            this.btnMemoUpd.Location = new System.Drawing.Point(72, 42);
            this.btnMemoUpd.Size = new System.Drawing.Size(60, 30);
            this.btnMemoUpd.Text = "수정";
            this.btnMemoUpd.Name = "btnMemoUpd";
            this.btnMemoUpd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnMemoDel
            // 
            this.btnMemoDel.Location = new System.Drawing.Point(136, 42);
            this.btnMemoDel.Size = new System.Drawing.Size(60, 30);
            this.btnMemoDel.Text = "삭제";
            this.btnMemoDel.Name = "btnMemoDel";
            this.btnMemoDel.Click += new System.EventHandler(this.btnNoteDel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(884, 558);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateAppNote
            // 
            this.ClientSize = new System.Drawing.Size(970, 598);
            this.Text = "예약 메모 설정";
            this.Controls.Add(this.grpGroup);
            this.Controls.Add(this.grpNote);
            this.Controls.Add(this.grpMemo);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateAppNote";
            this.Load += new System.EventHandler(this.CreateAppNote_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateAppNote_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroupView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemoView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpGroup;
        private DevExpress.XtraGrid.GridControl grdGroup;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGroupView;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private System.Windows.Forms.Panel pnlGroup;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.SimpleButton btnGroupUp;
        private DevExpress.XtraEditors.SimpleButton btnGroupDown;
        private DevExpress.XtraEditors.SimpleButton btnGroupAdd;
        private DevExpress.XtraEditors.SimpleButton btnGroupUpd;
        private DevExpress.XtraEditors.SimpleButton btnGroupDel;
        private DevExpress.XtraEditors.GroupControl grpNote;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private System.Windows.Forms.Panel pnlNote;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnNoteUp;
        private DevExpress.XtraEditors.SimpleButton btnNoteDown;
        private DevExpress.XtraEditors.SimpleButton btnNoteAdd;
        private DevExpress.XtraEditors.SimpleButton btnNoteUpd;
        private DevExpress.XtraEditors.SimpleButton btnNoteDel;
        private DevExpress.XtraEditors.GroupControl grpMemo;
        private DevExpress.XtraGrid.GridControl grdMemo;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMemoView;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private System.Windows.Forms.Panel pnlMemo;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.SimpleButton btnMemoUp;
        private DevExpress.XtraEditors.SimpleButton btnMemoDown;
        private DevExpress.XtraEditors.SimpleButton btnMemoAdd;
        private DevExpress.XtraEditors.SimpleButton btnMemoUpd;
        private DevExpress.XtraEditors.SimpleButton btnMemoDel;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
