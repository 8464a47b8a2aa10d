using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace iProCloud.GALRERIA
{
    public partial class CreateMedicineNotify
    {
        /// <summary>
        /// 위: 연도/분기, 구입일 선택과 약품 검색. 왼쪽: 구입 내역(GrdList). 오른쪽: 약품·업체·구입 입력칸과 통보 구분, 버튼.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl(); this.pnlSeason = new PanelControl(); this.panel1 = new Panel(); this.panel2 = new Panel();
            this.separatorControl1 = new SeparatorControl(); this.separatorControl2 = new SeparatorControl();
            this.cboYearSeason = new ComboBox(); this.cboDate = new iProControl.ucCombo(); this.cboCompany = new iProControl.ucCombo();
            this.rdoSeasonAll = new iProControl.ComControl.IRadioButton(); this.rdoSeason1 = new iProControl.ComControl.IRadioButton(); this.rdoSeason2 = new iProControl.ComControl.IRadioButton();
            this.rdoSeason3 = new iProControl.ComControl.IRadioButton(); this.rdoSeason4 = new iProControl.ComControl.IRadioButton();
            this.RdoGubun1 = new RadioButton(); this.RdoGubun2 = new RadioButton(); this.RdoGubun3 = new RadioButton();
            this.rdoFirst = new RadioButton(); this.rdoRepeat = new RadioButton(); this.rdoChangeUnit = new RadioButton(); this.rdoChangeMax = new RadioButton();
            this.label1 = new Label(); this.ChkAll = new CheckEdit(); this.TxtNote = new MemoEdit(); this.DteBuyDate = new DateEdit();
            this.txtSearchMedicine = new TextEdit(); this.TxtMCode = new TextEdit(); this.TxtMName = new TextEdit(); this.TxtForenCompanyName = new TextEdit(); this.TxtStandard = new TextEdit();
            this.TxtUnit = new TextEdit(); this.txtMaxPrice = new TextEdit(); this.txtQPrice = new TextEdit(); this.TxtBizNo = new TextEdit(); this.TxtBuyPrice = new TextEdit();
            this.TxtAmount = new TextEdit(); this.TxtPrice = new TextEdit();
            this.textEdit1 = new TextEdit(); this.textEdit2 = new TextEdit(); this.textEdit3 = new TextEdit(); this.textEdit4 = new TextEdit(); this.textEdit5 = new TextEdit();
            this.textEdit6 = new TextEdit(); this.textEdit7 = new TextEdit(); this.textEdit8 = new TextEdit(); this.textEdit9 = new TextEdit(); this.textEdit10 = new TextEdit();
            this.textEdit11 = new TextEdit(); this.textEdit12 = new TextEdit(); this.textEdit14 = new TextEdit(); this.textEdit15 = new TextEdit(); this.textEdit16 = new TextEdit();
            this.btnLeft = new SimpleButton(); this.btnRight = new SimpleButton(); this.btnSearchMedicine2 = new SimpleButton(); this.BtnHelpMedicine = new SimpleButton();
            this.BtnHelpCompany = new SimpleButton(); this.btnNew = new SimpleButton(); this.btnSave = new SimpleButton(); this.btnDelete = new SimpleButton();
            this.BtnConfirm = new SimpleButton(); this.BtnReConfirm = new SimpleButton();
            this.GrdList = new DevExpress.XtraGrid.GridControl(); this.GrdListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SuspendLayout();
            // 위: 기간과 검색
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 40;
            this.cboYearSeason.Location = new Point(8, 9);
            this.cboYearSeason.Size = new Size(70, 22);
            this.cboYearSeason.SelectedValueChanged += new EventHandler(this.cboYearSeason_SelectedValueChanged);
            this.pnlSeason.Location = new Point(82, 6);
            this.pnlSeason.Size = new Size(290, 28);
            iProControl.ComControl.IRadioButton[] seasons = { rdoSeasonAll, rdoSeason1, rdoSeason2, rdoSeason3, rdoSeason4 };
            string[] seasonTexts = { "전체", "1분기", "2분기", "3분기", "4분기" };
            for (int i = 0; i < seasons.Length; i++)
            {
                seasons[i].Text = seasonTexts[i];
                seasons[i].Location = new Point(4 + i * 56, 4);
                seasons[i].Size = new Size(54, 20);
                seasons[i].CheckedChanged += new EventHandler(this.rdoSeason_CheckedChanged);
                this.pnlSeason.Controls.Add(seasons[i]);
            }
            this.btnLeft.Text = "◀";
            Place(this.panelControl1, this.btnLeft, 378, 8, 26);
            this.btnLeft.Click += new EventHandler(this.btnLeft_Click);
            Place(this.panelControl1, this.cboDate, 406, 9, 110);
            this.cboDate.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.cboDate_DTComboSelectedValue);
            this.btnRight.Text = "▶";
            Place(this.panelControl1, this.btnRight, 518, 8, 26);
            this.btnRight.Click += new EventHandler(this.btnRight_Click);
            Place(this.panelControl1, this.txtSearchMedicine, 560, 9, 150);
            this.btnSearchMedicine2.Text = "검색";
            Place(this.panelControl1, this.btnSearchMedicine2, 714, 8, 50);
            this.btnSearchMedicine2.Click += new EventHandler(this.btnSearchMedicine2_Click);
            this.panelControl1.Controls.Add(this.cboYearSeason);
            this.panelControl1.Controls.Add(this.pnlSeason);
            // 왼쪽: 구입 내역
            this.GrdList.Dock = DockStyle.Fill;
            this.GrdList.MainView = this.GrdListView;
            this.GrdList.RepositoryItems.Add(this.repositoryItemCheckEdit1);
            this.GrdList.Click += new EventHandler(this.GrdList_Click);
            this.GrdListView.GridControl = this.GrdList;
            this.GrdListView.OptionsView.ShowGroupPanel = false;
            this.repositoryItemCheckEdit1.ValueChecked = "Y";
            this.repositoryItemCheckEdit1.ValueUnchecked = "N";
            object[,] cols = {
                { gridColumn1 = new GridColumn(), "Chk", "선택", 0 }, { gridColumn2 = new GridColumn(), "BuyDate", "구입일", 1 }, { gridColumn3 = new GridColumn(), "MedicineCode", "코드", 2 },
                { gridColumn4 = new GridColumn(), "MedicineName", "약품명", 3 }, { gridColumn5 = new GridColumn(), "Standards", "규격", 4 }, { gridColumn6 = new GridColumn(), "Unit", "단위", 5 },
                { gridColumn7 = new GridColumn(), "CompanyName", "구입처", 6 }, { gridColumn8 = new GridColumn(), "BuyPrice", "구입금액", 7 }, { gridColumn9 = new GridColumn(), "Amount", "수량", 8 },
                { gridColumn10 = new GridColumn(), "Price", "단가", 9 }, { gridColumn11 = new GridColumn(), "MaxPrice", "상한가", 10 }, { gridColumn12 = new GridColumn(), "AddAverage", "가중평균", 11 },
                { gridColumn13 = new GridColumn(), "IncomeCompany", "수입업체", -1 }, { gridColumn14 = new GridColumn(), "CompanyCode", "CompanyCode", -1 },
                { gridColumn15 = new GridColumn(), "BizNo", "BizNo", -1 }, { gridColumn16 = new GridColumn(), "BuyGubun", "BuyGubun", -1 }, { gridColumn17 = new GridColumn(), "Note", "Note", -1 },
                { gridColumn18 = new GridColumn(), "GroupCnt", "GroupCnt", -1 }, { gridColumn19 = new GridColumn(), "Orderby", "Orderby", -1 }, { gridColumn20 = new GridColumn(), "RefLine", "RefLine", -1 },
                { gridColumn21 = new GridColumn(), "CompanyNote", "CompanyNote", -1 } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = (GridColumn)cols[i, 0];
                col.FieldName = (string)cols[i, 1];
                col.Caption = (string)cols[i, 2];
                col.Visible = (int)cols[i, 3] >= 0;
                col.VisibleIndex = (int)cols[i, 3];
                col.OptionsColumn.AllowEdit = i == 0;
                this.GrdListView.Columns.Add(col);
            }
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(this.GrdList);
            // 오른쪽: 입력
            this.panel2.Dock = DockStyle.Right;
            this.panel2.Width = 360;
            object[,] rows = {
                { textEdit1, "구입일", DteBuyDate }, { textEdit2, "약품코드", TxtMCode }, { textEdit3, "약품명", TxtMName }, { textEdit4, "수입업체", TxtForenCompanyName },
                { textEdit5, "규격", TxtStandard }, { textEdit6, "단위", TxtUnit }, { textEdit7, "상한금액", txtMaxPrice }, { textEdit8, "평균단가", txtQPrice },
                { textEdit9, "구입처", cboCompany }, { textEdit10, "사업자번호", TxtBizNo }, { textEdit11, "구입금액", TxtBuyPrice }, { textEdit12, "수량", TxtAmount },
                { textEdit14, "단가", TxtPrice } };
            for (int i = 0; i < rows.GetLength(0); i++)
            {
                var cap = (TextEdit)rows[i, 0];
                cap.Text = (string)rows[i, 1];
                cap.Properties.ReadOnly = true;
                cap.TabStop = false;
                Place(this.panel2, cap, 8, 8 + i * 26, 76);
                Place(this.panel2, (Control)rows[i, 2], 88, 8 + i * 26, 200);
            }
            this.BtnHelpMedicine.Text = "찾기";
            Place(this.panel2, this.BtnHelpMedicine, 292, 60, 56);
            this.BtnHelpMedicine.Click += new EventHandler(this.BtnHelpMedicine_Click);
            this.BtnHelpCompany.Text = "찾기";
            Place(this.panel2, this.BtnHelpCompany, 292, 216, 56);
            this.BtnHelpCompany.Click += new EventHandler(this.BtnHelpCompany_Click);
            this.TxtMName.EditValueChanged += new EventHandler(this.TxtMName_EditValueChanged);
            this.TxtMName.Click += new EventHandler(this.TxtMName_Click);
            this.TxtBuyPrice.Leave += new EventHandler(this.TxtBuyPrice_Leave);
            this.TxtAmount.Leave += new EventHandler(this.TxtAmount_Leave);
            this.cboCompany.DTComboSelectedValue += new iProControl.ucCombo.ComboBoxEventHandler(this.cboCompany_DTComboSelectedValue);
            this.separatorControl1.Location = new Point(8, 346);
            this.separatorControl1.Size = new Size(340, 10);
            this.panel2.Controls.Add(this.separatorControl1);
            RadioButton[] gubuns = { RdoGubun1, RdoGubun2, RdoGubun3, rdoFirst, rdoRepeat, rdoChangeUnit, rdoChangeMax };
            string[] gubunTexts = { "구입", "반품", "폐기", "최초", "반복", "단위변경", "상한변경" };
            for (int i = 0; i < gubuns.Length; i++)
            {
                gubuns[i].Text = gubunTexts[i];
                gubuns[i].AutoSize = true;
                gubuns[i].Location = new Point(8 + (i < 3 ? i : i - 3) * 84, i < 3 ? 360 : 386);
                this.panel2.Controls.Add(gubuns[i]);
            }
            this.RdoGubun1.Checked = true;
            this.rdoFirst.Checked = true;
            this.label1.Text = "비고";
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 414);
            this.panel2.Controls.Add(this.label1);
            this.TxtNote.Location = new Point(8, 432);
            this.TxtNote.Size = new Size(340, 60);
            this.panel2.Controls.Add(this.TxtNote);
            this.separatorControl2.Location = new Point(8, 496);
            this.separatorControl2.Size = new Size(340, 10);
            this.panel2.Controls.Add(this.separatorControl2);
            this.textEdit15.Text = "통보";
            this.textEdit15.Properties.ReadOnly = true;
            Place(this.panel2, this.textEdit15, 8, 512, 50);
            this.textEdit16.Properties.ReadOnly = true;
            Place(this.panel2, this.textEdit16, 62, 512, 286);
            this.ChkAll.Text = "전체선택";
            Place(this.panel2, this.ChkAll, 8, 540, 90);
            SimpleButton[] buttons = { btnNew, btnSave, btnDelete, BtnConfirm, BtnReConfirm };
            string[] texts = { "신규", "저장", "삭제", "통보", "재통보" };
            EventHandler[] clicks = { btnNew_Click, btnSave_Click, btnDelete_Click, BtnConfirm_Click, BtnConfirm_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Text = texts[i];
                Place(this.panel2, buttons[i], 8 + i * 68, 570, 64);
                buttons[i].Click += clicks[i];
            }
            // CreateMedicineNotify
            this.ClientSize = new Size(1100, 640);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panelControl1);
            this.Name = "CreateMedicineNotify";
            this.Text = "의약품 구입내역 통보";
            this.Load += new EventHandler(this.CreateMedicineNotify_Load);
            this.ResumeLayout(false);
        }

        private static void Place(Control parent, Control c, int x, int y, int w)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(w, 22);
            parent.Controls.Add(c);
        }
    }
}
