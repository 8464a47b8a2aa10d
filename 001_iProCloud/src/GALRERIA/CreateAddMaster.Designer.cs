namespace iProCloud.GALRERIA
{
    partial class CreateAddMaster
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHoardDiv = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.LblCodeDiv = new DevExpress.XtraEditors.LabelControl();
            this.LblPrice = new DevExpress.XtraEditors.LabelControl();
            this.LblPoint = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.DteDate = new DevExpress.XtraEditors.DateEdit();
            this.txtMaxPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.LblMax = new DevExpress.XtraEditors.LabelControl();
            this.LblBuy = new DevExpress.XtraEditors.LabelControl();
            this.cmdOkButton = new iProCloud.iProControl.ComControl.IButton();
            this.cmdCancelButton = new iProCloud.iProControl.ComControl.IButton();
            this.cboHoardDiv = new iProCloud.iProControl.ucCombo();
            this.CboMedipayDiv = new iProCloud.iProControl.ucCombo();
            this.CboItem = new iProCloud.iProControl.ucCombo();
            this.CboClause = new iProCloud.iProControl.ucCombo();
            this.CboCodeDiv = new iProCloud.iProControl.ucCombo();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdOkButton);
            this.panel1.Controls.Add(this.cmdCancelButton);
            this.panel1.Controls.Add(this.lblHoardDiv);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.LblCodeDiv);
            this.panel1.Controls.Add(this.LblPrice);
            this.panel1.Controls.Add(this.LblPoint);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.cboHoardDiv);
            this.panel1.Controls.Add(this.CboMedipayDiv);
            this.panel1.Controls.Add(this.CboItem);
            this.panel1.Controls.Add(this.CboClause);
            this.panel1.Controls.Add(this.CboCodeDiv);
            this.panel1.Controls.Add(this.DteDate);
            this.panel1.Controls.Add(this.txtMaxPrice);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.txtCode);
            this.panel1.Controls.Add(this.LblMax);
            this.panel1.Controls.Add(this.LblBuy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 446);
            this.panel1.TabIndex = 1094;
            // 
            // lblHoardDiv
            // 
            this.lblHoardDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoardDiv.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblHoardDiv.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHoardDiv.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHoardDiv.Appearance.Options.UseBackColor = true;
            this.lblHoardDiv.Appearance.Options.UseFont = true;
            this.lblHoardDiv.Appearance.Options.UseForeColor = true;
            this.lblHoardDiv.Appearance.Options.UseTextOptions = true;
            this.lblHoardDiv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblHoardDiv.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblHoardDiv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHoardDiv.LineColor = System.Drawing.Color.Transparent;
            this.lblHoardDiv.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblHoardDiv.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblHoardDiv.Location = new System.Drawing.Point(15, 324);
            this.lblHoardDiv.Margin = new System.Windows.Forms.Padding(4);
            this.lblHoardDiv.Name = "lblHoardDiv";
            this.lblHoardDiv.Size = new System.Drawing.Size(56, 17);
            this.lblHoardDiv.TabIndex = 1120;
            this.lblHoardDiv.Text = "퇴장방지";
            this.lblHoardDiv.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.LineColor = System.Drawing.Color.Transparent;
            this.labelControl13.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl13.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl13.Location = new System.Drawing.Point(15, 292);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(56, 17);
            this.labelControl13.TabIndex = 1118;
            this.labelControl13.Text = "급여구분";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.LineColor = System.Drawing.Color.Transparent;
            this.labelControl11.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl11.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl11.Location = new System.Drawing.Point(15, 261);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(14, 17);
            this.labelControl11.TabIndex = 1106;
            this.labelControl11.Text = "목";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.LineColor = System.Drawing.Color.Transparent;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.Location = new System.Drawing.Point(15, 225);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(14, 17);
            this.labelControl7.TabIndex = 1107;
            this.labelControl7.Text = "항";
            // 
            // LblCodeDiv
            // 
            this.LblCodeDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCodeDiv.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblCodeDiv.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblCodeDiv.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblCodeDiv.Appearance.Options.UseBackColor = true;
            this.LblCodeDiv.Appearance.Options.UseFont = true;
            this.LblCodeDiv.Appearance.Options.UseForeColor = true;
            this.LblCodeDiv.Appearance.Options.UseTextOptions = true;
            this.LblCodeDiv.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblCodeDiv.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblCodeDiv.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblCodeDiv.LineColor = System.Drawing.Color.Transparent;
            this.LblCodeDiv.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.LblCodeDiv.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LblCodeDiv.Location = new System.Drawing.Point(15, 188);
            this.LblCodeDiv.Margin = new System.Windows.Forms.Padding(4);
            this.LblCodeDiv.Name = "LblCodeDiv";
            this.LblCodeDiv.Size = new System.Drawing.Size(56, 17);
            this.LblCodeDiv.TabIndex = 1115;
            this.LblCodeDiv.Text = "코드구분";
            // 
            // LblPrice
            // 
            this.LblPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPrice.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblPrice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblPrice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblPrice.Appearance.Options.UseBackColor = true;
            this.LblPrice.Appearance.Options.UseFont = true;
            this.LblPrice.Appearance.Options.UseForeColor = true;
            this.LblPrice.Appearance.Options.UseTextOptions = true;
            this.LblPrice.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblPrice.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblPrice.LineColor = System.Drawing.Color.Transparent;
            this.LblPrice.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.LblPrice.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LblPrice.Location = new System.Drawing.Point(15, 154);
            this.LblPrice.Margin = new System.Windows.Forms.Padding(4);
            this.LblPrice.Name = "LblPrice";
            this.LblPrice.Size = new System.Drawing.Size(42, 17);
            this.LblPrice.TabIndex = 1116;
            this.LblPrice.Text = "상한가";
            // 
            // LblPoint
            // 
            this.LblPoint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPoint.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblPoint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LblPoint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblPoint.Appearance.Options.UseBackColor = true;
            this.LblPoint.Appearance.Options.UseFont = true;
            this.LblPoint.Appearance.Options.UseForeColor = true;
            this.LblPoint.Appearance.Options.UseTextOptions = true;
            this.LblPoint.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblPoint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblPoint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblPoint.LineColor = System.Drawing.Color.Transparent;
            this.LblPoint.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.LblPoint.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LblPoint.Location = new System.Drawing.Point(15, 119);
            this.LblPoint.Margin = new System.Windows.Forms.Padding(4);
            this.LblPoint.Name = "LblPoint";
            this.LblPoint.Size = new System.Drawing.Size(44, 17);
            this.LblPoint.TabIndex = 1117;
            this.LblPoint.Text = "수    가";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.LineColor = System.Drawing.Color.Transparent;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.Location = new System.Drawing.Point(15, 88);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 17);
            this.labelControl3.TabIndex = 1110;
            this.labelControl3.Text = "이    름";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.LineColor = System.Drawing.Color.Transparent;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.Location = new System.Drawing.Point(15, 53);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 17);
            this.labelControl2.TabIndex = 1111;
            this.labelControl2.Text = "코    드";
            // 
            // labelControl18
            // 
            this.labelControl18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl18.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseBackColor = true;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl18.LineColor = System.Drawing.Color.Transparent;
            this.labelControl18.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.labelControl18.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl18.Location = new System.Drawing.Point(15, 20);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(44, 17);
            this.labelControl18.TabIndex = 1113;
            this.labelControl18.Text = "날    짜";
            // 
            // DteDate
            // 
            this.DteDate.EditValue = null;
            this.DteDate.Location = new System.Drawing.Point(82, 14);
            this.DteDate.Margin = new System.Windows.Forms.Padding(4);
            this.DteDate.Name = "DteDate";
            this.DteDate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.DteDate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.DteDate.Properties.Appearance.Options.UseBackColor = true;
            this.DteDate.Properties.Appearance.Options.UseForeColor = true;
            this.DteDate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.DteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DteDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.DteDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DteDate.Properties.ValidateOnEnterKey = true;
            this.DteDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.DteDate.Size = new System.Drawing.Size(162, 26);
            this.DteDate.TabIndex = 0;
            // 
            // txtMaxPrice
            // 
            this.txtMaxPrice.EditValue = "";
            this.txtMaxPrice.Location = new System.Drawing.Point(82, 149);
            this.txtMaxPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtMaxPrice.Name = "txtMaxPrice";
            this.txtMaxPrice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtMaxPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtMaxPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtMaxPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtMaxPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMaxPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMaxPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtMaxPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMaxPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtMaxPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtMaxPrice.Properties.ValidateOnEnterKey = true;
            this.txtMaxPrice.Size = new System.Drawing.Size(103, 26);
            this.txtMaxPrice.TabIndex = 5;
            // 
            // txtPrice
            // 
            this.txtPrice.EditValue = "";
            this.txtPrice.Location = new System.Drawing.Point(82, 114);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(4);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtPrice.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtPrice.Properties.ValidateOnEnterKey = true;
            this.txtPrice.Size = new System.Drawing.Size(103, 26);
            this.txtPrice.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.EditValue = "";
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtName.Location = new System.Drawing.Point(82, 81);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtName.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.Appearance.Options.UseForeColor = true;
            this.txtName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtName.Properties.ValidateOnEnterKey = true;
            this.txtName.Size = new System.Drawing.Size(162, 26);
            this.txtName.TabIndex = 2;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // txtCode
            // 
            this.txtCode.EditValue = "";
            this.txtCode.Location = new System.Drawing.Point(82, 47);
            this.txtCode.Margin = new System.Windows.Forms.Padding(4);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCode.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtCode.Properties.Appearance.Options.UseForeColor = true;
            this.txtCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txtCode.Properties.MaxLength = 9;
            this.txtCode.Properties.ValidateOnEnterKey = true;
            this.txtCode.Size = new System.Drawing.Size(162, 26);
            this.txtCode.TabIndex = 1;
            this.txtCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCode_KeyDown);
            // 
            // LblMax
            // 
            this.LblMax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblMax.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblMax.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblMax.Appearance.Options.UseBackColor = true;
            this.LblMax.Appearance.Options.UseForeColor = true;
            this.LblMax.Appearance.Options.UseTextOptions = true;
            this.LblMax.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblMax.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblMax.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblMax.LineColor = System.Drawing.Color.Transparent;
            this.LblMax.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.LblMax.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LblMax.Location = new System.Drawing.Point(189, 154);
            this.LblMax.Margin = new System.Windows.Forms.Padding(4);
            this.LblMax.Name = "LblMax";
            this.LblMax.Size = new System.Drawing.Size(70, 17);
            this.LblMax.TabIndex = 1112;
            this.LblMax.Text = "고시상한가";
            this.LblMax.Visible = false;
            // 
            // LblBuy
            // 
            this.LblBuy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LblBuy.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LblBuy.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblBuy.Appearance.Options.UseBackColor = true;
            this.LblBuy.Appearance.Options.UseForeColor = true;
            this.LblBuy.Appearance.Options.UseTextOptions = true;
            this.LblBuy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblBuy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblBuy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblBuy.LineColor = System.Drawing.Color.Transparent;
            this.LblBuy.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.LblBuy.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.LblBuy.Location = new System.Drawing.Point(189, 119);
            this.LblBuy.Margin = new System.Windows.Forms.Padding(4);
            this.LblBuy.Name = "LblBuy";
            this.LblBuy.Size = new System.Drawing.Size(56, 17);
            this.LblBuy.TabIndex = 1114;
            this.LblBuy.Text = "실구입가";
            this.LblBuy.Visible = false;
            // 
            // cmdOkButton
            // 
            this.cmdOkButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.cmdOkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOkButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmdOkButton.ForeColor = System.Drawing.Color.White;
            this.cmdOkButton.Location = new System.Drawing.Point(16, 362);
            this.cmdOkButton.Margin = new System.Windows.Forms.Padding(4);
            this.cmdOkButton.Name = "cmdOkButton";
            this.cmdOkButton.Size = new System.Drawing.Size(143, 46);
            this.cmdOkButton.TabIndex = 1122;
            this.cmdOkButton.Text = "저장/닫기";
            this.cmdOkButton.UseVisualStyleBackColor = false;
            this.cmdOkButton.Click += new System.EventHandler(this.cmdOkButton_Click);
            // 
            // cmdCancelButton
            // 
            this.cmdCancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.cmdCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancelButton.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmdCancelButton.ForeColor = System.Drawing.Color.Black;
            this.cmdCancelButton.Location = new System.Drawing.Point(167, 362);
            this.cmdCancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.cmdCancelButton.Name = "cmdCancelButton";
            this.cmdCancelButton.Size = new System.Drawing.Size(77, 46);
            this.cmdCancelButton.TabIndex = 1121;
            this.cmdCancelButton.Text = "닫기";
            this.cmdCancelButton.UseVisualStyleBackColor = false;
            this.cmdCancelButton.Click += new System.EventHandler(this.cmdCancelButton_Click);
            // 
            // cboHoardDiv
            // 
            this.cboHoardDiv.AllowMouseWheel = true;
            this.cboHoardDiv.BackColor = System.Drawing.SystemColors.Control;
            this.cboHoardDiv.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboHoardDiv.ComboTextEdit = false;
            this.cboHoardDiv.ComboWith = 248;
            this.cboHoardDiv.DorpDownRows = 7;
            this.cboHoardDiv.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboHoardDiv.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.cboHoardDiv.Location = new System.Drawing.Point(82, 320);
            this.cboHoardDiv.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.cboHoardDiv.Name = "cboHoardDiv";
            this.cboHoardDiv.PopupWidth = -1;
            this.cboHoardDiv.SearchBgColor = System.Drawing.Color.Empty;
            this.cboHoardDiv.SearchCode = "";
            this.cboHoardDiv.SearchForeColor = System.Drawing.Color.Black;
            this.cboHoardDiv.SearchIndex = 0;
            this.cboHoardDiv.SearchName = "";
            this.cboHoardDiv.Size = new System.Drawing.Size(162, 26);
            this.cboHoardDiv.TabIndex = 1119;
            this.cboHoardDiv.Visible = false;
            // 
            // CboMedipayDiv
            // 
            this.CboMedipayDiv.AllowMouseWheel = true;
            this.CboMedipayDiv.BackColor = System.Drawing.SystemColors.Control;
            this.CboMedipayDiv.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboMedipayDiv.ComboTextEdit = false;
            this.CboMedipayDiv.ComboWith = 248;
            this.CboMedipayDiv.DorpDownRows = 7;
            this.CboMedipayDiv.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboMedipayDiv.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboMedipayDiv.Location = new System.Drawing.Point(82, 287);
            this.CboMedipayDiv.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboMedipayDiv.Name = "CboMedipayDiv";
            this.CboMedipayDiv.PopupWidth = -1;
            this.CboMedipayDiv.SearchBgColor = System.Drawing.Color.Empty;
            this.CboMedipayDiv.SearchCode = "";
            this.CboMedipayDiv.SearchForeColor = System.Drawing.Color.Black;
            this.CboMedipayDiv.SearchIndex = 0;
            this.CboMedipayDiv.SearchName = "";
            this.CboMedipayDiv.Size = new System.Drawing.Size(162, 26);
            this.CboMedipayDiv.TabIndex = 9;
            // 
            // CboItem
            // 
            this.CboItem.AllowMouseWheel = true;
            this.CboItem.BackColor = System.Drawing.SystemColors.Control;
            this.CboItem.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboItem.ComboTextEdit = false;
            this.CboItem.ComboWith = 248;
            this.CboItem.DorpDownRows = 7;
            this.CboItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboItem.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboItem.Location = new System.Drawing.Point(82, 253);
            this.CboItem.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboItem.Name = "CboItem";
            this.CboItem.PopupWidth = -1;
            this.CboItem.SearchBgColor = System.Drawing.Color.Empty;
            this.CboItem.SearchCode = "";
            this.CboItem.SearchForeColor = System.Drawing.Color.Black;
            this.CboItem.SearchIndex = 0;
            this.CboItem.SearchName = "";
            this.CboItem.Size = new System.Drawing.Size(162, 26);
            this.CboItem.TabIndex = 8;
            // 
            // CboClause
            // 
            this.CboClause.AllowMouseWheel = true;
            this.CboClause.BackColor = System.Drawing.SystemColors.Control;
            this.CboClause.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboClause.ComboTextEdit = false;
            this.CboClause.ComboWith = 248;
            this.CboClause.DorpDownRows = 7;
            this.CboClause.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboClause.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboClause.Location = new System.Drawing.Point(82, 219);
            this.CboClause.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboClause.Name = "CboClause";
            this.CboClause.PopupWidth = -1;
            this.CboClause.SearchBgColor = System.Drawing.Color.Empty;
            this.CboClause.SearchCode = "";
            this.CboClause.SearchForeColor = System.Drawing.Color.Black;
            this.CboClause.SearchIndex = 0;
            this.CboClause.SearchName = "";
            this.CboClause.Size = new System.Drawing.Size(162, 26);
            this.CboClause.TabIndex = 7;
            this.CboClause.DTComboSelectedValue += new iProCloud.iProControl.ucCombo.ComboBoxEventHandler(this.CboClause_DTComboSelectedValue);
            // 
            // CboCodeDiv
            // 
            this.CboCodeDiv.AllowMouseWheel = true;
            this.CboCodeDiv.BackColor = System.Drawing.SystemColors.Control;
            this.CboCodeDiv.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.CboCodeDiv.ComboTextEdit = false;
            this.CboCodeDiv.ComboWith = 248;
            this.CboCodeDiv.DorpDownRows = 7;
            this.CboCodeDiv.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CboCodeDiv.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.CboCodeDiv.Location = new System.Drawing.Point(82, 184);
            this.CboCodeDiv.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CboCodeDiv.Name = "CboCodeDiv";
            this.CboCodeDiv.PopupWidth = -1;
            this.CboCodeDiv.SearchBgColor = System.Drawing.Color.Empty;
            this.CboCodeDiv.SearchCode = "";
            this.CboCodeDiv.SearchForeColor = System.Drawing.Color.Black;
            this.CboCodeDiv.SearchIndex = 0;
            this.CboCodeDiv.SearchName = "";
            this.CboCodeDiv.Size = new System.Drawing.Size(162, 26);
            this.CboCodeDiv.TabIndex = 6;
            // 
            // CreateAddMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(276, 446);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateAddMaster";
            this.Text = "추가";
            this.Shown += new System.EventHandler(this.CreateAddMaster_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DteDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl LblCodeDiv;
        private DevExpress.XtraEditors.LabelControl LblPrice;
        private DevExpress.XtraEditors.LabelControl LblPoint;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private iProCloud.iProControl.ucCombo cboHoardDiv;
        private iProCloud.iProControl.ucCombo CboMedipayDiv;
        private iProCloud.iProControl.ucCombo CboItem;
        private iProCloud.iProControl.ucCombo CboClause;
        private iProCloud.iProControl.ucCombo CboCodeDiv;
        private DevExpress.XtraEditors.DateEdit DteDate;
        private DevExpress.XtraEditors.TextEdit txtMaxPrice;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl LblMax;
        private DevExpress.XtraEditors.LabelControl LblBuy;
        private DevExpress.XtraEditors.LabelControl lblHoardDiv;
        private iProCloud.iProControl.ComControl.IButton cmdOkButton;
        private iProCloud.iProControl.ComControl.IButton cmdCancelButton;
    }
}
