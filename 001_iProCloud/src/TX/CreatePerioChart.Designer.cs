namespace iProCloud.TX
{
	public partial class CreatePerioChart : DevExpress.XtraEditors.XtraForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.pnlHead = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.chkEnter = new iProCloud.iProControl.ComControl.ICheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.pnlInput = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.rdoLeft = new iProCloud.iProControl.ComControl.IRadioButton();
			this.rdoRight = new iProCloud.iProControl.ComControl.IRadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlGubun = new System.Windows.Forms.Panel();
			this.rdoChild = new iProCloud.iProControl.ComControl.IRadioButton();
			this.rdoAdult = new iProCloud.iProControl.ComControl.IRadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlPart = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.rdoUpper = new iProCloud.iProControl.ComControl.IRadioButton();
			this.rdoLower = new iProCloud.iProControl.ComControl.IRadioButton();
			this.btnNew = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlBase = new System.Windows.Forms.Panel();
			this.pnlDetail = new System.Windows.Forms.Panel();
			this.lblPart = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlPic = new System.Windows.Forms.Panel();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.cbtnR8 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR7 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR6 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR5 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR4 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR3 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR2 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnR1 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL1 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL2 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL3 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL4 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL5 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL6 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL7 = new DevExpress.XtraEditors.CheckButton();
			this.cbtnL8 = new DevExpress.XtraEditors.CheckButton();
			this.grdLowPerio = new DevExpress.XtraGrid.GridControl();
			this.grdLowPerioView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPTitle2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio25 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio26 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio29 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio30 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio33 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio35 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio43 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio45 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio46 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio47 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLPerio48 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn124 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.grdUpPerio = new DevExpress.XtraGrid.GridControl();
			this.grdUpPerioView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPTitle1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colPerio2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio25 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio26 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio29 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio30 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio33 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio35 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio43 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio45 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio46 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio47 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPerio48 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn125 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.pnlTeeth = new System.Windows.Forms.Panel();
			this.btnPlusThree = new DevExpress.XtraEditors.SimpleButton();
			this.btnPlusTwo = new DevExpress.XtraEditors.SimpleButton();
			this.btnPlusOne = new DevExpress.XtraEditors.SimpleButton();
			this.btnMinus = new DevExpress.XtraEditors.SimpleButton();
			this.grdTeeth = new DevExpress.XtraGrid.GridControl();
			this.grdTeethView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTTitle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colTeeth2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTeeth16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn123 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.btnCallNote = new DevExpress.XtraEditors.SimpleButton();
			this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClear = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum13 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum12 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum10 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum11 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnFocusLeft = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNumC = new DevExpress.XtraEditors.SimpleButton();
			this.cBtnDot = new DevExpress.XtraEditors.CheckButton();
			this.BtnNum1 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum2 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnFocusRight = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum4 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum0 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum3 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum9 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum7 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum8 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum5 = new DevExpress.XtraEditors.SimpleButton();
			this.BtnNum6 = new DevExpress.XtraEditors.SimpleButton();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.grdDate = new DevExpress.XtraGrid.GridControl();
			this.grdDateView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn120 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn121 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn122 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TsmDeletePlan = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			this.pnlHead.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlInput.SuspendLayout();
			this.pnlGubun.SuspendLayout();
			this.pnlPart.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlBase.SuspendLayout();
			this.pnlDetail.SuspendLayout();
			this.pnlPic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLowPerio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLowPerioView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUpPerio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUpPerioView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			this.pnlTeeth.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdTeeth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdTeethView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdDateView)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// repositoryItemTextEdit2
			// 
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.Mask.EditMask = "f1";
			this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// pnlHead
			// 
			this.pnlHead.Controls.Add(this.panel2);
			this.pnlHead.Controls.Add(this.pnlInput);
			this.pnlHead.Controls.Add(this.pnlGubun);
			this.pnlHead.Controls.Add(this.pnlPart);
			this.pnlHead.Controls.Add(this.btnNew);
			this.pnlHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHead.Location = new System.Drawing.Point(0, 0);
			this.pnlHead.Name = "pnlHead";
			this.pnlHead.Size = new System.Drawing.Size(1366, 44);
			this.pnlHead.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.Controls.Add(this.label7);
			this.panel2.Controls.Add(this.chkEnter);
			this.panel2.Controls.Add(this.label6);
			this.panel2.Location = new System.Drawing.Point(967, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(387, 38);
			this.panel2.TabIndex = 1181;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label7.ForeColor = System.Drawing.Color.Black;
			this.label7.Location = new System.Drawing.Point(161, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(223, 17);
			this.label7.TabIndex = 1183;
			this.label7.Text = "(소수점 입력 또는 두자리 숫자 입력)";
			// 
			// chkEnter
			// 
			this.chkEnter.AutoSize = true;
			this.chkEnter.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.chkEnter.ForeColor = System.Drawing.Color.Black;
			this.chkEnter.Location = new System.Drawing.Point(99, 7);
			this.chkEnter.MinimumSize = new System.Drawing.Size(0, 21);
			this.chkEnter.Name = "chkEnter";
			this.chkEnter.Size = new System.Drawing.Size(59, 24);
			this.chkEnter.TabIndex = 1179;
			this.chkEnter.Text = "엔터";
			this.chkEnter.ToolTip = null;
			this.chkEnter.UnCheckedColor = System.Drawing.Color.Gray;
			this.chkEnter.UseVisualStyleBackColor = true;
			this.chkEnter.CheckedChanged += new System.EventHandler(this.chkEnter_CheckedChanged);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.label6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label6.ForeColor = System.Drawing.Color.Black;
			this.label6.Location = new System.Drawing.Point(6, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(78, 23);
			this.label6.TabIndex = 1178;
			this.label6.Text = "입력방법";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlInput
			// 
			this.pnlInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlInput.Controls.Add(this.label4);
			this.pnlInput.Controls.Add(this.rdoLeft);
			this.pnlInput.Controls.Add(this.rdoRight);
			this.pnlInput.Controls.Add(this.label3);
			this.pnlInput.Location = new System.Drawing.Point(600, 3);
			this.pnlInput.Name = "pnlInput";
			this.pnlInput.Size = new System.Drawing.Size(361, 38);
			this.pnlInput.TabIndex = 1180;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.ForeColor = System.Drawing.Color.Black;
			this.label4.Location = new System.Drawing.Point(396, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(223, 17);
			this.label4.TabIndex = 1182;
			this.label4.Text = "(소수점 입력 또는 두자리 숫자 입력)";
			// 
			// rdoLeft
			// 
			this.rdoLeft.AutoSize = true;
			this.rdoLeft.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoLeft.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoLeft.ForeColor = System.Drawing.Color.Black;
			this.rdoLeft.Location = new System.Drawing.Point(256, 8);
			this.rdoLeft.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoLeft.Name = "rdoLeft";
			this.rdoLeft.Size = new System.Drawing.Size(84, 24);
			this.rdoLeft.TabIndex = 1180;
			this.rdoLeft.Text = "왼쪽으로";
			this.rdoLeft.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoLeft.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoLeft.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoLeft.UseVisualStyleBackColor = true;
			// 
			// rdoRight
			// 
			this.rdoRight.AutoSize = true;
			this.rdoRight.Checked = true;
			this.rdoRight.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoRight.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoRight.ForeColor = System.Drawing.Color.Black;
			this.rdoRight.Location = new System.Drawing.Point(155, 8);
			this.rdoRight.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoRight.Name = "rdoRight";
			this.rdoRight.Size = new System.Drawing.Size(99, 24);
			this.rdoRight.TabIndex = 1179;
			this.rdoRight.TabStop = true;
			this.rdoRight.Text = "오른쪽으로";
			this.rdoRight.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoRight.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoRight.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoRight.UseVisualStyleBackColor = true;
			this.rdoRight.CheckedChanged += new System.EventHandler(this.rdoRight_CheckedChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.label3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(6, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(136, 23);
			this.label3.TabIndex = 1178;
			this.label3.Text = "포커스 이동 방향";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlGubun
			// 
			this.pnlGubun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlGubun.Controls.Add(this.rdoChild);
			this.pnlGubun.Controls.Add(this.rdoAdult);
			this.pnlGubun.Controls.Add(this.label2);
			this.pnlGubun.Location = new System.Drawing.Point(376, 3);
			this.pnlGubun.Name = "pnlGubun";
			this.pnlGubun.Size = new System.Drawing.Size(211, 38);
			this.pnlGubun.TabIndex = 1179;
			// 
			// rdoChild
			// 
			this.rdoChild.AutoSize = true;
			this.rdoChild.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoChild.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoChild.ForeColor = System.Drawing.Color.Black;
			this.rdoChild.Location = new System.Drawing.Point(139, 6);
			this.rdoChild.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoChild.Name = "rdoChild";
			this.rdoChild.Size = new System.Drawing.Size(54, 24);
			this.rdoChild.TabIndex = 1180;
			this.rdoChild.Text = "유치";
			this.rdoChild.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoChild.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoChild.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoChild.UseVisualStyleBackColor = true;
			// 
			// rdoAdult
			// 
			this.rdoAdult.AutoSize = true;
			this.rdoAdult.Checked = true;
			this.rdoAdult.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoAdult.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoAdult.ForeColor = System.Drawing.Color.Black;
			this.rdoAdult.Location = new System.Drawing.Point(61, 6);
			this.rdoAdult.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoAdult.Name = "rdoAdult";
			this.rdoAdult.Size = new System.Drawing.Size(69, 24);
			this.rdoAdult.TabIndex = 1179;
			this.rdoAdult.TabStop = true;
			this.rdoAdult.Text = "영구치";
			this.rdoAdult.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoAdult.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoAdult.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoAdult.UseVisualStyleBackColor = true;
			this.rdoAdult.CheckedChanged += new System.EventHandler(this.rdoAdult_CheckedChanged);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.label2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label2.ForeColor = System.Drawing.Color.Black;
			this.label2.Location = new System.Drawing.Point(6, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 23);
			this.label2.TabIndex = 1178;
			this.label2.Text = "구분";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlPart
			// 
			this.pnlPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPart.Controls.Add(this.label1);
			this.pnlPart.Controls.Add(this.rdoUpper);
			this.pnlPart.Controls.Add(this.rdoLower);
			this.pnlPart.Location = new System.Drawing.Point(180, 3);
			this.pnlPart.Name = "pnlPart";
			this.pnlPart.Size = new System.Drawing.Size(190, 38);
			this.pnlPart.TabIndex = 1178;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.label1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.ForeColor = System.Drawing.Color.Black;
			this.label1.Location = new System.Drawing.Point(6, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.TabIndex = 1178;
			this.label1.Text = "부위";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// rdoUpper
			// 
			this.rdoUpper.AutoSize = true;
			this.rdoUpper.Checked = true;
			this.rdoUpper.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoUpper.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoUpper.ForeColor = System.Drawing.Color.Black;
			this.rdoUpper.Location = new System.Drawing.Point(54, 7);
			this.rdoUpper.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoUpper.Name = "rdoUpper";
			this.rdoUpper.Size = new System.Drawing.Size(54, 24);
			this.rdoUpper.TabIndex = 1176;
			this.rdoUpper.TabStop = true;
			this.rdoUpper.Text = "상악";
			this.rdoUpper.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoUpper.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoUpper.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoUpper.UseVisualStyleBackColor = true;
			this.rdoUpper.CheckedChanged += new System.EventHandler(this.rdoUpper_CheckedChanged);
			// 
			// rdoLower
			// 
			this.rdoLower.AutoSize = true;
			this.rdoLower.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(107)))), ((int)(((byte)(209)))));
			this.rdoLower.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.rdoLower.ForeColor = System.Drawing.Color.Black;
			this.rdoLower.Location = new System.Drawing.Point(120, 7);
			this.rdoLower.MinimumSize = new System.Drawing.Size(0, 21);
			this.rdoLower.Name = "rdoLower";
			this.rdoLower.Size = new System.Drawing.Size(54, 24);
			this.rdoLower.TabIndex = 1177;
			this.rdoLower.Text = "하악";
			this.rdoLower.UnCheckedColor = System.Drawing.Color.Gray;
			this.rdoLower.UnEnablecheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(172)))), ((int)(((byte)(240)))));
			this.rdoLower.UnEnableColor = System.Drawing.Color.LightGray;
			this.rdoLower.UseVisualStyleBackColor = true;
			// 
			// btnNew
			// 
			this.btnNew.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(75)))), ((int)(((byte)(149)))));
			this.btnNew.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnNew.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnNew.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnNew.Appearance.Options.UseBackColor = true;
			this.btnNew.Appearance.Options.UseBorderColor = true;
			this.btnNew.Appearance.Options.UseFont = true;
			this.btnNew.Appearance.Options.UseForeColor = true;
			this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.btnNew.Location = new System.Drawing.Point(4, 2);
			this.btnNew.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btnNew.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(111, 39);
			this.btnNew.TabIndex = 17;
			this.btnNew.Text = "새 치주차트";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.btnPrint.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.btnPrint.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnPrint.Appearance.Options.UseBackColor = true;
			this.btnPrint.Appearance.Options.UseBorderColor = true;
			this.btnPrint.Appearance.Options.UseFont = true;
			this.btnPrint.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.btnPrint.Location = new System.Drawing.Point(277, 81);
			this.btnPrint.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.btnPrint.LookAndFeel.UseDefaultLookAndFeel = false;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(77, 28);
			this.btnPrint.TabIndex = 20;
			this.btnPrint.Text = "인쇄";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.pnlBase);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMain.Location = new System.Drawing.Point(118, 44);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(1248, 627);
			this.pnlMain.TabIndex = 1;
			// 
			// pnlBase
			// 
			this.pnlBase.Controls.Add(this.pnlDetail);
			this.pnlBase.Controls.Add(this.pnlTeeth);
			this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBase.Location = new System.Drawing.Point(0, 0);
			this.pnlBase.Name = "pnlBase";
			this.pnlBase.Size = new System.Drawing.Size(1248, 627);
			this.pnlBase.TabIndex = 2;
			// 
			// pnlDetail
			// 
			this.pnlDetail.BackColor = System.Drawing.Color.White;
			this.pnlDetail.Controls.Add(this.lblPart);
			this.pnlDetail.Controls.Add(this.label5);
			this.pnlDetail.Controls.Add(this.pnlPic);
			this.pnlDetail.Controls.Add(this.grdLowPerio);
			this.pnlDetail.Controls.Add(this.grdUpPerio);
			this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlDetail.Location = new System.Drawing.Point(0, 82);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(1248, 545);
			this.pnlDetail.TabIndex = 1;
			// 
			// lblPart
			// 
			this.lblPart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.lblPart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPart.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
			this.lblPart.ForeColor = System.Drawing.Color.Black;
			this.lblPart.Location = new System.Drawing.Point(0, 383);
			this.lblPart.Name = "lblPart";
			this.lblPart.Size = new System.Drawing.Size(21, 152);
			this.lblPart.TabIndex = 1180;
			this.lblPart.Text = "B";
			this.lblPart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label5.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(0, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(21, 152);
			this.label5.TabIndex = 1179;
			this.label5.Text = "B";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlPic
			// 
			this.pnlPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlPic.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlPic.Controls.Add(this.pictureEdit1);
			this.pnlPic.Controls.Add(this.cbtnR8);
			this.pnlPic.Controls.Add(this.cbtnR7);
			this.pnlPic.Controls.Add(this.cbtnR6);
			this.pnlPic.Controls.Add(this.cbtnR5);
			this.pnlPic.Controls.Add(this.cbtnR4);
			this.pnlPic.Controls.Add(this.cbtnR3);
			this.pnlPic.Controls.Add(this.cbtnR2);
			this.pnlPic.Controls.Add(this.cbtnR1);
			this.pnlPic.Controls.Add(this.cbtnL1);
			this.pnlPic.Controls.Add(this.cbtnL2);
			this.pnlPic.Controls.Add(this.cbtnL3);
			this.pnlPic.Controls.Add(this.cbtnL4);
			this.pnlPic.Controls.Add(this.cbtnL5);
			this.pnlPic.Controls.Add(this.cbtnL6);
			this.pnlPic.Controls.Add(this.cbtnL7);
			this.pnlPic.Controls.Add(this.cbtnL8);
			this.pnlPic.Location = new System.Drawing.Point(182, 153);
			this.pnlPic.Name = "pnlPic";
			this.pnlPic.Size = new System.Drawing.Size(1067, 229);
			this.pnlPic.TabIndex = 2;
			this.pnlPic.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPic_Paint);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pictureEdit1.Location = new System.Drawing.Point(0, 29);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.NullText = " ";
			this.pictureEdit1.Size = new System.Drawing.Size(1067, 200);
			this.pictureEdit1.TabIndex = 2;
			// 
			// cbtnR8
			// 
			this.cbtnR8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR8.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR8.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR8.Appearance.Options.UseBackColor = true;
			this.cbtnR8.Appearance.Options.UseBorderColor = true;
			this.cbtnR8.Appearance.Options.UseFont = true;
			this.cbtnR8.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR8.Location = new System.Drawing.Point(997, 3);
			this.cbtnR8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR8.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR8.Name = "cbtnR8";
			this.cbtnR8.Size = new System.Drawing.Size(62, 23);
			this.cbtnR8.TabIndex = 16;
			this.cbtnR8.Text = "#28";
			this.cbtnR8.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			this.cbtnR8.EnabledChanged += new System.EventHandler(this.SelectedTeethChkBottons_EnabledChanged);
			// 
			// cbtnR7
			// 
			this.cbtnR7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR7.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR7.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR7.Appearance.Options.UseBackColor = true;
			this.cbtnR7.Appearance.Options.UseBorderColor = true;
			this.cbtnR7.Appearance.Options.UseFont = true;
			this.cbtnR7.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR7.Location = new System.Drawing.Point(931, 3);
			this.cbtnR7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR7.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR7.Name = "cbtnR7";
			this.cbtnR7.Size = new System.Drawing.Size(62, 23);
			this.cbtnR7.TabIndex = 16;
			this.cbtnR7.Text = "#27";
			this.cbtnR7.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			this.cbtnR7.EnabledChanged += new System.EventHandler(this.SelectedTeethChkBottons_EnabledChanged);
			// 
			// cbtnR6
			// 
			this.cbtnR6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR6.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR6.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR6.Appearance.Options.UseBackColor = true;
			this.cbtnR6.Appearance.Options.UseBorderColor = true;
			this.cbtnR6.Appearance.Options.UseFont = true;
			this.cbtnR6.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR6.Location = new System.Drawing.Point(865, 3);
			this.cbtnR6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR6.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR6.Name = "cbtnR6";
			this.cbtnR6.Size = new System.Drawing.Size(62, 23);
			this.cbtnR6.TabIndex = 16;
			this.cbtnR6.Text = "#26";
			this.cbtnR6.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			this.cbtnR6.EnabledChanged += new System.EventHandler(this.SelectedTeethChkBottons_EnabledChanged);
			// 
			// cbtnR5
			// 
			this.cbtnR5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR5.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR5.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR5.Appearance.Options.UseBackColor = true;
			this.cbtnR5.Appearance.Options.UseBorderColor = true;
			this.cbtnR5.Appearance.Options.UseFont = true;
			this.cbtnR5.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR5.Location = new System.Drawing.Point(799, 3);
			this.cbtnR5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR5.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR5.Name = "cbtnR5";
			this.cbtnR5.Size = new System.Drawing.Size(62, 23);
			this.cbtnR5.TabIndex = 16;
			this.cbtnR5.Text = "#25";
			this.cbtnR5.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnR4
			// 
			this.cbtnR4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR4.Appearance.Options.UseBackColor = true;
			this.cbtnR4.Appearance.Options.UseBorderColor = true;
			this.cbtnR4.Appearance.Options.UseFont = true;
			this.cbtnR4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR4.Location = new System.Drawing.Point(733, 3);
			this.cbtnR4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR4.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR4.Name = "cbtnR4";
			this.cbtnR4.Size = new System.Drawing.Size(62, 23);
			this.cbtnR4.TabIndex = 16;
			this.cbtnR4.Text = "#24";
			this.cbtnR4.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnR3
			// 
			this.cbtnR3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR3.Appearance.Options.UseBackColor = true;
			this.cbtnR3.Appearance.Options.UseBorderColor = true;
			this.cbtnR3.Appearance.Options.UseFont = true;
			this.cbtnR3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR3.Location = new System.Drawing.Point(667, 3);
			this.cbtnR3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR3.Name = "cbtnR3";
			this.cbtnR3.Size = new System.Drawing.Size(62, 23);
			this.cbtnR3.TabIndex = 16;
			this.cbtnR3.Text = "#23";
			this.cbtnR3.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnR2
			// 
			this.cbtnR2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR2.Appearance.Options.UseBackColor = true;
			this.cbtnR2.Appearance.Options.UseBorderColor = true;
			this.cbtnR2.Appearance.Options.UseFont = true;
			this.cbtnR2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR2.Location = new System.Drawing.Point(601, 3);
			this.cbtnR2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR2.Name = "cbtnR2";
			this.cbtnR2.Size = new System.Drawing.Size(62, 23);
			this.cbtnR2.TabIndex = 16;
			this.cbtnR2.Text = "#22";
			this.cbtnR2.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnR1
			// 
			this.cbtnR1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnR1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnR1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnR1.Appearance.Options.UseBackColor = true;
			this.cbtnR1.Appearance.Options.UseBorderColor = true;
			this.cbtnR1.Appearance.Options.UseFont = true;
			this.cbtnR1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnR1.Location = new System.Drawing.Point(535, 3);
			this.cbtnR1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnR1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnR1.Name = "cbtnR1";
			this.cbtnR1.Size = new System.Drawing.Size(62, 23);
			this.cbtnR1.TabIndex = 16;
			this.cbtnR1.Text = "#21";
			this.cbtnR1.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnL1
			// 
			this.cbtnL1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnL1.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnL1.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnL1.Appearance.Options.UseBackColor = true;
			this.cbtnL1.Appearance.Options.UseBorderColor = true;
			this.cbtnL1.Appearance.Options.UseFont = true;
			this.cbtnL1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnL1.Location = new System.Drawing.Point(469, 3);
			this.cbtnL1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnL1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnL1.Name = "cbtnL1";
			this.cbtnL1.Size = new System.Drawing.Size(62, 23);
			this.cbtnL1.TabIndex = 16;
			this.cbtnL1.Text = "#11";
			this.cbtnL1.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnL2
			// 
			this.cbtnL2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnL2.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnL2.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnL2.Appearance.Options.UseBackColor = true;
			this.cbtnL2.Appearance.Options.UseBorderColor = true;
			this.cbtnL2.Appearance.Options.UseFont = true;
			this.cbtnL2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnL2.Location = new System.Drawing.Point(403, 3);
			this.cbtnL2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnL2.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnL2.Name = "cbtnL2";
			this.cbtnL2.Size = new System.Drawing.Size(62, 23);
			this.cbtnL2.TabIndex = 16;
			this.cbtnL2.Text = "#12";
			this.cbtnL2.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnL3
			// 
			this.cbtnL3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnL3.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnL3.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnL3.Appearance.Options.UseBackColor = true;
			this.cbtnL3.Appearance.Options.UseBorderColor = true;
			this.cbtnL3.Appearance.Options.UseFont = true;
			this.cbtnL3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnL3.Location = new System.Drawing.Point(337, 3);
			this.cbtnL3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.cbtnL3.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cbtnL3.Name = "cbtnL3";
			this.cbtnL3.Size = new System.Drawing.Size(62, 23);
			this.cbtnL3.TabIndex = 16;
			this.cbtnL3.Text = "#13";
			this.cbtnL3.CheckedChanged += new System.EventHandler(this.SelectedTeethChkBottons_CheckedChanged);
			// 
			// cbtnL4
			// 
			this.cbtnL4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(174)))), ((int)(((byte)(207)))));
			this.cbtnL4.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
			this.cbtnL4.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.cbtnL4.Appearance.Options.UseBackColor = true;
			this.cbtnL4.Appearance.Options.UseBorderColor = true;
			this.cbtnL4.Appearance.Options.UseFont = true;
			this.cbtnL4.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.cbtnL4.Location = new System.Drawing.Point(271, 3);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
	}
}
