namespace iProCloud.Receipt
{
    partial class ReadReceiptReturn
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton2 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cboFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnFunctionExcel = new DevExpress.XtraEditors.SimpleButton();
            this.txtNonPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.GrdReceipt = new DevExpress.XtraGrid.GridControl();
            this.GrdReceiptView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColChartID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColSingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBeautiVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColReceiptID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cboFilter);
            this.panelControl3.Controls.Add(this.cboDate);
            this.panelControl3.Controls.Add(this.txtMemo);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.BtnFunctionExcel);
            this.panelControl3.Controls.Add(this.txtNonPrice);
            this.panelControl3.Controls.Add(this.labelControl4);
            this.panelControl3.Controls.Add(this.labelControl3);
            this.panelControl3.Controls.Add(this.txtSearch);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.btnRead);
            this.panelControl3.Controls.Add(this.ucSearchDate1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1200, 80);
            this.panelControl3.TabIndex = 0;
            // 
            // cboFilter
            // 
            this.cboFilter.Location = new System.Drawing.Point(640, 43);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboFilter.Properties.Appearance.Options.UseFont = true;
            this.cboFilter.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.cboFilter.Properties.AppearanceItemDisabled.Options.UseFont = true;
            editorButtonImageOptions1.EnableTransparency = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject4.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseFont = true;
            this.cboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Center;
            simpleContextButton1.Caption = "전체기간";
            simpleContextButton1.Id = new System.Guid("f2df538f-19c4-4035-b56a-2a11254cdaf4");
            simpleContextButton1.ImageOptionsCollection.ItemNormal.UseDefaultImage = true;
            simpleContextButton1.Name = "simpleContextButton1";
            simpleContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Center;
            simpleContextButton2.Caption = "일자";
            simpleContextButton2.Id = new System.Guid("55e6798b-3a5e-4609-a650-46b9c3c67b6d");
            simpleContextButton2.ImageOptionsCollection.ItemNormal.UseDefaultImage = true;
            simpleContextButton2.Name = "simpleContextButton2";
            this.cboFilter.Properties.ContextButtons.Add(simpleContextButton1);
            this.cboFilter.Properties.ContextButtons.Add(simpleContextButton2);
            this.cboFilter.Properties.Items.AddRange(new object[] {
            "이상",
            "이하"});
            this.cboFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboFilter.Size = new System.Drawing.Size(64, 26);
            this.cboFilter.TabIndex = 8;
            this.cboFilter.SelectedIndexChanged += new System.EventHandler(this.CboFilter_SelectedIndexChanged);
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
            editorButtonImageOptions2.EnableTransparency = false;
            serializableAppearanceObject5.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject5.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject5.Options.UseBackColor = true;
            serializableAppearanceObject5.Options.UseFont = true;
            serializableAppearanceObject6.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject6.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject6.Options.UseBackColor = true;
            serializableAppearanceObject6.Options.UseBorderColor = true;
            serializableAppearanceObject7.BackColor = System.Drawing.Color.FromArgb(183, 228, 251);
            serializableAppearanceObject7.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject7.Options.UseBackColor = true;
            serializableAppearanceObject7.Options.UseBorderColor = true;
            serializableAppearanceObject8.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            serializableAppearanceObject8.Font = new System.Drawing.Font("맑은 고딕", 11F);
            serializableAppearanceObject8.Options.UseBackColor = true;
            serializableAppearanceObject8.Options.UseFont = true;
            this.cboDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboDate.Properties.Items.AddRange(new object[] {
            "전체기간",
            "수납일자",
            "진료일자"});
            this.cboDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboDate.Size = new System.Drawing.Size(99, 26);
            this.cboDate.TabIndex = 0;
            this.cboDate.SelectedIndexChanged += new System.EventHandler(this.cboDate_SelectedIndexChanged);
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(331, 43);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Properties.Appearance.Options.UseFont = true;
            this.txtMemo.Size = new System.Drawing.Size(116, 26);
            this.txtMemo.TabIndex = 5;
            this.txtMemo.EditValueChanged += new System.EventHandler(this.txtMemo_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(264, 46);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 20);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "수납메모";
            // 
            // BtnFunctionExcel
            // 
            this.BtnFunctionExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnFunctionExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            this.BtnFunctionExcel.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.BtnFunctionExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.BtnFunctionExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnFunctionExcel.Appearance.Options.UseBackColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseBorderColor = true;
            this.BtnFunctionExcel.Appearance.Options.UseFont = true;
            this.BtnFunctionExcel.Appearance.Options.UseForeColor = true;
            this.BtnFunctionExcel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnFunctionExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.BtnFunctionExcel.Location = new System.Drawing.Point(797, 8);
            this.BtnFunctionExcel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.BtnFunctionExcel.Name = "BtnFunctionExcel";
            this.BtnFunctionExcel.Size = new System.Drawing.Size(81, 61);
            this.BtnFunctionExcel.TabIndex = 10;
            this.BtnFunctionExcel.Text = "엑셀";
            this.BtnFunctionExcel.Click += new System.EventHandler(this.BtnFunctionExcel_Click);
            // 
            // txtNonPrice
            // 
            this.txtNonPrice.EditValue = "0";
            this.txtNonPrice.Location = new System.Drawing.Point(518, 43);
            this.txtNonPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNonPrice.Name = "txtNonPrice";
            this.txtNonPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNonPrice.Properties.Appearance.Options.UseFont = true;
            this.txtNonPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtNonPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNonPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNonPrice.Properties.EditFormat.FormatString = "###,###,###";
            this.txtNonPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtNonPrice.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtNonPrice.Properties.MaskSettings.Set("mask", "###,###,##0");
            this.txtNonPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtNonPrice.Size = new System.Drawing.Size(116, 26);
            this.txtNonPrice.TabIndex = 7;
            this.txtNonPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNonPrice_KeyPress);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(480, 46);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(30, 20);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "금액";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(895, 55);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(296, 17);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "수납금액이 마이너스로 입력된 내역이 조회됩니다.";
            // 
            // txtSearch
            // 
            this.txtSearch.EditValue = "";
            this.txtSearch.Location = new System.Drawing.Point(136, 43);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Size = new System.Drawing.Size(105, 26);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(30, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 20);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "이름/차트번호";
            // 
            // btnRead
            // 
            this.btnRead.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRead.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnRead.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnRead.Appearance.Options.UseBackColor = true;
            this.btnRead.Appearance.Options.UseBorderColor = true;
            this.btnRead.Appearance.Options.UseFont = true;
            this.btnRead.Appearance.Options.UseForeColor = true;
            this.btnRead.Location = new System.Drawing.Point(711, 8);
            this.btnRead.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(81, 61);
            this.btnRead.TabIndex = 9;
            this.btnRead.Text = "조회";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BackColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.Transparent;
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
            this.ucSearchDate1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 30);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 30);
            this.ucSearchDate1.TabIndex = 1;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // GrdReceipt
            // 
            this.GrdReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReceipt.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrdReceipt.Location = new System.Drawing.Point(0, 80);
            this.GrdReceipt.MainView = this.GrdReceiptView;
            this.GrdReceipt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GrdReceipt.Name = "GrdReceipt";
            this.GrdReceipt.Size = new System.Drawing.Size(1200, 788);
            this.GrdReceipt.TabIndex = 1;
            this.GrdReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdReceiptView});
            // 
            // GrdReceiptView
            // 
            this.GrdReceiptView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.GrdReceiptView.Appearance.FocusedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.GrdReceiptView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseFont = true;
            this.GrdReceiptView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.GrdReceiptView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 9.75F);
            this.GrdReceiptView.Appearance.SelectedRow.Options.UseFont = true;
            this.GrdReceiptView.ColumnPanelRowHeight = 33;
            this.GrdReceiptView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.ColReceiptDate,
            this.ColName,
            this.ColChartID,
            this.ColDoctor,
            this.gridColumn6,
            this.ColReceiptPrice,
            this.bandedGridColumn8,
            this.ColTxName,
            this.gridColumn5,
            this.ColNote,
            this.ColSingo,
            this.ColBeautiVat,
            this.bandedGridColumn9,
            this.ColReceiptID,
            this.gridColumn4});
            this.GrdReceiptView.DetailHeight = 412;
            this.GrdReceiptView.FixedLineWidth = 1;
            this.GrdReceiptView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.GrdReceiptView.GridControl = this.GrdReceipt;
            this.GrdReceiptView.GroupPanelText = "그룹핑할 컬럼을 올려 놓으세요.";
            this.GrdReceiptView.IndicatorWidth = 40;
            this.GrdReceiptView.Name = "GrdReceiptView";
            this.GrdReceiptView.OptionsBehavior.AutoExpandAllGroups = true;
            this.GrdReceiptView.OptionsBehavior.Editable = false;
            this.GrdReceiptView.OptionsCustomization.AllowColumnMoving = false;
            this.GrdReceiptView.OptionsCustomization.AllowGroup = false;
            this.GrdReceiptView.OptionsCustomization.AllowSort = false;
            this.GrdReceiptView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.GrdReceiptView.OptionsView.ColumnAutoWidth = false;
            this.GrdReceiptView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.GrdReceiptView.OptionsView.ShowFooter = true;
            this.GrdReceiptView.OptionsView.ShowGroupPanel = false;
            this.GrdReceiptView.RowHeight = 26;
            this.GrdReceiptView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GrdReceiptView_CustomDrawRowIndicator);
            this.GrdReceiptView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdReceiptView_FocusedRowChanged);
            this.GrdReceiptView.DoubleClick += new System.EventHandler(this.GrdReceiptView_DoubleClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "진료일자";
            this.gridColumn3.FieldName = "TreatDate";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 100;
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
            this.ColReceiptDate.OptionsColumn.AllowFocus = false;
            this.ColReceiptDate.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColReceiptDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptDate.OptionsColumn.ShowInCustomizationForm = false;
            this.ColReceiptDate.Visible = true;
            this.ColReceiptDate.VisibleIndex = 1;
            this.ColReceiptDate.Width = 100;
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
            this.ColName.OptionsColumn.AllowFocus = false;
            this.ColName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.ColName.OptionsColumn.ShowInCustomizationForm = false;
            this.ColName.Visible = true;
            this.ColName.VisibleIndex = 2;
            this.ColName.Width = 110;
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
            this.ColChartID.OptionsColumn.AllowFocus = false;
            this.ColChartID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColChartID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.ColChartID.OptionsColumn.ShowInCustomizationForm = false;
            this.ColChartID.Visible = true;
            this.ColChartID.VisibleIndex = 3;
            this.ColChartID.Width = 120;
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
            this.ColDoctor.OptionsColumn.AllowFocus = false;
            this.ColDoctor.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColDoctor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColDoctor.Visible = true;
            this.ColDoctor.VisibleIndex = 4;
            this.ColDoctor.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "수납자";
            this.gridColumn6.FieldName = "Receiptor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 100;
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
            this.ColReceiptPrice.Caption = "금액";
            this.ColReceiptPrice.DisplayFormat.FormatString = "#,##0";
            this.ColReceiptPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColReceiptPrice.FieldName = "ReceiptPrice";
            this.ColReceiptPrice.Name = "ColReceiptPrice";
            this.ColReceiptPrice.OptionsColumn.AllowEdit = false;
            this.ColReceiptPrice.OptionsColumn.AllowFocus = false;
            this.ColReceiptPrice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColReceiptPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptPrice.OptionsColumn.ShowInCustomizationForm = false;
            this.ColReceiptPrice.OptionsFilter.AllowFilter = false;
            this.ColReceiptPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReceiptPrice", "{0:n0}")});
            this.ColReceiptPrice.Visible = true;
            this.ColReceiptPrice.VisibleIndex = 6;
            this.ColReceiptPrice.Width = 110;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn8.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn8.Caption = "수납구분";
            this.bandedGridColumn8.FieldName = "ReceiptCode";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn8.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.VisibleIndex = 7;
            this.bandedGridColumn8.Width = 100;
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
            this.ColTxName.Caption = "수납메모";
            this.ColTxName.FieldName = "Note";
            this.ColTxName.Name = "ColTxName";
            this.ColTxName.OptionsColumn.AllowEdit = false;
            this.ColTxName.OptionsColumn.AllowFocus = false;
            this.ColTxName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColTxName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColTxName.Visible = true;
            this.ColTxName.VisibleIndex = 8;
            this.ColTxName.Width = 220;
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
            this.gridColumn5.Caption = "결제수단";
            this.gridColumn5.FieldName = "UpdName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 9;
            this.gridColumn5.Width = 85;
            // 
            // ColNote
            // 
            this.ColNote.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColNote.AppearanceCell.Options.UseForeColor = true;
            this.ColNote.AppearanceCell.Options.UseTextOptions = true;
            this.ColNote.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColNote.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColNote.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColNote.AppearanceHeader.Options.UseFont = true;
            this.ColNote.AppearanceHeader.Options.UseForeColor = true;
            this.ColNote.AppearanceHeader.Options.UseTextOptions = true;
            this.ColNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColNote.Caption = "카드종류";
            this.ColNote.FieldName = "CardName";
            this.ColNote.Name = "ColNote";
            this.ColNote.OptionsColumn.AllowEdit = false;
            this.ColNote.OptionsColumn.AllowFocus = false;
            this.ColNote.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColNote.Visible = true;
            this.ColNote.VisibleIndex = 10;
            this.ColNote.Width = 100;
            // 
            // ColSingo
            // 
            this.ColSingo.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.ColSingo.AppearanceCell.Options.UseForeColor = true;
            this.ColSingo.AppearanceCell.Options.UseTextOptions = true;
            this.ColSingo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColSingo.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColSingo.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ColSingo.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.ColSingo.AppearanceHeader.Options.UseFont = true;
            this.ColSingo.AppearanceHeader.Options.UseForeColor = true;
            this.ColSingo.AppearanceHeader.Options.UseTextOptions = true;
            this.ColSingo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColSingo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColSingo.Caption = "공제거부";
            this.ColSingo.FieldName = "Singo";
            this.ColSingo.Name = "ColSingo";
            this.ColSingo.OptionsColumn.AllowEdit = false;
            this.ColSingo.OptionsColumn.AllowFocus = false;
            this.ColSingo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColSingo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColSingo.Visible = true;
            this.ColSingo.VisibleIndex = 11;
            this.ColSingo.Width = 110;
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
            this.ColBeautiVat.OptionsColumn.AllowFocus = false;
            this.ColBeautiVat.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ColBeautiVat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColBeautiVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BeautiVat", "{0:n0}")});
            this.ColBeautiVat.Visible = true;
            this.ColBeautiVat.VisibleIndex = 12;
            this.ColBeautiVat.Width = 110;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bandedGridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.bandedGridColumn9.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.bandedGridColumn9.Caption = "수납계획";
            this.bandedGridColumn9.FieldName = "isPlan";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.ShowInCustomizationForm = false;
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
            this.ColReceiptID.FieldName = "ReceiptKey";
            this.ColReceiptID.Name = "ColReceiptID";
            this.ColReceiptID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ColReceiptID.OptionsColumn.ShowInCustomizationForm = false;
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
            // ReadReceiptReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1200, 868);
            this.Controls.Add(this.GrdReceipt);
            this.Controls.Add(this.panelControl3);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReadReceiptReturn";
            this.Text = "환불내역";
            this.Load += new System.EventHandler(this.ReadReceiptReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton BtnFunctionExcel;
        private DevExpress.XtraEditors.TextEdit txtNonPrice;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GrdReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdReceiptView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn ColName;
        private DevExpress.XtraGrid.Columns.GridColumn ColChartID;
        private DevExpress.XtraGrid.Columns.GridColumn ColDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptPrice;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn ColNote;
        private DevExpress.XtraGrid.Columns.GridColumn ColSingo;
        private DevExpress.XtraGrid.Columns.GridColumn ColBeautiVat;
        private DevExpress.XtraGrid.Columns.GridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn ColReceiptID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.ComboBoxEdit cboDate;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilter;
    }
}
