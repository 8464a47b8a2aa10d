namespace iProCloud.LX
{
    partial class CreateCraft
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPName = new DevExpress.XtraEditors.TextEdit();
            this.lbPInfo = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtChartId = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lbAppDate = new System.Windows.Forms.Label();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnEMail = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdNew = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdRemake = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdRepair = new iProCloud.iProControl.ComControl.IRadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.cboCompany = new iProCloud.iProControl.ucCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.cboDoc = new iProCloud.iProControl.ucDoctorCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.cboNurse = new iProCloud.iProControl.ucDoctorCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.cboGubun = new iProCloud.iProControl.ucCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.dteVisit = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.dteSend = new DevExpress.XtraEditors.DateEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.dteAppoint = new DevExpress.XtraEditors.DateEdit();
            this.dteReqTime = new DevExpress.XtraEditors.TimeEdit();
            this.plBtnNum = new DevExpress.XtraEditors.PanelControl();
            this.btnNum1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum7 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum9 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNum10 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panel4 = new System.Windows.Forms.Panel();
            this.GrdCraft = new DevExpress.XtraGrid.GridControl();
            this.GrdCraftView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Col0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Col10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoldID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ucMiniTeeth1 = new iProCloud.iProControl.ucMiniTeeth();
            this.panel17 = new System.Windows.Forms.Panel();
            this.rdoClassic = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoMaster = new iProCloud.iProControl.ComControl.IRadioButton();
            this.chkLayer = new iProCloud.iProControl.ComControl.ICheckBox();
            this.rdoLayer1 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.rdoLayer2 = new iProCloud.iProControl.ComControl.IRadioButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.btnShadeAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnShade2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnShade3 = new DevExpress.XtraEditors.SimpleButton();
            this.lbAll = new DevExpress.XtraEditors.LabelControl();
            this.cboShade = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lb2 = new DevExpress.XtraEditors.LabelControl();
            this.cboShade2 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lb3 = new DevExpress.XtraEditors.LabelControl();
            this.cboShade3 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.cboPontic = new iProCloud.iProControl.ucCombo();
            this.tablet1 = new iProCloud.iProControl.TabletControl.Tablet();
            this.grdImage = new DevExpress.XtraGrid.GridControl();
            this.grdImageView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.btnFovarite = new DevExpress.XtraEditors.SimpleButton();
            this.memBigo = new DevExpress.XtraEditors.MemoEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.btnOpenImg = new iProCloud.iProControl.ComControl.BasicButton();
            this.btnAddXRay = new iProCloud.iProControl.ComControl.BasicButton();
            this.grdXrayList = new DevExpress.XtraGrid.GridControl();
            this.grdXrayListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.popupContainerControl2 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.popupContainerControl3 = new DevExpress.XtraEditors.PopupContainerControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.처치삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAddXRay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.contXRay = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.plBtnNum.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.popupContainerControl1.SuspendLayout();
            this.popupContainerControl2.SuspendLayout();
            this.popupContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.MainView = this.cardView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(230, 780);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.cardView1 });
            // 
            // cardView1
            // 
            this.cardView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6 });
            this.cardView1.CardWidth = 200;
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            this.cardView1.Click += new System.EventHandler(this.cardView1_Click);
            this.cardView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardView1_MouseDown);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "기공번호";
            this.gridColumn1.FieldName = "craftNo";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "기공물";
            this.gridColumn2.FieldName = "Craft";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "의사/기공소";
            this.gridColumn3.FieldName = "Doc";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "치아";
            this.gridColumn4.FieldName = "Tooth";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.UnboundDataType = typeof(string);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "발행일";
            this.gridColumn5.FieldName = "IssueDate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "비고";
            this.gridColumn6.FieldName = "Bigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtPName);
            this.panel1.Controls.Add(this.lbPInfo);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtChartId);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbAppDate);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnSaveClose);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSaveFile);
            this.panel1.Controls.Add(this.btnEMail);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1070, 40);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 12);
            this.label4.Name = "label4";
            this.label4.Text = "환자";
            // 
            // txtPName
            // 
            this.txtPName.Location = new System.Drawing.Point(44, 8);
            this.txtPName.Name = "txtPName";
            this.txtPName.Size = new System.Drawing.Size(150, 24);
            this.txtPName.Properties.ReadOnly = true;
            // 
            // lbPInfo
            // 
            this.lbPInfo.AutoSize = true;
            this.lbPInfo.Location = new System.Drawing.Point(200, 12);
            this.lbPInfo.Name = "lbPInfo";
            this.lbPInfo.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 12);
            this.label5.Name = "label5";
            this.label5.Text = "기공번호";
            // 
            // txtChartId
            // 
            this.txtChartId.Location = new System.Drawing.Point(390, 8);
            this.txtChartId.Name = "txtChartId";
            this.txtChartId.Size = new System.Drawing.Size(110, 24);
            this.txtChartId.Properties.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(508, 12);
            this.label1.Name = "label1";
            this.label1.Text = "다음예약";
            // 
            // lbAppDate
            // 
            this.lbAppDate.AutoSize = true;
            this.lbAppDate.Location = new System.Drawing.Point(566, 12);
            this.lbAppDate.Name = "lbAppDate";
            this.lbAppDate.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(700, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 30);
            this.btnClear.Text = "신규";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(752, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(50, 30);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveClose
            // 
            this.btnSaveClose.Location = new System.Drawing.Point(804, 5);
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.Size = new System.Drawing.Size(76, 30);
            this.btnSaveClose.Text = "저장후닫기";
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(882, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(50, 30);
            this.btnPrint.Text = "출력";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new System.Drawing.Point(934, 5);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(50, 30);
            this.btnSaveFile.Text = "PDF저장";
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnEMail
            // 
            this.btnEMail.Location = new System.Drawing.Point(986, 5);
            this.btnEMail.Name = "btnEMail";
            this.btnEMail.Size = new System.Drawing.Size(50, 30);
            this.btnEMail.Text = "메일";
            this.btnEMail.Click += new System.EventHandler(this.btnEMail_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1038, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 30);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdNew);
            this.panel2.Controls.Add(this.rdRemake);
            this.panel2.Controls.Add(this.rdRepair);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.cboCompany);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cboDoc);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.cboNurse);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cboGubun);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.dteVisit);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.dteSend);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.dteAppoint);
            this.panel2.Controls.Add(this.dteReqTime);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1070, 72);
            // 
            // rdNew
            // 
            this.rdNew.Location = new System.Drawing.Point(8, 8);
            this.rdNew.Name = "rdNew";
            this.rdNew.Size = new System.Drawing.Size(60, 22);
            this.rdNew.Text = "신규";
            this.rdNew.Checked = true;
            // 
            // rdRemake
            // 
            this.rdRemake.Location = new System.Drawing.Point(70, 8);
            this.rdRemake.Name = "rdRemake";
            this.rdRemake.Size = new System.Drawing.Size(76, 22);
            this.rdRemake.Text = "Remake";
            // 
            // rdRepair
            // 
            this.rdRepair.Location = new System.Drawing.Point(148, 8);
            this.rdRepair.Name = "rdRepair";
            this.rdRepair.Size = new System.Drawing.Size(70, 22);
            this.rdRepair.Text = "Repair";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(236, 12);
            this.label7.Name = "label7";
            this.label7.Text = "기공소";
            // 
            // cboCompany
            // 
            this.cboCompany.Location = new System.Drawing.Point(284, 8);
            this.cboCompany.Name = "cboCompany";
            this.cboCompany.ComboTextEdit = false;
            this.cboCompany.Size = new System.Drawing.Size(140, 24);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(436, 12);
            this.label8.Name = "label8";
            this.label8.Text = "의사";
            // 
            // cboDoc
            // 
            this.cboDoc.Location = new System.Drawing.Point(472, 8);
            this.cboDoc.Name = "cboDoc";
            this.cboDoc.Size = new System.Drawing.Size(100, 24);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(584, 12);
            this.label9.Name = "label9";
            this.label9.Text = "담당";
            // 
            // cboNurse
            // 
            this.cboNurse.Location = new System.Drawing.Point(620, 8);
            this.cboNurse.Name = "cboNurse";
            this.cboNurse.Size = new System.Drawing.Size(100, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(732, 12);
            this.label2.Name = "label2";
            this.label2.Text = "구분";
            // 
            // cboGubun
            // 
            this.cboGubun.Location = new System.Drawing.Point(768, 8);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.ComboTextEdit = false;
            this.cboGubun.Size = new System.Drawing.Size(100, 24);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 44);
            this.label10.Name = "label10";
            this.label10.Text = "발행일";
            // 
            // dteVisit
            // 
            this.dteVisit.Location = new System.Drawing.Point(56, 40);
            this.dteVisit.Name = "dteVisit";
            this.dteVisit.Size = new System.Drawing.Size(110, 24);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(180, 44);
            this.label12.Name = "label12";
            this.label12.Text = "발송일";
            // 
            // dteSend
            // 
            this.dteSend.Location = new System.Drawing.Point(228, 40);
            this.dteSend.Name = "dteSend";
            this.dteSend.Size = new System.Drawing.Size(110, 24);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(352, 44);
            this.label14.Name = "label14";
            this.label14.Text = "납품요구일";
            // 
            // dteAppoint
            // 
            this.dteAppoint.Location = new System.Drawing.Point(424, 40);
            this.dteAppoint.Name = "dteAppoint";
            this.dteAppoint.Size = new System.Drawing.Size(110, 24);
            // 
            // dteReqTime
            // 
            this.dteReqTime.Location = new System.Drawing.Point(538, 40);
            this.dteReqTime.Name = "dteReqTime";
            this.dteReqTime.Size = new System.Drawing.Size(80, 24);
            this.dteReqTime.Properties.Mask.EditMask = "HH:mm";
            // 
            // plBtnNum
            // 
            this.plBtnNum.Controls.Add(this.btnNum1);
            this.plBtnNum.Controls.Add(this.btnNum2);
            this.plBtnNum.Controls.Add(this.btnNum3);
            this.plBtnNum.Controls.Add(this.btnNum4);
            this.plBtnNum.Controls.Add(this.btnNum5);
            this.plBtnNum.Controls.Add(this.btnNum6);
            this.plBtnNum.Controls.Add(this.btnNum7);
            this.plBtnNum.Controls.Add(this.btnNum8);
            this.plBtnNum.Controls.Add(this.btnNum9);
            this.plBtnNum.Controls.Add(this.btnNum10);
            this.plBtnNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.plBtnNum.Name = "plBtnNum";
            this.plBtnNum.Size = new System.Drawing.Size(1070, 34);
            // 
            // btnNum1
            // 
            this.btnNum1.Location = new System.Drawing.Point(4, 3);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(40, 28);
            this.btnNum1.Text = "1";
            this.btnNum1.Appearance.BackColor = System.Drawing.Color.FromArgb(153, 184, 228);
            this.btnNum1.Appearance.Options.UseBackColor = true;
            this.btnNum1.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum1.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum2
            // 
            this.btnNum2.Location = new System.Drawing.Point(48, 3);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(40, 28);
            this.btnNum2.Text = "2";
            this.btnNum2.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum2.Appearance.Options.UseBackColor = true;
            this.btnNum2.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum2.Visible = false;
            this.btnNum2.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum3
            // 
            this.btnNum3.Location = new System.Drawing.Point(92, 3);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(40, 28);
            this.btnNum3.Text = "3";
            this.btnNum3.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum3.Appearance.Options.UseBackColor = true;
            this.btnNum3.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum3.Visible = false;
            this.btnNum3.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum4
            // 
            this.btnNum4.Location = new System.Drawing.Point(136, 3);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(40, 28);
            this.btnNum4.Text = "4";
            this.btnNum4.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum4.Appearance.Options.UseBackColor = true;
            this.btnNum4.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum4.Visible = false;
            this.btnNum4.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum5
            // 
            this.btnNum5.Location = new System.Drawing.Point(180, 3);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(40, 28);
            this.btnNum5.Text = "5";
            this.btnNum5.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum5.Appearance.Options.UseBackColor = true;
            this.btnNum5.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum5.Visible = false;
            this.btnNum5.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum6
            // 
            this.btnNum6.Location = new System.Drawing.Point(224, 3);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(40, 28);
            this.btnNum6.Text = "6";
            this.btnNum6.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum6.Appearance.Options.UseBackColor = true;
            this.btnNum6.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum6.Visible = false;
            this.btnNum6.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum7
            // 
            this.btnNum7.Location = new System.Drawing.Point(268, 3);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(40, 28);
            this.btnNum7.Text = "7";
            this.btnNum7.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum7.Appearance.Options.UseBackColor = true;
            this.btnNum7.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum7.Visible = false;
            this.btnNum7.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum8
            // 
            this.btnNum8.Location = new System.Drawing.Point(312, 3);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(40, 28);
            this.btnNum8.Text = "8";
            this.btnNum8.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum8.Appearance.Options.UseBackColor = true;
            this.btnNum8.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum8.Visible = false;
            this.btnNum8.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum9
            // 
            this.btnNum9.Location = new System.Drawing.Point(356, 3);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(40, 28);
            this.btnNum9.Text = "9";
            this.btnNum9.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum9.Appearance.Options.UseBackColor = true;
            this.btnNum9.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum9.Visible = false;
            this.btnNum9.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // btnNum10
            // 
            this.btnNum10.Location = new System.Drawing.Point(400, 3);
            this.btnNum10.Name = "btnNum10";
            this.btnNum10.Size = new System.Drawing.Size(40, 28);
            this.btnNum10.Text = "10";
            this.btnNum10.Appearance.BackColor = System.Drawing.Color.FromArgb(88, 95, 137);
            this.btnNum10.Appearance.Options.UseBackColor = true;
            this.btnNum10.ContextMenuStrip = this.contextMenuStrip1;
            this.btnNum10.Visible = false;
            this.btnNum10.Click += new System.EventHandler(this.btnNum_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(340, 674);
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.GrdCraft);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            // 
            // GrdCraft
            // 
            this.GrdCraft.Dock = System.Windows.Forms.DockStyle.Top;
            this.GrdCraft.MainView = this.GrdCraftView;
            this.GrdCraft.Name = "GrdCraft";
            this.GrdCraft.Size = new System.Drawing.Size(730, 150);
            this.GrdCraft.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemDateEdit1 });
            this.GrdCraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.GrdCraftView });
            // 
            // GrdCraftView
            // 
            this.GrdCraftView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.Col0, this.Col1, this.Col2, this.Col3, this.Col4, this.Col5, this.Col6, this.Col7, this.Col8, this.Col9, this.Col10, this.GoldID });
            this.GrdCraftView.GridControl = this.GrdCraft;
            this.GrdCraftView.Name = "GrdCraftView";
            this.GrdCraftView.OptionsView.ShowGroupPanel = false;
            this.GrdCraftView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GrdCraftView_CellValueChanged);
            this.GrdCraftView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GrdCraftView_CustomColumnDisplayText);
            // 
            // Col0
            // 
            this.Col0.Caption = "코드";
            this.Col0.FieldName = "CraftArticleID";
            this.Col0.Name = "Col0";
            // 
            // Col1
            // 
            this.Col1.Caption = "기공물";
            this.Col1.FieldName = "CraftArticle";
            this.Col1.Name = "Col1";
            this.Col1.OptionsColumn.AllowEdit = false;
            this.Col1.Visible = true;
            this.Col1.VisibleIndex = 0;
            this.Col1.Width = 150;
            // 
            // Col2
            // 
            this.Col2.Caption = "단가";
            this.Col2.FieldName = "UnitPrice";
            this.Col2.Name = "Col2";
            this.Col2.OptionsColumn.AllowEdit = false;
            this.Col2.Visible = true;
            this.Col2.VisibleIndex = 1;
            this.Col2.Width = 70;
            // 
            // Col3
            // 
            this.Col3.Caption = "Gold";
            this.Col3.FieldName = "GoldName";
            this.Col3.Name = "Col3";
            this.Col3.OptionsColumn.AllowEdit = false;
            this.Col3.Visible = true;
            this.Col3.VisibleIndex = 2;
            this.Col3.Width = 70;
            // 
            // Col4
            // 
            this.Col4.Caption = "수량";
            this.Col4.FieldName = "Count";
            this.Col4.Name = "Col4";
            this.Col4.Visible = true;
            this.Col4.VisibleIndex = 3;
            this.Col4.Width = 45;
            // 
            // Col5
            // 
            this.Col5.Caption = "금액";
            this.Col5.FieldName = "Price";
            this.Col5.Name = "Col5";
            this.Col5.OptionsColumn.AllowEdit = false;
            this.Col5.Visible = true;
            this.Col5.VisibleIndex = 4;
            this.Col5.Width = 80;
            // 
            // Col6
            // 
            this.Col6.Caption = "Gold단가";
            this.Col6.FieldName = "GoldUnitPrice";
            this.Col6.Name = "Col6";
            this.Col6.OptionsColumn.AllowEdit = false;
            this.Col6.Visible = true;
            this.Col6.VisibleIndex = 5;
            this.Col6.Width = 70;
            // 
            // Col7
            // 
            this.Col7.Caption = "Gold량";
            this.Col7.FieldName = "GoldQuantity";
            this.Col7.Name = "Col7";
            this.Col7.Visible = true;
            this.Col7.VisibleIndex = 6;
            this.Col7.Width = 55;
            // 
            // Col8
            // 
            this.Col8.Caption = "Gold일자";
            this.Col8.ColumnEdit = this.repositoryItemDateEdit1;
            this.Col8.FieldName = "GoldUpDate";
            this.Col8.Name = "Col8";
            this.Col8.Visible = true;
            this.Col8.VisibleIndex = 7;
            this.Col8.Width = 85;
            // 
            // Col9
            // 
            this.Col9.Caption = "완성일자";
            this.Col9.ColumnEdit = this.repositoryItemDateEdit1;
            this.Col9.FieldName = "ReceiveDate";
            this.Col9.Name = "Col9";
            this.Col9.Visible = true;
            this.Col9.VisibleIndex = 8;
            this.Col9.Width = 85;
            // 
            // Col10
            // 
            this.Col10.Caption = "부착일자";
            this.Col10.ColumnEdit = this.repositoryItemDateEdit1;
            this.Col10.FieldName = "TreatDate";
            this.Col10.Name = "Col10";
            this.Col10.Visible = true;
            this.Col10.VisibleIndex = 9;
            this.Col10.Width = 85;
            // 
            // GoldID
            // 
            this.GoldID.Caption = "GoldID";
            this.GoldID.FieldName = "GoldID";
            this.GoldID.Name = "GoldID";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ucMiniTeeth1);
            this.panel5.Controls.Add(this.panel17);
            this.panel5.Controls.Add(this.panel16);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.cboPontic);
            this.panel5.Controls.Add(this.tablet1);
            this.panel5.Controls.Add(this.grdImage);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.btnFovarite);
            this.panel5.Controls.Add(this.memBigo);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.btnOpenImg);
            this.panel5.Controls.Add(this.btnAddXRay);
            this.panel5.Controls.Add(this.grdXrayList);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            // 
            // ucMiniTeeth1
            // 
            this.ucMiniTeeth1.Location = new System.Drawing.Point(6, 6);
            this.ucMiniTeeth1.Name = "ucMiniTeeth1";
            this.ucMiniTeeth1.Size = new System.Drawing.Size(500, 150);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.rdoClassic);
            this.panel17.Controls.Add(this.rdoMaster);
            this.panel17.Controls.Add(this.chkLayer);
            this.panel17.Controls.Add(this.rdoLayer1);
            this.panel17.Controls.Add(this.rdoLayer2);
            this.panel17.Location = new System.Drawing.Point(6, 160);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(500, 28);
            // 
            // rdoClassic
            // 
            this.rdoClassic.Location = new System.Drawing.Point(0, 3);
            this.rdoClassic.Name = "rdoClassic";
            this.rdoClassic.Size = new System.Drawing.Size(80, 22);
            this.rdoClassic.Text = "Classic";
            this.rdoClassic.Checked = true;
            this.rdoClassic.CheckedChanged += new System.EventHandler(this.btnVita_CheckedChanged);
            // 
            // rdoMaster
            // 
            this.rdoMaster.Location = new System.Drawing.Point(82, 3);
            this.rdoMaster.Name = "rdoMaster";
            this.rdoMaster.Size = new System.Drawing.Size(80, 22);
            this.rdoMaster.Text = "Master";
            this.rdoMaster.CheckedChanged += new System.EventHandler(this.btnVita_CheckedChanged);
            // 
            // chkLayer
            // 
            this.chkLayer.Location = new System.Drawing.Point(180, 3);
            this.chkLayer.Name = "chkLayer";
            this.chkLayer.Size = new System.Drawing.Size(66, 22);
            this.chkLayer.Text = "Layer";
            this.chkLayer.CheckedChanged += new System.EventHandler(this.iCheckBox1_CheckedChanged);
            // 
            // rdoLayer1
            // 
            this.rdoLayer1.Location = new System.Drawing.Point(250, 3);
            this.rdoLayer1.Name = "rdoLayer1";
            this.rdoLayer1.Size = new System.Drawing.Size(60, 22);
            this.rdoLayer1.Text = "절단";
            this.rdoLayer1.Checked = true;
            this.rdoLayer1.Enabled = false;
            // 
            // rdoLayer2
            // 
            this.rdoLayer2.Location = new System.Drawing.Point(312, 3);
            this.rdoLayer2.Name = "rdoLayer2";
            this.rdoLayer2.Size = new System.Drawing.Size(90, 22);
            this.rdoLayer2.Text = "절단+인접";
            this.rdoLayer2.Enabled = false;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.btnShadeAll);
            this.panel16.Controls.Add(this.btnShade2);
            this.panel16.Controls.Add(this.btnShade3);
            this.panel16.Controls.Add(this.lbAll);
            this.panel16.Controls.Add(this.cboShade);
            this.panel16.Controls.Add(this.lb2);
            this.panel16.Controls.Add(this.cboShade2);
            this.panel16.Controls.Add(this.lb3);
            this.panel16.Controls.Add(this.cboShade3);
            this.panel16.Location = new System.Drawing.Point(6, 190);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(560, 30);
            // 
            // btnShadeAll
            // 
            this.btnShadeAll.Location = new System.Drawing.Point(0, 2);
            this.btnShadeAll.Name = "btnShadeAll";
            this.btnShadeAll.Size = new System.Drawing.Size(50, 26);
            this.btnShadeAll.Text = "1분할";
            this.btnShadeAll.Click += new System.EventHandler(this.BtnDivide_Click);
            // 
            // btnShade2
            // 
            this.btnShade2.Location = new System.Drawing.Point(52, 2);
            this.btnShade2.Name = "btnShade2";
            this.btnShade2.Size = new System.Drawing.Size(50, 26);
            this.btnShade2.Text = "2분할";
            this.btnShade2.Click += new System.EventHandler(this.BtnDivide_Click);
            // 
            // btnShade3
            // 
            this.btnShade3.Location = new System.Drawing.Point(104, 2);
            this.btnShade3.Name = "btnShade3";
            this.btnShade3.Size = new System.Drawing.Size(50, 26);
            this.btnShade3.Text = "3분할";
            this.btnShade3.Click += new System.EventHandler(this.BtnDivide_Click);
            this.btnShadeAll.Appearance.BackColor = System.Drawing.Color.FromArgb(211, 220, 246);
            this.btnShadeAll.Appearance.Options.UseBackColor = true;
            // 
            // lbAll
            // 
            this.lbAll.AutoSize = true;
            this.lbAll.Location = new System.Drawing.Point(162, 8);
            this.lbAll.Name = "lbAll";
            this.lbAll.Text = "전체";
            // 
            // cboShade
            // 
            this.cboShade.Location = new System.Drawing.Point(245, 3);
            this.cboShade.Name = "cboShade";
            this.cboShade.Size = new System.Drawing.Size(70, 24);
            this.cboShade.Properties.PopupControl = this.popupContainerControl1;
            // 
            // lb2
            // 
            this.lb2.AutoSize = true;
            this.lb2.Location = new System.Drawing.Point(322, 8);
            this.lb2.Name = "lb2";
            this.lb2.Text = "중간";
            // 
            // cboShade2
            // 
            this.cboShade2.Location = new System.Drawing.Point(356, 3);
            this.cboShade2.Name = "cboShade2";
            this.cboShade2.Size = new System.Drawing.Size(70, 24);
            this.cboShade2.Visible = false;
            this.cboShade2.Properties.PopupControl = this.popupContainerControl2;
            // 
            // lb3
            // 
            this.lb3.AutoSize = true;
            this.lb3.Location = new System.Drawing.Point(434, 8);
            this.lb3.Name = "lb3";
            this.lb3.Text = "치경부";
            // 
            // cboShade3
            // 
            this.cboShade3.Location = new System.Drawing.Point(476, 3);
            this.cboShade3.Name = "cboShade3";
            this.cboShade3.Size = new System.Drawing.Size(70, 24);
            this.cboShade3.Visible = false;
            this.cboShade3.Properties.PopupControl = this.popupContainerControl3;
            this.lb2.Visible = false;
            this.lb3.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 230);
            this.label15.Name = "label15";
            this.label15.Text = "Pontic";
            // 
            // cboPontic
            // 
            this.cboPontic.Location = new System.Drawing.Point(60, 226);
            this.cboPontic.Name = "cboPontic";
            this.cboPontic.ComboTextEdit = false;
            this.cboPontic.Size = new System.Drawing.Size(150, 24);
            // 
            // tablet1
            // 
            this.tablet1.Location = new System.Drawing.Point(6, 256);
            this.tablet1.Name = "tablet1";
            this.tablet1.Size = new System.Drawing.Size(406, 112);
            this.tablet1.Paint += new System.Windows.Forms.PaintEventHandler(this.tablet1_Paint);
            // 
            // grdImage
            // 
            this.grdImage.Location = new System.Drawing.Point(418, 256);
            this.grdImage.MainView = this.grdImageView;
            this.grdImage.Name = "grdImage";
            this.grdImage.Size = new System.Drawing.Size(140, 112);
            this.grdImage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemPictureEdit1 });
            this.grdImage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdImageView });
            // 
            // grdImageView
            // 
            this.grdImageView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn12 });
            this.grdImageView.GridControl = this.grdImage;
            this.grdImageView.Name = "grdImageView";
            this.grdImageView.OptionsBehavior.Editable = false;
            this.grdImageView.OptionsView.ShowColumnHeaders = false;
            this.grdImageView.OptionsView.ShowGroupPanel = false;
            this.grdImageView.RowHeight = 60;
            this.grdImageView.Click += new System.EventHandler(this.grdImageView_Click);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "이미지";
            this.gridColumn12.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn12.FieldName = "Image";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 378);
            this.label13.Name = "label13";
            this.label13.Text = "비고";
            // 
            // btnFovarite
            // 
            this.btnFovarite.Location = new System.Drawing.Point(60, 372);
            this.btnFovarite.Name = "btnFovarite";
            this.btnFovarite.Size = new System.Drawing.Size(70, 26);
            this.btnFovarite.Text = "상용구";
            this.btnFovarite.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // memBigo
            // 
            this.memBigo.Location = new System.Drawing.Point(6, 402);
            this.memBigo.Name = "memBigo";
            this.memBigo.Size = new System.Drawing.Size(406, 60);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(566, 8);
            this.label6.Name = "label6";
            this.label6.Text = "X-Ray";
            // 
            // btnOpenImg
            // 
            this.btnOpenImg.Location = new System.Drawing.Point(612, 2);
            this.btnOpenImg.Name = "btnOpenImg";
            this.btnOpenImg.Size = new System.Drawing.Size(56, 26);
            this.btnOpenImg.Text = "이미지";
            this.btnOpenImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnOpenImg_MouseUp);
            // 
            // btnAddXRay
            // 
            this.btnAddXRay.Location = new System.Drawing.Point(670, 2);
            this.btnAddXRay.Name = "btnAddXRay";
            this.btnAddXRay.Size = new System.Drawing.Size(56, 26);
            this.btnAddXRay.Text = "추가";
            this.btnAddXRay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAddXRay_MouseUp);
            // 
            // grdXrayList
            // 
            this.grdXrayList.Location = new System.Drawing.Point(566, 32);
            this.grdXrayList.MainView = this.grdXrayListView;
            this.grdXrayList.Name = "grdXrayList";
            this.grdXrayList.Size = new System.Drawing.Size(160, 430);
            this.grdXrayList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grdXrayListView });
            // 
            // grdXrayListView
            // 
            this.grdXrayListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn11 });
            this.grdXrayListView.GridControl = this.grdXrayList;
            this.grdXrayListView.Name = "grdXrayListView";
            this.grdXrayListView.OptionsBehavior.Editable = false;
            this.grdXrayListView.OptionsView.ShowColumnHeaders = false;
            this.grdXrayListView.OptionsView.ShowGroupPanel = false;
            this.grdXrayListView.RowHeight = 100;
            this.grdXrayListView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdTreatListView_CustomUnboundColumnData);
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "X-Ray";
            this.gridColumn11.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn11.FieldName = "Thumb";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.UnboundDataType = typeof(System.Drawing.Image);
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 0;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.flowLayoutPanel1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(340, 170);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // popupContainerControl2
            // 
            this.popupContainerControl2.Controls.Add(this.flowLayoutPanel2);
            this.popupContainerControl2.Name = "popupContainerControl2";
            this.popupContainerControl2.Size = new System.Drawing.Size(340, 170);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // popupContainerControl3
            // 
            this.popupContainerControl3.Controls.Add(this.flowLayoutPanel3);
            this.popupContainerControl3.Name = "popupContainerControl3";
            this.popupContainerControl3.Size = new System.Drawing.Size(340, 170);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.처치삭제ToolStripMenuItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem2 });
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmAddXRay, this.tsmAddFile });
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            // 
            // contXRay
            // 
            this.contXRay.Name = "contXRay";
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // 처치삭제ToolStripMenuItem
            // 
            this.처치삭제ToolStripMenuItem.Name = "처치삭제ToolStripMenuItem";
            this.처치삭제ToolStripMenuItem.Text = "처치삭제";
            this.처치삭제ToolStripMenuItem.Click += new System.EventHandler(this.처치삭제ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = "기공의뢰서 삭제";
            // 
            // tsmAddXRay
            // 
            this.tsmAddXRay.Name = "tsmAddXRay";
            this.tsmAddXRay.Text = "X-Ray 추가";
            this.tsmAddXRay.Click += new System.EventHandler(this.tsmAddXRay_Click);
            // 
            // tsmAddFile
            // 
            this.tsmAddFile.Name = "tsmAddFile";
            this.tsmAddFile.Text = "파일 추가";
            this.tsmAddFile.Click += new System.EventHandler(this.tsmAddFile_Click);
            // 
            // CreateCraft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 780);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.plBtnNum);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridControl1);
            this.Name = "CreateCraft";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "기공의뢰서";
            this.Load += new System.EventHandler(this.CreateCraft_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CreateCraft_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.plBtnNum.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.popupContainerControl1.ResumeLayout(false);
            this.popupContainerControl2.ResumeLayout(false);
            this.popupContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
