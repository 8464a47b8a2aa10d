namespace iProCloud.Receipt
{
    partial class CreateDetailReceipt
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateDetailReceipt));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnGroupSet = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.lblPatientName = new DevExpress.XtraEditors.LabelControl();
            this.btnPrescription = new DevExpress.XtraEditors.SimpleButton();
            this.lblPatientInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnAppTime = new DevExpress.XtraEditors.SimpleButton();
            this.btnCardPrint = new DevExpress.XtraEditors.SimpleButton();
            this.CmsCardPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiRePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiIssueReceiptSimple = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiNextAppTimePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCardModify = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.GrdReceiptDetail = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTreatDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdTreat = new DevExpress.XtraGrid.GridControl();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMgtNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.chkExemption = new DevExpress.XtraEditors.CheckEdit();
            this.chkBiboSubstract = new DevExpress.XtraEditors.CheckEdit();
            this.txtDiscountPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtMisu = new DevExpress.XtraEditors.TextEdit();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.txtTodayMisu = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiptPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit9 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.txtSelfPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtNonTreatPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUnionPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.txtInsSelfPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnPlanAdd = new DevExpress.XtraEditors.SimpleButton();
            this.GrdPlan = new DevExpress.XtraGrid.GridControl();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtHealthAppPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOnlinePriceSum = new DevExpress.XtraEditors.TextEdit();
            this.txtCashPriceSum = new DevExpress.XtraEditors.TextEdit();
            this.txtCardPriceSum = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscountSum = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiptPriceSum = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatPriceSum = new DevExpress.XtraEditors.TextEdit();
            this.btnKiosk = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnCalcDC = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalcOnline = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalcCash = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalcCard = new DevExpress.XtraEditors.SimpleButton();
            this.chkPlan = new DevExpress.XtraEditors.CheckEdit();
            this.chkVat = new DevExpress.XtraEditors.CheckEdit();
            this.chkSingo = new DevExpress.XtraEditors.CheckEdit();
            this.chkDone = new DevExpress.XtraEditors.CheckEdit();
            this.cboReceiptor = new iProCloud.iProControl.ucCombo();
            this.btnHealthApp = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreditReceiptDone = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreditReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.cboDCGubun = new iProCloud.iProControl.ucCombo();
            this.GrdReceipt = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repReceiptGubun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTreatPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDiscountPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtReceiptPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colCardPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCard = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCashPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlinePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colHealthApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colExceptSingo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkPlan = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repReceiptor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTreatGubun = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gridCboDoctor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCboReceiptor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCboGubun = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCboGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCboTreatGubun = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gridCboCard = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repReceiptGroup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.contReceiptDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.수납취소ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.보험수납추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.수납추가ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contReceipt = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiReceiptNew = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReceiptDel = new System.Windows.Forms.ToolStripMenuItem();
            this.contPrint = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.CmsCardPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceiptDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTreat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBiboSubstract.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMisu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodayMisu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelfPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNonTreatPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnionPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsSelfPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHealthAppPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnlinePriceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPriceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPriceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptPriceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatPriceSum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPlan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrdReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReceiptGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtReceiptPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPlan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReceiptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTreatGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboDoctor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboReceiptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboTreatGubun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCboCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repReceiptGroup)).BeginInit();
            this.contReceiptDetail.SuspendLayout();
            this.contReceipt.SuspendLayout();
            this.contPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnGroupSet);
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnNew);
            this.panelControl1.Controls.Add(this.lblPatientName);
            this.panelControl1.Controls.Add(this.btnPrescription);
            this.panelControl1.Controls.Add(this.lblPatientInfo);
            this.panelControl1.Controls.Add(this.btnAppTime);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1580, 42);
            this.panelControl1.TabIndex = 2;
            // 
            // btnGroupSet
            // 
            this.btnGroupSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGroupSet.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGroupSet.Appearance.Options.UseForeColor = true;
            this.btnGroupSet.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnGroupSet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGroupSet.ImageOptions.Image")));
            this.btnGroupSet.Location = new System.Drawing.Point(1552, 8);
            this.btnGroupSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGroupSet.Name = "btnGroupSet";
            this.btnGroupSet.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnGroupSet.Size = new System.Drawing.Size(22, 28);
            this.btnGroupSet.TabIndex = 1222;
            this.btnGroupSet.TabStop = false;
            this.btnGroupSet.ToolTip = "수납설정";
            this.btnGroupSet.Click += new System.EventHandler(this.btnGroupSet_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(1440, 7);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(4);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(98, 28);
            this.simpleButton1.TabIndex = 1213;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "영수증";
            this.simpleButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.simpleButton1_MouseUp);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnNew.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNew.Appearance.Options.UseBackColor = true;
            this.btnNew.Appearance.Options.UseBorderColor = true;
            this.btnNew.Appearance.Options.UseFont = true;
            this.btnNew.Appearance.Options.UseForeColor = true;
            this.btnNew.Location = new System.Drawing.Point(1199, 7);
            this.btnNew.Margin = new System.Windows.Forms.Padding(4);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(132, 28);
            this.btnNew.TabIndex = 1211;
            this.btnNew.TabStop = false;
            this.btnNew.Text = "새 진료일 추가";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblPatientName
            // 
            this.lblPatientName.Appearance.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold);
            this.lblPatientName.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblPatientName.Appearance.Options.UseFont = true;
            this.lblPatientName.Appearance.Options.UseForeColor = true;
            this.lblPatientName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPatientName.Location = new System.Drawing.Point(9, 10);
            this.lblPatientName.Margin = new System.Windows.Forms.Padding(4);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(54, 25);
            this.lblPatientName.TabIndex = 1208;
            this.lblPatientName.Text = "홍길동";
            // 
            // btnPrescription
            // 
            this.btnPrescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrescription.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPrescription.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnPrescription.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrescription.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnPrescription.Appearance.Options.UseBackColor = true;
            this.btnPrescription.Appearance.Options.UseBorderColor = true;
            this.btnPrescription.Appearance.Options.UseFont = true;
            this.btnPrescription.Appearance.Options.UseForeColor = true;
            this.btnPrescription.Location = new System.Drawing.Point(1363, 7);
            this.btnPrescription.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrescription.Name = "btnPrescription";
            this.btnPrescription.Size = new System.Drawing.Size(75, 28);
            this.btnPrescription.TabIndex = 1205;
            this.btnPrescription.TabStop = false;
            this.btnPrescription.Text = "처방전";
            this.btnPrescription.Click += new System.EventHandler(this.btnPrescription_Click);
            // 
            // lblPatientInfo
            // 
            this.lblPatientInfo.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblPatientInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lblPatientInfo.Appearance.Options.UseFont = true;
            this.lblPatientInfo.Appearance.Options.UseForeColor = true;
            this.lblPatientInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPatientInfo.Location = new System.Drawing.Point(76, 13);
            this.lblPatientInfo.Margin = new System.Windows.Forms.Padding(4);
            this.lblPatientInfo.Name = "lblPatientInfo";
            this.lblPatientInfo.Size = new System.Drawing.Size(218, 20);
            this.lblPatientInfo.TabIndex = 1199;
            this.lblPatientInfo.Text = "(차트번호) | 33세 | 여 | 건강보험";
            // 
            // btnAppTime
            // 
            this.btnAppTime.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAppTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAppTime.Appearance.Options.UseFont = true;
            this.btnAppTime.Appearance.Options.UseForeColor = true;
            this.btnAppTime.Location = new System.Drawing.Point(943, 7);
            this.btnAppTime.Margin = new System.Windows.Forms.Padding(4);
            this.btnAppTime.Name = "btnAppTime";
            this.btnAppTime.Size = new System.Drawing.Size(75, 28);
            this.btnAppTime.TabIndex = 1203;
            this.btnAppTime.Text = "예약";
            this.btnAppTime.Visible = false;
            // 
            // btnCardPrint
            // 
            this.btnCardPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCardPrint.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnCardPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCardPrint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCardPrint.Appearance.Options.UseBackColor = true;
            this.btnCardPrint.Appearance.Options.UseBorderColor = true;
            this.btnCardPrint.Appearance.Options.UseFont = true;
            this.btnCardPrint.Appearance.Options.UseForeColor = true;
            this.btnCardPrint.ContextMenuStrip = this.CmsCardPrint;
            this.btnCardPrint.Location = new System.Drawing.Point(92, 11);
            this.btnCardPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnCardPrint.Name = "btnCardPrint";
            this.btnCardPrint.Size = new System.Drawing.Size(75, 33);
            this.btnCardPrint.TabIndex = 1212;
            this.btnCardPrint.Text = "카드출력";
            this.btnCardPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnCardPrint_MouseUp);
            // 
            // CmsCardPrint
            // 
            this.CmsCardPrint.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiRePrint,
            this.TsmiIssueReceiptSimple,
            this.TsmiNextAppTimePrint});
            this.CmsCardPrint.Name = "CmsCardPrint";
            this.CmsCardPrint.Size = new System.Drawing.Size(207, 76);
            // 
            // TsmiRePrint
            // 
            this.TsmiRePrint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmiRePrint.Name = "TsmiRePrint";
            this.TsmiRePrint.Size = new System.Drawing.Size(206, 24);
            this.TsmiRePrint.Text = "영수증 재출력";
            this.TsmiRePrint.Click += new System.EventHandler(this.TsmiRePrint_Click);
            // 
            // TsmiIssueReceiptSimple
            // 
            this.TsmiIssueReceiptSimple.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmiIssueReceiptSimple.Name = "TsmiIssueReceiptSimple";
            this.TsmiIssueReceiptSimple.Size = new System.Drawing.Size(206, 24);
            this.TsmiIssueReceiptSimple.Text = "간이 진료비 영수증";
            this.TsmiIssueReceiptSimple.Click += new System.EventHandler(this.TsmiIssueReceiptSimple_Click);
            // 
            // TsmiNextAppTimePrint
            // 
            this.TsmiNextAppTimePrint.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.TsmiNextAppTimePrint.Name = "TsmiNextAppTimePrint";
            this.TsmiNextAppTimePrint.Size = new System.Drawing.Size(206, 24);
            this.TsmiNextAppTimePrint.Text = "다음 예약 안내";
            this.TsmiNextAppTimePrint.Click += new System.EventHandler(this.TsmiNextAppTimePrint_Click);
            // 
            // btnCardModify
            // 
            this.btnCardModify.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnCardModify.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnCardModify.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCardModify.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCardModify.Appearance.Options.UseBackColor = true;
            this.btnCardModify.Appearance.Options.UseBorderColor = true;
            this.btnCardModify.Appearance.Options.UseFont = true;
            this.btnCardModify.Appearance.Options.UseForeColor = true;
            this.btnCardModify.Location = new System.Drawing.Point(14, 11);
            this.btnCardModify.Margin = new System.Windows.Forms.Padding(4);
            this.btnCardModify.Name = "btnCardModify";
            this.btnCardModify.Size = new System.Drawing.Size(75, 33);
            this.btnCardModify.TabIndex = 1204;
            this.btnCardModify.Text = "카드변경";
            this.btnCardModify.Click += new System.EventHandler(this.btnCardModify_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabControl1.AppearancePage.Header.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseForeColor = true;
            this.xtraTabControl1.AppearancePage.PageClient.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.PageClient.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.PageClient.Options.UseFont = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1195, 301);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage1});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Appearance.Header.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.xtraTabPage2.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage2.Appearance.HeaderActive.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.xtraTabPage2.Appearance.HeaderActive.Options.UseFont = true;
            this.xtraTabPage2.Controls.Add(this.GrdReceiptDetail);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1193, 265);
            this.xtraTabPage2.Text = "수납내역";
            // 
            // GrdReceiptDetail
            // 
            this.GrdReceiptDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdReceiptDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.GrdReceiptDetail.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.GrdReceiptDetail.Location = new System.Drawing.Point(0, 0);
            this.GrdReceiptDetail.MainView = this.gridView1;
            this.GrdReceiptDetail.Margin = new System.Windows.Forms.Padding(0);
            this.GrdReceiptDetail.Name = "GrdReceiptDetail";
            this.GrdReceiptDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit1,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit1});
            this.GrdReceiptDetail.Size = new System.Drawing.Size(1193, 265);
            this.GrdReceiptDetail.TabIndex = 0;
            this.GrdReceiptDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.GrdReceiptDetail.Click += new System.EventHandler(this.GrdReceiptDetail_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.SystemColors.Control;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.SystemColors.Control;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.LemonChiffon;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(220)))), ((int)(((byte)(246)))));
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(226)))), ((int)(((byte)(246)))));
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.AutoFillColumn = this.gridColumn16;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colTreatDate,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn50,
            this.gridColumn5,
            this.gridColumn23,
            this.gridColumn6,
            this.gridColumn16,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn26});
            this.gridView1.DetailHeight = 397;
            this.gridView1.FixedLineWidth = 1;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridView1.FooterPanelHeight = 25;
            this.gridView1.GridControl = this.GrdReceiptDetail;
            this.gridView1.IndicatorWidth = 39;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 70;
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "Chk";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 25;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTreatDate, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridView1_CustomDrawColumnHeader);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn16.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceCell.Options.UseFont = true;
            this.gridColumn16.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn16.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn16.AppearanceHeader.Options.UseFont = true;
            this.gridColumn16.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.Caption = "수납메모";
            this.gridColumn16.FieldName = "Note";
            this.gridColumn16.MinWidth = 26;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowMove = false;
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 8;
            this.gridColumn16.Width = 300;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Chk";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.MinWidth = 26;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 39;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style2;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            // 
            // colTreatDate
            // 
            this.colTreatDate.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTreatDate.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.colTreatDate.AppearanceCell.Options.UseFont = true;
            this.colTreatDate.AppearanceCell.Options.UseForeColor = true;
            this.colTreatDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.colTreatDate.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.colTreatDate.AppearanceHeader.Options.UseFont = true;
            this.colTreatDate.AppearanceHeader.Options.UseForeColor = true;
            this.colTreatDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colTreatDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTreatDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTreatDate.Caption = "진료일";
            this.colTreatDate.FieldName = "TreatDate";
            this.colTreatDate.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colTreatDate.MinWidth = 26;
            this.colTreatDate.Name = "colTreatDate";
            this.colTreatDate.OptionsColumn.AllowEdit = false;
            this.colTreatDate.OptionsColumn.AllowMove = false;
            this.colTreatDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTreatDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "TreatDate", "합계")});
            this.colTreatDate.ToolTip = "수납계획 이행한 진료일은 초록색으로 표시됩니다.";
            this.colTreatDate.Visible = true;
            this.colTreatDate.VisibleIndex = 1;
            this.colTreatDate.Width = 100;
            // 
            // gridColumn27
            // 
            this.gridColumn27.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn27.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceCell.Options.UseFont = true;
            this.gridColumn27.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn27.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn27.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn27.AppearanceHeader.ForeColor = System.Drawing.Color.Black;
            this.gridColumn27.AppearanceHeader.Options.UseFont = true;
            this.gridColumn27.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumn27.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn27.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn27.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn27.Caption = "수납일";
            this.gridColumn27.FieldName = "ReceiptDate";
            this.gridColumn27.MinWidth = 26;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowMove = false;
            this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn27.OptionsFilter.AllowFilter = false;
            this.gridColumn27.ToolTip = "진료내역승인시 분홍색으로 표시됩니다.";
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.AppearanceCell.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn28.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gridColumn28.AppearanceCell.Options.UseFont = true;
            this.gridColumn28.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn28.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn28.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn28.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn28.AppearanceHeader.Font = new System.Drawing.Font("맑은 고딕", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gridColumn28.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
