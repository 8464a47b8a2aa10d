namespace iProCloud.RXPopUp
{
    partial class CreateRxCCMemo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mmCCMemo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDoctorName = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatDate = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblDown = new System.Windows.Forms.Label();
            this.lblUp = new System.Windows.Forms.Label();
            this.BtnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopyofDoctor = new DevExpress.XtraEditors.SimpleButton();
            this.GrdMedical = new DevExpress.XtraGrid.GridControl();
            this.GrdMedicalView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColTxName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribRowUpdate = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribRowDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ColTxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmCCMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoctorName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdMedical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdMedicalView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribRowUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribRowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mmCCMemo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtDoctorName);
            this.panelControl1.Controls.Add(this.txtTreatDate);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.BtnSaveAndClose);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Controls.Add(this.btnCopyofDoctor);
            this.panelControl1.Controls.Add(this.GrdMedical);
            this.panelControl1.Controls.Add(this.BtnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(553, 515);
            this.panelControl1.TabIndex = 0;
            // 
            // mmCCMemo
            // 
            this.mmCCMemo.Location = new System.Drawing.Point(0, 371);
            this.mmCCMemo.Name = "mmCCMemo";
            this.mmCCMemo.Size = new System.Drawing.Size(511, 96);
            this.mmCCMemo.TabIndex = 1082;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(162, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 12);
            this.labelControl1.TabIndex = 1077;
            this.labelControl1.Text = "진료의사";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(22, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 12);
            this.labelControl4.TabIndex = 1077;
            this.labelControl4.Text = "진료일";
            // 
            // txtDoctorName
            // 
            this.txtDoctorName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDoctorName.EditValue = "";
            this.txtDoctorName.Enabled = false;
            this.txtDoctorName.Location = new System.Drawing.Point(216, 8);
            this.txtDoctorName.Name = "txtDoctorName";
            this.txtDoctorName.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtDoctorName.Properties.Appearance.Options.UseFont = true;
            this.txtDoctorName.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDoctorName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDoctorName.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDoctorName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDoctorName.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtDoctorName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtDoctorName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDoctorName.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtDoctorName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDoctorName.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtDoctorName.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDoctorName.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDoctorName.Size = new System.Drawing.Size(85, 20);
            this.txtDoctorName.TabIndex = 1081;
            // 
            // txtTreatDate
            // 
            this.txtTreatDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTreatDate.EditValue = "";
            this.txtTreatDate.Enabled = false;
            this.txtTreatDate.Location = new System.Drawing.Point(64, 8);
            this.txtTreatDate.Name = "txtTreatDate";
            this.txtTreatDate.Properties.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtTreatDate.Properties.Appearance.Options.UseFont = true;
            this.txtTreatDate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTreatDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTreatDate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTreatDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtTreatDate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("굴림체", 9F);
            this.txtTreatDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtTreatDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtTreatDate.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtTreatDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTreatDate.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.txtTreatDate.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtTreatDate.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTreatDate.Size = new System.Drawing.Size(85, 20);
            this.txtTreatDate.TabIndex = 1081;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblDown);
            this.panelControl2.Controls.Add(this.lblUp);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(512, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(39, 511);
            this.panelControl2.TabIndex = 110;
            // 
            // lblDown
            // 
            this.lblDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDown.Location = new System.Drawing.Point(5, 238);
            this.lblDown.Name = "lblDown";
            this.lblDown.Size = new System.Drawing.Size(30, 28);
            this.lblDown.TabIndex = 12;
            this.lblDown.Text = "   ";
            this.lblDown.Click += new System.EventHandler(this.lblDown_Click);
            // 
            // lblUp
            // 
            this.lblUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUp.Location = new System.Drawing.Point(5, 192);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(30, 28);
            this.lblUp.TabIndex = 11;
            this.lblUp.Text = "   ";
            this.lblUp.Click += new System.EventHandler(this.lblUp_Click);
            // 
            // BtnSaveAndClose
            // 
            this.BtnSaveAndClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnSaveAndClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSaveAndClose.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.BtnSaveAndClose.Appearance.Options.UseBackColor = true;
            this.BtnSaveAndClose.Appearance.Options.UseBorderColor = true;
            this.BtnSaveAndClose.Appearance.Options.UseFont = true;
            this.BtnSaveAndClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnSaveAndClose.Location = new System.Drawing.Point(296, 473);
            this.BtnSaveAndClose.Name = "BtnSaveAndClose";
            this.BtnSaveAndClose.Size = new System.Drawing.Size(115, 36);
            this.BtnSaveAndClose.TabIndex = 111;
            this.BtnSaveAndClose.Text = "저장|닫기";
            this.BtnSaveAndClose.Click += new System.EventHandler(this.BtnSaveAndClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnDelete.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseBorderColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDelete.Location = new System.Drawing.Point(128, 473);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 36);
            this.btnDelete.TabIndex = 111;
            this.btnDelete.Text = "전체삭제";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCopyofDoctor
            // 
            this.btnCopyofDoctor.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.btnCopyofDoctor.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCopyofDoctor.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.btnCopyofDoctor.Appearance.Options.UseBackColor = true;
            this.btnCopyofDoctor.Appearance.Options.UseBorderColor = true;
            this.btnCopyofDoctor.Appearance.Options.UseFont = true;
            this.btnCopyofDoctor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCopyofDoctor.Location = new System.Drawing.Point(7, 473);
            this.btnCopyofDoctor.Name = "btnCopyofDoctor";
            this.btnCopyofDoctor.Size = new System.Drawing.Size(117, 36);
            this.btnCopyofDoctor.TabIndex = 109;
            this.btnCopyofDoctor.Text = "의사별 복사";
            this.btnCopyofDoctor.Click += new System.EventHandler(this.btnCopyofDoctor_Click);
            // 
            // GrdMedical
            // 
            this.GrdMedical.EmbeddedNavigator.Name = "";
            this.GrdMedical.Location = new System.Drawing.Point(0, 35);
            this.GrdMedical.MainView = this.GrdMedicalView;
            this.GrdMedical.Name = "GrdMedical";
            this.GrdMedical.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemCheckEdit1,
            this.ribRowDelete,
            this.ribRowUpdate});
            this.GrdMedical.Size = new System.Drawing.Size(511, 337);
            this.GrdMedical.TabIndex = 108;
            this.GrdMedical.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GrdMedicalView,
            this.gridView2});
            // 
            // GrdMedicalView
            // 
            this.GrdMedicalView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColTxName,
            this.gridColumn2,
            this.gridColumn1,
            this.ColTxCode});
            this.GrdMedicalView.GridControl = this.GrdMedical;
            this.GrdMedicalView.Name = "GrdMedicalView";
            this.GrdMedicalView.NewItemRowText = "이곳을 클릭하여 진료용어를 추가하세요.";
            this.GrdMedicalView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.GrdMedicalView.OptionsView.ShowGroupPanel = false;
            this.GrdMedicalView.OptionsView.ShowIndicator = false;
            this.GrdMedicalView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GrdMedicalView_FocusedRowChanged);
            this.GrdMedicalView.Click += new System.EventHandler(this.GrdMedicalView_Click);
            this.GrdMedicalView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GrdMedicalView_InitNewRow);
            this.GrdMedicalView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrdMedicalView_KeyDown);
            this.GrdMedicalView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.GrdMedicalView_RowUpdated);
            // 
            // ColTxName
            // 
            this.ColTxName.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            this.ColTxName.AppearanceCell.Options.UseFont = true;
            this.ColTxName.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            this.ColTxName.AppearanceHeader.Options.UseFont = true;
            this.ColTxName.AppearanceHeader.Options.UseTextOptions = true;
            this.ColTxName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColTxName.Caption = "진료명";
            this.ColTxName.CustomizationCaption = "TxName";
            this.ColTxName.FieldName = "TxName";
            this.ColTxName.Name = "ColTxName";
            this.ColTxName.OptionsColumn.AllowEdit = false;
            this.ColTxName.Visible = true;
            this.ColTxName.VisibleIndex = 0;
            this.ColTxName.Width = 390;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "수정";
            this.gridColumn2.ColumnEdit = this.ribRowUpdate;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 52;
            // 
            // ribRowUpdate
            // 
            this.ribRowUpdate.AutoHeight = false;
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            this.ribRowUpdate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1)});
            this.ribRowUpdate.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ribRowUpdate.Name = "ribRowUpdate";
            this.ribRowUpdate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribRowUpdate.Click += new System.EventHandler(this.ribRowUpdate_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "삭제";
            this.gridColumn1.ColumnEdit = this.ribRowDelete;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 52;
            // 
            // ribRowDelete
            // 
            this.ribRowDelete.AutoHeight = false;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject2.Options.UseFont = true;
            this.ribRowDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2)});
            this.ribRowDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.ribRowDelete.Name = "ribRowDelete";
            this.ribRowDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribRowDelete.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // ColTxCode
            // 
            this.ColTxCode.AppearanceCell.Font = new System.Drawing.Font("굴림체", 9F);
            this.ColTxCode.AppearanceCell.Options.UseFont = true;
            this.ColTxCode.AppearanceHeader.Font = new System.Drawing.Font("굴림체", 9F);
            this.ColTxCode.AppearanceHeader.Options.UseFont = true;
            this.ColTxCode.Caption = "진료코드";
            this.ColTxCode.CustomizationCaption = "TxCode";
            this.ColTxCode.FieldName = "TxCode";
            this.ColTxCode.Name = "ColTxCode";
            this.ColTxCode.Width = 289;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.GrdMedical;
            this.gridView2.Name = "gridView2";
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            this.BtnClose.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnClose.Appearance.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.BtnClose.Appearance.Options.UseBackColor = true;
            this.BtnClose.Appearance.Options.UseBorderColor = true;
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnClose.Location = new System.Drawing.Point(417, 473);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(89, 36);
            this.BtnClose.TabIndex = 107;
            this.BtnClose.Text = "닫기";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // CreateRxCCMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(553, 515);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreateRxCCMemo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CC내역 설정";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmCCMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoctorName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdMedical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdMedicalView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribRowUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribRowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private DevExpress.XtraGrid.GridControl GrdMedical;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdMedicalView;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxName;
        private DevExpress.XtraGrid.Columns.GridColumn ColTxCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribRowDelete;
        private DevExpress.XtraEditors.SimpleButton btnCopyofDoctor;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label lblDown;
        private System.Windows.Forms.Label lblUp;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTreatDate;
        private DevExpress.XtraEditors.MemoEdit mmCCMemo;
        private DevExpress.XtraEditors.SimpleButton BtnSaveAndClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribRowUpdate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDoctorName;
    }
}
