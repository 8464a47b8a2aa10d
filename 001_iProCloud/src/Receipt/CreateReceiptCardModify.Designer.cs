using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using iProCloud.iProControl;

namespace iProCloud.Receipt
{
    public partial class CreateReceiptCardModify
    {
        /// <summary>
        /// 위: 카드 승인 정보(승인일, 승인번호, 카드번호, 카드종류, 승인금액)와 환자. 가운데: 나눌 수납 줄(grdReceipt). 아래: 버튼.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new PanelControl(); this.panelControl2 = new PanelControl(); this.panelControl3 = new PanelControl();
            this.DteReceipt = new DateEdit(); this.TxtReceiptID = new TextEdit(); this.labelControl6 = new LabelControl(); this.labelControl7 = new LabelControl();
            this.DtpReceiptDate = new ucDateTimePicker(); this.DtpConfirmDate = new ucDateTimePicker();
            this.textEdit1 = new TextEdit(); this.textEdit3 = new TextEdit(); this.textEdit4 = new TextEdit(); this.textEdit5 = new TextEdit(); this.textEdit7 = new TextEdit();
            this.textEdit8 = new TextEdit(); this.textEdit9 = new TextEdit(); this.textEdit43 = new TextEdit();
            this.txtConfirmNum = new TextEdit(); this.txtCardNumber = new TextEdit(); this.txtCardType = new TextEdit(); this.txtConfirmPrice = new TextEdit();
            this.txtPatientName = new TextEdit(); this.txtChartID = new TextEdit();
            this.BtnReceipt = new SimpleButton(); this.BtnClose = new SimpleButton(); this.BtnReceiptClose = new SimpleButton(); this.btnOpen = new SimpleButton(); this.BtnFamily = new SimpleButton();
            this.grdReceipt = new DevExpress.XtraGrid.GridControl(); this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridCboGubun = new RepositoryItemComboBox(); this.gridCboDCGubun = new RepositoryItemComboBox(); this.gridCboReceiptor = new RepositoryItemComboBox(); this.gridCboDoctor = new RepositoryItemComboBox();
            this.ReceiptPriceGrid = new RepositoryItemTextEdit(); this.PatientNameGrid = new RepositoryItemTextEdit();
            this.CardPriceGridMulti = new RepositoryItemButtonEdit(); this.CashPriceGridMulti = new RepositoryItemButtonEdit(); this.OnlinePriceGridMulti = new RepositoryItemButtonEdit();
            this.DiscountPriceGridMulti = new RepositoryItemButtonEdit(); this.AddBtnGrid = new RepositoryItemButtonEdit();
            this.ExceptCardGrid = new RepositoryItemButtonEdit(); this.ExceptCashGrid = new RepositoryItemButtonEdit(); this.ExceptOnlineGrid = new RepositoryItemButtonEdit();
            this.repositoryItemSpinEditDCRate = new RepositoryItemSpinEdit(); this.RepTreatDateGrid = new RepositoryItemDateEdit();
            this.LupCboDoctor = new RepositoryItemLookUpEdit(); this.LupCboReceiptor = new RepositoryItemLookUpEdit(); this.LupCboGubun = new RepositoryItemLookUpEdit(); this.LupCboDCGubun = new RepositoryItemLookUpEdit();
            this.conReceiptData = new ContextMenuStrip(this.components);
            this.내역추가ToolStripMenuItem = new ToolStripMenuItem(); this.내역삭제ToolStripMenuItem = new ToolStripMenuItem();
            this.SuspendLayout();
            // 위: 승인 정보
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 70;
            object[,] top = {
                { textEdit43, "승인일", 8, 6, 60 }, { DtpConfirmDate, null, 70, 6, 110 }, { textEdit1, "승인번호", 186, 6, 60 }, { txtConfirmNum, null, 248, 6, 100 },
                { textEdit8, "카드번호", 354, 6, 60 }, { txtCardNumber, null, 416, 6, 140 }, { textEdit3, "카드종류", 562, 6, 60 }, { txtCardType, null, 624, 6, 100 },
                { textEdit7, "승인금액", 8, 36, 60 }, { txtConfirmPrice, null, 70, 36, 110 }, { textEdit9, "환자", 186, 36, 60 }, { txtPatientName, null, 248, 36, 100 },
                { textEdit4, "차트번호", 354, 36, 60 }, { txtChartID, null, 416, 36, 100 }, { textEdit5, "수납일", 522, 36, 60 }, { DtpReceiptDate, null, 584, 36, 110 } };
            for (int i = 0; i < top.GetLength(0); i++)
            {
                var c = (Control)top[i, 0];
                c.Location = new Point((int)top[i, 2], (int)top[i, 3]);
                c.Size = new Size((int)top[i, 4], 22);
                if (top[i, 1] != null)
                {
                    c.Text = (string)top[i, 1];
                    ((TextEdit)c).Properties.ReadOnly = true;
                    c.TabStop = false;
                }
                this.panelControl1.Controls.Add(c);
            }
            // 가운데: 수납 줄
            this.conReceiptData.Items.AddRange(new ToolStripItem[] { this.내역추가ToolStripMenuItem, this.내역삭제ToolStripMenuItem });
            this.conReceiptData.Opening += new System.ComponentModel.CancelEventHandler(this.conReceiptData_Opening);
            this.내역추가ToolStripMenuItem.Text = "내역추가";
            this.내역추가ToolStripMenuItem.Click += new EventHandler(this.내역추가ToolStripMenuItem_Click);
            this.내역삭제ToolStripMenuItem.Text = "내역삭제";
            this.내역삭제ToolStripMenuItem.Click += new EventHandler(this.내역삭제ToolStripMenuItem_Click);
            this.panelControl2.Dock = DockStyle.Fill;
            this.grdReceipt.Dock = DockStyle.Fill;
            this.grdReceipt.MainView = this.gridView7;
            this.grdReceipt.ContextMenuStrip = this.conReceiptData;
            this.grdReceipt.RepositoryItems.AddRange(new RepositoryItem[] { gridCboGubun, gridCboDCGubun, gridCboReceiptor, gridCboDoctor, ReceiptPriceGrid, PatientNameGrid,
                CardPriceGridMulti, CashPriceGridMulti, OnlinePriceGridMulti, DiscountPriceGridMulti, AddBtnGrid, ExceptCardGrid, ExceptCashGrid, ExceptOnlineGrid,
                repositoryItemSpinEditDCRate, RepTreatDateGrid, LupCboDoctor, LupCboReceiptor, LupCboGubun, LupCboDCGubun });
            this.gridView7.GridControl = this.grdReceipt;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView7_CellValueChanging);
            this.gridView7.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView7_CellValueChanged);
            RepositoryItemButtonEdit[] buttons = { CardPriceGridMulti, CashPriceGridMulti, OnlinePriceGridMulti, DiscountPriceGridMulti, AddBtnGrid, ExceptCardGrid, ExceptCashGrid, ExceptOnlineGrid };
            DevExpress.XtraEditors.Controls.ButtonPressedEventHandler[] presses = { CardPriceGridMulti_ButtonClick, CashPriceGridMulti_ButtonClick, OnlinePriceGridMulti_ButtonClick,
                DiscountPriceGridMulti_ButtonClick, AddBtnGrid_ButtonClick, ExceptCardGrid_ButtonClick, ExceptCashGrid_ButtonClick, ExceptOnlineGrid_ButtonClick };
            KeyEventHandler[] keys = { CardPriceGridMulti_KeyDown, CashPriceGridMulti_KeyDown, OnlinePriceGridMulti_KeyDown, DiscountPriceGridMulti_KeyDown, null,
                ExceptCardGrid_KeyDown, ExceptCashGrid_KeyDown, ExceptOnlineGrid_KeyDown };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].ButtonClick += presses[i];
                if (keys[i] != null) buttons[i].KeyDown += keys[i];
            }
            this.repositoryItemSpinEditDCRate.KeyDown += new KeyEventHandler(this.repositoryItemSpinEditDCRate_KeyDown);
            this.PatientNameGrid.KeyDown += new KeyEventHandler(this.PatientNameGrid_KeyDown);
            this.PatientNameGrid.Leave += new EventHandler(this.PatientNameGrid_Leave);
            this.RepTreatDateGrid.EditValueChanged += new EventHandler(this.RepTreatDateGrid_EditValueChanged);
            foreach (RepositoryItemLookUpEdit lup in new[] { LupCboDoctor, LupCboReceiptor, LupCboGubun, LupCboDCGubun })
            {
                lup.DisplayMember = "CodeName";
                lup.ValueMember = "Code";
            }
            object[,] cols = {
                { gridColumn1 = new GridColumn(), "Add", "", 0, AddBtnGrid }, { ColChk = new GridColumn(), "Chk", "선택", -1, null },
                { gridColumn34 = new GridColumn(), "TreatDate", "진료일", 1, RepTreatDateGrid }, { colName = new GridColumn(), "PatientName", "환자", 2, PatientNameGrid },
                { colOriName = new GridColumn(), "OriName", "원환자", -1, null }, { colDoctorId = new GridColumn(), "DoctorID", "의사", 3, LupCboDoctor },
                { gridColumn24 = new GridColumn(), "Gubun", "구분", 4, LupCboGubun }, { colTreatPrice = new GridColumn(), "TreatPrice", "진료비", 5, ReceiptPriceGrid },
                { colCard = new GridColumn(), "CardPrice", "카드", 6, CardPriceGridMulti }, { colCash = new GridColumn(), "CashPrice", "현금", 7, CashPriceGridMulti },
                { colOnline = new GridColumn(), "OnlinePrice", "온라인", 8, OnlinePriceGridMulti }, { colDiscount = new GridColumn(), "DiscountPrice", "할인", 9, DiscountPriceGridMulti },
                { colDiscountRate = new GridColumn(), "DiscountRate", "할인율", 10, repositoryItemSpinEditDCRate }, { colDCGubun = new GridColumn(), "DCGubun", "할인구분", 11, LupCboDCGubun },
                { colReceiptor = new GridColumn(), "Receiptor", "수납자", 12, LupCboReceiptor }, { colExceptCard = new GridColumn(), "ExceptCard", "카드제외", 13, ExceptCardGrid },
                { colExceptCash = new GridColumn(), "ExceptCash", "현금제외", 14, ExceptCashGrid }, { colExceptOnline = new GridColumn(), "ExceptOnline", "온라인제외", 15, ExceptOnlineGrid },
                { colCardFeePrice = new GridColumn(), "CardFeePrice", "카드수수료", 16, null }, { gridColumn59 = new GridColumn(), "DiscountGubun", "DiscountGubun", -1, null },
                { colReceiptGubun = new GridColumn(), "ReceiptCode", "ReceiptCode", -1, null }, { colID = new GridColumn(), "ID", "ID", -1, null },
                { gridColumn17 = new GridColumn(), "ReceiptKey", "ReceiptKey", -1, null }, { gridColumn2 = new GridColumn(), "CreditReceiptID", "CreditReceiptID", -1, null },
                { gridColumn3 = new GridColumn(), "ReceiptDate", "ReceiptDate", -1, null }, { gridColumn4 = new GridColumn(), "TAX", "TAX", -1, null },
                { gridColumn6 = new GridColumn(), "AUD", "AUD", -1, null } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = (GridColumn)cols[i, 0];
                col.FieldName = (string)cols[i, 1];
                col.Caption = (string)cols[i, 2];
                col.Visible = (int)cols[i, 3] >= 0;
                col.VisibleIndex = (int)cols[i, 3];
                if (cols[i, 4] != null) col.ColumnEdit = (RepositoryItem)cols[i, 4];
                this.gridView7.Columns.Add(col);
            }
            this.panelControl2.Controls.Add(this.grdReceipt);
            // 아래: 찾기와 버튼
            this.panelControl3.Dock = DockStyle.Bottom;
            this.panelControl3.Height = 40;
            this.labelControl6.Text = "수납일";
            this.labelControl6.Location = new Point(8, 12);
            this.DteReceipt.Location = new Point(50, 9);
            this.DteReceipt.Size = new Size(110, 22);
            this.labelControl7.Text = "수납번호";
            this.labelControl7.Location = new Point(166, 12);
            this.TxtReceiptID.Location = new Point(220, 9);
            this.TxtReceiptID.Size = new Size(90, 22);
            this.panelControl3.Controls.AddRange(new Control[] { labelControl6, DteReceipt, labelControl7, TxtReceiptID });
            SimpleButton[] bottoms = { btnOpen, BtnFamily, BtnReceipt, BtnReceiptClose, BtnClose };
            string[] texts = { "조회", "가족", "저장", "저장 후 닫기", "닫기" };
            EventHandler[] clicks = { btnOpen_Click, BtnFamily_Click, BtnReceipt_Click, BtnReceiptClose_Click, BtnClose_Click };
            for (int i = 0; i < bottoms.Length; i++)
            {
                bottoms[i].Text = texts[i];
                bottoms[i].Location = new Point(i < 2 ? 316 + i * 70 : 560 + (i - 2) * 90, 7);
                bottoms[i].Size = new Size(i < 2 ? 64 : 86, 26);
                bottoms[i].Click += clicks[i];
                this.panelControl3.Controls.Add(bottoms[i]);
            }
            // CreateReceiptCardModify
            this.ClientSize = new Size(1000, 520);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateReceiptCardModify";
            this.Text = "카드변경";
            this.ResumeLayout(false);
        }
    }
}
