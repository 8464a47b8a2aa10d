namespace iProCloud.iProControl.RxControl
{
    partial class CRMTp_Main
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRMTp_Main));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlTree = new DevExpress.XtraEditors.PanelControl();
            this.TrCrm = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn18 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PnlIntroducer = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDel = new DevExpress.XtraEditors.SimpleButton();
            this.txtNChartID = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmDong = new DevExpress.XtraEditors.ButtonEdit();
            this.textEdit14 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.lblCrmRst = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.ucDateTimePicker1 = new ucDateTimePicker();
            this.cboCRMRst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCrmPeopleType = new DevExpress.XtraEditors.TextEdit();
            this.txtIntroID = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmAddr = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmName = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmCellPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmAddr2 = new DevExpress.XtraEditors.TextEdit();
            this.btnCrmFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtCrmID = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmTelNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmZipCode = new DevExpress.XtraEditors.TextEdit();
            this.txtIntroNote = new DevExpress.XtraEditors.TextEdit();
            this.txtCrmCTelNo = new DevExpress.XtraEditors.TextEdit();
            this.rdoCrmGender = new DevExpress.XtraEditors.RadioGroup();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTree)).BeginInit();
            this.pnlTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrCrm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlIntroducer)).BeginInit();
            this.PnlIntroducer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNChartID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmDong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrmRst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCRMRst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmPeopleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmCellPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmAddr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmCTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCrmGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTree
            // 
            this.pnlTree.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTree.Controls.Add(this.TrCrm);
            this.pnlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTree.Location = new System.Drawing.Point(0, 0);
            this.pnlTree.Name = "pnlTree";
            this.pnlTree.Size = new System.Drawing.Size(205, 181);
            this.pnlTree.TabIndex = 0;
            // 
            // TrCrm
            // 
            this.TrCrm.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn11,
            this.treeListColumn12,
            this.treeListColumn13,
            this.treeListColumn14,
            this.treeListColumn15,
            this.treeListColumn16,
            this.treeListColumn17,
            this.treeListColumn18});
            this.TrCrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrCrm.Location = new System.Drawing.Point(0, 0);
            this.TrCrm.Name = "TrCrm";
            this.TrCrm.OptionsView.ShowColumns = false;
            this.TrCrm.ParentFieldName = "InterID";
            this.TrCrm.Size = new System.Drawing.Size(205, 181);
            this.TrCrm.TabIndex = 0;
            this.TrCrm.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.TrCrm_CustomDrawNodeCell);
            this.TrCrm.Click += new System.EventHandler(this.TrCrm_Click);
            this.TrCrm.DoubleClick += new System.EventHandler(this.TrCrm_DoubleClick);
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.AppearanceCell.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeListColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.treeListColumn11.AppearanceCell.Options.UseFont = true;
            this.treeListColumn11.AppearanceCell.Options.UseForeColor = true;
            this.treeListColumn11.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold);
            this.treeListColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.treeListColumn11.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.treeListColumn11.Caption = "소개자";
            this.treeListColumn11.FieldName = "Name";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.AllowEdit = false;
            this.treeListColumn11.OptionsColumn.AllowSort = true;
            this.treeListColumn11.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 0;
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn12.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn12.Caption = "ID";
            this.treeListColumn12.FieldName = "ID";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn13.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn13.Caption = "InterID";
            this.treeListColumn13.FieldName = "InterID";
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn14.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn14.Caption = "InterGubun";
            this.treeListColumn14.FieldName = "InterGubun";
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn15.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn15.Caption = "SuNab";
            this.treeListColumn15.FieldName = "SuNab";
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn16.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn16.Caption = "Misu";
            this.treeListColumn16.FieldName = "Misu";
            this.treeListColumn16.Name = "treeListColumn16";
            this.treeListColumn16.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn17.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn17.Caption = "Color";
            this.treeListColumn17.FieldName = "Color";
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.OptionsColumn.AllowSort = true;
            // 
            // treeListColumn18
            // 
            this.treeListColumn18.AppearanceHeader.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.treeListColumn18.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn18.Caption = "PatientYn";
            this.treeListColumn18.FieldName = "PatientYn";
            this.treeListColumn18.Name = "treeListColumn18";
            this.treeListColumn18.OptionsColumn.AllowSort = true;
            // 
            // PnlIntroducer
            // 
            this.PnlIntroducer.Appearance.BackColor = System.Drawing.Color.White;
            this.PnlIntroducer.Appearance.Options.UseBackColor = true;
            this.PnlIntroducer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlIntroducer.Controls.Add(this.btnSave);
            this.PnlIntroducer.Controls.Add(this.btnNew);
            this.PnlIntroducer.Controls.Add(this.btnDel);
            this.PnlIntroducer.Controls.Add(this.txtNChartID);
            this.PnlIntroducer.Controls.Add(this.txtCrmDong);
            this.PnlIntroducer.Controls.Add(this.textEdit14);
            this.PnlIntroducer.Controls.Add(this.textEdit10);
            this.PnlIntroducer.Controls.Add(this.textEdit9);
            this.PnlIntroducer.Controls.Add(this.textEdit7);
            this.PnlIntroducer.Controls.Add(this.textEdit6);
            this.PnlIntroducer.Controls.Add(this.textEdit4);
            this.PnlIntroducer.Controls.Add(this.lblCrmRst);
            this.PnlIntroducer.Controls.Add(this.textEdit2);
            this.PnlIntroducer.Controls.Add(this.textEdit8);
            this.PnlIntroducer.Controls.Add(this.ucDateTimePicker1);
            this.PnlIntroducer.Controls.Add(this.cboCRMRst);
            this.PnlIntroducer.Controls.Add(this.txtCrmPeopleType);
            this.PnlIntroducer.Controls.Add(this.txtIntroID);
            this.PnlIntroducer.Controls.Add(this.txtCrmAddr);
            this.PnlIntroducer.Controls.Add(this.txtCrmName);
            this.PnlIntroducer.Controls.Add(this.txtCrmCellPhone);
            this.PnlIntroducer.Controls.Add(this.txtCrmAddr2);
            this.PnlIntroducer.Controls.Add(this.btnCrmFind);
            this.PnlIntroducer.Controls.Add(this.txtCrmID);
            this.PnlIntroducer.Controls.Add(this.txtCrmTelNo);
            this.PnlIntroducer.Controls.Add(this.txtCrmZipCode);
            this.PnlIntroducer.Controls.Add(this.txtIntroNote);
            this.PnlIntroducer.Controls.Add(this.txtCrmCTelNo);
            this.PnlIntroducer.Controls.Add(this.rdoCrmGender);
            this.PnlIntroducer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlIntroducer.Location = new System.Drawing.Point(0, 0);
            this.PnlIntroducer.Name = "PnlIntroducer";
            this.PnlIntroducer.Size = new System.Drawing.Size(642, 181);
            this.PnlIntroducer.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnSave.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnSave.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Appearance.Options.UseForeColor = true;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Location = new System.Drawing.Point(541, 142);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 26);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "소개자 저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNew.Location = new System.Drawing.Point(459, 142);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(71, 26);
            this.btnNew.TabIndex = 27;
            this.btnNew.Text = "신규";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnDel.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11F, System.Drawing.FontStyle.Bold);
            this.btnDel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnDel.Appearance.Options.UseBackColor = true;
            this.btnDel.Appearance.Options.UseFont = true;
            this.btnDel.Appearance.Options.UseForeColor = true;
            this.btnDel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnDel.Location = new System.Drawing.Point(354, 142);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(94, 26);
            this.btnDel.TabIndex = 26;
            this.btnDel.Text = "소개자 삭제";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtNChartID
            // 
            this.txtNChartID.EditValue = "가나다라마바사아자";
            this.txtNChartID.Enabled = false;
            this.txtNChartID.Location = new System.Drawing.Point(224, 2);
            this.txtNChartID.Name = "txtNChartID";
            this.txtNChartID.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtNChartID.Properties.Appearance.Options.UseFont = true;
            this.txtNChartID.Properties.AutoHeight = false;
            this.txtNChartID.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtNChartID.Properties.MaskSettings.Set("allowBlankInput", true);
            this.txtNChartID.Properties.MaskSettings.Set("mask", "\\d\\d\\d\\d\\d\\d-\\d\\d\\d\\d\\d\\d\\d");
            this.txtNChartID.Size = new System.Drawing.Size(128, 26);
            this.txtNChartID.TabIndex = 2;
            // 
            // txtCrmDong
            // 
            this.txtCrmDong.EditValue = "가나다라마바사아자";
            this.txtCrmDong.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCrmDong.Location = new System.Drawing.Point(115, 86);
            this.txtCrmDong.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.txtCrmDong.Name = "txtCrmDong";
            this.txtCrmDong.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmDong.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmDong.Properties.Appearance.Options.UseFont = true;
            this.txtCrmDong.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmDong.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtCrmDong.Properties.AppearanceDisabled.Font = new System.Drawing.Font("GulimChe", 9F);
            this.txtCrmDong.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.txtCrmDong.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtCrmDong.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCrmDong.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCrmDong.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
            this.txtCrmDong.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Malgun Gothic", 11F);
            this.txtCrmDong.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtCrmDong.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtCrmDong.Properties.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject1.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Malgun Gothic", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject2.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject2.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject3.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject3.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(228)))), ((int)(((byte)(251)))));
            serializableAppearanceObject4.BorderColor = System.Drawing.Color.LightSteelBlue;
            serializableAppearanceObject4.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            serializableAppearanceObject4.Options.UseFont = true;
            this.txtCrmDong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "변경", 20, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCrmDong.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCrmDong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCrmDong.Properties.MaxLength = 13;
            this.txtCrmDong.Size = new System.Drawing.Size(130, 26);
            this.txtCrmDong.TabIndex = 20;
            this.txtCrmDong.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCrmDong_ButtonClick);
            this.txtCrmDong.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCrmDong_KeyDown);
            // 
            // textEdit14
            // 
            this.textEdit14.EditValue = "비            고";
            this.textEdit14.Enabled = false;
            this.textEdit14.Location = new System.Drawing.Point(354, 87);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit14.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit14.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit14.Properties.Appearance.Options.UseFont = true;
            this.textEdit14.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit14.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit14.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit14.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit14.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit14.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit14.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit14.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit14.Properties.AutoHeight = false;
            this.textEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit14.Properties.ReadOnly = true;
            this.textEdit14.Size = new System.Drawing.Size(83, 26);
            this.textEdit14.TabIndex = 24;
            // 
            // textEdit10
            // 
            this.textEdit10.EditValue = "직장전화번호";
            this.textEdit10.Enabled = false;
            this.textEdit10.Location = new System.Drawing.Point(354, 58);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit10.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit10.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit10.Properties.Appearance.Options.UseFont = true;
            this.textEdit10.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit10.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit10.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit10.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit10.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit10.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit10.Properties.AutoHeight = false;
            this.textEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit10.Properties.ReadOnly = true;
            this.textEdit10.Size = new System.Drawing.Size(83, 26);
            this.textEdit10.TabIndex = 17;
            // 
            // textEdit9
            // 
            this.textEdit9.EditValue = "휴  대  전  화";
            this.textEdit9.Enabled = false;
            this.textEdit9.Location = new System.Drawing.Point(354, 30);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit9.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit9.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit9.Properties.Appearance.Options.UseFont = true;
            this.textEdit9.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit9.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit9.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit9.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit9.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit9.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit9.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit9.Properties.AutoHeight = false;
            this.textEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit9.Properties.ReadOnly = true;
            this.textEdit9.Size = new System.Drawing.Size(83, 26);
            this.textEdit9.TabIndex = 10;
            // 
            // textEdit7
            // 
            this.textEdit7.EditValue = "집   전화번호";
            this.textEdit7.Enabled = false;
            this.textEdit7.Location = new System.Drawing.Point(354, 2);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit7.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit7.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit7.Properties.AutoHeight = false;
            this.textEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit7.Properties.ReadOnly = true;
            this.textEdit7.Size = new System.Drawing.Size(83, 26);
            this.textEdit7.TabIndex = 3;
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "주          소";
            this.textEdit6.Enabled = false;
            this.textEdit6.Location = new System.Drawing.Point(2, 86);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit6.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit6.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit6.Properties.AutoHeight = false;
            this.textEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit6.Properties.ReadOnly = true;
            this.textEdit6.Size = new System.Drawing.Size(110, 26);
            this.textEdit6.TabIndex = 19;
            // 
            // textEdit4
            // 
            this.textEdit4.EditValue = "성  별";
            this.textEdit4.Enabled = false;
            this.textEdit4.Location = new System.Drawing.Point(224, 58);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit4.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit4.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit4.Properties.AutoHeight = false;
            this.textEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit4.Properties.ReadOnly = true;
            this.textEdit4.Size = new System.Drawing.Size(50, 26);
            this.textEdit4.TabIndex = 15;
            // 
            // lblCrmRst
            // 
            this.lblCrmRst.EditValue = "소개자 관계";
            this.lblCrmRst.Enabled = false;
            this.lblCrmRst.Location = new System.Drawing.Point(2, 58);
            this.lblCrmRst.Name = "lblCrmRst";
            this.lblCrmRst.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.lblCrmRst.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblCrmRst.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCrmRst.Properties.Appearance.Options.UseBackColor = true;
            this.lblCrmRst.Properties.Appearance.Options.UseFont = true;
            this.lblCrmRst.Properties.Appearance.Options.UseForeColor = true;
            this.lblCrmRst.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCrmRst.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCrmRst.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCrmRst.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.lblCrmRst.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.lblCrmRst.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lblCrmRst.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.lblCrmRst.Properties.AutoHeight = false;
            this.lblCrmRst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCrmRst.Properties.ReadOnly = true;
            this.lblCrmRst.Size = new System.Drawing.Size(110, 26);
            this.lblCrmRst.TabIndex = 13;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "생 년  월 일";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(2, 30);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(110, 26);
            this.textEdit2.TabIndex = 5;
            // 
            // textEdit8
            // 
            this.textEdit8.EditValue = "소   개    자";
            this.textEdit8.Enabled = false;
            this.textEdit8.Location = new System.Drawing.Point(2, 2);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit8.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit8.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit8.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit8.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit8.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.textEdit8.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit8.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit8.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit8.Properties.AutoHeight = false;
            this.textEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.textEdit8.Properties.ReadOnly = true;
            this.textEdit8.Size = new System.Drawing.Size(110, 26);
            this.textEdit8.TabIndex = 0;
            // 
            // ucDateTimePicker1
            // 
            this.ucDateTimePicker1.ComboBackColor = System.Drawing.Color.Empty;
            this.ucDateTimePicker1.ComboFont = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.ucDateTimePicker1.ComboVAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.ucDateTimePicker1.Date = new System.DateTime(2025, 1, 9, 0, 0, 0, 0);
            this.ucDateTimePicker1.DateString = "20250109";
            this.ucDateTimePicker1.DisableColor = System.Drawing.Color.White;
            this.ucDateTimePicker1.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.ucDateTimePicker1.ForeColor = System.Drawing.Color.Black;
            this.ucDateTimePicker1.Location = new System.Drawing.Point(115, 30);
            this.ucDateTimePicker1.Name = "ucDateTimePicker1";
            this.ucDateTimePicker1.PickerType = ucDateTimePicker._PickerType.Day;
            this.ucDateTimePicker1.Size = new System.Drawing.Size(107, 26);
            this.ucDateTimePicker1.TabIndex = 6;
            this.ucDateTimePicker1.UseDefaultDesign = true;
            this.ucDateTimePicker1.VisbleTodayButton = false;
            this.ucDateTimePicker1.VisibleComboButton = true;
            // 
            // cboCRMRst
            // 
            this.cboCRMRst.EditValue = "가나다라마바사아자";
            this.cboCRMRst.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboCRMRst.Location = new System.Drawing.Point(115, 58);
            this.cboCRMRst.Name = "cboCRMRst";
            this.cboCRMRst.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.cboCRMRst.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboCRMRst.Properties.Appearance.Options.UseFont = true;
            this.cboCRMRst.Properties.Appearance.Options.UseForeColor = true;
            this.cboCRMRst.Properties.AutoHeight = false;
            this.cboCRMRst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCRMRst.Size = new System.Drawing.Size(107, 26);
            this.cboCRMRst.TabIndex = 14;
            // 
            // txtCrmPeopleType
            // 
            this.txtCrmPeopleType.Location = new System.Drawing.Point(272, 31);
            this.txtCrmPeopleType.Name = "txtCrmPeopleType";
            this.txtCrmPeopleType.Properties.Appearance.BackColor = System.Drawing.Color.Indigo;
            this.txtCrmPeopleType.Properties.Appearance.Options.UseBackColor = true;
            this.txtCrmPeopleType.Size = new System.Drawing.Size(14, 26);
            this.txtCrmPeopleType.TabIndex = 9;
            this.txtCrmPeopleType.ToolTip = "환자001,의사003,미등록005";
            this.txtCrmPeopleType.Visible = false;
            // 
            // txtIntroID
            // 
            this.txtIntroID.Location = new System.Drawing.Point(234, 31);
            this.txtIntroID.Name = "txtIntroID";
            this.txtIntroID.Properties.Appearance.BackColor = System.Drawing.Color.DarkRed;
            this.txtIntroID.Properties.Appearance.Options.UseBackColor = true;
            this.txtIntroID.Size = new System.Drawing.Size(14, 26);
            this.txtIntroID.TabIndex = 7;
            this.txtIntroID.Visible = false;
            // 
            // txtCrmAddr
            // 
            this.txtCrmAddr.EditValue = "가나다라마바사아자";
            this.txtCrmAddr.Enabled = false;
            this.txtCrmAddr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCrmAddr.Location = new System.Drawing.Point(2, 114);
            this.txtCrmAddr.Name = "txtCrmAddr";
            this.txtCrmAddr.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmAddr.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmAddr.Properties.Appearance.Options.UseFont = true;
            this.txtCrmAddr.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmAddr.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmAddr.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCrmAddr.Properties.AutoHeight = false;
            this.txtCrmAddr.Size = new System.Drawing.Size(350, 26);
            this.txtCrmAddr.TabIndex = 22;
            // 
            // txtCrmName
            // 
            this.txtCrmName.EditValue = "가나다라마바사아자";
            this.txtCrmName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCrmName.Location = new System.Drawing.Point(115, 2);
            this.txtCrmName.Name = "txtCrmName";
            this.txtCrmName.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmName.Properties.Appearance.Options.UseFont = true;
            this.txtCrmName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmName.Properties.AutoHeight = false;
            this.txtCrmName.Size = new System.Drawing.Size(107, 26);
            this.txtCrmName.TabIndex = 1;
            this.txtCrmName.ToolTip = "등록되어있는 미등록소개자와 환자를 조회합니다.";
            this.txtCrmName.ToolTipTitle = "조회";
            this.txtCrmName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCrmName_KeyDown);
            // 
            // txtCrmCellPhone
            // 
            this.txtCrmCellPhone.EditValue = "010-9999-9999";
            this.txtCrmCellPhone.Location = new System.Drawing.Point(439, 30);
            this.txtCrmCellPhone.Name = "txtCrmCellPhone";
            this.txtCrmCellPhone.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmCellPhone.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmCellPhone.Properties.Appearance.Options.UseFont = true;
            this.txtCrmCellPhone.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmCellPhone.Properties.AutoHeight = false;
            this.txtCrmCellPhone.Properties.MaxLength = 13;
            this.txtCrmCellPhone.Size = new System.Drawing.Size(100, 26);
            this.txtCrmCellPhone.TabIndex = 11;
            this.txtCrmCellPhone.Leave += new System.EventHandler(this.txtCrmCellPhone_Leave);
            // 
            // txtCrmAddr2
            // 
            this.txtCrmAddr2.EditValue = "가나다라마바사아자";
            this.txtCrmAddr2.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCrmAddr2.Location = new System.Drawing.Point(2, 142);
            this.txtCrmAddr2.Name = "txtCrmAddr2";
            this.txtCrmAddr2.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmAddr2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmAddr2.Properties.Appearance.Options.UseFont = true;
            this.txtCrmAddr2.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmAddr2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmAddr2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCrmAddr2.Properties.AutoHeight = false;
            this.txtCrmAddr2.Size = new System.Drawing.Size(350, 26);
            this.txtCrmAddr2.TabIndex = 23;
            // 
            // btnCrmFind
            // 
            this.btnCrmFind.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnCrmFind.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.btnCrmFind.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCrmFind.Appearance.Options.UseBackColor = true;
            this.btnCrmFind.Appearance.Options.UseFont = true;
            this.btnCrmFind.Appearance.Options.UseForeColor = true;
            this.btnCrmFind.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCrmFind.Location = new System.Drawing.Point(541, 30);
            this.btnCrmFind.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCrmFind.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCrmFind.Name = "btnCrmFind";
            this.btnCrmFind.Size = new System.Drawing.Size(57, 26);
            this.btnCrmFind.TabIndex = 12;
            this.btnCrmFind.Text = "찾기";
            this.btnCrmFind.Visible = false;
            this.btnCrmFind.Click += new System.EventHandler(this.BtnCrmFind_Click);
            // 
            // txtCrmID
            // 
            this.txtCrmID.Location = new System.Drawing.Point(253, 31);
            this.txtCrmID.Name = "txtCrmID";
            this.txtCrmID.Properties.Appearance.BackColor = System.Drawing.Color.Red;
            this.txtCrmID.Properties.Appearance.Options.UseBackColor = true;
            this.txtCrmID.Size = new System.Drawing.Size(14, 26);
            this.txtCrmID.TabIndex = 8;
            this.txtCrmID.ToolTip = "환자,의사,미등록의 ID";
            this.txtCrmID.Visible = false;
            // 
            // txtCrmTelNo
            // 
            this.txtCrmTelNo.EditValue = "010-9999-9999";
            this.txtCrmTelNo.Location = new System.Drawing.Point(439, 2);
            this.txtCrmTelNo.Name = "txtCrmTelNo";
            this.txtCrmTelNo.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmTelNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmTelNo.Properties.Appearance.Options.UseFont = true;
            this.txtCrmTelNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmTelNo.Properties.AutoHeight = false;
            this.txtCrmTelNo.Properties.MaxLength = 13;
            this.txtCrmTelNo.Size = new System.Drawing.Size(100, 26);
            this.txtCrmTelNo.TabIndex = 4;
            this.txtCrmTelNo.Leave += new System.EventHandler(this.txtCrmTelNo_Leave);
            // 
            // txtCrmZipCode
            // 
            this.txtCrmZipCode.EditValue = "가나다라마바";
            this.txtCrmZipCode.Enabled = false;
            this.txtCrmZipCode.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtCrmZipCode.Location = new System.Drawing.Point(262, 86);
            this.txtCrmZipCode.Name = "txtCrmZipCode";
            this.txtCrmZipCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCrmZipCode.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmZipCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmZipCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtCrmZipCode.Properties.Appearance.Options.UseFont = true;
            this.txtCrmZipCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmZipCode.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmZipCode.Properties.AppearanceDisabled.Options.UseFont = true;
            this.txtCrmZipCode.Properties.AutoHeight = false;
            this.txtCrmZipCode.Size = new System.Drawing.Size(90, 26);
            this.txtCrmZipCode.TabIndex = 21;
            // 
            // txtIntroNote
            // 
            this.txtIntroNote.EditValue = "가나다라마바사아자";
            this.txtIntroNote.Location = new System.Drawing.Point(439, 86);
            this.txtIntroNote.Name = "txtIntroNote";
            this.txtIntroNote.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtIntroNote.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtIntroNote.Properties.Appearance.Options.UseFont = true;
            this.txtIntroNote.Properties.Appearance.Options.UseForeColor = true;
            this.txtIntroNote.Properties.AutoHeight = false;
            this.txtIntroNote.Size = new System.Drawing.Size(195, 26);
            this.txtIntroNote.TabIndex = 25;
            // 
            // txtCrmCTelNo
            // 
            this.txtCrmCTelNo.EditValue = "010-9999-9999";
            this.txtCrmCTelNo.Location = new System.Drawing.Point(439, 58);
            this.txtCrmCTelNo.Name = "txtCrmCTelNo";
            this.txtCrmCTelNo.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.txtCrmCTelNo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCrmCTelNo.Properties.Appearance.Options.UseFont = true;
            this.txtCrmCTelNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCrmCTelNo.Properties.AutoHeight = false;
            this.txtCrmCTelNo.Properties.MaxLength = 13;
            this.txtCrmCTelNo.Size = new System.Drawing.Size(100, 26);
            this.txtCrmCTelNo.TabIndex = 18;
            this.txtCrmCTelNo.Leave += new System.EventHandler(this.txtCrmCTelNo_Leave);
            // 
            // rdoCrmGender
            // 
            this.rdoCrmGender.Location = new System.Drawing.Point(274, 58);
            this.rdoCrmGender.Name = "rdoCrmGender";
            this.rdoCrmGender.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoCrmGender.Properties.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.rdoCrmGender.Properties.Appearance.Options.UseBackColor = true;
            this.rdoCrmGender.Properties.Appearance.Options.UseFont = true;
            this.rdoCrmGender.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Malgun Gothic", 9.75F);
            this.rdoCrmGender.Properties.AppearanceDisabled.Options.UseFont = true;
            this.rdoCrmGender.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rdoCrmGender.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "남"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "여")});
            this.rdoCrmGender.Size = new System.Drawing.Size(80, 26);
            this.rdoCrmGender.TabIndex = 16;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("GulimChe", 9F);
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.AppearanceTitle.Font = new System.Drawing.Font("GulimChe", 9F);
            this.toolTipController1.AppearanceTitle.Options.UseFont = true;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.PnlIntroducer);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.pnlTree);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(857, 181);
            this.splitContainerControl2.SplitterPosition = 642;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // CRMTp_Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl2);
            this.Font = new System.Drawing.Font("Malgun Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.Name = "CRMTp_Main";
            this.Size = new System.Drawing.Size(857, 181);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTree)).EndInit();
            this.pnlTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrCrm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlIntroducer)).EndInit();
            this.PnlIntroducer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNChartID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmDong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCrmRst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCRMRst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmPeopleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmCellPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmAddr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntroNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCrmCTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoCrmGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTree;
        private DevExpress.XtraTreeList.TreeList TrCrm;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn18;
        private DevExpress.XtraEditors.PanelControl PnlIntroducer;
        private DevExpress.XtraEditors.ComboBoxEdit cboCRMRst;
        private DevExpress.XtraEditors.TextEdit txtCrmPeopleType;
        private DevExpress.XtraEditors.TextEdit txtIntroID;
        private DevExpress.XtraEditors.RadioGroup rdoCrmGender;
        private DevExpress.XtraEditors.TextEdit txtCrmAddr;
        private DevExpress.XtraEditors.TextEdit txtCrmName;
        private DevExpress.XtraEditors.TextEdit txtCrmCellPhone;
        private DevExpress.XtraEditors.TextEdit txtCrmAddr2;
        private DevExpress.XtraEditors.SimpleButton btnCrmFind;
        private DevExpress.XtraEditors.TextEdit txtCrmID;
        private DevExpress.XtraEditors.TextEdit txtCrmTelNo;
        private DevExpress.XtraEditors.TextEdit txtNChartID;
        private DevExpress.XtraEditors.TextEdit txtCrmZipCode;
        private DevExpress.XtraEditors.TextEdit txtCrmCTelNo;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private ucDateTimePicker ucDateTimePicker1;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit lblCrmRst;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevExpress.XtraEditors.TextEdit txtIntroNote;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.ButtonEdit txtCrmDong;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDel;
    }
}
