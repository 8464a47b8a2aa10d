namespace iProCloud.GALRERIA
{
    public partial class ReadGalreriaTreatment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 화면 구성
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            btnGalreriaCharge = new DevExpress.XtraEditors.SimpleButton();
            btnChange = new DevExpress.XtraEditors.SimpleButton();
            btnExcel = new DevExpress.XtraEditors.SimpleButton();
            btnOpen = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ucDoctorCombo1 = new iProCloud.iProControl.ucDoctorCombo();
            cboTreatDiv = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cboUnionType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            contExcel = new System.Windows.Forms.ContextMenuStrip(components);
            tsmList = new System.Windows.Forms.ToolStripMenuItem();
            tsmGalreria = new System.Windows.Forms.ToolStripMenuItem();
            tsmGalreriaAll = new System.Windows.Forms.ToolStripMenuItem();
            panel3 = new System.Windows.Forms.Panel();
            grdTreatList = new DevExpress.XtraGrid.GridControl();
            grdTreatListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            panel4 = new System.Windows.Forms.Panel();
            cboConfirm = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ucTextHelpPatient1 = new iProCloud.iProControl.ComControl.ucTextHelpPatient();
            panel7 = new System.Windows.Forms.Panel();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            grdDetail = new DevExpress.XtraGrid.GridControl();
            grdDetailView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ItemsName = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            TreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            DKind = new DevExpress.XtraGrid.Columns.GridColumn();
            SangByung = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelectTooth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colDoctor = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            GubunB = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            colOneTimeMediDose = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            Price = new DevExpress.XtraGrid.Columns.GridColumn();
            colGubunChoJaeJin = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            colTooth = new DevExpress.XtraGrid.Columns.GridColumn();
            ucChart1 = new iProCloud.iProControl.TxControl.ucChart();
            panel8 = new System.Windows.Forms.Panel();
            rdoDate = new iProCloud.iProControl.ComControl.IRadioButton();
            rdoAll = new iProCloud.iProControl.ComControl.IRadioButton();
            lblChart = new DevExpress.XtraEditors.LabelControl();
            lblName = new DevExpress.XtraEditors.LabelControl();
            contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
            tsmConfirm = new System.Windows.Forms.ToolStripMenuItem();
            tsmConfirmN = new System.Windows.Forms.ToolStripMenuItem();
            tsmTreatNote = new System.Windows.Forms.ToolStripMenuItem();
            tsmTreatNoteN = new System.Windows.Forms.ToolStripMenuItem();
            tsmDCode = new System.Windows.Forms.ToolStripMenuItem();
            contChange = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboTreatDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboUnionType.Properties)).BeginInit();
            contExcel.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdTreatList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdTreatListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).BeginInit();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboConfirm.Properties)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdDetailView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
            panel8.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            contChange.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(btnPrint);
            panel1.Controls.Add(btnGalreriaCharge);
            panel1.Controls.Add(btnChange);
            panel1.Controls.Add(btnExcel);
            panel1.Controls.Add(btnOpen);
            panel1.Controls.Add(labelControl3);
            panel1.Controls.Add(ucDoctorCombo1);
            panel1.Controls.Add(cboTreatDiv);
            panel1.Controls.Add(labelControl1);
            panel1.Controls.Add(cboUnionType);
            panel1.Controls.Add(labelControl22);
            panel1.Controls.Add(ucSearchDate1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1330, 57);
            panel1.TabIndex = 0;
            // 
            // btnPrint
            // 
            btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnPrint.Appearance.ForeColor = System.Drawing.Color.Black;
            btnPrint.Appearance.Options.UseBackColor = true;
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Appearance.Options.UseForeColor = true;
            btnPrint.Location = new System.Drawing.Point(1191, 6);
            btnPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(65, 45);
            btnPrint.TabIndex = 1296;
            btnPrint.Text = "인쇄";
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            // 
            // btnGalreriaCharge
            // 
            btnGalreriaCharge.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnGalreriaCharge.Appearance.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            btnGalreriaCharge.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            btnGalreriaCharge.Appearance.Options.UseBackColor = true;
            btnGalreriaCharge.Appearance.Options.UseFont = true;
            btnGalreriaCharge.Location = new System.Drawing.Point(1123, 6);
            btnGalreriaCharge.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnGalreriaCharge.Name = "btnGalreriaCharge";
            btnGalreriaCharge.Size = new System.Drawing.Size(65, 45);
            btnGalreriaCharge.TabIndex = 1295;
            btnGalreriaCharge.Text = "청구\r\n점검\r\n";
            btnGalreriaCharge.Click += new System.EventHandler(btnGalreriaCharge_Click);
            // 
            // btnChange
            // 
            btnChange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnChange.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnChange.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnChange.Appearance.Options.UseBackColor = true;
            btnChange.Appearance.Options.UseFont = true;
            btnChange.Location = new System.Drawing.Point(1055, 6);
            btnChange.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnChange.Name = "btnChange";
            btnChange.Size = new System.Drawing.Size(65, 45);
            btnChange.TabIndex = 1294;
            btnChange.Text = "일괄\r\n변경";
            btnChange.Visible = false;
            // 
            // btnExcel
            // 
            btnExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnExcel.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            btnExcel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            btnExcel.Appearance.Options.UseBackColor = true;
            btnExcel.Appearance.Options.UseFont = true;
            btnExcel.Location = new System.Drawing.Point(1259, 6);
            btnExcel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(65, 45);
            btnExcel.TabIndex = 1293;
            btnExcel.Text = "엑셀";
            // 
            // btnOpen
            // 
            btnOpen.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 128);
            btnOpen.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            btnOpen.Appearance.Options.UseBackColor = true;
            btnOpen.Appearance.Options.UseFont = true;
            btnOpen.Location = new System.Drawing.Point(983, 6);
            btnOpen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            btnOpen.Name = "btnOpen";
            btnOpen.Size = new System.Drawing.Size(65, 45);
            btnOpen.TabIndex = 1292;
            btnOpen.Text = "조회";
            btnOpen.Click += new System.EventHandler(btnOpen_Click);
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new System.Drawing.Point(463, 18);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(60, 20);
            labelControl3.TabIndex = 1206;
            labelControl3.Text = "의사선택";
            // 
            // ucDoctorCombo1
            // 
            ucDoctorCombo1.Binding = false;
            ucDoctorCombo1.Date = "";
            ucDoctorCombo1.DorpDownRows = 7;
            ucDoctorCombo1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ucDoctorCombo1.Gubun = "D";
            ucDoctorCombo1.IncludeAll = false;
            ucDoctorCombo1.IncludeBlank = false;
            ucDoctorCombo1.IncludeDeflag = false;
            ucDoctorCombo1.Location = new System.Drawing.Point(527, 16);
            ucDoctorCombo1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 10);
            ucDoctorCombo1.Name = "ucDoctorCombo1";
            ucDoctorCombo1.PopupWidth = -1;
            ucDoctorCombo1.SearchCode = "";
            ucDoctorCombo1.SearchIndex = 0;
            ucDoctorCombo1.SearchName = "";
            ucDoctorCombo1.Size = new System.Drawing.Size(100, 25);
            ucDoctorCombo1.TabIndex = 1205;
            // 
            // cboTreatDiv
            // 
            cboTreatDiv.EditValue = "전체";
            cboTreatDiv.Location = new System.Drawing.Point(878, 16);
            cboTreatDiv.Name = "cboTreatDiv";
            cboTreatDiv.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            cboTreatDiv.Properties.Appearance.Options.UseFont = true;
            cboTreatDiv.Properties.Appearance.Options.UseForeColor = true;
            cboTreatDiv.Properties.Appearance.Options.UseTextOptions = true;
            cboTreatDiv.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceDisabled.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceDropDown.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceFocused.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboTreatDiv.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboTreatDiv.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            cboTreatDiv.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboTreatDiv.Properties.AutoHeight = false;
            cboTreatDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboTreatDiv.Properties.Items.AddRange(new object[] {
            "전체",
            "초진",
            "재진",
            "야간",
            "구강검진"});
            cboTreatDiv.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboTreatDiv.Size = new System.Drawing.Size(100, 25);
            cboTreatDiv.TabIndex = 1204;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(812, 18);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(60, 20);
            labelControl1.TabIndex = 1203;
            labelControl1.Text = "진찰구분";
            // 
            // cboUnionType
            // 
            cboUnionType.EditValue = "전체";
            cboUnionType.Location = new System.Drawing.Point(702, 16);
            cboUnionType.Name = "cboUnionType";
            cboUnionType.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            cboUnionType.Properties.Appearance.Options.UseFont = true;
            cboUnionType.Properties.Appearance.Options.UseForeColor = true;
            cboUnionType.Properties.Appearance.Options.UseTextOptions = true;
            cboUnionType.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceDisabled.Options.UseFont = true;
            cboUnionType.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceDropDown.Options.UseFont = true;
            cboUnionType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceFocused.Options.UseFont = true;
            cboUnionType.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboUnionType.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboUnionType.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboUnionType.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboUnionType.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboUnionType.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            cboUnionType.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboUnionType.Properties.AutoHeight = false;
            cboUnionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboUnionType.Properties.Items.AddRange(new object[] {
            "전체",
            "건강보험",
            "의료급여",
            "일반",
            "자동차보험",
            "산재"});
            cboUnionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboUnionType.Size = new System.Drawing.Size(100, 25);
            cboUnionType.TabIndex = 1202;
            // 
            // labelControl22
            // 
            labelControl22.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl22.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl22.Appearance.Options.UseFont = true;
            labelControl22.Appearance.Options.UseForeColor = true;
            labelControl22.Location = new System.Drawing.Point(636, 18);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(60, 20);
            labelControl22.TabIndex = 1201;
            labelControl22.Text = "종별구분";
            // 
            // ucSearchDate1
            // 
            ucSearchDate1.AutoValidModified = true;
            ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ucSearchDate1.BtnAllVisible = false;
            ucSearchDate1.BtnDayVisible = true;
            ucSearchDate1.BtnMonthVisible = true;
            ucSearchDate1.BtnWeekVisible = true;
            ucSearchDate1.BtnYearVisible = true;
            ucSearchDate1.ButtonAlign = DevExpress.Utils.HorzAlignment.Near;
            ucSearchDate1.DateControlWidth = 111;
            ucSearchDate1.DoubleLayer = false;
            ucSearchDate1.EnableAllButton = true;
            ucSearchDate1.EnableDayButton = true;
            ucSearchDate1.EnableErrorCheck = true;
            ucSearchDate1.EnableMessageBox = false;
            ucSearchDate1.EnableMonthButton = true;
            ucSearchDate1.EnableWeekButton = true;
            ucSearchDate1.EnableYearButton = true;
            ucSearchDate1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            ucSearchDate1.ForeColor = System.Drawing.Color.Black;
            ucSearchDate1.LayerPadding = 7;
            ucSearchDate1.Location = new System.Drawing.Point(-71, 12);
            ucSearchDate1.LRButtonVisible = true;
            ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 31);
            ucSearchDate1.Name = "ucSearchDate1";
            ucSearchDate1.SelectedType = "일";
            ucSearchDate1.SimpleMode = false;
            ucSearchDate1.Size = new System.Drawing.Size(552, 31);
            ucSearchDate1.TabIndex = 0;
            ucSearchDate1.Tag = "570, 30";
            ucSearchDate1.Title = "";
            ucSearchDate1.TitleBold = false;
            ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            ucSearchDate1.TodayButtonVisible = false;
            ucSearchDate1.UseDevSkin = true;
            // 
            // contExcel
            // 
            contExcel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmList,
            tsmGalreria,
            tsmGalreriaAll});
            contExcel.Name = "contextMenuStrip1";
            contExcel.Size = new System.Drawing.Size(222, 76);
            // 
            // tsmList
            // 
            tsmList.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tsmList.Name = "tsmList";
            tsmList.Size = new System.Drawing.Size(221, 24);
            tsmList.Text = "환자 목록";
            tsmList.Click += new System.EventHandler(tsmList_Click);
            // 
            // tsmGalreria
            // 
            tsmGalreria.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tsmGalreria.Name = "tsmGalreria";
            tsmGalreria.Size = new System.Drawing.Size(221, 24);
            tsmGalreria.Text = "보험 내역(선택 환자) ";
            tsmGalreria.Click += new System.EventHandler(tsmGalreria_Click);
            // 
            // tsmGalreriaAll
            // 
            tsmGalreriaAll.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tsmGalreriaAll.Name = "tsmGalreriaAll";
            tsmGalreriaAll.Size = new System.Drawing.Size(221, 24);
            tsmGalreriaAll.Text = "보험 내역(환자 목록) ";
            tsmGalreriaAll.Click += new System.EventHandler(tsmGalreriaAll_Click);
            // 
            // panel3
            // 
            panel3.Controls.Add(grdTreatList);
            panel3.Controls.Add(panel4);
            panel3.Dock = System.Windows.Forms.DockStyle.Left;
            panel3.Location = new System.Drawing.Point(0, 57);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(284, 752);
            panel3.TabIndex = 1;
            // 
            // grdTreatList
            // 
            grdTreatList.Dock = System.Windows.Forms.DockStyle.Fill;
            grdTreatList.Location = new System.Drawing.Point(0, 69);
            grdTreatList.MainView = grdTreatListView;
            grdTreatList.Name = "grdTreatList";
            grdTreatList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemCheckEdit1});
            grdTreatList.Size = new System.Drawing.Size(284, 683);
            grdTreatList.TabIndex = 113;
            grdTreatList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdTreatListView});
            // 
            // grdTreatListView
            // 
            grdTreatListView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            grdTreatListView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            grdTreatListView.Appearance.FocusedRow.Options.UseBackColor = true;
            grdTreatListView.Appearance.FocusedRow.Options.UseForeColor = true;
            grdTreatListView.ColumnPanelRowHeight = 15;
            grdTreatListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn3,
            colNote,
            gridColumn12});
            grdTreatListView.DetailHeight = 375;
            grdTreatListView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            grdTreatListView.GridControl = grdTreatList;
            grdTreatListView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdTreatListView.IndicatorWidth = 40;
            grdTreatListView.Name = "grdTreatListView";
            grdTreatListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            grdTreatListView.OptionsView.ColumnAutoWidth = false;
            grdTreatListView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            grdTreatListView.OptionsView.ShowGroupPanel = false;
            grdTreatListView.RowHeight = 22;
            grdTreatListView.SynchronizeClones = false;
            grdTreatListView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(grdTreatListView_CustomDrawRowIndicator);
            grdTreatListView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdTreatListView_FocusedRowChanged);
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceCell.Options.UseFont = true;
            gridColumn3.AppearanceCell.Options.UseForeColor = true;
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.Caption = "환자이름";
            gridColumn3.FieldName = "Name";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.AllowEdit = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 100;
            // 
            // colNote
            // 
            colNote.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colNote.AppearanceCell.Options.UseFont = true;
            colNote.AppearanceCell.Options.UseForeColor = true;
            colNote.AppearanceCell.Options.UseTextOptions = true;
            colNote.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNote.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNote.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            colNote.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colNote.AppearanceHeader.Options.UseFont = true;
            colNote.AppearanceHeader.Options.UseForeColor = true;
            colNote.AppearanceHeader.Options.UseTextOptions = true;
            colNote.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNote.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNote.Caption = "차트번호";
            colNote.FieldName = "ChartID";
            colNote.MinWidth = 23;
            colNote.Name = "colNote";
            colNote.OptionsColumn.AllowEdit = false;
            colNote.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colNote.Visible = true;
            colNote.VisibleIndex = 1;
            colNote.Width = 100;
            // 
            // gridColumn12
            // 
            gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn12.AppearanceHeader.Options.UseFont = true;
            gridColumn12.Caption = "ID";
            gridColumn12.FieldName = "ID";
            gridColumn12.Name = "gridColumn12";
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            repositoryItemCheckEdit1.ValueChecked = "Y";
            repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // panel4
            // 
            panel4.Controls.Add(cboConfirm);
            panel4.Controls.Add(labelControl4);
            panel4.Controls.Add(labelControl2);
            panel4.Controls.Add(ucTextHelpPatient1);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(284, 69);
            panel4.TabIndex = 0;
            // 
            // cboConfirm
            // 
            cboConfirm.EditValue = "전체";
            cboConfirm.Location = new System.Drawing.Point(115, 37);
            cboConfirm.Name = "cboConfirm";
            cboConfirm.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            cboConfirm.Properties.Appearance.Options.UseFont = true;
            cboConfirm.Properties.Appearance.Options.UseForeColor = true;
            cboConfirm.Properties.Appearance.Options.UseTextOptions = true;
            cboConfirm.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceDisabled.Options.UseFont = true;
            cboConfirm.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceDropDown.Options.UseFont = true;
            cboConfirm.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cboConfirm.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceFocused.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceFocused.Options.UseFont = true;
            cboConfirm.Properties.AppearanceFocused.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboConfirm.Properties.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceItemDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceItemDisabled.Options.UseFont = true;
            cboConfirm.Properties.AppearanceItemDisabled.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceItemDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboConfirm.Properties.AppearanceItemDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceItemHighlight.Options.UseFont = true;
            cboConfirm.Properties.AppearanceItemHighlight.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceItemHighlight.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboConfirm.Properties.AppearanceItemHighlight.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceItemSelected.Options.UseFont = true;
            cboConfirm.Properties.AppearanceItemSelected.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceItemSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            cboConfirm.Properties.AppearanceItemSelected.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cboConfirm.Properties.AppearanceReadOnly.Options.UseFont = true;
            cboConfirm.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            cboConfirm.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cboConfirm.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            cboConfirm.Properties.AutoHeight = false;
            cboConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cboConfirm.Properties.Items.AddRange(new object[] {
            "전체",
            "확인",
            "미확인"});
            cboConfirm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboConfirm.Size = new System.Drawing.Size(163, 25);
            cboConfirm.TabIndex = 1204;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Location = new System.Drawing.Point(22, 39);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(90, 20);
            labelControl4.TabIndex = 1203;
            labelControl4.Text = "청구확인구분";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(6, 8);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(106, 20);
            labelControl2.TabIndex = 1202;
            labelControl2.Text = "이름 / 차트번호";
            // 
            // ucTextHelpPatient1
            // 
            ucTextHelpPatient1.BackColor = System.Drawing.Color.White;
            ucTextHelpPatient1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            ucTextHelpPatient1.Location = new System.Drawing.Point(47, 3);
            ucTextHelpPatient1.Name = "ucTextHelpPatient1";
            ucTextHelpPatient1.SearchBgColor = System.Drawing.Color.White;
            ucTextHelpPatient1.SearchChartID = "";
            ucTextHelpPatient1.SearchID = "";
            ucTextHelpPatient1.SearchName = "";
            ucTextHelpPatient1.SearchRow = null;
            ucTextHelpPatient1.SearchTitle = "";
            ucTextHelpPatient1.SearchWidth = 70;
            ucTextHelpPatient1.Size = new System.Drawing.Size(343, 28);
            ucTextHelpPatient1.TabIndex = 0;
            ucTextHelpPatient1.DTSelectedValue += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(ucTextHelpPatient1_DTSelectedValue);
            ucTextHelpPatient1.DTSelectedValueChange += new iProCloud.iProControl.ComControl.ucTextHelpPatient.PatientHelpEventHandler(ucTextHelpPatient1_DTSelectedValueChange);
            // 
            // panel7
            // 
            panel7.Controls.Add(splitContainer1);
            panel7.Controls.Add(panel8);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(284, 57);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1046, 752);
            panel7.TabIndex = 2;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 29);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(grdDetail);
            splitContainer1.Panel2.Controls.Add(ucChart1);
            splitContainer1.Size = new System.Drawing.Size(1016, 723);
            splitContainer1.SplitterDistance = 588;
            splitContainer1.TabIndex = 1;
            // 
            // grdDetail
            // 
            grdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            grdDetail.Location = new System.Drawing.Point(0, 0);
            grdDetail.MainView = grdDetailView;
            grdDetail.Name = "grdDetail";
            grdDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit2,
            repositoryItemLookUpEdit1});
            grdDetail.Size = new System.Drawing.Size(605, 723);
            grdDetail.TabIndex = 93;
            grdDetail.TabStop = false;
            grdDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grdDetailView});
            grdDetail.Click += new System.EventHandler(grdDetail_Click);
            grdDetail.DoubleClick += new System.EventHandler(grdDetail_DoubleClick);
            // 
            // grdDetailView
            // 
            grdDetailView.AutoFillColumn = ItemsName;
            grdDetailView.ColumnPanelRowHeight = 30;
            grdDetailView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            TreatDate,
            colTooth1,
            colTooth2,
            colTooth3,
            colTooth4,
            gridColumn55,
            DKind,
            SangByung,
            colSelectTooth2,
            colDoctor,
            GubunB,
            ItemsName,
            gridColumn40,
            colOneTimeMediDose,
            gridColumn41,
            Price,
            colGubunChoJaeJin,
            gridColumn1,
            gridColumn7,
            gridColumn8,
            gridColumn9,
            gridColumn10,
            gridColumn11,
            gridColumn2,
            gridColumn4,
            colTooth});
            grdDetailView.DetailHeight = 50;
            grdDetailView.GridControl = grdDetail;
            grdDetailView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            grdDetailView.Name = "grdDetailView";
            grdDetailView.OptionsBehavior.AutoExpandAllGroups = true;
            grdDetailView.OptionsBehavior.Editable = false;
            grdDetailView.OptionsCustomization.AllowColumnMoving = false;
            grdDetailView.OptionsCustomization.AllowGroup = false;
            grdDetailView.OptionsCustomization.AllowSort = false;
            grdDetailView.OptionsView.AllowCellMerge = true;
            grdDetailView.OptionsView.ColumnAutoWidth = false;
            grdDetailView.OptionsView.RowAutoHeight = true;
            grdDetailView.OptionsView.ShowGroupPanel = false;
            grdDetailView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            grdDetailView.OptionsView.ShowIndicator = false;
            grdDetailView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            grdDetailView.RowHeight = 30;
            grdDetailView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(grdDetailView_CustomDrawCell);
            grdDetailView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grdDetailView_FocusedRowChanged);
            grdDetailView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(grdDetailView_CustomColumnDisplayText);
            grdDetailView.MouseDown += new System.Windows.Forms.MouseEventHandler(grdDetailView_MouseDown);
            // 
            // ItemsName
            // 
            ItemsName.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            ItemsName.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            ItemsName.AppearanceCell.Options.UseFont = true;
            ItemsName.AppearanceCell.Options.UseForeColor = true;
            ItemsName.AppearanceCell.Options.UseTextOptions = true;
            ItemsName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            ItemsName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ItemsName.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            ItemsName.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            ItemsName.AppearanceHeader.Options.UseFont = true;
            ItemsName.AppearanceHeader.Options.UseForeColor = true;
            ItemsName.AppearanceHeader.Options.UseTextOptions = true;
            ItemsName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ItemsName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            ItemsName.Caption = "항목";
            ItemsName.ColumnEdit = repositoryItemMemoEdit2;
            ItemsName.FieldName = "ItemsName";
            ItemsName.Name = "ItemsName";
            ItemsName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            ItemsName.Visible = true;
            ItemsName.VisibleIndex = 4;
            ItemsName.Width = 280;
            // 
            // repositoryItemMemoEdit2
            // 
            repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            repositoryItemMemoEdit2.ReadOnly = true;
            // 
            // TreatDate
            // 
            TreatDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            TreatDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            TreatDate.AppearanceCell.Options.UseFont = true;
            TreatDate.AppearanceCell.Options.UseForeColor = true;
            TreatDate.AppearanceCell.Options.UseTextOptions = true;
            TreatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TreatDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TreatDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            TreatDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            TreatDate.AppearanceHeader.Options.UseFont = true;
            TreatDate.AppearanceHeader.Options.UseForeColor = true;
            TreatDate.AppearanceHeader.Options.UseTextOptions = true;
            TreatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TreatDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            TreatDate.Caption = "진료일";
            TreatDate.FieldName = "TreatDate";
            TreatDate.Name = "TreatDate";
            TreatDate.OptionsColumn.AllowEdit = false;
            TreatDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            TreatDate.Visible = true;
            TreatDate.VisibleIndex = 0;
            TreatDate.Width = 95;
            // 
            // colTooth1
            // 
            colTooth1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colTooth1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colTooth1.AppearanceCell.Options.UseFont = true;
            colTooth1.AppearanceCell.Options.UseForeColor = true;
            colTooth1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colTooth1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colTooth1.AppearanceHeader.Options.UseFont = true;
            colTooth1.AppearanceHeader.Options.UseForeColor = true;
            colTooth1.AppearanceHeader.Options.UseTextOptions = true;
            colTooth1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTooth1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTooth1.Caption = "치(1)";
            colTooth1.FieldName = "Tooth1";
            colTooth1.Name = "colTooth1";
            colTooth1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTooth1.ToolTip = " ";
            colTooth1.Width = 66;
            // 
            // colTooth2
            // 
            colTooth2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colTooth2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colTooth2.AppearanceCell.Options.UseFont = true;
            colTooth2.AppearanceCell.Options.UseForeColor = true;
            colTooth2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colTooth2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colTooth2.AppearanceHeader.Options.UseFont = true;
            colTooth2.AppearanceHeader.Options.UseForeColor = true;
            colTooth2.AppearanceHeader.Options.UseTextOptions = true;
            colTooth2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTooth2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTooth2.Caption = "식(2)";
            colTooth2.FieldName = "Tooth2";
            colTooth2.Name = "colTooth2";
            colTooth2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTooth2.Width = 67;
            // 
            // colTooth3
            // 
            colTooth3.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colTooth3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colTooth3.AppearanceCell.Options.UseFont = true;
            colTooth3.AppearanceCell.Options.UseForeColor = true;
            colTooth3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colTooth3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colTooth3.AppearanceHeader.Options.UseFont = true;
            colTooth3.AppearanceHeader.Options.UseForeColor = true;
            colTooth3.AppearanceHeader.Options.UseTextOptions = true;
            colTooth3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTooth3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTooth3.Caption = "치(4)";
            colTooth3.FieldName = "Tooth4";
            colTooth3.Name = "colTooth3";
            colTooth3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTooth3.Width = 66;
            // 
            // colTooth4
            // 
            colTooth4.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colTooth4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colTooth4.AppearanceCell.Options.UseFont = true;
            colTooth4.AppearanceCell.Options.UseForeColor = true;
            colTooth4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colTooth4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colTooth4.AppearanceHeader.Options.UseFont = true;
            colTooth4.AppearanceHeader.Options.UseForeColor = true;
            colTooth4.AppearanceHeader.Options.UseTextOptions = true;
            colTooth4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTooth4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTooth4.Caption = "식(3)";
            colTooth4.FieldName = "Tooth3";
            colTooth4.Name = "colTooth4";
            colTooth4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colTooth4.Width = 67;
            // 
            // gridColumn55
            // 
            gridColumn55.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            gridColumn55.AppearanceCell.BorderColor = System.Drawing.Color.Transparent;
            gridColumn55.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn55.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn55.AppearanceCell.Options.UseBackColor = true;
            gridColumn55.AppearanceCell.Options.UseBorderColor = true;
            gridColumn55.AppearanceCell.Options.UseFont = true;
            gridColumn55.AppearanceCell.Options.UseForeColor = true;
            gridColumn55.AppearanceCell.Options.UseTextOptions = true;
            gridColumn55.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn55.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn55.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn55.AppearanceHeader.Options.UseFont = true;
            gridColumn55.AppearanceHeader.Options.UseForeColor = true;
            gridColumn55.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn55.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn55.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn55.Caption = " ";
            gridColumn55.FieldName = "GubunA";
            gridColumn55.Name = "gridColumn55";
            gridColumn55.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            gridColumn55.OptionsColumn.FixedWidth = true;
            gridColumn55.Width = 80;
            // 
            // DKind
            // 
            DKind.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            DKind.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            DKind.AppearanceCell.Options.UseFont = true;
            DKind.AppearanceCell.Options.UseForeColor = true;
            DKind.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            DKind.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            DKind.AppearanceHeader.Options.UseFont = true;
            DKind.AppearanceHeader.Options.UseForeColor = true;
            DKind.AppearanceHeader.Options.UseTextOptions = true;
            DKind.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DKind.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            DKind.FieldName = "DKind";
            DKind.Name = "DKind";
            DKind.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            DKind.Width = 34;
            // 
            // SangByung
            // 
            SangByung.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            SangByung.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            SangByung.AppearanceCell.Options.UseFont = true;
            SangByung.AppearanceCell.Options.UseForeColor = true;
            SangByung.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            SangByung.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            SangByung.AppearanceHeader.Options.UseFont = true;
            SangByung.AppearanceHeader.Options.UseForeColor = true;
            SangByung.AppearanceHeader.Options.UseTextOptions = true;
            SangByung.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            SangByung.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            SangByung.Caption = "상병명";
            SangByung.ColumnEdit = repositoryItemMemoEdit2;
            SangByung.FieldName = "SangByung";
            SangByung.Name = "SangByung";
            SangByung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            SangByung.Width = 130;
            // 
            // colSelectTooth2
            // 
            colSelectTooth2.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colSelectTooth2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colSelectTooth2.AppearanceCell.Options.UseFont = true;
            colSelectTooth2.AppearanceCell.Options.UseForeColor = true;
            colSelectTooth2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colSelectTooth2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colSelectTooth2.AppearanceHeader.Options.UseFont = true;
            colSelectTooth2.AppearanceHeader.Options.UseForeColor = true;
            colSelectTooth2.AppearanceHeader.Options.UseTextOptions = true;
            colSelectTooth2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSelectTooth2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSelectTooth2.Caption = "선택치아";
            colSelectTooth2.Name = "colSelectTooth2";
            colSelectTooth2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colSelectTooth2.OptionsColumn.AllowSize = false;
            colSelectTooth2.OptionsColumn.FixedWidth = true;
            colSelectTooth2.Visible = true;
            colSelectTooth2.VisibleIndex = 1;
            colSelectTooth2.Width = 122;
            // 
            // colDoctor
            // 
            colDoctor.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            colDoctor.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colDoctor.AppearanceCell.Options.UseFont = true;
            colDoctor.AppearanceCell.Options.UseForeColor = true;
            colDoctor.AppearanceCell.Options.UseTextOptions = true;
            colDoctor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDoctor.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDoctor.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colDoctor.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colDoctor.AppearanceHeader.Options.UseFont = true;
            colDoctor.AppearanceHeader.Options.UseForeColor = true;
            colDoctor.AppearanceHeader.Options.UseTextOptions = true;
            colDoctor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDoctor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDoctor.Caption = "진료의사";
            colDoctor.ColumnEdit = repositoryItemLookUpEdit1;
            colDoctor.FieldName = "DoctorID";
            colDoctor.Name = "colDoctor";
            colDoctor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colDoctor.Visible = true;
            colDoctor.VisibleIndex = 2;
            colDoctor.Width = 80;
            // 
            // repositoryItemLookUpEdit1
            // 
            repositoryItemLookUpEdit1.AutoHeight = false;
            repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // GubunB
            // 
            GubunB.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            GubunB.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            GubunB.AppearanceCell.Options.UseFont = true;
            GubunB.AppearanceCell.Options.UseForeColor = true;
            GubunB.AppearanceCell.Options.UseTextOptions = true;
            GubunB.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GubunB.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GubunB.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            GubunB.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            GubunB.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            GubunB.AppearanceHeader.Options.UseFont = true;
            GubunB.AppearanceHeader.Options.UseForeColor = true;
            GubunB.AppearanceHeader.Options.UseTextOptions = true;
            GubunB.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GubunB.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GubunB.Caption = "구분";
            GubunB.FieldName = "Gubun";
            GubunB.Name = "GubunB";
            GubunB.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            GubunB.Visible = true;
            GubunB.VisibleIndex = 3;
            GubunB.Width = 85;
            // 
            // gridColumn40
            // 
            gridColumn40.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            gridColumn40.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn40.AppearanceCell.Options.UseFont = true;
            gridColumn40.AppearanceCell.Options.UseForeColor = true;
            gridColumn40.AppearanceCell.Options.UseTextOptions = true;
            gridColumn40.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn40.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn40.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn40.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn40.AppearanceHeader.Options.UseFont = true;
            gridColumn40.AppearanceHeader.Options.UseForeColor = true;
            gridColumn40.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn40.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn40.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn40.Caption = "횟수";
            gridColumn40.FieldName = "Cnt";
            gridColumn40.Name = "gridColumn40";
            gridColumn40.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn40.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn40.Visible = true;
            gridColumn40.VisibleIndex = 5;
            gridColumn40.Width = 55;
            // 
            // colOneTimeMediDose
            // 
            colOneTimeMediDose.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            colOneTimeMediDose.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colOneTimeMediDose.AppearanceCell.Options.UseFont = true;
            colOneTimeMediDose.AppearanceCell.Options.UseForeColor = true;
            colOneTimeMediDose.AppearanceCell.Options.UseTextOptions = true;
            colOneTimeMediDose.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colOneTimeMediDose.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colOneTimeMediDose.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colOneTimeMediDose.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colOneTimeMediDose.AppearanceHeader.Options.UseFont = true;
            colOneTimeMediDose.AppearanceHeader.Options.UseForeColor = true;
            colOneTimeMediDose.AppearanceHeader.Options.UseTextOptions = true;
            colOneTimeMediDose.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOneTimeMediDose.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colOneTimeMediDose.Caption = "일투";
            colOneTimeMediDose.FieldName = "OneTimeMediDose";
            colOneTimeMediDose.Name = "colOneTimeMediDose";
            colOneTimeMediDose.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            colOneTimeMediDose.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colOneTimeMediDose.Visible = true;
            colOneTimeMediDose.VisibleIndex = 6;
            colOneTimeMediDose.Width = 60;
            // 
            // gridColumn41
            // 
            gridColumn41.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            gridColumn41.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn41.AppearanceCell.Options.UseFont = true;
            gridColumn41.AppearanceCell.Options.UseForeColor = true;
            gridColumn41.AppearanceCell.Options.UseTextOptions = true;
            gridColumn41.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            gridColumn41.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn41.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn41.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn41.AppearanceHeader.Options.UseFont = true;
            gridColumn41.AppearanceHeader.Options.UseForeColor = true;
            gridColumn41.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn41.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn41.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn41.Caption = "일수";
            gridColumn41.FieldName = "Days";
            gridColumn41.Name = "gridColumn41";
            gridColumn41.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            gridColumn41.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn41.Visible = true;
            gridColumn41.VisibleIndex = 7;
            gridColumn41.Width = 45;
            // 
            // Price
            // 
            Price.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 10.75F);
            Price.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            Price.AppearanceCell.Options.UseFont = true;
            Price.AppearanceCell.Options.UseForeColor = true;
            Price.AppearanceCell.Options.UseTextOptions = true;
            Price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            Price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            Price.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            Price.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            Price.AppearanceHeader.Options.UseFont = true;
            Price.AppearanceHeader.Options.UseForeColor = true;
            Price.AppearanceHeader.Options.UseTextOptions = true;
            Price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Price.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            Price.Caption = "금액";
            Price.DisplayFormat.FormatString = "###,###,##0";
            Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Price.FieldName = "Price";
            Price.Name = "Price";
            Price.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            Price.Visible = true;
            Price.VisibleIndex = 8;
            Price.Width = 80;
            // 
            // colGubunChoJaeJin
            // 
            colGubunChoJaeJin.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colGubunChoJaeJin.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colGubunChoJaeJin.AppearanceCell.Options.UseFont = true;
            colGubunChoJaeJin.AppearanceCell.Options.UseForeColor = true;
            colGubunChoJaeJin.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colGubunChoJaeJin.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colGubunChoJaeJin.AppearanceHeader.Options.UseFont = true;
            colGubunChoJaeJin.AppearanceHeader.Options.UseForeColor = true;
            colGubunChoJaeJin.AppearanceHeader.Options.UseTextOptions = true;
            colGubunChoJaeJin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colGubunChoJaeJin.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colGubunChoJaeJin.Caption = "GubunChoJaeJin";
            colGubunChoJaeJin.FieldName = "GubunChoJaeJin";
            colGubunChoJaeJin.Name = "colGubunChoJaeJin";
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceCell.Options.UseFont = true;
            gridColumn1.AppearanceCell.Options.UseForeColor = true;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            gridColumn1.Caption = "InsuranceDiv";
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn7
            // 
            gridColumn7.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn7.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceCell.Options.UseFont = true;
            gridColumn7.AppearanceCell.Options.UseForeColor = true;
            gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn7.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn7.AppearanceHeader.Options.UseFont = true;
            gridColumn7.AppearanceHeader.Options.UseForeColor = true;
            gridColumn7.Caption = "TreatDate2";
            gridColumn7.FieldName = "TreatDate2";
            gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn8.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceCell.Options.UseFont = true;
            gridColumn8.AppearanceCell.Options.UseForeColor = true;
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.AppearanceHeader.Options.UseForeColor = true;
            gridColumn8.Caption = "GalreriaDayID";
            gridColumn8.FieldName = "GalreriaDayID";
            gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceCell.Options.UseFont = true;
            gridColumn9.AppearanceCell.Options.UseForeColor = true;
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            gridColumn9.Caption = "GalreriaTreatId";
            gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            gridColumn10.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceCell.Options.UseFont = true;
            gridColumn10.AppearanceCell.Options.UseForeColor = true;
            gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn10.AppearanceHeader.Options.UseFont = true;
            gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            gridColumn10.Caption = "TreatNote";
            gridColumn10.FieldName = "TreatNote";
            gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            gridColumn11.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceCell.Options.UseFont = true;
            gridColumn11.AppearanceCell.Options.UseForeColor = true;
            gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            gridColumn11.AppearanceHeader.Options.UseFont = true;
            gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            gridColumn11.Caption = "DiseaseCode";
            gridColumn11.FieldName = "DiseaseCode";
            gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.Caption = "Confirm";
            gridColumn2.FieldName = "Confirm";
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.Caption = "UnionType";
            gridColumn4.FieldName = "UnionType";
            gridColumn4.Name = "gridColumn4";
            // 
            // colTooth
            // 
            colTooth.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            colTooth.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            colTooth.AppearanceCell.Options.UseFont = true;
            colTooth.AppearanceCell.Options.UseForeColor = true;
            colTooth.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            colTooth.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            colTooth.AppearanceHeader.Options.UseFont = true;
            colTooth.AppearanceHeader.Options.UseForeColor = true;
            colTooth.Caption = "선택치아";
            colTooth.FieldName = "Tooth";
            colTooth.Name = "colTooth";
            // 
            // ucChart1
            // 
            ucChart1.C93 = -1;
            ucChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucChart1.DoctorID = "";
            ucChart1.Location = new System.Drawing.Point(0, 0);
            ucChart1.Name = "ucChart1";
            ucChart1.NoShowGalreria = true;
            ucChart1.ShowFilter = true;
            ucChart1.ShowMA = false;
            ucChart1.ShowSignedHistory = false;
            ucChart1.ShowSignedHistoryDetail = false;
            ucChart1.ShowSignTreat = false;
            ucChart1.ShowWating = false;
            ucChart1.SignFilter = null;
            ucChart1.SignGubun = null;
            ucChart1.Size = new System.Drawing.Size(424, 723);
            ucChart1.TabIndex = 1;
            ucChart1.TreatDate = null;
            ucChart1.txSettingItems = null;
            // 
            // panel8
            // 
            panel8.Controls.Add(rdoDate);
            panel8.Controls.Add(rdoAll);
            panel8.Controls.Add(lblChart);
            panel8.Controls.Add(lblName);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            panel8.Location = new System.Drawing.Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(1046, 29);
            panel8.TabIndex = 0;
            // 
            // rdoDate
            // 
            rdoDate.AutoSize = true;
            rdoDate.Checked = true;
            rdoDate.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            rdoDate.Location = new System.Drawing.Point(927, 1);
            rdoDate.MinimumSize = new System.Drawing.Size(0, 21);
            rdoDate.Name = "rdoDate";
            rdoDate.Size = new System.Drawing.Size(84, 24);
            rdoDate.TabIndex = 6;
            rdoDate.TabStop = true;
            rdoDate.Text = "조회기간";
            rdoDate.UnCheckedColor = System.Drawing.Color.Gray;
            rdoDate.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoDate.UnEnableColor = System.Drawing.Color.LightGray;
            rdoDate.UseVisualStyleBackColor = true;
            rdoDate.Visible = false;
            rdoDate.CheckedChanged += new System.EventHandler(rdoDate_CheckedChanged);
            // 
            // rdoAll
            // 
            rdoAll.AutoSize = true;
            rdoAll.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            rdoAll.Location = new System.Drawing.Point(864, 1);
            rdoAll.MinimumSize = new System.Drawing.Size(0, 21);
            rdoAll.Name = "rdoAll";
            rdoAll.Size = new System.Drawing.Size(54, 24);
            rdoAll.TabIndex = 5;
            rdoAll.Text = "전체";
            rdoAll.UnCheckedColor = System.Drawing.Color.Gray;
            rdoAll.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            rdoAll.UnEnableColor = System.Drawing.Color.LightGray;
            rdoAll.UseVisualStyleBackColor = true;
            rdoAll.Visible = false;
            rdoAll.CheckedChanged += new System.EventHandler(rdoDate_CheckedChanged);
            // 
            // lblChart
            // 
            lblChart.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblChart.Appearance.ForeColor = System.Drawing.Color.Black;
            lblChart.Appearance.Options.UseFont = true;
            lblChart.Appearance.Options.UseForeColor = true;
            lblChart.Location = new System.Drawing.Point(171, 6);
            lblChart.Name = "lblChart";
            lblChart.Size = new System.Drawing.Size(190, 17);
            lblChart.TabIndex = 4;
            lblChart.Text = "(차트번호) | 나이 | 남 | 보험종별";
            // 
            // lblName
            // 
            lblName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblName.Appearance.ForeColor = System.Drawing.Color.Black;
            lblName.Appearance.Options.UseFont = true;
            lblName.Appearance.Options.UseForeColor = true;
            lblName.Location = new System.Drawing.Point(6, 4);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(159, 20);
            lblName.TabIndex = 3;
            lblName.Text = "2024-04-09(화) 홍길동";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            tsmConfirm,
            tsmConfirmN,
            tsmTreatNote,
            tsmTreatNoteN,
            tsmDCode});
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(232, 124);
            contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // tsmConfirm
            // 
            tsmConfirm.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            tsmConfirm.Name = "tsmConfirm";
            tsmConfirm.Size = new System.Drawing.Size(231, 24);
            tsmConfirm.Text = "청구확인";
            tsmConfirm.Click += new System.EventHandler(tsmConfirm_Click);
            // 
            // tsmConfirmN
            // 
            tsmConfirmN.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            tsmConfirmN.Name = "tsmConfirmN";
            tsmConfirmN.Size = new System.Drawing.Size(231, 24);
            tsmConfirmN.Text = "청구확인해제";
            tsmConfirmN.Click += new System.EventHandler(tsmConfirm_Click);
            // 
            // tsmTreatNote
            // 
            tsmTreatNote.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            tsmTreatNote.Name = "tsmTreatNote";
            tsmTreatNote.Size = new System.Drawing.Size(231, 24);
            tsmTreatNote.Text = "내역설명  추가 및 변경";
            tsmTreatNote.Click += new System.EventHandler(tsmTreatNote_Click);
            // 
            // tsmTreatNoteN
            // 
            tsmTreatNoteN.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            tsmTreatNoteN.Name = "tsmTreatNoteN";
            tsmTreatNoteN.Size = new System.Drawing.Size(231, 24);
            tsmTreatNoteN.Text = "내역설명 삭제";
            tsmTreatNoteN.Click += new System.EventHandler(tsmTreatNote_Click);
            // 
            // tsmDCode
            // 
            tsmDCode.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            tsmDCode.Name = "tsmDCode";
            tsmDCode.Size = new System.Drawing.Size(231, 24);
            tsmDCode.Text = "상병변경";
            tsmDCode.Click += new System.EventHandler(tsmDCode_Click);
            // 
            // contChange
            // 
            contChange.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripMenuItem1,
            toolStripMenuItem2});
            contChange.Name = "contextMenuStrip1";
            contChange.Size = new System.Drawing.Size(167, 52);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(166, 24);
            toolStripMenuItem1.Text = "의사일괄변경";
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(166, 24);
            toolStripMenuItem2.Text = "수가일괄변경";
            // 
            // ReadGalreriaTreatment
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1330, 809);
            Controls.Add(panel7);
            Controls.Add(panel3);
            Controls.Add(panel1);
            IconOptions.ShowIcon = false;
            Name = "ReadGalreriaTreatment";
            Text = "보험기록조회";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ReadGalreriaTreatment_FormClosed);
            Load += new System.EventHandler(ReadGalreriaTreatment_Load);
            Shown += new System.EventHandler(ReadGalreriaTreatment_Shown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboTreatDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboUnionType.Properties)).EndInit();
            contExcel.ResumeLayout(false);
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdTreatList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdTreatListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckEdit1)).EndInit();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboConfirm.Properties)).EndInit();
            panel7.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdDetailView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            contChange.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
