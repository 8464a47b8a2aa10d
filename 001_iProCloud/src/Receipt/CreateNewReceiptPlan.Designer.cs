using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace iProCloud.Receipt
{
    public partial class CreateNewReceiptPlan
    {
        /// <summary>
        /// 왼쪽: 환자 정보와 수납계획 목록(타일). 가운데 위: 계획 입력(이름, 시작일, 의사, 금액, 할인, 설명). 가운데 아래: 치료계획 내역(GrdTreat).
        /// 오른쪽: 그 계획으로 받은 수납(grdPlanDetail). 아래: 버튼.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPatientName = new LabelControl(); this.lblPatientInfo = new LabelControl(); this.lblNextApp = new LabelControl(); this.lblLastDate = new LabelControl();
            this.lblPlan = new LabelControl(); this.lblPlan2 = new LabelControl(); this.labelControl3 = new LabelControl();
            this.label1 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label(); this.label10 = new Label(); this.label11 = new Label();
            this.cboPlanName = new ComboBoxEdit(); this.DTPPlanStart = new DateEdit(); this.CboDoctor = new iProControl.ucDoctorCombo(); this.cboDCGubun = new iProControl.ucCombo();
            this.txtPlanAmount = new TextEdit(); this.txtPlanAmount2 = new TextEdit(); this.txtRate = new TextEdit(); this.txtDCPrice = new TextEdit();
            this.TxtGetAmount = new TextEdit(); this.TxtTotalBalance = new TextEdit(); this.TxtUnpaidBalance = new TextEdit(); this.TxtDescription = new TextEdit();
            this.textEdit1 = new TextEdit(); this.textEdit2 = new TextEdit(); this.textEdit4 = new TextEdit();
            this.BtnSave = new SimpleButton(); this.BtnClose = new SimpleButton(); this.BtnOk = new SimpleButton(); this.BtnNew = new SimpleButton(); this.BtnDelete = new SimpleButton();
            this.btnDetailReceipt = new SimpleButton(); this.btnHistory = new SimpleButton(); this.btnGroupSet = new SimpleButton();
            this.grdPlan = new DevExpress.XtraGrid.GridControl(); this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.grdPlanDetail = new DevExpress.XtraGrid.GridControl(); this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GrdTreat = new DevExpress.XtraGrid.GridControl(); this.GrdTreatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridPicture = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.SuspendLayout();
            // 금액 칸은 "0"으로 시작한다: 바뀔 때 그 값들을 숫자로 읽는다.
            foreach (TextEdit money in new[] { txtPlanAmount, txtPlanAmount2, txtRate, txtDCPrice, TxtGetAmount, TxtTotalBalance, TxtUnpaidBalance })
                money.EditValue = "0";
            // 왼쪽: 환자와 계획 목록
            var pnlLeft = new PanelControl { Dock = DockStyle.Left, Width = 240 };
            var pnlPatient = new PanelControl { Dock = DockStyle.Top, Height = 96 };
            LabelControl[] infos = { lblPatientName, lblPatientInfo, lblLastDate, lblNextApp };
            for (int i = 0; i < infos.Length; i++) { infos[i].Location = new Point(8, 6 + i * 22); pnlPatient.Controls.Add(infos[i]); }
            this.grdPlan.Dock = DockStyle.Fill;
            this.grdPlan.MainView = this.tileView1;
            this.tileView1.GridControl = this.grdPlan;
            this.tileView1.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.tileView1_CustomUnboundColumnData);
            this.tileView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.tileView1_FocusedRowChanged);
            TileViewColumnSet(this.gridColumn18 = new TileViewColumn(), "PlanName", 0);
            TileViewColumnSet(this.gridColumn19 = new TileViewColumn(), "StartDate", 1);
            TileViewColumnSet(this.gridColumn20 = new TileViewColumn(), "RealPrice", 2);
            TileViewColumnSet(this.gridColumn21 = new TileViewColumn(), "ReceiptPrice", 3);
            TileViewColumnSet(this.tileViewColumn4 = new TileViewColumn(), "Status", 4);
            TileViewColumnSet(this.tileViewColumn1 = new TileViewColumn(), "PlanID", -1);
            TileViewColumnSet(this.tileViewColumn2 = new TileViewColumn(), "OriPlanID", -1);
            TileViewColumnSet(this.tileViewColumn3 = new TileViewColumn(), "TxPlanKey", -1);
            this.labelControl3.Dock = DockStyle.Top;
            this.labelControl3.Text = "수납계획";
            pnlLeft.Controls.Add(this.grdPlan);
            pnlLeft.Controls.Add(this.labelControl3);
            pnlLeft.Controls.Add(pnlPatient);
            // 가운데 위: 계획 입력
            var pnlInput = new PanelControl { Dock = DockStyle.Top, Height = 150 };
            Label[] labels = { label1, label3, label4, label5, label6, label10, label11 };
            string[] labelTexts = { "계획명", "시작일", "담당의", "계획금액", "할인", "수납액", "미수액" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = labelTexts[i];
                labels[i].AutoSize = true;
                labels[i].Location = new Point(8 + (i / 4) * 300, 10 + (i % 4) * 30);
                pnlInput.Controls.Add(labels[i]);
            }
            Place(pnlInput, this.cboPlanName, 70, 6, 200);
            this.cboPlanName.EditValueChanged += new EventHandler(this.cboPlanName_EditValueChanged);
            Place(pnlInput, this.DTPPlanStart, 70, 36, 120);
            this.DTPPlanStart.EditValueChanged += new EventHandler(this.DTPPlanStart_EditValueChanged);
            Place(pnlInput, this.CboDoctor, 70, 66, 120);
            this.CboDoctor.DTComboSelectedValue += new iProControl.ucDoctorCombo.ComboBoxEventHandler(this.CboDoctor_DTComboSelectedValue);
            Place(pnlInput, this.txtPlanAmount, 70, 96, 100);
            this.txtPlanAmount.EditValueChanged += new EventHandler(this.TxtPlanAmount_EditValueChanged);
            Place(pnlInput, this.txtPlanAmount2, 174, 96, 100);
            Place(pnlInput, this.cboDCGubun, 370, 6, 100);
            this.cboDCGubun.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.cboDCGubun_DTComboSelectedValue);
            Place(pnlInput, this.txtRate, 474, 6, 50);
            this.txtRate.EditValueChanged += new EventHandler(this.txtRate_EditValueChanged);
            Place(pnlInput, this.txtDCPrice, 528, 6, 90);
            this.txtDCPrice.EditValueChanged += new EventHandler(this.txtDCPrice_EditValueChanged);
            Place(pnlInput, this.TxtGetAmount, 370, 36, 100);
            this.TxtGetAmount.EditValueChanged += new EventHandler(this.TxtGetAmount_EditValueChanged);
            Place(pnlInput, this.TxtUnpaidBalance, 370, 66, 100);
            Place(pnlInput, this.TxtTotalBalance, 474, 66, 100);
            Place(pnlInput, this.TxtDescription, 370, 96, 250);
            this.TxtDescription.EditValueChanged += new EventHandler(this.TxtDescription_EditValueChanged);
            TextEdit[] captions = { textEdit1, textEdit2, textEdit4 };
            string[] captionTexts = { "할인율", "총 잔액", "설명" };
            for (int i = 0; i < captions.Length; i++)
            {
                captions[i].Text = captionTexts[i];
                captions[i].Properties.ReadOnly = true;
                captions[i].TabStop = false;
                Place(pnlInput, captions[i], 630, 6 + i * 30, 60);
            }
            this.lblPlan.Location = new Point(8, 128);
            this.lblPlan2.Location = new Point(370, 128);
            pnlInput.Controls.Add(this.lblPlan);
            pnlInput.Controls.Add(this.lblPlan2);
            // 가운데 아래: 치료계획 내역
            this.GrdTreat.Dock = DockStyle.Fill;
            this.GrdTreat.MainView = this.GrdTreatView;
            this.GrdTreat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.gridMemo, this.gridPicture, this.repositoryItemSpinEdit1 });
            this.GrdTreatView.GridControl = this.GrdTreat;
            this.GrdTreatView.OptionsBehavior.Editable = false;
            this.GrdTreatView.OptionsView.ShowGroupPanel = false;
            this.GrdTreatView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GrdTreatView_CustomRowCellEdit);
            this.GrdTreatView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GrdTreatView_CustomDrawCell);
            object[,] treat = {
                { gridcolSelectedTeethArray = new GridColumn(), "Tooth", "치아", 0 }, { gridColumn11 = new GridColumn(), "MedicalName", "치료", 1 },
                { colKindName = new GridColumn(), "Kind", "구분", 2 }, { colPrice = new GridColumn(), "Price", "금액", 3 }, { colMain = new GridColumn(), "ImportantYN", "주", 4 },
                { gridColumn7 = new GridColumn(), "IsRealTreatNm", "진행", 5 }, { gridColumn1 = new GridColumn(), "Memo", "메모", 6 },
                { colDoctor = new GridColumn(), "C85", "C85", -1 }, { colDate = new GridColumn(), "C86", "C86", -1 }, { gridcolKind = new GridColumn(), "C87", "C87", -1 },
                { gridColumn9 = new GridColumn(), "IsRealTreat", "IsRealTreat", -1 }, { grdColTeeth1 = new GridColumn(), "Tooth1", "Tooth1", -1 },
                { grdColTeeth2 = new GridColumn(), "Tooth2", "Tooth2", -1 }, { grdColTeeth3 = new GridColumn(), "Tooth3", "Tooth3", -1 }, { grdColTeeth4 = new GridColumn(), "Tooth4", "Tooth4", -1 },
                { gridColumn2 = new GridColumn(), "MasterKey", "MasterKey", -1 }, { gridColumn3 = new GridColumn(), "DetailKey", "DetailKey", -1 },
                { gridColumn4 = new GridColumn(), "DetailSeq", "DetailSeq", -1 }, { gridColumn5 = new GridColumn(), "MedicalNo", "MedicalNo", -1 },
                { gridColumn6 = new GridColumn(), "C97", "C97", -1 }, { gridColumn8 = new GridColumn(), "Sort", "Sort", -1 }, { gridColumn22 = new GridColumn(), "Title", "Title", -1 },
                { gridColumn28 = new GridColumn(), "C88", "C88", -1 }, { gridColumn29 = new GridColumn(), "C89", "C89", -1 }, { gridColumn30 = new GridColumn(), "C90", "C90", -1 },
                { gridColumn10 = new GridColumn(), "AUD", "AUD", -1 }, { gridColumn12 = new GridColumn(), "MedicalNameColor", "MedicalNameColor", -1 } };
            for (int i = 0; i < treat.GetLength(0); i++)
                ColumnSet(this.GrdTreatView, (GridColumn)treat[i, 0], (string)treat[i, 1], (string)treat[i, 2], (int)treat[i, 3]);
            this.gridColumn11.ColumnEdit = this.gridMemo;
            // 오른쪽: 수납 내역
            var grpDetail = new GroupControl { Dock = DockStyle.Right, Width = 260, Text = "수납 내역" };
            this.grdPlanDetail.Dock = DockStyle.Fill;
            this.grdPlanDetail.MainView = this.gridView6;
            this.gridView6.GridControl = this.grdPlanDetail;
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            ColumnSet(this.gridView6, this.gridColumn16 = new GridColumn(), "ReceiptDate", "수납일", 0);
            ColumnSet(this.gridView6, this.gridColumn17 = new GridColumn(), "ReceiptPrice", "금액", 1);
            ColumnSet(this.gridView6, this.gridColumn15 = new GridColumn(), "Note", "메모", 2);
            ColumnSet(this.gridView6, this.gridColumn45 = new GridColumn(), "ReceiptKey", "ReceiptKey", -1);
            grpDetail.Controls.Add(this.grdPlanDetail);
            // 아래: 버튼
            var pnlButtons = new PanelControl { Dock = DockStyle.Bottom, Height = 40 };
            SimpleButton[] buttons = { btnGroupSet, btnHistory, btnDetailReceipt, BtnNew, BtnDelete, BtnSave, BtnOk, BtnClose };
            string[] texts = { "설정", "변경이력", "수납하기", "신규", "삭제", "저장", "확인", "닫기" };
            EventHandler[] clicks = { btnGroupSet_Click, btnHistory_Click, btnDetailReceipt_Click, BtnNew_Click, BtnDelete_Click, BtnSave_Click, BtnOk_Click, BtnClose_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                buttons[i].Location = new Point(i < 3 ? 8 + i * 80 : 420 + (i - 3) * 80, 7);
                buttons[i].Size = new Size(76, 26);
                buttons[i].Click += clicks[i];
                pnlButtons.Controls.Add(buttons[i]);
            }
            // CreateNewReceiptPlan
            var pnlCenter = new PanelControl { Dock = DockStyle.Fill };
            pnlCenter.Controls.Add(this.GrdTreat);
            pnlCenter.Controls.Add(pnlInput);
            this.ClientSize = new Size(1100, 640);
            this.Controls.Add(pnlCenter);
            this.Controls.Add(grpDetail);
            this.Controls.Add(pnlLeft);
            this.Controls.Add(pnlButtons);
            this.Name = "CreateNewReceiptPlan";
            this.Text = "수납계획";
            this.Load += new EventHandler(this.CreateNewReceiptPlan_Load);
            this.FormClosing += new FormClosingEventHandler(this.CreateNewReceiptPlan_FormClosing);
            this.ResumeLayout(false);
        }

        private void TileViewColumnSet(TileViewColumn col, string field, int index)
        {
            col.FieldName = field;
            col.Visible = index >= 0;
            col.VisibleIndex = index;
            this.tileView1.Columns.Add(col);
        }

        private static void ColumnSet(DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn col, string field, string caption, int index)
        {
            col.FieldName = field;
            col.Caption = caption;
            col.Visible = index >= 0;
            col.VisibleIndex = index;
            view.Columns.Add(col);
        }

        private static void Place(Control parent, Control c, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, 22);
            parent.Controls.Add(c);
        }
    }
}
