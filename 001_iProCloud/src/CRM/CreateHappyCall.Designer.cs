namespace iProCloud.CRM
{
    partial class CreateHappyCall
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSearchHappyCall = new DevExpress.XtraEditors.PanelControl();
            this.btnColumnChoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.cboResult = new iProCloud.iProControl.ucCombo();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.cboConfirmID = new iProCloud.iProControl.ucCombo();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoDate_0 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDate_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDate_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.txtResult = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtGubunDetail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.txtNameChart = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.grdHappyCall = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.item_Patient = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Recall = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Happy = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Customer = new System.Windows.Forms.ToolStripMenuItem();
            this.item_SMS = new System.Windows.Forms.ToolStripMenuItem();
            this.grdHappyCallView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNRD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpBeforeDate = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pgpNextDate = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchHappyCall)).BeginInit();
            this.pnlSearchHappyCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGubunDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCall)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCallView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearchHappyCall
            // 
            this.pnlSearchHappyCall.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSearchHappyCall.Appearance.Options.UseBackColor = true;
            this.pnlSearchHappyCall.Controls.Add(this.btnColumnChoice);
            this.pnlSearchHappyCall.Controls.Add(this.btnConfirm);
            this.pnlSearchHappyCall.Controls.Add(this.btnSearch);
            this.pnlSearchHappyCall.Controls.Add(this.cboDoctor);
            this.pnlSearchHappyCall.Controls.Add(this.cboResult);
            this.pnlSearchHappyCall.Controls.Add(this.cboGubun);
            this.pnlSearchHappyCall.Controls.Add(this.cboConfirmID);
            this.pnlSearchHappyCall.Controls.Add(this.panelControl1);
            this.pnlSearchHappyCall.Controls.Add(this.ucSearchDate1);
            this.pnlSearchHappyCall.Controls.Add(this.txtResult);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl45);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl46);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl47);
            this.pnlSearchHappyCall.Controls.Add(this.txtGubunDetail);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl50);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl51);
            this.pnlSearchHappyCall.Controls.Add(this.txtNameChart);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl52);
            this.pnlSearchHappyCall.Controls.Add(this.labelControl53);
            this.pnlSearchHappyCall.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchHappyCall.Location = new System.Drawing.Point(0, 0);
            this.pnlSearchHappyCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSearchHappyCall.Name = "pnlSearchHappyCall";
            this.pnlSearchHappyCall.Size = new System.Drawing.Size(1305, 132);
            this.pnlSearchHappyCall.TabIndex = 92;
            // 
            // btnColumnChoice
            // 
            this.btnColumnChoice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnColumnChoice.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnColumnChoice.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnColumnChoice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnColumnChoice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnColumnChoice.Appearance.Options.UseBackColor = true;
            this.btnColumnChoice.Appearance.Options.UseBorderColor = true;
            this.btnColumnChoice.Appearance.Options.UseFont = true;
            this.btnColumnChoice.Appearance.Options.UseForeColor = true;
            this.btnColumnChoice.Location = new System.Drawing.Point(1204, 76);
            this.btnColumnChoice.Name = "btnColumnChoice";
            this.btnColumnChoice.Size = new System.Drawing.Size(90, 41);
            this.btnColumnChoice.TabIndex = 1252;
            this.btnColumnChoice.Text = "컬럼설정";
            this.btnColumnChoice.Click += new System.EventHandler(this.btnColumnChoice_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnConfirm.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseBorderColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.Location = new System.Drawing.Point(1085, 76);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(114, 41);
            this.btnConfirm.TabIndex = 1251;
            this.btnConfirm.Text = "처리일괄등록";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.btnSearch.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseBorderColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(807, 53);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 65);
            this.btnSearch.TabIndex = 1250;
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboDoctor
            // 
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDoctor.ForeColor = System.Drawing.Color.Black;
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = true;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(107, 53);
            this.cboDoctor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboDoctor.Name = "cboDoctor";
            this.cboDoctor.PopupWidth = -1;
            this.cboDoctor.SearchCode = "";
            this.cboDoctor.SearchIndex = 0;
            this.cboDoctor.SearchName = "";
            this.cboDoctor.Size = new System.Drawing.Size(110, 29);
            this.cboDoctor.TabIndex = 1233;
            this.cboDoctor.DTComboSelectedValue += new iProCloud.iProControl.ucDoctorCombo.ComboBoxEventHandler(this.cboDoctor_DTComboSelectedValue);
            // 
            // cboResult
            // 
            this.cboResult.AllowMouseWheel = true;
            this.cboResult.AutoSize = true;
            this.cboResult.BackColor = System.Drawing.SystemColors.Control;
            this.cboResult.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboResult.ComboTextEdit = false;
            this.cboResult.ComboWith = 217;
            this.cboResult.DorpDownRows = 7;
            this.cboResult.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboResult.ForeColor = System.Drawing.Color.Black;
            this.cboResult.Location = new System.Drawing.Point(681, 53);
            this.cboResult.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboResult.Name = "cboResult";
            this.cboResult.PopupWidth = -1;
            this.cboResult.SearchBgColor = System.Drawing.Color.White;
            this.cboResult.SearchCode = "";
            this.cboResult.SearchForeColor = System.Drawing.Color.Black;
            this.cboResult.SearchIndex = 0;
            this.cboResult.SearchName = "";
            this.cboResult.Size = new System.Drawing.Size(110, 29);
            this.cboResult.TabIndex = 1232;
            // 
            // cboGubun
            // 
            this.cboGubun.AllowMouseWheel = true;
            this.cboGubun.AutoSize = true;
            this.cboGubun.BackColor = System.Drawing.SystemColors.Control;
            this.cboGubun.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.ComboWith = 217;
            this.cboGubun.DorpDownRows = 7;
            this.cboGubun.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGubun.ForeColor = System.Drawing.Color.Black;
            this.cboGubun.Location = new System.Drawing.Point(472, 53);
            this.cboGubun.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.PopupWidth = -1;
            this.cboGubun.SearchBgColor = System.Drawing.Color.White;
            this.cboGubun.SearchCode = "";
            this.cboGubun.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubun.SearchIndex = 0;
            this.cboGubun.SearchName = "";
            this.cboGubun.Size = new System.Drawing.Size(110, 29);
            this.cboGubun.TabIndex = 1232;
            // 
            // cboConfirmID
            // 
            this.cboConfirmID.AllowMouseWheel = true;
            this.cboConfirmID.AutoSize = true;
            this.cboConfirmID.BackColor = System.Drawing.SystemColors.Control;
            this.cboConfirmID.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboConfirmID.ComboTextEdit = false;
            this.cboConfirmID.ComboWith = 217;
            this.cboConfirmID.DorpDownRows = 7;
            this.cboConfirmID.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConfirmID.ForeColor = System.Drawing.Color.Black;
            this.cboConfirmID.Location = new System.Drawing.Point(292, 88);
            this.cboConfirmID.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboConfirmID.Name = "cboConfirmID";
            this.cboConfirmID.PopupWidth = -1;
            this.cboConfirmID.SearchBgColor = System.Drawing.Color.White;
            this.cboConfirmID.SearchCode = "";
            this.cboConfirmID.SearchForeColor = System.Drawing.Color.Black;
            this.cboConfirmID.SearchIndex = 0;
            this.cboConfirmID.SearchName = "";
            this.cboConfirmID.Size = new System.Drawing.Size(110, 29);
            this.cboConfirmID.TabIndex = 1232;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoDate_0);
            this.panelControl1.Controls.Add(this.rdoDate_2);
            this.panelControl1.Controls.Add(this.rdoDate_1);
            this.panelControl1.Location = new System.Drawing.Point(7, 6);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(262, 35);
            this.panelControl1.TabIndex = 121;
            // 
            // rdoDate_0
            // 
            this.rdoDate_0.AutoSize = true;
            this.rdoDate_0.Checked = true;
            this.rdoDate_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDate_0.Location = new System.Drawing.Point(5, 5);
            this.rdoDate_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_0.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_0.Name = "rdoDate_0";
            this.rdoDate_0.Size = new System.Drawing.Size(99, 25);
            this.rdoDate_0.TabIndex = 120;
            this.rdoDate_0.TabStop = true;
            this.rdoDate_0.Text = "시행예정일";
            this.rdoDate_0.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_0.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDate_0.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_0.UseVisualStyleBackColor = true;
            // 
            // rdoDate_2
            // 
            this.rdoDate_2.AutoSize = true;
            this.rdoDate_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDate_2.Location = new System.Drawing.Point(191, 5);
            this.rdoDate_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_2.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_2.Name = "rdoDate_2";
            this.rdoDate_2.Size = new System.Drawing.Size(69, 25);
            this.rdoDate_2.TabIndex = 118;
            this.rdoDate_2.Text = "처리일";
            this.rdoDate_2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDate_2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_2.UseVisualStyleBackColor = true;
            // 
            // rdoDate_1
            // 
            this.rdoDate_1.AutoSize = true;
            this.rdoDate_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
            this.rdoDate_1.Location = new System.Drawing.Point(109, 5);
            this.rdoDate_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_1.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_1.Name = "rdoDate_1";
            this.rdoDate_1.Size = new System.Drawing.Size(69, 25);
            this.rdoDate_1.TabIndex = 119;
            this.rdoDate_1.Text = "등록일";
            this.rdoDate_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
            this.rdoDate_1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_1.UseVisualStyleBackColor = true;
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
            this.ucSearchDate1.Location = new System.Drawing.Point(199, 7);
            this.ucSearchDate1.LRButtonVisible = true;
            this.ucSearchDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucSearchDate1.MinimumSize = new System.Drawing.Size(0, 30);
            this.ucSearchDate1.Name = "ucSearchDate1";
            this.ucSearchDate1.SelectedType = "일";
            this.ucSearchDate1.SimpleMode = false;
            this.ucSearchDate1.Size = new System.Drawing.Size(552, 30);
            this.ucSearchDate1.TabIndex = 117;
            this.ucSearchDate1.Tag = "570, 30";
            this.ucSearchDate1.Title = "조회기간";
            this.ucSearchDate1.TitleBold = false;
            this.ucSearchDate1.TitleFontColor = System.Drawing.Color.Black;
            this.ucSearchDate1.TodayButtonVisible = false;
            this.ucSearchDate1.UseDevSkin = true;
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(681, 88);
            this.txtResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResult.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtResult.Properties.Appearance.Options.UseFont = true;
            this.txtResult.Properties.Appearance.Options.UseForeColor = true;
            this.txtResult.Size = new System.Drawing.Size(110, 26);
            this.txtResult.TabIndex = 116;
            this.txtResult.EditValueChanged += new System.EventHandler(this.txtNameChart_EditValueChanged);
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(617, 56);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(60, 20);
            this.labelControl45.TabIndex = 113;
            this.labelControl45.Text = "처리상태";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Location = new System.Drawing.Point(436, 56);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(30, 20);
            this.labelControl46.TabIndex = 111;
            this.labelControl46.Text = "구분";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Location = new System.Drawing.Point(243, 93);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(45, 20);
            this.labelControl47.TabIndex = 109;
            this.labelControl47.Text = "처리자";
            // 
            // txtGubunDetail
            // 
            this.txtGubunDetail.Location = new System.Drawing.Point(472, 88);
            this.txtGubunDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGubunDetail.Name = "txtGubunDetail";
            this.txtGubunDetail.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGubunDetail.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtGubunDetail.Properties.Appearance.Options.UseFont = true;
            this.txtGubunDetail.Properties.Appearance.Options.UseForeColor = true;
            this.txtGubunDetail.Size = new System.Drawing.Size(110, 26);
            this.txtGubunDetail.TabIndex = 105;
            this.txtGubunDetail.EditValueChanged += new System.EventHandler(this.txtNameChart_EditValueChanged);
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.Location = new System.Drawing.Point(436, 93);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(30, 20);
            this.labelControl50.TabIndex = 104;
            this.labelControl50.Text = "내용";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(42, 56);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(60, 20);
            this.labelControl51.TabIndex = 102;
            this.labelControl51.Text = "담당의사";
            // 
            // txtNameChart
            // 
            this.txtNameChart.Location = new System.Drawing.Point(107, 88);
            this.txtNameChart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNameChart.Name = "txtNameChart";
            this.txtNameChart.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameChart.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNameChart.Properties.Appearance.Options.UseFont = true;
            this.txtNameChart.Properties.Appearance.Options.UseForeColor = true;
            this.txtNameChart.Size = new System.Drawing.Size(110, 26);
            this.txtNameChart.TabIndex = 101;
            this.txtNameChart.EditValueChanged += new System.EventHandler(this.txtNameChart_EditValueChanged);
            // 
            // labelControl52
            // 
            this.labelControl52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Location = new System.Drawing.Point(6, 93);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(96, 20);
            this.labelControl52.TabIndex = 100;
            this.labelControl52.Text = "이름/차트번호";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(617, 93);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 20);
            this.labelControl53.TabIndex = 96;
            this.labelControl53.Text = "처리내용";
            // 
            // grdHappyCall
            // 
            this.grdHappyCall.ContextMenuStrip = this.contextMenuStrip1;
            this.grdHappyCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHappyCall.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdHappyCall.Location = new System.Drawing.Point(0, 132);
            this.grdHappyCall.MainView = this.grdHappyCallView;
            this.grdHappyCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdHappyCall.Name = "grdHappyCall";
            this.grdHappyCall.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdHappyCall.Size = new System.Drawing.Size(1305, 439);
            this.grdHappyCall.TabIndex = 95;
            this.grdHappyCall.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdHappyCallView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.item_Patient,
            this.item_Recall,
            this.item_Happy,
            this.item_Customer,
            this.item_SMS});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 124);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // item_Patient
            // 
            this.item_Patient.Name = "item_Patient";
            this.item_Patient.Size = new System.Drawing.Size(153, 24);
            this.item_Patient.Text = "환자선택";
            this.item_Patient.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Recall
            // 
            this.item_Recall.Name = "item_Recall";
            this.item_Recall.Size = new System.Drawing.Size(153, 24);
            this.item_Recall.Text = "리콜";
            this.item_Recall.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Happy
            // 
            this.item_Happy.Name = "item_Happy";
            this.item_Happy.Size = new System.Drawing.Size(153, 24);
            this.item_Happy.Text = "해피콜";
            this.item_Happy.Click += new System.EventHandler(this.item_Click);
            // 
            // item_Customer
            // 
            this.item_Customer.Name = "item_Customer";
            this.item_Customer.Size = new System.Drawing.Size(153, 24);
            this.item_Customer.Text = "고객신문고";
            this.item_Customer.Click += new System.EventHandler(this.item_Click);
            // 
            // item_SMS
            // 
            this.item_SMS.Name = "item_SMS";
            this.item_SMS.Size = new System.Drawing.Size(153, 24);
            this.item_SMS.Text = "SMS";
            this.item_SMS.Click += new System.EventHandler(this.item_Click);
            // 
            // grdHappyCallView
            // 
            this.grdHappyCallView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdHappyCallView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdHappyCallView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdHappyCallView.Appearance.DetailTip.Options.UseFont = true;
            this.grdHappyCallView.Appearance.Empty.Options.UseFont = true;
            this.grdHappyCallView.Appearance.EvenRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FixedLine.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdHappyCallView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdHappyCallView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdHappyCallView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdHappyCallView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdHappyCallView.Appearance.GroupButton.Options.UseFont = true;
            this.grdHappyCallView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdHappyCallView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdHappyCallView.Appearance.GroupRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdHappyCallView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdHappyCallView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdHappyCallView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdHappyCallView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.HorzLine.Options.UseFont = true;
            this.grdHappyCallView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.OddRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.Preview.Options.UseFont = true;
            this.grdHappyCallView.Appearance.Row.Options.UseFont = true;
            this.grdHappyCallView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdHappyCallView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.grdHappyCallView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdHappyCallView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdHappyCallView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdHappyCallView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdHappyCallView.Appearance.VertLine.Options.UseFont = true;
            this.grdHappyCallView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdHappyCallView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn25,
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn26,
            this.gridColumn30,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn29,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumnBD,
            this.gridColumnNAD,
            this.gridColumnNRD,
            this.gridColumn15,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn27,
            this.gridColumn28});
            this.grdHappyCallView.DetailHeight = 412;
            this.grdHappyCallView.GridControl = this.grdHappyCall;
            this.grdHappyCallView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdHappyCallView.IndicatorWidth = 40;
            this.grdHappyCallView.Name = "grdHappyCallView";
            this.grdHappyCallView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.grdHappyCallView.OptionsSelection.CheckBoxSelectorField = "Chk";
            this.grdHappyCallView.OptionsSelection.MultiSelect = true;
            this.grdHappyCallView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdHappyCallView.OptionsView.ColumnAutoWidth = false;
            this.grdHappyCallView.OptionsView.ShowGroupPanel = false;
            this.grdHappyCallView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdHappyCallView_CustomDrawRowIndicator);
            this.grdHappyCallView.ShowCustomizationForm += new System.EventHandler(this.grdHappyCallView_ShowCustomizationForm);
            this.grdHappyCallView.HideCustomizationForm += new System.EventHandler(this.grdHappyCallView_HideCustomizationForm);
            this.grdHappyCallView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdHappyCallView_MouseUp);
            this.grdHappyCallView.DoubleClick += new System.EventHandler(this.grdHappyCallView_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn2.Caption = "시행예정일";
            this.gridColumn2.FieldName = "WriteDate";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn3.Caption = "환자이름";
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn4.Caption = "차트번호";
            this.gridColumn4.FieldName = "ChartID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn25.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn25.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn25.AppearanceHeader.Options.UseFont = true;
            this.gridColumn25.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn25.Caption = "담당의사";
            this.gridColumn25.FieldName = "DoctorName";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.FixedWidth = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 4;
            this.gridColumn25.Width = 100;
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
            this.gridColumn5.Caption = "휴대전화";
            this.gridColumn5.FieldName = "CellPhone";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 140;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn1.Caption = "구분";
            this.gridColumn1.FieldName = "HappyCallGubun";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn26
            // 
            this.gridColumn26.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn26.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn26.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn26.AppearanceHeader.Options.UseFont = true;
            this.gridColumn26.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn26.Caption = "내용";
            this.gridColumn26.FieldName = "happycallName";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.Width = 300;
            // 
            // gridColumn30
            // 
            this.gridColumn30.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn30.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn30.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn30.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn30.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn30.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn30.AppearanceHeader.Options.UseFont = true;
            this.gridColumn30.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn30.Caption = "등록자";
            this.gridColumn30.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn30.FieldName = "InputID";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 8;
            this.gridColumn30.Width = 100;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn10.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn10.AppearanceHeader.Options.UseFont = true;
            this.gridColumn10.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn10.Caption = "등록일";
            this.gridColumn10.FieldName = "AddDate";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn12.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn12.AppearanceHeader.Options.UseFont = true;
            this.gridColumn12.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn12.Caption = "처리자";
            this.gridColumn12.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn12.FieldName = "ConfirmID";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 10;
            this.gridColumn12.Width = 100;
            // 
            // gridColumn29
            // 
            this.gridColumn29.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn29.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn29.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn29.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn29.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn29.AppearanceHeader.Options.UseFont = true;
            this.gridColumn29.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn29.Caption = "처리일자";
            this.gridColumn29.FieldName = "ConfirmDate";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 11;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn11.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn11.AppearanceHeader.Options.UseFont = true;
            this.gridColumn11.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn11.Caption = "처리상태";
            this.gridColumn11.FieldName = "Confirm";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            this.gridColumn11.Width = 100;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn13.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn13.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn13.AppearanceHeader.Options.UseFont = true;
            this.gridColumn13.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn13.Caption = "처리내용";
            this.gridColumn13.FieldName = "Result";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            this.gridColumn13.Width = 200;
            // 
            // gridColumnBD
            // 
            this.gridColumnBD.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumnBD.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnBD.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnBD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnBD.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumnBD.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumnBD.AppearanceHeader.Options.UseFont = true;
            this.gridColumnBD.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnBD.Caption = "전진료일";
            this.gridColumnBD.FieldName = "BeforeDate";
            this.gridColumnBD.Name = "gridColumnBD";
            this.gridColumnBD.OptionsColumn.AllowEdit = false;
            this.gridColumnBD.Width = 100;
            // 
            // gridColumnNAD
            // 
            this.gridColumnNAD.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumnNAD.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnNAD.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNAD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNAD.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumnNAD.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumnNAD.AppearanceHeader.Options.UseFont = true;
            this.gridColumnNAD.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnNAD.Caption = "다음예약일";
            this.gridColumnNAD.FieldName = "NextAppDate";
            this.gridColumnNAD.Name = "gridColumnNAD";
            this.gridColumnNAD.OptionsColumn.AllowEdit = false;
            this.gridColumnNAD.OptionsColumn.FixedWidth = true;
            this.gridColumnNAD.Width = 100;
            // 
            // gridColumnNRD
            // 
            this.gridColumnNRD.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumnNRD.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnNRD.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNRD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNRD.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumnNRD.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumnNRD.AppearanceHeader.Options.UseFont = true;
            this.gridColumnNRD.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnNRD.Caption = "다음리콜일";
            this.gridColumnNRD.FieldName = "NextRecallDate";
            this.gridColumnNRD.Name = "gridColumnNRD";
            this.gridColumnNRD.OptionsColumn.AllowEdit = false;
            this.gridColumnNRD.OptionsColumn.FixedWidth = true;
            this.gridColumnNRD.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn15.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn15.AppearanceHeader.Options.UseFont = true;
            this.gridColumn15.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn15.Caption = "최초내원일";
            this.gridColumn15.FieldName = "FirstDate";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn6.Caption = "최종내원일";
            this.gridColumn6.FieldName = "LastDate";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Width = 100;
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn9.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn9.AppearanceHeader.Options.UseFont = true;
            this.gridColumn9.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn9.Caption = "주소";
            this.gridColumn9.FieldName = "Addr";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.Caption = "내원유형분류";
            this.gridColumn16.FieldName = "SogaeType1";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn17
            // 
            this.gridColumn17.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn17.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn17.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn17.AppearanceHeader.Options.UseFont = true;
            this.gridColumn17.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn17.Caption = "내원유형";
            this.gridColumn17.FieldName = "SogaeType2";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn18.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn18.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn18.AppearanceHeader.Options.UseFont = true;
            this.gridColumn18.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn18.Caption = "고객분류";
            this.gridColumn18.FieldName = "CrmGubun";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn19.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn19.AppearanceHeader.Options.UseFont = true;
            this.gridColumn19.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn19.Caption = "성향";
            this.gridColumn19.FieldName = "Tendency";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn20.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn20.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn20.AppearanceHeader.Options.UseFont = true;
            this.gridColumn20.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn20.Caption = "상담구분";
            this.gridColumn20.FieldName = "CounselFlag";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn21.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn21.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn21.AppearanceHeader.Options.UseFont = true;
            this.gridColumn21.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn21.Caption = "고객구분1";
            this.gridColumn21.FieldName = "SpecialType1";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn22.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn22.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn22.AppearanceHeader.Options.UseFont = true;
            this.gridColumn22.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn22.Caption = "고객구분2";
            this.gridColumn22.FieldName = "SpecialType2";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Width = 100;
            // 
            // gridColumn23
            // 
            this.gridColumn23.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn23.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn23.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn23.AppearanceHeader.Options.UseFont = true;
            this.gridColumn23.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn23.Caption = "고객구분3";
            this.gridColumn23.FieldName = "SpecialType3";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn24.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn24.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn24.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn24.AppearanceHeader.Options.UseFont = true;
            this.gridColumn24.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn24.Caption = "고객구분4";
            this.gridColumn24.FieldName = "SpecialType4";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.Caption = "고객구분5";
            this.gridColumn27.FieldName = "SpecialType5";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn28.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceHeader.Options.UseFont = true;
            this.gridColumn28.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn28.Caption = "고객구분6";
            this.gridColumn28.FieldName = "SpecialType6";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Width = 100;
            // 
            // pgpBeforeDate
            // 
            this.pgpBeforeDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpBeforeDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.pgpBeforeDate.Appearance.Options.UseBackColor = true;
            this.pgpBeforeDate.Appearance.Options.UseForeColor = true;
            this.pgpBeforeDate.Caption = "";
            this.pgpBeforeDate.Description = "전진료일 조회 중";
            this.pgpBeforeDate.FrameInterval = 3000;
            this.pgpBeforeDate.Location = new System.Drawing.Point(900, 12);
            this.pgpBeforeDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpBeforeDate.Name = "pgpBeforeDate";
            this.pgpBeforeDate.Size = new System.Drawing.Size(143, 24);
            this.pgpBeforeDate.TabIndex = 1238;
            this.pgpBeforeDate.Text = "progressPanel1";
            this.pgpBeforeDate.Visible = false;
            // 
            // pgpNextDate
            // 
            this.pgpNextDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpNextDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(127)))));
            this.pgpNextDate.Appearance.Options.UseBackColor = true;
            this.pgpNextDate.Appearance.Options.UseForeColor = true;
            this.pgpNextDate.Caption = "";
            this.pgpNextDate.Description = "다음일자 조회 중";
            this.pgpNextDate.FrameInterval = 3000;
            this.pgpNextDate.Location = new System.Drawing.Point(900, 47);
            this.pgpNextDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpNextDate.Name = "pgpNextDate";
            this.pgpNextDate.Size = new System.Drawing.Size(143, 24);
            this.pgpNextDate.TabIndex = 1239;
            this.pgpNextDate.Text = "progressPanel1";
            this.pgpNextDate.Visible = false;
            // 
            // CreateHappyCall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1305, 571);
            this.Controls.Add(this.pgpBeforeDate);
            this.Controls.Add(this.pgpNextDate);
            this.Controls.Add(this.grdHappyCall);
            this.Controls.Add(this.pnlSearchHappyCall);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateHappyCall";
            this.Text = "CreateHappyCall";
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchHappyCall)).EndInit();
            this.pnlSearchHappyCall.ResumeLayout(false);
            this.pnlSearchHappyCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGubunDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCall)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHappyCallView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlSearchHappyCall;
        private DevExpress.XtraEditors.TextEdit txtResult;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtGubunDetail;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit txtNameChart;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraGrid.GridControl grdHappyCall;
        private DevExpress.XtraGrid.Views.Grid.GridView grdHappyCallView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNAD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNRD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_0;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iProCloud.iProControl.ucCombo cboConfirmID;
        private iProCloud.iProControl.ucCombo cboGubun;
        private iProCloud.iProControl.ucCombo cboResult;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraWaitForm.ProgressPanel pgpBeforeDate;
        private DevExpress.XtraWaitForm.ProgressPanel pgpNextDate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem item_Patient;
        private System.Windows.Forms.ToolStripMenuItem item_Recall;
        private System.Windows.Forms.ToolStripMenuItem item_Happy;
        private System.Windows.Forms.ToolStripMenuItem item_Customer;
        private System.Windows.Forms.ToolStripMenuItem item_SMS;
        private DevExpress.XtraEditors.SimpleButton btnColumnChoice;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
    }
}
