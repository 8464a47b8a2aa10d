namespace iProCloud.CRM
{
    partial class CreateHappyCallPopUp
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
            this.grdHistory = new DevExpress.XtraGrid.GridControl();
            this.grdHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHWriteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHVoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHConfirm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.lblWriteDate = new DevExpress.XtraEditors.LabelControl();
            this.dteWriteDate = new DevExpress.XtraEditors.DateEdit();
            this.lblInputID = new DevExpress.XtraEditors.LabelControl();
            this.cboInputID = new iProCloud.iProControl.ucCombo();
            this.lblGubun = new DevExpress.XtraEditors.LabelControl();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblDoctor = new DevExpress.XtraEditors.LabelControl();
            this.cboDoctor = new iProCloud.iProControl.ucCombo();
            this.lblDept = new DevExpress.XtraEditors.LabelControl();
            this.cboDept = new iProCloud.iProControl.ucCombo();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.cboContact = new iProCloud.iProControl.ucCombo();
            this.lblKind = new DevExpress.XtraEditors.LabelControl();
            this.cboKind = new iProCloud.iProControl.ucCombo();
            this.lblVocDesc = new DevExpress.XtraEditors.LabelControl();
            this.memVocDesc = new DevExpress.XtraEditors.MemoEdit();
            this.lblIndication = new DevExpress.XtraEditors.LabelControl();
            this.memIndication = new DevExpress.XtraEditors.MemoEdit();
            this.pnlResult = new System.Windows.Forms.Panel();
            this.lblConfirm = new DevExpress.XtraEditors.LabelControl();
            this.cboConfirm = new System.Windows.Forms.ComboBox();
            this.dteConfirmDate = new DevExpress.XtraEditors.DateEdit();
            this.lblConfirmID = new DevExpress.XtraEditors.LabelControl();
            this.cboConfirmID = new iProCloud.iProControl.ucCombo();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.memResult = new DevExpress.XtraEditors.MemoEdit();
            this.grdNote = new DevExpress.XtraGrid.GridControl();
            this.grdNoteView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).BeginInit();
            this.SuspendLayout();
            // 
            // grdHistory
            // 
            this.grdHistory.MainView = this.grdHistoryView;
            this.grdHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdHistoryView });
            this.grdHistory.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdHistory.Size = new System.Drawing.Size(760, 150);
            this.grdHistory.Name = "grdHistory";
            // 
            // grdHistoryView
            // 
            this.grdHistoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colHWriteDate, this.colHName, this.colHVoc, this.colHConfirm, this.colHConfirmDate, this.colHResult });
            this.grdHistoryView.GridControl = this.grdHistory;
            this.grdHistoryView.OptionsView.ShowGroupPanel = false;
            this.grdHistoryView.OptionsBehavior.Editable = false;
            this.grdHistoryView.Name = "grdHistoryView";
            this.grdHistoryView.DoubleClick += new System.EventHandler(this.grdHistoryView_DoubleClick);
            // 
            // colHWriteDate
            // 
            this.colHWriteDate.Caption = "작성일";
            this.colHWriteDate.FieldName = "WriteDate";
            this.colHWriteDate.OptionsColumn.AllowEdit = false;
            this.colHWriteDate.Visible = true;
            this.colHWriteDate.VisibleIndex = 0;
            this.colHWriteDate.Width = 100;
            this.colHWriteDate.Name = "colHWriteDate";
            // 
            // colHName
            // 
            this.colHName.Caption = "내용";
            this.colHName.FieldName = "HappyCallName";
            this.colHName.OptionsColumn.AllowEdit = false;
            this.colHName.Visible = true;
            this.colHName.VisibleIndex = 1;
            this.colHName.Width = 200;
            this.colHName.Name = "colHName";
            // 
            // colHVoc
            // 
            this.colHVoc.Caption = "신문고 내용";
            this.colHVoc.FieldName = "VocDesc";
            this.colHVoc.OptionsColumn.AllowEdit = false;
            this.colHVoc.Visible = true;
            this.colHVoc.VisibleIndex = 2;
            this.colHVoc.Width = 200;
            this.colHVoc.Name = "colHVoc";
            // 
            // colHConfirm
            // 
            this.colHConfirm.Caption = "처리";
            this.colHConfirm.FieldName = "Confirm";
            this.colHConfirm.OptionsColumn.AllowEdit = false;
            this.colHConfirm.Visible = true;
            this.colHConfirm.VisibleIndex = 3;
            this.colHConfirm.Width = 70;
            this.colHConfirm.Name = "colHConfirm";
            // 
            // colHConfirmDate
            // 
            this.colHConfirmDate.Caption = "처리일";
            this.colHConfirmDate.FieldName = "ConfirmDate";
            this.colHConfirmDate.OptionsColumn.AllowEdit = false;
            this.colHConfirmDate.Visible = true;
            this.colHConfirmDate.VisibleIndex = 4;
            this.colHConfirmDate.Width = 100;
            this.colHConfirmDate.Name = "colHConfirmDate";
            // 
            // colHResult
            // 
            this.colHResult.Caption = "결과";
            this.colHResult.FieldName = "Result";
            this.colHResult.OptionsColumn.AllowEdit = false;
            this.colHResult.Visible = true;
            this.colHResult.VisibleIndex = 5;
            this.colHResult.Width = 200;
            this.colHResult.Name = "colHResult";
            // 
            // pnlInput
            // 
            this.pnlInput.Controls.Add(this.lblWriteDate);
            this.pnlInput.Controls.Add(this.dteWriteDate);
            this.pnlInput.Controls.Add(this.lblInputID);
            this.pnlInput.Controls.Add(this.cboInputID);
            this.pnlInput.Controls.Add(this.lblGubun);
            this.pnlInput.Controls.Add(this.cboGubun);
            this.pnlInput.Controls.Add(this.lblName);
            this.pnlInput.Controls.Add(this.txtName);
            this.pnlInput.Controls.Add(this.lblDoctor);
            this.pnlInput.Controls.Add(this.cboDoctor);
            this.pnlInput.Controls.Add(this.lblDept);
            this.pnlInput.Controls.Add(this.cboDept);
            this.pnlInput.Controls.Add(this.lblContact);
            this.pnlInput.Controls.Add(this.cboContact);
            this.pnlInput.Controls.Add(this.lblKind);
            this.pnlInput.Controls.Add(this.cboKind);
            this.pnlInput.Controls.Add(this.lblVocDesc);
            this.pnlInput.Controls.Add(this.memVocDesc);
            this.pnlInput.Controls.Add(this.lblIndication);
            this.pnlInput.Controls.Add(this.memIndication);
            this.pnlInput.Location = new System.Drawing.Point(0, 160);
            this.pnlInput.Size = new System.Drawing.Size(520, 200);
            this.pnlInput.Name = "pnlInput";
            // 
            // lblWriteDate
            // 
            this.lblWriteDate.Location = new System.Drawing.Point(10, 12);
            this.lblWriteDate.Text = "작성일";
            this.lblWriteDate.Name = "lblWriteDate";
            // 
            // dteWriteDate
            // 
            this.dteWriteDate.Location = new System.Drawing.Point(70, 8);
            this.dteWriteDate.Size = new System.Drawing.Size(120, 26);
            this.dteWriteDate.Name = "dteWriteDate";
            // 
            // lblInputID
            // 
            this.lblInputID.Location = new System.Drawing.Point(210, 12);
            this.lblInputID.Text = "작성자";
            this.lblInputID.Name = "lblInputID";
            // 
            // cboInputID
            // 
            this.cboInputID.Location = new System.Drawing.Point(270, 8);
            this.cboInputID.Size = new System.Drawing.Size(120, 26);
            this.cboInputID.Name = "cboInputID";
            this.cboInputID.ComboTextEdit = false;
            // 
            // lblGubun
            // 
            this.lblGubun.Location = new System.Drawing.Point(10, 48);
            this.lblGubun.Text = "구분";
            this.lblGubun.Name = "lblGubun";
            // 
            // cboGubun
            // 
            this.cboGubun.Location = new System.Drawing.Point(70, 44);
            this.cboGubun.Size = new System.Drawing.Size(120, 26);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.ComboTextEdit = false;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(210, 48);
            this.lblName.Text = "내용";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(270, 44);
            this.txtName.Size = new System.Drawing.Size(240, 26);
            this.txtName.Name = "txtName";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Location = new System.Drawing.Point(10, 48);
            this.lblDoctor.Text = "대상";
            this.lblDoctor.Name = "lblDoctor";
            // 
            // cboDoctor
            // 
            this.cboDoctor.Location = new System.Drawing.Point(70, 44);
            this.cboDoctor.Size = new System.Drawing.Size(120, 26);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.ComboTextEdit = false;
            // 
            // lblDept
            // 
            this.lblDept.Location = new System.Drawing.Point(210, 48);
            this.lblDept.Text = "부서";
            this.lblDept.Name = "lblDept";
            // 
            // cboDept
            // 
            this.cboDept.Location = new System.Drawing.Point(270, 44);
            this.cboDept.Size = new System.Drawing.Size(100, 26);
            this.cboDept.Name = "cboDept";
            this.cboDept.ComboTextEdit = false;
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(10, 84);
            this.lblContact.Text = "접점";
            this.lblContact.Name = "lblContact";
            // 
            // cboContact
            // 
            this.cboContact.Location = new System.Drawing.Point(70, 80);
            this.cboContact.Size = new System.Drawing.Size(120, 26);
            this.cboContact.Name = "cboContact";
            this.cboContact.ComboTextEdit = false;
            // 
            // lblKind
            // 
            this.lblKind.Location = new System.Drawing.Point(210, 84);
            this.lblKind.Text = "분류";
            this.lblKind.Name = "lblKind";
            // 
            // cboKind
            // 
            this.cboKind.Location = new System.Drawing.Point(270, 80);
            this.cboKind.Size = new System.Drawing.Size(100, 26);
            this.cboKind.Name = "cboKind";
            this.cboKind.ComboTextEdit = false;
            // 
            // lblVocDesc
            // 
            this.lblVocDesc.Location = new System.Drawing.Point(10, 120);
            this.lblVocDesc.Text = "내용";
            this.lblVocDesc.Name = "lblVocDesc";
            // 
            // memVocDesc
            // 
            this.memVocDesc.Location = new System.Drawing.Point(70, 116);
            this.memVocDesc.Size = new System.Drawing.Size(440, 36);
            this.memVocDesc.Name = "memVocDesc";
            // 
            // lblIndication
            // 
            this.lblIndication.Location = new System.Drawing.Point(10, 160);
            this.lblIndication.Text = "지시";
            this.lblIndication.Name = "lblIndication";
            // 
            // memIndication
            // 
            this.memIndication.Location = new System.Drawing.Point(70, 156);
            this.memIndication.Size = new System.Drawing.Size(440, 36);
            this.memIndication.Name = "memIndication";
            // 
            // pnlResult
            // 
            this.pnlResult.Controls.Add(this.lblConfirm);
            this.pnlResult.Controls.Add(this.cboConfirm);
            this.pnlResult.Controls.Add(this.dteConfirmDate);
            this.pnlResult.Controls.Add(this.lblConfirmID);
            this.pnlResult.Controls.Add(this.cboConfirmID);
            this.pnlResult.Controls.Add(this.lblResult);
            this.pnlResult.Controls.Add(this.memResult);
            this.pnlResult.Location = new System.Drawing.Point(0, 360);
            this.pnlResult.Size = new System.Drawing.Size(520, 140);
            this.pnlResult.Name = "pnlResult";
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(10, 12);
            this.lblConfirm.Text = "처리";
            this.lblConfirm.Name = "lblConfirm";
            // 
            // cboConfirm
            // 
            this.cboConfirm.Location = new System.Drawing.Point(70, 8);
            this.cboConfirm.Size = new System.Drawing.Size(90, 26);
            this.cboConfirm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConfirm.Items.AddRange(new object[] { "미완료", "완료" });
            this.cboConfirm.Name = "cboConfirm";
            // 
            // dteConfirmDate
            // 
            this.dteConfirmDate.Location = new System.Drawing.Point(170, 8);
            this.dteConfirmDate.Size = new System.Drawing.Size(120, 26);
            this.dteConfirmDate.Name = "dteConfirmDate";
            // 
            // lblConfirmID
            // 
            this.lblConfirmID.Location = new System.Drawing.Point(300, 12);
            this.lblConfirmID.Text = "처리자";
            this.lblConfirmID.Name = "lblConfirmID";
            // 
            // cboConfirmID
            // 
            this.cboConfirmID.Location = new System.Drawing.Point(360, 8);
            this.cboConfirmID.Size = new System.Drawing.Size(150, 26);
            this.cboConfirmID.Name = "cboConfirmID";
            this.cboConfirmID.ComboTextEdit = false;
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(10, 48);
            this.lblResult.Text = "결과";
            this.lblResult.Name = "lblResult";
            // 
            // memResult
            // 
            this.memResult.Location = new System.Drawing.Point(70, 44);
            this.memResult.Size = new System.Drawing.Size(440, 86);
            this.memResult.Name = "memResult";
            // 
            // grdNote
            // 
            this.grdNote.MainView = this.grdNoteView;
            this.grdNote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdNoteView });
            this.grdNote.Dock = System.Windows.Forms.DockStyle.None;
            this.grdNote.Location = new System.Drawing.Point(530, 160);
            this.grdNote.Size = new System.Drawing.Size(220, 340);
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
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(10, 510);
            this.btnNew.Size = new System.Drawing.Size(90, 30);
            this.btnNew.Text = "새로 쓰기";
            this.btnNew.Name = "btnNew";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(500, 510);
            this.btnSave.Size = new System.Drawing.Size(76, 30);
            this.btnSave.Text = "저장";
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(582, 510);
            this.btnDelete.Size = new System.Drawing.Size(76, 30);
            this.btnDelete.Text = "삭제";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(664, 510);
            this.btnClose.Size = new System.Drawing.Size(76, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateHappyCallPopUp
            // 
            this.ClientSize = new System.Drawing.Size(760, 550);
            this.Text = "해피콜";
            this.Controls.Add(this.grdHistory);
            this.Controls.Add(this.pnlInput);
            this.Controls.Add(this.pnlResult);
            this.Controls.Add(this.grdNote);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateHappyCallPopUp";
            this.Load += new System.EventHandler(this.CreateHappyCallPopUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNoteView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHistoryView;
        private DevExpress.XtraGrid.Columns.GridColumn colHWriteDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHName;
        private DevExpress.XtraGrid.Columns.GridColumn colHVoc;
        private DevExpress.XtraGrid.Columns.GridColumn colHConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn colHConfirmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHResult;
        private System.Windows.Forms.Panel pnlInput;
        private DevExpress.XtraEditors.LabelControl lblWriteDate;
        private DevExpress.XtraEditors.DateEdit dteWriteDate;
        private DevExpress.XtraEditors.LabelControl lblInputID;
        private iProCloud.iProControl.ucCombo cboInputID;
        private DevExpress.XtraEditors.LabelControl lblGubun;
        private iProCloud.iProControl.ucCombo cboGubun;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblDoctor;
        private iProCloud.iProControl.ucCombo cboDoctor;
        private DevExpress.XtraEditors.LabelControl lblDept;
        private iProCloud.iProControl.ucCombo cboDept;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private iProCloud.iProControl.ucCombo cboContact;
        private DevExpress.XtraEditors.LabelControl lblKind;
        private iProCloud.iProControl.ucCombo cboKind;
        private DevExpress.XtraEditors.LabelControl lblVocDesc;
        private DevExpress.XtraEditors.MemoEdit memVocDesc;
        private DevExpress.XtraEditors.LabelControl lblIndication;
        private DevExpress.XtraEditors.MemoEdit memIndication;
        private System.Windows.Forms.Panel pnlResult;
        private DevExpress.XtraEditors.LabelControl lblConfirm;
        private System.Windows.Forms.ComboBox cboConfirm;
        private DevExpress.XtraEditors.DateEdit dteConfirmDate;
        private DevExpress.XtraEditors.LabelControl lblConfirmID;
        private iProCloud.iProControl.ucCombo cboConfirmID;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.MemoEdit memResult;
        private DevExpress.XtraGrid.GridControl grdNote;
        private DevExpress.XtraGrid.Views.Grid.GridView grdNoteView;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
