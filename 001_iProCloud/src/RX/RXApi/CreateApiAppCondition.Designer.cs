using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace iProCloud.RX.RXApi
{
    public delegate void ShowAlertHandle(object sender, string msg);
    public delegate void EventCloseHandle();
    public delegate void EventOpenHandle(string p_date);

    partial class CreateApiAppCondition
    {
        /// <summary>The booking of the focused list row (TYPE and Seq), as the other row actions pick it.</summary>
        private System.Func<AppData, bool> agv => r => r.TYPE.Equals(grdAppListView.GetFocusedRowCellValue("TYPE").ToString())
            && r.Seq.ToString().Equals(grdAppListView.GetFocusedRowCellValue("Seq").ToString());

        private static GridColumn Col(GridView v, string field, string caption, int index)
        {
            GridColumn c = new GridColumn { FieldName = field, Caption = caption, Name = "col" + field, Visible = index >= 0, VisibleIndex = index };
            c.OptionsColumn.AllowEdit = false;
            v.Columns.Add(c);
            return c;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.rdoDate = new DevExpress.XtraEditors.RadioGroup();
            this.ucSearchDate1 = new iProCloud.iProControl.ComControl.ucSearchDate();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.chkRequested = new DevExpress.XtraEditors.CheckEdit();
            this.chkConfirmed = new DevExpress.XtraEditors.CheckEdit();
            this.chkCompleted = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoAppData = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlimMinite = new DevExpress.XtraEditors.CheckEdit();
            this.spnchkAlimMinite = new DevExpress.XtraEditors.SpinEdit();
            this.picKakao = new PictureBox();
            this.picNaver = new PictureBox();
            this.btnproductitem = new DevExpress.XtraEditors.SimpleButton();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grdAppList = new DevExpress.XtraGrid.GridControl();
            this.grdAppListView = new GridView();
            this.relupBizItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.relupStatusKakao = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.relupStatusNaver = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.relupReason = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.grdBizItem = new DevExpress.XtraGrid.GridControl();
            this.grdBizItemView = new GridView();
            this.btnBizItem = new DevExpress.XtraEditors.SimpleButton();
            this.grdBizItemBooking = new DevExpress.XtraGrid.GridControl();
            this.grdBizItemBookingView = new GridView();
            this.txtnameFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtappDateFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtappTimeFilter = new DevExpress.XtraEditors.TextEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.CmsStatus = new ContextMenuStrip(this.components);
            this.tsmConfirmed = new ToolStripMenuItem();
            this.tsmCancelled = new ToolStripMenuItem();
            this.tsmNoShow = new ToolStripMenuItem();
            this.tsmCompleted = new ToolStripMenuItem();
            this.tsmRetractComplete = new ToolStripMenuItem();
            this.tss1 = new ToolStripSeparator();
            this.tsmChangeDate = new ToolStripMenuItem();
            this.tss2 = new ToolStripSeparator();
            this.tsmSetApp = new ToolStripMenuItem();
            this.pnlCancelled = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblBookingID = new DevExpress.XtraEditors.LabelControl();
            this.lupCancel = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCancel = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelClose = new DevExpress.XtraEditors.SimpleButton();
            this.pnlChangeDate = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblbookingID2 = new DevExpress.XtraEditors.LabelControl();
            this.dteAppDate = new DevExpress.XtraEditors.DateEdit();
            this.cboAppTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAppDate = new DevExpress.XtraEditors.TextEdit();
            this.btnDateChanged = new DevExpress.XtraEditors.SimpleButton();
            this.btnDateChangedClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 70;
            this.pnlTop.Controls.AddRange(new Control[] { this.rdoDate, this.ucSearchDate1, this.btnSearch, this.chkRequested, this.chkConfirmed,
                this.chkCompleted, this.chkCancelled, this.chkNoAppData, this.chkAlimMinite, this.spnchkAlimMinite, this.picKakao, this.picNaver,
                this.btnproductitem, this.hyperlinkLabelControl1, this.btnClose });
            this.rdoDate.Location = new System.Drawing.Point(8, 6);
            this.rdoDate.Size = new System.Drawing.Size(170, 26);
            this.rdoDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "신청일"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "예약일") });
            this.rdoDate.SelectedIndexChanged += new System.EventHandler(this.rdoDate_SelectedIndexChanged);
            this.ucSearchDate1.BtnAllVisible = true;
            this.ucSearchDate1.BtnDayVisible = true;
            this.ucSearchDate1.BtnMonthVisible = true;
            this.ucSearchDate1.BtnWeekVisible = true;
            this.ucSearchDate1.BtnYearVisible = true;
            this.ucSearchDate1.Location = new System.Drawing.Point(184, 6);
            this.btnSearch.Location = new System.Drawing.Point(560, 6);
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.chkRequested.Location = new System.Drawing.Point(8, 40);
            this.chkRequested.Properties.Caption = "확정대기";
            this.chkConfirmed.Location = new System.Drawing.Point(98, 40);
            this.chkConfirmed.Properties.Caption = "예약확정";
            this.chkCompleted.Location = new System.Drawing.Point(188, 40);
            this.chkCompleted.Properties.Caption = "이용완료";
            this.chkCancelled.Location = new System.Drawing.Point(278, 40);
            this.chkCancelled.Properties.Caption = "예약취소";
            this.chkNoAppData.Location = new System.Drawing.Point(368, 40);
            this.chkNoAppData.Properties.Caption = "예약없음";
            this.chkRequested.CheckedChanged += new System.EventHandler(this.chkRequested_CheckedChanged);
            this.chkConfirmed.CheckedChanged += new System.EventHandler(this.chkRequested_CheckedChanged);
            this.chkCompleted.CheckedChanged += new System.EventHandler(this.chkRequested_CheckedChanged);
            this.chkCancelled.CheckedChanged += new System.EventHandler(this.chkRequested_CheckedChanged);
            this.chkNoAppData.CheckedChanged += new System.EventHandler(this.chkRequested_CheckedChanged);
            this.chkAlimMinite.Location = new System.Drawing.Point(660, 40);
            this.chkAlimMinite.Properties.Caption = "예약 동기화(분)";
            this.chkAlimMinite.CheckedChanged += new System.EventHandler(this.chkAlimMinite_CheckedChanged);
            this.spnchkAlimMinite.Location = new System.Drawing.Point(790, 40);
            this.spnchkAlimMinite.Size = new System.Drawing.Size(50, 20);
            this.picKakao.Location = new System.Drawing.Point(660, 6);
            this.picKakao.Size = new System.Drawing.Size(28, 28);
            this.picKakao.Visible = false;
            this.picNaver.Location = new System.Drawing.Point(660, 6);
            this.picNaver.Size = new System.Drawing.Size(28, 28);
            this.picNaver.Visible = false;
            this.btnproductitem.Location = new System.Drawing.Point(860, 6);
            this.btnproductitem.Text = "상품설정";
            this.btnproductitem.Click += new System.EventHandler(this.btnproductitem_Click);
            this.hyperlinkLabelControl1.Location = new System.Drawing.Point(860, 44);
            this.hyperlinkLabelControl1.Text = "<href>도움말</href>";
            this.hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControl1_HyperlinkClick);
            this.btnClose.Location = new System.Drawing.Point(960, 6);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdAppList
            // 
            this.relupBizItem.DisplayMember = "CodeName";
            this.relupBizItem.ValueMember = "Code";
            this.relupStatusKakao.DisplayMember = this.relupStatusNaver.DisplayMember = "CodeName";
            this.relupStatusKakao.ValueMember = this.relupStatusNaver.ValueMember = "Code";
            this.relupReason.DisplayMember = "CodeName";
            this.relupReason.ValueMember = "Code";
            this.grdAppList.Dock = DockStyle.Fill;
            this.grdAppList.MainView = this.grdAppListView;
            this.grdAppList.ContextMenuStrip = this.CmsStatus;
            this.grdAppList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.relupBizItem, this.relupStatusKakao, this.relupStatusNaver, this.relupReason });
            this.grdAppList.ViewCollection.Add(this.grdAppListView);
            this.grdAppList.DataSourceChanged += new System.EventHandler(this.grdAppList_DataSourceChanged);
            this.grdAppListView.GridControl = this.grdAppList;
            this.grdAppListView.OptionsView.ShowGroupPanel = false;
            Col(this.grdAppListView, "TYPE", "구분", 0);
            Col(this.grdAppListView, "STATUSTEXT", "상태", 1);
            Col(this.grdAppListView, "APPYN", "예약", 2);
            Col(this.grdAppListView, "DATE", "예약일", 3);
            Col(this.grdAppListView, "STARTTIME", "시간", 4);
            Col(this.grdAppListView, "PNAME", "이름", 5);
            Col(this.grdAppListView, "CHARTID", "차트번호", 6);
            Col(this.grdAppListView, "PHONE", "연락처", 7);
            Col(this.grdAppListView, "BIZITEMID", "상품", 8).ColumnEdit = this.relupBizItem;
            Col(this.grdAppListView, "DOCTOR", "의사", 9);
            Col(this.grdAppListView, "MEMO", "메모", 10);
            Col(this.grdAppListView, "CHANGEMEMO", "사유", 11);
            Col(this.grdAppListView, "BOOKINGID", "예약번호", 12);
            Col(this.grdAppListView, "ADDDATE", "신청일시", 13);
            Col(this.grdAppListView, "Seq", "Seq", -1);
            Col(this.grdAppListView, "AppTimeID", "AppTimeID", -1);
            this.grdAppListView.MouseUp += new MouseEventHandler(this.grdAppListView_MouseUp);
            this.grdAppListView.DoubleClick += new System.EventHandler(this.grdAppListView_DoubleClick);
            this.grdAppListView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdAppListView_CustomDrawCell);
            this.grdAppListView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.grdAppListView_CustomRowCellEdit);
            // 
            // grdBizItem / grdBizItemBooking
            // 
            this.grdBizItem.Dock = DockStyle.Left;
            this.grdBizItem.Width = 420;
            this.grdBizItem.MainView = this.grdBizItemView;
            this.grdBizItem.ViewCollection.Add(this.grdBizItemView);
            this.grdBizItemView.GridControl = this.grdBizItem;
            this.grdBizItemView.OptionsView.ShowGroupPanel = false;
            Col(this.grdBizItemView, "BizItemId", "상품ID", 0);
            Col(this.grdBizItemView, "BizItemName", "상품명", 1);
            Col(this.grdBizItemView, "doctorNm", "의사", 2);
            Col(this.grdBizItemView, "slotNm", "체어", 3);
            this.grdBizItemView.Click += new System.EventHandler(this.grdBizItemView_Click);
            this.btnBizItem.Dock = DockStyle.Top;
            this.btnBizItem.Text = "상품조회";
            this.btnBizItem.Click += new System.EventHandler(this.btnBizItem_Click);
            this.grdBizItemBooking.Dock = DockStyle.Fill;
            this.grdBizItemBooking.MainView = this.grdBizItemBookingView;
            this.grdBizItemBooking.ViewCollection.Add(this.grdBizItemBookingView);
            this.grdBizItemBookingView.GridControl = this.grdBizItemBooking;
            this.grdBizItemBookingView.OptionsView.ShowGroupPanel = false;
            Col(this.grdBizItemBookingView, "name", "예약자", 0);
            Col(this.grdBizItemBookingView, "appDate", "예약일", 1);
            Col(this.grdBizItemBookingView, "appTime", "시간", 2);
            Col(this.grdBizItemBookingView, "status", "상태", 3);
            Col(this.grdBizItemBookingView, "bizItemName", "상품", 4);
            this.txtnameFilter.Dock = this.txtappDateFilter.Dock = this.txtappTimeFilter.Dock = this.btnFilter.Dock = DockStyle.Top;
            this.txtnameFilter.EditValueChanged += new System.EventHandler(this.txtPage2Filter_EditValueChanged);
            this.txtappDateFilter.EditValueChanged += new System.EventHandler(this.txtPage2Filter_EditValueChanged);
            this.txtappTimeFilter.EditValueChanged += new System.EventHandler(this.txtPage2Filter_EditValueChanged);
            this.btnFilter.Text = "필터 지우기";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.xtraTabPage1.Text = "예약현황";
            this.xtraTabPage1.Controls.Add(this.grdAppList);
            this.xtraTabPage2.Text = "상품별 예약";
            this.xtraTabPage2.Controls.AddRange(new Control[] { this.grdBizItemBooking, this.btnFilter, this.txtappTimeFilter, this.txtappDateFilter, this.txtnameFilter, this.grdBizItem, this.btnBizItem });
            // 
            // CmsStatus
            // 
            this.CmsStatus.Items.AddRange(new ToolStripItem[] { this.tsmConfirmed, this.tsmCancelled, this.tsmNoShow, this.tsmCompleted,
                this.tsmRetractComplete, this.tss1, this.tsmChangeDate, this.tss2, this.tsmSetApp });
            this.tsmConfirmed.Text = "예약확정";
            this.tsmConfirmed.Click += new System.EventHandler(this.tsmConfirmed_Click);
            this.tsmCancelled.Text = "예약취소";
            this.tsmCancelled.Click += new System.EventHandler(this.tsmCancelled_Click);
            this.tsmNoShow.Text = "노쇼";
            this.tsmNoShow.Click += new System.EventHandler(this.tsmNoShow_Click);
            this.tsmCompleted.Text = "이용완료";
            this.tsmCompleted.Click += new System.EventHandler(this.tsmCompleted_Click);
            this.tsmRetractComplete.Text = "이용완료 취소";
            this.tsmRetractComplete.Click += new System.EventHandler(this.tsmRetractComplete_Click);
            this.tsmChangeDate.Text = "일정변경";
            this.tsmChangeDate.Click += new System.EventHandler(this.tsmChangeDate_Click);
            this.tsmSetApp.Text = "예약등록";
            this.tsmSetApp.Click += new System.EventHandler(this.tsmSetApp_Click);
            // 
            // pnlCancelled
            // 
            this.pnlCancelled.Size = new System.Drawing.Size(320, 160);
            this.pnlCancelled.Visible = false;
            this.pnlCancelled.Controls.AddRange(new Control[] { this.lblTitle, this.lblBookingID, this.lupCancel, this.txtCancel, this.btnCancel, this.btnCancelClose });
            this.pnlCancelled.Leave += new System.EventHandler(this.pnlCancelled_Leave);
            this.lblTitle.Location = new System.Drawing.Point(24, 20);
            this.lblBookingID.Location = new System.Drawing.Point(120, 20);
            this.lupCancel.Location = new System.Drawing.Point(24, 56);
            this.lupCancel.Size = new System.Drawing.Size(270, 20);
            this.lupCancel.Properties.DisplayMember = "CodeName";
            this.lupCancel.Properties.ValueMember = "Code";
            this.txtCancel.Location = new System.Drawing.Point(24, 86);
            this.txtCancel.Size = new System.Drawing.Size(270, 20);
            this.btnCancel.Location = new System.Drawing.Point(120, 120);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancelClose.Location = new System.Drawing.Point(210, 120);
            this.btnCancelClose.Text = "닫기";
            this.btnCancelClose.Click += new System.EventHandler(this.btnCancelClose_Click);
            // 
            // pnlChangeDate
            // 
            this.pnlChangeDate.Size = new System.Drawing.Size(320, 160);
            this.pnlChangeDate.Visible = false;
            this.pnlChangeDate.Controls.AddRange(new Control[] { this.labelControl4, this.lblbookingID2, this.dteAppDate, this.cboAppTime, this.txtAppDate, this.btnDateChanged, this.btnDateChangedClose });
            this.pnlChangeDate.Leave += new System.EventHandler(this.pnlChangeDate_Leave);
            this.labelControl4.Location = new System.Drawing.Point(24, 20);
            this.labelControl4.Text = "일정변경";
            this.lblbookingID2.Location = new System.Drawing.Point(120, 20);
            this.dteAppDate.Location = new System.Drawing.Point(24, 56);
            this.dteAppDate.Size = new System.Drawing.Size(150, 20);
            this.dteAppDate.EditValueChanged += new System.EventHandler(this.dteAppDate_EditValueChanged);
            this.cboAppTime.Location = new System.Drawing.Point(184, 56);
            this.cboAppTime.Size = new System.Drawing.Size(110, 20);
            this.txtAppDate.Location = new System.Drawing.Point(24, 86);
            this.txtAppDate.Size = new System.Drawing.Size(270, 20);
            this.btnDateChanged.Location = new System.Drawing.Point(120, 120);
            this.btnDateChanged.Text = "변경";
            this.btnDateChanged.Click += new System.EventHandler(this.btnDateChanged_Click);
            this.btnDateChangedClose.Location = new System.Drawing.Point(210, 120);
            this.btnDateChangedClose.Text = "닫기";
            this.btnDateChangedClose.Click += new System.EventHandler(this.btnDateChangedClose_Click);
            // 
            // CreateApiAppCondition
            // 
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.pnlChangeDate);
            this.Controls.Add(this.pnlCancelled);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pnlTop);
            this.Name = "CreateApiAppCondition";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "네이버/카카오 예약현황";
            this.Activated += new System.EventHandler(this.CreateApiAppCondition_Activated);
            this.Shown += new System.EventHandler(this.CreateApiAppCondition_Shown);
            this.FormClosing += new FormClosingEventHandler(this.CreateApiAppCondition_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
