namespace iProCloud.CRM
{
    partial class CreateRecallContact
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
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lblRecall = new DevExpress.XtraEditors.LabelControl();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.cboContact = new System.Windows.Forms.ComboBox();
            this.dteContactDate = new DevExpress.XtraEditors.DateEdit();
            this.lblContactID = new DevExpress.XtraEditors.LabelControl();
            this.cboContactID = new iProCloud.iProControl.ucCombo();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.memResult = new DevExpress.XtraEditors.MemoEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.memNote = new DevExpress.XtraEditors.MemoEdit();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(10, 10);
            this.lblCount.Text = "선택한 리콜";
            this.lblCount.Name = "lblCount";
            // 
            // lblRecall
            // 
            this.lblRecall.Location = new System.Drawing.Point(10, 34);
            this.lblRecall.Text = "";
            this.lblRecall.Name = "lblRecall";
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(10, 70);
            this.lblContact.Text = "연락";
            this.lblContact.Name = "lblContact";
            // 
            // cboContact
            // 
            this.cboContact.Location = new System.Drawing.Point(70, 66);
            this.cboContact.Size = new System.Drawing.Size(100, 26);
            this.cboContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContact.Items.AddRange(new object[] { "없음", "연락없음", "완료" });
            this.cboContact.Name = "cboContact";
            // 
            // dteContactDate
            // 
            this.dteContactDate.Location = new System.Drawing.Point(180, 66);
            this.dteContactDate.Size = new System.Drawing.Size(120, 26);
            this.dteContactDate.Name = "dteContactDate";
            // 
            // lblContactID
            // 
            this.lblContactID.Location = new System.Drawing.Point(310, 70);
            this.lblContactID.Text = "연락자";
            this.lblContactID.Name = "lblContactID";
            // 
            // cboContactID
            // 
            this.cboContactID.Location = new System.Drawing.Point(370, 66);
            this.cboContactID.Size = new System.Drawing.Size(130, 26);
            this.cboContactID.Name = "cboContactID";
            this.cboContactID.ComboTextEdit = false;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(10, 106);
            this.lblResult.Text = "결과";
            this.lblResult.Name = "lblResult";
            // 
            // memResult
            // 
            this.memResult.Location = new System.Drawing.Point(70, 102);
            this.memResult.Size = new System.Drawing.Size(430, 90);
            this.memResult.Name = "memResult";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(10, 206);
            this.lblNote.Text = "비고";
            this.lblNote.Name = "lblNote";
            // 
            // memNote
            // 
            this.memNote.Location = new System.Drawing.Point(70, 202);
            this.memNote.Size = new System.Drawing.Size(430, 60);
            this.memNote.Name = "memNote";
            // 
            // grdNote
            // 
            this.grdNote.MainView = this.grdNoteView;
            this.grdNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdNoteView });
            this.grdNote.Dock = System.Windows.Forms.DockStyle.None;
            this.grdNote.Location = new System.Drawing.Point(510, 66);
            this.grdNote.Size = new System.Drawing.Size(220, 196);
            this.grdNote.Name = "grdNote";
            // 
            // grdNoteView
            // 
            this.grdNoteView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNote });
            this.grdNoteView.GridControl = this.grdNote;
            this.grdNoteView.OptionsView.ShowGroupPanel = false;
            this.grdNoteView.OptionsBehavior.Editable = false;
            this.grdNoteView.Name = "grdNoteView";
            this.grdNoteView.DoubleClick += new System.EventHandler(this.grdNoteView_DoubleClick);
            // 
            // colNote
            // 
            this.colNote.Caption = "문구 (두 번 눌러 넣기)";
            this.colNote.FieldName = "Note";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 0;
            this.colNote.Width = 200;
            this.colNote.Name = "colNote";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(572, 276);
            this.btnSave.Size = new System.Drawing.Size(76, 30);
            this.btnSave.Text = "저장";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(654, 276);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateRecallContact
            // 
            this.ClientSize = new System.Drawing.Size(740, 316);
            this.Text = "리콜 연락 결과";
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblRecall);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.cboContact);
            this.Controls.Add(this.dteContactDate);
            this.Controls.Add(this.lblContactID);
            this.Controls.Add(this.cboContactID);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.memResult);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.memNote);
            this.Controls.Add(this.grdNote);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateRecallContact";
            this.Load += new System.EventHandler(this.CreateRecallContact_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.LabelControl lblRecall;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private System.Windows.Forms.ComboBox cboContact;
        private DevExpress.XtraEditors.DateEdit dteContactDate;
        private DevExpress.XtraEditors.LabelControl lblContactID;
        private iProCloud.iProControl.ucCombo cboContactID;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.MemoEdit memResult;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.MemoEdit memNote;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
