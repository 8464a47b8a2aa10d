namespace iProCloud.Receipt
{
    partial class ReadReceiptBook
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.cboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.BtnFunctionExcel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkOpenFlag = new DevExpress.XtraEditors.CheckEdit();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.GrdReceipt = new DevExpress.XtraGrid.GridControl();
            this.GrdReceiptView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tooth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTotalMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCashPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCardPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColOnlinePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColMisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColRealPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBeautiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCardCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ColHealthPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCardFeePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColPlanID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.contPatient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.환자선택ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOpenFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCardCode)).BeginInit();
            this.contPatient.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.Controls.Add(this.btnRead);
            this.panelControl4.Controls.Add(this.cboDate);
            this.panelControl4.Controls.Add(this.ucSearchDate1);
            this.panelControl4.Controls.Add(this.BtnFunctionExcel);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.ChkOpenFlag);
            this.panelControl4.Controls.Add(this.ucTextHelpPatient1);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1500, 80);
            this.panelControl4.TabIndex = 0;
            // 
            // btnRead
            // 
            this.btnRead.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnRead.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Appearance.Options.UseBackColor = true;
            this.btnRead.Appearance.Options.UseFont = true;
            this.btnRead.Appearance.Options.UseForeColor = true;
            this.btnRead.Location = new System.Drawing.Point(593, 8);
            this.btnRead.Margin = new System.Windows.Forms.Padding(4);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(81, 62);
            this.btnRead.TabIndex = 6;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "조회";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // cboDate
            // 
            this.cboDate.Location = new System.Drawing.Point(30, 9);
            this.cboDate.Name = "cboDate";
            this.cboDate.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.Appearance.Options.UseFont = true;
            this.cboDate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboDate.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboDate.Properties.AppearanceItemDisabled.Options.UseFont = true;
            editorButtonImageOptions1.EnableTransparency = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            serializableAppearanceObject4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseFont = true;
            this.cboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboDate.Properties.Items.AddRange(new object[] {
            "전체기간",
            "일자"});
            this.cboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDate.Size = new System.Drawing.Size(99, 26);
            this.cboDate.TabIndex = 0;
            this.cboDate.TabStop = false;
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BackColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucSearchDate1.BtnAllVisible = false;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            this.ucSearchDate1.DateControlWidth = 111;
            this.ucSearchDate1.DoubleLayer = false;
            this.ucSearchDate1.EnableAllButton = true;
            this.ucSearchDate1.EnableDayButton = true;
            this.ucSearchDate1.EnableErrorCheck = true;
            this.ucSearchDate1.EnableMessageBox = false;
            this.ucSearchDate1.EnableMonthButton = true;
            this.ucSearchDate1.EnableWeekButton = true;
            this.ucSearchDate1.EnableYearButton = true;
            this.ucSearchDate1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.ucSearchDate1.LayerPadding = 7;
            this.ucSearchDate1.Location = new System.Drawing.Point(62, 6);
            this.ucSearchDate1.LRButtonVisible = true;
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 31);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 31);
            this.ucSearchDate1.TabIndex = 0;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // BtnFunctionExcel
            // 
            this.BtnFunctionExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.BtnFunctionExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnFunctionExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.BtnFunctionExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnFunctionExcel.Appearance.Options.UseBackColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseBorderColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseFont = true;
            this.BtnFunctionExcel.Appearance.Options.UseForeColor = true;
            this.BtnFunctionExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFunctionExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.BtnFunctionExcel.Location = new System.Drawing.Point(679, 8);
            this.BtnFunctionExcel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.BtnFunctionExcel.Name = "BtnFunctionExcel";
            this.BtnFunctionExcel.Size = new System.Drawing.Size(81, 61);
            this.BtnFunctionExcel.TabIndex = 7;
            this.BtnFunctionExcel.TabStop = false;
            this.BtnFunctionExcel.Text = "엑셀";
            this.BtnFunctionExcel.Click += new System.EventHandler(this.BtnFunctionExcel_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(34, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(0, 20);
            this.labelControl6.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(30, 46);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(96, 20);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "이름/차트번호";
            // 
            // ChkOpenFlag
            // 
            this.ChkOpenFlag.Location = new System.Drawing.Point(473, 46);
            this.ChkOpenFlag.Name = "ChkOpenFlag";
            this.ChkOpenFlag.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ChkOpenFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ChkOpenFlag.Properties.Appearance.Options.UseBackColor = true;
            this.ChkOpenFlag.Properties.Appearance.Options.UseFont = true;
            this.ChkOpenFlag.Properties.Appearance.Options.UseForeColor = true;
            this.ChkOpenFlag.Properties.Caption = "변경이력조회";
            this.ChkOpenFlag.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3;
            this.ChkOpenFlag.Size = new System.Drawing.Size(113, 24);
            this.ChkOpenFlag.TabIndex = 5;
            this.ChkOpenFlag.TabStop = false;
            this.ChkOpenFlag.CheckedChanged += new System.EventHandler(this.ChkOpenFlag_CheckedChanged);
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.ForeColor = System.Drawing.Color.Black;
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(68, 41);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(252, 30);
            this.ucTextHelpPatient1.TabIndex = 4;
            this.ucTextHelpPatient1.TabStop = false;
            this.ucTextHelpPatient1.DTSelectedValue += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTSelectedValue);
            this.ucTextHelpPatient1.DTUnSelected += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(this.ucTextHelpPatient1_DTUnSelected);
            // 
            // GrdReceipt
            // 
            this.GrdReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReceipt.Location = new System.Drawing.Point(0, 80);
            this.GrdReceipt.MainView = this.GrdReceiptView;
            this.GrdReceipt.Name = "GrdReceipt";
            this.GrdReceipt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCardCode});
            this.GrdReceipt.Size = new System.Drawing.Size(1500, 690);
            this.GrdReceipt.TabIndex = 1;
            this.GrdReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdReceiptView});
            // 
            // GrdReceiptView
            // 
            this.GrdReceiptView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.GrdReceiptView.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdReceiptView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseFont = true;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GrdReceiptView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.GrdReceiptView.Appearance.SelectedRow.Options.UseFont = true;
            this.GrdReceiptView.ColumnPanelRowHeight = 28;
            this.GrdReceiptView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColChartID,
            this.ColName,
            this.ColDoctor,
            this.ColReceiptDate,
            this.ColTxName,
            this.Tooth,
            this.ColTotalMoney,
            this.ColDiscountPrice,
            this.ColCashPrice,
            this.ColCardPrice,
            this.ColOnlinePrice,
            this.ColMisu,
            this.ColRealPrice,
            this.ColBeautiVat,
            this.ColCard,
            this.ColHealthPrice,
            this.ColCardFeePrice,
            this.ColReceiptPrice,
            this.ColValid,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.ColPlanID,
            this.ColReceiptID,
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn5,
            this.gridColumn7,
            this.gridColumn4});
            this.GrdReceiptView.FixedLineWidth = 1;
            this.GrdReceiptView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GrdReceiptView.GridControl = this.GrdReceipt;
            this.GrdReceiptView.GroupPanelText = "그룹핑할 컬럼을 올려 놓으세요.";
            this.GrdReceiptView.IndicatorWidth = 40;
            this.GrdReceiptView.Name = "GrdReceiptView";
            this.GrdReceiptView.OptionsBehavior.AutoExpandAllGroups = true;
            this.GrdReceiptView.OptionsBehavior.Editable = false;
            this.GrdReceiptView.OptionsCustomization.AllowGroup = false;
            this.GrdReceiptView.OptionsCustomization.AllowSort = false;
            this.GrdReceiptView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdReceiptView.OptionsView.AllowCellMerge = true;
            this.GrdReceiptView.OptionsView.ColumnAutoWidth = false;
            this.GrdReceiptView.OptionsView.ShowFooter = true;
            this.GrdReceiptView.OptionsView.ShowGroupPanel = false;
            this.GrdReceiptView.OptionsView.ShowIndicator = false;
            this.GrdReceiptView.RowHeight = 22;
            this.GrdReceiptView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridView1_CustomDrawCell);
            this.GrdReceiptView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.GrdReceiptView_PopupMenuShowing);
            this.GrdReceiptView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdReceiptView_FocusedRowChanged);
            this.GrdReceiptView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GrdReceiptView_CustomColumnDisplayText);
            this.GrdReceiptView.DoubleClick += new System.EventHandler(this.GrdReceiptView_DoubleClick);
            // 
            // ColChartID
            // 
            this.ColChartID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceCell.Options.UseForeColor = true;
            this.ColChartID.AppearanceCell.Options.UseTextOptions = true;
            this.ColChartID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColChartID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColChartID.AppearanceHeader.Options.UseFont = true;
            this.ColChartID.AppearanceHeader.Options.UseForeColor = true;
            this.ColChartID.AppearanceHeader.Options.UseTextOptions = true;
            this.ColChartID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColChartID.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColChartID.Caption = "차트번호";
            this.ColChartID.FieldName = "ChartId";
            this.ColChartID.Name = "ColChartID";
            this.ColChartID.OptionsColumn.AllowEdit = false;
            this.ColChartID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColChartID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.ColChartID.Visible = true;
            this.ColChartID.VisibleIndex = 0;
            this.ColChartID.Width = 110;
            // 
            // ColName
            // 
            this.ColName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceCell.Options.UseForeColor = true;
            this.ColName.AppearanceCell.Options.UseTextOptions = true;
            this.ColName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColName.AppearanceHeader.Options.UseFont = true;
            this.ColName.AppearanceHeader.Options.UseForeColor = true;
            this.ColName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColName.Caption = "환자이름";
            this.ColName.FieldName = "Name";
            this.ColName.Name = "ColName";
            this.ColName.OptionsColumn.AllowEdit = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 1;
            this.ColName.Width = 100;
            // 
            // ColDoctor
            // 
            this.ColDoctor.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColDoctor.AppearanceCell.Options.UseForeColor = true;
            this.ColDoctor.AppearanceCell.Options.UseTextOptions = true;
            this.ColDoctor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDoctor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDoctor.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColDoctor.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColDoctor.AppearanceHeader.Options.UseFont = true;
            this.ColDoctor.AppearanceHeader.Options.UseForeColor = true;
            this.ColDoctor.AppearanceHeader.Options.UseTextOptions = true;
            this.ColDoctor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDoctor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDoctor.Caption = "수납의사";
            this.ColDoctor.FieldName = "Doctor";
            this.ColDoctor.Name = "ColDoctor";
            this.ColDoctor.OptionsColumn.AllowEdit = false;
            this.ColDoctor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColDoctor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColDoctor.Visible = true;
            this.ColDoctor.VisibleIndex = 2;
            this.ColDoctor.Width = 90;
            // 
            // ColReceiptDate
            // 
            this.ColReceiptDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptDate.AppearanceCell.Options.UseForeColor = true;
            this.ColReceiptDate.AppearanceCell.Options.UseTextOptions = true;
            this.ColReceiptDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColReceiptDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColReceiptDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColReceiptDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptDate.AppearanceHeader.Options.UseFont = true;
            this.ColReceiptDate.AppearanceHeader.Options.UseForeColor = true;
            this.ColReceiptDate.AppearanceHeader.Options.UseTextOptions = true;
            this.ColReceiptDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColReceiptDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColReceiptDate.Caption = "수납일자";
            this.ColReceiptDate.FieldName = "ReceiptDate";
            this.ColReceiptDate.Name = "ColReceiptDate";
            this.ColReceiptDate.OptionsColumn.AllowEdit = false;
            this.ColReceiptDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColReceiptDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptDate.Visible = true;
            this.ColReceiptDate.VisibleIndex = 3;
            this.ColReceiptDate.Width = 110;
            // 
            // ColTxName
            // 
            this.ColTxName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColTxName.AppearanceCell.Options.UseForeColor = true;
            this.ColTxName.AppearanceCell.Options.UseTextOptions = true;
            this.ColTxName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTxName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColTxName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColTxName.AppearanceHeader.Options.UseFont = true;
            this.ColTxName.AppearanceHeader.Options.UseForeColor = true;
            this.ColTxName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTxName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTxName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTxName.Caption = "진료명/수납내역";
            this.ColTxName.FieldName = "TxName";
            this.ColTxName.Name = "ColTxName";
            this.ColTxName.OptionsColumn.AllowEdit = false;
            this.ColTxName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColTxName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColTxName.ToolTip = "수납내역은 더블클릭시 수납으로 이동합니다.";
            this.ColTxName.Visible = true;
            this.ColTxName.VisibleIndex = 4;
            this.ColTxName.Width = 220;
            // 
            // Tooth
            // 
            this.Tooth.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Tooth.AppearanceCell.Options.UseForeColor = true;
            this.Tooth.AppearanceCell.Options.UseTextOptions = true;
            this.Tooth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Tooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Tooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Tooth.AppearanceHeader.Options.UseFont = true;
            this.Tooth.AppearanceHeader.Options.UseForeColor = true;
            this.Tooth.AppearanceHeader.Options.UseTextOptions = true;
            this.Tooth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Tooth.Caption = "치아";
            this.Tooth.FieldName = "Tooth";
            this.Tooth.Name = "Tooth";
            this.Tooth.OptionsColumn.AllowEdit = false;
            this.Tooth.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.Tooth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Tooth.OptionsColumn.AllowSize = false;
            this.Tooth.Visible = true;
            this.Tooth.VisibleIndex = 5;
            this.Tooth.Width = 126;
            // 
            // ColTotalMoney
            // 
            this.ColTotalMoney.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColTotalMoney.AppearanceCell.Options.UseForeColor = true;
            this.ColTotalMoney.AppearanceCell.Options.UseTextOptions = true;
            this.ColTotalMoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColTotalMoney.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTotalMoney.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColTotalMoney.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColTotalMoney.AppearanceHeader.Options.UseFont = true;
            this.ColTotalMoney.AppearanceHeader.Options.UseForeColor = true;
            this.ColTotalMoney.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTotalMoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTotalMoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColTotalMoney.Caption = "진료비";
            this.ColTotalMoney.DisplayFormat.FormatString = "#,##0";
            this.ColTotalMoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColTotalMoney.FieldName = "TotalMoney";
            this.ColTotalMoney.Name = "ColTotalMoney";
            this.ColTotalMoney.OptionsColumn.AllowEdit = false;
            this.ColTotalMoney.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColTotalMoney.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColTotalMoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalMoney", "{0:n0}")});
            this.ColTotalMoney.Visible = true;
            this.ColTotalMoney.VisibleIndex = 6;
            this.ColTotalMoney.Width = 110;
            // 
            // ColDiscountPrice
            // 
            this.ColDiscountPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColDiscountPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColDiscountPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColDiscountPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColDiscountPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDiscountPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColDiscountPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColDiscountPrice.AppearanceHeader.Options.UseFont = true;
            this.ColDiscountPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColDiscountPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColDiscountPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColDiscountPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColDiscountPrice.Caption = "할인";
            this.ColDiscountPrice.DisplayFormat.FormatString = "#,##0";
            this.ColDiscountPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColDiscountPrice.FieldName = "DiscountPrice";
            this.ColDiscountPrice.Name = "ColDiscountPrice";
            this.ColDiscountPrice.OptionsColumn.AllowEdit = false;
            this.ColDiscountPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColDiscountPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColDiscountPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountPrice", "{0:n0}")});
            this.ColDiscountPrice.Visible = true;
            this.ColDiscountPrice.VisibleIndex = 7;
            this.ColDiscountPrice.Width = 100;
            // 
            // ColCashPrice
            // 
            this.ColCashPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColCashPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColCashPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColCashPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColCashPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCashPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCashPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColCashPrice.AppearanceHeader.Options.UseFont = true;
            this.ColCashPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColCashPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCashPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCashPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCashPrice.Caption = "현금";
            this.ColCashPrice.DisplayFormat.FormatString = "#,##0";
            this.ColCashPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColCashPrice.FieldName = "CashPrice";
            this.ColCashPrice.Name = "ColCashPrice";
            this.ColCashPrice.OptionsColumn.AllowEdit = false;
            this.ColCashPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColCashPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColCashPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashPrice", "{0:n0}")});
            this.ColCashPrice.Visible = true;
            this.ColCashPrice.VisibleIndex = 8;
            this.ColCashPrice.Width = 110;
            // 
            // ColCardPrice
            // 
            this.ColCardPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColCardPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColCardPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColCardPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColCardPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCardPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCardPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColCardPrice.AppearanceHeader.Options.UseFont = true;
            this.ColCardPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColCardPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCardPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCardPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCardPrice.Caption = "카드";
            this.ColCardPrice.DisplayFormat.FormatString = "#,##0";
            this.ColCardPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColCardPrice.FieldName = "CardPrice";
            this.ColCardPrice.Name = "ColCardPrice";
            this.ColCardPrice.OptionsColumn.AllowEdit = false;
            this.ColCardPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColCardPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColCardPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardPrice", "{0:n0}")});
            this.ColCardPrice.Visible = true;
            this.ColCardPrice.VisibleIndex = 9;
            this.ColCardPrice.Width = 110;
            // 
            // ColOnlinePrice
            // 
            this.ColOnlinePrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColOnlinePrice.AppearanceCell.Options.UseForeColor = true;
            this.ColOnlinePrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColOnlinePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColOnlinePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColOnlinePrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColOnlinePrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColOnlinePrice.AppearanceHeader.Options.UseFont = true;
            this.ColOnlinePrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColOnlinePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColOnlinePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColOnlinePrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColOnlinePrice.Caption = "온라인";
            this.ColOnlinePrice.DisplayFormat.FormatString = "#,##0";
            this.ColOnlinePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColOnlinePrice.FieldName = "OnlinePrice";
            this.ColOnlinePrice.Name = "ColOnlinePrice";
            this.ColOnlinePrice.OptionsColumn.AllowEdit = false;
            this.ColOnlinePrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColOnlinePrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColOnlinePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OnlinePrice", "{0:n0}")});
            this.ColOnlinePrice.Visible = true;
            this.ColOnlinePrice.VisibleIndex = 10;
            this.ColOnlinePrice.Width = 110;
            // 
            // ColMisu
            // 
            this.ColMisu.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColMisu.AppearanceCell.Options.UseForeColor = true;
            this.ColMisu.AppearanceCell.Options.UseTextOptions = true;
            this.ColMisu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColMisu.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColMisu.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColMisu.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColMisu.AppearanceHeader.Options.UseFont = true;
            this.ColMisu.AppearanceHeader.Options.UseForeColor = true;
            this.ColMisu.AppearanceHeader.Options.UseTextOptions = true;
            this.ColMisu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColMisu.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColMisu.Caption = "잔액";
            this.ColMisu.DisplayFormat.FormatString = "#,##0";
            this.ColMisu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColMisu.FieldName = "Misu";
            this.ColMisu.Name = "ColMisu";
            this.ColMisu.OptionsColumn.AllowEdit = false;
            this.ColMisu.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColMisu.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColMisu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Misu", "{0:n0}")});
            this.ColMisu.Visible = true;
            this.ColMisu.VisibleIndex = 11;
            this.ColMisu.Width = 110;
            // 
            // ColRealPrice
            // 
            this.ColRealPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColRealPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColRealPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColRealPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColRealPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColRealPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColRealPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColRealPrice.AppearanceHeader.Options.UseFont = true;
            this.ColRealPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColRealPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColRealPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColRealPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColRealPrice.Caption = "실수납금";
            this.ColRealPrice.DisplayFormat.FormatString = "#,##0";
            this.ColRealPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColRealPrice.FieldName = "RealPrice";
            this.ColRealPrice.Name = "ColRealPrice";
            this.ColRealPrice.OptionsColumn.AllowEdit = false;
            this.ColRealPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColRealPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColRealPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealPrice", "{0:n0}")});
            this.ColRealPrice.Visible = true;
            this.ColRealPrice.VisibleIndex = 12;
            this.ColRealPrice.Width = 110;
            // 
            // ColBeautiVat
            // 
            this.ColBeautiVat.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColBeautiVat.AppearanceCell.Options.UseForeColor = true;
            this.ColBeautiVat.AppearanceCell.Options.UseTextOptions = true;
            this.ColBeautiVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColBeautiVat.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColBeautiVat.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColBeautiVat.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColBeautiVat.AppearanceHeader.Options.UseFont = true;
            this.ColBeautiVat.AppearanceHeader.Options.UseForeColor = true;
            this.ColBeautiVat.AppearanceHeader.Options.UseTextOptions = true;
            this.ColBeautiVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColBeautiVat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColBeautiVat.Caption = "부가세";
            this.ColBeautiVat.DisplayFormat.FormatString = "#,##0";
            this.ColBeautiVat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColBeautiVat.FieldName = "BeautiVat";
            this.ColBeautiVat.Name = "ColBeautiVat";
            this.ColBeautiVat.OptionsColumn.AllowEdit = false;
            this.ColBeautiVat.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColBeautiVat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColBeautiVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BeautiVat", "{0:n0}")});
            this.ColBeautiVat.Visible = true;
            this.ColBeautiVat.VisibleIndex = 13;
            this.ColBeautiVat.Width = 100;
            // 
            // ColCard
            // 
            this.ColCard.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColCard.AppearanceCell.Options.UseForeColor = true;
            this.ColCard.AppearanceCell.Options.UseTextOptions = true;
            this.ColCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCard.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCard.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCard.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColCard.AppearanceHeader.Options.UseFont = true;
            this.ColCard.AppearanceHeader.Options.UseForeColor = true;
            this.ColCard.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCard.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCard.Caption = "카드사";
            this.ColCard.ColumnEdit = this.repCardCode;
            this.ColCard.FieldName = "CardCode";
            this.ColCard.Name = "ColCard";
            this.ColCard.OptionsColumn.AllowEdit = false;
            this.ColCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColCard.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColCard.Visible = true;
            this.ColCard.VisibleIndex = 14;
            this.ColCard.Width = 100;
            // 
            // repCardCode
            // 
            this.repCardCode.AutoHeight = false;
            this.repCardCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCardCode.Name = "repCardCode";
            // 
            // ColHealthPrice
            // 
            this.ColHealthPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColHealthPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColHealthPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColHealthPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColHealthPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColHealthPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColHealthPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColHealthPrice.AppearanceHeader.Options.UseFont = true;
            this.ColHealthPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColHealthPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColHealthPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColHealthPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColHealthPrice.Caption = "건생비";
            this.ColHealthPrice.DisplayFormat.FormatString = "#,##0";
            this.ColHealthPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColHealthPrice.FieldName = "HealthPrice";
            this.ColHealthPrice.Name = "ColHealthPrice";
            this.ColHealthPrice.OptionsColumn.AllowEdit = false;
            this.ColHealthPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColHealthPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColHealthPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.ColHealthPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HealthPrice", "{0:n0}")});
            this.ColHealthPrice.Visible = true;
            this.ColHealthPrice.VisibleIndex = 15;
            this.ColHealthPrice.Width = 100;
            // 
            // ColCardFeePrice
            // 
            this.ColCardFeePrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColCardFeePrice.AppearanceCell.Options.UseForeColor = true;
            this.ColCardFeePrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColCardFeePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColCardFeePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCardFeePrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColCardFeePrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColCardFeePrice.AppearanceHeader.Options.UseFont = true;
            this.ColCardFeePrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColCardFeePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCardFeePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCardFeePrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCardFeePrice.Caption = "카드수수료";
            this.ColCardFeePrice.DisplayFormat.FormatString = "#,##0";
            this.ColCardFeePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColCardFeePrice.FieldName = "CardFeePrice";
            this.ColCardFeePrice.Name = "ColCardFeePrice";
            this.ColCardFeePrice.OptionsColumn.AllowEdit = false;
            this.ColCardFeePrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColCardFeePrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColCardFeePrice.OptionsColumn.ShowInCustomizationForm = false;
            this.ColCardFeePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CardFeePrice", "{0:n0}")});
            this.ColCardFeePrice.Width = 100;
            // 
            // ColReceiptPrice
            // 
            this.ColReceiptPrice.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptPrice.AppearanceCell.Options.UseForeColor = true;
            this.ColReceiptPrice.AppearanceCell.Options.UseTextOptions = true;
            this.ColReceiptPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColReceiptPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColReceiptPrice.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColReceiptPrice.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptPrice.AppearanceHeader.Options.UseFont = true;
            this.ColReceiptPrice.AppearanceHeader.Options.UseForeColor = true;
            this.ColReceiptPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ColReceiptPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColReceiptPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColReceiptPrice.Caption = "총수납액";
            this.ColReceiptPrice.DisplayFormat.FormatString = "#,##0";
            this.ColReceiptPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColReceiptPrice.FieldName = "ReceiptPrice";
            this.ColReceiptPrice.Name = "ColReceiptPrice";
            this.ColReceiptPrice.OptionsColumn.AllowEdit = false;
            this.ColReceiptPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColReceiptPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.ColReceiptPrice.OptionsFilter.AllowFilter = false;
            this.ColReceiptPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReceiptPrice", "{0:n0}")});
            this.ColReceiptPrice.Width = 110;
            // 
            // ColValid
            // 
            this.ColValid.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColValid.AppearanceCell.Options.UseForeColor = true;
            this.ColValid.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColValid.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColValid.AppearanceHeader.Options.UseFont = true;
            this.ColValid.AppearanceHeader.Options.UseForeColor = true;
            this.ColValid.Caption = "Valid";
            this.ColValid.FieldName = "Valid";
            this.ColValid.Name = "ColValid";
            this.ColValid.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColValid.Width = 55;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn6.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn6.Caption = "TxKey";
            this.bandedGridColumn6.FieldName = "TxKey";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn6.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn6.Width = 50;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn7.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn7.Caption = "ID";
            this.bandedGridColumn7.FieldName = "ID";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn8.Caption = "ReceiptCode";
            this.bandedGridColumn8.FieldName = "ReceiptCode";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn8.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn9.Caption = "진료계획여부";
            this.bandedGridColumn9.FieldName = "isPlan";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ColPlanID
            // 
            this.ColPlanID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColPlanID.AppearanceCell.Options.UseForeColor = true;
            this.ColPlanID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColPlanID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColPlanID.AppearanceHeader.Options.UseFont = true;
            this.ColPlanID.AppearanceHeader.Options.UseForeColor = true;
            this.ColPlanID.Caption = "PlanID";
            this.ColPlanID.Name = "ColPlanID";
            this.ColPlanID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColPlanID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ColReceiptID
            // 
            this.ColReceiptID.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptID.AppearanceCell.Options.UseForeColor = true;
            this.ColReceiptID.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColReceiptID.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColReceiptID.AppearanceHeader.Options.UseFont = true;
            this.ColReceiptID.AppearanceHeader.Options.UseForeColor = true;
            this.ColReceiptID.Caption = "수납ID";
            this.ColReceiptID.FieldName = "ReceiptID";
            this.ColReceiptID.Name = "ColReceiptID";
            this.ColReceiptID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptID.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "TreatDate";
            this.gridColumn3.FieldName = "TreatDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "입력일시";
            this.gridColumn1.FieldName = "AddDate1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "입력자";
            this.gridColumn6.FieldName = "AddName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Width = 85;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "수정일시";
            this.gridColumn2.FieldName = "UpdDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "수정자";
            this.gridColumn5.FieldName = "UpdName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Width = 85;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.Caption = "LastDate";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.Caption = "DoctorId";
            this.gridColumn4.FieldName = "DoctorId";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseFont = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.Caption = " ";
            this.progressPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressPanel1.Description = "조회중입니다.";
            this.progressPanel1.Location = new System.Drawing.Point(34, 288);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.ShowDescription = false;
            this.progressPanel1.Size = new System.Drawing.Size(1443, 52);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Bars;
            // 
            // contPatient
            // 
            this.contPatient.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.contPatient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.환자선택ToolStripMenuItem});
            this.contPatient.Name = "contPatient";
            this.contPatient.Size = new System.Drawing.Size(144, 28);
            // 
            // 환자선택ToolStripMenuItem
            // 
            this.환자선택ToolStripMenuItem.Name = "환자선택ToolStripMenuItem";
            this.환자선택ToolStripMenuItem.Size = new System.Drawing.Size(143, 24);
            this.환자선택ToolStripMenuItem.Text = "환자 선택";
            this.환자선택ToolStripMenuItem.Click += new System.EventHandler(this.환자선택ToolStripMenuItem_Click);
            // 
            // ReadReceiptBook
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1500, 770);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.GrdReceipt);
            this.Controls.Add(this.panelControl4);
            this.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.IconOptions.ShowIcon = false;
            this.Name = "ReadReceiptBook";
            this.Text = "수납대장";
            this.Activated += new System.EventHandler(this.ReadReceipt_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReadReceipt_FormClosing);
            this.Shown += new System.EventHandler(this.ReadReceipt_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOpenFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCardCode)).EndInit();
            this.contPatient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraEditors.CheckEdit ChkOpenFlag;
        private DevExpress.XtraGrid.Columns.GridColumn ColChartID;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxName;
        private DevExpress.XtraGrid.Columns.GridColumn ColDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn ColTotalMoney;
        private DevExpress.XtraGrid.Columns.GridColumn ColCard;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColDiscountPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColCashPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColCardPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColOnlinePrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColMisu;
        private DevExpress.XtraGrid.Columns.GridColumn ColRealPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColCardFeePrice;
        private DevExpress.XtraGrid.Columns.GridColumn Tooth;
        private DevExpress.XtraGrid.Columns.GridColumn ColValid;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn ColPlanID;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptID;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn ColHealthPrice;
        private DevExpress.XtraGrid.Columns.GridColumn ColBeautiVat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton BtnFunctionExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.ContextMenuStrip contPatient;
        private System.Windows.Forms.ToolStripMenuItem 환자선택ToolStripMenuItem;

        private DevExpress.XtraGrid.Views.Grid.GridView GrdReceiptView;
        private DevExpress.XtraEditors.ComboBoxEdit cboDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCardCode;
    }
}
