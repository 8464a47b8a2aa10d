namespace iProCloud.TX
{
    partial class CreateTxSign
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cboFilter = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chkSelectAll = new iProCloud.iProControl.ComControl.ICheckBox();
            this.rdoTreatDate = new System.Windows.Forms.RadioButton();
            this.PnlMar = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblPer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblHit = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblDateT = new DevExpress.XtraEditors.LabelControl();
            this.lblDateF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblFail = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSign = new DevExpress.XtraEditors.SimpleButton();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.rdoWriteDate = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdSign = new DevExpress.XtraGrid.GridControl();
            this.grdSignView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkAllSelect = new iProCloud.iProControl.ComControl.ICheckBox();
            this.splitControlDetails = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdSignDetail = new DevExpress.XtraGrid.GridControl();
            this.grdSignDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ChkCheck_Detail = new iProCloud.iProControl.ComControl.ICheckBox();
            this.ucChart1 = new iProCloud.iProControl.TxControl.ucChart();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.PnlMar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails.Panel1)).BeginInit();
            this.splitControlDetails.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails.Panel2)).BeginInit();
            this.splitControlDetails.Panel2.SuspendLayout();
            this.splitControlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1335, 92);
            this.panel1.TabIndex = 0;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.progressBar1);
            this.panelControl4.Controls.Add(this.cboFilter);
            this.panelControl4.Controls.Add(this.rdoTreatDate);
            this.panelControl4.Controls.Add(this.PnlMar);
            this.panelControl4.Controls.Add(this.lblFail);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.btnSign);
            this.panelControl4.Controls.Add(this.cboDoctor);
            this.panelControl4.Controls.Add(this.btnOpen);
            this.panelControl4.Controls.Add(this.ucTextHelpPatient1);
            this.panelControl4.Controls.Add(this.ucSearchDate1);
            this.panelControl4.Controls.Add(this.rdoWriteDate);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1335, 87);
            this.panelControl4.TabIndex = 1076;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1034, 67);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(294, 18);
            this.progressBar1.TabIndex = 1203;
            // 
            // cboFilter
            // 
            this.cboFilter.EditValue = "진료내역";
            this.cboFilter.Location = new System.Drawing.Point(192, 47);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboFilter.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cboFilter.Properties.Appearance.Options.UseFont = true;
            this.cboFilter.Properties.Appearance.Options.UseForeColor = true;
            this.cboFilter.Properties.AutoHeight = false;
            this.cboFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilter.Properties.PopupControl = this.popupContainerControl1;
            this.cboFilter.Size = new System.Drawing.Size(123, 26);
            this.cboFilter.TabIndex = 1202;
            this.cboFilter.QueryResultValue += new DevExpress.XtraEditors.Controls.QueryResultValueEventHandler(this.cboFilter_QueryResultValue);
            this.cboFilter.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cboFilter_QueryPopUp);
            this.cboFilter.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.cboFilter_CloseUp);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.flowLayoutPanel1);
            this.popupContainerControl1.Controls.Add(this.chkSelectAll);
            this.popupContainerControl1.Location = new System.Drawing.Point(43, 138);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Padding = new System.Windows.Forms.Padding(5);
            this.popupContainerControl1.Size = new System.Drawing.Size(418, 374);
            this.popupContainerControl1.TabIndex = 1198;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 29);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(408, 340);
            this.flowLayoutPanel1.TabIndex = 1174;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkSelectAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkSelectAll.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSelectAll.Location = new System.Drawing.Point(5, 5);
            this.chkSelectAll.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(89, 24);
            this.chkSelectAll.TabIndex = 1175;
            this.chkSelectAll.Text = "전체선택";
            this.chkSelectAll.ToolTip = null;
            this.chkSelectAll.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // rdoTreatDate
            // 
            this.rdoTreatDate.AutoSize = true;
            this.rdoTreatDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoTreatDate.ForeColor = System.Drawing.Color.Black;
            this.rdoTreatDate.Location = new System.Drawing.Point(97, 11);
            this.rdoTreatDate.Name = "rdoTreatDate";
            this.rdoTreatDate.Size = new System.Drawing.Size(87, 24);
            this.rdoTreatDate.TabIndex = 66;
            this.rdoTreatDate.Text = "진료일자";
            this.rdoTreatDate.UseVisualStyleBackColor = true;
            // 
            // PnlMar
            // 
            this.PnlMar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlMar.Controls.Add(this.labelControl6);
            this.PnlMar.Controls.Add(this.labelControl4);
            this.PnlMar.Controls.Add(this.lblPer);
            this.PnlMar.Controls.Add(this.labelControl3);
            this.PnlMar.Controls.Add(this.labelControl2);
            this.PnlMar.Controls.Add(this.lblHit);
            this.PnlMar.Controls.Add(this.lblTotal);
            this.PnlMar.Controls.Add(this.labelControl7);
            this.PnlMar.Controls.Add(this.lblDateT);
            this.PnlMar.Controls.Add(this.lblDateF);
            this.PnlMar.Controls.Add(this.labelControl5);
            this.PnlMar.Controls.Add(this.labelControl8);
            this.PnlMar.Location = new System.Drawing.Point(1211, 5);
            this.PnlMar.Name = "PnlMar";
            this.PnlMar.Size = new System.Drawing.Size(116, 60);
            this.PnlMar.TabIndex = 1201;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(3, 53);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 16);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "진  행  률 ";
            this.labelControl6.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl4.Location = new System.Drawing.Point(3, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 16);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "실      패";
            // 
            // lblPer
            // 
            this.lblPer.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPer.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPer.Appearance.Options.UseFont = true;
            this.lblPer.Appearance.Options.UseForeColor = true;
            this.lblPer.Appearance.Options.UseTextOptions = true;
            this.lblPer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPer.Location = new System.Drawing.Point(72, 53);
            this.lblPer.Name = "lblPer";
            this.lblPer.Size = new System.Drawing.Size(38, 16);
            this.lblPer.TabIndex = 1;
            this.lblPer.Text = "0%";
            this.lblPer.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(3, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 16);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "전자서명 ";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(72, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "0";
            // 
            // lblHit
            // 
            this.lblHit.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblHit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHit.Appearance.Options.UseFont = true;
            this.lblHit.Appearance.Options.UseForeColor = true;
            this.lblHit.Appearance.Options.UseTextOptions = true;
            this.lblHit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHit.Location = new System.Drawing.Point(72, 20);
            this.lblHit.Name = "lblHit";
            this.lblHit.Size = new System.Drawing.Size(35, 16);
            this.lblHit.TabIndex = 1;
            this.lblHit.Text = "0";
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Appearance.Options.UseForeColor = true;
            this.lblTotal.Appearance.Options.UseTextOptions = true;
            this.lblTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotal.Location = new System.Drawing.Point(72, 3);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(35, 16);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(113, 21);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 16);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "종료시간 : ";
            this.labelControl7.Visible = false;
            // 
            // lblDateT
            // 
            this.lblDateT.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.lblDateT.Appearance.Options.UseFont = true;
            this.lblDateT.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateT.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDateT.Location = new System.Drawing.Point(189, 21);
            this.lblDateT.Name = "lblDateT";
            this.lblDateT.Size = new System.Drawing.Size(173, 16);
            this.lblDateT.TabIndex = 1;
            this.lblDateT.Text = "종료";
            this.lblDateT.Visible = false;
            // 
            // lblDateF
            // 
            this.lblDateF.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.lblDateF.Appearance.Options.UseFont = true;
            this.lblDateF.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDateF.Location = new System.Drawing.Point(189, 3);
            this.lblDateF.Name = "lblDateF";
            this.lblDateF.Size = new System.Drawing.Size(173, 16);
            this.lblDateF.TabIndex = 1;
            this.lblDateF.Text = "시작";
            this.lblDateF.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(113, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 16);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "시작시간 : ";
            this.labelControl5.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 16);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "전체갯수 ";
            // 
            // lblFail
            // 
            this.lblFail.Appearance.Font = new System.Drawing.Font("굴림체", 9F);
            this.lblFail.Appearance.Options.UseFont = true;
            this.lblFail.Appearance.Options.UseTextOptions = true;
            this.lblFail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblFail.Location = new System.Drawing.Point(1304, 7);
            this.lblFail.Name = "lblFail";
            this.lblFail.Size = new System.Drawing.Size(35, 16);
            this.lblFail.TabIndex = 1077;
            this.lblFail.Text = "0";
            this.lblFail.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(9, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 20);
            this.labelControl1.TabIndex = 1201;
            this.labelControl1.Text = "진료의사";
            // 
            // btnSign
            // 
            this.btnSign.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSign.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSign.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSign.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSign.Appearance.Options.UseBackColor = true;
            this.btnSign.Appearance.Options.UseBorderColor = true;
            this.btnSign.Appearance.Options.UseFont = true;
            this.btnSign.Appearance.Options.UseForeColor = true;
            this.btnSign.Location = new System.Drawing.Point(1120, 5);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(85, 60);
            this.btnSign.TabIndex = 1200;
            this.btnSign.Text = "전자인증";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = false;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(77, 47);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(108, 26);
            this.cboDoctor.TabIndex = 1200;
            // 
            // btnOpen
            // 
            this.btnOpen.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnOpen.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnOpen.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOpen.Appearance.Options.UseBackColor = true;
            this.btnOpen.Appearance.Options.UseBorderColor = true;
            this.btnOpen.Appearance.Options.UseFont = true;
            this.btnOpen.Appearance.Options.UseForeColor = true;
            this.btnOpen.Location = new System.Drawing.Point(1034, 5);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(85, 60);
            this.btnOpen.TabIndex = 1199;
            this.btnOpen.Text = "조회";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(654, 9);
            this.ucTextHelpPatient1.Margin = new System.Windows.Forms.Padding(4);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "환자성명";
            this.ucTextHelpPatient1.SearchWidth = 90;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(250, 28);
            this.ucTextHelpPatient1.TabIndex = 1148;
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ucSearchDate1.BtnAllVisible = false;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Default;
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
            this.ucSearchDate1.Location = new System.Drawing.Point(116, 7);
            this.ucSearchDate1.LRButtonVisible = true;
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 31);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 31);
            this.ucSearchDate1.TabIndex = 1147;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // rdoWriteDate
            // 
            this.rdoWriteDate.AutoSize = true;
            this.rdoWriteDate.Checked = true;
            this.rdoWriteDate.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.rdoWriteDate.ForeColor = System.Drawing.Color.Black;
            this.rdoWriteDate.Location = new System.Drawing.Point(9, 11);
            this.rdoWriteDate.Name = "rdoWriteDate";
            this.rdoWriteDate.Size = new System.Drawing.Size(87, 24);
            this.rdoWriteDate.TabIndex = 65;
            this.rdoWriteDate.TabStop = true;
            this.rdoWriteDate.Text = "작성일자";
            this.rdoWriteDate.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 92);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdSign);
            this.splitContainer1.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitControlDetails);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1335, 678);
            this.splitContainer1.SplitterDistance = 347;
            this.splitContainer1.TabIndex = 1;
            // 
            // grdSign
            // 
            this.grdSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSign.Location = new System.Drawing.Point(0, 29);
            this.grdSign.MainView = this.grdSignView;
            this.grdSign.Name = "grdSign";
            this.grdSign.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdSign.Size = new System.Drawing.Size(347, 649);
            this.grdSign.TabIndex = 1072;
            this.grdSign.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSignView,
            this.gridView2});
            // 
            // grdSignView
            // 
            this.grdSignView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(191)))), ((int)(((byte)(218)))));
            this.grdSignView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdSignView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdSignView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdSignView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.grdSignView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdSignView.GridControl = this.grdSign;
            this.grdSignView.Name = "grdSignView";
            this.grdSignView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdSignView.OptionsView.ColumnAutoWidth = false;
            this.grdSignView.OptionsView.ShowDetailButtons = false;
            this.grdSignView.OptionsView.ShowGroupPanel = false;
            this.grdSignView.RowHeight = 25;
            this.grdSignView.Click += new System.EventHandler(this.grdSignView_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "선택";
            this.gridColumn2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn2.FieldName = "Chk";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 45;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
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
            this.gridColumn1.Caption = "날짜";
            this.gridColumn1.FieldName = "Date";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "진료건수";
            this.gridColumn3.FieldName = "TxCnt";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "보험건수";
            this.gridColumn4.FieldName = "GalreriaCnt";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 80;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdSign;
            this.gridView2.Name = "gridView2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkAllSelect);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(347, 29);
            this.panel3.TabIndex = 1073;
            // 
            // chkAllSelect
            // 
            this.chkAllSelect.AutoSize = true;
            this.chkAllSelect.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.chkAllSelect.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAllSelect.ForeColor = System.Drawing.Color.Black;
            this.chkAllSelect.Location = new System.Drawing.Point(12, 4);
            this.chkAllSelect.MinimumSize = new System.Drawing.Size(0, 21);
            this.chkAllSelect.Name = "chkAllSelect";
            this.chkAllSelect.Size = new System.Drawing.Size(89, 24);
            this.chkAllSelect.TabIndex = 1176;
            this.chkAllSelect.Text = "전체선택";
            this.chkAllSelect.ToolTip = null;
            this.chkAllSelect.UnCheckedColor = System.Drawing.Color.Gray;
            this.chkAllSelect.UseVisualStyleBackColor = true;
            this.chkAllSelect.CheckedChanged += new System.EventHandler(this.chkAllSelect_CheckedChanged);
            // 
            // splitControlDetails
            // 
            this.splitControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitControlDetails.Location = new System.Drawing.Point(0, 0);
            this.splitControlDetails.Name = "splitControlDetails";
            // 
            // splitControlDetails.Panel1
            // 
            this.splitControlDetails.Panel1.Controls.Add(this.popupContainerControl1);
            this.splitControlDetails.Panel1.Controls.Add(this.grdSignDetail);
            this.splitControlDetails.Panel1.Controls.Add(this.panel2);
            this.splitControlDetails.Panel1.Text = "Panel1";
            // 
            // splitControlDetails.Panel2
            // 
            this.splitControlDetails.Panel2.Controls.Add(this.ucChart1);
            this.splitControlDetails.Panel2.Text = "Panel2";
            this.splitControlDetails.Size = new System.Drawing.Size(982, 678);
            this.splitControlDetails.SplitterPosition = 504;
            this.splitControlDetails.TabIndex = 0;
            this.splitControlDetails.Text = "splitContainerControl1";
            // 
            // grdSignDetail
            // 
            this.grdSignDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSignDetail.Location = new System.Drawing.Point(0, 30);
            this.grdSignDetail.MainView = this.grdSignDetailView;
            this.grdSignDetail.Name = "grdSignDetail";
            this.grdSignDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.grdSignDetail.Size = new System.Drawing.Size(504, 648);
            this.grdSignDetail.TabIndex = 0;
            this.grdSignDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSignDetailView});
            // 
            // grdSignDetailView
            // 
            this.grdSignDetailView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(191)))), ((int)(((byte)(218)))));
            this.grdSignDetailView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdSignDetailView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdSignDetailView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdSignDetailView.Appearance.GroupPanel.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grdSignDetailView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdSignDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn11});
            this.grdSignDetailView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.grdSignDetailView.GridControl = this.grdSignDetail;
            this.grdSignDetailView.GroupPanelText = "그룹핑할 컬럼을 올려 놓으세요.";
            this.grdSignDetailView.IndicatorWidth = 40;
            this.grdSignDetailView.Name = "grdSignDetailView";
            this.grdSignDetailView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdSignDetailView.OptionsView.ColumnAutoWidth = false;
            this.grdSignDetailView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdSignDetailView.OptionsView.ShowGroupPanel = false;
            this.grdSignDetailView.RowHeight = 25;
            this.grdSignDetailView.Click += new System.EventHandler(this.grdSignDetailView_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "선택";
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn10.FieldName = "Chk";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 45;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "Y";
            this.repositoryItemCheckEdit2.ValueUnchecked = "N";
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "진료일자";
            this.gridColumn5.FieldName = "TreatDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.Caption = "ID";
            this.gridColumn6.FieldName = "ID";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.Caption = "환자이름";
            this.gridColumn8.FieldName = "Name";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "차트번호";
            this.gridColumn7.FieldName = "ChartID";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.Caption = "진료구분";
            this.gridColumn9.FieldName = "GubunName";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.Caption = "입력일자";
            this.gridColumn11.FieldName = "Date";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ChkCheck_Detail);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(504, 30);
            this.panel2.TabIndex = 6;
            // 
            // ChkCheck_Detail
            // 
            this.ChkCheck_Detail.AutoSize = true;
            this.ChkCheck_Detail.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.ChkCheck_Detail.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ChkCheck_Detail.ForeColor = System.Drawing.Color.Black;
            this.ChkCheck_Detail.Location = new System.Drawing.Point(3, 5);
            this.ChkCheck_Detail.MinimumSize = new System.Drawing.Size(0, 21);
            this.ChkCheck_Detail.Name = "ChkCheck_Detail";
            this.ChkCheck_Detail.Size = new System.Drawing.Size(89, 24);
            this.ChkCheck_Detail.TabIndex = 1177;
            this.ChkCheck_Detail.Text = "전체선택";
            this.ChkCheck_Detail.ToolTip = null;
            this.ChkCheck_Detail.UnCheckedColor = System.Drawing.Color.Gray;
            this.ChkCheck_Detail.UseVisualStyleBackColor = true;
            this.ChkCheck_Detail.CheckedChanged += new System.EventHandler(this.ChkCheck_Detail_CheckedChanged);
            // 
            // ucChart1
            // 
            this.ucChart1.C93 = -1;
            this.ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChart1.DoctorID = "";
            this.ucChart1.Location = new System.Drawing.Point(0, 0);
            this.ucChart1.Name = "ucChart1";
            this.ucChart1.NoShowGalreria = false;
            this.ucChart1.ShowFilter = false;
            this.ucChart1.ShowMA = false;
            this.ucChart1.ShowSignedHistory = false;
            this.ucChart1.ShowSignedHistoryDetail = false;
            this.ucChart1.ShowSignTreat = false;
            this.ucChart1.ShowWating = false;
            this.ucChart1.SignFilter = null;
            this.ucChart1.SignGubun = null;
            this.ucChart1.Size = new System.Drawing.Size(468, 678);
            this.ucChart1.TabIndex = 0;
            this.ucChart1.TreatDate = null;
            this.ucChart1.txSettingItems = null;
            // 
            // CreateTxSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1335, 770);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "CreateTxSign";
            this.Text = "전자서명";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateTxSign_FormClosed);
            this.Shown += new System.EventHandler(this.CreateTxSign_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl1.PerformLayout();
            this.PnlMar.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails.Panel1)).EndInit();
            this.splitControlDetails.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails.Panel2)).EndInit();
            this.splitControlDetails.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitControlDetails)).EndInit();
            this.splitControlDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSignDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblFail;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.RadioButton rdoTreatDate;
        private System.Windows.Forms.RadioButton rdoWriteDate;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl grdSign;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSignView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SplitContainerControl splitControlDetails;
        private DevExpress.XtraGrid.GridControl grdSignDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSignDetailView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.Panel panel2;
        private iProCloud.iProControl.ComControl.ICheckBox chkAllSelect;
        private iProCloud.iProControl.ComControl.ICheckBox ChkCheck_Detail;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.SimpleButton btnSign;
        private System.Windows.Forms.Panel PnlMar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblPer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblHit;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblDateT;
        private DevExpress.XtraEditors.LabelControl lblDateF;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private iProCloud.iProControl.TxControl.ucChart ucChart1;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private iProCloud.iProControl.ComControl.ICheckBox chkSelectAll;
        private DevExpress.XtraEditors.PopupContainerEdit cboFilter;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
