namespace iProCloud.CRM.CRMSetting
{
    partial class CreateHappyCallSetting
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
            this.grpNote = new DevExpress.XtraEditors.GroupControl();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnNoteAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnNoteDown = new DevExpress.XtraEditors.SimpleButton();
            this.grpGubun = new DevExpress.XtraEditors.GroupControl();
            this.grdGubun = new DevExpress.XtraGrid.GridControl();
            this.grdGubunView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGubunName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGubunDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlGubun = new System.Windows.Forms.Panel();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.spinTerm = new System.Windows.Forms.NumericUpDown();
            this.cboDw = new System.Windows.Forms.ComboBox();
            this.btnGubunAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunUpd = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnGubunDown = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).BeginInit();
            this.SuspendLayout();
            // 
            // grpNote
            // 
            this.grpNote.Controls.Add(this.grdNote);
            this.grpNote.Controls.Add(this.pnlNote);
            this.grpNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpNote.Text = "해피콜 결과 문구";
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
            this.colNote.Caption = "문구";
            this.colNote.FieldName = "Note";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 0;
            this.colNote.Width = 500;
            this.colNote.Name = "colNote";
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.txtNote);
            this.pnlNote.Controls.Add(this.btnNoteAdd);
            this.pnlNote.Controls.Add(this.btnNoteUpd);
            this.pnlNote.Controls.Add(this.btnNoteDel);
            this.pnlNote.Controls.Add(this.btnNoteUp);
            this.pnlNote.Controls.Add(this.btnNoteDown);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNote.Size = new System.Drawing.Size(720, 46);
            this.pnlNote.Name = "pnlNote";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 8);
            this.txtNote.Size = new System.Drawing.Size(400, 26);
            this.txtNote.Name = "txtNote";
            // 
            // btnNoteAdd
            // 
            this.btnNoteAdd.Location = new System.Drawing.Point(420, 6);
            this.btnNoteAdd.Size = new System.Drawing.Size(60, 30);
            this.btnNoteAdd.Text = "추가";
            this.btnNoteAdd.Name = "btnNoteAdd";
            this.btnNoteAdd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnNoteUpd
            // 
            this.btnNoteUpd.Location = new System.Drawing.Point(485, 6);
            this.btnNoteUpd.Size = new System.Drawing.Size(60, 30);
            this.btnNoteUpd.Text = "수정";
            this.btnNoteUpd.Name = "btnNoteUpd";
            this.btnNoteUpd.Click += new System.EventHandler(this.btnNoteSave_Click);
            // 
            // btnNoteDel
            // 
            this.btnNoteDel.Location = new System.Drawing.Point(550, 6);
            this.btnNoteDel.Size = new System.Drawing.Size(60, 30);
            this.btnNoteDel.Text = "삭제";
            this.btnNoteDel.Name = "btnNoteDel";
            this.btnNoteDel.Click += new System.EventHandler(this.btnNoteDel_Click);
            // 
            // btnNoteUp
            // 
            this.btnNoteUp.Location = new System.Drawing.Point(645, 6);
            this.btnNoteUp.Size = new System.Drawing.Size(30, 30);
            this.btnNoteUp.Text = "▲";
            this.btnNoteUp.Name = "btnNoteUp";
            this.btnNoteUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnNoteDown
            // 
            this.btnNoteDown.Location = new System.Drawing.Point(680, 6);
            this.btnNoteDown.Size = new System.Drawing.Size(30, 30);
            this.btnNoteDown.Text = "▼";
            this.btnNoteDown.Name = "btnNoteDown";
            this.btnNoteDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // grpGubun
            // 
            this.grpGubun.Controls.Add(this.grdGubun);
            this.grpGubun.Controls.Add(this.pnlGubun);
            this.grpGubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpGubun.Size = new System.Drawing.Size(720, 360);
            this.grpGubun.Text = "해피콜 구분";
            this.grpGubun.Name = "grpGubun";
            // 
            // grdGubun
            // 
            this.grdGubun.MainView = this.grdGubunView;
            this.grdGubun.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdGubunView });
            this.grdGubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGubun.Name = "grdGubun";
            // 
            // grdGubunView
            // 
            this.grdGubunView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colGubunName, this.colGubunDate });
            this.grdGubunView.GridControl = this.grdGubun;
            this.grdGubunView.OptionsView.ShowGroupPanel = false;
            this.grdGubunView.OptionsBehavior.Editable = false;
            this.grdGubunView.Name = "grdGubunView";
            this.grdGubunView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdGubunView_FocusedRowChanged);
            // 
            // colGubunName
            // 
            this.colGubunName.Caption = "구분";
            this.colGubunName.FieldName = "CodeName";
            this.colGubunName.OptionsColumn.AllowEdit = false;
            this.colGubunName.Visible = true;
            this.colGubunName.VisibleIndex = 0;
            this.colGubunName.Width = 250;
            this.colGubunName.Name = "colGubunName";
            // 
            // colGubunDate
            // 
            this.colGubunDate.Caption = "다음 해피콜";
            this.colGubunDate.FieldName = "Date";
            this.colGubunDate.OptionsColumn.AllowEdit = false;
            this.colGubunDate.Visible = true;
            this.colGubunDate.VisibleIndex = 1;
            this.colGubunDate.Width = 150;
            this.colGubunDate.Name = "colGubunDate";
            // 
            // pnlGubun
            // 
            this.pnlGubun.Controls.Add(this.txtName);
            this.pnlGubun.Controls.Add(this.spinTerm);
            this.pnlGubun.Controls.Add(this.cboDw);
            this.pnlGubun.Controls.Add(this.btnGubunAdd);
            this.pnlGubun.Controls.Add(this.btnGubunUpd);
            this.pnlGubun.Controls.Add(this.btnGubunDel);
            this.pnlGubun.Controls.Add(this.btnGubunUp);
            this.pnlGubun.Controls.Add(this.btnGubunDown);
            this.pnlGubun.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGubun.Size = new System.Drawing.Size(720, 46);
            this.pnlGubun.Name = "pnlGubun";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(12, 8);
            this.txtName.Size = new System.Drawing.Size(200, 26);
            this.txtName.Name = "txtName";
            // 
            // spinTerm
            // 
            this.spinTerm.Location = new System.Drawing.Point(220, 8);
            this.spinTerm.Size = new System.Drawing.Size(60, 26);
            this.spinTerm.Name = "spinTerm";
            // 
            // cboDw
            // 
            this.cboDw.Location = new System.Drawing.Point(285, 8);
            this.cboDw.Size = new System.Drawing.Size(70, 26);
            this.cboDw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDw.Items.AddRange(new object[] { "일 후", "주 후", "개월 후", "년 후" });
            this.cboDw.Name = "cboDw";
            // 
            // btnGubunAdd
            // 
            this.btnGubunAdd.Location = new System.Drawing.Point(420, 6);
            this.btnGubunAdd.Size = new System.Drawing.Size(60, 30);
            this.btnGubunAdd.Text = "추가";
            this.btnGubunAdd.Name = "btnGubunAdd";
            this.btnGubunAdd.Click += new System.EventHandler(this.btnGubunSave_Click);
            // 
            // btnGubunUpd
            // 
            this.btnGubunUpd.Location = new System.Drawing.Point(485, 6);
            this.btnGubunUpd.Size = new System.Drawing.Size(60, 30);
            this.btnGubunUpd.Text = "수정";
            this.btnGubunUpd.Name = "btnGubunUpd";
            this.btnGubunUpd.Click += new System.EventHandler(this.btnGubunSave_Click);
            // 
            // btnGubunDel
            // 
            this.btnGubunDel.Location = new System.Drawing.Point(550, 6);
            this.btnGubunDel.Size = new System.Drawing.Size(60, 30);
            this.btnGubunDel.Text = "삭제";
            this.btnGubunDel.Name = "btnGubunDel";
            this.btnGubunDel.Click += new System.EventHandler(this.btnGubunDel_Click);
            // 
            // btnGubunUp
            // 
            this.btnGubunUp.Location = new System.Drawing.Point(645, 6);
            this.btnGubunUp.Size = new System.Drawing.Size(30, 30);
            this.btnGubunUp.Text = "▲";
            this.btnGubunUp.Name = "btnGubunUp";
            this.btnGubunUp.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // btnGubunDown
            // 
            this.btnGubunDown.Location = new System.Drawing.Point(680, 6);
            this.btnGubunDown.Size = new System.Drawing.Size(30, 30);
            this.btnGubunDown.Text = "▼";
            this.btnGubunDown.Name = "btnGubunDown";
            this.btnGubunDown.Click += new System.EventHandler(this.btnSort_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Size = new System.Drawing.Size(720, 46);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(630, 8);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateHappyCallSetting
            // 
            this.ClientSize = new System.Drawing.Size(720, 720);
            this.Text = "해피콜 설정";
            this.Controls.Add(this.grpNote);
            this.Controls.Add(this.grpGubun);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateHappyCallSetting";
            this.Load += new System.EventHandler(this.CreateHappyCallSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGubunView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpNote;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private System.Windows.Forms.Panel pnlNote;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnNoteAdd;
        private DevExpress.XtraEditors.SimpleButton btnNoteUpd;
        private DevExpress.XtraEditors.SimpleButton btnNoteDel;
        private DevExpress.XtraEditors.SimpleButton btnNoteUp;
        private DevExpress.XtraEditors.SimpleButton btnNoteDown;
        private DevExpress.XtraEditors.GroupControl grpGubun;
        private DevExpress.XtraGrid.GridControl grdGubun;
        private DevExpress.XtraGrid.Views.Grid.GridView grdGubunView;
        private DevExpress.XtraGrid.Columns.GridColumn colGubunName;
        private DevExpress.XtraGrid.Columns.GridColumn colGubunDate;
        private System.Windows.Forms.Panel pnlGubun;
        private DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.NumericUpDown spinTerm;
        private System.Windows.Forms.ComboBox cboDw;
        private DevExpress.XtraEditors.SimpleButton btnGubunAdd;
        private DevExpress.XtraEditors.SimpleButton btnGubunUpd;
        private DevExpress.XtraEditors.SimpleButton btnGubunDel;
        private DevExpress.XtraEditors.SimpleButton btnGubunUp;
        private DevExpress.XtraEditors.SimpleButton btnGubunDown;
        private System.Windows.Forms.Panel pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
