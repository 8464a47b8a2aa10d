using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using iProCloud.Interface;
using iProCloud.Util.RXCommon;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;

namespace iProCloud.iProControl.RxControl
{
    public partial class ucAppointment_ipro : RX_AppTime, ICommon
    {


        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAppointment_ipro));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.PnlLeft = new System.Windows.Forms.Panel();
            this.CmsApp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiApp_PatientSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_새예약하기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_새예약하기2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약변경보기 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_접수 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_접수취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행접수X = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약미이행 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행_취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약이행_어김 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_취소_CABA취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_리콜이행접수X = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_보류함보내기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약삭제 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약제거 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_예약순서올리기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약순서내리기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약순서초기화 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약잘라내기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약복사하기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약붙여넣기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_복사잘라내기취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약변경취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_선택한환자에게SMS발송 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_문자보내기 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_치과안내 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_약도전송 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_전체예약현황조회 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiGALRERIAShow = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiTXShow = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReceiptShow = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_환자등록 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiApp_예약증출력 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약환자색상변경 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiApp_예약환자폰트색변경 = new System.Windows.Forms.ToolStripMenuItem();
            this.TtcAppSummary = new DevExpress.Utils.ToolTipController(this.components);
            this.pnlAppMainGridPanel = new System.Windows.Forms.Panel();
            this.grdAppData = new DevExpress.XtraGrid.GridControl();
            this.bgvAppData = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.pnlAppTop = new DevExpress.XtraEditors.PanelControl();
            this.dteAppDate = new DevExpress.XtraEditors.DateEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnN = new DevExpress.XtraEditors.SimpleButton();
            this.btnC = new DevExpress.XtraEditors.SimpleButton();
            this.btnD = new DevExpress.XtraEditors.SimpleButton();
            this.btnW = new DevExpress.XtraEditors.SimpleButton();
            this.pnlGrdApp = new System.Windows.Forms.Panel();
            this.TtcVisitSummary = new DevExpress.Utils.ToolTipController(this.components);
            this.CmsDrag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmiDrag_여기로복사 = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDrag_여기로이동 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiDrag_취소 = new System.Windows.Forms.ToolStripMenuItem();
            this.TmrTimeIndicator = new System.Windows.Forms.Timer(this.components);
            this.CmsApp.SuspendLayout();
            this.pnlAppMainGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvAppData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppTop)).BeginInit();
            this.pnlAppTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).BeginInit();
            this.panel1.SuspendLayout();
            this.CmsDrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlLeft
            // 
            this.PnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PnlLeft.Location = new System.Drawing.Point(0, 0);
            this.PnlLeft.Name = "PnlLeft";
            this.PnlLeft.Size = new System.Drawing.Size(0, 615);
            this.PnlLeft.TabIndex = 0;
            this.PnlLeft.Visible = false;
            // 
            // CmsApp
            // 
            this.CmsApp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiApp_PatientSelect,
            this.toolStripSeparator7,
            this.TsmiApp_새예약하기,
            this.TsmiApp_새예약하기2,
            this.TsmiApp_예약변경보기,
            this.toolStripSeparator1,
            this.TsmiApp_접수,
            this.TsmiApp_접수취소,
            this.TsmiApp_예약이행접수X,
            this.TsmiApp_예약미이행,
            this.TsmiApp_리콜이행접수X,
            this.toolStripSeparator2,
            this.TsmiApp_보류함보내기,
            this.TsmiApp_예약삭제,
            this.TsmiApp_예약제거,
            this.toolStripSeparator3,
            this.TsmiApp_예약순서올리기,
            this.TsmiApp_예약순서내리기,
            this.TsmiApp_예약순서초기화,
            this.TsmiApp_예약잘라내기,
            this.TsmiApp_예약복사하기,
            this.TsmiApp_예약붙여넣기,
            this.TsmiApp_복사잘라내기취소,
            this.TsmiApp_예약변경취소,
            this.toolStripSeparator4,
            this.TsmiApp_선택한환자에게SMS발송,
            this.toolStripSeparator5,
            this.TsmiApp_전체예약현황조회,
            this.TsmiGALRERIAShow,
            this.TsmiTXShow,
            this.TsmiReceiptShow,
            this.TsmiApp_환자등록,
            this.toolStripSeparator8,
            this.TsmiApp_예약증출력,
            this.TsmiApp_예약환자색상변경,
            this.TsmiApp_예약환자폰트색변경});
            this.CmsApp.Name = "CmsApp";
            this.CmsApp.Size = new System.Drawing.Size(290, 742);
            this.CmsApp.Opening += new System.ComponentModel.CancelEventHandler(this.CmsApp_Opening);
            // 
            // TsmiApp_PatientSelect
            // 
            this.TsmiApp_PatientSelect.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_PatientSelect.Name = "TsmiApp_PatientSelect";
            this.TsmiApp_PatientSelect.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_PatientSelect.Text = "환자선택";
            this.TsmiApp_PatientSelect.Click += new System.EventHandler(this.TsmiApp_PatientSelect_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_새예약하기
            // 
            this.TsmiApp_새예약하기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_새예약하기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_새예약하기.Image")));
            this.TsmiApp_새예약하기.Name = "TsmiApp_새예약하기";
            this.TsmiApp_새예약하기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_새예약하기.Text = "새 예약하기";
            this.TsmiApp_새예약하기.Click += new System.EventHandler(this.TsmiApp_새예약하기_Click);
            // 
            // TsmiApp_새예약하기2
            // 
            this.TsmiApp_새예약하기2.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_새예약하기2.Name = "TsmiApp_새예약하기2";
            this.TsmiApp_새예약하기2.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_새예약하기2.Text = "새 예약하기2";
            this.TsmiApp_새예약하기2.Click += new System.EventHandler(this.TsmiApp_새예약하기2_Click);
            // 
            // TsmiApp_예약변경보기
            // 
            this.TsmiApp_예약변경보기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약변경보기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약변경보기.Image")));
            this.TsmiApp_예약변경보기.Name = "TsmiApp_예약변경보기";
            this.TsmiApp_예약변경보기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약변경보기.Text = "예약변경(보기)";
            this.TsmiApp_예약변경보기.Click += new System.EventHandler(this.TsmiApp_예약변경보기_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_접수
            // 
            this.TsmiApp_접수.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_접수.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_접수.Image")));
            this.TsmiApp_접수.Name = "TsmiApp_접수";
            this.TsmiApp_접수.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_접수.Text = "접수";
            this.TsmiApp_접수.Click += new System.EventHandler(this.TsmiApp_접수_Click);
            // 
            // TsmiApp_접수취소
            // 
            this.TsmiApp_접수취소.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_접수취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_접수취소.Image")));
            this.TsmiApp_접수취소.Name = "TsmiApp_접수취소";
            this.TsmiApp_접수취소.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_접수취소.Text = "접수취소";
            this.TsmiApp_접수취소.Click += new System.EventHandler(this.TsmiApp_접수취소_Click);
            // 
            // TsmiApp_예약이행접수X
            // 
            this.TsmiApp_예약이행접수X.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약이행접수X.Name = "TsmiApp_예약이행접수X";
            this.TsmiApp_예약이행접수X.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약이행접수X.Text = "예약이행(접수X)";
            this.TsmiApp_예약이행접수X.Click += new System.EventHandler(this.TsmiApp_예약이행접수X_Click);
            // 
            // TsmiApp_예약미이행
            // 
            this.TsmiApp_예약미이행.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiApp_예약이행_취소,
            this.TsmiApp_예약이행_어김,
            this.TsmiApp_취소_CABA취소});
            this.TsmiApp_예약미이행.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약미이행.Name = "TsmiApp_예약미이행";
            this.TsmiApp_예약미이행.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약미이행.Text = "예약미이행";
            // 
            // TsmiApp_예약이행_취소
            // 
            this.TsmiApp_예약이행_취소.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약이행_취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약이행_취소.Image")));
            this.TsmiApp_예약이행_취소.Name = "TsmiApp_예약이행_취소";
            this.TsmiApp_예약이행_취소.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_예약이행_취소.Text = "C/A (예약 취소)";
            this.TsmiApp_예약이행_취소.Click += new System.EventHandler(this.TsmiApp_예약이행_취소_Click);
            // 
            // TsmiApp_예약이행_어김
            // 
            this.TsmiApp_예약이행_어김.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약이행_어김.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약이행_어김.Image")));
            this.TsmiApp_예약이행_어김.Name = "TsmiApp_예약이행_어김";
            this.TsmiApp_예약이행_어김.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_예약이행_어김.Text = "B/A (예약 어김)";
            this.TsmiApp_예약이행_어김.Click += new System.EventHandler(this.TsmiApp_예약이행_어김_Click);
            // 
            // TsmiApp_취소_CABA취소
            // 
            this.TsmiApp_취소_CABA취소.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_취소_CABA취소.Name = "TsmiApp_취소_CABA취소";
            this.TsmiApp_취소_CABA취소.Size = new System.Drawing.Size(184, 24);
            this.TsmiApp_취소_CABA취소.Text = "이행여부 취소";
            this.TsmiApp_취소_CABA취소.Click += new System.EventHandler(this.TsmiApp_취소_CABA취소_Click);
            // 
            // TsmiApp_리콜이행접수X
            // 
            this.TsmiApp_리콜이행접수X.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_리콜이행접수X.Name = "TsmiApp_리콜이행접수X";
            this.TsmiApp_리콜이행접수X.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_리콜이행접수X.Text = "리콜이행(접수X)";
            this.TsmiApp_리콜이행접수X.Click += new System.EventHandler(this.TsmiApp_리콜이행접수X_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSeparator2.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_보류함보내기
            // 
            this.TsmiApp_보류함보내기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_보류함보내기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_보류함보내기.Image")));
            this.TsmiApp_보류함보내기.Name = "TsmiApp_보류함보내기";
            this.TsmiApp_보류함보내기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_보류함보내기.Text = "보류함보내기";
            this.TsmiApp_보류함보내기.Click += new System.EventHandler(this.TsmiApp_보류함보내기_Click);
            // 
            // TsmiApp_예약삭제
            // 
            this.TsmiApp_예약삭제.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약삭제.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약삭제.Image")));
            this.TsmiApp_예약삭제.Name = "TsmiApp_예약삭제";
            this.TsmiApp_예약삭제.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약삭제.Text = "예약삭제";
            this.TsmiApp_예약삭제.Click += new System.EventHandler(this.TsmiApp_예약삭제_Click);
            // 
            // TsmiApp_예약제거
            // 
            this.TsmiApp_예약제거.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약제거.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약제거.Image")));
            this.TsmiApp_예약제거.Name = "TsmiApp_예약제거";
            this.TsmiApp_예약제거.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약제거.Text = "예약제거";
            this.TsmiApp_예약제거.Click += new System.EventHandler(this.TsmiApp_예약제거_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.toolStripSeparator3.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_예약순서올리기
            // 
            this.TsmiApp_예약순서올리기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약순서올리기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약순서올리기.Image")));
            this.TsmiApp_예약순서올리기.Name = "TsmiApp_예약순서올리기";
            this.TsmiApp_예약순서올리기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약순서올리기.Text = "예약 순서 올리기";
            this.TsmiApp_예약순서올리기.Click += new System.EventHandler(this.TsmiApp_예약순서올리기_Click);
            // 
            // TsmiApp_예약순서내리기
            // 
            this.TsmiApp_예약순서내리기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약순서내리기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약순서내리기.Image")));
            this.TsmiApp_예약순서내리기.Name = "TsmiApp_예약순서내리기";
            this.TsmiApp_예약순서내리기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약순서내리기.Text = "예약 순서 내리기";
            this.TsmiApp_예약순서내리기.Click += new System.EventHandler(this.TsmiApp_예약순서내리기_Click);
            // 
            // TsmiApp_예약순서초기화
            // 
            this.TsmiApp_예약순서초기화.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약순서초기화.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약순서초기화.Image")));
            this.TsmiApp_예약순서초기화.Name = "TsmiApp_예약순서초기화";
            this.TsmiApp_예약순서초기화.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약순서초기화.Text = "예약 순서 초기화";
            this.TsmiApp_예약순서초기화.Click += new System.EventHandler(this.TsmiApp_예약순서초기화_Click);
            // 
            // TsmiApp_예약잘라내기
            // 
            this.TsmiApp_예약잘라내기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약잘라내기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약잘라내기.Image")));
            this.TsmiApp_예약잘라내기.Name = "TsmiApp_예약잘라내기";
            this.TsmiApp_예약잘라내기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약잘라내기.Text = "예약잘라내기 (Ctrl+X)";
            this.TsmiApp_예약잘라내기.Click += new System.EventHandler(this.TsmiApp_예약잘라내기_Click);
            // 
            // TsmiApp_예약복사하기
            // 
            this.TsmiApp_예약복사하기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약복사하기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약복사하기.Image")));
            this.TsmiApp_예약복사하기.Name = "TsmiApp_예약복사하기";
            this.TsmiApp_예약복사하기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약복사하기.Text = "예약복사하기 (Ctrl+C)";
            this.TsmiApp_예약복사하기.Click += new System.EventHandler(this.TsmiApp_예약복사하기_Click);
            // 
            // TsmiApp_예약붙여넣기
            // 
            this.TsmiApp_예약붙여넣기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약붙여넣기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약붙여넣기.Image")));
            this.TsmiApp_예약붙여넣기.Name = "TsmiApp_예약붙여넣기";
            this.TsmiApp_예약붙여넣기.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약붙여넣기.Text = "예약붙여넣기 (Ctrl+V)";
            this.TsmiApp_예약붙여넣기.Click += new System.EventHandler(this.TsmiApp_예약붙여넣기_Click);
            // 
            // TsmiApp_복사잘라내기취소
            // 
            this.TsmiApp_복사잘라내기취소.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_복사잘라내기취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_복사잘라내기취소.Image")));
            this.TsmiApp_복사잘라내기취소.Name = "TsmiApp_복사잘라내기취소";
            this.TsmiApp_복사잘라내기취소.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_복사잘라내기취소.Text = "복사잘라내기취소 (Esc),(Ctrl+R)";
            this.TsmiApp_복사잘라내기취소.Click += new System.EventHandler(this.TsmiApp_복사잘라내기취소_Click);
            // 
            // TsmiApp_예약변경취소
            // 
            this.TsmiApp_예약변경취소.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약변경취소.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약변경취소.Image")));
            this.TsmiApp_예약변경취소.Name = "TsmiApp_예약변경취소";
            this.TsmiApp_예약변경취소.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약변경취소.Text = "예약변경취소";
            this.TsmiApp_예약변경취소.Click += new System.EventHandler(this.TsmiApp_예약변경취소_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_선택한환자에게SMS발송
            // 
            this.TsmiApp_선택한환자에게SMS발송.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiApp_문자보내기,
            this.TsmiApp_치과안내,
            this.TsmiApp_약도전송});
            this.TsmiApp_선택한환자에게SMS발송.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_선택한환자에게SMS발송.Name = "TsmiApp_선택한환자에게SMS발송";
            this.TsmiApp_선택한환자에게SMS발송.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_선택한환자에게SMS발송.Text = "SMS발송";
            // 
            // TsmiApp_문자보내기
            // 
            this.TsmiApp_문자보내기.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_문자보내기.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_문자보내기.Image")));
            this.TsmiApp_문자보내기.Name = "TsmiApp_문자보내기";
            this.TsmiApp_문자보내기.Size = new System.Drawing.Size(223, 24);
            this.TsmiApp_문자보내기.Text = "문자보내기";
            this.TsmiApp_문자보내기.Click += new System.EventHandler(this.TsmiApp_문자보내기_Click);
            // 
            // TsmiApp_치과안내
            // 
            this.TsmiApp_치과안내.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_치과안내.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_치과안내.Image")));
            this.TsmiApp_치과안내.Name = "TsmiApp_치과안내";
            this.TsmiApp_치과안내.Size = new System.Drawing.Size(223, 24);
            this.TsmiApp_치과안내.Text = "치과안내 메시지 전송";
            this.TsmiApp_치과안내.Click += new System.EventHandler(this.TsmiApp_치과안내_Click);
            // 
            // TsmiApp_약도전송
            // 
            this.TsmiApp_약도전송.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_약도전송.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_약도전송.Image")));
            this.TsmiApp_약도전송.Name = "TsmiApp_약도전송";
            this.TsmiApp_약도전송.Size = new System.Drawing.Size(223, 24);
            this.TsmiApp_약도전송.Text = "치과약도 메시지 전송";
            this.TsmiApp_약도전송.Click += new System.EventHandler(this.TsmiApp_약도전송_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_전체예약현황조회
            // 
            this.TsmiApp_전체예약현황조회.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_전체예약현황조회.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_전체예약현황조회.Image")));
            this.TsmiApp_전체예약현황조회.Name = "TsmiApp_전체예약현황조회";
            this.TsmiApp_전체예약현황조회.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_전체예약현황조회.Text = "전체예약 현황조회 (Ctrl+F)";
            this.TsmiApp_전체예약현황조회.Click += new System.EventHandler(this.TsmiApp_전체예약현황조회_Click);
            // 
            // TsmiGALRERIAShow
            // 
            this.TsmiGALRERIAShow.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiGALRERIAShow.Name = "TsmiGALRERIAShow";
            this.TsmiGALRERIAShow.Size = new System.Drawing.Size(289, 24);
            this.TsmiGALRERIAShow.Text = "보험";
            this.TsmiGALRERIAShow.Visible = false;
            this.TsmiGALRERIAShow.Click += new System.EventHandler(this.TsmiGALRERIAShow_Click);
            // 
            // TsmiTXShow
            // 
            this.TsmiTXShow.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiTXShow.Name = "TsmiTXShow";
            this.TsmiTXShow.Size = new System.Drawing.Size(289, 24);
            this.TsmiTXShow.Text = "전자차트";
            this.TsmiTXShow.Visible = false;
            this.TsmiTXShow.Click += new System.EventHandler(this.TsmiTXShow_Click);
            // 
            // TsmiReceiptShow
            // 
            this.TsmiReceiptShow.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiReceiptShow.Name = "TsmiReceiptShow";
            this.TsmiReceiptShow.Size = new System.Drawing.Size(289, 24);
            this.TsmiReceiptShow.Text = "상세수납";
            this.TsmiReceiptShow.Visible = false;
            this.TsmiReceiptShow.Click += new System.EventHandler(this.TsmiReceiptShow_Click);
            // 
            // TsmiApp_환자등록
            // 
            this.TsmiApp_환자등록.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_환자등록.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_환자등록.Image")));
            this.TsmiApp_환자등록.Name = "TsmiApp_환자등록";
            this.TsmiApp_환자등록.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_환자등록.Text = "환자등록";
            this.TsmiApp_환자등록.Click += new System.EventHandler(this.TsmiApp_환자등록_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(286, 6);
            // 
            // TsmiApp_예약증출력
            // 
            this.TsmiApp_예약증출력.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약증출력.Image = ((System.Drawing.Image)(resources.GetObject("TsmiApp_예약증출력.Image")));
            this.TsmiApp_예약증출력.Name = "TsmiApp_예약증출력";
            this.TsmiApp_예약증출력.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약증출력.Text = "예약증";
            this.TsmiApp_예약증출력.Click += new System.EventHandler(this.TsmiApp_예약증출력_Click);
            // 
            // TsmiApp_예약환자색상변경
            // 
            this.TsmiApp_예약환자색상변경.Font = new System.Drawing.Font("Malgun Gothic", 11.25F);
            this.TsmiApp_예약환자색상변경.Name = "TsmiApp_예약환자색상변경";
            this.TsmiApp_예약환자색상변경.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약환자색상변경.Text = "Color선택";
            // 
            // TsmiApp_예약환자폰트색변경
            // 
            this.TsmiApp_예약환자폰트색변경.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.TsmiApp_예약환자폰트색변경.Name = "TsmiApp_예약환자폰트색변경";
            this.TsmiApp_예약환자폰트색변경.Size = new System.Drawing.Size(289, 24);
            this.TsmiApp_예약환자폰트색변경.Text = "글자색";
            // 
            // TtcAppSummary
            // 
            this.TtcAppSummary.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F);
            this.TtcAppSummary.Appearance.Options.UseFont = true;
            this.TtcAppSummary.AppearanceTitle.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.TtcAppSummary.AppearanceTitle.Options.UseFont = true;
            this.TtcAppSummary.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TTCAppSummary_GetActiveObjectInfo);
            // 
            // pnlAppMainGridPanel
            // 
            this.pnlAppMainGridPanel.Controls.Add(this.grdAppData);
            this.pnlAppMainGridPanel.Controls.Add(this.pnlAppTop);
            this.pnlAppMainGridPanel.Controls.Add(this.pnlGrdApp);
            this.pnlAppMainGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAppMainGridPanel.Location = new System.Drawing.Point(0, 0);
            this.pnlAppMainGridPanel.Name = "pnlAppMainGridPanel";
            this.pnlAppMainGridPanel.Size = new System.Drawing.Size(1336, 615);
            this.pnlAppMainGridPanel.TabIndex = 23;
            // 
            // grdAppData
            // 
            this.grdAppData.AllowDrop = true;
            this.grdAppData.ContextMenuStrip = this.CmsApp;
            this.grdAppData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAppData.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.grdAppData.Location = new System.Drawing.Point(0, 32);
            this.grdAppData.MainView = this.bgvAppData;
            this.grdAppData.Margin = new System.Windows.Forms.Padding(0);
            this.grdAppData.Name = "grdAppData";
            this.grdAppData.Size = new System.Drawing.Size(1336, 583);
            this.grdAppData.TabIndex = 31;
            this.grdAppData.ToolTipController = this.TtcAppSummary;
            this.grdAppData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bgvAppData});
            this.grdAppData.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdAppData_DragDrop);
            this.grdAppData.DragOver += new System.Windows.Forms.DragEventHandler(this.grdAppData_DragOver);
            this.grdAppData.DoubleClick += new System.EventHandler(this.grdAppData_DoubleClick);
            this.grdAppData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdAppData_MouseDown);
            this.grdAppData.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdAppData_MouseMove);
            // 
            // bgvAppData
            // 
            this.bgvAppData.Appearance.BandPanel.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.bgvAppData.Appearance.BandPanel.Options.UseFont = true;
            this.bgvAppData.Appearance.BandPanelBackground.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.bgvAppData.Appearance.BandPanelBackground.Options.UseFont = true;
            this.bgvAppData.Appearance.FocusedCell.BackColor = System.Drawing.Color.Transparent;
            this.bgvAppData.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Black;
            this.bgvAppData.Appearance.FocusedCell.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.bgvAppData.Appearance.FocusedCell.Options.UseBackColor = true;
            this.bgvAppData.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.bgvAppData.Appearance.FocusedCell.Options.UseFont = true;
            this.bgvAppData.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
            this.bgvAppData.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.bgvAppData.Appearance.FocusedRow.Options.UseBackColor = true;
            this.bgvAppData.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.HorzLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.HorzLine.Options.UseBackColor = true;
            this.bgvAppData.Appearance.HorzLine.Options.UseBorderColor = true;
            this.bgvAppData.Appearance.Row.Options.UseTextOptions = true;
            this.bgvAppData.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bgvAppData.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.VertLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.VertLine.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(122)))), ((int)(((byte)(179)))));
            this.bgvAppData.Appearance.VertLine.Options.UseBackColor = true;
            this.bgvAppData.Appearance.VertLine.Options.UseBorderColor = true;
            this.bgvAppData.FixedLineWidth = 1;
            this.bgvAppData.GridControl = this.grdAppData;
            this.bgvAppData.IndicatorWidth = 30;
            this.bgvAppData.Name = "bgvAppData";
            this.bgvAppData.OptionsBehavior.Editable = false;
            this.bgvAppData.OptionsCustomization.AllowColumnMoving = false;
            this.bgvAppData.OptionsCustomization.AllowGroup = false;
            this.bgvAppData.OptionsCustomization.AllowSort = false;
            this.bgvAppData.OptionsFind.AllowFindPanel = false;
            this.bgvAppData.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.bgvAppData.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bgvAppData.OptionsView.AllowCellMerge = true;
            this.bgvAppData.OptionsView.ColumnAutoWidth = false;
            this.bgvAppData.OptionsView.RowAutoHeight = true;
            this.bgvAppData.OptionsView.ShowGroupPanel = false;
            this.bgvAppData.OptionsView.ShowIndicator = false;
            this.bgvAppData.RowHeight = 20;
            this.bgvAppData.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.bgvAppData_CellMerge);
            this.bgvAppData.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.bgvAppData_CustomDrawCell);
            this.bgvAppData.LeftCoordChanged += new System.EventHandler(this.bgvAppData_LeftCoordChanged);
            this.bgvAppData.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.bgvAppData_ShowGridMenu);
            this.bgvAppData.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.bgvAppData_CalcRowHeight);
            this.bgvAppData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.bgView_FocusedRowChanged);
            // 
            // pnlAppTop
            // 
            this.pnlAppTop.Controls.Add(this.dteAppDate);
            this.pnlAppTop.Controls.Add(this.panel1);
            this.pnlAppTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAppTop.Location = new System.Drawing.Point(0, 0);
            this.pnlAppTop.Name = "pnlAppTop";
            this.pnlAppTop.Size = new System.Drawing.Size(1336, 32);
            this.pnlAppTop.TabIndex = 33;
            // 
            // dteAppDate
            // 
            this.dteAppDate.EditValue = null;
            this.dteAppDate.Location = new System.Drawing.Point(3, 3);
            this.dteAppDate.Name = "dteAppDate";
            this.dteAppDate.Properties.Appearance.Options.UseFont = true;
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Options.UseBackColor = true;
            this.dteAppDate.Properties.AppearanceCalendar.DayCellToday.Options.UseFont = true;
            serializableAppearanceObject1.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            serializableAppearanceObject1.Options.UseFont = true;
            this.dteAppDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "T", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dteAppDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteAppDate.Size = new System.Drawing.Size(133, 26);
            this.dteAppDate.TabIndex = 38;
            this.dteAppDate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dteAppDate_ButtonClick);
            this.dteAppDate.EditValueChanged += new System.EventHandler(this.dteAppDate_EditValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnN);
            this.panel1.Controls.Add(this.btnC);
            this.panel1.Controls.Add(this.btnD);
            this.panel1.Controls.Add(this.btnW);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(1082, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 28);
            this.panel1.TabIndex = 32;
            // 
            // btnN
            // 
            this.btnN.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnN.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnN.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnN.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnN.Appearance.Options.UseBackColor = true;
            this.btnN.Appearance.Options.UseBorderColor = true;
            this.btnN.Appearance.Options.UseFont = true;
            this.btnN.Appearance.Options.UseForeColor = true;
            this.btnN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnN.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnN.Location = new System.Drawing.Point(167, 0);
            this.btnN.Name = "btnN";
            this.btnN.Size = new System.Drawing.Size(83, 28);
            this.btnN.TabIndex = 36;
            this.btnN.Text = "치과위생사";
            this.btnN.Click += new System.EventHandler(this.btnViewMode_Click);
            // 
            // btnC
            // 
            this.btnC.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnC.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnC.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnC.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnC.Appearance.Options.UseBackColor = true;
            this.btnC.Appearance.Options.UseBorderColor = true;
            this.btnC.Appearance.Options.UseFont = true;
            this.btnC.Appearance.Options.UseForeColor = true;
            this.btnC.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnC.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnC.Location = new System.Drawing.Point(110, 0);
            this.btnC.Name = "btnC";
            this.btnC.Size = new System.Drawing.Size(57, 28);
            this.btnC.TabIndex = 35;
            this.btnC.Text = "체어별";
            this.btnC.Click += new System.EventHandler(this.btnViewMode_Click);
            // 
            // btnD
            // 
            this.btnD.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnD.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnD.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnD.Appearance.Options.UseBackColor = true;
            this.btnD.Appearance.Options.UseBorderColor = true;
            this.btnD.Appearance.Options.UseFont = true;
            this.btnD.Appearance.Options.UseForeColor = true;
            this.btnD.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnD.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnD.Location = new System.Drawing.Point(52, 0);
            this.btnD.Name = "btnD";
            this.btnD.Size = new System.Drawing.Size(58, 28);
            this.btnD.TabIndex = 34;
            this.btnD.Text = "의사별";
            this.btnD.Click += new System.EventHandler(this.btnViewMode_Click);
            // 
            // btnW
            // 
            this.btnW.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            this.btnW.Appearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnW.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnW.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnW.Appearance.Options.UseBackColor = true;
            this.btnW.Appearance.Options.UseBorderColor = true;
            this.btnW.Appearance.Options.UseFont = true;
            this.btnW.Appearance.Options.UseForeColor = true;
            this.btnW.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnW.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnW.Location = new System.Drawing.Point(0, 0);
            this.btnW.Name = "btnW";
            this.btnW.Size = new System.Drawing.Size(52, 28);
            this.btnW.TabIndex = 33;
            this.btnW.Text = "주별";
            this.btnW.Click += new System.EventHandler(this.btnViewMode_Click);
            // 
            // pnlGrdApp
            // 
            this.pnlGrdApp.Location = new System.Drawing.Point(36, 403);
            this.pnlGrdApp.Name = "pnlGrdApp";
            this.pnlGrdApp.Size = new System.Drawing.Size(240, 17);
            this.pnlGrdApp.TabIndex = 20;
            // 
            // TtcVisitSummary
            // 
            this.TtcVisitSummary.Appearance.Font = new System.Drawing.Font("GulimChe", 9F);
            this.TtcVisitSummary.Appearance.Options.UseFont = true;
            this.TtcVisitSummary.AppearanceTitle.Font = new System.Drawing.Font("GulimChe", 9F);
            this.TtcVisitSummary.AppearanceTitle.Options.UseFont = true;
            // 
            // CmsDrag
            // 
            this.CmsDrag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiDrag_여기로복사,
            this.TsmiDrag_여기로이동,
            this.toolStripSeparator6,
            this.TsmiDrag_취소});
            this.CmsDrag.Name = "CmsDrag";
            this.CmsDrag.Size = new System.Drawing.Size(152, 82);
            // 
            // TsmiDrag_여기로복사
            // 
            this.TsmiDrag_여기로복사.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.TsmiDrag_여기로복사.Name = "TsmiDrag_여기로복사";
            this.TsmiDrag_여기로복사.Size = new System.Drawing.Size(151, 24);
            this.TsmiDrag_여기로복사.Text = "여기로 복사";
            this.TsmiDrag_여기로복사.Click += new System.EventHandler(this.TsmiDrag_여기로복사_Click);
            // 
            // TsmiDrag_여기로이동
            // 
            this.TsmiDrag_여기로이동.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.TsmiDrag_여기로이동.Name = "TsmiDrag_여기로이동";
            this.TsmiDrag_여기로이동.Size = new System.Drawing.Size(151, 24);
            this.TsmiDrag_여기로이동.Text = "여기로 이동";
            this.TsmiDrag_여기로이동.Click += new System.EventHandler(this.TsmiDrag_여기로이동_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(148, 6);
            // 
            // TsmiDrag_취소
            // 
            this.TsmiDrag_취소.Font = new System.Drawing.Font("Malgun Gothic", 10F);
            this.TsmiDrag_취소.Name = "TsmiDrag_취소";
            this.TsmiDrag_취소.Size = new System.Drawing.Size(151, 24);
            this.TsmiDrag_취소.Text = "취소";
            this.TsmiDrag_취소.Click += new System.EventHandler(this.TsmiDrag_취소_Click);
            // 
            // TmrTimeIndicator
            // 
            this.TmrTimeIndicator.Interval = 300000;
            this.TmrTimeIndicator.Tick += new System.EventHandler(this.TmrTimeIndicator_Tick);
            // 
            // ucAppointment_ipro
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlAppMainGridPanel);
            this.Controls.Add(this.PnlLeft);
            this.DoubleBuffered = true;
            this.Name = "ucAppointment_ipro";
            this.Size = new System.Drawing.Size(1336, 615);
            this.Tag = "";
            this.CmsApp.ResumeLayout(false);
            this.pnlAppMainGridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAppData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bgvAppData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAppTop)).EndInit();
            this.pnlAppTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteAppDate.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.CmsDrag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }

}
