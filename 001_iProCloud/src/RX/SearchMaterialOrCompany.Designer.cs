namespace iProCloud.RX
{
    partial class SearchMaterialOrCompany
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.TxtSearch = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdClose = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOK = new DevExpress.XtraEditors.SimpleButton();
            this.grdCode = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColCodeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColStandards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColBizNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColSubName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColSubTelNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSearch.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtSearch
            // 
            this.TxtSearch.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.TxtSearch.Location = new System.Drawing.Point(166, 14);
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSearch.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtSearch.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSearch.Properties.Appearance.Options.UseForeColor = true;
            this.TxtSearch.Size = new System.Drawing.Size(209, 24);
            this.TxtSearch.TabIndex = 1;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(12, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(151, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "재료사 또는 코드";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdClose);
            this.panel1.Controls.Add(this.cmdOK);
            this.panel1.Controls.Add(this.TxtSearch);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 50);
            this.panel1.TabIndex = 0;
            // 
            // cmdClose
            // 
            this.cmdClose.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.cmdClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.cmdClose.Appearance.Options.UseBackColor = true;
            this.cmdClose.Appearance.Options.UseFont = true;
            this.cmdClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmdClose.Location = new System.Drawing.Point(815, 4);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(81, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "닫기";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.AllowFocus = false;
            this.cmdOK.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.cmdOK.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.cmdOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.cmdOK.Appearance.Options.UseBackColor = true;
            this.cmdOK.Appearance.Options.UseFont = true;
            this.cmdOK.Appearance.Options.UseForeColor = true;
            this.cmdOK.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmdOK.Location = new System.Drawing.Point(730, 4);
            this.cmdOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(81, 42);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "확인";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // grdCode
            // 
            this.grdCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCode.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridLevelNode1.RelationName = "Level1";
            this.grdCode.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCode.Location = new System.Drawing.Point(0, 50);
            this.grdCode.MainView = this.gridView1;
            this.grdCode.Name = "grdCode";
            this.grdCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit1});
            this.grdCode.Size = new System.Drawing.Size(900, 312);
            this.grdCode.TabIndex = 1;
            this.grdCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grdCode.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColCode,
            this.grdColCodeName,
            this.grdColPrice,
            this.grdColUnit,
            this.grdColStandards,
            this.grdColBizNo,
            this.grdColSubName,
            this.grdColSubTelNo});
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.GridControl = this.grdCode;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 22;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            // 
            // grdColCode
            // 
            this.grdColCode.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColCode.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColCode.AppearanceCell.Options.UseFont = true;
            this.grdColCode.AppearanceCell.Options.UseForeColor = true;
            this.grdColCode.AppearanceCell.Options.UseTextOptions = true;
            this.grdColCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColCode.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColCode.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColCode.AppearanceHeader.Options.UseFont = true;
            this.grdColCode.AppearanceHeader.Options.UseForeColor = true;
            this.grdColCode.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColCode.Caption = "재료코드";
            this.grdColCode.FieldName = "Code";
            this.grdColCode.Name = "grdColCode";
            this.grdColCode.OptionsColumn.AllowEdit = false;
            this.grdColCode.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdColCode.OptionsColumn.AllowMove = false;
            this.grdColCode.OptionsColumn.AllowSize = false;
            this.grdColCode.OptionsColumn.ReadOnly = true;
            this.grdColCode.Width = 70;
            // 
            // grdColCodeName
            // 
            this.grdColCodeName.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColCodeName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColCodeName.AppearanceCell.Options.UseFont = true;
            this.grdColCodeName.AppearanceCell.Options.UseForeColor = true;
            this.grdColCodeName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColCodeName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColCodeName.AppearanceHeader.Options.UseFont = true;
            this.grdColCodeName.AppearanceHeader.Options.UseForeColor = true;
            this.grdColCodeName.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColCodeName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColCodeName.Caption = "재료코드명";
            this.grdColCodeName.FieldName = "CodeName";
            this.grdColCodeName.Name = "grdColCodeName";
            this.grdColCodeName.OptionsColumn.AllowEdit = false;
            this.grdColCodeName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdColCodeName.OptionsColumn.AllowMove = false;
            this.grdColCodeName.OptionsColumn.AllowSize = false;
            this.grdColCodeName.OptionsColumn.ReadOnly = true;
            this.grdColCodeName.Visible = true;
            this.grdColCodeName.VisibleIndex = 0;
            this.grdColCodeName.Width = 218;
            // 
            // grdColPrice
            // 
            this.grdColPrice.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColPrice.AppearanceCell.Options.UseFont = true;
            this.grdColPrice.AppearanceCell.Options.UseForeColor = true;
            this.grdColPrice.AppearanceCell.Options.UseTextOptions = true;
            this.grdColPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grdColPrice.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColPrice.AppearanceHeader.Options.UseFont = true;
            this.grdColPrice.AppearanceHeader.Options.UseForeColor = true;
            this.grdColPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColPrice.Caption = "단가";
            this.grdColPrice.DisplayFormat.FormatString = "#,##0";
            this.grdColPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdColPrice.FieldName = "Price";
            this.grdColPrice.Name = "grdColPrice";
            this.grdColPrice.Visible = true;
            this.grdColPrice.VisibleIndex = 1;
            this.grdColPrice.Width = 79;
            // 
            // grdColUnit
            // 
            this.grdColUnit.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColUnit.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColUnit.AppearanceCell.Options.UseFont = true;
            this.grdColUnit.AppearanceCell.Options.UseForeColor = true;
            this.grdColUnit.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColUnit.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColUnit.AppearanceHeader.Options.UseFont = true;
            this.grdColUnit.AppearanceHeader.Options.UseForeColor = true;
            this.grdColUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColUnit.Caption = "단위";
            this.grdColUnit.FieldName = "Unit";
            this.grdColUnit.Name = "grdColUnit";
            this.grdColUnit.Visible = true;
            this.grdColUnit.VisibleIndex = 2;
            this.grdColUnit.Width = 79;
            // 
            // grdColStandards
            // 
            this.grdColStandards.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColStandards.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColStandards.AppearanceCell.Options.UseFont = true;
            this.grdColStandards.AppearanceCell.Options.UseForeColor = true;
            this.grdColStandards.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColStandards.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColStandards.AppearanceHeader.Options.UseFont = true;
            this.grdColStandards.AppearanceHeader.Options.UseForeColor = true;
            this.grdColStandards.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColStandards.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColStandards.Caption = "규격";
            this.grdColStandards.FieldName = "Standards";
            this.grdColStandards.Name = "grdColStandards";
            this.grdColStandards.Visible = true;
            this.grdColStandards.VisibleIndex = 3;
            this.grdColStandards.Width = 74;
            // 
            // grdColBizNo
            // 
            this.grdColBizNo.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColBizNo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColBizNo.AppearanceCell.Options.UseFont = true;
            this.grdColBizNo.AppearanceCell.Options.UseForeColor = true;
            this.grdColBizNo.AppearanceCell.Options.UseTextOptions = true;
            this.grdColBizNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColBizNo.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColBizNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColBizNo.AppearanceHeader.Options.UseFont = true;
            this.grdColBizNo.AppearanceHeader.Options.UseForeColor = true;
            this.grdColBizNo.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColBizNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColBizNo.Caption = "사업자번호";
            this.grdColBizNo.FieldName = "BizNo";
            this.grdColBizNo.Name = "grdColBizNo";
            this.grdColBizNo.Visible = true;
            this.grdColBizNo.VisibleIndex = 4;
            this.grdColBizNo.Width = 95;
            // 
            // grdColSubName
            // 
            this.grdColSubName.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColSubName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColSubName.AppearanceCell.Options.UseFont = true;
            this.grdColSubName.AppearanceCell.Options.UseForeColor = true;
            this.grdColSubName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColSubName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColSubName.AppearanceHeader.Options.UseFont = true;
            this.grdColSubName.AppearanceHeader.Options.UseForeColor = true;
            this.grdColSubName.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColSubName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColSubName.Caption = "담당자";
            this.grdColSubName.FieldName = "SubName";
            this.grdColSubName.Name = "grdColSubName";
            this.grdColSubName.Visible = true;
            this.grdColSubName.VisibleIndex = 5;
            this.grdColSubName.Width = 97;
            // 
            // grdColSubTelNo
            // 
            this.grdColSubTelNo.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColSubTelNo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColSubTelNo.AppearanceCell.Options.UseFont = true;
            this.grdColSubTelNo.AppearanceCell.Options.UseForeColor = true;
            this.grdColSubTelNo.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.grdColSubTelNo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColSubTelNo.AppearanceHeader.Options.UseFont = true;
            this.grdColSubTelNo.AppearanceHeader.Options.UseForeColor = true;
            this.grdColSubTelNo.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColSubTelNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColSubTelNo.Caption = "담당자전화번호";
            this.grdColSubTelNo.FieldName = "SubTelNo";
            this.grdColSubTelNo.Name = "grdColSubTelNo";
            this.grdColSubTelNo.Visible = true;
            this.grdColSubTelNo.VisibleIndex = 6;
            this.grdColSubTelNo.Width = 120;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // SearchMaterialOrCompany
            // 
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(900, 362);
            this.Controls.Add(this.grdCode);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchMaterialOrCompany";
            this.Text = "코드검색";
            ((System.ComponentModel.ISupportInitialize)(this.TxtSearch.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit TxtSearch;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl grdCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCode;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCodeName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColPrice;
        private DevExpress.XtraGrid.Columns.GridColumn grdColUnit;
        private DevExpress.XtraGrid.Columns.GridColumn grdColStandards;
        private DevExpress.XtraGrid.Columns.GridColumn grdColBizNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdColSubName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColSubTelNo;
        private DevExpress.XtraEditors.SimpleButton cmdClose;
        private DevExpress.XtraEditors.SimpleButton cmdOK;
    }
}
