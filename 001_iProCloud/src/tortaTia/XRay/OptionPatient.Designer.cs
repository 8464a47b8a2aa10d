namespace iProCloud.XRay
{
    partial class OptionPatient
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pan1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            this.chkPatientChage = new System.Windows.Forms.CheckBox();
            this.dgPatientsList = new DevExpress.XtraGrid.GridControl();
            this.gvPatientsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PatientPK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.patientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.patientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.patientSsn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.patientBDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pan2 = new DevExpress.XtraEditors.PanelControl();
            this.chkDateChage = new System.Windows.Forms.CheckBox();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pan3 = new DevExpress.XtraEditors.PanelControl();
            this.rdoCA = new System.Windows.Forms.RadioButton();
            this.rdoCT = new System.Windows.Forms.RadioButton();
            this.rdoIO2 = new System.Windows.Forms.RadioButton();
            this.rdoIO = new System.Windows.Forms.RadioButton();
            this.rdoCE = new System.Windows.Forms.RadioButton();
            this.rdoPA = new System.Windows.Forms.RadioButton();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.chkSelectorChage = new System.Windows.Forms.CheckBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCHARTID = new DevExpress.XtraEditors.LabelControl();
            this.lblCHARTNM = new DevExpress.XtraEditors.LabelControl();
            this.lblEquip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).BeginInit();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPatientsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPatientsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).BeginInit();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).BeginInit();
            this.pan3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(509, 367);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 57);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "취소";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(321, 366);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(180, 57);
            this.btnOK.TabIndex = 35;
            this.btnOK.Text = "확인";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pan1
            // 
            this.pan1.Controls.Add(this.labelControl6);
            this.pan1.Controls.Add(this.ucTextHelpPatient1);
            this.pan1.Controls.Add(this.chkPatientChage);
            this.pan1.Controls.Add(this.dgPatientsList);
            this.pan1.Location = new System.Drawing.Point(8, 69);
            this.pan1.Margin = new System.Windows.Forms.Padding(4);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(686, 45);
            this.pan1.TabIndex = 61;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(105, 12);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(198, 20);
            this.labelControl6.TabIndex = 82;
            this.labelControl6.Text = "변경할 환자를 선택해 주세요.";
            // 
            // ucTextHelpPatient1
            // 
            this.ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ucTextHelpPatient1.Location = new System.Drawing.Point(244, 8);
            this.ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            this.ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            this.ucTextHelpPatient1.SearchChartID = "";
            this.ucTextHelpPatient1.SearchID = "";
            this.ucTextHelpPatient1.SearchName = "";
            this.ucTextHelpPatient1.SearchRow = null;
            this.ucTextHelpPatient1.SearchTitle = "";
            this.ucTextHelpPatient1.SearchWidth = 70;
            this.ucTextHelpPatient1.Size = new System.Drawing.Size(237, 28);
            this.ucTextHelpPatient1.TabIndex = 81;
            // 
            // chkPatientChage
            // 
            this.chkPatientChage.AutoSize = true;
            this.chkPatientChage.ForeColor = System.Drawing.Color.Black;
            this.chkPatientChage.Location = new System.Drawing.Point(6, 11);
            this.chkPatientChage.Margin = new System.Windows.Forms.Padding(4);
            this.chkPatientChage.Name = "chkPatientChage";
            this.chkPatientChage.Size = new System.Drawing.Size(99, 24);
            this.chkPatientChage.TabIndex = 74;
            this.chkPatientChage.Text = "환자변경 -";
            this.chkPatientChage.UseVisualStyleBackColor = true;
            this.chkPatientChage.CheckedChanged += new System.EventHandler(this.chkPatientChage_CheckedChanged);
            // 
            // dgPatientsList
            // 
            this.dgPatientsList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.dgPatientsList.Location = new System.Drawing.Point(0, 419);
            this.dgPatientsList.MainView = this.gvPatientsList;
            this.dgPatientsList.Margin = new System.Windows.Forms.Padding(4);
            this.dgPatientsList.Name = "dgPatientsList";
            this.dgPatientsList.Size = new System.Drawing.Size(599, 194);
            this.dgPatientsList.TabIndex = 69;
            this.dgPatientsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPatientsList});
            // 
            // gvPatientsList
            // 
            this.gvPatientsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PatientPK,
            this.patientID,
            this.patientName,
            this.patientSsn,
            this.patientBDate});
            this.gvPatientsList.DetailHeight = 496;
            this.gvPatientsList.GridControl = this.dgPatientsList;
            this.gvPatientsList.Name = "gvPatientsList";
            this.gvPatientsList.OptionsView.ShowGroupPanel = false;
            // 
            // PatientPK
            // 
            this.PatientPK.Caption = "고유번호";
            this.PatientPK.FieldName = "ID";
            this.PatientPK.MinWidth = 26;
            this.PatientPK.Name = "PatientPK";
            this.PatientPK.Width = 96;
            // 
            // patientID
            // 
            this.patientID.Caption = "차트번호";
            this.patientID.FieldName = "ChartID";
            this.patientID.MinWidth = 26;
            this.patientID.Name = "patientID";
            this.patientID.OptionsColumn.AllowEdit = false;
            this.patientID.OptionsColumn.AllowMove = false;
            this.patientID.OptionsColumn.ReadOnly = true;
            this.patientID.Visible = true;
            this.patientID.VisibleIndex = 0;
            this.patientID.Width = 193;
            // 
            // patientName
            // 
            this.patientName.Caption = "환자이름";
            this.patientName.FieldName = "Name";
            this.patientName.MinWidth = 26;
            this.patientName.Name = "patientName";
            this.patientName.OptionsColumn.AllowEdit = false;
            this.patientName.OptionsColumn.AllowMove = false;
            this.patientName.OptionsColumn.ReadOnly = true;
            this.patientName.Visible = true;
            this.patientName.VisibleIndex = 1;
            this.patientName.Width = 154;
            // 
            // patientSsn
            // 
            this.patientSsn.Caption = "주민번호";
            this.patientSsn.FieldName = "Ssn";
            this.patientSsn.MinWidth = 26;
            this.patientSsn.Name = "patientSsn";
            this.patientSsn.OptionsColumn.AllowEdit = false;
            this.patientSsn.OptionsColumn.AllowMove = false;
            this.patientSsn.OptionsColumn.ReadOnly = true;
            this.patientSsn.Width = 225;
            // 
            // patientBDate
            // 
            this.patientBDate.Caption = "생년월일";
            this.patientBDate.FieldName = "BirthDate";
            this.patientBDate.MinWidth = 26;
            this.patientBDate.Name = "patientBDate";
            this.patientBDate.OptionsColumn.AllowEdit = false;
            this.patientBDate.OptionsColumn.AllowMove = false;
            this.patientBDate.OptionsColumn.ReadOnly = true;
            this.patientBDate.Width = 193;
            // 
            // pan2
            // 
            this.pan2.Controls.Add(this.chkDateChage);
            this.pan2.Controls.Add(this.dateEdit1);
            this.pan2.Controls.Add(this.labelControl1);
            this.pan2.Location = new System.Drawing.Point(8, 117);
            this.pan2.Margin = new System.Windows.Forms.Padding(4);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(686, 45);
            this.pan2.TabIndex = 64;
            // 
            // chkDateChage
            // 
            this.chkDateChage.AutoSize = true;
            this.chkDateChage.ForeColor = System.Drawing.Color.Black;
            this.chkDateChage.Location = new System.Drawing.Point(6, 11);
            this.chkDateChage.Margin = new System.Windows.Forms.Padding(4);
            this.chkDateChage.Name = "chkDateChage";
            this.chkDateChage.Size = new System.Drawing.Size(99, 24);
            this.chkDateChage.TabIndex = 37;
            this.chkDateChage.Text = "날짜변경 -";
            this.chkDateChage.UseVisualStyleBackColor = true;
            this.chkDateChage.CheckedChanged += new System.EventHandler(this.chkDateChage_CheckedChanged);
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(312, 9);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(129, 26);
            this.dateEdit1.TabIndex = 36;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(105, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(198, 20);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "변경될 날짜를 선택해 주세요.";
            // 
            // pan3
            // 
            this.pan3.Controls.Add(this.rdoCA);
            this.pan3.Controls.Add(this.rdoCT);
            this.pan3.Controls.Add(this.rdoIO2);
            this.pan3.Controls.Add(this.rdoIO);
            this.pan3.Controls.Add(this.rdoCE);
            this.pan3.Controls.Add(this.rdoPA);
            this.pan3.Controls.Add(this.ucMiniTeeth1);
            this.pan3.Controls.Add(this.chkSelectorChage);
            this.pan3.Location = new System.Drawing.Point(8, 165);
            this.pan3.Margin = new System.Windows.Forms.Padding(4);
            this.pan3.Name = "pan3";
            this.pan3.Size = new System.Drawing.Size(686, 191);
            this.pan3.TabIndex = 65;
            // 
            // rdoCA
            // 
            this.rdoCA.AutoSize = true;
            this.rdoCA.ForeColor = System.Drawing.Color.Black;
            this.rdoCA.Location = new System.Drawing.Point(474, 30);
            this.rdoCA.Name = "rdoCA";
            this.rdoCA.Size = new System.Drawing.Size(57, 24);
            this.rdoCA.TabIndex = 1202;
            this.rdoCA.TabStop = true;
            this.rdoCA.Text = "디카";
            this.rdoCA.UseVisualStyleBackColor = true;
            this.rdoCA.CheckedChanged += new System.EventHandler(this.rdoCA_CheckedChanged);
            // 
            // rdoCT
            // 
            this.rdoCT.AutoSize = true;
            this.rdoCT.ForeColor = System.Drawing.Color.Black;
            this.rdoCT.Location = new System.Drawing.Point(416, 30);
            this.rdoCT.Name = "rdoCT";
            this.rdoCT.Size = new System.Drawing.Size(45, 24);
            this.rdoCT.TabIndex = 1201;
            this.rdoCT.TabStop = true;
            this.rdoCT.Text = "CT";
            this.rdoCT.UseVisualStyleBackColor = true;
            // 
            // rdoIO2
            // 
            this.rdoIO2.AutoSize = true;
            this.rdoIO2.ForeColor = System.Drawing.Color.Black;
            this.rdoIO2.Location = new System.Drawing.Point(307, 30);
            this.rdoIO2.Name = "rdoIO2";
            this.rdoIO2.Size = new System.Drawing.Size(102, 24);
            this.rdoIO2.TabIndex = 1200;
            this.rdoIO2.TabStop = true;
            this.rdoIO2.Text = "구강카메라";
            this.rdoIO2.UseVisualStyleBackColor = true;
            this.rdoIO2.CheckedChanged += new System.EventHandler(this.rdoIO2_CheckedChanged);
            // 
            // rdoIO
            // 
            this.rdoIO.AutoSize = true;
            this.rdoIO.ForeColor = System.Drawing.Color.Black;
            this.rdoIO.Location = new System.Drawing.Point(200, 30);
            this.rdoIO.Name = "rdoIO";
            this.rdoIO.Size = new System.Drawing.Size(102, 24);
            this.rdoIO.TabIndex = 1199;
            this.rdoIO.TabStop = true;
            this.rdoIO.Text = "페리아피컬";
            this.rdoIO.UseVisualStyleBackColor = true;
            this.rdoIO.CheckedChanged += new System.EventHandler(this.rdoIO_CheckedChanged);
            // 
            // rdoCE
            // 
            this.rdoCE.AutoSize = true;
            this.rdoCE.ForeColor = System.Drawing.Color.Black;
            this.rdoCE.Location = new System.Drawing.Point(120, 30);
            this.rdoCE.Name = "rdoCE";
            this.rdoCE.Size = new System.Drawing.Size(72, 24);
            this.rdoCE.TabIndex = 1198;
            this.rdoCE.TabStop = true;
            this.rdoCE.Text = "세팔로";
            this.rdoCE.UseVisualStyleBackColor = true;
            // 
            // rdoPA
            // 
            this.rdoPA.AutoSize = true;
            this.rdoPA.ForeColor = System.Drawing.Color.Black;
            this.rdoPA.Location = new System.Drawing.Point(29, 30);
            this.rdoPA.Name = "rdoPA";
            this.rdoPA.Size = new System.Drawing.Size(87, 24);
            this.rdoPA.TabIndex = 1197;
            this.rdoPA.TabStop = true;
            this.rdoPA.Text = "파노라마";
            this.rdoPA.UseVisualStyleBackColor = true;
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Appearance.BackColor = System.Drawing.Color.White;
            this.ucMiniTeeth1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold);
            this.ucMiniTeeth1.Appearance.Options.UseBackColor = true;
            this.ucMiniTeeth1.Appearance.Options.UseFont = true;
            this.ucMiniTeeth1.Elastic = "";
            this.ucMiniTeeth1.ElasticMode = false;
            this.ucMiniTeeth1.ImpChk = false;
            this.ucMiniTeeth1.Location = new System.Drawing.Point(72, 55);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.PatientID = "";
            this.ucMiniTeeth1.ShowSetting = false;
            this.ucMiniTeeth1.Size = new System.Drawing.Size(571, 133);
            this.ucMiniTeeth1.TabIndex = 1190;
            this.ucMiniTeeth1.Tooth1 = "";
            this.ucMiniTeeth1.Tooth2 = "";
            this.ucMiniTeeth1.Tooth3 = "";
            this.ucMiniTeeth1.Tooth4 = "";
            this.ucMiniTeeth1.ToothPlan1 = null;
            this.ucMiniTeeth1.ToothPlan2 = null;
            this.ucMiniTeeth1.ToothPlan3 = null;
            this.ucMiniTeeth1.ToothPlan4 = null;
            this.ucMiniTeeth1.TreatDoctor = null;
            this.ucMiniTeeth1.TreatPlanStatus = null;
            this.ucMiniTeeth1.TreatPlanStatusMode = false;
            this.ucMiniTeeth1.UseTeethStateChangeMenu = false;
            // 
            // chkSelectorChage
            // 
            this.chkSelectorChage.AutoSize = true;
            this.chkSelectorChage.ForeColor = System.Drawing.Color.Black;
            this.chkSelectorChage.Location = new System.Drawing.Point(6, 7);
            this.chkSelectorChage.Margin = new System.Windows.Forms.Padding(4);
            this.chkSelectorChage.Name = "chkSelectorChage";
            this.chkSelectorChage.Size = new System.Drawing.Size(99, 24);
            this.chkSelectorChage.TabIndex = 68;
            this.chkSelectorChage.Text = "치아변경 -";
            this.chkSelectorChage.UseVisualStyleBackColor = true;
            this.chkSelectorChage.CheckedChanged += new System.EventHandler(this.chkSelectorChage_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lblCHARTID);
            this.panelControl1.Controls.Add(this.lblCHARTNM);
            this.panelControl1.Controls.Add(this.lblEquip);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(701, 64);
            this.panelControl1.TabIndex = 70;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(10, 40);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(317, 15);
            this.labelControl7.TabIndex = 77;
            this.labelControl7.Text = " * 변경 내역이 있을경우 체크 후 진행 해주시길 바랍니다. *";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(505, 11);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(75, 19);
            this.labelControl5.TabIndex = 76;
            this.labelControl5.Text = ") 장비타입 :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(309, 11);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 19);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = ") 환자이름 : ( ";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(109, 11);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 19);
            this.labelControl3.TabIndex = 74;
            this.labelControl3.Text = "차트번호 : ( ";
            // 
            // lblCHARTID
            // 
            this.lblCHARTID.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCHARTID.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblCHARTID.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCHARTID.Appearance.Options.UseBackColor = true;
            this.lblCHARTID.Appearance.Options.UseFont = true;
            this.lblCHARTID.Appearance.Options.UseForeColor = true;
            this.lblCHARTID.Location = new System.Drawing.Point(206, 11);
            this.lblCHARTID.Margin = new System.Windows.Forms.Padding(4);
            this.lblCHARTID.Name = "lblCHARTID";
            this.lblCHARTID.Size = new System.Drawing.Size(56, 19);
            this.lblCHARTID.TabIndex = 73;
            this.lblCHARTID.Text = "차트번호";
            // 
            // lblCHARTNM
            // 
            this.lblCHARTNM.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblCHARTNM.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblCHARTNM.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCHARTNM.Appearance.Options.UseBackColor = true;
            this.lblCHARTNM.Appearance.Options.UseFont = true;
            this.lblCHARTNM.Appearance.Options.UseForeColor = true;
            this.lblCHARTNM.Location = new System.Drawing.Point(418, 11);
            this.lblCHARTNM.Margin = new System.Windows.Forms.Padding(4);
            this.lblCHARTNM.Name = "lblCHARTNM";
            this.lblCHARTNM.Size = new System.Drawing.Size(42, 19);
            this.lblCHARTNM.TabIndex = 72;
            this.lblCHARTNM.Text = "환자명";
            // 
            // lblEquip
            // 
            this.lblEquip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblEquip.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.lblEquip.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEquip.Appearance.Options.UseBackColor = true;
            this.lblEquip.Appearance.Options.UseFont = true;
            this.lblEquip.Appearance.Options.UseForeColor = true;
            this.lblEquip.Location = new System.Drawing.Point(600, 11);
            this.lblEquip.Margin = new System.Windows.Forms.Padding(4);
            this.lblEquip.Name = "lblEquip";
            this.lblEquip.Size = new System.Drawing.Size(28, 19);
            this.lblEquip.TabIndex = 71;
            this.lblEquip.Text = "종류";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(13, 11);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 19);
            this.labelControl2.TabIndex = 70;
            this.labelControl2.Text = "기존환자 : ";
            // 
            // OptionPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(701, 429);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pan3);
            this.Controls.Add(this.pan2);
            this.Controls.Add(this.pan1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OptionPatient";
            this.Text = "환자/날짜/정보변경";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionPatient_FormClosing);
            this.Load += new System.EventHandler(this.OptionPatient_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pan1)).EndInit();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPatientsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPatientsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan2)).EndInit();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pan3)).EndInit();
            this.pan3.ResumeLayout(false);
            this.pan3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.PanelControl pan1;
        private DevExpress.XtraEditors.PanelControl pan2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl pan3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblCHARTID;
        private DevExpress.XtraEditors.LabelControl lblCHARTNM;
        private DevExpress.XtraEditors.LabelControl lblEquip;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl dgPatientsList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPatientsList;
        private DevExpress.XtraGrid.Columns.GridColumn PatientPK;
        private DevExpress.XtraGrid.Columns.GridColumn patientID;
        private DevExpress.XtraGrid.Columns.GridColumn patientName;
        private DevExpress.XtraGrid.Columns.GridColumn patientSsn;
        private DevExpress.XtraGrid.Columns.GridColumn patientBDate;
        private System.Windows.Forms.CheckBox chkSelectorChage;
        private System.Windows.Forms.CheckBox chkDateChage;
        private System.Windows.Forms.CheckBox chkPatientChage;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private iProCloud.iProControl.ucMiniTeeth ucMiniTeeth1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private iProCloud.iProControl.ComControl.ucTextHelpPatient ucTextHelpPatient1;
        private System.Windows.Forms.RadioButton rdoIO2;
        private System.Windows.Forms.RadioButton rdoIO;
        private System.Windows.Forms.RadioButton rdoCE;
        private System.Windows.Forms.RadioButton rdoPA;
        private System.Windows.Forms.RadioButton rdoCA;
        private System.Windows.Forms.RadioButton rdoCT;
    }
}
