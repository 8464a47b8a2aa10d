namespace iProCloud.CRM.CRMSetting
{
    public partial class CreateCrmSetting : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdAreaView.Appearance.HotTrackedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdAreaView.Appearance.OddRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.OddRow.Options.UseFont = true;
            this.grdAreaView.Appearance.Preview.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.Preview.Options.UseFont = true;
            this.grdAreaView.Appearance.Row.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.Row.Options.UseFont = true;
            this.grdAreaView.Appearance.RowSeparator.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdAreaView.Appearance.SelectedRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdAreaView.Appearance.TopNewRow.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdAreaView.Appearance.VertLine.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.VertLine.Options.UseFont = true;
            this.grdAreaView.Appearance.ViewCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdAreaView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdAreaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn2});
            this.grdAreaView.GridControl = this.grdArea;
            this.grdAreaView.IndicatorWidth = 40;
            this.grdAreaView.Name = "grdAreaView";
            this.grdAreaView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.grdAreaView.OptionsView.ShowGroupPanel = false;
            this.grdAreaView.OptionsView.ShowIndicator = false;
            this.grdAreaView.Click += new System.EventHandler(this.grdAreaView_Click);
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.Caption = "시도";
            this.gridColumn6.FieldName = "Si";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.Caption = "시군구";
            this.gridColumn5.FieldName = "Gu";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.Caption = "읍면동";
            this.gridColumn4.FieldName = "Dong";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "건물명";
            this.gridColumn3.FieldName = "Bdnm";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 186;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 40;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.repositoryItemButtonEdit1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Maroon;
            serializableAppearanceObject1.Options.UseForeColor = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "삭제", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // btnAreaAdd
            // 
            this.btnAreaAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAreaAdd.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAreaAdd.Appearance.Options.UseBackColor = true;
            this.btnAreaAdd.Appearance.Options.UseBorderColor = true;
            this.btnAreaAdd.Appearance.Options.UseFont = true;
            this.btnAreaAdd.Location = new System.Drawing.Point(892, 53);
            this.btnAreaAdd.Name = "btnAreaAdd";
            this.btnAreaAdd.Size = new System.Drawing.Size(50, 25);
            this.btnAreaAdd.TabIndex = 79;
            this.btnAreaAdd.Text = "저장";
            this.btnAreaAdd.Click += new System.EventHandler(this.btnAreaNew_Click);
            // 
            // btnAreaNew
            // 
            this.btnAreaNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnAreaNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnAreaNew.Appearance.Options.UseBackColor = true;
            this.btnAreaNew.Appearance.Options.UseBorderColor = true;
            this.btnAreaNew.Appearance.Options.UseFont = true;
            this.btnAreaNew.Location = new System.Drawing.Point(838, 53);
            this.btnAreaNew.Name = "btnAreaNew";
            this.btnAreaNew.Size = new System.Drawing.Size(50, 25);
            this.btnAreaNew.TabIndex = 81;
            this.btnAreaNew.Text = "신규";
            this.btnAreaNew.Click += new System.EventHandler(this.btnAreaNew_Click);
            // 
            // labelControl161
            // 
            this.labelControl161.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl161.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl161.Appearance.Options.UseFont = true;
            this.labelControl161.Appearance.Options.UseForeColor = true;
            this.labelControl161.Location = new System.Drawing.Point(275, 18);
            this.labelControl161.Name = "labelControl161";
            this.labelControl161.Size = new System.Drawing.Size(196, 17);
            this.labelControl161.TabIndex = 72;
            this.labelControl161.Text = "5자리 우편번호 입력된 환자 기준";
            // 
            // xtraTabPage28
            // 
            this.xtraTabPage28.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabPage28.Appearance.PageClient.Options.UseBackColor = true;
            this.xtraTabPage28.Controls.Add(this.groupControl1);
            this.xtraTabPage28.Controls.Add(this.labelControl12);
            this.xtraTabPage28.Controls.Add(this.labelControl13);
            this.xtraTabPage28.Controls.Add(this.chkNext);
            this.xtraTabPage28.Controls.Add(this.spinLastDays);
            this.xtraTabPage28.Controls.Add(this.labelControl204);
            this.xtraTabPage28.Controls.Add(this.chkApptime);
            this.xtraTabPage28.Controls.Add(this.spinLast);
            this.xtraTabPage28.Controls.Add(this.chkLast);
            this.xtraTabPage28.Controls.Add(this.labelControl160);
            this.xtraTabPage28.Name = "xtraTabPage28";
            this.xtraTabPage28.Size = new System.Drawing.Size(1060, 301);
            this.xtraTabPage28.Text = "치료중단";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupControl1.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.btnNoInput);
            this.groupControl1.Controls.Add(this.btnInput);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.grdInput);
            this.groupControl1.Controls.Add(this.txtNoInput);
            this.groupControl1.Controls.Add(this.txtInput);
            this.groupControl1.Controls.Add(this.grdNoInput);
            this.groupControl1.Controls.Add(this.txtLastTitle);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnLastSave);
            this.groupControl1.Controls.Add(this.btnLastClear);
            this.groupControl1.Controls.Add(this.cboTxGubun2);
            this.groupControl1.Controls.Add(this.labelControl185);
            this.groupControl1.Controls.Add(this.spinLastInput);
            this.groupControl1.Controls.Add(this.labelControl186);
            this.groupControl1.Controls.Add(this.labelControl187);
            this.groupControl1.Controls.Add(this.spinLastInputDays);
            this.groupControl1.Controls.Add(this.labelControl188);
            this.groupControl1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.groupControl1.Location = new System.Drawing.Point(8, 127);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1044, 173);
            this.groupControl1.TabIndex = 154;
            this.groupControl1.Text = "진료 누락";
            // 
            // btnNoInput
            // 
            this.btnNoInput.Location = new System.Drawing.Point(893, 53);
            this.btnNoInput.Name = "btnNoInput";
            this.btnNoInput.Size = new System.Drawing.Size(50, 25);
            this.btnNoInput.TabIndex = 1248;
            this.btnNoInput.Text = "검색";
            this.btnNoInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // btnInput
            // 
            this.btnInput.Location = new System.Drawing.Point(610, 53);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(50, 25);
            this.btnInput.TabIndex = 1248;
            this.btnInput.Text = "검색";
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(284, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 1247;
            this.labelControl4.Text = "진료구분";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(17, 28);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(725, 20);
            this.labelControl3.TabIndex = 1246;
            this.labelControl3.Text = "대상 진료가 하나 이상 입력된 환자 중에서 해당 진료일 이후에 후속 진료가 하나도 입력되지 않은 환자 조회";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(120, 20);
            this.labelControl2.TabIndex = 1245;
            this.labelControl2.Text = "대상진료조회기간";
            // 
            // grdInput
            // 
            this.grdInput.Location = new System.Drawing.Point(384, 81);
            this.grdInput.MainView = this.grdInputView;
            this.grdInput.Name = "grdInput";
            this.grdInput.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit4});
            this.grdInput.Size = new System.Drawing.Size(277, 85);
            this.grdInput.TabIndex = 1244;
            this.grdInput.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdInputView});
            // 
            // grdInputView
            // 
            this.grdInputView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdInputView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdInputView.Appearance.DetailTip.Options.UseFont = true;
            this.grdInputView.Appearance.Empty.Options.UseFont = true;
            this.grdInputView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdInputView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdInputView.Appearance.FixedLine.Options.UseFont = true;
            this.grdInputView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdInputView.Appearance.GroupButton.Options.UseFont = true;
            this.grdInputView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdInputView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdInputView.Appearance.GroupRow.Options.UseFont = true;
            this.grdInputView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdInputView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdInputView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdInputView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdInputView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdInputView.Appearance.HorzLine.Options.UseFont = true;
            this.grdInputView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdInputView.Appearance.OddRow.Options.UseFont = true;
            this.grdInputView.Appearance.Preview.Options.UseFont = true;
            this.grdInputView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdInputView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdInputView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdInputView.Appearance.VertLine.Options.UseFont = true;
            this.grdInputView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdInputView.ColumnPanelRowHeight = 22;
            this.grdInputView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.grdInputView.GridControl = this.grdInput;
            this.grdInputView.IndicatorWidth = 40;
            this.grdInputView.Name = "grdInputView";
            this.grdInputView.OptionsView.ColumnAutoWidth = false;
            this.grdInputView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grdInputView.OptionsView.ShowColumnHeaders = false;
            this.grdInputView.OptionsView.ShowGroupPanel = false;
            this.grdInputView.OptionsView.ShowIndicator = false;
            this.grdInputView.RowHeight = 22;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "진료명";
            this.gridColumn16.FieldName = "ItemsName";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 200;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.Caption = "gridColumn14";
            this.gridColumn17.FieldName = "ItemsCode";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.ColumnEdit = this.repositoryItemButtonEdit4;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 1;
            this.gridColumn18.Width = 50;
            // 
            // txtNoInput
            // 
            this.txtNoInput.EditValue = "";
            this.txtNoInput.Location = new System.Drawing.Point(730, 53);
            this.txtNoInput.Name = "txtNoInput";
            this.txtNoInput.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNoInput.Properties.Appearance.Options.UseFont = true;
            this.txtNoInput.Properties.Appearance.Options.UseForeColor = true;
            this.txtNoInput.Properties.AutoHeight = false;
            this.txtNoInput.Size = new System.Drawing.Size(164, 25);
            this.txtNoInput.TabIndex = 1243;
            this.txtNoInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInput_KeyDown);
            // 
            // txtInput
            // 
            this.txtInput.EditValue = "";
            this.txtInput.Location = new System.Drawing.Point(451, 53);
            this.txtInput.Name = "txtInput";
            this.txtInput.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtInput.Properties.Appearance.Options.UseFont = true;
            this.txtInput.Properties.Appearance.Options.UseForeColor = true;
            this.txtInput.Properties.AutoHeight = false;
            this.txtInput.Size = new System.Drawing.Size(160, 25);
            this.txtInput.TabIndex = 1242;
            this.txtInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInput_KeyDown);
            // 
            // txtLastTitle
            // 
            this.txtLastTitle.Location = new System.Drawing.Point(56, 81);
            this.txtLastTitle.Name = "txtLastTitle";
            this.txtLastTitle.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtLastTitle.Properties.Appearance.Options.UseFont = true;
            this.txtLastTitle.Properties.Appearance.Options.UseForeColor = true;
            this.txtLastTitle.Properties.AutoHeight = false;
            this.txtLastTitle.Properties.NullText = "특정진료";
            this.txtLastTitle.Size = new System.Drawing.Size(224, 25);
            this.txtLastTitle.TabIndex = 1240;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 20);
            this.labelControl1.TabIndex = 1239;
            this.labelControl1.Text = "제목";
            // 
            // btnLastSave
            // 
            this.btnLastSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnLastSave.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLastSave.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnLastSave.Appearance.Options.UseBackColor = true;
            this.btnLastSave.Appearance.Options.UseBorderColor = true;
            this.btnLastSave.Appearance.Options.UseFont = true;
            this.btnLastSave.Appearance.Options.UseForeColor = true;
            this.btnLastSave.Location = new System.Drawing.Point(949, 129);
            this.btnLastSave.Name = "btnLastSave";
            this.btnLastSave.Size = new System.Drawing.Size(90, 35);
            this.btnLastSave.TabIndex = 1238;
            this.btnLastSave.Text = "추가";
            this.btnLastSave.Click += new System.EventHandler(this.button_Click);
            // 
            // btnLastClear
            // 
            this.btnLastClear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnLastClear.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnLastClear.Appearance.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastClear.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnLastClear.Appearance.Options.UseBackColor = true;
            this.btnLastClear.Appearance.Options.UseBorderColor = true;
            this.btnLastClear.Appearance.Options.UseFont = true;
            this.btnLastClear.Appearance.Options.UseForeColor = true;
            this.btnLastClear.Location = new System.Drawing.Point(949, 88);
            this.btnLastClear.Name = "btnLastClear";
            this.btnLastClear.Size = new System.Drawing.Size(90, 35);
            this.btnLastClear.TabIndex = 1237;
            this.btnLastClear.Text = "신규";
            this.btnLastClear.Click += new System.EventHandler(this.button_Click);
            // 
            // cboTxGubun2
            // 
            this.cboTxGubun2.AllowMouseWheel = true;
            this.cboTxGubun2.BackColor = System.Drawing.SystemColors.Control;
            this.cboTxGubun2.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTxGubun2.ComboTextEdit = false;
            this.cboTxGubun2.ComboWith = 217;
            this.cboTxGubun2.DorpDownRows = 7;
            this.cboTxGubun2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTxGubun2.ForeColor = System.Drawing.Color.Black;
            this.cboTxGubun2.Location = new System.Drawing.Point(284, 81);
            this.cboTxGubun2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboTxGubun2.Name = "cboTxGubun2";
            this.cboTxGubun2.PopupWidth = -1;
            this.cboTxGubun2.SearchBgColor = System.Drawing.Color.White;
            this.cboTxGubun2.SearchCode = "";
            this.cboTxGubun2.SearchForeColor = System.Drawing.Color.Black;
            this.cboTxGubun2.SearchIndex = 0;
            this.cboTxGubun2.SearchName = "";
            this.cboTxGubun2.Size = new System.Drawing.Size(96, 25);
            this.cboTxGubun2.TabIndex = 1236;
            // 
            // labelControl185
            // 
            this.labelControl185.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl185.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl185.Appearance.Options.UseFont = true;
            this.labelControl185.Appearance.Options.UseForeColor = true;
            this.labelControl185.Location = new System.Drawing.Point(388, 56);
            this.labelControl185.Name = "labelControl185";
            this.labelControl185.Size = new System.Drawing.Size(60, 20);
            this.labelControl185.TabIndex = 128;
            this.labelControl185.Text = "대상진료";
            // 
            // spinLastInput
            // 
            this.spinLastInput.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinLastInput.Location = new System.Drawing.Point(137, 122);
            this.spinLastInput.Name = "spinLastInput";
            this.spinLastInput.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinLastInput.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinLastInput.Properties.Appearance.Options.UseFont = true;
            this.spinLastInput.Properties.Appearance.Options.UseForeColor = true;
            this.spinLastInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLastInput.Properties.MaskSettings.Set("mask", "n0");
            this.spinLastInput.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinLastInput.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLastInput.Size = new System.Drawing.Size(50, 26);
            this.spinLastInput.TabIndex = 129;
            // 
            // labelControl186
            // 
            this.labelControl186.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl186.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl186.Appearance.Options.UseFont = true;
            this.labelControl186.Appearance.Options.UseForeColor = true;
            this.labelControl186.Location = new System.Drawing.Point(186, 126);
            this.labelControl186.Name = "labelControl186";
            this.labelControl186.Size = new System.Drawing.Size(65, 20);
            this.labelControl186.TabIndex = 130;
            this.labelControl186.Text = "일 전부터";
            // 
            // labelControl187
            // 
            this.labelControl187.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl187.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl187.Appearance.Options.UseFont = true;
            this.labelControl187.Appearance.Options.UseForeColor = true;
            this.labelControl187.Location = new System.Drawing.Point(666, 56);
            this.labelControl187.Name = "labelControl187";
            this.labelControl187.Size = new System.Drawing.Size(60, 20);
            this.labelControl187.TabIndex = 133;
            this.labelControl187.Text = "후속진료";
            // 
            // spinLastInputDays
            // 
            this.spinLastInputDays.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinLastInputDays.Location = new System.Drawing.Point(252, 122);
            this.spinLastInputDays.Name = "spinLastInputDays";
            this.spinLastInputDays.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinLastInputDays.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinLastInputDays.Properties.Appearance.Options.UseFont = true;
            this.spinLastInputDays.Properties.Appearance.Options.UseForeColor = true;
            this.spinLastInputDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLastInputDays.Properties.MaskSettings.Set("mask", "n0");
            this.spinLastInputDays.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinLastInputDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLastInputDays.Size = new System.Drawing.Size(38, 26);
            this.spinLastInputDays.TabIndex = 134;
            // 
            // labelControl188
            // 
            this.labelControl188.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl188.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl188.Appearance.Options.UseFont = true;
            this.labelControl188.Appearance.Options.UseForeColor = true;
            this.labelControl188.Location = new System.Drawing.Point(290, 125);
            this.labelControl188.Name = "labelControl188";
            this.labelControl188.Size = new System.Drawing.Size(65, 20);
            this.labelControl188.TabIndex = 135;
            this.labelControl188.Text = "일간 조회";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(417, 104);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(259, 17);
            this.labelControl12.TabIndex = 147;
            this.labelControl12.Text = "(다음 예약/리콜이 없다면 치료 종결로 간주)";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(398, 75);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(298, 17);
            this.labelControl13.TabIndex = 146;
            this.labelControl13.Text = "(예정된 다음 진료가 있는 환자의 미내원으로 간주)";
            // 
            // chkNext
            // 
            this.chkNext.AutoSize = true;
            this.chkNext.BackColor = System.Drawing.Color.White;
            this.chkNext.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkNext.ForeColor = System.Drawing.Color.Black;
            this.chkNext.Location = new System.Drawing.Point(63, 71);
            this.chkNext.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkNext.Name = "chkNext";
            this.chkNext.Size = new System.Drawing.Size(325, 24);
            this.chkNext.TabIndex = 144;
            this.chkNext.Text = "마지막 내원일에 Next가 작성된 환자만 조회";
            this.chkNext.ToolTip = null;
            this.chkNext.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkNext.UseVisualStyleBackColor = false;
            this.chkNext.CheckedChanged += new System.EventHandler(this.chkNext_CheckedChanged);
            // 
            // spinLastDays
            // 
            this.spinLastDays.EditValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.spinLastDays.Location = new System.Drawing.Point(327, 40);
            this.spinLastDays.Name = "spinLastDays";
            this.spinLastDays.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinLastDays.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinLastDays.Properties.Appearance.Options.UseFont = true;
            this.spinLastDays.Properties.Appearance.Options.UseForeColor = true;
            this.spinLastDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLastDays.Properties.MaskSettings.Set("mask", "n0");
            this.spinLastDays.Properties.MaxLength = 1;
            this.spinLastDays.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.spinLastDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLastDays.Size = new System.Drawing.Size(38, 26);
            this.spinLastDays.TabIndex = 141;
            // 
            // labelControl204
            // 
            this.labelControl204.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl204.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl204.Appearance.Options.UseFont = true;
            this.labelControl204.Appearance.Options.UseForeColor = true;
            this.labelControl204.Location = new System.Drawing.Point(22, 13);
            this.labelControl204.Name = "labelControl204";
            this.labelControl204.Size = new System.Drawing.Size(230, 20);
            this.labelControl204.TabIndex = 99;
            this.labelControl204.Text = "치료중단환자 자동 조회 사용 설정";
            // 
            // chkApptime
            // 
            this.chkApptime.AutoSize = true;
            this.chkApptime.BackColor = System.Drawing.Color.White;
            this.chkApptime.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkApptime.ForeColor = System.Drawing.Color.Black;
            this.chkApptime.Location = new System.Drawing.Point(63, 100);
            this.chkApptime.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkApptime.Name = "chkApptime";
            this.chkApptime.Size = new System.Drawing.Size(350, 24);
            this.chkApptime.TabIndex = 96;
            this.chkApptime.Text = "마지막 내원일 이후 예약/리콜이 없는 환자 제외";
            this.chkApptime.ToolTip = null;
            this.chkApptime.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkApptime.UseVisualStyleBackColor = false;
            this.chkApptime.CheckedChanged += new System.EventHandler(this.chkNext_CheckedChanged);
            // 
            // spinLast
            // 
            this.spinLast.EditValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spinLast.Location = new System.Drawing.Point(162, 40);
            this.spinLast.Name = "spinLast";
            this.spinLast.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spinLast.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.spinLast.Properties.Appearance.Options.UseFont = true;
            this.spinLast.Properties.Appearance.Options.UseForeColor = true;
            this.spinLast.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinLast.Properties.MaskSettings.Set("mask", "n0");
            this.spinLast.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinLast.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinLast.Size = new System.Drawing.Size(51, 26);
            this.spinLast.TabIndex = 95;
            // 
            // chkLast
            // 
            this.chkLast.AutoSize = true;
            this.chkLast.BackColor = System.Drawing.Color.White;
            this.chkLast.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkLast.ForeColor = System.Drawing.Color.Black;
            this.chkLast.Location = new System.Drawing.Point(22, 41);
            this.chkLast.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(412, 24);
            this.chkLast.TabIndex = 94;
            this.chkLast.Text = "마지막 내원일이            일 경과된 환자.         일간 조회";
            this.chkLast.ToolTip = null;
            this.chkLast.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkLast.UseVisualStyleBackColor = false;
            this.chkLast.CheckedChanged += new System.EventHandler(this.chkLast_CheckedChanged);
            // 
            // labelControl160
            // 
            this.labelControl160.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl160.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl160.Appearance.Options.UseFont = true;
            this.labelControl160.Appearance.Options.UseForeColor = true;
            this.labelControl160.Location = new System.Drawing.Point(255, 17);
            this.labelControl160.Name = "labelControl160";
            this.labelControl160.Size = new System.Drawing.Size(222, 17);
            this.labelControl160.TabIndex = 79;
            this.labelControl160.Text = "※ 오늘 이후에 예약이 있는 환자 제외";
            // 
            // labelControl76
            // 
            this.labelControl76.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl76.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl76.Appearance.Options.UseFont = true;
            this.labelControl76.Appearance.Options.UseForeColor = true;
            this.labelControl76.Location = new System.Drawing.Point(157, 21);
            this.labelControl76.Name = "labelControl76";
            this.labelControl76.Size = new System.Drawing.Size(267, 17);
            this.labelControl76.TabIndex = 114;
            this.labelControl76.Text = "설정한 조건의 환자가 매일 자동 조회 됩니다.";
            // 
            // labelControl43
            // 
            this.labelControl43.Appearance.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl43.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl43.Appearance.Options.UseFont = true;
            this.labelControl43.Appearance.Options.UseForeColor = true;
            this.labelControl43.Location = new System.Drawing.Point(25, 15);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(128, 25);
            this.labelControl43.TabIndex = 113;
            this.labelControl43.Text = "자동 조회 설정";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl76);
            this.panel1.Controls.Add(this.labelControl43);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1062, 50);
            this.panel1.TabIndex = 115;
            // 
            // grdCrmSetting
            // 
            this.grdCrmSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCrmSetting.Location = new System.Drawing.Point(0, 387);
            this.grdCrmSetting.MainView = this.grdCrmSettingView;
            this.grdCrmSetting.Name = "grdCrmSetting";
            this.grdCrmSetting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit5});
            this.grdCrmSetting.Size = new System.Drawing.Size(1062, 383);
            this.grdCrmSetting.TabIndex = 116;
            this.grdCrmSetting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdCrmSettingView});
            // 
            // grdCrmSettingView
            // 
            this.grdCrmSettingView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.DetailTip.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.Empty.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.EvenRow.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FixedLine.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.GroupButton.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.GroupRow.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdCrmSettingView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdCrmSettingView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdCrmSettingView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdCrmSettingView.Appearance.HorzLine.Options.UseFont = true;
        }

        #endregion
    }
}
