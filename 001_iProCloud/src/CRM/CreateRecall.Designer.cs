namespace iProCloud.CRM
{
    partial class CreateRecall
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
            this.grdRecall = new DevExpress.XtraGrid.GridControl();
            this.grdRecallView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoctorID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecallDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTodo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNurseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.cboDateType = new System.Windows.Forms.ComboBox();
            this.dteFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblTilde = new DevExpress.XtraEditors.LabelControl();
            this.dteTo = new DevExpress.XtraEditors.DateEdit();
            this.lblDoctor = new DevExpress.XtraEditors.LabelControl();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.lblNurse = new DevExpress.XtraEditors.LabelControl();
            this.cboNurse = new iProCloud.iProControl.ucCombo();
            this.lblContactID = new DevExpress.XtraEditors.LabelControl();
            this.cboContactID = new iProCloud.iProControl.ucCombo();
            this.lblGubun = new DevExpress.XtraEditors.LabelControl();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.lblContact = new DevExpress.XtraEditors.LabelControl();
            this.cboContact = new iProCloud.iProControl.ucCombo();
            this.lblNameChart = new DevExpress.XtraEditors.LabelControl();
            this.txtNameChart = new DevExpress.XtraEditors.TextEdit();
            this.lblTodo = new DevExpress.XtraEditors.LabelControl();
            this.txtTodo = new DevExpress.XtraEditors.TextEdit();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.txtResult = new DevExpress.XtraEditors.TextEdit();
            this.lblNote = new DevExpress.XtraEditors.LabelControl();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallView)).BeginInit();
            this.SuspendLayout();
            // 
            // grdRecall
            // 
            this.grdRecall.MainView = this.grdRecallView;
            this.grdRecall.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1 });
            this.grdRecall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdRecallView });
            this.grdRecall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRecall.Name = "grdRecall";
            // 
            // grdRecallView
            // 
            this.grdRecallView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colChk, this.colChartID, this.colName, this.colDoctorID, this.colRecallDate, this.colType, this.colTodo, this.colContact, this.colContactDate, this.colResult, this.colNote, this.colNurseID, this.colConfirmID });
            this.grdRecallView.GridControl = this.grdRecall;
            this.grdRecallView.OptionsView.ShowGroupPanel = false;
            this.grdRecallView.Name = "grdRecallView";
            this.grdRecallView.DoubleClick += new System.EventHandler(this.grdRecallView_DoubleClick);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.ValueChecked = "True";
            this.repositoryItemCheckEdit1.ValueUnchecked = "False";
            // 
            // colChk
            // 
            this.colChk.Caption = "선택";
            this.colChk.FieldName = "Chk";
            this.colChk.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colChk.Visible = true;
            this.colChk.VisibleIndex = 0;
            this.colChk.Width = 50;
            this.colChk.Name = "colChk";
            // 
            // colChartID
            // 
            this.colChartID.Caption = "차트번호";
            this.colChartID.FieldName = "ChartID";
            this.colChartID.OptionsColumn.AllowEdit = false;
            this.colChartID.Visible = true;
            this.colChartID.VisibleIndex = 1;
            this.colChartID.Width = 90;
            this.colChartID.Name = "colChartID";
            // 
            // colName
            // 
            this.colName.Caption = "이름";
            this.colName.FieldName = "Name";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 90;
            this.colName.Name = "colName";
            // 
            // colDoctorID
            // 
            this.colDoctorID.Caption = "의사";
            this.colDoctorID.FieldName = "DoctorID";
            this.colDoctorID.OptionsColumn.AllowEdit = false;
            this.colDoctorID.Visible = true;
            this.colDoctorID.VisibleIndex = 3;
            this.colDoctorID.Width = 80;
            this.colDoctorID.Name = "colDoctorID";
            // 
            // colRecallDate
            // 
            this.colRecallDate.Caption = "리콜일";
            this.colRecallDate.FieldName = "RecallDate";
            this.colRecallDate.OptionsColumn.AllowEdit = false;
            this.colRecallDate.Visible = true;
            this.colRecallDate.VisibleIndex = 4;
            this.colRecallDate.Width = 100;
            this.colRecallDate.Name = "colRecallDate";
            // 
            // colType
            // 
            this.colType.Caption = "리콜 종류";
            this.colType.FieldName = "Type";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 5;
            this.colType.Width = 100;
            this.colType.Name = "colType";
            // 
            // colTodo
            // 
            this.colTodo.Caption = "진료내용";
            this.colTodo.FieldName = "Todo";
            this.colTodo.OptionsColumn.AllowEdit = false;
            this.colTodo.Visible = true;
            this.colTodo.VisibleIndex = 6;
            this.colTodo.Width = 150;
            this.colTodo.Name = "colTodo";
            // 
            // colContact
            // 
            this.colContact.Caption = "연락";
            this.colContact.FieldName = "Contact";
            this.colContact.OptionsColumn.AllowEdit = false;
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 7;
            this.colContact.Width = 70;
            this.colContact.Name = "colContact";
            // 
            // colContactDate
            // 
            this.colContactDate.Caption = "연락일";
            this.colContactDate.FieldName = "ContactDate";
            this.colContactDate.OptionsColumn.AllowEdit = false;
            this.colContactDate.Visible = true;
            this.colContactDate.VisibleIndex = 8;
            this.colContactDate.Width = 100;
            this.colContactDate.Name = "colContactDate";
            // 
            // colResult
            // 
            this.colResult.Caption = "결과";
            this.colResult.FieldName = "Result";
            this.colResult.OptionsColumn.AllowEdit = false;
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 9;
            this.colResult.Width = 150;
            this.colResult.Name = "colResult";
            // 
            // colNote
            // 
            this.colNote.Caption = "메모";
            this.colNote.FieldName = "Note";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 10;
            this.colNote.Width = 150;
            this.colNote.Name = "colNote";
            // 
            // colNurseID
            // 
            this.colNurseID.Caption = "치과위생사";
            this.colNurseID.FieldName = "NurseID";
            this.colNurseID.OptionsColumn.AllowEdit = false;
            this.colNurseID.Visible = true;
            this.colNurseID.VisibleIndex = 11;
            this.colNurseID.Width = 90;
            this.colNurseID.Name = "colNurseID";
            // 
            // colConfirmID
            // 
            this.colConfirmID.Caption = "연락자";
            this.colConfirmID.FieldName = "ConfirmID";
            this.colConfirmID.OptionsColumn.AllowEdit = false;
            this.colConfirmID.Visible = true;
            this.colConfirmID.VisibleIndex = 12;
            this.colConfirmID.Width = 80;
            this.colConfirmID.Name = "colConfirmID";
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.cboDateType);
            this.pnlSearch.Controls.Add(this.dteFrom);
            this.pnlSearch.Controls.Add(this.lblTilde);
            this.pnlSearch.Controls.Add(this.dteTo);
            this.pnlSearch.Controls.Add(this.lblDoctor);
            this.pnlSearch.Controls.Add(this.cboDoctor);
            this.pnlSearch.Controls.Add(this.lblNurse);
            this.pnlSearch.Controls.Add(this.cboNurse);
            this.pnlSearch.Controls.Add(this.lblContactID);
            this.pnlSearch.Controls.Add(this.cboContactID);
            this.pnlSearch.Controls.Add(this.lblGubun);
            this.pnlSearch.Controls.Add(this.cboGubun);
            this.pnlSearch.Controls.Add(this.lblContact);
            this.pnlSearch.Controls.Add(this.cboContact);
            this.pnlSearch.Controls.Add(this.lblNameChart);
            this.pnlSearch.Controls.Add(this.txtNameChart);
            this.pnlSearch.Controls.Add(this.lblTodo);
            this.pnlSearch.Controls.Add(this.txtTodo);
            this.pnlSearch.Controls.Add(this.lblResult);
            this.pnlSearch.Controls.Add(this.txtResult);
            this.pnlSearch.Controls.Add(this.lblNote);
            this.pnlSearch.Controls.Add(this.txtNote);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Size = new System.Drawing.Size(1200, 84);
            this.pnlSearch.Name = "pnlSearch";
            // 
            // cboDateType
            // 
            this.cboDateType.Location = new System.Drawing.Point(8, 8);
            this.cboDateType.Size = new System.Drawing.Size(90, 26);
            this.cboDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDateType.Items.AddRange(new object[] { "리콜일", "등록일", "연락일" });
            this.cboDateType.SelectedIndex = 0;
            this.cboDateType.Name = "cboDateType";
            // 
            // dteFrom
            // 
            this.dteFrom.Location = new System.Drawing.Point(104, 8);
            this.dteFrom.Size = new System.Drawing.Size(120, 26);
            this.dteFrom.Name = "dteFrom";
            // 
            // lblTilde
            // 
            this.lblTilde.Location = new System.Drawing.Point(230, 12);
            this.lblTilde.Text = "~";
            this.lblTilde.Name = "lblTilde";
            // 
            // dteTo
            // 
            this.dteTo.Location = new System.Drawing.Point(246, 8);
            this.dteTo.Size = new System.Drawing.Size(120, 26);
            this.dteTo.Name = "dteTo";
            // 
            // lblDoctor
            // 
            this.lblDoctor.Location = new System.Drawing.Point(380, 12);
            this.lblDoctor.Text = "의사";
            this.lblDoctor.Name = "lblDoctor";
            // 
            // cboDoctor
            // 
            this.cboDoctor.Location = new System.Drawing.Point(420, 8);
            this.cboDoctor.Size = new System.Drawing.Size(120, 26);
            this.cboDoctor.Name = "cboDoctor";
            // 
            // lblNurse
            // 
            this.lblNurse.Location = new System.Drawing.Point(550, 12);
            this.lblNurse.Text = "치과위생사";
            this.lblNurse.Name = "lblNurse";
            // 
            // cboNurse
            // 
            this.cboNurse.Location = new System.Drawing.Point(630, 8);
            this.cboNurse.Size = new System.Drawing.Size(120, 26);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.ComboTextEdit = false;
            // 
            // lblContactID
            // 
            this.lblContactID.Location = new System.Drawing.Point(760, 12);
            this.lblContactID.Text = "연락자";
            this.lblContactID.Name = "lblContactID";
            // 
            // cboContactID
            // 
            this.cboContactID.Location = new System.Drawing.Point(815, 8);
            this.cboContactID.Size = new System.Drawing.Size(120, 26);
            this.cboContactID.Name = "cboContactID";
            this.cboContactID.ComboTextEdit = false;
            // 
            // lblGubun
            // 
            this.lblGubun.Location = new System.Drawing.Point(8, 50);
            this.lblGubun.Text = "리콜 종류";
            this.lblGubun.Name = "lblGubun";
            // 
            // cboGubun
            // 
            this.cboGubun.Location = new System.Drawing.Point(80, 46);
            this.cboGubun.Size = new System.Drawing.Size(120, 26);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.ComboTextEdit = false;
            // 
            // lblContact
            // 
            this.lblContact.Location = new System.Drawing.Point(210, 50);
            this.lblContact.Text = "연락";
            this.lblContact.Name = "lblContact";
            // 
            // cboContact
            // 
            this.cboContact.Location = new System.Drawing.Point(250, 46);
            this.cboContact.Size = new System.Drawing.Size(100, 26);
            this.cboContact.Name = "cboContact";
            this.cboContact.ComboTextEdit = false;
            // 
            // lblNameChart
            // 
            this.lblNameChart.Location = new System.Drawing.Point(360, 50);
            this.lblNameChart.Text = "이름/차트";
            this.lblNameChart.Name = "lblNameChart";
            // 
            // txtNameChart
            // 
            this.txtNameChart.Location = new System.Drawing.Point(430, 46);
            this.txtNameChart.Size = new System.Drawing.Size(100, 26);
            this.txtNameChart.Name = "txtNameChart";
            // 
            // lblTodo
            // 
            this.lblTodo.Location = new System.Drawing.Point(540, 50);
            this.lblTodo.Text = "진료내용";
            this.lblTodo.Name = "lblTodo";
            // 
            // txtTodo
            // 
            this.txtTodo.Location = new System.Drawing.Point(605, 46);
            this.txtTodo.Size = new System.Drawing.Size(100, 26);
            this.txtTodo.Name = "txtTodo";
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(715, 50);
            this.lblResult.Text = "결과";
            this.lblResult.Name = "lblResult";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(750, 46);
            this.txtResult.Size = new System.Drawing.Size(100, 26);
            this.txtResult.Name = "txtResult";
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(860, 50);
            this.lblNote.Text = "메모";
            this.lblNote.Name = "lblNote";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(895, 46);
            this.txtNote.Size = new System.Drawing.Size(100, 26);
            this.txtNote.Name = "txtNote";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1010, 44);
            this.btnSearch.Size = new System.Drawing.Size(76, 30);
            this.btnSearch.Text = "조회";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // CreateRecall
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Text = "리콜";
            this.Controls.Add(this.grdRecall);
            this.Controls.Add(this.pnlSearch);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Name = "CreateRecall";
            ((System.ComponentModel.ISupportInitialize)(this.grdRecall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecallView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdRecall;
        private DevExpress.XtraGrid.Views.Grid.GridView grdRecallView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colChk;
        private DevExpress.XtraGrid.Columns.GridColumn colChartID;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDoctorID;
        private DevExpress.XtraGrid.Columns.GridColumn colRecallDate;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colTodo;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colContactDate;
        private DevExpress.XtraGrid.Columns.GridColumn colResult;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNurseID;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmID;
        private System.Windows.Forms.Panel pnlSearch;
        private System.Windows.Forms.ComboBox cboDateType;
        private DevExpress.XtraEditors.DateEdit dteFrom;
        private DevExpress.XtraEditors.LabelControl lblTilde;
        private DevExpress.XtraEditors.DateEdit dteTo;
        private DevExpress.XtraEditors.LabelControl lblDoctor;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.LabelControl lblNurse;
        private iProCloud.iProControl.ucCombo cboNurse;
        private DevExpress.XtraEditors.LabelControl lblContactID;
        private iProCloud.iProControl.ucCombo cboContactID;
        private DevExpress.XtraEditors.LabelControl lblGubun;
        private iProCloud.iProControl.ucCombo cboGubun;
        private DevExpress.XtraEditors.LabelControl lblContact;
        private iProCloud.iProControl.ucCombo cboContact;
        private DevExpress.XtraEditors.LabelControl lblNameChart;
        private DevExpress.XtraEditors.TextEdit txtNameChart;
        private DevExpress.XtraEditors.LabelControl lblTodo;
        private DevExpress.XtraEditors.TextEdit txtTodo;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.TextEdit txtResult;
        private DevExpress.XtraEditors.LabelControl lblNote;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
