namespace iProCloud.TX
{
    partial class CreateOral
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateOral));
            this.grdDate = new DevExpress.XtraGrid.GridControl();
            this.grdDateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlHead = new System.Windows.Forms.Panel();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCallO = new DevExpress.XtraEditors.SimpleButton();
            this.btnCallT = new DevExpress.XtraEditors.SimpleButton();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.BtnNumC = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPre = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum11 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum7 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNum6 = new DevExpress.XtraEditors.SimpleButton();
            this.txtOHENote = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtTbi = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtDMF = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtF = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtD = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp6 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp5 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp4 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhp1 = new DevExpress.XtraEditors.SpinEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.panel17 = new System.Windows.Forms.Panel();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit12 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtPhpIndex = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe6 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe5 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe4 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe3 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLoe1 = new DevExpress.XtraEditors.SpinEdit();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panel12 = new System.Windows.Forms.Panel();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtOHIIndex2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ucTeethOHI1 = new iProCloud.iProControl.ExamControl.ucTeethOHI();
            this.txtOHIIndex = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmDeletePlan = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).BeginInit();
            this.pnlHead.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOHENote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTbi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDMF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp1.Properties)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhpIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOHIIndex2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOHIIndex.Properties)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDate
            // 
            this.grdDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdDate.Location = new System.Drawing.Point(4, 47);
            this.grdDate.MainView = this.grdDateView;
            this.grdDate.MinimumSize = new System.Drawing.Size(78, 300);
            this.grdDate.Name = "grdDate";
            this.grdDate.Size = new System.Drawing.Size(120, 717);
            this.grdDate.TabIndex = 5;
            this.grdDate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDateView});
            // 
            // grdDateView
            // 
            this.grdDateView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.grdDateView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdDateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn67,
            this.gridColumn120});
            this.grdDateView.GridControl = this.grdDate;
            this.grdDateView.Name = "grdDateView";
            this.grdDateView.OptionsBehavior.Editable = false;
            this.grdDateView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdDateView.OptionsView.ColumnAutoWidth = false;
            this.grdDateView.OptionsView.ShowGroupPanel = false;
            this.grdDateView.OptionsView.ShowIndicator = false;
            this.grdDateView.RowHeight = 25;
            this.grdDateView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.grdDateView_InitNewRow);
            this.grdDateView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdDateView_FocusedRowChanged);
            // 
            // gridColumn67
            // 
            this.gridColumn67.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn67.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn67.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn67.AppearanceHeader.Options.UseFont = true;
            this.gridColumn67.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn67.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn67.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn67.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn67.Caption = "날짜";
            this.gridColumn67.FieldName = "Date";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn67.OptionsFilter.AllowFilter = false;
            this.gridColumn67.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 0;
            this.gridColumn67.Width = 95;
            // 
            // gridColumn120
            // 
            this.gridColumn120.Caption = "마스터키";
            this.gridColumn120.FieldName = "MasterKey";
            this.gridColumn120.Name = "gridColumn120";
            // 
            // pnlHead
            // 
            this.pnlHead.Controls.Add(this.btnNew);
            this.pnlHead.Controls.Add(this.grdDate);
            this.pnlHead.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHead.Location = new System.Drawing.Point(0, 0);
            this.pnlHead.Name = "pnlHead";
            this.pnlHead.Size = new System.Drawing.Size(128, 770);
            this.pnlHead.TabIndex = 6;
            // 
            // btnNew
            // 
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.btnNew.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseBorderColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNew.Location = new System.Drawing.Point(4, 2);
            this.btnNew.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnNew.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(120, 39);
            this.btnNew.TabIndex = 17;
            this.btnNew.Text = "새 구강건강교육";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCallO);
            this.panel1.Controls.Add(this.btnCallT);
            this.panel1.Controls.Add(this.panel19);
            this.panel1.Controls.Add(this.panel18);
            this.panel1.Controls.Add(this.txtOHENote);
            this.panel1.Controls.Add(this.labelControl27);
            this.panel1.Controls.Add(this.txtTbi);
            this.panel1.Controls.Add(this.labelControl26);
            this.panel1.Controls.Add(this.txtDMF);
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControl12);
            this.panel1.Controls.Add(this.txtF);
            this.panel1.Controls.Add(this.labelControl24);
            this.panel1.Controls.Add(this.txtM);
            this.panel1.Controls.Add(this.labelControl25);
            this.panel1.Controls.Add(this.txtD);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.txtPhp6);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.txtPhp5);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.txtPhp4);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Controls.Add(this.txtPhp3);
            this.panel1.Controls.Add(this.labelControl6);
            this.panel1.Controls.Add(this.txtPhp2);
            this.panel1.Controls.Add(this.labelControl7);
            this.panel1.Controls.Add(this.txtPhp1);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.txtPhpIndex);
            this.panel1.Controls.Add(this.labelControl23);
            this.panel1.Controls.Add(this.labelControl18);
            this.panel1.Controls.Add(this.TxtLoe6);
            this.panel1.Controls.Add(this.labelControl19);
            this.panel1.Controls.Add(this.TxtLoe5);
            this.panel1.Controls.Add(this.labelControl17);
            this.panel1.Controls.Add(this.TxtLoe4);
            this.panel1.Controls.Add(this.labelControl16);
            this.panel1.Controls.Add(this.TxtLoe3);
            this.panel1.Controls.Add(this.labelControl15);
            this.panel1.Controls.Add(this.TxtLoe2);
            this.panel1.Controls.Add(this.labelControl14);
            this.panel1.Controls.Add(this.TxtLoe1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtOHIIndex2);
            this.panel1.Controls.Add(this.labelControl13);
            this.panel1.Controls.Add(this.ucTeethOHI1);
            this.panel1.Controls.Add(this.txtOHIIndex);
            this.panel1.Controls.Add(this.labelControl5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(128, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 770);
            this.panel1.TabIndex = 7;
            // 
            // btnCallO
            // 
            this.btnCallO.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCallO.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnCallO.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCallO.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCallO.Appearance.Options.UseBackColor = true;
            this.btnCallO.Appearance.Options.UseBorderColor = true;
            this.btnCallO.Appearance.Options.UseFont = true;
            this.btnCallO.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCallO.Location = new System.Drawing.Point(638, 483);
            this.btnCallO.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCallO.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCallO.Name = "btnCallO";
            this.btnCallO.Size = new System.Drawing.Size(77, 21);
            this.btnCallO.TabIndex = 163;
            this.btnCallO.Text = "상용구";
            this.btnCallO.Click += new System.EventHandler(this.btnCallO_Click);
            // 
            // btnCallT
            // 
            this.btnCallT.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCallT.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnCallT.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCallT.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCallT.Appearance.Options.UseBackColor = true;
            this.btnCallT.Appearance.Options.UseBorderColor = true;
            this.btnCallT.Appearance.Options.UseFont = true;
            this.btnCallT.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCallT.Location = new System.Drawing.Point(262, 483);
            this.btnCallT.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCallT.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCallT.Name = "btnCallT";
            this.btnCallT.Size = new System.Drawing.Size(77, 21);
            this.btnCallT.TabIndex = 162;
            this.btnCallT.Text = "상용구";
            this.btnCallT.Click += new System.EventHandler(this.btnCallT_Click);
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Controls.Add(this.btnPrint);
            this.panel19.Controls.Add(this.btnOk);
            this.panel19.Controls.Add(this.btnCancel);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 721);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(742, 49);
            this.panel19.TabIndex = 161;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnPrint.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Appearance.Options.UseBackColor = true;
            this.btnPrint.Appearance.Options.UseBorderColor = true;
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPrint.Location = new System.Drawing.Point(573, 8);
            this.btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(77, 33);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "인쇄";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOk.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.btnOk.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnOk.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOk.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.Appearance.Options.UseBorderColor = true;
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Appearance.Options.UseForeColor = true;
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnOk.Location = new System.Drawing.Point(411, 8);
            this.btnOk.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnOk.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(156, 33);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "저장";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnCancel.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseBorderColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnCancel.Location = new System.Drawing.Point(654, 8);
            this.btnCancel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 33);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "닫기";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Controls.Add(this.BtnNumC);
            this.panel18.Controls.Add(this.btnNext);
            this.panel18.Controls.Add(this.btnPre);
            this.panel18.Controls.Add(this.BtnNum11);
            this.panel18.Controls.Add(this.BtnNum1);
            this.panel18.Controls.Add(this.BtnNum2);
            this.panel18.Controls.Add(this.BtnNum4);
            this.panel18.Controls.Add(this.BtnNum3);
            this.panel18.Controls.Add(this.BtnNum9);
            this.panel18.Controls.Add(this.BtnNum7);
            this.panel18.Controls.Add(this.BtnNum8);
            this.panel18.Controls.Add(this.BtnNum5);
            this.panel18.Controls.Add(this.BtnNum6);
            this.panel18.Location = new System.Drawing.Point(514, 202);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(201, 199);
            this.panel18.TabIndex = 160;
            // 
            // BtnNumC
            // 
            this.BtnNumC.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.BtnNumC.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.BtnNumC.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNumC.Appearance.Options.UseBackColor = true;
            this.BtnNumC.Appearance.Options.UseBorderColor = true;
            this.BtnNumC.Appearance.Options.UseFont = true;
            this.BtnNumC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNumC.Location = new System.Drawing.Point(131, 171);
            this.BtnNumC.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNumC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNumC.Name = "BtnNumC";
            this.BtnNumC.Size = new System.Drawing.Size(52, 24);
            this.BtnNumC.TabIndex = 172;
            this.BtnNumC.Text = "DEL";
            this.BtnNumC.Click += new System.EventHandler(this.BtnNumC_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnNext.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.btnNext.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.Appearance.Options.UseBorderColor = true;
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnNext.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNext.ImageOptions.SvgImage")));
            this.btnNext.Location = new System.Drawing.Point(130, 128);
            this.btnNext.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnNext.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(54, 39);
            this.btnNext.TabIndex = 171;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPre
            // 
            this.btnPre.Appearance.BackColor = System.Drawing.Color.FromArgb(146, 174, 207);
            this.btnPre.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.btnPre.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPre.Appearance.Options.UseBackColor = true;
            this.btnPre.Appearance.Options.UseBorderColor = true;
            this.btnPre.Appearance.Options.UseFont = true;
            this.btnPre.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnPre.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPre.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPre.ImageOptions.SvgImage")));
            this.btnPre.Location = new System.Drawing.Point(15, 128);
            this.btnPre.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.btnPre.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(54, 39);
            this.btnPre.TabIndex = 169;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // BtnNum11
            // 
            this.BtnNum11.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum11.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum11.Appearance.Options.UseBackColor = true;
            this.BtnNum11.Appearance.Options.UseBorderColor = true;
            this.BtnNum11.Appearance.Options.UseFont = true;
            this.BtnNum11.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum11.Location = new System.Drawing.Point(73, 128);
            this.BtnNum11.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum11.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum11.Name = "BtnNum11";
            this.BtnNum11.Size = new System.Drawing.Size(54, 39);
            this.BtnNum11.TabIndex = 170;
            this.BtnNum11.Text = "0";
            this.BtnNum11.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum1
            // 
            this.BtnNum1.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum1.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum1.Appearance.Options.UseBackColor = true;
            this.BtnNum1.Appearance.Options.UseBorderColor = true;
            this.BtnNum1.Appearance.Options.UseFont = true;
            this.BtnNum1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum1.Location = new System.Drawing.Point(15, 5);
            this.BtnNum1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum1.Name = "BtnNum1";
            this.BtnNum1.Size = new System.Drawing.Size(54, 38);
            this.BtnNum1.TabIndex = 163;
            this.BtnNum1.Text = "1";
            this.BtnNum1.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum2
            // 
            this.BtnNum2.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum2.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum2.Appearance.Options.UseBackColor = true;
            this.BtnNum2.Appearance.Options.UseBorderColor = true;
            this.BtnNum2.Appearance.Options.UseFont = true;
            this.BtnNum2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum2.Location = new System.Drawing.Point(73, 5);
            this.BtnNum2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum2.Name = "BtnNum2";
            this.BtnNum2.Size = new System.Drawing.Size(54, 38);
            this.BtnNum2.TabIndex = 164;
            this.BtnNum2.Text = "2";
            this.BtnNum2.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum4
            // 
            this.BtnNum4.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum4.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum4.Appearance.Options.UseBackColor = true;
            this.BtnNum4.Appearance.Options.UseBorderColor = true;
            this.BtnNum4.Appearance.Options.UseFont = true;
            this.BtnNum4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum4.Location = new System.Drawing.Point(15, 46);
            this.BtnNum4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum4.Name = "BtnNum4";
            this.BtnNum4.Size = new System.Drawing.Size(54, 38);
            this.BtnNum4.TabIndex = 165;
            this.BtnNum4.Text = "4";
            this.BtnNum4.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum3
            // 
            this.BtnNum3.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum3.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum3.Appearance.Options.UseBackColor = true;
            this.BtnNum3.Appearance.Options.UseBorderColor = true;
            this.BtnNum3.Appearance.Options.UseFont = true;
            this.BtnNum3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum3.Location = new System.Drawing.Point(130, 5);
            this.BtnNum3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum3.Name = "BtnNum3";
            this.BtnNum3.Size = new System.Drawing.Size(54, 38);
            this.BtnNum3.TabIndex = 160;
            this.BtnNum3.Text = "3";
            this.BtnNum3.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum9
            // 
            this.BtnNum9.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum9.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum9.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum9.Appearance.Options.UseBackColor = true;
            this.BtnNum9.Appearance.Options.UseBorderColor = true;
            this.BtnNum9.Appearance.Options.UseFont = true;
            this.BtnNum9.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum9.Location = new System.Drawing.Point(130, 87);
            this.BtnNum9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum9.Name = "BtnNum9";
            this.BtnNum9.Size = new System.Drawing.Size(54, 38);
            this.BtnNum9.TabIndex = 168;
            this.BtnNum9.Text = "9";
            this.BtnNum9.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum7
            // 
            this.BtnNum7.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum7.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum7.Appearance.Options.UseBackColor = true;
            this.BtnNum7.Appearance.Options.UseBorderColor = true;
            this.BtnNum7.Appearance.Options.UseFont = true;
            this.BtnNum7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum7.Location = new System.Drawing.Point(15, 87);
            this.BtnNum7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum7.Name = "BtnNum7";
            this.BtnNum7.Size = new System.Drawing.Size(54, 38);
            this.BtnNum7.TabIndex = 161;
            this.BtnNum7.Text = "7";
            this.BtnNum7.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum8
            // 
            this.BtnNum8.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum8.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum8.Appearance.Options.UseBackColor = true;
            this.BtnNum8.Appearance.Options.UseBorderColor = true;
            this.BtnNum8.Appearance.Options.UseFont = true;
            this.BtnNum8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum8.Location = new System.Drawing.Point(73, 87);
            this.BtnNum8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum8.Name = "BtnNum8";
            this.BtnNum8.Size = new System.Drawing.Size(54, 38);
            this.BtnNum8.TabIndex = 167;
            this.BtnNum8.Text = "8";
            this.BtnNum8.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum5
            // 
            this.BtnNum5.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum5.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum5.Appearance.Options.UseBackColor = true;
            this.BtnNum5.Appearance.Options.UseBorderColor = true;
            this.BtnNum5.Appearance.Options.UseFont = true;
            this.BtnNum5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum5.Location = new System.Drawing.Point(73, 46);
            this.BtnNum5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum5.Name = "BtnNum5";
            this.BtnNum5.Size = new System.Drawing.Size(54, 38);
            this.BtnNum5.TabIndex = 162;
            this.BtnNum5.Text = "5";
            this.BtnNum5.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // BtnNum6
            // 
            this.BtnNum6.Appearance.BackColor = System.Drawing.Color.FromArgb(123, 135, 209);
            this.BtnNum6.Appearance.BorderColor = System.Drawing.Color.FromArgb(63, 75, 149);
            this.BtnNum6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnNum6.Appearance.Options.UseBackColor = true;
            this.BtnNum6.Appearance.Options.UseBorderColor = true;
            this.BtnNum6.Appearance.Options.UseFont = true;
            this.BtnNum6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnNum6.Location = new System.Drawing.Point(130, 46);
            this.BtnNum6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.BtnNum6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnNum6.Name = "BtnNum6";
            this.BtnNum6.Size = new System.Drawing.Size(54, 38);
            this.BtnNum6.TabIndex = 166;
            this.BtnNum6.Text = "6";
            this.BtnNum6.Click += new System.EventHandler(this.BtnNum1_Click);
            // 
            // txtOHENote
            // 
            this.txtOHENote.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtOHENote.Location = new System.Drawing.Point(413, 509);
            this.txtOHENote.Name = "txtOHENote";
            this.txtOHENote.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtOHENote.Properties.Appearance.Options.UseForeColor = true;
            this.txtOHENote.Size = new System.Drawing.Size(304, 144);
            this.txtOHENote.TabIndex = 17;
            this.txtOHENote.Enter += new System.EventHandler(this.txtOHENote_Enter);
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(395, 483);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(120, 20);
            this.labelControl27.TabIndex = 145;
            this.labelControl27.Text = "구강건강교육안내";
            // 
            // txtTbi
            // 
            this.txtTbi.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTbi.Location = new System.Drawing.Point(36, 509);
            this.txtTbi.Name = "txtTbi";
            this.txtTbi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTbi.Properties.Appearance.Options.UseForeColor = true;
            this.txtTbi.Size = new System.Drawing.Size(304, 144);
            this.txtTbi.TabIndex = 16;
            this.txtTbi.Enter += new System.EventHandler(this.txtTbi_Enter);
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(25, 483);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(24, 20);
            this.labelControl26.TabIndex = 143;
            this.labelControl26.Text = "TBI";
            // 
            // txtDMF
            // 
            this.txtDMF.Location = new System.Drawing.Point(75, 437);
            this.txtDMF.Name = "txtDMF";
            this.txtDMF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtDMF.Properties.Appearance.Options.UseFont = true;
            this.txtDMF.Properties.ReadOnly = true;
            this.txtDMF.Size = new System.Drawing.Size(48, 24);
            this.txtDMF.TabIndex = 142;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(25, 440);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(42, 20);
            this.labelControl11.TabIndex = 141;
            this.labelControl11.Text = "DMF :";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(424, 440);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(55, 20);
            this.labelControl12.TabIndex = 140;
            this.labelControl12.Text = "충전(F) :";
            // 
            // txtF
            // 
            this.txtF.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtF.EnterMoveNextControl = true;
            this.txtF.Location = new System.Drawing.Point(485, 437);
            this.txtF.Name = "txtF";
            this.txtF.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtF.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtF.Properties.Appearance.Options.UseFont = true;
            this.txtF.Properties.Appearance.Options.UseForeColor = true;
            this.txtF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtF.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtF.Properties.MaskSettings.Set("mask", "n0");
            this.txtF.Properties.MaxLength = 2;
            this.txtF.Size = new System.Drawing.Size(47, 26);
            this.txtF.TabIndex = 15;
            this.txtF.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(279, 440);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(62, 20);
            this.labelControl24.TabIndex = 138;
            this.labelControl24.Text = "결손(M) :";
            // 
            // txtM
            // 
            this.txtM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtM.EnterMoveNextControl = true;
            this.txtM.Location = new System.Drawing.Point(346, 437);
            this.txtM.Name = "txtM";
            this.txtM.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtM.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtM.Properties.Appearance.Options.UseFont = true;
            this.txtM.Properties.Appearance.Options.UseForeColor = true;
            this.txtM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtM.Properties.MaskSettings.Set("mask", "n0");
            this.txtM.Properties.MaxLength = 2;
            this.txtM.Size = new System.Drawing.Size(47, 26);
            this.txtM.TabIndex = 14;
            this.txtM.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(133, 440);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(59, 20);
            this.labelControl25.TabIndex = 136;
            this.labelControl25.Text = "우식(D) :";
            // 
            // txtD
            // 
            this.txtD.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtD.EnterMoveNextControl = true;
            this.txtD.Location = new System.Drawing.Point(196, 437);
            this.txtD.Name = "txtD";
            this.txtD.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtD.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtD.Properties.Appearance.Options.UseFont = true;
            this.txtD.Properties.Appearance.Options.UseForeColor = true;
            this.txtD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtD.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtD.Properties.MaskSettings.Set("mask", "n0");
            this.txtD.Properties.MaxLength = 2;
            this.txtD.Size = new System.Drawing.Size(47, 26);
            this.txtD.TabIndex = 13;
            this.txtD.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(384, 377);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 20);
            this.labelControl1.TabIndex = 134;
            this.labelControl1.Text = "36(L)";
            // 
            // txtPhp6
            // 
            this.txtPhp6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp6.EnterMoveNextControl = true;
            this.txtPhp6.Location = new System.Drawing.Point(422, 374);
            this.txtPhp6.Name = "txtPhp6";
            this.txtPhp6.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp6.Properties.Appearance.Options.UseFont = true;
            this.txtPhp6.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp6.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp6.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp6.Size = new System.Drawing.Size(37, 26);
            this.txtPhp6.TabIndex = 12;
            this.txtPhp6.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp6.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(384, 346);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 20);
            this.labelControl2.TabIndex = 132;
            this.labelControl2.Text = "26(B)";
            // 
            // txtPhp5
            // 
            this.txtPhp5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp5.EnterMoveNextControl = true;
            this.txtPhp5.Location = new System.Drawing.Point(422, 344);
            this.txtPhp5.Name = "txtPhp5";
            this.txtPhp5.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp5.Properties.Appearance.Options.UseFont = true;
            this.txtPhp5.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp5.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp5.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp5.Size = new System.Drawing.Size(37, 26);
            this.txtPhp5.TabIndex = 11;
            this.txtPhp5.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp5.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(269, 377);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 20);
            this.labelControl3.TabIndex = 130;
            this.labelControl3.Text = "31(B)";
            // 
            // txtPhp4
            // 
            this.txtPhp4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp4.EnterMoveNextControl = true;
            this.txtPhp4.Location = new System.Drawing.Point(307, 374);
            this.txtPhp4.Name = "txtPhp4";
            this.txtPhp4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp4.Properties.Appearance.Options.UseFont = true;
            this.txtPhp4.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp4.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp4.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp4.Size = new System.Drawing.Size(37, 26);
            this.txtPhp4.TabIndex = 10;
            this.txtPhp4.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp4.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(184, 346);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(35, 20);
            this.labelControl4.TabIndex = 128;
            this.labelControl4.Text = "11(B)";
            // 
            // txtPhp3
            // 
            this.txtPhp3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp3.EnterMoveNextControl = true;
            this.txtPhp3.Location = new System.Drawing.Point(222, 344);
            this.txtPhp3.Name = "txtPhp3";
            this.txtPhp3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp3.Properties.Appearance.Options.UseFont = true;
            this.txtPhp3.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp3.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp3.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp3.Size = new System.Drawing.Size(37, 26);
            this.txtPhp3.TabIndex = 9;
            this.txtPhp3.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp3.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(72, 377);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 20);
            this.labelControl6.TabIndex = 126;
            this.labelControl6.Text = "46(L)";
            // 
            // txtPhp2
            // 
            this.txtPhp2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp2.EnterMoveNextControl = true;
            this.txtPhp2.Location = new System.Drawing.Point(109, 374);
            this.txtPhp2.Name = "txtPhp2";
            this.txtPhp2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp2.Properties.Appearance.Options.UseFont = true;
            this.txtPhp2.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp2.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp2.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp2.Size = new System.Drawing.Size(37, 26);
            this.txtPhp2.TabIndex = 8;
            this.txtPhp2.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp2.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(71, 346);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 20);
            this.labelControl7.TabIndex = 124;
            this.labelControl7.Text = "16(B)";
            // 
            // txtPhp1
            // 
            this.txtPhp1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPhp1.EnterMoveNextControl = true;
            this.txtPhp1.Location = new System.Drawing.Point(109, 344);
            this.txtPhp1.Name = "txtPhp1";
            this.txtPhp1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPhp1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhp1.Properties.Appearance.Options.UseFont = true;
            this.txtPhp1.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhp1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPhp1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPhp1.Properties.MaskSettings.Set("mask", "n0");
            this.txtPhp1.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.txtPhp1.Size = new System.Drawing.Size(37, 26);
            this.txtPhp1.TabIndex = 7;
            this.txtPhp1.EditValueChanged += new System.EventHandler(this.txtPhp1_EditValueChanged);
            this.txtPhp1.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Red;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel4.Location = new System.Drawing.Point(262, 345);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 52);
            this.panel4.TabIndex = 121;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Red;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel5.Location = new System.Drawing.Point(262, 345);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 52);
            this.panel5.TabIndex = 122;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Red;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.labelControl8);
            this.panel7.Controls.Add(this.panel13);
            this.panel7.Controls.Add(this.panel14);
            this.panel7.Controls.Add(this.textEdit7);
            this.panel7.Controls.Add(this.panel15);
            this.panel7.Controls.Add(this.panel16);
            this.panel7.Controls.Add(this.labelControl9);
            this.panel7.Controls.Add(this.panel17);
            this.panel7.Controls.Add(this.textEdit11);
            this.panel7.Controls.Add(this.textEdit12);
            this.panel7.Controls.Add(this.labelControl10);
            this.panel7.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel7.Location = new System.Drawing.Point(62, 370);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 1);
            this.panel7.TabIndex = 120;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(352, 10);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 20);
            this.labelControl8.TabIndex = 102;
            this.labelControl8.Text = "46";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Red;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(400, 1);
            this.panel13.TabIndex = 87;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Red;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Location = new System.Drawing.Point(204, -25);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1, 52);
            this.panel14.TabIndex = 89;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(371, 7);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(48, 26);
            this.textEdit7.TabIndex = 101;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Red;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Location = new System.Drawing.Point(204, -25);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1, 52);
            this.panel15.TabIndex = 89;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Red;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Location = new System.Drawing.Point(338, -25);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1, 52);
            this.panel16.TabIndex = 90;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(352, -20);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 20);
            this.labelControl9.TabIndex = 100;
            this.labelControl9.Text = "16";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Red;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Location = new System.Drawing.Point(338, -25);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1, 52);
            this.panel17.TabIndex = 90;
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(240, 7);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(48, 26);
            this.textEdit11.TabIndex = 97;
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(371, -23);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Size = new System.Drawing.Size(48, 26);
            this.textEdit12.TabIndex = 99;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(221, 10);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(16, 20);
            this.labelControl10.TabIndex = 98;
            this.labelControl10.Text = "16";
            // 
            // txtPhpIndex
            // 
            this.txtPhpIndex.Location = new System.Drawing.Point(115, 307);
            this.txtPhpIndex.Name = "txtPhpIndex";
            this.txtPhpIndex.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtPhpIndex.Properties.Appearance.Options.UseForeColor = true;
            this.txtPhpIndex.Properties.ReadOnly = true;
            this.txtPhpIndex.Size = new System.Drawing.Size(59, 26);
            this.txtPhpIndex.TabIndex = 119;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(25, 310);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(83, 20);
            this.labelControl23.TabIndex = 118;
            this.labelControl23.Text = "PHP Index :";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(380, 269);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(33, 20);
            this.labelControl18.TabIndex = 117;
            this.labelControl18.Text = "36(L)";
            // 
            // TxtLoe6
            // 
            this.TxtLoe6.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe6.EnterMoveNextControl = true;
            this.TxtLoe6.Location = new System.Drawing.Point(418, 266);
            this.TxtLoe6.Name = "TxtLoe6";
            this.TxtLoe6.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe6.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe6.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe6.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe6.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe6.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe6.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe6.TabIndex = 6;
            this.TxtLoe6.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe6.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(380, 238);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(35, 20);
            this.labelControl19.TabIndex = 115;
            this.labelControl19.Text = "26(B)";
            // 
            // TxtLoe5
            // 
            this.TxtLoe5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe5.EnterMoveNextControl = true;
            this.TxtLoe5.Location = new System.Drawing.Point(418, 236);
            this.TxtLoe5.Name = "TxtLoe5";
            this.TxtLoe5.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe5.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe5.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe5.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe5.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe5.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe5.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe5.TabIndex = 5;
            this.TxtLoe5.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe5.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(265, 269);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(35, 20);
            this.labelControl17.TabIndex = 113;
            this.labelControl17.Text = "31(B)";
            // 
            // TxtLoe4
            // 
            this.TxtLoe4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe4.EnterMoveNextControl = true;
            this.TxtLoe4.Location = new System.Drawing.Point(303, 266);
            this.TxtLoe4.Name = "TxtLoe4";
            this.TxtLoe4.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe4.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe4.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe4.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe4.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe4.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe4.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe4.TabIndex = 4;
            this.TxtLoe4.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe4.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(180, 238);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(35, 20);
            this.labelControl16.TabIndex = 111;
            this.labelControl16.Text = "11(B)";
            // 
            // TxtLoe3
            // 
            this.TxtLoe3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe3.EnterMoveNextControl = true;
            this.TxtLoe3.Location = new System.Drawing.Point(218, 236);
            this.TxtLoe3.Name = "TxtLoe3";
            this.TxtLoe3.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe3.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe3.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe3.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe3.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe3.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe3.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe3.TabIndex = 3;
            this.TxtLoe3.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe3.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(68, 269);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 20);
            this.labelControl15.TabIndex = 109;
            this.labelControl15.Text = "46(L)";
            // 
            // TxtLoe2
            // 
            this.TxtLoe2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe2.EnterMoveNextControl = true;
            this.TxtLoe2.Location = new System.Drawing.Point(105, 266);
            this.TxtLoe2.Name = "TxtLoe2";
            this.TxtLoe2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe2.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe2.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe2.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe2.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe2.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe2.TabIndex = 2;
            this.TxtLoe2.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe2.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(67, 238);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(35, 20);
            this.labelControl14.TabIndex = 107;
            this.labelControl14.Text = "16(B)";
            // 
            // TxtLoe1
            // 
            this.TxtLoe1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtLoe1.EnterMoveNextControl = true;
            this.TxtLoe1.Location = new System.Drawing.Point(105, 236);
            this.TxtLoe1.Name = "TxtLoe1";
            this.TxtLoe1.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TxtLoe1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtLoe1.Properties.Appearance.Options.UseFont = true;
            this.TxtLoe1.Properties.Appearance.Options.UseForeColor = true;
            this.TxtLoe1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtLoe1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TxtLoe1.Properties.MaskSettings.Set("mask", "n0");
            this.TxtLoe1.Properties.MaxValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.TxtLoe1.Size = new System.Drawing.Size(37, 26);
            this.TxtLoe1.TabIndex = 1;
            this.TxtLoe1.EditValueChanged += new System.EventHandler(this.TxtLoe1_EditValueChanged);
            this.TxtLoe1.Enter += new System.EventHandler(this.TxtLoe1_Enter);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Red;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel6.Location = new System.Drawing.Point(258, 237);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1, 52);
            this.panel6.TabIndex = 104;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Red;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel3.Location = new System.Drawing.Point(258, 237);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 52);
            this.panel3.TabIndex = 105;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Red;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.labelControl22);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.textEdit10);
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel11);
            this.panel2.Controls.Add(this.labelControl21);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.textEdit8);
            this.panel2.Controls.Add(this.textEdit9);
            this.panel2.Controls.Add(this.labelControl20);
            this.panel2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.panel2.Location = new System.Drawing.Point(58, 262);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 1);
            this.panel2.TabIndex = 103;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(352, 10);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(16, 20);
            this.labelControl22.TabIndex = 102;
            this.labelControl22.Text = "46";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Red;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(400, 1);
            this.panel8.TabIndex = 87;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Red;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Location = new System.Drawing.Point(204, -25);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1, 52);
            this.panel9.TabIndex = 89;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(371, 7);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(48, 26);
            this.textEdit10.TabIndex = 101;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Red;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Location = new System.Drawing.Point(204, -25);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1, 52);
            this.panel10.TabIndex = 89;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Red;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Location = new System.Drawing.Point(338, -25);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 52);
            this.panel11.TabIndex = 90;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(352, -20);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(16, 20);
            this.labelControl21.TabIndex = 100;
            this.labelControl21.Text = "16";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Red;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Location = new System.Drawing.Point(338, -25);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 52);
            this.panel12.TabIndex = 90;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(240, 7);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(48, 26);
            this.textEdit8.TabIndex = 97;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(371, -23);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Size = new System.Drawing.Size(48, 26);
            this.textEdit9.TabIndex = 99;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(221, 10);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(16, 20);
            this.labelControl20.TabIndex = 98;
            this.labelControl20.Text = "16";
            // 
            // txtOHIIndex2
            // 
            this.txtOHIIndex2.Location = new System.Drawing.Point(159, 202);
            this.txtOHIIndex2.Name = "txtOHIIndex2";
            this.txtOHIIndex2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtOHIIndex2.Properties.Appearance.Options.UseForeColor = true;
            this.txtOHIIndex2.Properties.ReadOnly = true;
            this.txtOHIIndex2.Size = new System.Drawing.Size(63, 26);
            this.txtOHIIndex2.TabIndex = 88;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(25, 205);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(129, 20);
            this.labelControl13.TabIndex = 87;
            this.labelControl13.Text = "간이구강위생지수 :";
            // 
            // ucTeethOHI1
            // 
            this.ucTeethOHI1.Location = new System.Drawing.Point(24, 54);
            this.ucTeethOHI1.Margin = new System.Windows.Forms.Padding(4);
            this.ucTeethOHI1.Name = "ucTeethOHI1";
            this.ucTeethOHI1.Size = new System.Drawing.Size(710, 131);
            this.ucTeethOHI1.TabIndex = 86;
            this.ucTeethOHI1.DTClicked += new iProCloud.iProControl.ExamControl.ucTeethOHI.KEventHandle(this.ucTeethOHI1_DTClicked);
            this.ucTeethOHI1.Click += new System.EventHandler(this.ucTeethOHI1_Click);
            // 
            // txtOHIIndex
            // 
            this.txtOHIIndex.Location = new System.Drawing.Point(127, 20);
            this.txtOHIIndex.Name = "txtOHIIndex";
            this.txtOHIIndex.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtOHIIndex.Properties.Appearance.Options.UseForeColor = true;
            this.txtOHIIndex.Properties.ReadOnly = true;
            this.txtOHIIndex.Size = new System.Drawing.Size(63, 26);
            this.txtOHIIndex.TabIndex = 85;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(24, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(99, 20);
            this.labelControl5.TabIndex = 84;
            this.labelControl5.Text = "올리얼리지수 :";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmDeletePlan});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(202, 28);
            // 
            // TsmDeletePlan
            // 
            this.TsmDeletePlan.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmDeletePlan.Name = "TsmDeletePlan";
            this.TsmDeletePlan.Size = new System.Drawing.Size(201, 24);
            this.TsmDeletePlan.Text = "구강건강교육 삭제";
            this.TsmDeletePlan.Click += new System.EventHandler(this.TsmDeletePlan_Click);
            // 
            // CreateOral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(870, 770);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHead);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateOral";
            this.Text = "구강건강교육";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateOral_FormClosed);
            this.Shown += new System.EventHandler(this.CreateOral_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDateView)).EndInit();
            this.pnlHead.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOHENote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTbi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDMF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhp1.Properties)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhpIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLoe1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOHIIndex2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOHIIndex.Properties)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdDate;
        private DevExpress.XtraGrid.Views.Grid.GridView grdDateView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private System.Windows.Forms.Panel pnlHead;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtOHIIndex;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private iProCloud.iProControl.ExamControl.ucTeethOHI ucTeethOHI1;
        private DevExpress.XtraEditors.TextEdit txtOHIIndex2;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SpinEdit TxtLoe6;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit TxtLoe5;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SpinEdit TxtLoe4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.SpinEdit TxtLoe3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SpinEdit TxtLoe2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit TxtLoe1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtPhpIndex;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit txtPhp6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit txtPhp5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit txtPhp4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit txtPhp3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit txtPhp2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit txtPhp1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Panel panel17;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtDMF;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit txtF;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.SpinEdit txtM;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SpinEdit txtD;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.MemoEdit txtTbi;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.MemoEdit txtOHENote;
        private System.Windows.Forms.Panel panel18;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPre;
        private DevExpress.XtraEditors.SimpleButton BtnNum11;
        private DevExpress.XtraEditors.SimpleButton BtnNum1;
        private DevExpress.XtraEditors.SimpleButton BtnNum2;
        private DevExpress.XtraEditors.SimpleButton BtnNum4;
        private DevExpress.XtraEditors.SimpleButton BtnNum3;
        private DevExpress.XtraEditors.SimpleButton BtnNum9;
        private DevExpress.XtraEditors.SimpleButton BtnNum7;
        private DevExpress.XtraEditors.SimpleButton BtnNum8;
        private DevExpress.XtraEditors.SimpleButton BtnNum5;
        private DevExpress.XtraEditors.SimpleButton BtnNum6;
        private DevExpress.XtraEditors.SimpleButton BtnNumC;
        private System.Windows.Forms.Panel panel19;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCallO;
        private DevExpress.XtraEditors.SimpleButton btnCallT;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem TsmDeletePlan;
    }
}
