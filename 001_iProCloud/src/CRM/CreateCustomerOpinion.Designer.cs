namespace iProCloud.CRM
{
    partial class CreateCustomerOpinion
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
            this.pnlSearchCustomerOpinion = new DevExpress.XtraEditors.PanelControl();
            this.btnColumnChoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.cboDoctor = new iProCloud.iProControl.ucDoctorCombo();
            this.cboContact = new iProCloud.iProControl.ucCombo();
            this.cboResult = new iProCloud.iProControl.ucCombo();
            this.cboToDoctor = new iProCloud.iProControl.ucCombo();
            this.cboGubunList = new iProCloud.iProControl.ucCombo();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.cboConfirmID = new iProCloud.iProControl.ucCombo();
            this.btnClear = new iProCloud.iProControl.ComControl.IButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.rdoDate_0 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDate_2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoDate_1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.txtResult = new DevExpress.XtraEditors.TextEdit();
            this.txtNote = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtGubunDetail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.txtNameChart = new DevExpress.XtraEditors.TextEdit();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.grdCustomOption = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.item_Patient = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Recall = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Happy = new System.Windows.Forms.ToolStripMenuItem();
            this.item_Customer = new System.Windows.Forms.ToolStripMenuItem();
            this.item_SMS = new System.Windows.Forms.ToolStripMenuItem();
            this.grdCustomOptionView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNAD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNRD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pgpBeforeDate = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pgpNextDate = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchCustomerOpinion)).BeginInit();
            this.pnlSearchCustomerOpinion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGubunDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomOption)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomOptionView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearchCustomerOpinion
            // 
            this.pnlSearchCustomerOpinion.Appearance.BackColor = System.Drawing.Color.White;
            this.pnlSearchCustomerOpinion.Appearance.Options.UseBackColor = true;
            this.pnlSearchCustomerOpinion.Controls.Add(this.btnColumnChoice);
            this.pnlSearchCustomerOpinion.Controls.Add(this.btnConfirm);
            this.pnlSearchCustomerOpinion.Controls.Add(this.btnSearch);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboDoctor);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboContact);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboResult);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboToDoctor);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboGubunList);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboGubun);
            this.pnlSearchCustomerOpinion.Controls.Add(this.cboConfirmID);
            this.pnlSearchCustomerOpinion.Controls.Add(this.btnClear);
            this.pnlSearchCustomerOpinion.Controls.Add(this.panelControl1);
            this.pnlSearchCustomerOpinion.Controls.Add(this.ucSearchDate1);
            this.pnlSearchCustomerOpinion.Controls.Add(this.txtResult);
            this.pnlSearchCustomerOpinion.Controls.Add(this.txtNote);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl2);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl4);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl45);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl1);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl46);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl47);
            this.pnlSearchCustomerOpinion.Controls.Add(this.txtGubunDetail);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl50);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl51);
            this.pnlSearchCustomerOpinion.Controls.Add(this.txtNameChart);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl52);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl3);
            this.pnlSearchCustomerOpinion.Controls.Add(this.labelControl53);
            this.pnlSearchCustomerOpinion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearchCustomerOpinion.Location = new System.Drawing.Point(0, 0);
            this.pnlSearchCustomerOpinion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSearchCustomerOpinion.Name = "pnlSearchCustomerOpinion";
            this.pnlSearchCustomerOpinion.Size = new System.Drawing.Size(1581, 132);
            this.pnlSearchCustomerOpinion.TabIndex = 93;
            // 
            // btnColumnChoice
            // 
            this.btnColumnChoice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnColumnChoice.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnColumnChoice.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnColumnChoice.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnColumnChoice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnColumnChoice.Appearance.Options.UseBackColor = true;
            this.btnColumnChoice.Appearance.Options.UseBorderColor = true;
            this.btnColumnChoice.Appearance.Options.UseFont = true;
            this.btnColumnChoice.Appearance.Options.UseForeColor = true;
            this.btnColumnChoice.Location = new System.Drawing.Point(1479, 78);
            this.btnColumnChoice.Name = "btnColumnChoice";
            this.btnColumnChoice.Size = new System.Drawing.Size(90, 41);
            this.btnColumnChoice.TabIndex = 1249;
            this.btnColumnChoice.Text = "컬럼설정";
            this.btnColumnChoice.Click += new System.EventHandler(this.btnColumnChoice_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnConfirm.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.Appearance.Options.UseBorderColor = true;
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.Appearance.Options.UseForeColor = true;
            this.btnConfirm.Location = new System.Drawing.Point(1358, 78);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(115, 42);
            this.btnConfirm.TabIndex = 1248;
            this.btnConfirm.Text = "처리일괄등록";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnSearch.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 94, 128);
            this.btnSearch.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnSearch.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Appearance.Options.UseBackColor = true;
            this.btnSearch.Appearance.Options.UseBorderColor = true;
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Appearance.Options.UseForeColor = true;
            this.btnSearch.Location = new System.Drawing.Point(1221, 53);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 65);
            this.btnSearch.TabIndex = 1247;
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cboDoctor
            // 
            this.cboDoctor.AutoSize = true;
            this.cboDoctor.Binding = false;
            this.cboDoctor.Date = "";
            this.cboDoctor.DorpDownRows = 7;
            this.cboDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDoctor.ForeColor = System.Drawing.Color.Black;
            this.cboDoctor.Gubun = "D";
            this.cboDoctor.IncludeAll = false;
            this.cboDoctor.IncludeBlank = true;
            this.cboDoctor.IncludeDeflag = false;
            this.cboDoctor.Location = new System.Drawing.Point(109, 53);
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
            // cboContact
            // 
            this.cboContact.AllowMouseWheel = true;
            this.cboContact.AutoSize = true;
            this.cboContact.BackColor = System.Drawing.SystemColors.Control;
            this.cboContact.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboContact.ComboTextEdit = false;
            this.cboContact.ComboWith = 217;
            this.cboContact.DorpDownRows = 7;
            this.cboContact.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContact.ForeColor = System.Drawing.Color.Black;
            this.cboContact.Location = new System.Drawing.Point(679, 89);
            this.cboContact.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboContact.Name = "cboContact";
            this.cboContact.PopupWidth = -1;
            this.cboContact.SearchBgColor = System.Drawing.Color.White;
            this.cboContact.SearchCode = "";
            this.cboContact.SearchForeColor = System.Drawing.Color.Black;
            this.cboContact.SearchIndex = 0;
            this.cboContact.SearchName = "";
            this.cboContact.Size = new System.Drawing.Size(110, 29);
            this.cboContact.TabIndex = 1232;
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
            this.cboResult.Location = new System.Drawing.Point(1093, 53);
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
            // cboToDoctor
            // 
            this.cboToDoctor.AllowMouseWheel = true;
            this.cboToDoctor.AutoSize = true;
            this.cboToDoctor.BackColor = System.Drawing.SystemColors.Control;
            this.cboToDoctor.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.cboToDoctor.ComboTextEdit = false;
            this.cboToDoctor.ComboWith = 217;
            this.cboToDoctor.DorpDownRows = 7;
            this.cboToDoctor.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboToDoctor.ForeColor = System.Drawing.Color.Black;
            this.cboToDoctor.Location = new System.Drawing.Point(679, 53);
            this.cboToDoctor.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboToDoctor.Name = "cboToDoctor";
            this.cboToDoctor.PopupWidth = -1;
            this.cboToDoctor.SearchBgColor = System.Drawing.Color.White;
            this.cboToDoctor.SearchCode = "";
            this.cboToDoctor.SearchForeColor = System.Drawing.Color.Black;
            this.cboToDoctor.SearchIndex = 0;
            this.cboToDoctor.SearchName = "";
            this.cboToDoctor.Size = new System.Drawing.Size(110, 29);
            this.cboToDoctor.TabIndex = 1232;
            // 
            // cboGubunList
            // 
            this.cboGubunList.AllowMouseWheel = true;
            this.cboGubunList.AutoSize = true;
            this.cboGubunList.BackColor = System.Drawing.SystemColors.Control;
            this.cboGubunList.ComboFont = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGubunList.ComboTextEdit = false;
            this.cboGubunList.ComboWith = 217;
            this.cboGubunList.DorpDownRows = 7;
            this.cboGubunList.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGubunList.ForeColor = System.Drawing.Color.Black;
            this.cboGubunList.Location = new System.Drawing.Point(494, 53);
            this.cboGubunList.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cboGubunList.Name = "cboGubunList";
            this.cboGubunList.PopupWidth = -1;
            this.cboGubunList.SearchBgColor = System.Drawing.Color.White;
            this.cboGubunList.SearchCode = "";
            this.cboGubunList.SearchForeColor = System.Drawing.Color.Black;
            this.cboGubunList.SearchIndex = 0;
            this.cboGubunList.SearchName = "";
            this.cboGubunList.Size = new System.Drawing.Size(110, 29);
            this.cboGubunList.TabIndex = 1232;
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
            this.cboGubun.Location = new System.Drawing.Point(291, 53);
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
            this.cboConfirmID.Location = new System.Drawing.Point(291, 89);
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
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(1221, 12);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 35);
            this.btnClear.TabIndex = 1206;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.rdoDate_0);
            this.panelControl1.Controls.Add(this.rdoDate_2);
            this.panelControl1.Controls.Add(this.rdoDate_1);
            this.panelControl1.Location = new System.Drawing.Point(8, 6);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(262, 35);
            this.panelControl1.TabIndex = 121;
            // 
            // rdoDate_0
            // 
            this.rdoDate_0.AutoSize = true;
            this.rdoDate_0.Checked = true;
            this.rdoDate_0.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoDate_0.ForeColor = System.Drawing.Color.Black;
            this.rdoDate_0.Location = new System.Drawing.Point(5, 5);
            this.rdoDate_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_0.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_0.Name = "rdoDate_0";
            this.rdoDate_0.Size = new System.Drawing.Size(99, 25);
            this.rdoDate_0.TabIndex = 120;
            this.rdoDate_0.TabStop = true;
            this.rdoDate_0.Text = "시행예정일";
            this.rdoDate_0.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_0.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoDate_0.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_0.UseVisualStyleBackColor = true;
            // 
            // rdoDate_2
            // 
            this.rdoDate_2.AutoSize = true;
            this.rdoDate_2.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoDate_2.ForeColor = System.Drawing.Color.Black;
            this.rdoDate_2.Location = new System.Drawing.Point(191, 5);
            this.rdoDate_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_2.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_2.Name = "rdoDate_2";
            this.rdoDate_2.Size = new System.Drawing.Size(69, 25);
            this.rdoDate_2.TabIndex = 118;
            this.rdoDate_2.Text = "처리일";
            this.rdoDate_2.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_2.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoDate_2.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_2.UseVisualStyleBackColor = true;
            // 
            // rdoDate_1
            // 
            this.rdoDate_1.AutoSize = true;
            this.rdoDate_1.CheckedColor = System.Drawing.Color.FromArgb(23, 107, 209);
            this.rdoDate_1.ForeColor = System.Drawing.Color.Black;
            this.rdoDate_1.Location = new System.Drawing.Point(109, 5);
            this.rdoDate_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdoDate_1.MinimumSize = new System.Drawing.Size(0, 25);
            this.rdoDate_1.Name = "rdoDate_1";
            this.rdoDate_1.Size = new System.Drawing.Size(69, 25);
            this.rdoDate_1.TabIndex = 119;
            this.rdoDate_1.Text = "등록일";
            this.rdoDate_1.UnCheckedColor = System.Drawing.Color.Gray;
            this.rdoDate_1.UnEnablecheckedColor = System.Drawing.Color.FromArgb(117, 172, 240);
            this.rdoDate_1.UnEnableColor = System.Drawing.Color.LightGray;
            this.rdoDate_1.UseVisualStyleBackColor = true;
            // 
            // ucSearchDate1
            // 
            this.ucSearchDate1.AutoValidModified = true;
            this.ucSearchDate1.BaseBackColor = System.Drawing.Color.White;
            this.ucSearchDate1.BorderColor = System.Drawing.Color.Transparent;
            this.ucSearchDate1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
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
            this.ucSearchDate1.Location = new System.Drawing.Point(204, 7);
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
            this.txtResult.Location = new System.Drawing.Point(1093, 89);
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
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(883, 88);
            this.txtNote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNote.Name = "txtNote";
            this.txtNote.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtNote.Properties.Appearance.Options.UseFont = true;
            this.txtNote.Properties.Appearance.Options.UseForeColor = true;
            this.txtNote.Size = new System.Drawing.Size(110, 26);
            this.txtNote.TabIndex = 116;
            this.txtNote.EditValueChanged += new System.EventHandler(this.txtNameChart_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(644, 93);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(30, 20);
            this.labelControl2.TabIndex = 113;
            this.labelControl2.Text = "접점";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(1031, 56);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 20);
            this.labelControl4.TabIndex = 113;
            this.labelControl4.Text = "처리상태";
            // 
            // labelControl45
            // 
            this.labelControl45.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl45.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl45.Appearance.Options.UseFont = true;
            this.labelControl45.Appearance.Options.UseForeColor = true;
            this.labelControl45.Location = new System.Drawing.Point(644, 56);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(30, 20);
            this.labelControl45.TabIndex = 113;
            this.labelControl45.Text = "대상";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(258, 58);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 20);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "구분";
            // 
            // labelControl46
            // 
            this.labelControl46.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl46.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl46.Appearance.Options.UseFont = true;
            this.labelControl46.Appearance.Options.UseForeColor = true;
            this.labelControl46.Location = new System.Drawing.Point(432, 56);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(60, 20);
            this.labelControl46.TabIndex = 111;
            this.labelControl46.Text = "구분내역";
            // 
            // labelControl47
            // 
            this.labelControl47.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl47.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl47.Appearance.Options.UseFont = true;
            this.labelControl47.Appearance.Options.UseForeColor = true;
            this.labelControl47.Location = new System.Drawing.Point(243, 94);
            this.labelControl47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(45, 20);
            this.labelControl47.TabIndex = 109;
            this.labelControl47.Text = "처리자";
            // 
            // txtGubunDetail
            // 
            this.txtGubunDetail.Location = new System.Drawing.Point(494, 89);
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
            this.labelControl50.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl50.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl50.Appearance.Options.UseFont = true;
            this.labelControl50.Appearance.Options.UseForeColor = true;
            this.labelControl50.Location = new System.Drawing.Point(460, 94);
            this.labelControl50.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(30, 20);
            this.labelControl50.TabIndex = 104;
            this.labelControl50.Text = "내용";
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Appearance.Options.UseForeColor = true;
            this.labelControl51.Location = new System.Drawing.Point(57, 58);
            this.labelControl51.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(45, 20);
            this.labelControl51.TabIndex = 102;
            this.labelControl51.Text = "주치의";
            // 
            // txtNameChart
            // 
            this.txtNameChart.Location = new System.Drawing.Point(109, 89);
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
            this.labelControl52.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl52.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl52.Appearance.Options.UseFont = true;
            this.labelControl52.Appearance.Options.UseForeColor = true;
            this.labelControl52.Location = new System.Drawing.Point(6, 94);
            this.labelControl52.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(96, 20);
            this.labelControl52.TabIndex = 100;
            this.labelControl52.Text = "이름/차트번호";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(1031, 94);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 20);
            this.labelControl3.TabIndex = 96;
            this.labelControl3.Text = "처리내용";
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(821, 93);
            this.labelControl53.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(60, 20);
            this.labelControl53.TabIndex = 96;
            this.labelControl53.Text = "지시사항";
            // 
            // grdCustomOption
            // 
            this.grdCustomOption.ContextMenuStrip = this.contextMenuStrip1;
            this.grdCustomOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustomOption.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCustomOption.Location = new System.Drawing.Point(0, 132);
            this.grdCustomOption.MainView = this.grdCustomOptionView;
            this.grdCustomOption.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCustomOption.Name = "grdCustomOption";
            this.grdCustomOption.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdCustomOption.Size = new System.Drawing.Size(1581, 439);
            this.grdCustomOption.TabIndex = 94;
            this.grdCustomOption.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdCustomOptionView});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
            // grdCustomOptionView
            // 
            this.grdCustomOptionView.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.ColumnFilterButtonActive.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.DetailTip.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.Empty.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.EvenRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FilterCloseButton.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FilterPanel.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FixedLine.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FocusedCell.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdCustomOptionView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdCustomOptionView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdCustomOptionView.Appearance.FocusedRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdCustomOptionView.Appearance.FooterPanel.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.GroupButton.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.GroupFooter.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.GroupPanel.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.GroupRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdCustomOptionView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdCustomOptionView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdCustomOptionView.Appearance.HideSelectionRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.HorzLine.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.HotTrackedRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.OddRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.Preview.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.Row.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.RowSeparator.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(210, 226, 246);
            this.grdCustomOptionView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdCustomOptionView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdCustomOptionView.Appearance.SelectedRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdCustomOptionView.Appearance.TopNewRow.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.VertLine.Options.UseFont = true;
            this.grdCustomOptionView.Appearance.ViewCaption.Options.UseFont = true;
            this.grdCustomOptionView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn78,
            this.gridColumn80,
            this.gridColumn79,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn83,
            this.gridColumn123,
            this.gridColumn100,
            this.gridColumn4,
            this.gridColumn101,
            this.gridColumn103,
            this.gridColumn102,
            this.gridColumn104,
            this.gridColumn105,
            this.gridColumn124,
            this.gridColumnBD,
            this.gridColumnNAD,
            this.gridColumnNRD,
            this.gridColumn109,
            this.gridColumn110,
            this.gridColumn111,
            this.gridColumn115,
            this.gridColumn112,
            this.gridColumn113,
            this.gridColumn114,
            this.gridColumn116,
            this.gridColumn117,
            this.gridColumn118,
            this.gridColumn119,
            this.gridColumn120,
            this.gridColumn121,
            this.gridColumn122});
            this.grdCustomOptionView.DetailHeight = 412;
            this.grdCustomOptionView.GridControl = this.grdCustomOption;
            this.grdCustomOptionView.IndicatorWidth = 40;
            this.grdCustomOptionView.Name = "grdCustomOptionView";
            this.grdCustomOptionView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.grdCustomOptionView.OptionsSelection.CheckBoxSelectorField = "Chk";
            this.grdCustomOptionView.OptionsSelection.MultiSelect = true;
            this.grdCustomOptionView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdCustomOptionView.OptionsView.ColumnAutoWidth = false;
            this.grdCustomOptionView.OptionsView.ShowGroupPanel = false;
            this.grdCustomOptionView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdCustomOptionView_CustomDrawRowIndicator);
            this.grdCustomOptionView.ShowCustomizationForm += new System.EventHandler(this.grdCustomOptionView_ShowCustomizationForm);
            this.grdCustomOptionView.HideCustomizationForm += new System.EventHandler(this.grdCustomOptionView_HideCustomizationForm);
            this.grdCustomOptionView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdCustomOptionView_MouseUp);
            this.grdCustomOptionView.DoubleClick += new System.EventHandler(this.grdCustomOptionView_DoubleClick);
            // 
            // gridColumn78
            // 
            this.gridColumn78.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn78.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn78.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn78.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn78.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn78.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn78.AppearanceHeader.Options.UseFont = true;
            this.gridColumn78.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn78.Caption = "시행예정일";
            this.gridColumn78.FieldName = "WriteDate";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.OptionsColumn.FixedWidth = true;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 1;
            this.gridColumn78.Width = 100;
            // 
            // gridColumn80
            // 
            this.gridColumn80.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn80.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn80.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn80.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn80.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn80.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn80.AppearanceHeader.Options.UseFont = true;
            this.gridColumn80.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn80.Caption = "환자이름";
            this.gridColumn80.FieldName = "Name";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.OptionsColumn.AllowEdit = false;
            this.gridColumn80.OptionsColumn.FixedWidth = true;
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 2;
            this.gridColumn80.Width = 100;
            // 
            // gridColumn79
            // 
            this.gridColumn79.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn79.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn79.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn79.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn79.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn79.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn79.AppearanceHeader.Options.UseFont = true;
            this.gridColumn79.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn79.Caption = "차트번호";
            this.gridColumn79.FieldName = "ChartID";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.OptionsColumn.AllowEdit = false;
            this.gridColumn79.OptionsColumn.FixedWidth = true;
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 3;
            this.gridColumn79.Width = 100;
            // 
            // gridColumn81
            // 
            this.gridColumn81.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn81.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn81.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn81.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn81.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn81.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn81.AppearanceHeader.Options.UseFont = true;
            this.gridColumn81.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn81.Caption = "주치의";
            this.gridColumn81.FieldName = "DocName";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.OptionsColumn.AllowEdit = false;
            this.gridColumn81.OptionsColumn.FixedWidth = true;
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 4;
            this.gridColumn81.Width = 90;
            // 
            // gridColumn82
            // 
            this.gridColumn82.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn82.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn82.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn82.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn82.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn82.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn82.AppearanceHeader.Options.UseFont = true;
            this.gridColumn82.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn82.Caption = "휴대전화";
            this.gridColumn82.FieldName = "CellPhone";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.OptionsColumn.AllowEdit = false;
            this.gridColumn82.OptionsColumn.FixedWidth = true;
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 5;
            this.gridColumn82.Width = 120;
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
            this.gridColumn3.Caption = "대상";
            this.gridColumn3.FieldName = "DoctorName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 6;
            this.gridColumn3.Width = 100;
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
            this.gridColumn2.Caption = "부서";
            this.gridColumn2.FieldName = "Dept";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            this.gridColumn2.Width = 100;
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
            this.gridColumn1.Caption = "접점";
            this.gridColumn1.FieldName = "Contact";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn83
            // 
            this.gridColumn83.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn83.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn83.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn83.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn83.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn83.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn83.AppearanceHeader.Options.UseFont = true;
            this.gridColumn83.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn83.Caption = "구분";
            this.gridColumn83.FieldName = "KindGubun";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.OptionsColumn.AllowEdit = false;
            this.gridColumn83.OptionsColumn.FixedWidth = true;
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 9;
            this.gridColumn83.Width = 80;
            // 
            // gridColumn123
            // 
            this.gridColumn123.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn123.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn123.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn123.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn123.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn123.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn123.AppearanceHeader.Options.UseFont = true;
            this.gridColumn123.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn123.Caption = "구분내역";
            this.gridColumn123.FieldName = "Kind";
            this.gridColumn123.Name = "gridColumn123";
            this.gridColumn123.OptionsColumn.AllowEdit = false;
            this.gridColumn123.Visible = true;
            this.gridColumn123.VisibleIndex = 10;
            this.gridColumn123.Width = 150;
            // 
            // gridColumn100
            // 
            this.gridColumn100.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn100.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn100.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn100.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn100.AppearanceHeader.Options.UseFont = true;
            this.gridColumn100.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn100.Caption = "내용";
            this.gridColumn100.FieldName = "VocDesc";
            this.gridColumn100.Name = "gridColumn100";
            this.gridColumn100.OptionsColumn.AllowEdit = false;
            this.gridColumn100.Visible = true;
            this.gridColumn100.VisibleIndex = 11;
            this.gridColumn100.Width = 300;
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
            this.gridColumn4.Caption = "등록자";
            this.gridColumn4.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn4.FieldName = "InputID";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 12;
            this.gridColumn4.Width = 100;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridColumn101
            // 
            this.gridColumn101.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn101.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn101.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn101.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn101.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn101.AppearanceHeader.Options.UseFont = true;
            this.gridColumn101.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn101.Caption = "등록일";
            this.gridColumn101.FieldName = "AddDate";
            this.gridColumn101.Name = "gridColumn101";
            this.gridColumn101.OptionsColumn.AllowEdit = false;
            this.gridColumn101.OptionsColumn.FixedWidth = true;
            this.gridColumn101.Visible = true;
            this.gridColumn101.VisibleIndex = 13;
            this.gridColumn101.Width = 100;
            // 
            // gridColumn103
            // 
            this.gridColumn103.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn103.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn103.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn103.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn103.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn103.AppearanceHeader.Options.UseFont = true;
            this.gridColumn103.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn103.Caption = "처리자";
            this.gridColumn103.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn103.FieldName = "ConfirmID";
            this.gridColumn103.Name = "gridColumn103";
            this.gridColumn103.OptionsColumn.AllowEdit = false;
            this.gridColumn103.OptionsColumn.FixedWidth = true;
            this.gridColumn103.Visible = true;
            this.gridColumn103.VisibleIndex = 14;
            this.gridColumn103.Width = 80;
            // 
            // gridColumn102
            // 
            this.gridColumn102.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn102.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn102.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn102.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn102.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn102.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn102.AppearanceHeader.Options.UseFont = true;
            this.gridColumn102.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn102.Caption = "처리일자";
            this.gridColumn102.FieldName = "ConfirmDate";
            this.gridColumn102.Name = "gridColumn102";
            this.gridColumn102.OptionsColumn.AllowEdit = false;
            this.gridColumn102.OptionsColumn.FixedWidth = true;
            this.gridColumn102.Visible = true;
            this.gridColumn102.VisibleIndex = 15;
            this.gridColumn102.Width = 100;
            // 
            // gridColumn104
            // 
            this.gridColumn104.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn104.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn104.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn104.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn104.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn104.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn104.AppearanceHeader.Options.UseFont = true;
            this.gridColumn104.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn104.Caption = "처리상태";
            this.gridColumn104.FieldName = "Confirm";
            this.gridColumn104.Name = "gridColumn104";
            this.gridColumn104.OptionsColumn.AllowEdit = false;
            this.gridColumn104.OptionsColumn.FixedWidth = true;
            this.gridColumn104.Visible = true;
            this.gridColumn104.VisibleIndex = 17;
            this.gridColumn104.Width = 80;
            // 
            // gridColumn105
            // 
            this.gridColumn105.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn105.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn105.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn105.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn105.AppearanceHeader.Options.UseFont = true;
            this.gridColumn105.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn105.Caption = "처리내용";
            this.gridColumn105.FieldName = "Result";
            this.gridColumn105.Name = "gridColumn105";
            this.gridColumn105.OptionsColumn.AllowEdit = false;
            this.gridColumn105.OptionsColumn.FixedWidth = true;
            this.gridColumn105.Visible = true;
            this.gridColumn105.VisibleIndex = 18;
            this.gridColumn105.Width = 300;
            // 
            // gridColumn124
            // 
            this.gridColumn124.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn124.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn124.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn124.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn124.AppearanceHeader.Options.UseFont = true;
            this.gridColumn124.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn124.Caption = "지시사항";
            this.gridColumn124.FieldName = "Indication";
            this.gridColumn124.Name = "gridColumn124";
            this.gridColumn124.OptionsColumn.AllowEdit = false;
            this.gridColumn124.Visible = true;
            this.gridColumn124.VisibleIndex = 16;
            this.gridColumn124.Width = 200;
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
            this.gridColumnNRD.Width = 100;
            // 
            // gridColumn109
            // 
            this.gridColumn109.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn109.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn109.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn109.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn109.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn109.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn109.AppearanceHeader.Options.UseFont = true;
            this.gridColumn109.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn109.Caption = "최초내원일";
            this.gridColumn109.FieldName = "FirstDate";
            this.gridColumn109.Name = "gridColumn109";
            this.gridColumn109.OptionsColumn.AllowEdit = false;
            this.gridColumn109.Width = 100;
            // 
            // gridColumn110
            // 
            this.gridColumn110.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn110.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn110.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn110.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn110.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn110.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn110.AppearanceHeader.Options.UseFont = true;
            this.gridColumn110.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn110.Caption = "최종내원일";
            this.gridColumn110.FieldName = "LastDate";
            this.gridColumn110.Name = "gridColumn110";
            this.gridColumn110.OptionsColumn.AllowEdit = false;
            this.gridColumn110.Width = 100;
            // 
            // gridColumn111
            // 
            this.gridColumn111.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn111.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn111.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn111.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn111.AppearanceHeader.Options.UseFont = true;
            this.gridColumn111.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn111.Caption = "주소";
            this.gridColumn111.FieldName = "Addr";
            this.gridColumn111.Name = "gridColumn111";
            this.gridColumn111.OptionsColumn.AllowEdit = false;
            this.gridColumn111.Width = 200;
            // 
            // gridColumn115
            // 
            this.gridColumn115.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn115.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn115.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn115.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn115.AppearanceHeader.Options.UseFont = true;
            this.gridColumn115.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn115.Caption = "내원유형분류";
            this.gridColumn115.FieldName = "SogaeType1";
            this.gridColumn115.Name = "gridColumn115";
            this.gridColumn115.OptionsColumn.AllowEdit = false;
            this.gridColumn115.Width = 100;
            // 
            // gridColumn112
            // 
            this.gridColumn112.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn112.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn112.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn112.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn112.AppearanceHeader.Options.UseFont = true;
            this.gridColumn112.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn112.Caption = "내원유형";
            this.gridColumn112.FieldName = "SogaeType2";
            this.gridColumn112.Name = "gridColumn112";
            this.gridColumn112.OptionsColumn.AllowEdit = false;
            this.gridColumn112.Width = 100;
            // 
            // gridColumn113
            // 
            this.gridColumn113.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn113.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn113.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn113.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn113.AppearanceHeader.Options.UseFont = true;
            this.gridColumn113.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn113.Caption = "고객분류";
            this.gridColumn113.FieldName = "CrmGubun";
            this.gridColumn113.Name = "gridColumn113";
            this.gridColumn113.OptionsColumn.AllowEdit = false;
            this.gridColumn113.Width = 100;
            // 
            // gridColumn114
            // 
            this.gridColumn114.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn114.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn114.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn114.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn114.AppearanceHeader.Options.UseFont = true;
            this.gridColumn114.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn114.Caption = "성향";
            this.gridColumn114.FieldName = "Tendency";
            this.gridColumn114.Name = "gridColumn114";
            this.gridColumn114.OptionsColumn.AllowEdit = false;
            this.gridColumn114.Width = 100;
            // 
            // gridColumn116
            // 
            this.gridColumn116.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn116.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn116.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn116.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn116.AppearanceHeader.Options.UseFont = true;
            this.gridColumn116.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn116.Caption = "상담구분";
            this.gridColumn116.FieldName = "CounselFlag";
            this.gridColumn116.Name = "gridColumn116";
            this.gridColumn116.OptionsColumn.AllowEdit = false;
            this.gridColumn116.Width = 100;
            // 
            // gridColumn117
            // 
            this.gridColumn117.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn117.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn117.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn117.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn117.AppearanceHeader.Options.UseFont = true;
            this.gridColumn117.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn117.Caption = "고객구분1";
            this.gridColumn117.FieldName = "SpecialType1";
            this.gridColumn117.Name = "gridColumn117";
            this.gridColumn117.OptionsColumn.AllowEdit = false;
            this.gridColumn117.Width = 100;
            // 
            // gridColumn118
            // 
            this.gridColumn118.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn118.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn118.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn118.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn118.AppearanceHeader.Options.UseFont = true;
            this.gridColumn118.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn118.Caption = "고객구분2";
            this.gridColumn118.FieldName = "SpecialType2";
            this.gridColumn118.Name = "gridColumn118";
            this.gridColumn118.OptionsColumn.AllowEdit = false;
            this.gridColumn118.Width = 100;
            // 
            // gridColumn119
            // 
            this.gridColumn119.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn119.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn119.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn119.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn119.AppearanceHeader.Options.UseFont = true;
            this.gridColumn119.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn119.Caption = "고객구분3";
            this.gridColumn119.FieldName = "SpecialType3";
            this.gridColumn119.Name = "gridColumn119";
            this.gridColumn119.OptionsColumn.AllowEdit = false;
            this.gridColumn119.Width = 100;
            // 
            // gridColumn120
            // 
            this.gridColumn120.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn120.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn120.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn120.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn120.AppearanceHeader.Options.UseFont = true;
            this.gridColumn120.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn120.Caption = "고객구분4";
            this.gridColumn120.FieldName = "SpecialType4";
            this.gridColumn120.Name = "gridColumn120";
            this.gridColumn120.OptionsColumn.AllowEdit = false;
            this.gridColumn120.Width = 100;
            // 
            // gridColumn121
            // 
            this.gridColumn121.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn121.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn121.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn121.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn121.AppearanceHeader.Options.UseFont = true;
            this.gridColumn121.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn121.Caption = "고객구분5";
            this.gridColumn121.FieldName = "SpecialType5";
            this.gridColumn121.Name = "gridColumn121";
            this.gridColumn121.OptionsColumn.AllowEdit = false;
            this.gridColumn121.Width = 100;
            // 
            // gridColumn122
            // 
            this.gridColumn122.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn122.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn122.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold);
            this.gridColumn122.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn122.AppearanceHeader.Options.UseFont = true;
            this.gridColumn122.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn122.Caption = "고객구분6";
            this.gridColumn122.FieldName = "SpecialType6";
            this.gridColumn122.Name = "gridColumn122";
            this.gridColumn122.OptionsColumn.AllowEdit = false;
            this.gridColumn122.Width = 100;
            // 
            // pgpBeforeDate
            // 
            this.pgpBeforeDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpBeforeDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.pgpBeforeDate.Appearance.Options.UseBackColor = true;
            this.pgpBeforeDate.Appearance.Options.UseForeColor = true;
            this.pgpBeforeDate.Caption = "";
            this.pgpBeforeDate.Description = "전진료일 조회 중";
            this.pgpBeforeDate.FrameInterval = 3000;
            this.pgpBeforeDate.Location = new System.Drawing.Point(800, 12);
            this.pgpBeforeDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpBeforeDate.Name = "pgpBeforeDate";
            this.pgpBeforeDate.Size = new System.Drawing.Size(143, 24);
            this.pgpBeforeDate.TabIndex = 1240;
            this.pgpBeforeDate.Text = "progressPanel1";
            this.pgpBeforeDate.Visible = false;
            // 
            // pgpNextDate
            // 
            this.pgpNextDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpNextDate.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 94, 127);
            this.pgpNextDate.Appearance.Options.UseBackColor = true;
            this.pgpNextDate.Appearance.Options.UseForeColor = true;
            this.pgpNextDate.Caption = "";
            this.pgpNextDate.Description = "다음일자 조회 중";
            this.pgpNextDate.FrameInterval = 3000;
            this.pgpNextDate.Location = new System.Drawing.Point(800, 47);
            this.pgpNextDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgpNextDate.Name = "pgpNextDate";
            this.pgpNextDate.Size = new System.Drawing.Size(143, 24);
            this.pgpNextDate.TabIndex = 1241;
            this.pgpNextDate.Text = "progressPanel1";
            this.pgpNextDate.Visible = false;
            // 
            // CreateCustomerOpinion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1581, 571);
            this.Controls.Add(this.pgpBeforeDate);
            this.Controls.Add(this.pgpNextDate);
            this.Controls.Add(this.grdCustomOption);
            this.Controls.Add(this.pnlSearchCustomerOpinion);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCustomerOpinion";
            this.Text = "고객신문고";
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearchCustomerOpinion)).EndInit();
            this.pnlSearchCustomerOpinion.ResumeLayout(false);
            this.pnlSearchCustomerOpinion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGubunDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomOption)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomOptionView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlSearchCustomerOpinion;
        private iProCloud.iProControl.ucDoctorCombo cboDoctor;
        private iProCloud.iProControl.ucCombo cboToDoctor;
        private iProCloud.iProControl.ucCombo cboGubunList;
        private iProCloud.iProControl.ucCombo cboConfirmID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_0;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_2;
        private iProCloud.iProControl.ComControl.IRadioButton rdoDate_1;
        private iProCloud.iProControl.ComControl.ucSearchDate ucSearchDate1;
        private DevExpress.XtraEditors.TextEdit txtNote;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtGubunDetail;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit txtNameChart;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraGrid.GridControl grdCustomOption;
        private DevExpress.XtraGrid.Views.Grid.GridView grdCustomOptionView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn123;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn124;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNAD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNRD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn118;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn119;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn121;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn122;
        private iProCloud.iProControl.ucCombo cboContact;
        private iProCloud.iProControl.ucCombo cboResult;
        private iProCloud.iProControl.ucCombo cboGubun;
        private DevExpress.XtraEditors.TextEdit txtResult;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraWaitForm.ProgressPanel pgpBeforeDate;
        private DevExpress.XtraWaitForm.ProgressPanel pgpNextDate;
        private iProCloud.iProControl.ComControl.IButton btnClear;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem item_Patient;
        private System.Windows.Forms.ToolStripMenuItem item_Recall;
        private System.Windows.Forms.ToolStripMenuItem item_Happy;
        private System.Windows.Forms.ToolStripMenuItem item_Customer;
        private System.Windows.Forms.ToolStripMenuItem item_SMS;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton btnColumnChoice;
    }
}
