/*
 * Builds the prescription window in code, placing each control at fixed coordinates through small
 * helpers. Grid columns come from tables: cols[0..19] go to the items grid and cols[20..22] to the
 * history grid. cols[23..25] are only hidden and never added to a view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace iProCloud.GALRERIAPopUp
{
    public partial class CreatePrescription
    {
        /// <summary>
        /// 위: 환자, 처방 구분/의사/순번, 상병. 왼쪽: 지난 처방(grdPrescriptionHistory)과 메모. 가운데: 처방 묶음 버튼(FlpButtonsContainer),
        /// 처방 내역(grdPrescriptionItems)과 투약량/횟수/일수 입력. 아래: 저장, 출력, 삭제 버튼.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new PanelControl(); this.panelControl2 = new PanelControl(); this.panelControl3 = new PanelControl();
            this.panelControl4 = new PanelControl(); this.panelControl5 = new PanelControl(); this.panelControl6 = new PanelControl();
            this.groupControl1 = new GroupControl(); this.groupControl2 = new GroupControl(); this.groupControl3 = new GroupControl();
            this.groupControl4 = new GroupControl(); this.groupControl5 = new GroupControl();
            this.PanTreatNumBG = new Panel();
            this.FlpButtonsContainer = new FlowLayoutPanel();
            this.textEdit1 = new TextEdit(); this.textEdit2 = new TextEdit(); this.textEdit3 = new TextEdit(); this.textEdit7 = new TextEdit(); this.textEdit10 = new TextEdit();
            this.TxtSeq = new TextEdit(); this.TxtDateSeq = new TextEdit();
            this.TxtDCode = new TextEdit(); this.TxtDName = new TextEdit(); this.TxtDCode2 = new TextEdit(); this.TxtDName2 = new TextEdit();
            this.CboPresTreatDiv = new iProControl.ucCombo(); this.CboTreatDoctor = new iProControl.ucDoctorCombo(); this.CboMedi = new iProControl.ucCombo();
            this.lblPatientName = new LabelControl(); this.lblPatientInfo = new LabelControl(); this.labelControl1 = new LabelControl(); this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl(); this.labelControl5 = new LabelControl(); this.LblPrintTime = new LabelControl();
            this.lblSearchD = new LabelControl(); this.lblSearchD2 = new LabelControl();
            this.ChkDisease = new CheckEdit(); this.ChkAppPre = new CheckEdit(); this.ChkPreg = new CheckEdit(); this.ChkNonFace = new CheckEdit();
            this.memoAlert = new MemoEdit(); this.MemoEdit = new MemoEdit();
            this.SpiOneTimeMediDose = new SpinEdit(); this.SpiCnt = new SpinEdit(); this.SpiTotoal = new SpinEdit(); this.SpiTerm = new SpinEdit();
            this.btnSetting = new SimpleButton(); this.BtnBundleConfig = new SimpleButton(); this.btnMemo = new SimpleButton(); this.btnSearchMedi = new SimpleButton();
            this.BtnAll = new SimpleButton(); this.BtnPreview = new SimpleButton(); this.BtnExit = new SimpleButton(); this.BtnPresSave = new SimpleButton();
            this.BtnPrint = new SimpleButton(); this.btnEngPrint = new SimpleButton(); this.btnPatientPrint = new SimpleButton(); this.BtnPresDelete = new SimpleButton();
            this.btnSeq1 = new Button(); this.btnSeq2 = new Button(); this.btnSeq3 = new Button(); this.btnSeq4 = new Button(); this.btnSeq5 = new Button(); this.btnSeq6 = new Button();
            this.grdPrescriptionItems = new DevExpress.XtraGrid.GridControl(); this.grdPrescriptionItemsView = new GridView();
            this.grdPrescriptionHistory = new DevExpress.XtraGrid.GridControl(); this.grdPrescriptionHistoryView = new GridView();
            this.repMediPayDiv = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contTreat = new ContextMenuStrip(this.components);
            this.내역추가ToolStripMenuItem = new ToolStripMenuItem(); this.내역변경ToolStripMenuItem = new ToolStripMenuItem(); this.내역삭제ToolStripMenuItem = new ToolStripMenuItem();
            GridColumn[] cols = { gridColumn1 = new GridColumn(), gridColumn2 = new GridColumn(), gridColumn3 = new GridColumn(), gridColumn4 = new GridColumn(), gridColumn5 = new GridColumn(),
                gridColumn6 = new GridColumn(), gridColumn7 = new GridColumn(), gridColumn8 = new GridColumn(), gridColumn9 = new GridColumn(), gridColumn10 = new GridColumn(),
                gridColumn11 = new GridColumn(), gridColumn12 = new GridColumn(), gridColumn13 = new GridColumn(), gridColumn14 = new GridColumn(), gridColumn15 = new GridColumn(),
                gridColumn16 = new GridColumn(), gridColumn17 = new GridColumn(), gridColumn18 = new GridColumn(), gridColumn19 = new GridColumn(), gridColumn20 = new GridColumn(),
                gridColumn21 = new GridColumn(), gridColumn22 = new GridColumn(), gridColumn23 = new GridColumn(), gridColumn24 = new GridColumn(), gridColumn25 = new GridColumn(),
                gridColumn26 = new GridColumn() };
            this.SuspendLayout();
            // 위: 환자와 처방 정보
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 92;
            this.lblPatientName.Location = new Point(8, 8);
            this.lblPatientInfo.Location = new Point(120, 8);
            mfnCaption(this.textEdit1, "처방구분", 8, 32);
            mfnPlace(this.CboPresTreatDiv, 68, 32, 100);
            this.CboPresTreatDiv.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.CboPresTreatDiv_DTComboSelectedValue);
            mfnCaption(this.textEdit3, "처방의", 172, 32);
            mfnPlace(this.CboTreatDoctor, 232, 32, 110);
            this.CboTreatDoctor.DTComboSelectedValue += new iProControl.ucDoctorCombo.ComboBoxEventHandler(this.CboTreatDoctor_DTComboSelectedValue);
            mfnCaption(this.textEdit2, "교부번호", 346, 32);
            mfnPlace(this.TxtDateSeq, 406, 32, 80);
            mfnPlace(this.TxtSeq, 490, 32, 60);
            this.TxtSeq.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.TxtSeq_EditValueChanging);
            this.PanTreatNumBG.Location = new Point(556, 30);
            this.PanTreatNumBG.Size = new Size(200, 26);
            Button[] seqs = { btnSeq1, btnSeq2, btnSeq3, btnSeq4, btnSeq5, btnSeq6 };
            EventHandler[] seqClicks = { btnSeq1_Click, btnSeq2_Click, btnSeq3_Click, btnSeq4_Click, btnSeq5_Click, btnSeq6_Click };
            for (int i = 0; i < seqs.Length; i++)
            {
                seqs[i].Location = new Point(1 + i * 30, 1);
                seqs[i].Size = new Size(28, 24);
                seqs[i].Text = (i + 1).ToString();
                seqs[i].Click += seqClicks[i];
                this.PanTreatNumBG.Controls.Add(seqs[i]);
            }
            mfnCaption(this.textEdit7, "상병", 8, 60);
            mfnPlace(this.TxtDCode, 68, 60, 70);
            mfnPlace(this.TxtDName, 142, 60, 160);
            this.TxtDName.Click += new EventHandler(this.TxtDName_Click);
            this.TxtDName.KeyDown += new KeyEventHandler(this.TxtDName_KeyDown);
            this.lblSearchD.Location = new Point(306, 63);
            this.lblSearchD.Text = "검색";
            this.lblSearchD.Click += new EventHandler(this.lblSearchD_Click);
            mfnCaption(this.textEdit10, "부상병", 346, 60);
            mfnPlace(this.TxtDCode2, 406, 60, 70);
            mfnPlace(this.TxtDName2, 480, 60, 160);
            this.TxtDName2.Click += new EventHandler(this.TxtDName2_Click);
            this.TxtDName2.KeyDown += new KeyEventHandler(this.TxtDName2_KeyDown);
            this.lblSearchD2.Location = new Point(644, 63);
            this.lblSearchD2.Text = "검색";
            this.lblSearchD2.Click += new EventHandler(this.lblSearchD2_Click);
            CheckEdit[] checks = { ChkDisease, ChkAppPre, ChkPreg, ChkNonFace };
            string[] checkTexts = { "상병기재", "앱처방", "임부", "비대면" };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Text = checkTexts[i];
                mfnPlace(checks[i], 690 + (i % 2) * 80, 32 + (i / 2) * 28, 78);
            }
            this.panelControl1.Controls.AddRange(new Control[] { lblPatientName, lblPatientInfo, textEdit1, CboPresTreatDiv, textEdit3, CboTreatDoctor, textEdit2, TxtDateSeq, TxtSeq,
                PanTreatNumBG, textEdit7, TxtDCode, TxtDName, lblSearchD, textEdit10, TxtDCode2, TxtDName2, lblSearchD2, ChkDisease, ChkAppPre, ChkPreg, ChkNonFace });
            // 왼쪽: 지난 처방과 메모
            this.panelControl2.Dock = DockStyle.Left;
            this.panelControl2.Width = 220;
            this.groupControl2.Text = "지난 처방";
            this.groupControl2.Dock = DockStyle.Fill;
            this.grdPrescriptionHistory.Dock = DockStyle.Fill;
            this.grdPrescriptionHistory.MainView = this.grdPrescriptionHistoryView;
            this.grdPrescriptionHistoryView.GridControl = this.grdPrescriptionHistory;
            this.grdPrescriptionHistoryView.OptionsBehavior.Editable = false;
            this.grdPrescriptionHistoryView.OptionsView.ShowGroupPanel = false;
            this.grdPrescriptionHistoryView.DoubleClick += new EventHandler(this.grdPrescriptionHistoryView_DoubleClick);
            this.groupControl2.Controls.Add(this.grdPrescriptionHistory);
            this.groupControl5.Text = "메모";
            this.groupControl5.Dock = DockStyle.Bottom;
            this.groupControl5.Height = 130;
            this.MemoEdit.Dock = DockStyle.Fill;
            this.btnMemo.Dock = DockStyle.Bottom;
            this.btnMemo.Text = "메모 저장";
            this.btnMemo.Click += new EventHandler(this.btnMemo_Click);
            this.groupControl5.Controls.Add(this.MemoEdit);
            this.groupControl5.Controls.Add(this.btnMemo);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.groupControl5);
            // 가운데 위: 묶음 버튼
            this.groupControl1.Text = "처방 묶음";
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Height = 110;
            this.FlpButtonsContainer.Dock = DockStyle.Fill;
            this.FlpButtonsContainer.AutoScroll = true;
            this.FlpButtonsContainer.MouseEnter += new EventHandler(this.FlpButtonsContainer_MouseEnter);
            this.FlpButtonsContainer.MouseWheel += new MouseEventHandler(this.FlpButtonsContainer_MouseWheel);
            this.BtnBundleConfig.Dock = DockStyle.Right;
            this.BtnBundleConfig.Width = 70;
            this.BtnBundleConfig.Text = "묶음설정";
            this.BtnBundleConfig.Click += new EventHandler(this.BtnBundleConfig_Click);
            this.groupControl1.Controls.Add(this.FlpButtonsContainer);
            this.groupControl1.Controls.Add(this.BtnBundleConfig);
            // 가운데: 약품 입력 줄
            this.panelControl3.Dock = DockStyle.Top;
            this.panelControl3.Height = 34;
            mfnPlace(this.CboMedi, 6, 6, 200);
            this.CboMedi.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.CboMedi_DTComboSelectedValue);
            this.btnSearchMedi.Text = "약품검색";
            mfnPlace(this.btnSearchMedi, 210, 5, 70);
            this.btnSearchMedi.Click += new EventHandler(this.btnSearchMedi_Click);
            this.labelControl1.Text = "1회량";
            this.labelControl1.Location = new Point(290, 9);
            mfnPlace(this.SpiOneTimeMediDose, 326, 6, 60);
            this.SpiOneTimeMediDose.EditValueChanged += new EventHandler(this.SpiOneTimeMediDose_EditValueChanged);
            this.labelControl2.Text = "횟수";
            this.labelControl2.Location = new Point(392, 9);
            mfnPlace(this.SpiCnt, 420, 6, 50);
            this.SpiCnt.EditValueChanged += new EventHandler(this.SpiCnt_EditValueChanged);
            this.labelControl3.Text = "일수";
            this.labelControl3.Location = new Point(476, 9);
            mfnPlace(this.SpiTotoal, 504, 6, 50);
            this.SpiTotoal.EditValueChanged += new EventHandler(this.SpiTotoal_EditValueChanged);
            this.labelControl5.Text = "간격";
            this.labelControl5.Location = new Point(560, 9);
            mfnPlace(this.SpiTerm, 588, 6, 50);
            this.BtnAll.Text = "전체적용";
            mfnPlace(this.BtnAll, 644, 5, 70);
            this.BtnAll.Click += new EventHandler(this.BtnAll_Click);
            this.btnSetting.Text = "설정";
            mfnPlace(this.btnSetting, 718, 5, 50);
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            this.panelControl3.Controls.AddRange(new Control[] { CboMedi, btnSearchMedi, labelControl1, SpiOneTimeMediDose, labelControl2, SpiCnt, labelControl3, SpiTotoal,
                labelControl5, SpiTerm, BtnAll, btnSetting });
            // 가운데: 처방 내역
            this.groupControl3.Text = "처방 내역";
            this.groupControl3.Dock = DockStyle.Fill;
            this.contTreat.Items.AddRange(new ToolStripItem[] { this.내역추가ToolStripMenuItem, this.내역변경ToolStripMenuItem, this.내역삭제ToolStripMenuItem });
            this.내역추가ToolStripMenuItem.Text = "내역추가";
            this.내역추가ToolStripMenuItem.Click += new EventHandler(this.내역추가ToolStripMenuItem_Click);
            this.내역변경ToolStripMenuItem.Text = "내역변경";
            this.내역변경ToolStripMenuItem.Click += new EventHandler(this.내역변경ToolStripMenuItem_Click);
            this.내역삭제ToolStripMenuItem.Text = "내역삭제";
            this.내역삭제ToolStripMenuItem.Click += new EventHandler(this.내역삭제ToolStripMenuItem_Click);
            this.grdPrescriptionItems.Dock = DockStyle.Fill;
            this.grdPrescriptionItems.MainView = this.grdPrescriptionItemsView;
            this.grdPrescriptionItems.ContextMenuStrip = this.contTreat;
            this.grdPrescriptionItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repMediPayDiv, this.repositoryItemSpinEdit1, this.repositoryItemCheckEdit1 });
            this.grdPrescriptionItemsView.GridControl = this.grdPrescriptionItems;
            this.grdPrescriptionItemsView.OptionsView.ShowGroupPanel = false;
            this.grdPrescriptionItemsView.Click += new EventHandler(this.grdPrescriptionItemsView_Click);
            this.grdPrescriptionItemsView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.grdPrescriptionItemsView_PopupMenuShowing);
            this.repMediPayDiv.DisplayMember = "CodeName";
            this.repMediPayDiv.ValueMember = "Code";
            this.repMediPayDiv.EditValueChanged += new EventHandler(this.repMediPayDiv_EditValueChanged);
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 처방 내역 열 (보이는 것은 VisibleIndex 0 이상)
            object[,] items = {
                { "Code", "코드", 0, null }, { "CodeName", "약품명", 1, null }, { "OneTimeMediDose", "1회량", 2, repositoryItemSpinEdit1 }, { "Count", "횟수", 3, repositoryItemSpinEdit1 },
                { "Days", "일수", 4, repositoryItemSpinEdit1 }, { "Usage", "용법", 5, null }, { "MediPayDiv", "급여", 6, repMediPayDiv }, { "PRN", "PRN", 7, repositoryItemCheckEdit1 },
                { "DurYn", "DUR", 8, null }, { "MajorComponent", "성분", 9, null }, { "Gubun", "Gubun", -1, null }, { "PCode", "PCode", -1, null }, { "PNote", "PNote", -1, null },
                { "AUD", "AUD", -1, null }, { "GroupID", "GroupID", -1, null }, { "ListIndex", "ListIndex", -1, null }, { "PresID", "PresID", -1, null }, { "CodeDiv", "CodeDiv", -1, null },
                { "Name", "Name", -1, null }, { "TotalDays", "TotalDays", -1, null } };
            for (int i = 0; i < items.GetLength(0); i++)
                mfnColumn(this.grdPrescriptionItemsView, cols[i], (string)items[i, 0], (string)items[i, 1], (int)items[i, 2], items[i, 3] as DevExpress.XtraEditors.Repository.RepositoryItem);
            string[,] hist = { { "TreatDate", "진료일" }, { "GroupName", "처방" }, { "Seq", "순번" } };
            for (int i = 0; i < 3; i++)
                mfnColumn(this.grdPrescriptionHistoryView, cols[20 + i], hist[i, 0], hist[i, 1], i, null);
            for (int i = 23; i < cols.Length; i++) cols[i].Visible = false;
            this.groupControl3.Controls.Add(this.grdPrescriptionItems);
            // 오른쪽: 경고
            this.groupControl4.Text = "알림";
            this.groupControl4.Dock = DockStyle.Right;
            this.groupControl4.Width = 180;
            this.memoAlert.Dock = DockStyle.Fill;
            this.memoAlert.Properties.ReadOnly = true;
            this.groupControl4.Controls.Add(this.memoAlert);
            // 아래: 버튼
            this.panelControl4.Dock = DockStyle.Bottom;
            this.panelControl4.Height = 40;
            this.LblPrintTime.Location = new Point(8, 13);
            this.panelControl4.Controls.Add(this.LblPrintTime);
            SimpleButton[] bottoms = { BtnPresSave, BtnPresDelete, BtnPreview, BtnPrint, btnPatientPrint, btnEngPrint, BtnExit };
            string[] bottomTexts = { "저장", "삭제", "미리보기", "약국용 출력", "환자용 출력", "영문", "닫기" };
            EventHandler[] bottomClicks = { BtnPresSave_Click, BtnPresDelete_Click, BtnPreview_Click, BtnPrint_Click, btnPatientPrint_Click, btnEngPrint_Click, BtnExit_Click };
            for (int i = 0; i < bottoms.Length; i++)
            {
                bottoms[i].Text = bottomTexts[i];
                bottoms[i].Location = new Point(380 + i * 80, 7);
                bottoms[i].Size = new Size(76, 26);
                bottoms[i].Click += bottomClicks[i];
                this.panelControl4.Controls.Add(bottoms[i]);
            }
            // 가운데 묶음
            this.panelControl5.Dock = DockStyle.Fill;
            this.panelControl5.Controls.Add(this.groupControl3);
            this.panelControl5.Controls.Add(this.groupControl4);
            this.panelControl5.Controls.Add(this.panelControl3);
            this.panelControl5.Controls.Add(this.groupControl1);
            this.panelControl6.Dock = DockStyle.Fill;
            this.panelControl6.Controls.Add(this.panelControl5);
            this.panelControl6.Controls.Add(this.panelControl2);
            // CreatePrescription
            this.ClientSize = new Size(1000, 700);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreatePrescription";
            this.Text = "처방전";
            this.Load += new EventHandler(this.CreatePrescription_Load);
            this.Shown += new EventHandler(this.CreatePrescription_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Turns a TextEdit into a fixed caption that is read-only, skipped by Tab and 58 wide.
        /// </summary>
        private static void mfnCaption(TextEdit txt, string text, int x, int y)
        {
            txt.Text = text;
            txt.Properties.ReadOnly = true;
            txt.TabStop = false;
            mfnPlace(txt, x, y, 58);
        }

        private static void mfnPlace(Control c, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, 22);
        }

        /// <summary>
        /// A negative index hides the column, but the column is still added to the view.
        /// </summary>
        private static void mfnColumn(GridView view, GridColumn col, string field, string caption, int index, DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            col.FieldName = field;
            col.Caption = caption;
            col.Visible = index >= 0;
            col.VisibleIndex = index;
            if (edit != null) col.ColumnEdit = edit;
            view.Columns.Add(col);
        }
    }
}
