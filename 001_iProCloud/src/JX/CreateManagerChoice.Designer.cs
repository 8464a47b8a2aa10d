namespace iProCloud.JX
{
    partial class CreateManagerChoice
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkUse = new iProCloud.iProControl.ComControl.ICheckBox();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.cboRetire = new iProCloud.iProControl.ucCombo();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.cboMgr = new iProCloud.iProControl.ucCombo();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.grdManager = new DevExpress.XtraGrid.GridControl();
            this.grdManagerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColGubun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColWork = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.dragDropEvents1 = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManagerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkAll);
            this.panel1.Controls.Add(this.chkUse);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.cboRetire);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.cboGubun);
            this.panel1.Controls.Add(this.cboMgr);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(618, 74);
            this.panel1.TabIndex = 0;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.chkAll.Location = new System.Drawing.Point(305, 42);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(93, 24);
            this.chkAll.TabIndex = 1228;
            this.chkAll.Text = "전체 선택";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckStateChanged += new System.EventHandler(this.chkAll_CheckStateChanged);
            // 
            // chkUse
            // 
            this.chkUse.AutoSize = true;
            this.chkUse.BackColor = System.Drawing.Color.White;
            this.chkUse.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkUse.Font = new System.Drawing.Font("Malgun Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkUse.ForeColor = System.Drawing.Color.Black;
            this.chkUse.Location = new System.Drawing.Point(15, 5);
            this.chkUse.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(183, 29);
            this.chkUse.TabIndex = 1227;
            this.chkUse.Text = "CRM 담당자 설정";
            this.chkUse.ToolTip = null;
            this.chkUse.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkUse.UseVisualStyleBackColor = false;
            // 
            // txtName
            // 
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtName.Location = new System.Drawing.Point(170, 40);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(125, 26);
            this.txtName.TabIndex = 1225;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // cboRetire
            // 
            this.cboRetire.AllowMouseWheel = true;
            this.cboRetire.AutoSize = true;
            this.cboRetire.BackColor = System.Drawing.SystemColors.Control;
            this.cboRetire.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboRetire.ComboTextEdit = false;
            this.cboRetire.ComboWith = 169;
            this.cboRetire.DorpDownRows = 7;
            this.cboRetire.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRetire.ForeColor = System.Drawing.Color.Black;
            this.cboRetire.Location = new System.Drawing.Point(265, 7);
            this.cboRetire.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboRetire.Name = "cboRetire";
            this.cboRetire.PopupWidth = -1;
            this.cboRetire.SearchBgColor = System.Drawing.Color.Empty;
            this.cboRetire.SearchCode = "";
            this.cboRetire.SearchForeColor = System.Drawing.Color.Black;
            this.cboRetire.SearchIndex = 0;
            this.cboRetire.SearchName = "";
            this.cboRetire.Size = new System.Drawing.Size(97, 27);
            this.cboRetire.TabIndex = 1223;
            this.cboRetire.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(202, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 1222;
            this.labelControl2.Text = "재직여부";
            this.labelControl2.Visible = false;
            // 
            // cboGubun
            // 
            this.cboGubun.AllowMouseWheel = true;
            this.cboGubun.AutoSize = true;
            this.cboGubun.BackColor = System.Drawing.SystemColors.Control;
            this.cboGubun.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.ComboWith = 169;
            this.cboGubun.DorpDownRows = 7;
            this.cboGubun.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboGubun.ForeColor = System.Drawing.Color.Black;
            this.cboGubun.Location = new System.Drawing.Point(49, 40);
            this.cboGubun.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.PopupWidth = -1;
            this.cboGubun.SearchBgColor = System.Drawing.Color.Empty;
            this.cboGubun.SearchCode = "";
            this.cboGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubun.SearchIndex = 0;
            this.cboGubun.SearchName = "";
            this.cboGubun.Size = new System.Drawing.Size(122, 26);
            this.cboGubun.TabIndex = 1221;
            // 
            // cboMgr
            // 
            this.cboMgr.AllowMouseWheel = true;
            this.cboMgr.AutoSize = true;
            this.cboMgr.BackColor = System.Drawing.SystemColors.Control;
            this.cboMgr.ComboFont = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.cboMgr.ComboTextEdit = false;
            this.cboMgr.ComboWith = 169;
            this.cboMgr.DorpDownRows = 7;
            this.cboMgr.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboMgr.ForeColor = System.Drawing.Color.Black;
            this.cboMgr.Location = new System.Drawing.Point(455, 7);
            this.cboMgr.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cboMgr.Name = "cboMgr";
            this.cboMgr.PopupWidth = -1;
            this.cboMgr.SearchBgColor = System.Drawing.Color.Empty;
            this.cboMgr.SearchCode = "";
            this.cboMgr.SearchForeColor = System.Drawing.Color.Black;
            this.cboMgr.SearchIndex = 0;
            this.cboMgr.SearchName = "";
            this.cboMgr.Size = new System.Drawing.Size(152, 27);
            this.cboMgr.TabIndex = 1219;
            this.cboMgr.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(372, 10);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(80, 20);
            this.labelControl19.TabIndex = 1218;
            this.labelControl19.Text = "담당자 설정";
            this.labelControl19.Visible = false;
            // 
            // grdManager
            // 
            this.grdManager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManager.Font = new System.Drawing.Font("GulimChe", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridLevelNode1.RelationName = "Level1";
            this.grdManager.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdManager.Location = new System.Drawing.Point(0, 74);
            this.grdManager.MainView = this.grdManagerView;
            this.grdManager.Name = "grdManager";
            this.grdManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit3});
            this.grdManager.Size = new System.Drawing.Size(618, 650);
            this.grdManager.TabIndex = 75;
            this.grdManager.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdManagerView});
            // 
            // grdManagerView
            // 
            this.behaviorManager1.SetBehaviors(this.grdManagerView, new DevExpress.Utils.Behaviors.Behavior[] {
            ((DevExpress.Utils.Behaviors.Behavior)(DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEvents1)))});
            this.grdManagerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColNum,
            this.grdColName,
            this.grdColGubun,
            this.grdColWork,
            this.gridColSort});
            this.grdManagerView.FixedLineWidth = 1;
            this.grdManagerView.GridControl = this.grdManager;
            this.grdManagerView.IndicatorWidth = 50;
            this.grdManagerView.Name = "grdManagerView";
            this.grdManagerView.OptionsView.ColumnAutoWidth = false;
            this.grdManagerView.OptionsView.ShowGroupPanel = false;
            this.grdManagerView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdManagerView_CustomDrawRowIndicator);
            this.grdManagerView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdManagerView_RowCellStyle);
            // 
            // grdColNum
            // 
            this.grdColNum.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColNum.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColNum.AppearanceCell.Options.UseFont = true;
            this.grdColNum.AppearanceCell.Options.UseForeColor = true;
            this.grdColNum.AppearanceCell.Options.UseTextOptions = true;
            this.grdColNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColNum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColNum.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColNum.AppearanceHeader.Options.UseForeColor = true;
            this.grdColNum.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColNum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColNum.Caption = "번호";
            this.grdColNum.FieldName = "DoctorID";
            this.grdColNum.Name = "grdColNum";
            this.grdColNum.OptionsColumn.AllowEdit = false;
            this.grdColNum.OptionsColumn.AllowFocus = false;
            this.grdColNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grdColNum.OptionsColumn.AllowMove = false;
            this.grdColNum.OptionsColumn.AllowSize = false;
            this.grdColNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdColNum.OptionsColumn.FixedWidth = true;
            this.grdColNum.Width = 115;
            // 
            // grdColName
            // 
            this.grdColName.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColName.AppearanceCell.Options.UseFont = true;
            this.grdColName.AppearanceCell.Options.UseForeColor = true;
            this.grdColName.AppearanceCell.Options.UseTextOptions = true;
            this.grdColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColName.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColName.AppearanceHeader.Options.UseFont = true;
            this.grdColName.AppearanceHeader.Options.UseForeColor = true;
            this.grdColName.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColName.Caption = "이름";
            this.grdColName.FieldName = "Name";
            this.grdColName.Name = "grdColName";
            this.grdColName.OptionsColumn.AllowEdit = false;
            this.grdColName.OptionsColumn.AllowFocus = false;
            this.grdColName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grdColName.OptionsColumn.AllowMove = false;
            this.grdColName.OptionsColumn.AllowSize = false;
            this.grdColName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdColName.Width = 125;
            // 
            // grdColGubun
            // 
            this.grdColGubun.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColGubun.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColGubun.AppearanceCell.Options.UseFont = true;
            this.grdColGubun.AppearanceCell.Options.UseForeColor = true;
            this.grdColGubun.AppearanceCell.Options.UseTextOptions = true;
            this.grdColGubun.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColGubun.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColGubun.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.grdColGubun.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColGubun.AppearanceHeader.Options.UseFont = true;
            this.grdColGubun.AppearanceHeader.Options.UseForeColor = true;
            this.grdColGubun.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColGubun.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColGubun.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColGubun.Caption = "구분";
            this.grdColGubun.FieldName = "Gubun";
            this.grdColGubun.Name = "grdColGubun";
            this.grdColGubun.OptionsColumn.AllowEdit = false;
            this.grdColGubun.OptionsColumn.AllowFocus = false;
            this.grdColGubun.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grdColGubun.OptionsColumn.AllowMove = false;
            this.grdColGubun.OptionsColumn.AllowSize = false;
            this.grdColGubun.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdColGubun.Width = 120;
            // 
            // grdColWork
            // 
            this.grdColWork.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdColWork.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.grdColWork.AppearanceCell.Options.UseFont = true;
            this.grdColWork.AppearanceCell.Options.UseForeColor = true;
            this.grdColWork.AppearanceCell.Options.UseTextOptions = true;
            this.grdColWork.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColWork.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColWork.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.grdColWork.AppearanceHeader.Options.UseForeColor = true;
            this.grdColWork.AppearanceHeader.Options.UseTextOptions = true;
            this.grdColWork.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdColWork.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdColWork.Caption = "재직여부";
            this.grdColWork.FieldName = "WorkFlag";
            this.grdColWork.Name = "grdColWork";
            this.grdColWork.OptionsColumn.AllowEdit = false;
            this.grdColWork.OptionsColumn.AllowFocus = false;
            this.grdColWork.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.grdColWork.OptionsColumn.AllowMove = false;
            this.grdColWork.OptionsColumn.AllowSize = false;
            this.grdColWork.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.grdColWork.Width = 80;
            // 
            // gridColSort
            // 
            this.gridColSort.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColSort.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColSort.AppearanceCell.Options.UseFont = true;
            this.gridColSort.AppearanceCell.Options.UseForeColor = true;
            this.gridColSort.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColSort.AppearanceHeader.Options.UseForeColor = true;
            this.gridColSort.Caption = "순서";
            this.gridColSort.FieldName = "Sort";
            this.gridColSort.Name = "gridColSort";
            this.gridColSort.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColSort.OptionsColumn.AllowMove = false;
            this.gridColSort.OptionsColumn.AllowSize = false;
            this.gridColSort.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit3.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "Y";
            this.repositoryItemCheckEdit3.ValueUnchecked = "N";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BtnClose);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 724);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(618, 61);
            this.panel2.TabIndex = 76;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BtnClose.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseBorderColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.Appearance.Options.UseForeColor = true;
            this.BtnClose.Location = new System.Drawing.Point(512, 11);
            this.BtnClose.Margin = new System.Windows.Forms.Padding(4);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(95, 40);
            this.BtnClose.TabIndex = 1209;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAdd.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Appearance.Options.UseBorderColor = true;
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(408, 11);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(95, 40);
            this.btnAdd.TabIndex = 1208;
            this.btnAdd.Text = "저장";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dragDropEvents1
            // 
            this.dragDropEvents1.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.Behavior_DragOver);
            this.dragDropEvents1.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.Behavior_DragDrop);
            // 
            // CreateManagerChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(618, 785);
            this.Controls.Add(this.grdManager);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateManagerChoice";
            this.Text = "업무별 담당자 설정";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateManagerChoice_FormClosed);
            this.Load += new System.EventHandler(this.CreateManagerChoice_Load);
            this.Shown += new System.EventHandler(this.CreateManagerChoice_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdManagerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private iProCloud.iProControl.ucCombo cboRetire;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private iProCloud.iProControl.ucCombo cboGubun;
        private iProCloud.iProControl.ucCombo cboMgr;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtName;
        public DevExpress.XtraGrid.GridControl grdManager;
        private DevExpress.XtraGrid.Views.Grid.GridView grdManagerView;
        private DevExpress.XtraGrid.Columns.GridColumn grdColNum;
        private DevExpress.XtraGrid.Columns.GridColumn grdColName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColGubun;
        private DevExpress.XtraGrid.Columns.GridColumn grdColWork;
        private DevExpress.XtraGrid.Columns.GridColumn gridColSort;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.Utils.DragDrop.DragDropEvents dragDropEvents1;
        private iProCloud.iProControl.ComControl.ICheckBox chkUse;
        private System.Windows.Forms.CheckBox chkAll;
    }
}
