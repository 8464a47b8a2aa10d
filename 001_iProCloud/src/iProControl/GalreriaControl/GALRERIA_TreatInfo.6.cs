/*
 * Builds the treatment-info panel: docked rows of combos, checkboxes and buttons, two context
 * menus, and a hidden date-lookup group.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatInfo : UserControl
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, so the docked rows are
        /// arranged only once, at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALRERIA_TreatInfo));
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTreatTime = new System.Windows.Forms.Label();
            this.lblUnionType = new System.Windows.Forms.Label();
            this.contGongdan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.수진자격조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.자격조회일자지정조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.치석제거일자별조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치석제거ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.노인틀니등록조회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.무상수리등록조회ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.임플란트등록조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.틀니임플란트수가조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.금연치료참여자관리ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.금연치료상담내역ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.구순구개열신청조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.교정대상자등록조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.술전유아악정형ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.악궁확장ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상악전치부교정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.악정형교정ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.성장관찰ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.고정식교정장치ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구개측호선ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.아동치과주치의등록광주세종ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의등록ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의변경ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의삭제ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.아동주치의해지ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.공단치과서류toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.치석제거틀니임플란트금연치료ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강검진문진표결과통보서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.구강검진조회ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ChkPregnant = new DevExpress.XtraEditors.CheckEdit();
            this.ChkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.ChkExam = new DevExpress.XtraEditors.CheckEdit();
            this.chkCarSelfFee = new DevExpress.XtraEditors.CheckEdit();
            this.grpSujinja = new DevExpress.XtraEditors.GroupControl();
            this.btnSujinjaClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnDateSujinja = new DevExpress.XtraEditors.SimpleButton();
            this.dteSujinja = new DevExpress.XtraEditors.DateEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.memoMT0012 = new DevExpress.XtraEditors.MemoEdit();
            this.contMT001 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.w상해외인ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상해외인XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.상해외인YToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.협의별도명세서CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.정신의학과진료ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.중증질환자별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.의료급여차상위외래별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.희귀난치별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.타법령입원진료중별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hPV예방접종타상병별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.난임진료타상병별도명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.임상연구시험타상병명세서ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtTreatprice = new DevExpress.XtraEditors.TextEdit();
            this.txtSatGasan = new DevExpress.XtraEditors.TextEdit();
            this.btnMtDel = new DevExpress.XtraEditors.SimpleButton();
            this.btnMT001 = new DevExpress.XtraEditors.SimpleButton();
            this.btnMT002 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGongDan = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNight = new DevExpress.XtraEditors.SimpleButton();
            this.btnHealthApp = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlTop5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CboTreatComplete = new ucCombo();
            this.pnlTop4 = new System.Windows.Forms.Panel();
            this.CboUnionType = new ucCombo();
            this.pnlTop3 = new System.Windows.Forms.Panel();
            this.pnlTop2 = new System.Windows.Forms.Panel();
            this.CboTreatDiv = new ucCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlTop1 = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.contGongdan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPregnant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCarSelfFee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSujinja)).BeginInit();
            this.grpSujinja.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteSujinja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSujinja.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMT0012.Properties)).BeginInit();
            this.contMT001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatGasan.Properties)).BeginInit();
            this.pnlTop5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlTop4.SuspendLayout();
            this.pnlTop3.SuspendLayout();
            this.pnlTop2.SuspendLayout();
            this.pnlTop1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(64)))), ((int)(((byte)(97)))));
            this.lblStatus.Location = new System.Drawing.Point(1, 7);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(281, 17);
            this.lblStatus.TabIndex = 1;
            // 
            // lblTreatTime
            // 
            this.lblTreatTime.AutoSize = true;
            this.lblTreatTime.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.lblTreatTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(73)))), ((int)(((byte)(151)))));
            this.lblTreatTime.Location = new System.Drawing.Point(6, 5);
            this.lblTreatTime.Name = "lblTreatTime";
            this.lblTreatTime.Size = new System.Drawing.Size(99, 20);
            this.lblTreatTime.TabIndex = 3;
            this.lblTreatTime.Text = "야간진료시간";
            // 
            // lblUnionType
            // 
            this.lblUnionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUnionType.AutoSize = true;
            this.lblUnionType.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.lblUnionType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnionType.Location = new System.Drawing.Point(3, 1);
            this.lblUnionType.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblUnionType.Name = "lblUnionType";
            this.lblUnionType.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblUnionType.Size = new System.Drawing.Size(69, 23);
            this.lblUnionType.TabIndex = 4;
            this.lblUnionType.Text = "보험구분";
            this.lblUnionType.Click += new System.EventHandler(this.lblUnionType_Click);
            // 
            // contGongdan
            // 
            this.contGongdan.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contGongdan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.수진자격조회ToolStripMenuItem,
            this.자격조회일자지정조회ToolStripMenuItem,
            this.toolStripSeparator1,
            this.치석제거일자별조회ToolStripMenuItem,
            this.치석제거ToolStripMenuItem,
            this.toolStripSeparator2,
            this.노인틀니등록조회ToolStripMenuItem1,
            this.무상수리등록조회ToolStripMenuItem1,
            this.임플란트등록조회ToolStripMenuItem,
            this.틀니임플란트수가조회ToolStripMenuItem,
            this.toolStripSeparator3,
            this.금연치료참여자관리ToolStripMenuItem,
            this.금연치료상담내역ToolStripMenuItem,
            this.toolStripSeparator4,
            this.구순구개열신청조회ToolStripMenuItem,
            this.toolStripSeparator5,
            this.아동치과주치의등록광주세종ToolStripMenuItem,
            this.toolStripSeparator6,
            this.공단치과서류toolStripMenuItem,
            this.구강검진조회ToolStripMenuItem});
            this.contGongdan.Name = "contGongdan";
            this.contGongdan.Size = new System.Drawing.Size(308, 376);
            // 
            // 수진자격조회ToolStripMenuItem
            // 
            this.수진자격조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.수진자격조회ToolStripMenuItem.Name = "수진자격조회ToolStripMenuItem";
            this.수진자격조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.수진자격조회ToolStripMenuItem.Text = "[수진자자격조회]";
            this.수진자격조회ToolStripMenuItem.Click += new System.EventHandler(this.수진자격조회ToolStripMenuItem_Click);
            // 
            // 자격조회일자지정조회ToolStripMenuItem
            // 
            this.자격조회일자지정조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.자격조회일자지정조회ToolStripMenuItem.Name = "자격조회일자지정조회ToolStripMenuItem";
            this.자격조회일자지정조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.자격조회일자지정조회ToolStripMenuItem.Text = "[수진자자격조회] 일자 지정";
            this.자격조회일자지정조회ToolStripMenuItem.Click += new System.EventHandler(this.자격조회일자지정조회ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(304, 6);
            // 
            // 치석제거일자별조회ToolStripMenuItem
            // 
            this.치석제거일자별조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치석제거일자별조회ToolStripMenuItem.Name = "치석제거일자별조회ToolStripMenuItem";
            this.치석제거일자별조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.치석제거일자별조회ToolStripMenuItem.Text = "[치석제거] 일자별조회";
            this.치석제거일자별조회ToolStripMenuItem.Click += new System.EventHandler(this.치석제거일자별조회ToolStripMenuItem_Click);
            // 
            // 치석제거ToolStripMenuItem
            // 
            this.치석제거ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.치석제거ToolStripMenuItem.Name = "치석제거ToolStripMenuItem";
            this.치석제거ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.치석제거ToolStripMenuItem.Text = "[치석제거] 등록/조회";
            this.치석제거ToolStripMenuItem.Click += new System.EventHandler(this.치석제거ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(304, 6);
            // 
            // 노인틀니등록조회ToolStripMenuItem1
            // 
            this.노인틀니등록조회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.노인틀니등록조회ToolStripMenuItem1.Name = "노인틀니등록조회ToolStripMenuItem1";
            this.노인틀니등록조회ToolStripMenuItem1.Size = new System.Drawing.Size(307, 24);
            this.노인틀니등록조회ToolStripMenuItem1.Text = "[노인틀니] 등록/조회";
            this.노인틀니등록조회ToolStripMenuItem1.Click += new System.EventHandler(this.노인틀니등록조회ToolStripMenuItem1_Click);
            // 
            // 무상수리등록조회ToolStripMenuItem1
            // 
            this.무상수리등록조회ToolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.무상수리등록조회ToolStripMenuItem1.Name = "무상수리등록조회ToolStripMenuItem1";
            this.무상수리등록조회ToolStripMenuItem1.Size = new System.Drawing.Size(307, 24);
            this.무상수리등록조회ToolStripMenuItem1.Text = "[유지관리] 등록/조회";
            this.무상수리등록조회ToolStripMenuItem1.Click += new System.EventHandler(this.무상수리등록조회ToolStripMenuItem1_Click);
            // 
            // 임플란트등록조회ToolStripMenuItem
            // 
            this.임플란트등록조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.임플란트등록조회ToolStripMenuItem.Name = "임플란트등록조회ToolStripMenuItem";
            this.임플란트등록조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.임플란트등록조회ToolStripMenuItem.Text = "[임플란트] 등록/조회";
            this.임플란트등록조회ToolStripMenuItem.Click += new System.EventHandler(this.임플란트등록조회ToolStripMenuItem_Click);
            // 
            // 틀니임플란트수가조회ToolStripMenuItem
            // 
            this.틀니임플란트수가조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.틀니임플란트수가조회ToolStripMenuItem.Name = "틀니임플란트수가조회ToolStripMenuItem";
            this.틀니임플란트수가조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.틀니임플란트수가조회ToolStripMenuItem.Text = "[틀니/임플란트] 수가조회";
            this.틀니임플란트수가조회ToolStripMenuItem.Click += new System.EventHandler(this.틀니임플란트수가조회ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(304, 6);
            // 
            // 금연치료참여자관리ToolStripMenuItem
            // 
            this.금연치료참여자관리ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.금연치료참여자관리ToolStripMenuItem.Name = "금연치료참여자관리ToolStripMenuItem";
            this.금연치료참여자관리ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.금연치료참여자관리ToolStripMenuItem.Text = "[금연치료] 참여자관리";
            this.금연치료참여자관리ToolStripMenuItem.Click += new System.EventHandler(this.금연치료참여자관리ToolStripMenuItem_Click);
            // 
            // 금연치료상담내역ToolStripMenuItem
            // 
            this.금연치료상담내역ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.금연치료상담내역ToolStripMenuItem.Name = "금연치료상담내역ToolStripMenuItem";
            this.금연치료상담내역ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.금연치료상담내역ToolStripMenuItem.Text = "[금연치료] 상담내역";
            this.금연치료상담내역ToolStripMenuItem.Click += new System.EventHandler(this.금연치료상담내역ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(304, 6);
            // 
            // 구순구개열신청조회ToolStripMenuItem
            // 
            this.구순구개열신청조회ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.교정대상자등록조회ToolStripMenuItem,
            this.술전유아악정형ToolStripMenuItem,
            this.악궁확장ToolStripMenuItem,
            this.상악전치부교정ToolStripMenuItem,
            this.악정형교정ToolStripMenuItem,
            this.성장관찰ToolStripMenuItem,
            this.고정식교정장치ToolStripMenuItem,
            this.구개측호선ToolStripMenuItem});
            this.구순구개열신청조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.구순구개열신청조회ToolStripMenuItem.Name = "구순구개열신청조회ToolStripMenuItem";
            this.구순구개열신청조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.구순구개열신청조회ToolStripMenuItem.Text = "[선천성악안면기형교정] 신청/조회";
            // 
            // 교정대상자등록조회ToolStripMenuItem
            // 
            this.교정대상자등록조회ToolStripMenuItem.Name = "교정대상자등록조회ToolStripMenuItem";
            this.교정대상자등록조회ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.교정대상자등록조회ToolStripMenuItem.Text = "대상자 등록/조회";
            this.교정대상자등록조회ToolStripMenuItem.Click += new System.EventHandler(this.구순구개열치과교정대상자등록조회ToolStripMenuItem_Click);
            // 
            // 술전유아악정형ToolStripMenuItem
            // 
            this.술전유아악정형ToolStripMenuItem.Name = "술전유아악정형ToolStripMenuItem";
            this.술전유아악정형ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.술전유아악정형ToolStripMenuItem.Text = "술전유아악정형";
            this.술전유아악정형ToolStripMenuItem.Click += new System.EventHandler(this.술전유아악정형ToolStripMenuItem_Click);
            // 
            // 악궁확장ToolStripMenuItem
            // 
            this.악궁확장ToolStripMenuItem.Name = "악궁확장ToolStripMenuItem";
            this.악궁확장ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.악궁확장ToolStripMenuItem.Text = "악궁확장";
            this.악궁확장ToolStripMenuItem.Click += new System.EventHandler(this.악궁확장ToolStripMenuItem_Click);
            // 
            // 상악전치부교정ToolStripMenuItem
            // 
            this.상악전치부교정ToolStripMenuItem.Name = "상악전치부교정ToolStripMenuItem";
            this.상악전치부교정ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.상악전치부교정ToolStripMenuItem.Text = "상악전치부교정";
            this.상악전치부교정ToolStripMenuItem.Click += new System.EventHandler(this.상악전치부교정신청조회ToolStripMenuItem_Click);
            // 
            // 악정형교정ToolStripMenuItem
            // 
            this.악정형교정ToolStripMenuItem.Name = "악정형교정ToolStripMenuItem";
            this.악정형교정ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.악정형교정ToolStripMenuItem.Text = "악정형교정";
            this.악정형교정ToolStripMenuItem.Click += new System.EventHandler(this.악정형교정신청조회ToolStripMenuItem_Click);
            // 
            // 성장관찰ToolStripMenuItem
            // 
            this.성장관찰ToolStripMenuItem.Name = "성장관찰ToolStripMenuItem";
            this.성장관찰ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.성장관찰ToolStripMenuItem.Text = "성장관찰";
            this.성장관찰ToolStripMenuItem.Click += new System.EventHandler(this.성장관찰신청조회ToolStripMenuItem_Click);
            // 
            // 고정식교정장치ToolStripMenuItem
            // 
            this.고정식교정장치ToolStripMenuItem.Name = "고정식교정장치ToolStripMenuItem";
            this.고정식교정장치ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.고정식교정장치ToolStripMenuItem.Text = "고정식교정장치";
            this.고정식교정장치ToolStripMenuItem.Click += new System.EventHandler(this.고정식교정장치신청조회ToolStripMenuItem_Click);
            // 
            // 구개측호선ToolStripMenuItem
            // 
            this.구개측호선ToolStripMenuItem.Name = "구개측호선ToolStripMenuItem";
            this.구개측호선ToolStripMenuItem.Size = new System.Drawing.Size(194, 24);
            this.구개측호선ToolStripMenuItem.Text = "구개측호선";
            this.구개측호선ToolStripMenuItem.Click += new System.EventHandler(this.구개측호선신청조회ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(304, 6);
            // 
            // 아동치과주치의등록광주세종ToolStripMenuItem
            // 
            this.아동치과주치의등록광주세종ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.아동주치의조회ToolStripMenuItem,
            this.아동주치의등록ToolStripMenuItem,
            this.아동주치의변경ToolStripMenuItem,
            this.아동주치의삭제ToolStripMenuItem,
            this.아동주치의해지ToolStripMenuItem});
            this.아동치과주치의등록광주세종ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.아동치과주치의등록광주세종ToolStripMenuItem.Name = "아동치과주치의등록광주세종ToolStripMenuItem";
            this.아동치과주치의등록광주세종ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.아동치과주치의등록광주세종ToolStripMenuItem.Text = "[아동치과주치의] 등록(광주/세종)";
            // 
            // 아동주치의조회ToolStripMenuItem
            // 
            this.아동주치의조회ToolStripMenuItem.Name = "아동주치의조회ToolStripMenuItem";
            this.아동주치의조회ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의조회ToolStripMenuItem.Text = "조회";
            this.아동주치의조회ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의조회ToolStripMenuItem_Click);
            // 
            // 아동주치의등록ToolStripMenuItem
            // 
            this.아동주치의등록ToolStripMenuItem.Name = "아동주치의등록ToolStripMenuItem";
            this.아동주치의등록ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의등록ToolStripMenuItem.Text = "등록";
            this.아동주치의등록ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의등록ToolStripMenuItem_Click);
            // 
            // 아동주치의변경ToolStripMenuItem
            // 
            this.아동주치의변경ToolStripMenuItem.Name = "아동주치의변경ToolStripMenuItem";
            this.아동주치의변경ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의변경ToolStripMenuItem.Text = "변경";
            this.아동주치의변경ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의변경ToolStripMenuItem_Click);
            // 
            // 아동주치의삭제ToolStripMenuItem
            // 
            this.아동주치의삭제ToolStripMenuItem.Name = "아동주치의삭제ToolStripMenuItem";
            this.아동주치의삭제ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의삭제ToolStripMenuItem.Text = "삭제";
            this.아동주치의삭제ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의삭제ToolStripMenuItem_Click);
            // 
            // 아동주치의해지ToolStripMenuItem
            // 
            this.아동주치의해지ToolStripMenuItem.Name = "아동주치의해지ToolStripMenuItem";
            this.아동주치의해지ToolStripMenuItem.Size = new System.Drawing.Size(108, 24);
            this.아동주치의해지ToolStripMenuItem.Text = "해지";
            this.아동주치의해지ToolStripMenuItem.Click += new System.EventHandler(this.아동주치의해지ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(304, 6);
            // 
            // 공단치과서류toolStripMenuItem
            // 
            this.공단치과서류toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.치석제거틀니임플란트금연치료ToolStripMenuItem,
            this.구강검진문진표결과통보서ToolStripMenuItem});
            this.공단치과서류toolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.공단치과서류toolStripMenuItem.Name = "공단치과서류toolStripMenuItem";
            this.공단치과서류toolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.공단치과서류toolStripMenuItem.Text = "[공단신청] 치과 관련 신청 서류";
            // 
            // 치석제거틀니임플란트금연치료ToolStripMenuItem
            // 
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Name = "치석제거틀니임플란트금연치료ToolStripMenuItem";
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Text = "치석제거/틀니/임플란트/금연치료";
            this.치석제거틀니임플란트금연치료ToolStripMenuItem.Click += new System.EventHandler(this.치석제거틀니임플란트금연치료ToolStripMenuItem_Click);
            // 
            // 구강검진문진표결과통보서ToolStripMenuItem
            // 
            this.구강검진문진표결과통보서ToolStripMenuItem.Name = "구강검진문진표결과통보서ToolStripMenuItem";
            this.구강검진문진표결과통보서ToolStripMenuItem.Size = new System.Drawing.Size(306, 24);
            this.구강검진문진표결과통보서ToolStripMenuItem.Text = "구강검진 문진표/결과통보서";
            this.구강검진문진표결과통보서ToolStripMenuItem.Click += new System.EventHandler(this.구강검진문진표결과통보서ToolStripMenuItem_Click);
            // 
            // 구강검진조회ToolStripMenuItem
            // 
            this.구강검진조회ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.구강검진조회ToolStripMenuItem.Name = "구강검진조회ToolStripMenuItem";
            this.구강검진조회ToolStripMenuItem.Size = new System.Drawing.Size(307, 24);
            this.구강검진조회ToolStripMenuItem.Text = "구강검진 대상자조회";
            this.구강검진조회ToolStripMenuItem.Visible = false;
            this.구강검진조회ToolStripMenuItem.Click += new System.EventHandler(this.구강검진조회ToolStripMenuItem_Click);
            // 
            // ChkPregnant
            // 
            this.ChkPregnant.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChkPregnant.Location = new System.Drawing.Point(239, 2);
            this.ChkPregnant.Name = "ChkPregnant";
            this.ChkPregnant.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.ChkPregnant.Properties.Appearance.Options.UseFont = true;
            this.ChkPregnant.Properties.Caption = "임신부";
            this.ChkPregnant.Size = new System.Drawing.Size(69, 23);
            this.ChkPregnant.TabIndex = 1266;
            this.ChkPregnant.ToolTip = "임신부 외래진료 시 산모수첩 등 임부 여부 확인 후 체크합니다.";
            this.ChkPregnant.CheckedChanged += new System.EventHandler(this.ChkPregnant_CheckedChanged);
            // 
            // ChkDisabled
            // 
            this.ChkDisabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChkDisabled.Location = new System.Drawing.Point(161, 2);
            this.ChkDisabled.Name = "ChkDisabled";
            this.ChkDisabled.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.ChkDisabled.Properties.Appearance.Options.UseFont = true;
            this.ChkDisabled.Properties.Caption = "장애인";
            this.ChkDisabled.Size = new System.Drawing.Size(66, 23);
            this.ChkDisabled.TabIndex = 1267;
            this.ChkDisabled.ToolTip = "장애 구분이 뇌병변,지적,정신,자폐인 경우 선택합니다.";
            this.ChkDisabled.CheckedChanged += new System.EventHandler(this.ChkDisabled_CheckedChanged);
            // 
            // ChkExam
            // 
            this.ChkExam.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChkExam.Location = new System.Drawing.Point(72, 2);
            this.ChkExam.Name = "ChkExam";
            this.ChkExam.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.ChkExam.Properties.Appearance.Options.UseFont = true;
            this.ChkExam.Properties.Caption = "검진당일";
            this.ChkExam.Size = new System.Drawing.Size(78, 23);
            this.ChkExam.TabIndex = 1268;
            this.ChkExam.ToolTip = "검진 당일 진료 시 선택합니다.";
            this.ChkExam.CheckedChanged += new System.EventHandler(this.ChkExam_CheckedChanged);
            // 
            // chkCarSelfFee
            // 
            this.chkCarSelfFee.Location = new System.Drawing.Point(68, 9);
            this.chkCarSelfFee.Name = "chkCarSelfFee";
            this.chkCarSelfFee.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.chkCarSelfFee.Properties.Appearance.Options.UseFont = true;
            this.chkCarSelfFee.Properties.Caption = "본인부담금";
            this.chkCarSelfFee.Size = new System.Drawing.Size(93, 23);
            this.chkCarSelfFee.TabIndex = 1269;
            this.chkCarSelfFee.ToolTip = "자동차보험 청구금액이 한정되어 본인 부담금 발생 시 체크합니다.";
            this.chkCarSelfFee.CheckedChanged += new System.EventHandler(this.chkCarSelfFee_CheckedChanged);
            // 
            // grpSujinja
            // 
            this.grpSujinja.Appearance.BackColor = System.Drawing.Color.White;
            this.grpSujinja.Appearance.Options.UseBackColor = true;
            this.grpSujinja.AppearanceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.grpSujinja.AppearanceCaption.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.grpSujinja.AppearanceCaption.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.grpSujinja.AppearanceCaption.Options.UseBackColor = true;
            this.grpSujinja.AppearanceCaption.Options.UseBorderColor = true;
            this.grpSujinja.AppearanceCaption.Options.UseFont = true;
            this.grpSujinja.Controls.Add(this.btnSujinjaClose);
            this.grpSujinja.Controls.Add(this.btnDateSujinja);
            this.grpSujinja.Controls.Add(this.dteSujinja);
            this.grpSujinja.Controls.Add(this.textEdit2);
            this.grpSujinja.Controls.Add(this.label1);
            this.grpSujinja.Location = new System.Drawing.Point(400, 48);
            this.grpSujinja.Name = "grpSujinja";
            this.grpSujinja.Size = new System.Drawing.Size(288, 138);
            this.grpSujinja.TabIndex = 1274;
            this.grpSujinja.Text = "지정 일자로 수진자 자격을 조회합니다.";
            this.grpSujinja.Visible = false;
            // 
            // btnSujinjaClose
            // 
            this.btnSujinjaClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSujinjaClose.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnSujinjaClose.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSujinjaClose.Appearance.Options.UseFont = true;
            this.btnSujinjaClose.Appearance.Options.UseForeColor = true;
            this.btnSujinjaClose.Location = new System.Drawing.Point(210, 102);
            this.btnSujinjaClose.Name = "btnSujinjaClose";
            this.btnSujinjaClose.Size = new System.Drawing.Size(65, 30);
            this.btnSujinjaClose.TabIndex = 1261;
            this.btnSujinjaClose.Text = "닫기";
            this.btnSujinjaClose.Click += new System.EventHandler(this.btnSujinjaClose_Click);
            // 
            // btnDateSujinja
            // 
            this.btnDateSujinja.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDateSujinja.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnDateSujinja.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnDateSujinja.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnDateSujinja.Appearance.Options.UseBackColor = true;
            this.btnDateSujinja.Appearance.Options.UseFont = true;
            this.btnDateSujinja.Appearance.Options.UseForeColor = true;
            this.btnDateSujinja.Location = new System.Drawing.Point(139, 102);
            this.btnDateSujinja.Name = "btnDateSujinja";
            this.btnDateSujinja.Size = new System.Drawing.Size(65, 30);
            this.btnDateSujinja.TabIndex = 1260;
            this.btnDateSujinja.Text = "확인";
            this.btnDateSujinja.Click += new System.EventHandler(this.btnDateSujinja_Click);
            // 
            // dteSujinja
            // 
            this.dteSujinja.EditValue = new System.DateTime(2023, 8, 17, 0, 0, 0, 0);
            this.dteSujinja.Location = new System.Drawing.Point(101, 72);
            this.dteSujinja.Margin = new System.Windows.Forms.Padding(4);
            this.dteSujinja.Name = "dteSujinja";
            this.dteSujinja.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.dteSujinja.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.dteSujinja.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.dteSujinja.Properties.Appearance.Options.UseBorderColor = true;
            this.dteSujinja.Properties.Appearance.Options.UseFont = true;
            this.dteSujinja.Properties.Appearance.Options.UseForeColor = true;
            this.dteSujinja.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dteSujinja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSujinja.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dteSujinja.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSujinja.Properties.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.dteSujinja.Properties.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("dteSujinja.Properties.ContextImageOptions.SvgImage")));
            this.dteSujinja.Properties.ContextImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.dteSujinja.Properties.MaskSettings.Set("mask", "d");
            this.dteSujinja.Size = new System.Drawing.Size(149, 26);
            this.dteSujinja.TabIndex = 1225;
            // 
            // textEdit2
            // 
            this.textEdit2.EditValue = "조회일자";
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(17, 72);
            this.textEdit2.Margin = new System.Windows.Forms.Padding(4);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.textEdit2.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit2.Properties.Appearance.Options.UseBorderColor = true;
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textEdit2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEdit2.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEdit2.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEdit2.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.textEdit2.Properties.AutoHeight = false;
            this.textEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.Size = new System.Drawing.Size(85, 26);
            this.textEdit2.TabIndex = 1210;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(3, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(267, 40);
            this.label1.TabIndex = 0;
            this.label1.Text = "▶현재 일자 기준으로부터 3년 전까지 \r\n  조회 가능합니다.";
            // 
            // memoMT0012
            // 
            this.memoMT0012.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoMT0012.Location = new System.Drawing.Point(72, 0);
            this.memoMT0012.Name = "memoMT0012";
            this.memoMT0012.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoMT0012.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.memoMT0012.Properties.Appearance.Options.UseBackColor = true;
            this.memoMT0012.Properties.Appearance.Options.UseFont = true;
            this.memoMT0012.Properties.ReadOnly = true;
            this.memoMT0012.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoMT0012.Size = new System.Drawing.Size(224, 49);
            this.memoMT0012.TabIndex = 1277;
            // 
            // contMT001
            // 
            this.contMT001.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contMT001.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.w상해외인ToolStripMenuItem,
            this.상해외인XToolStripMenuItem,
            this.상해외인YToolStripMenuItem,
            this.협의별도명세서CToolStripMenuItem,
            this.정신의학과진료ToolStripMenuItem,
            this.중증질환자별도명세서ToolStripMenuItem,
            this.의료급여차상위외래별도명세서ToolStripMenuItem,
            this.희귀난치별도명세서ToolStripMenuItem,
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem,
            this.타법령입원진료중별도명세서ToolStripMenuItem,
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem,
            this.hPV예방접종타상병별도명세서ToolStripMenuItem,
            this.난임진료타상병별도명세서ToolStripMenuItem,
            this.임상연구시험타상병명세서ToolStripMenuItem});
            this.contMT001.Name = "contGongdan";
            this.contMT001.Size = new System.Drawing.Size(404, 362);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeyDisplayString = "V";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(403, 24);
            this.toolStripMenuItem1.Tag = "V";
            this.toolStripMenuItem1.Text = "상해 외인";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // w상해외인ToolStripMenuItem
            // 
            this.w상해외인ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.w상해외인ToolStripMenuItem.Name = "w상해외인ToolStripMenuItem";
            this.w상해외인ToolStripMenuItem.ShortcutKeyDisplayString = "W";
            this.w상해외인ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.w상해외인ToolStripMenuItem.Tag = "W";
            this.w상해외인ToolStripMenuItem.Text = "상해 외인";
            this.w상해외인ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 상해외인XToolStripMenuItem
            // 
            this.상해외인XToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.상해외인XToolStripMenuItem.Name = "상해외인XToolStripMenuItem";
            this.상해외인XToolStripMenuItem.ShortcutKeyDisplayString = "X";
            this.상해외인XToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.상해외인XToolStripMenuItem.Tag = "X";
            this.상해외인XToolStripMenuItem.Text = "상해 외인";
            this.상해외인XToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 상해외인YToolStripMenuItem
            // 
            this.상해외인YToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.상해외인YToolStripMenuItem.Name = "상해외인YToolStripMenuItem";
            this.상해외인YToolStripMenuItem.ShortcutKeyDisplayString = "Y";
            this.상해외인YToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.상해외인YToolStripMenuItem.Tag = "Y";
            this.상해외인YToolStripMenuItem.Text = "상해 외인";
            this.상해외인YToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 협의별도명세서CToolStripMenuItem
            // 
            this.협의별도명세서CToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.협의별도명세서CToolStripMenuItem.Name = "협의별도명세서CToolStripMenuItem";
            this.협의별도명세서CToolStripMenuItem.ShortcutKeyDisplayString = "C";
            this.협의별도명세서CToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.협의별도명세서CToolStripMenuItem.Tag = "C";
            this.협의별도명세서CToolStripMenuItem.Text = "협의 별도 명세서";
            this.협의별도명세서CToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 정신의학과진료ToolStripMenuItem
            // 
            this.정신의학과진료ToolStripMenuItem.AutoSize = false;
            this.정신의학과진료ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.정신의학과진료ToolStripMenuItem.Name = "정신의학과진료ToolStripMenuItem";
            this.정신의학과진료ToolStripMenuItem.ShortcutKeyDisplayString = "E";
            this.정신의학과진료ToolStripMenuItem.Size = new System.Drawing.Size(335, 22);
            this.정신의학과진료ToolStripMenuItem.Tag = "E";
            this.정신의학과진료ToolStripMenuItem.Text = "정신건강의학과 입원진료 중 타과 진료 명세서";
            this.정신의학과진료ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 중증질환자별도명세서ToolStripMenuItem
            // 
            this.중증질환자별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.중증질환자별도명세서ToolStripMenuItem.Name = "중증질환자별도명세서ToolStripMenuItem";
            this.중증질환자별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "F";
            this.중증질환자별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.중증질환자별도명세서ToolStripMenuItem.Tag = "F";
            this.중증질환자별도명세서ToolStripMenuItem.Text = "중증질환자 별도 명세서";
            this.중증질환자별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 의료급여차상위외래별도명세서ToolStripMenuItem
            // 
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Name = "의료급여차상위외래별도명세서ToolStripMenuItem";
            this.의료급여차상위외래별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "H";
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Tag = "H";
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Text = "의료급여, 차상위 외래 별도 명세서";
            this.의료급여차상위외래별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 희귀난치별도명세서ToolStripMenuItem
            // 
            this.희귀난치별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.희귀난치별도명세서ToolStripMenuItem.Name = "희귀난치별도명세서ToolStripMenuItem";
            this.희귀난치별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "I";
            this.희귀난치별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.희귀난치별도명세서ToolStripMenuItem.Tag = "I";
            this.희귀난치별도명세서ToolStripMenuItem.Text = "희귀난치 별도 명세서";
            this.희귀난치별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 사회복지시설촉탁의진료명세서ToolStripMenuItem
            // 
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Name = "사회복지시설촉탁의진료명세서ToolStripMenuItem";
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.ShortcutKeyDisplayString = "J";
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Tag = "J";
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Text = "사회복지시설 촉탁의 진료 명세서";
            this.사회복지시설촉탁의진료명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 타법령입원진료중별도명세서ToolStripMenuItem
            // 
            this.타법령입원진료중별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.타법령입원진료중별도명세서ToolStripMenuItem.Name = "타법령입원진료중별도명세서ToolStripMenuItem";
            this.타법령입원진료중별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "K";
            this.타법령입원진료중별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.타법령입원진료중별도명세서ToolStripMenuItem.Tag = "K";
            this.타법령입원진료중별도명세서ToolStripMenuItem.Text = "타 법령 입원진료 중 별도 명세서";
            this.타법령입원진료중별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 잠복결핵감염타상병별도명세서ToolStripMenuItem
            // 
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Name = "잠복결핵감염타상병별도명세서ToolStripMenuItem";
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "N";
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Tag = "N";
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Text = "잠복결핵감염 타상병 별도 명세서";
            this.잠복결핵감염타상병별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // hPV예방접종타상병별도명세서ToolStripMenuItem
            // 
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Name = "hPV예방접종타상병별도명세서ToolStripMenuItem";
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "Q";
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Tag = "Q";
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Text = "HPV예방접종 타상병 별도 명세서";
            this.hPV예방접종타상병별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 난임진료타상병별도명세서ToolStripMenuItem
            // 
            this.난임진료타상병별도명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.난임진료타상병별도명세서ToolStripMenuItem.Name = "난임진료타상병별도명세서ToolStripMenuItem";
            this.난임진료타상병별도명세서ToolStripMenuItem.ShortcutKeyDisplayString = "T";
            this.난임진료타상병별도명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.난임진료타상병별도명세서ToolStripMenuItem.Tag = "T";
            this.난임진료타상병별도명세서ToolStripMenuItem.Text = "난임진료 타상병 별도 명세서";
            this.난임진료타상병별도명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // 임상연구시험타상병명세서ToolStripMenuItem
            // 
            this.임상연구시험타상병명세서ToolStripMenuItem.Font = new System.Drawing.Font("맑은 고딕", 11.25F);
            this.임상연구시험타상병명세서ToolStripMenuItem.Name = "임상연구시험타상병명세서ToolStripMenuItem";
            this.임상연구시험타상병명세서ToolStripMenuItem.ShortcutKeyDisplayString = "U";
            this.임상연구시험타상병명세서ToolStripMenuItem.Size = new System.Drawing.Size(403, 24);
            this.임상연구시험타상병명세서ToolStripMenuItem.Tag = "U";
            this.임상연구시험타상병명세서ToolStripMenuItem.Text = "임상연구,시험 타상병 명세서";
            this.임상연구시험타상병명세서ToolStripMenuItem.Click += new System.EventHandler(this.ToolstripMT001_Click);
            // 
            // txtTreatprice
            // 
            this.txtTreatprice.EditValue = "0";
            this.txtTreatprice.Location = new System.Drawing.Point(64, 182);
            this.txtTreatprice.Name = "txtTreatprice";
            this.txtTreatprice.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.txtTreatprice.Properties.Appearance.Options.UseFont = true;
            this.txtTreatprice.Properties.ReadOnly = true;
            this.txtTreatprice.Size = new System.Drawing.Size(52, 24);
            this.txtTreatprice.TabIndex = 1278;
            this.txtTreatprice.Visible = false;
            // 
            // txtSatGasan
            // 
            this.txtSatGasan.EditValue = "0";
            this.txtSatGasan.Location = new System.Drawing.Point(6, 182);
            this.txtSatGasan.Name = "txtSatGasan";
            this.txtSatGasan.Properties.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.txtSatGasan.Properties.Appearance.Options.UseFont = true;
            this.txtSatGasan.Properties.ReadOnly = true;
            this.txtSatGasan.Size = new System.Drawing.Size(52, 24);
            this.txtSatGasan.TabIndex = 1279;
            this.txtSatGasan.Visible = false;
            // 
            // btnMtDel
            // 
            this.btnMtDel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMtDel.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnMtDel.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold);
            this.btnMtDel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnMtDel.Appearance.Options.UseBackColor = true;
            this.btnMtDel.Appearance.Options.UseFont = true;
            this.btnMtDel.Appearance.Options.UseForeColor = true;
            this.btnMtDel.Location = new System.Drawing.Point(296, 0);
            this.btnMtDel.Name = "btnMtDel";
            this.btnMtDel.Size = new System.Drawing.Size(25, 49);
            this.btnMtDel.TabIndex = 1280;
            this.btnMtDel.Text = "X";
            this.btnMtDel.Click += new System.EventHandler(this.btnMtDel_Click);
            // 
            // btnMT001
            // 
            this.btnMT001.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnMT001.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMT001.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMT001.Appearance.Options.UseBackColor = true;
            this.btnMT001.Appearance.Options.UseFont = true;
            this.btnMT001.Appearance.Options.UseForeColor = true;
            this.btnMT001.Location = new System.Drawing.Point(7, 25);
            this.btnMT001.Name = "btnMT001";
            this.btnMT001.Size = new System.Drawing.Size(62, 24);
            this.btnMT001.TabIndex = 1276;
            this.btnMT001.Text = "상해외인";
            this.btnMT001.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMT001_MouseClick);
            // 
            // btnMT002
            // 
            this.btnMT002.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(187)))));
            this.btnMT002.Appearance.Font = new System.Drawing.Font("맑은 고딕", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnMT002.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnMT002.Appearance.Options.UseBackColor = true;
            this.btnMT002.Appearance.Options.UseFont = true;
            this.btnMT002.Appearance.Options.UseForeColor = true;
            this.btnMT002.Location = new System.Drawing.Point(7, 0);
            this.btnMT002.Name = "btnMT002";
            this.btnMT002.Size = new System.Drawing.Size(62, 24);
            this.btnMT002.TabIndex = 1275;
            this.btnMT002.Text = "산정특례";
            this.btnMT002.Click += new System.EventHandler(this.btnMT002_Click);
            // 
            // btnGongDan
            // 
            this.btnGongDan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGongDan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(187)))));
            this.btnGongDan.Appearance.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.btnGongDan.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnGongDan.Appearance.Options.UseBackColor = true;
            this.btnGongDan.Appearance.Options.UseFont = true;
            this.btnGongDan.Appearance.Options.UseForeColor = true;
            this.btnGongDan.Location = new System.Drawing.Point(239, 0);
            this.btnGongDan.MinimumSize = new System.Drawing.Size(82, 0);
            this.btnGongDan.Name = "btnGongDan";
            this.btnGongDan.Size = new System.Drawing.Size(82, 27);
            this.btnGongDan.TabIndex = 1273;
            this.btnGongDan.Text = "공단";
            this.btnGongDan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnGongDan_MouseUp);
            // 
            // BtnNight
            // 
            this.BtnNight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNight.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.BtnNight.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.BtnNight.Appearance.Options.UseBackColor = true;
            this.BtnNight.Appearance.Options.UseFont = true;
            this.BtnNight.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.BtnNight.AppearanceDisabled.Options.UseForeColor = true;
            this.BtnNight.Enabled = false;
            this.BtnNight.Location = new System.Drawing.Point(239, 0);
            this.BtnNight.MinimumSize = new System.Drawing.Size(82, 0);
            this.BtnNight.Name = "BtnNight";
            this.BtnNight.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.BtnNight.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.BtnNight.Size = new System.Drawing.Size(82, 27);
            this.BtnNight.TabIndex = 1272;
            this.BtnNight.Text = "진료시간";
            this.BtnNight.TextChanged += new System.EventHandler(this.BtnNight_TextChanged);
            this.BtnNight.Click += new System.EventHandler(this.BtnNight_Click);
            // 
            // btnHealthApp
            // 
            this.btnHealthApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHealthApp.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(94)))), ((int)(((byte)(128)))));
            this.btnHealthApp.Appearance.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.btnHealthApp.Appearance.Options.UseBackColor = true;
            this.btnHealthApp.Appearance.Options.UseFont = true;
            this.btnHealthApp.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnHealthApp.AppearanceDisabled.Font = new System.Drawing.Font("맑은 고딕", 10F, System.Drawing.FontStyle.Bold);
            this.btnHealthApp.AppearanceDisabled.ForeColor = System.Drawing.Color.Gray;
            this.btnHealthApp.AppearanceDisabled.Options.UseBackColor = true;
            this.btnHealthApp.AppearanceDisabled.Options.UseFont = true;
            this.btnHealthApp.AppearanceDisabled.Options.UseForeColor = true;
            this.btnHealthApp.AutoSize = true;
            this.btnHealthApp.Location = new System.Drawing.Point(281, 3);
            this.btnHealthApp.Name = "btnHealthApp";
            this.btnHealthApp.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnHealthApp.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnHealthApp.Size = new System.Drawing.Size(41, 24);
            this.btnHealthApp.TabIndex = 1281;
            this.btnHealthApp.Text = "승인";
            this.btnHealthApp.Click += new System.EventHandler(this.btnHealthApp_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 188);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 2);
            this.panel1.TabIndex = 1282;
            this.panel1.Visible = false;
            // 
            // pnlTop5
            // 
            this.pnlTop5.Controls.Add(this.memoMT0012);
            this.pnlTop5.Controls.Add(this.panel3);
            this.pnlTop5.Controls.Add(this.btnMtDel);
            this.pnlTop5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop5.Location = new System.Drawing.Point(0, 136);
            this.pnlTop5.Name = "pnlTop5";
            this.pnlTop5.Padding = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.pnlTop5.Size = new System.Drawing.Size(331, 52);
            this.pnlTop5.TabIndex = 1284;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnMT002);
            this.panel3.Controls.Add(this.CboTreatComplete);
            this.panel3.Controls.Add(this.btnMT001);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(72, 49);
            this.panel3.TabIndex = 1285;
            // 
            // CboTreatComplete
            // 
            this.CboTreatComplete.AllowMouseWheel = true;
            this.CboTreatComplete.AutoSize = true;
            this.CboTreatComplete.BackColor = System.Drawing.SystemColors.Control;
            this.CboTreatComplete.ComboFont = new System.Drawing.Font("맑은 고딕", 11F);
            this.CboTreatComplete.ComboTextEdit = false;
            this.CboTreatComplete.ComboWith = 230;
            this.CboTreatComplete.DorpDownRows = 7;
            this.CboTreatComplete.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.CboTreatComplete.Location = new System.Drawing.Point(1, 0);
            this.CboTreatComplete.Margin = new System.Windows.Forms.Padding(4);
            this.CboTreatComplete.Name = "CboTreatComplete";
            this.CboTreatComplete.PopupWidth = -1;
            this.CboTreatComplete.SearchBgColor = System.Drawing.Color.White;
            this.CboTreatComplete.SearchCode = "";
            this.CboTreatComplete.SearchForeColor = System.Drawing.Color.Black;
            this.CboTreatComplete.SearchIndex = 0;
            this.CboTreatComplete.SearchName = "";
            this.CboTreatComplete.Size = new System.Drawing.Size(21, 24);
            this.CboTreatComplete.TabIndex = 1271;
            this.CboTreatComplete.Tag = "사용자가 컨트롤하지않음";
            this.CboTreatComplete.Visible = false;
            // 
            // pnlTop4
            // 
            this.pnlTop4.Controls.Add(this.CboUnionType);
            this.pnlTop4.Controls.Add(this.lblUnionType);
            this.pnlTop4.Controls.Add(this.btnGongDan);
            this.pnlTop4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop4.Location = new System.Drawing.Point(0, 106);
            this.pnlTop4.Name = "pnlTop4";
            this.pnlTop4.Padding = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.pnlTop4.Size = new System.Drawing.Size(331, 30);
            this.pnlTop4.TabIndex = 1285;
            // 
            // CboUnionType
            // 
            this.CboUnionType.AllowMouseWheel = true;
            this.CboUnionType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CboUnionType.AutoSize = true;
            this.CboUnionType.BackColor = System.Drawing.SystemColors.Control;
            this.CboUnionType.ComboFont = new System.Drawing.Font("맑은 고딕", 11F);
            this.CboUnionType.ComboTextEdit = false;
            this.CboUnionType.ComboWith = 250;
            this.CboUnionType.DorpDownRows = 7;
            this.CboUnionType.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.CboUnionType.Location = new System.Drawing.Point(71, 0);
            this.CboUnionType.Margin = new System.Windows.Forms.Padding(4);
            this.CboUnionType.Name = "CboUnionType";
            this.CboUnionType.PopupWidth = -1;
            this.CboUnionType.SearchBgColor = System.Drawing.Color.White;
            this.CboUnionType.SearchCode = "";
            this.CboUnionType.SearchForeColor = System.Drawing.Color.Black;
            this.CboUnionType.SearchIndex = 0;
            this.CboUnionType.SearchName = "";
            this.CboUnionType.Size = new System.Drawing.Size(168, 27);
            this.CboUnionType.TabIndex = 1283;
            this.CboUnionType.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboUnionType_DTComboSelectedValue);
            // 
            // pnlTop3
            // 
            this.pnlTop3.Controls.Add(this.ChkPregnant);
            this.pnlTop3.Controls.Add(this.ChkDisabled);
            this.pnlTop3.Controls.Add(this.ChkExam);
            this.pnlTop3.Controls.Add(this.lblTreatTime);
            this.pnlTop3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop3.Location = new System.Drawing.Point(0, 79);
            this.pnlTop3.Name = "pnlTop3";
            this.pnlTop3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnlTop3.Size = new System.Drawing.Size(331, 27);
            this.pnlTop3.TabIndex = 1286;
            // 
            // pnlTop2
            // 
            this.pnlTop2.Controls.Add(this.CboTreatDiv);
            this.pnlTop2.Controls.Add(this.label3);
            this.pnlTop2.Controls.Add(this.BtnNight);
            this.pnlTop2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop2.Location = new System.Drawing.Point(0, 49);
            this.pnlTop2.Name = "pnlTop2";
            this.pnlTop2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 3);
            this.pnlTop2.Size = new System.Drawing.Size(331, 30);
            this.pnlTop2.TabIndex = 1287;
            // 
            // CboTreatDiv
            // 
            this.CboTreatDiv.AllowMouseWheel = true;
            this.CboTreatDiv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CboTreatDiv.AutoSize = true;
            this.CboTreatDiv.BackColor = System.Drawing.SystemColors.Control;
            this.CboTreatDiv.ComboFont = new System.Drawing.Font("맑은 고딕", 11F);
            this.CboTreatDiv.ComboTextEdit = false;
            this.CboTreatDiv.ComboWith = 250;
            this.CboTreatDiv.DorpDownRows = 7;
            this.CboTreatDiv.Font = new System.Drawing.Font("맑은 고딕", 11F, System.Drawing.FontStyle.Bold);
            this.CboTreatDiv.Location = new System.Drawing.Point(71, 0);
            this.CboTreatDiv.Margin = new System.Windows.Forms.Padding(4);
            this.CboTreatDiv.Name = "CboTreatDiv";
            this.CboTreatDiv.PopupWidth = -1;
            this.CboTreatDiv.SearchBgColor = System.Drawing.Color.White;
            this.CboTreatDiv.SearchCode = "";
            this.CboTreatDiv.SearchForeColor = System.Drawing.Color.Black;
            this.CboTreatDiv.SearchIndex = 0;
            this.CboTreatDiv.SearchName = "";
            this.CboTreatDiv.Size = new System.Drawing.Size(168, 27);
            this.CboTreatDiv.TabIndex = 7;
            this.CboTreatDiv.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboTreatDiv_DTComboSelectedValue);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.label3.Location = new System.Drawing.Point(4, 1);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label3.Size = new System.Drawing.Size(69, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "   진찰료";
            // 
            // pnlTop1
            // 
            this.pnlTop1.Controls.Add(this.chkCarSelfFee);
            this.pnlTop1.Controls.Add(this.btnHealthApp);
            this.pnlTop1.Controls.Add(this.lblStatus);
            this.pnlTop1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop1.Location = new System.Drawing.Point(0, 18);
            this.pnlTop1.Name = "pnlTop1";
            this.pnlTop1.Padding = new System.Windows.Forms.Padding(0, 3, 10, 3);
            this.pnlTop1.Size = new System.Drawing.Size(331, 31);
            this.pnlTop1.TabIndex = 1288;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.White;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(331, 18);
            this.pnlTop.TabIndex = 1289;
            // 
            // GALRERIA_TreatInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpSujinja);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTop5);
            this.Controls.Add(this.pnlTop4);
            this.Controls.Add(this.pnlTop3);
            this.Controls.Add(this.pnlTop2);
            this.Controls.Add(this.txtSatGasan);
            this.Controls.Add(this.txtTreatprice);
            this.Controls.Add(this.pnlTop1);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.Name = "GALRERIA_TreatInfo";
            this.Size = new System.Drawing.Size(331, 220);
            this.Load += new System.EventHandler(this.GALRERIA_TreatInfo_Load);
            this.contGongdan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkPregnant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCarSelfFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSujinja)).EndInit();
            this.grpSujinja.ResumeLayout(false);
            this.grpSujinja.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteSujinja.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSujinja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMT0012.Properties)).EndInit();
            this.contMT001.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTreatprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatGasan.Properties)).EndInit();
            this.pnlTop5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlTop4.ResumeLayout(false);
            this.pnlTop4.PerformLayout();
            this.pnlTop3.ResumeLayout(false);
            this.pnlTop3.PerformLayout();
            this.pnlTop2.ResumeLayout(false);
            this.pnlTop2.PerformLayout();
            this.pnlTop1.ResumeLayout(false);
            this.pnlTop1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
