namespace iProCloud.TX.DTTimer
{
    partial class CreateDTTimerSetting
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAlarmTime = new DevExpress.XtraEditors.TextEdit();
            this.txtTimerTime = new DevExpress.XtraEditors.TextEdit();
            this.lblContinue = new System.Windows.Forms.Label();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.rdoSetting3 = new System.Windows.Forms.RadioButton();
            this.rdoSetting2 = new System.Windows.Forms.RadioButton();
            this.rdoSetting1 = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.pnlFillFill = new System.Windows.Forms.Panel();
            this.grdTimer = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.새로고침ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Seq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TimerTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OrderBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFillTop = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlFillBottom = new System.Windows.Forms.Panel();
            this.lblMaxLengthInfo = new System.Windows.Forms.Label();
            this.btnNew = new System.Windows.Forms.Button();
            this.txtOrderBy = new DevExpress.XtraEditors.TextEdit();
            this.txtSeq = new DevExpress.XtraEditors.TextEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtss = new DevExpress.XtraEditors.TextEdit();
            this.txtmm = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnTitleSave = new System.Windows.Forms.Button();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkAlarm = new System.Windows.Forms.CheckBox();
            this.chkBlink = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoMinus = new System.Windows.Forms.RadioButton();
            this.rdoPlus = new System.Windows.Forms.RadioButton();
            this.rdoEqual = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDefaultss = new DevExpress.XtraEditors.TextEdit();
            this.txtDefaultmm = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblEPM = new System.Windows.Forms.Label();
            this.totEPM = new System.Windows.Forms.ToolTip(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimerTime.Properties)).BeginInit();
            this.pnlFill.SuspendLayout();
            this.pnlFillFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTimer)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pnlFillTop.SuspendLayout();
            this.pnlFillBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmm.Properties)).BeginInit();
            this.pnlRight.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultmm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAlarmTime);
            this.groupBox1.Controls.Add(this.txtTimerTime);
            this.groupBox1.Controls.Add(this.lblContinue);
            this.groupBox1.Controls.Add(this.lblAlarm);
            this.groupBox1.Controls.Add(this.lblTimer);
            this.groupBox1.Controls.Add(this.rdoSetting3);
            this.groupBox1.Controls.Add(this.rdoSetting2);
            this.groupBox1.Controls.Add(this.rdoSetting1);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox1.Location = new System.Drawing.Point(22, 145);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(354, 161);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "타이머 종료 알림";
            // 
            // txtAlarmTime
            // 
            this.txtAlarmTime.EditValue = "5";
            this.txtAlarmTime.Enabled = false;
            this.txtAlarmTime.Location = new System.Drawing.Point(50, 112);
            this.txtAlarmTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAlarmTime.Name = "txtAlarmTime";
            this.txtAlarmTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtAlarmTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtAlarmTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAlarmTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAlarmTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtAlarmTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAlarmTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAlarmTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtAlarmTime.Properties.MaskSettings.Set("mask", "d2");
            this.txtAlarmTime.Size = new System.Drawing.Size(41, 26);
            this.txtAlarmTime.TabIndex = 10;
            // 
            // txtTimerTime
            // 
            this.txtTimerTime.EditValue = "5";
            this.txtTimerTime.Enabled = false;
            this.txtTimerTime.Location = new System.Drawing.Point(50, 68);
            this.txtTimerTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTimerTime.Name = "txtTimerTime";
            this.txtTimerTime.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTimerTime.Properties.Appearance.Options.UseForeColor = true;
            this.txtTimerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTimerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTimerTime.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTimerTime.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTimerTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTimerTime.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtTimerTime.Properties.MaskSettings.Set("mask", "d2");
            this.txtTimerTime.Size = new System.Drawing.Size(41, 26);
            this.txtTimerTime.TabIndex = 9;
            // 
            // lblContinue
            // 
            this.lblContinue.AutoSize = true;
            this.lblContinue.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblContinue.ForeColor = System.Drawing.Color.Black;
            this.lblContinue.Location = new System.Drawing.Point(48, 35);
            this.lblContinue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContinue.Name = "lblContinue";
            this.lblContinue.Size = new System.Drawing.Size(39, 20);
            this.lblContinue.TabIndex = 7;
            this.lblContinue.Text = "계속";
            // 
            // lblAlarm
            // 
            this.lblAlarm.AutoSize = true;
            this.lblAlarm.Enabled = false;
            this.lblAlarm.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblAlarm.ForeColor = System.Drawing.Color.Black;
            this.lblAlarm.Location = new System.Drawing.Point(96, 119);
            this.lblAlarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(157, 20);
            this.lblAlarm.TabIndex = 4;
            this.lblAlarm.Text = "초 후, [경고음]만 종료";
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Enabled = false;
            this.lblTimer.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTimer.ForeColor = System.Drawing.Color.Black;
            this.lblTimer.Location = new System.Drawing.Point(96, 75);
            this.lblTimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(195, 20);
            this.lblTimer.TabIndex = 3;
            this.lblTimer.Text = "초 후, [깜박임, 경고음] 종료";
            // 
            // rdoSetting3
            // 
            this.rdoSetting3.AutoSize = true;
            this.rdoSetting3.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdoSetting3.ForeColor = System.Drawing.Color.Black;
            this.rdoSetting3.Location = new System.Drawing.Point(24, 119);
            this.rdoSetting3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoSetting3.Name = "rdoSetting3";
            this.rdoSetting3.Size = new System.Drawing.Size(14, 13);
            this.rdoSetting3.TabIndex = 2;
            this.rdoSetting3.UseVisualStyleBackColor = true;
            this.rdoSetting3.CheckedChanged += new System.EventHandler(this.rdoSetting_CheckedChanged);
            // 
            // rdoSetting2
            // 
            this.rdoSetting2.AutoSize = true;
            this.rdoSetting2.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdoSetting2.ForeColor = System.Drawing.Color.Black;
            this.rdoSetting2.Location = new System.Drawing.Point(24, 75);
            this.rdoSetting2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoSetting2.Name = "rdoSetting2";
            this.rdoSetting2.Size = new System.Drawing.Size(14, 13);
            this.rdoSetting2.TabIndex = 1;
            this.rdoSetting2.UseVisualStyleBackColor = true;
            this.rdoSetting2.CheckedChanged += new System.EventHandler(this.rdoSetting_CheckedChanged);
            // 
            // rdoSetting1
            // 
            this.rdoSetting1.AutoSize = true;
            this.rdoSetting1.Checked = true;
            this.rdoSetting1.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.rdoSetting1.ForeColor = System.Drawing.Color.Black;
            this.rdoSetting1.Location = new System.Drawing.Point(24, 38);
            this.rdoSetting1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoSetting1.Name = "rdoSetting1";
            this.rdoSetting1.Size = new System.Drawing.Size(14, 13);
            this.rdoSetting1.TabIndex = 0;
            this.rdoSetting1.TabStop = true;
            this.rdoSetting1.UseVisualStyleBackColor = true;
            this.rdoSetting1.CheckedChanged += new System.EventHandler(this.rdoSetting_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(210, 465);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(166, 54);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "타이머 기본설정 저장";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlFill
            // 
            this.pnlFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFill.Controls.Add(this.pnlFillFill);
            this.pnlFill.Controls.Add(this.pnlFillTop);
            this.pnlFill.Controls.Add(this.pnlFillBottom);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 0);
            this.pnlFill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(488, 533);
            this.pnlFill.TabIndex = 1;
            // 
            // pnlFillFill
            // 
            this.pnlFillFill.Controls.Add(this.grdTimer);
            this.pnlFillFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFillFill.Location = new System.Drawing.Point(0, 79);
            this.pnlFillFill.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlFillFill.Name = "pnlFillFill";
            this.pnlFillFill.Size = new System.Drawing.Size(486, 353);
            this.pnlFillFill.TabIndex = 1;
            // 
            // grdTimer
            // 
            this.grdTimer.ContextMenuStrip = this.contextMenuStrip1;
            this.grdTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTimer.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grdTimer.Location = new System.Drawing.Point(0, 0);
            this.grdTimer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdTimer.MainView = this.gridView1;
            this.grdTimer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grdTimer.Name = "grdTimer";
            this.grdTimer.Size = new System.Drawing.Size(486, 353);
            this.grdTimer.TabIndex = 0;
            this.grdTimer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grdTimer.Click += new System.EventHandler(this.grdTimer_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.삭제ToolStripMenuItem,
            this.새로고침ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 52);
            // 
            // 삭제ToolStripMenuItem
            // 
            this.삭제ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.삭제ToolStripMenuItem.Name = "삭제ToolStripMenuItem";
            this.삭제ToolStripMenuItem.Size = new System.Drawing.Size(136, 24);
            this.삭제ToolStripMenuItem.Text = "삭제";
            this.삭제ToolStripMenuItem.Click += new System.EventHandler(this.삭제ToolStripMenuItem_Click);
            // 
            // 새로고침ToolStripMenuItem
            // 
            this.새로고침ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.새로고침ToolStripMenuItem.Name = "새로고침ToolStripMenuItem";
            this.새로고침ToolStripMenuItem.Size = new System.Drawing.Size(136, 24);
            this.새로고침ToolStripMenuItem.Text = "새로고침";
            this.새로고침ToolStripMenuItem.Click += new System.EventHandler(this.새로고침ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Seq,
            this.Title,
            this.TimerTime,
            this.OrderBy,
            this.gridColumn1});
            this.gridView1.DetailHeight = 584;
            this.gridView1.GridControl = this.grdTimer;
            this.gridView1.IndicatorWidth = 30;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 33;
            // 
            // Seq
            // 
            this.Seq.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Seq.AppearanceCell.Options.UseForeColor = true;
            this.Seq.AppearanceCell.Options.UseTextOptions = true;
            this.Seq.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Seq.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Seq.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.Seq.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Seq.AppearanceHeader.Options.UseFont = true;
            this.Seq.AppearanceHeader.Options.UseForeColor = true;
            this.Seq.AppearanceHeader.Options.UseTextOptions = true;
            this.Seq.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Seq.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Seq.Caption = "Seq";
            this.Seq.FieldName = "Seq";
            this.Seq.MinWidth = 26;
            this.Seq.Name = "Seq";
            this.Seq.OptionsColumn.AllowMove = false;
            this.Seq.Width = 96;
            // 
            // Title
            // 
            this.Title.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.Title.AppearanceCell.Options.UseForeColor = true;
            this.Title.AppearanceCell.Options.UseTextOptions = true;
            this.Title.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Title.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Title.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.Title.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.Title.AppearanceHeader.Options.UseFont = true;
            this.Title.AppearanceHeader.Options.UseForeColor = true;
            this.Title.AppearanceHeader.Options.UseTextOptions = true;
            this.Title.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Title.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.Title.Caption = "타이머 이름";
            this.Title.FieldName = "Title";
            this.Title.MinWidth = 26;
            this.Title.Name = "Title";
            this.Title.OptionsColumn.AllowMove = false;
            this.Title.Visible = true;
            this.Title.VisibleIndex = 0;
            this.Title.Width = 300;
            // 
            // TimerTime
            // 
            this.TimerTime.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.TimerTime.AppearanceCell.Options.UseForeColor = true;
            this.TimerTime.AppearanceCell.Options.UseTextOptions = true;
            this.TimerTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TimerTime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TimerTime.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.TimerTime.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.TimerTime.AppearanceHeader.Options.UseFont = true;
            this.TimerTime.AppearanceHeader.Options.UseForeColor = true;
            this.TimerTime.AppearanceHeader.Options.UseTextOptions = true;
            this.TimerTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TimerTime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TimerTime.Caption = "설정 시간";
            this.TimerTime.FieldName = "TimerTimeD";
            this.TimerTime.MinWidth = 26;
            this.TimerTime.Name = "TimerTime";
            this.TimerTime.OptionsColumn.AllowMove = false;
            this.TimerTime.Visible = true;
            this.TimerTime.VisibleIndex = 1;
            this.TimerTime.Width = 120;
            // 
            // OrderBy
            // 
            this.OrderBy.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.OrderBy.AppearanceCell.Options.UseForeColor = true;
            this.OrderBy.AppearanceCell.Options.UseTextOptions = true;
            this.OrderBy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderBy.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderBy.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.OrderBy.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.OrderBy.AppearanceHeader.Options.UseFont = true;
            this.OrderBy.AppearanceHeader.Options.UseForeColor = true;
            this.OrderBy.AppearanceHeader.Options.UseTextOptions = true;
            this.OrderBy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OrderBy.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.OrderBy.Caption = "정렬순서";
            this.OrderBy.FieldName = "OrderBy";
            this.OrderBy.MinWidth = 26;
            this.OrderBy.Name = "OrderBy";
            this.OrderBy.OptionsColumn.AllowMove = false;
            this.OrderBy.Width = 96;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "타이머 시간";
            this.gridColumn1.FieldName = "TimerTime";
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.Width = 96;
            // 
            // pnlFillTop
            // 
            this.pnlFillTop.Controls.Add(this.label2);
            this.pnlFillTop.Controls.Add(this.label1);
            this.pnlFillTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFillTop.Location = new System.Drawing.Point(0, 0);
            this.pnlFillTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlFillTop.Name = "pnlFillTop";
            this.pnlFillTop.Size = new System.Drawing.Size(486, 79);
            this.pnlFillTop.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(26, 40);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(311, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "- 정렬 순서 상위 4개는 버튼으로 표시됩니다.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "타이머 상용구 설정";
            // 
            // pnlFillBottom
            // 
            this.pnlFillBottom.Controls.Add(this.lblMaxLengthInfo);
            this.pnlFillBottom.Controls.Add(this.btnNew);
            this.pnlFillBottom.Controls.Add(this.txtOrderBy);
            this.pnlFillBottom.Controls.Add(this.txtSeq);
            this.pnlFillBottom.Controls.Add(this.txtTitle);
            this.pnlFillBottom.Controls.Add(this.label9);
            this.pnlFillBottom.Controls.Add(this.label10);
            this.pnlFillBottom.Controls.Add(this.txtss);
            this.pnlFillBottom.Controls.Add(this.txtmm);
            this.pnlFillBottom.Controls.Add(this.label8);
            this.pnlFillBottom.Controls.Add(this.label7);
            this.pnlFillBottom.Controls.Add(this.btnTitleSave);
            this.pnlFillBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFillBottom.Location = new System.Drawing.Point(0, 432);
            this.pnlFillBottom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlFillBottom.Name = "pnlFillBottom";
            this.pnlFillBottom.Size = new System.Drawing.Size(486, 99);
            this.pnlFillBottom.TabIndex = 2;
            // 
            // lblMaxLengthInfo
            // 
            this.lblMaxLengthInfo.BackColor = System.Drawing.Color.White;
            this.lblMaxLengthInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMaxLengthInfo.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblMaxLengthInfo.ForeColor = System.Drawing.Color.LightCoral;
            this.lblMaxLengthInfo.Location = new System.Drawing.Point(135, 12);
            this.lblMaxLengthInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxLengthInfo.Name = "lblMaxLengthInfo";
            this.lblMaxLengthInfo.Size = new System.Drawing.Size(100, 20);
            this.lblMaxLengthInfo.TabIndex = 22;
            this.lblMaxLengthInfo.Text = "(최대 12글자)";
            this.lblMaxLengthInfo.Click += new System.EventHandler(this.lblMaxLengthInfo_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.btnNew.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Location = new System.Drawing.Point(315, 20);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 59);
            this.btnNew.TabIndex = 21;
            this.btnNew.Text = "신규";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtOrderBy
            // 
            this.txtOrderBy.EditValue = "";
            this.txtOrderBy.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtOrderBy.Location = new System.Drawing.Point(305, 59);
            this.txtOrderBy.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtOrderBy.Name = "txtOrderBy";
            this.txtOrderBy.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtOrderBy.Properties.Appearance.Options.UseFont = true;
            this.txtOrderBy.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOrderBy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOrderBy.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtOrderBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtOrderBy.Size = new System.Drawing.Size(13, 22);
            this.txtOrderBy.TabIndex = 20;
            this.txtOrderBy.Visible = false;
            // 
            // txtSeq
            // 
            this.txtSeq.EditValue = "";
            this.txtSeq.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtSeq.Location = new System.Drawing.Point(284, 59);
            this.txtSeq.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSeq.Name = "txtSeq";
            this.txtSeq.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.txtSeq.Properties.Appearance.Options.UseFont = true;
            this.txtSeq.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSeq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSeq.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtSeq.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSeq.Size = new System.Drawing.Size(13, 22);
            this.txtSeq.TabIndex = 19;
            this.txtSeq.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.EditValue = "";
            this.txtTitle.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.txtTitle.Location = new System.Drawing.Point(112, 9);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTitle.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtTitle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtTitle.Properties.MaxLength = 12;
            this.txtTitle.Size = new System.Drawing.Size(194, 26);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(229, 54);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 17;
            this.label9.Text = "초";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(153, 54);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "분";
            // 
            // txtss
            // 
            this.txtss.EditValue = "00";
            this.txtss.Location = new System.Drawing.Point(185, 48);
            this.txtss.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtss.Name = "txtss";
            this.txtss.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtss.Properties.Appearance.Options.UseForeColor = true;
            this.txtss.Properties.Appearance.Options.UseTextOptions = true;
            this.txtss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtss.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtss.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtss.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtss.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtss.Properties.MaskSettings.Set("mask", "d2");
            this.txtss.Properties.MaxLength = 2;
            this.txtss.Properties.NullText = "00";
            this.txtss.Size = new System.Drawing.Size(39, 26);
            this.txtss.TabIndex = 3;
            this.txtss.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            this.txtss.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // txtmm
            // 
            this.txtmm.EditValue = "";
            this.txtmm.Location = new System.Drawing.Point(112, 48);
            this.txtmm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtmm.Name = "txtmm";
            this.txtmm.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtmm.Properties.Appearance.Options.UseForeColor = true;
            this.txtmm.Properties.Appearance.Options.UseTextOptions = true;
            this.txtmm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtmm.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtmm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtmm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtmm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtmm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtmm.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtmm.Properties.MaskSettings.Set("mask", "d2");
            this.txtmm.Properties.MaxLength = 2;
            this.txtmm.Properties.NullText = "00";
            this.txtmm.Size = new System.Drawing.Size(39, 26);
            this.txtmm.TabIndex = 2;
            this.txtmm.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            this.txtmm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(22, 50);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 20);
            this.label8.TabIndex = 12;
            this.label8.Text = "설정 시간";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 12);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "타이머 이름";
            // 
            // btnTitleSave
            // 
            this.btnTitleSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnTitleSave.FlatAppearance.BorderSize = 0;
            this.btnTitleSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleSave.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.btnTitleSave.ForeColor = System.Drawing.Color.White;
            this.btnTitleSave.Location = new System.Drawing.Point(398, 20);
            this.btnTitleSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnTitleSave.Name = "btnTitleSave";
            this.btnTitleSave.Size = new System.Drawing.Size(78, 59);
            this.btnTitleSave.TabIndex = 4;
            this.btnTitleSave.Text = "저장";
            this.btnTitleSave.UseVisualStyleBackColor = false;
            this.btnTitleSave.Click += new System.EventHandler(this.btnTitleSave_Click);
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRight.Controls.Add(this.btnClose);
            this.pnlRight.Controls.Add(this.groupBox3);
            this.pnlRight.Controls.Add(this.groupBox2);
            this.pnlRight.Controls.Add(this.btnSave);
            this.pnlRight.Controls.Add(this.groupBox1);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(488, 0);
            this.pnlRight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(388, 533);
            this.pnlRight.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Location = new System.Drawing.Point(22, 465);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 54);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkTopMost);
            this.groupBox3.Controls.Add(this.chkAlarm);
            this.groupBox3.Controls.Add(this.chkBlink);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox3.Location = new System.Drawing.Point(22, 32);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(354, 95);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "타이머 종료 알림 방법";
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Checked = true;
            this.chkTopMost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTopMost.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkTopMost.ForeColor = System.Drawing.Color.Black;
            this.chkTopMost.Location = new System.Drawing.Point(188, 40);
            this.chkTopMost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(128, 24);
            this.chkTopMost.TabIndex = 2;
            this.chkTopMost.Text = "화면 앞에 표시";
            this.chkTopMost.UseVisualStyleBackColor = true;
            // 
            // chkAlarm
            // 
            this.chkAlarm.AutoSize = true;
            this.chkAlarm.Checked = true;
            this.chkAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlarm.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkAlarm.ForeColor = System.Drawing.Color.Black;
            this.chkAlarm.Location = new System.Drawing.Point(103, 40);
            this.chkAlarm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkAlarm.Name = "chkAlarm";
            this.chkAlarm.Size = new System.Drawing.Size(73, 24);
            this.chkAlarm.TabIndex = 1;
            this.chkAlarm.Text = "경고음";
            this.chkAlarm.UseVisualStyleBackColor = true;
            // 
            // chkBlink
            // 
            this.chkBlink.AutoSize = true;
            this.chkBlink.Checked = true;
            this.chkBlink.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBlink.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.chkBlink.ForeColor = System.Drawing.Color.Black;
            this.chkBlink.Location = new System.Drawing.Point(18, 40);
            this.chkBlink.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkBlink.Name = "chkBlink";
            this.chkBlink.Size = new System.Drawing.Size(73, 24);
            this.chkBlink.TabIndex = 0;
            this.chkBlink.Text = "깜박임";
            this.chkBlink.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoMinus);
            this.groupBox2.Controls.Add(this.rdoPlus);
            this.groupBox2.Controls.Add(this.rdoEqual);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtDefaultss);
            this.groupBox2.Controls.Add(this.txtDefaultmm);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblEPM);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox2.Location = new System.Drawing.Point(22, 319);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(354, 136);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "타이머 기본 설정";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // rdoMinus
            // 
            this.rdoMinus.AutoSize = true;
            this.rdoMinus.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoMinus.ForeColor = System.Drawing.Color.Black;
            this.rdoMinus.Location = new System.Drawing.Point(275, 92);
            this.rdoMinus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoMinus.Name = "rdoMinus";
            this.rdoMinus.Size = new System.Drawing.Size(33, 24);
            this.rdoMinus.TabIndex = 16;
            this.rdoMinus.Text = "-";
            this.totEPM.SetToolTip(this.rdoMinus, "타이머 상단의 시간 버튼을 클릭할 때\r\n = : 클릭한 시간으로 타이머 설정\r\n + : 클릭한 시간을 타이머에 더하기\r\n -  : 클릭한 시간을 타이머에서 빼기");
            this.rdoMinus.UseVisualStyleBackColor = true;
            // 
            // rdoPlus
            // 
            this.rdoPlus.AutoSize = true;
            this.rdoPlus.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoPlus.ForeColor = System.Drawing.Color.Black;
            this.rdoPlus.Location = new System.Drawing.Point(219, 92);
            this.rdoPlus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoPlus.Name = "rdoPlus";
            this.rdoPlus.Size = new System.Drawing.Size(38, 24);
            this.rdoPlus.TabIndex = 15;
            this.rdoPlus.Text = "+";
            this.totEPM.SetToolTip(this.rdoPlus, "타이머 상단의 시간 버튼을 클릭할 때\r\n = : 클릭한 시간으로 타이머 설정\r\n + : 클릭한 시간을 타이머에 더하기\r\n -  : 클릭한 시간을 타이머에서 빼기");
            this.rdoPlus.UseVisualStyleBackColor = true;
            // 
            // rdoEqual
            // 
            this.rdoEqual.AutoSize = true;
            this.rdoEqual.Checked = true;
            this.rdoEqual.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.rdoEqual.ForeColor = System.Drawing.Color.Black;
            this.rdoEqual.Location = new System.Drawing.Point(162, 92);
            this.rdoEqual.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.rdoEqual.Name = "rdoEqual";
            this.rdoEqual.Size = new System.Drawing.Size(38, 24);
            this.rdoEqual.TabIndex = 14;
            this.rdoEqual.TabStop = true;
            this.rdoEqual.Text = "=";
            this.totEPM.SetToolTip(this.rdoEqual, "타이머 상단의 시간 버튼을 클릭할 때\r\n = : 클릭한 시간으로 타이머 설정\r\n + : 클릭한 시간을 타이머에 더하기\r\n -  : 클릭한 시간을 타이머에서 빼기");
            this.rdoEqual.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(244, 49);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 20);
            this.label6.TabIndex = 13;
            this.label6.Text = "초";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(167, 49);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "분";
            // 
            // txtDefaultss
            // 
            this.txtDefaultss.EditValue = "00";
            this.txtDefaultss.Location = new System.Drawing.Point(199, 44);
            this.txtDefaultss.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDefaultss.Name = "txtDefaultss";
            this.txtDefaultss.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDefaultss.Properties.Appearance.Options.UseForeColor = true;
            this.txtDefaultss.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDefaultss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDefaultss.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDefaultss.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDefaultss.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDefaultss.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDefaultss.Properties.MaskSettings.Set("mask", "d2");
            this.txtDefaultss.Size = new System.Drawing.Size(41, 26);
            this.txtDefaultss.TabIndex = 11;
            this.txtDefaultss.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            // 
            // txtDefaultmm
            // 
            this.txtDefaultmm.EditValue = "05";
            this.txtDefaultmm.Location = new System.Drawing.Point(122, 44);
            this.txtDefaultmm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDefaultmm.Name = "txtDefaultmm";
            this.txtDefaultmm.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtDefaultmm.Properties.Appearance.Options.UseForeColor = true;
            this.txtDefaultmm.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDefaultmm.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDefaultmm.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDefaultmm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDefaultmm.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDefaultmm.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtDefaultmm.Properties.MaskSettings.Set("mask", "d2");
            this.txtDefaultmm.Size = new System.Drawing.Size(41, 26);
            this.txtDefaultmm.TabIndex = 10;
            this.txtDefaultmm.TextChanged += new System.EventHandler(this.txtmmss_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(22, 49);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 7;
            this.label3.Text = "기본 시간 :";
            // 
            // lblEPM
            // 
            this.lblEPM.AutoSize = true;
            this.lblEPM.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.lblEPM.ForeColor = System.Drawing.Color.Black;
            this.lblEPM.Location = new System.Drawing.Point(22, 95);
            this.lblEPM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEPM.Name = "lblEPM";
            this.lblEPM.Size = new System.Drawing.Size(117, 20);
            this.lblEPM.TabIndex = 3;
            this.lblEPM.Text = "시간 계산 버튼 :";
            this.totEPM.SetToolTip(this.lblEPM, "타이머 상단의 시간 버튼을 클릭할 때\r\n = : 클릭한 시간으로 타이머 설정\r\n + : 클릭한 시간을 타이머에 더하기\r\n -  : 클릭한 시간을 타이머에서 빼기");
            // 
            // totEPM
            // 
            this.totEPM.AutomaticDelay = 300;
            this.totEPM.AutoPopDelay = 500000;
            this.totEPM.InitialDelay = 300;
            this.totEPM.ReshowDelay = 60;
            this.totEPM.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.totEPM.ToolTipTitle = "시간 계산 버튼";
            // 
            // CreateDTTimerSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(876, 533);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlRight);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateDTTimerSetting";
            this.ShowInTaskbar = false;
            this.Text = "타이머 설정 (병원 전체 설정)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateDTTimerSetting_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimerTime.Properties)).EndInit();
            this.pnlFill.ResumeLayout(false);
            this.pnlFillFill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTimer)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pnlFillTop.ResumeLayout(false);
            this.pnlFillTop.PerformLayout();
            this.pnlFillBottom.ResumeLayout(false);
            this.pnlFillBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtmm.Properties)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultmm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoSetting3;
        private System.Windows.Forms.RadioButton rdoSetting2;
        private System.Windows.Forms.RadioButton rdoSetting1;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Label lblContinue;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlFillFill;
        private System.Windows.Forms.Panel pnlFillTop;
        private System.Windows.Forms.Panel pnlFillBottom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdTimer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Seq;
        private DevExpress.XtraGrid.Columns.GridColumn Title;
        private DevExpress.XtraGrid.Columns.GridColumn TimerTime;
        private DevExpress.XtraGrid.Columns.GridColumn OrderBy;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblEPM;
        private DevExpress.XtraEditors.TextEdit txtTimerTime;
        private DevExpress.XtraEditors.TextEdit txtAlarmTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtDefaultss;
        private DevExpress.XtraEditors.TextEdit txtDefaultmm;
        private System.Windows.Forms.RadioButton rdoMinus;
        private System.Windows.Forms.RadioButton rdoPlus;
        private System.Windows.Forms.RadioButton rdoEqual;
        private System.Windows.Forms.Button btnTitleSave;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkAlarm;
        private System.Windows.Forms.CheckBox chkBlink;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtss;
        private DevExpress.XtraEditors.TextEdit txtmm;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtOrderBy;
        private DevExpress.XtraEditors.TextEdit txtSeq;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 삭제ToolStripMenuItem;
        private System.Windows.Forms.Label lblMaxLengthInfo;
        private System.Windows.Forms.ToolStripMenuItem 새로고침ToolStripMenuItem;
        private System.Windows.Forms.ToolTip totEPM;
        private System.Windows.Forms.CheckBox chkTopMost;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.Button btnClose;
    }
}
