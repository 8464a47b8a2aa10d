using System;
using System.Drawing;
using System.Windows.Forms;

namespace iProCloud.iProControl.GalreriaControl
{
    public partial class GALRERIA_TreatDetail
    {
        /// <summary>
        /// 위(pnlNum): 번호 버튼 줄, 이동 버튼 줄, 의사/진료과, 상병, 내역설명, 특정내역(메모) 줄. 아래(pnlList): 진료 내역 그리드.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlNum = new Panel();
            this.pnlList = new Panel();
            this.pnlTop0 = new Panel();
            this.pnlTop1 = new Panel();
            this.pnlTop2 = new Panel();
            this.pnlTop3 = new Panel();
            this.pnlTop4 = new Panel();
            this.pnlTop5 = new Panel();
            this.pnlPrice = new Panel();
            this.panel3 = new Panel();
            this.PanTreatNumBG = new Panel();
            this.hScrollBar2 = new DevExpress.XtraEditors.HScrollBar();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.txtTreatNote = new DevExpress.XtraEditors.TextEdit();
            this.TxtNote = new DevExpress.XtraEditors.MemoEdit();
            this.CboTreatDept = new ucCombo();
            this.CboTreatDoctor = new ucDoctorCombo();
            this.btnDCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrePrescription = new DevExpress.XtraEditors.SimpleButton();
            this.btnRootUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnRootDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnXrayUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnXrayDown = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnesUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnesDown = new DevExpress.XtraEditors.SimpleButton();
            this.grdDisease = new DevExpress.XtraGrid.GridControl();
            this.grdDiseaseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodeDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grdTreatItems = new DevExpress.XtraGrid.GridControl();
            this.grdTreatItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.contTreat = new ContextMenuStrip(this.components);
            this.내역추가ToolStripMenuItem = new ToolStripMenuItem();
            this.내역변경ToolStripMenuItem = new ToolStripMenuItem();
            this.내역삭제ToolStripMenuItem = new ToolStripMenuItem();
            this.진찰료추가ToolStripMenuItem = new ToolStripMenuItem();
            this.비급여적용ToolStripMenuItem = new ToolStripMenuItem();
            this.재료대변경ToolStripMenuItem = new ToolStripMenuItem();
            this.contNum = new ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.contDCode = new ContextMenuStrip(this.components);
            this.상병추가ToolStripMenuItem = new ToolStripMenuItem();
            this.상병변경ToolStripMenuItem = new ToolStripMenuItem();
            this.상병삭제toolStripMenuItem = new ToolStripMenuItem();
            this.TtcCalendar = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // menus
            this.contTreat.Items.AddRange(new ToolStripItem[] { this.내역추가ToolStripMenuItem, this.내역변경ToolStripMenuItem, this.내역삭제ToolStripMenuItem,
                this.진찰료추가ToolStripMenuItem, this.비급여적용ToolStripMenuItem, this.재료대변경ToolStripMenuItem });
            this.내역추가ToolStripMenuItem.Text = "내역추가";
            this.내역추가ToolStripMenuItem.Click += new EventHandler(this.내역추가ToolStripMenuItem_Click);
            this.내역변경ToolStripMenuItem.Text = "내역변경";
            this.내역변경ToolStripMenuItem.Click += new EventHandler(this.내역변경ToolStripMenuItem_Click);
            this.내역삭제ToolStripMenuItem.Text = "내역삭제";
            this.내역삭제ToolStripMenuItem.Click += new EventHandler(this.내역삭제ToolStripMenuItem_Click);
            this.진찰료추가ToolStripMenuItem.Text = "진찰료추가";
            this.진찰료추가ToolStripMenuItem.Click += new EventHandler(this.진찰료추가ToolStripMenuItem_Click);
            this.비급여적용ToolStripMenuItem.Text = "비급여적용";
            this.비급여적용ToolStripMenuItem.Click += new EventHandler(this.비급여적용ToolStripMenuItem_Click);
            this.재료대변경ToolStripMenuItem.Text = "재료대변경";
            this.재료대변경ToolStripMenuItem.Click += new EventHandler(this.재료대변경ToolStripMenuItem_Click);
            this.contNum.Items.Add(this.toolStripMenuItem2);
            this.toolStripMenuItem2.Text = "번호삭제";
            this.toolStripMenuItem2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            this.contDCode.Items.AddRange(new ToolStripItem[] { this.상병추가ToolStripMenuItem, this.상병변경ToolStripMenuItem, this.상병삭제toolStripMenuItem });
            this.contDCode.Opening += new System.ComponentModel.CancelEventHandler(this.contDCode_Opening);
            this.상병추가ToolStripMenuItem.Text = "상병추가";
            this.상병추가ToolStripMenuItem.Click += new EventHandler(this.상병추가ToolStripMenuItem_Click);
            this.상병변경ToolStripMenuItem.Text = "상병변경";
            this.상병변경ToolStripMenuItem.Click += new EventHandler(this.상병변경ToolStripMenuItem_Click);
            this.상병삭제toolStripMenuItem.Text = "상병삭제";
            this.상병삭제toolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem1_Click);
            this.TtcCalendar.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.TtcCalendar_GetActiveObjectInfo);
            // 번호 버튼 줄
            this.pnlTop0.Dock = DockStyle.Top;
            this.pnlTop0.Height = 28;
            this.pnlTop0.Controls.Add(this.PanTreatNumBG);
            this.pnlTop0.Controls.Add(this.btnPrePrescription);
            this.PanTreatNumBG.Dock = DockStyle.Fill;
            this.PanTreatNumBG.ContextMenuStrip = this.contNum;
            this.hScrollBar2.Dock = DockStyle.Bottom;
            this.hScrollBar2.Visible = false;
            this.PanTreatNumBG.Controls.Add(this.hScrollBar2);
            this.btnPrePrescription.Dock = DockStyle.Right;
            this.btnPrePrescription.Width = 70;
            this.btnPrePrescription.Text = "전처방";
            this.btnPrePrescription.Click += new EventHandler(this.btnPrePrescription_Click);
            // 이동 버튼 줄
            this.pnlTop1.Dock = DockStyle.Top;
            this.pnlTop1.Height = 28;
            this.pnlTop1.Padding = new Padding(4, 2, 10, 2);
            DevExpress.XtraEditors.SimpleButton[] moves = { this.btnRootUp, this.btnRootDown, this.btnXrayUp, this.btnXrayDown, this.btnAnesUp, this.btnAnesDown };
            string[] names = { "btnRootUp", "btnRootDown", "btnXrayUp", "btnXrayDown", "btnAnesUp", "btnAnesDown" };
            string[] texts = { "처치▲", "처치▼", "방사선▲", "방사선▼", "마취▲", "마취▼" };
            for (int i = 0; i < moves.Length; i++)
            {
                moves[i].Name = names[i];
                moves[i].Text = texts[i];
                moves[i].Tag = i % 2 == 0 ? "Up" : "Down";
                moves[i].Location = new Point(4 + i * 62, 2);
                moves[i].Size = new Size(60, 24);
                moves[i].Click += new EventHandler(this.btnUpDown_Click);
                this.pnlTop1.Controls.Add(moves[i]);
            }
            // 의사, 진료과
            this.pnlTop2.Dock = DockStyle.Top;
            this.pnlTop2.Height = 26;
            this.pnlTop2.Padding = new Padding(4, 1, 10, 1);
            mfnCaption(this.textEdit1, "담당의", 4, 2);
            this.CboTreatDoctor.Location = new Point(64, 2);
            this.CboTreatDoctor.Size = new Size(120, 22);
            this.CboTreatDoctor.DTComboSelectedValue += new ucDoctorCombo.ComboBoxEventHandler(this.CboTreatDoctor_DTComboSelectedValue);
            mfnCaption(this.textEdit6, "진료과", 188, 2);
            this.CboTreatDept.Location = new Point(248, 2);
            this.CboTreatDept.Size = new Size(120, 22);
            this.CboTreatDept.ComboTextEdit = false;
            this.CboTreatDept.DTComboSelectedValue += new ucCombo.ComboBoxEventHandler(this.CboTreatDept_DTComboSelectedValue);
            this.pnlTop2.Controls.AddRange(new Control[] { this.textEdit1, this.CboTreatDoctor, this.textEdit6, this.CboTreatDept });
            // 상병
            this.pnlTop3.Dock = DockStyle.Top;
            this.pnlTop3.Height = 70;
            this.pnlTop3.Padding = new Padding(4, 2, 10, 1);
            mfnCaption(this.textEdit2, "상병", 4, 2);
            this.btnDCode.Location = new Point(4, 26);
            this.btnDCode.Size = new Size(56, 24);
            this.btnDCode.Text = "상병";
            this.btnDCode.Click += new EventHandler(this.btnDCode_Click);
            this.grdDisease.Location = new Point(64, 2);
            this.grdDisease.Size = new Size(304, 66);
            this.grdDisease.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grdDisease.MainView = this.grdDiseaseView;
            this.grdDisease.ContextMenuStrip = this.contDCode;
            this.grdDisease.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemButtonEdit1 });
            this.grdDiseaseView.GridControl = this.grdDisease;
            this.grdDiseaseView.OptionsView.ShowGroupPanel = false;
            this.grdDiseaseView.OptionsView.ShowColumnHeaders = false;
            this.grdDiseaseView.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grdDiseaseView_RowUpdated);
            this.grdDiseaseView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdDiseaseView_PopupMenuShowing);
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "2";
            this.repositoryItemCheckEdit1.CheckedChanged += new EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            mfnColumn(this.grdDiseaseView, this.gridColumn5, "DiseaseKind", "주", 0, 30, this.repositoryItemCheckEdit1);
            mfnColumn(this.grdDiseaseView, this.gridColumn14, "DCode", "상병", 1, 70, null);
            mfnColumn(this.grdDiseaseView, this.gridColumn22, "CodeName", "상병명", 2, 150, null);
            mfnColumn(this.grdDiseaseView, this.colDCodeDel, "Del", "삭제", 3, 68, this.repositoryItemButtonEdit1);
            mfnColumn(this.grdDiseaseView, this.gridColumn23, "Num", "Num", -1, 0, null);
            mfnColumn(this.grdDiseaseView, this.gridColumn16, "Seq", "Seq", -1, 0, null);
            mfnColumn(this.grdDiseaseView, this.gridColumn17, "AUD", "AUD", -1, 0, null);
            this.pnlTop3.Controls.AddRange(new Control[] { this.textEdit2, this.btnDCode, this.grdDisease });
            // 내역설명
            this.pnlTop4.Dock = DockStyle.Top;
            this.pnlTop4.Height = 26;
            this.pnlTop4.Padding = new Padding(4, 1, 10, 1);
            mfnCaption(this.textEdit3, "내역설명", 4, 2);
            this.txtTreatNote.Location = new Point(64, 2);
            this.txtTreatNote.Size = new Size(244, 22);
            this.txtTreatNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTreatNote.Leave += new EventHandler(this.txtTreatNote_Leave);
            this.txtTreatNote.KeyDown += new KeyEventHandler(this.txtTreatNote_KeyDown);
            this.txtTreatNote.DoubleClick += new EventHandler(this.txtTreatNote_DoubleClick);
            this.btnSearchNote.Location = new Point(312, 1);
            this.btnSearchNote.Size = new Size(56, 24);
            this.btnSearchNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearchNote.Text = "검색";
            this.btnSearchNote.Click += new EventHandler(this.btnSearchNote_Click);
            this.pnlTop4.Controls.AddRange(new Control[] { this.textEdit3, this.txtTreatNote, this.btnSearchNote });
            // 특정내역(메모)
            this.pnlTop5.Dock = DockStyle.Top;
            this.pnlTop5.Height = 50;
            this.pnlTop5.Padding = new Padding(4, 1, 10, 1);
            mfnCaption(this.textEdit5, "특정내역", 4, 2);
            this.TxtNote.Location = new Point(64, 2);
            this.TxtNote.Size = new Size(244, 46);
            this.TxtNote.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TxtNote.KeyDown += new KeyEventHandler(this.TxtNote_KeyDown);
            this.TxtNote.Leave += new EventHandler(this.TxtNote_Leave);
            this.TxtNote.DoubleClick += new EventHandler(this.TxtNote_DoubleClick);
            this.btnSaveNote.Location = new Point(312, 1);
            this.btnSaveNote.Size = new Size(56, 22);
            this.btnSaveNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSaveNote.Text = "저장";
            this.btnSaveNote.Click += new EventHandler(this.btnSaveNote_Click);
            this.btnDelNote.Location = new Point(312, 25);
            this.btnDelNote.Size = new Size(56, 22);
            this.btnDelNote.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelNote.Text = "삭제";
            this.btnDelNote.Click += new EventHandler(this.btnDelNote_Click);
            this.pnlTop5.Controls.AddRange(new Control[] { this.textEdit5, this.TxtNote, this.btnSaveNote, this.btnDelNote });
            // 위쪽 묶음 (Dock Top은 나중에 더한 것이 위로 간다)
            this.pnlNum.Dock = DockStyle.Top;
            this.pnlNum.Height = 232;
            this.pnlNum.Paint += new PaintEventHandler(this.pnlNum_Paint);
            this.pnlNum.Controls.AddRange(new Control[] { this.pnlTop5, this.pnlTop4, this.pnlTop3, this.pnlTop2, this.pnlTop1, this.pnlTop0 });
            // 진료 내역
            this.grdTreatItems.Dock = DockStyle.Fill;
            this.grdTreatItems.MainView = this.grdTreatItemsView;
            this.grdTreatItems.ContextMenuStrip = this.contTreat;
            this.grdTreatItems.ToolTipController = this.TtcCalendar;
            this.grdTreatItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemSpinEdit1, this.repositoryItemCheckEdit2 });
            this.grdTreatItemsView.GridControl = this.grdTreatItems;
            this.grdTreatItemsView.OptionsView.ShowGroupPanel = false;
            this.grdTreatItemsView.Click += new EventHandler(this.grdTreatItemsView_Click);
            this.grdTreatItemsView.DoubleClick += new EventHandler(this.grdTreatItemsView_DoubleClick);
            this.grdTreatItemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdTreatItemsView_PopupMenuShowing);
            this.grdTreatItemsView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdTreatItemsView_CellValueChanged);
            this.grdTreatItemsView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdTreatItemsView_RowStyle);
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            this.repositoryItemCheckEdit2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit2_EditValueChanging);
            mfnColumn(this.grdTreatItemsView, this.colChk, "Chk", "선택", -1, 36, this.repositoryItemCheckEdit2);
            mfnColumn(this.grdTreatItemsView, this.gridColumn1, "ItemsCode", "코드", 0, 70, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn2, "ItemsName", "명칭", 1, 180, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn3, "Count", "횟수", 2, 40, this.repositoryItemSpinEdit1);
            mfnColumn(this.grdTreatItemsView, this.colCount2, "Count2", "횟수", -1, 40, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn4, "Days", "일수", 3, 40, null);
            mfnColumn(this.grdTreatItemsView, this.colPCode, "PCode", "투여", 4, 50, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn6, "Price", "금액", 5, 70, null);
            mfnColumn(this.grdTreatItemsView, this.colPrice2, "Price2", "금액", -1, 70, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn7, "ToothNumber", "치아", 6, 70, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn8, "InsuranceDiv", "InsuranceDiv", -1, 0, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn9, "MediPayDiv", "MediPayDiv", -1, 0, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn10, "OneTimeMediDose", "1회투약량", -1, 0, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn11, "Num", "Num", -1, 0, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn12, "ListIndex", "ListIndex", -1, 0, null);
            mfnColumn(this.grdTreatItemsView, this.gridColumn13, "AUD", "AUD", -1, 0, null);
            this.pnlList.Dock = DockStyle.Fill;
            this.pnlList.Controls.Add(this.grdTreatItems);
            this.pnlPrice.Dock = DockStyle.Bottom;
            this.pnlPrice.Height = 0;
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Height = 0;
            // GALRERIA_TreatDetail
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlPrice);
            this.Controls.Add(this.pnlNum);
            this.Name = "GALRERIA_TreatDetail";
            this.Size = new Size(380, 560);
            this.Load += new EventHandler(this.GALRERIA_TreatDetail_Load);
            this.ResumeLayout(false);
        }

        private static void mfnCaption(DevExpress.XtraEditors.TextEdit txt, string text, int x, int y)
        {
            txt.Location = new Point(x, y);
            txt.Size = new Size(56, 22);
            txt.Text = text;
            txt.Properties.ReadOnly = true;
            txt.TabStop = false;
        }

        private static void mfnColumn(DevExpress.XtraGrid.Views.Grid.GridView view, DevExpress.XtraGrid.Columns.GridColumn col, string field, string caption, int index, int width,
            DevExpress.XtraEditors.Repository.RepositoryItem edit)
        {
            col.FieldName = field;
            col.Caption = caption;
            col.Visible = index >= 0;
            col.VisibleIndex = index;
            if (width > 0) col.Width = width;
            if (edit != null) col.ColumnEdit = edit;
            view.Columns.Add(col);
        }
    }
}
