namespace iProCloud.GALRERIA.EDIResult
{
    partial class CreateN010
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RequestDiv_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptanceDate_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DemandNum_R = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetailsSerialNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReturnReasonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Note = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RequestDiv_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptanceDate_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Div = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsuredClassDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DemandNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CarCompany_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ClinicMark_S = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AcceptanceDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DemandCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DemandAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TreatYearMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DemandDiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnErrCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gridControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 349);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1135, 277);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "반송사유";
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl3.Location = new System.Drawing.Point(2, 27);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(1131, 248);
            this.gridControl3.TabIndex = 1;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RequestDiv_R,
            this.AcceptanceDate_R,
            this.DemandNum_R,
            this.DetailsSerialNum,
            this.ReturnReasonCode,
            this.Note});
            this.gridView3.DetailHeight = 412;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsBehavior.ReadOnly = true;
            this.gridView3.OptionsView.ColumnAutoWidth = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            // 
            // RequestDiv_R
            // 
            this.RequestDiv_R.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.RequestDiv_R.AppearanceCell.Options.UseFont = true;
            this.RequestDiv_R.AppearanceCell.Options.UseTextOptions = true;
            this.RequestDiv_R.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RequestDiv_R.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RequestDiv_R.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.RequestDiv_R.AppearanceHeader.Options.UseFont = true;
            this.RequestDiv_R.AppearanceHeader.Options.UseTextOptions = true;
            this.RequestDiv_R.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RequestDiv_R.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RequestDiv_R.Caption = "신청구분";
            this.RequestDiv_R.FieldName = "RequestDiv";
            this.RequestDiv_R.Name = "RequestDiv_R";
            this.RequestDiv_R.OptionsColumn.AllowEdit = false;
            this.RequestDiv_R.OptionsColumn.ReadOnly = true;
            this.RequestDiv_R.Visible = true;
            this.RequestDiv_R.VisibleIndex = 0;
            this.RequestDiv_R.Width = 87;
            // 
            // AcceptanceDate_R
            // 
            this.AcceptanceDate_R.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.AcceptanceDate_R.AppearanceCell.Options.UseFont = true;
            this.AcceptanceDate_R.AppearanceCell.Options.UseTextOptions = true;
            this.AcceptanceDate_R.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDate_R.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDate_R.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.AcceptanceDate_R.AppearanceHeader.Options.UseFont = true;
            this.AcceptanceDate_R.AppearanceHeader.Options.UseTextOptions = true;
            this.AcceptanceDate_R.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDate_R.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDate_R.Caption = "접수일자";
            this.AcceptanceDate_R.FieldName = "AcceptanceDate";
            this.AcceptanceDate_R.Name = "AcceptanceDate_R";
            this.AcceptanceDate_R.OptionsColumn.AllowEdit = false;
            this.AcceptanceDate_R.OptionsColumn.ReadOnly = true;
            this.AcceptanceDate_R.Visible = true;
            this.AcceptanceDate_R.VisibleIndex = 1;
            this.AcceptanceDate_R.Width = 87;
            // 
            // DemandNum_R
            // 
            this.DemandNum_R.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DemandNum_R.AppearanceCell.Options.UseFont = true;
            this.DemandNum_R.AppearanceCell.Options.UseTextOptions = true;
            this.DemandNum_R.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandNum_R.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandNum_R.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DemandNum_R.AppearanceHeader.Options.UseFont = true;
            this.DemandNum_R.AppearanceHeader.Options.UseTextOptions = true;
            this.DemandNum_R.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandNum_R.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandNum_R.Caption = "청구/통보/신청번호";
            this.DemandNum_R.FieldName = "DemandNum";
            this.DemandNum_R.Name = "DemandNum_R";
            this.DemandNum_R.OptionsColumn.AllowEdit = false;
            this.DemandNum_R.OptionsColumn.ReadOnly = true;
            this.DemandNum_R.Visible = true;
            this.DemandNum_R.VisibleIndex = 2;
            this.DemandNum_R.Width = 160;
            // 
            // DetailsSerialNum
            // 
            this.DetailsSerialNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DetailsSerialNum.AppearanceCell.Options.UseFont = true;
            this.DetailsSerialNum.AppearanceCell.Options.UseTextOptions = true;
            this.DetailsSerialNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DetailsSerialNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DetailsSerialNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DetailsSerialNum.AppearanceHeader.Options.UseFont = true;
            this.DetailsSerialNum.AppearanceHeader.Options.UseTextOptions = true;
            this.DetailsSerialNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DetailsSerialNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DetailsSerialNum.Caption = "명세서일련번호";
            this.DetailsSerialNum.FieldName = "DetailsSerialNum";
            this.DetailsSerialNum.Name = "DetailsSerialNum";
            this.DetailsSerialNum.OptionsColumn.AllowEdit = false;
            this.DetailsSerialNum.OptionsColumn.ReadOnly = true;
            this.DetailsSerialNum.Visible = true;
            this.DetailsSerialNum.VisibleIndex = 3;
            this.DetailsSerialNum.Width = 130;
            // 
            // ReturnReasonCode
            // 
            this.ReturnReasonCode.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ReturnReasonCode.AppearanceCell.Options.UseFont = true;
            this.ReturnReasonCode.AppearanceCell.Options.UseTextOptions = true;
            this.ReturnReasonCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReturnReasonCode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ReturnReasonCode.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.ReturnReasonCode.AppearanceHeader.Options.UseFont = true;
            this.ReturnReasonCode.AppearanceHeader.Options.UseTextOptions = true;
            this.ReturnReasonCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReturnReasonCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ReturnReasonCode.Caption = "반송사유코드";
            this.ReturnReasonCode.FieldName = "ReturnReasonCode";
            this.ReturnReasonCode.Name = "ReturnReasonCode";
            this.ReturnReasonCode.OptionsColumn.AllowEdit = false;
            this.ReturnReasonCode.OptionsColumn.ReadOnly = true;
            this.ReturnReasonCode.Visible = true;
            this.ReturnReasonCode.VisibleIndex = 4;
            this.ReturnReasonCode.Width = 120;
            // 
            // Note
            // 
            this.Note.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Note.AppearanceCell.Options.UseFont = true;
            this.Note.AppearanceCell.Options.UseTextOptions = true;
            this.Note.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Note.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.Note.AppearanceHeader.Options.UseFont = true;
            this.Note.AppearanceHeader.Options.UseTextOptions = true;
            this.Note.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Note.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Note.Caption = "비고";
            this.Note.FieldName = "Note";
            this.Note.Name = "Note";
            this.Note.OptionsColumn.AllowEdit = false;
            this.Note.OptionsColumn.ReadOnly = true;
            this.Note.Visible = true;
            this.Note.VisibleIndex = 5;
            this.Note.Width = 540;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1135, 349);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "접수(반송)내역";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl2.Location = new System.Drawing.Point(2, 27);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1131, 320);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RequestDiv_S,
            this.AcceptanceDate_S,
            this.Div,
            this.InsuredClassDiv,
            this.DemandNum,
            this.CarCompany_2,
            this.ClinicMark_S,
            this.AcceptanceDiv,
            this.DemandCount,
            this.DemandAmount,
            this.TreatYearMonth,
            this.DemandDiv});
            this.gridView2.DetailHeight = 412;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // RequestDiv_S
            // 
            this.RequestDiv_S.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.RequestDiv_S.AppearanceCell.Options.UseFont = true;
            this.RequestDiv_S.AppearanceCell.Options.UseTextOptions = true;
            this.RequestDiv_S.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RequestDiv_S.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RequestDiv_S.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.RequestDiv_S.AppearanceHeader.Options.UseFont = true;
            this.RequestDiv_S.AppearanceHeader.Options.UseTextOptions = true;
            this.RequestDiv_S.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.RequestDiv_S.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.RequestDiv_S.Caption = "신청구분";
            this.RequestDiv_S.FieldName = "RequestDiv";
            this.RequestDiv_S.Name = "RequestDiv_S";
            this.RequestDiv_S.OptionsColumn.AllowEdit = false;
            this.RequestDiv_S.OptionsColumn.ReadOnly = true;
            this.RequestDiv_S.Visible = true;
            this.RequestDiv_S.VisibleIndex = 0;
            this.RequestDiv_S.Width = 87;
            // 
            // AcceptanceDate_S
            // 
            this.AcceptanceDate_S.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.AcceptanceDate_S.AppearanceCell.Options.UseFont = true;
            this.AcceptanceDate_S.AppearanceCell.Options.UseTextOptions = true;
            this.AcceptanceDate_S.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDate_S.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDate_S.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.AcceptanceDate_S.AppearanceHeader.Options.UseFont = true;
            this.AcceptanceDate_S.AppearanceHeader.Options.UseTextOptions = true;
            this.AcceptanceDate_S.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDate_S.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDate_S.Caption = "접수일자";
            this.AcceptanceDate_S.FieldName = "AcceptanceDate";
            this.AcceptanceDate_S.Name = "AcceptanceDate_S";
            this.AcceptanceDate_S.OptionsColumn.AllowEdit = false;
            this.AcceptanceDate_S.OptionsColumn.ReadOnly = true;
            this.AcceptanceDate_S.Visible = true;
            this.AcceptanceDate_S.VisibleIndex = 1;
            this.AcceptanceDate_S.Width = 87;
            // 
            // Div
            // 
            this.Div.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.Div.AppearanceCell.Options.UseFont = true;
            this.Div.AppearanceCell.Options.UseTextOptions = true;
            this.Div.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Div.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Div.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.Div.AppearanceHeader.Options.UseFont = true;
            this.Div.AppearanceHeader.Options.UseTextOptions = true;
            this.Div.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Div.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Div.Caption = "구분";
            this.Div.FieldName = "Div";
            this.Div.Name = "Div";
            this.Div.OptionsColumn.AllowEdit = false;
            this.Div.OptionsColumn.ReadOnly = true;
            this.Div.Visible = true;
            this.Div.VisibleIndex = 2;
            this.Div.Width = 87;
            // 
            // InsuredClassDiv
            // 
            this.InsuredClassDiv.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.InsuredClassDiv.AppearanceCell.Options.UseFont = true;
            this.InsuredClassDiv.AppearanceCell.Options.UseTextOptions = true;
            this.InsuredClassDiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsuredClassDiv.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.InsuredClassDiv.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.InsuredClassDiv.AppearanceHeader.Options.UseFont = true;
            this.InsuredClassDiv.AppearanceHeader.Options.UseTextOptions = true;
            this.InsuredClassDiv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsuredClassDiv.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.InsuredClassDiv.Caption = "보험자종별구분";
            this.InsuredClassDiv.FieldName = "InsuredClassDiv";
            this.InsuredClassDiv.Name = "InsuredClassDiv";
            this.InsuredClassDiv.OptionsColumn.AllowEdit = false;
            this.InsuredClassDiv.OptionsColumn.ReadOnly = true;
            this.InsuredClassDiv.Visible = true;
            this.InsuredClassDiv.VisibleIndex = 3;
            this.InsuredClassDiv.Width = 120;
            // 
            // DemandNum
            // 
            this.DemandNum.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DemandNum.AppearanceCell.Options.UseFont = true;
            this.DemandNum.AppearanceCell.Options.UseTextOptions = true;
            this.DemandNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandNum.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DemandNum.AppearanceHeader.Options.UseFont = true;
            this.DemandNum.AppearanceHeader.Options.UseTextOptions = true;
            this.DemandNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandNum.Caption = "청구/통보/신청번호";
            this.DemandNum.FieldName = "DemandNum";
            this.DemandNum.Name = "DemandNum";
            this.DemandNum.OptionsColumn.AllowEdit = false;
            this.DemandNum.OptionsColumn.ReadOnly = true;
            this.DemandNum.Visible = true;
            this.DemandNum.VisibleIndex = 4;
            this.DemandNum.Width = 170;
            // 
            // CarCompany_2
            // 
            this.CarCompany_2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CarCompany_2.AppearanceCell.Options.UseFont = true;
            this.CarCompany_2.AppearanceCell.Options.UseTextOptions = true;
            this.CarCompany_2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CarCompany_2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.CarCompany_2.AppearanceHeader.Options.UseFont = true;
            this.CarCompany_2.AppearanceHeader.Options.UseTextOptions = true;
            this.CarCompany_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CarCompany_2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.CarCompany_2.Caption = "보험사";
            this.CarCompany_2.FieldName = "CarCompany";
            this.CarCompany_2.Name = "CarCompany_2";
            this.CarCompany_2.OptionsColumn.AllowEdit = false;
            this.CarCompany_2.OptionsColumn.ReadOnly = true;
            this.CarCompany_2.Visible = true;
            this.CarCompany_2.VisibleIndex = 5;
            this.CarCompany_2.Width = 130;
            // 
            // ClinicMark_S
            // 
            this.ClinicMark_S.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ClinicMark_S.AppearanceCell.Options.UseFont = true;
            this.ClinicMark_S.AppearanceCell.Options.UseTextOptions = true;
            this.ClinicMark_S.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ClinicMark_S.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ClinicMark_S.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.ClinicMark_S.AppearanceHeader.Options.UseFont = true;
            this.ClinicMark_S.AppearanceHeader.Options.UseTextOptions = true;
            this.ClinicMark_S.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ClinicMark_S.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ClinicMark_S.Caption = "의뢰기관기호";
            this.ClinicMark_S.FieldName = "ClinicMark";
            this.ClinicMark_S.Name = "ClinicMark_S";
            this.ClinicMark_S.OptionsColumn.AllowEdit = false;
            this.ClinicMark_S.OptionsColumn.ReadOnly = true;
            this.ClinicMark_S.Visible = true;
            this.ClinicMark_S.VisibleIndex = 6;
            this.ClinicMark_S.Width = 110;
            // 
            // AcceptanceDiv
            // 
            this.AcceptanceDiv.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.AcceptanceDiv.AppearanceCell.Options.UseFont = true;
            this.AcceptanceDiv.AppearanceCell.Options.UseTextOptions = true;
            this.AcceptanceDiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDiv.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDiv.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.AcceptanceDiv.AppearanceHeader.Options.UseFont = true;
            this.AcceptanceDiv.AppearanceHeader.Options.UseTextOptions = true;
            this.AcceptanceDiv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AcceptanceDiv.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AcceptanceDiv.Caption = "접수구분";
            this.AcceptanceDiv.FieldName = "AcceptanceDiv";
            this.AcceptanceDiv.Name = "AcceptanceDiv";
            this.AcceptanceDiv.OptionsColumn.AllowEdit = false;
            this.AcceptanceDiv.OptionsColumn.ReadOnly = true;
            this.AcceptanceDiv.Visible = true;
            this.AcceptanceDiv.VisibleIndex = 7;
            this.AcceptanceDiv.Width = 200;
            // 
            // DemandCount
            // 
            this.DemandCount.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DemandCount.AppearanceCell.Options.UseFont = true;
            this.DemandCount.AppearanceCell.Options.UseTextOptions = true;
            this.DemandCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DemandCount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandCount.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DemandCount.AppearanceHeader.Options.UseFont = true;
            this.DemandCount.AppearanceHeader.Options.UseTextOptions = true;
            this.DemandCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandCount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandCount.Caption = "청구건수";
            this.DemandCount.FieldName = "DemandCount";
            this.DemandCount.Name = "DemandCount";
            this.DemandCount.OptionsColumn.AllowEdit = false;
            this.DemandCount.OptionsColumn.ReadOnly = true;
            this.DemandCount.Visible = true;
            this.DemandCount.VisibleIndex = 8;
            this.DemandCount.Width = 100;
            // 
            // DemandAmount
            // 
            this.DemandAmount.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DemandAmount.AppearanceCell.Options.UseFont = true;
            this.DemandAmount.AppearanceCell.Options.UseTextOptions = true;
            this.DemandAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DemandAmount.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandAmount.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DemandAmount.AppearanceHeader.Options.UseFont = true;
            this.DemandAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.DemandAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandAmount.Caption = "청구금액";
            this.DemandAmount.FieldName = "DemandAmount";
            this.DemandAmount.Name = "DemandAmount";
            this.DemandAmount.OptionsColumn.AllowEdit = false;
            this.DemandAmount.OptionsColumn.ReadOnly = true;
            this.DemandAmount.Visible = true;
            this.DemandAmount.VisibleIndex = 9;
            this.DemandAmount.Width = 100;
            // 
            // TreatYearMonth
            // 
            this.TreatYearMonth.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.TreatYearMonth.AppearanceCell.Options.UseFont = true;
            this.TreatYearMonth.AppearanceCell.Options.UseTextOptions = true;
            this.TreatYearMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TreatYearMonth.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TreatYearMonth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.TreatYearMonth.AppearanceHeader.Options.UseFont = true;
            this.TreatYearMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.TreatYearMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TreatYearMonth.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TreatYearMonth.Caption = "진료년월";
            this.TreatYearMonth.FieldName = "TreatYearMonth";
            this.TreatYearMonth.Name = "TreatYearMonth";
            this.TreatYearMonth.OptionsColumn.AllowEdit = false;
            this.TreatYearMonth.OptionsColumn.ReadOnly = true;
            this.TreatYearMonth.Visible = true;
            this.TreatYearMonth.VisibleIndex = 10;
            this.TreatYearMonth.Width = 90;
            // 
            // DemandDiv
            // 
            this.DemandDiv.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.DemandDiv.AppearanceCell.Options.UseFont = true;
            this.DemandDiv.AppearanceCell.Options.UseTextOptions = true;
            this.DemandDiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandDiv.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandDiv.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.DemandDiv.AppearanceHeader.Options.UseFont = true;
            this.DemandDiv.AppearanceHeader.Options.UseTextOptions = true;
            this.DemandDiv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DemandDiv.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DemandDiv.Caption = "청구구분";
            this.DemandDiv.FieldName = "DemandDiv";
            this.DemandDiv.Name = "DemandDiv";
            this.DemandDiv.OptionsColumn.AllowEdit = false;
            this.DemandDiv.OptionsColumn.ReadOnly = true;
            this.DemandDiv.Visible = true;
            this.DemandDiv.VisibleIndex = 11;
            this.DemandDiv.Width = 90;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Controls.Add(this.btnErrCode);
            this.panelControl3.Controls.Add(this.btnClose);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 626);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1135, 69);
            this.panelControl3.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(381, 20);
            this.label1.TabIndex = 1245;
            this.label1.Text = "※신청구분(0: 접수시 변환오류반송, 1: 진료수가청구서)";
            // 
            // btnErrCode
            // 
            this.btnErrCode.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnErrCode.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnErrCode.Appearance.Options.UseBackColor = true;
            this.btnErrCode.Appearance.Options.UseFont = true;
            this.btnErrCode.Location = new System.Drawing.Point(958, 19);
            this.btnErrCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnErrCode.Name = "btnErrCode";
            this.btnErrCode.Size = new System.Drawing.Size(90, 35);
            this.btnErrCode.TabIndex = 1244;
            this.btnErrCode.Text = "반송코드";
            this.btnErrCode.Click += new System.EventHandler(this.btnErrCode_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(1050, 19);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 35);
            this.btnClose.TabIndex = 1243;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // CreateN010
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1135, 695);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl3);
            this.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CreateN010";
            this.Text = "자동차보험 접수증/반송증";
            this.Load += new System.EventHandler(this.CreateN010_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn RequestDiv_R;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptanceDate_R;
        private DevExpress.XtraGrid.Columns.GridColumn DemandNum_R;
        private DevExpress.XtraGrid.Columns.GridColumn DetailsSerialNum;
        private DevExpress.XtraGrid.Columns.GridColumn ReturnReasonCode;
        private DevExpress.XtraGrid.Columns.GridColumn Note;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn RequestDiv_S;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptanceDate_S;
        private DevExpress.XtraGrid.Columns.GridColumn Div;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptanceNum;
        private DevExpress.XtraGrid.Columns.GridColumn InsuredClassDiv;
        private DevExpress.XtraGrid.Columns.GridColumn DemandNum;
        private DevExpress.XtraGrid.Columns.GridColumn ClinicMark_S;
        private DevExpress.XtraGrid.Columns.GridColumn AcceptanceDiv;
        private DevExpress.XtraGrid.Columns.GridColumn DemandCount;
        private DevExpress.XtraGrid.Columns.GridColumn DemandAmount;
        private DevExpress.XtraGrid.Columns.GridColumn TreatYearMonth;
        private DevExpress.XtraGrid.Columns.GridColumn DemandDiv;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnErrCode;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn CarCompany_2;
    }
}
