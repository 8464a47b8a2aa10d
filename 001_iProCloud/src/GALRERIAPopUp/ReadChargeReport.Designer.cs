using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace iProCloud.GALRERIAPopUp
{
    public partial class ReadChargeReport
    {
        /// <summary>
        /// 위: 청구월, 청구구분, 조회/엑셀, 수진자 검색. 왼쪽: 청구 목록(grdChargeMaster)과 수진자(grdChargePerson).
        /// 오른쪽: 진료일·금액, 상병, 진료내역, 처방, 특정내역.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl6 = new PanelControl(); this.splitContainerControl1 = new SplitContainerControl();
            this.panelControl1 = new PanelControl(); this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cboYear = new ComboBoxEdit(); this.btnLeft = new SimpleButton(); this.btnRight = new SimpleButton();
            this.chkFirstCharge = new CheckBox(); this.chkComplCharge = new CheckBox(); this.chkOmisCharge = new CheckBox();
            this.chkAddCharge = new CheckBox(); this.chkGongdanCharge = new CheckBox();
            this.BtnLoad = new SimpleButton(); this.BtnExcel = new SimpleButton(); this.btnFilter = new SimpleButton();
            this.label1 = new Label(); this.txtSearch = new TextEdit();
            this.txtTreatDate = new TextEdit(); this.txtTotalPrice = new TextEdit(); this.txtSelfPrice = new TextEdit(); this.txtUnionPrice = new TextEdit();
            this.grdChargeMaster = new GridControl(); this.grdMasterView = new GridView();
            this.grdChargePerson = new GridControl(); this.grdBaseView = new GridView();
            this.grdDisease = new GridControl(); this.grdDiseaseView = new GridView();
            this.grdDetail = new GridControl(); this.grdDetailView = new GridView();
            this.grdPrescription = new GridControl(); this.grdPrescriptionView = new GridView();
            this.grdParticular = new GridControl(); this.grdParticularView = new GridView();
            this.colMgmtNo = new GridColumn(); this.colChartID = new GridColumn(); this.colName = new GridColumn(); this.colClassDiv = new GridColumn();
            this.colChargeGubun = new GridColumn(); this.colTreatDate = new GridColumn(); this.gridColumn1 = new GridColumn(); this.gridColumn9 = new GridColumn();
            this.gridColumn19 = new GridColumn(); this.colAcceptanceNum = new GridColumn(); this.colSerialNum = new GridColumn(); this.colReason = new GridColumn();
            this.gridColumn12 = new GridColumn(); this.gridColumn14 = new GridColumn(); this.gridColumn29 = new GridColumn(); this.gridColumn45 = new GridColumn(); this.gridColumn46 = new GridColumn();
            this.gridColumn38 = new GridColumn(); this.gridColumn31 = new GridColumn(); this.gridColumn33 = new GridColumn(); this.gridColumn32 = new GridColumn();
            this.ConChargePerson = new ContextMenuStrip(this.components); this.ChangeMgmtNo = new ToolStripMenuItem(); this.ReturnCharge = new ToolStripMenuItem();
            this.GongdanCharge = new ToolStripMenuItem(); this.GongdanChargeCancel = new ToolStripMenuItem();
            this.ConChargeDate = new ContextMenuStrip(this.components); this.DeleteCharge = new ToolStripMenuItem();
            this.TtcParticularRemark = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 위: 청구월과 청구구분
            this.panelControl6.Dock = DockStyle.Top;
            this.panelControl6.Height = 40;
            this.btnLeft.Text = "◀"; this.btnLeft.SetBounds(8, 8, 26, 24);
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            this.cboYear.SetBounds(36, 9, 110, 22);
            this.btnRight.Text = "▶"; this.btnRight.SetBounds(148, 8, 26, 24);
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            CheckBox[] checks = { chkFirstCharge, chkComplCharge, chkOmisCharge, chkAddCharge, chkGongdanCharge };
            string[] checkTexts = { "일반청구", "보완청구", "누락청구", "추가청구", "공단불능" };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Text = checkTexts[i];
                checks[i].Checked = true;
                checks[i].SetBounds(184 + i * 84, 10, 82, 20);
                checks[i].CheckedChanged += new EventHandler(this.chkCharge_CheckedChanged);
            }
            this.BtnLoad.Text = "조회"; this.BtnLoad.SetBounds(610, 8, 70, 24);
            this.BtnLoad.Click += new EventHandler(this.BtnLoad_Click);
            this.BtnExcel.Text = "엑셀"; this.BtnExcel.SetBounds(684, 8, 70, 24);
            this.BtnExcel.Click += new EventHandler(this.BtnExcel_Click);
            this.label1.Text = "수진자"; this.label1.SetBounds(770, 12, 50, 18);
            this.txtSearch.SetBounds(822, 9, 120, 22);
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown);
            this.btnFilter.Text = "검색"; this.btnFilter.SetBounds(946, 8, 60, 24);
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            this.panelControl6.Controls.AddRange(new Control[] { btnLeft, cboYear, btnRight, chkFirstCharge, chkComplCharge, chkOmisCharge, chkAddCharge, chkGongdanCharge, BtnLoad, BtnExcel, label1, txtSearch, btnFilter });
            // 왼쪽: 청구 목록과 수진자
            this.grdMasterView.Columns.AddRange(new GridColumn[] {
                Col(gridColumn12, "ReportDate", "청구일자"), Col(gridColumn14, "UnionType", "보험구분"), Col(gridColumn29, "ChargeGubunNm", "청구구분"),
                Col(gridColumn45, "TotalPrice", "총진료비"), Col(gridColumn46, "UnionFee", "청구액") });
            this.grdMasterView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grdMasterView_PopupMenuShowing);
            this.grdChargeMaster.MainView = this.grdMasterView;
            this.grdChargeMaster.Dock = DockStyle.Top;
            this.grdChargeMaster.Height = 200;
            this.grdChargeMaster.Click += new EventHandler(this.grdChargeMaster_Click);
            this.grdBaseView.Columns.AddRange(new GridColumn[] {
                Col(colMgmtNo, "MgmtNo", "일련번호"), Col(colChartID, "ChartID", "차트번호"), Col(colName, "Name", "수진자"), Col(colClassDiv, "ClassDiv", "구분"),
                Col(colChargeGubun, "ChargeGubun", "청구구분"), Col(colTreatDate, "TreatDate", "진료일"), Col(gridColumn1, "TotalPrice", "총진료비"),
                Col(gridColumn9, "SelfPrice", "본인부담"), Col(gridColumn19, "UnionPrice", "청구액"), Col(colAcceptanceNum, "AcceptanceNum", "접수번호"),
                Col(colSerialNum, "DetailSerialNum", "명세서일련번호"), Col(colReason, "AdjustReason", "보완사유") });
            this.colAcceptanceNum.Visible = this.colSerialNum.Visible = this.colReason.Visible = false;
            this.grdBaseView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grdBaseView_PopupMenuShowing);
            this.grdChargePerson.MainView = this.grdBaseView;
            this.grdChargePerson.Dock = DockStyle.Fill;
            this.grdChargePerson.Click += new EventHandler(this.grdChargePerson_Click);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 560;
            this.splitContainerControl1.Panel1.Controls.Add(this.grdChargePerson);
            this.splitContainerControl1.Panel1.Controls.Add(this.grdChargeMaster);
            // 오른쪽: 진료일과 금액, 상세 내역
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.RowCount = 1;
            string[] heads = { "진료일", "총진료비", "본인부담", "청구액" };
            TextEdit[] boxes = { txtTreatDate, txtTotalPrice, txtSelfPrice, txtUnionPrice };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Properties.ReadOnly = true;
                boxes[i].Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Controls.Add(new Label { Text = heads[i], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, i * 2, 0);
                this.tableLayoutPanel1.Controls.Add(boxes[i], i * 2 + 1, 0);
            }
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 32;
            this.panelControl1.Controls.Add(this.tableLayoutPanel1);
            this.grdParticularView.Columns.AddRange(new GridColumn[] {
                Col(gridColumn38, "Gubun", "구분"), Col(gridColumn31, "PCode", "코드"), Col(gridColumn33, "CodeName", "명칭"), Col(gridColumn32, "PNote", "내용") });
            GridControl[] grids = { grdDisease, grdDetail, grdPrescription, grdParticular };
            GridView[] views = { grdDiseaseView, grdDetailView, grdPrescriptionView, grdParticularView };
            int[] heights = { 110, 0, 150, 150 };
            for (int i = grids.Length - 1; i >= 0; i--)
            {
                views[i].OptionsBehavior.Editable = false;
                grids[i].MainView = views[i];
                grids[i].Dock = heights[i] == 0 ? DockStyle.Fill : (i == 0 ? DockStyle.Top : DockStyle.Bottom);
                if (heights[i] > 0) grids[i].Height = heights[i];
                this.splitContainerControl1.Panel2.Controls.Add(grids[i]);
            }
            this.grdParticular.ToolTipController = this.TtcParticularRemark;
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.TtcParticularRemark.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TtcParticularRemark_GetActiveObjectInfo);
            // 메뉴
            this.ChangeMgmtNo.Text = "일련번호 변경"; this.ChangeMgmtNo.Click += new EventHandler(this.ChangeMgmtNo_Click);
            this.ReturnCharge.Text = "환수청구"; this.ReturnCharge.Click += new EventHandler(this.ReturnCharge_Click);
            this.GongdanCharge.Text = "공단불능"; this.GongdanCharge.Click += new EventHandler(this.GongdanCharge_Click);
            this.GongdanChargeCancel.Text = "공단불능 취소"; this.GongdanChargeCancel.Click += new EventHandler(this.GongdanChargeCancel_Click);
            this.ConChargePerson.Items.AddRange(new ToolStripItem[] { ChangeMgmtNo, ReturnCharge, GongdanCharge, GongdanChargeCancel });
            this.DeleteCharge.Text = "청구내역 삭제"; this.DeleteCharge.Click += new EventHandler(this.DeleteCharge_Click);
            this.ConChargeDate.Items.Add(this.DeleteCharge);
            // ReadChargeReport
            this.ClientSize = new Size(1300, 720);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl6);
            this.KeyPreview = true;
            this.Name = "ReadChargeReport";
            this.Text = "청구내역확인";
            this.KeyDown += new KeyEventHandler(this.ReadChargeReport_KeyDown);
            this.Load += new EventHandler(this.ReadChargeReport_Load);
            this.ResumeLayout(false);
        }

        private static GridColumn Col(GridColumn column, string field, string caption)
        {
            column.FieldName = field;
            column.Caption = caption;
            column.Visible = true;
            column.OptionsColumn.AllowEdit = false;
            return column;
        }
    }
}
