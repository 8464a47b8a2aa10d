/*
 * Shows valid treatment materials joined to their valid dated prices and lets the user pick one
 * row, which goes back to the caller through Tag. The Load handler runs the query once, so
 * ShowOnlyImp must be set before the form is shown if the list should be narrowed to L75 codes. OK
 * or a double-click fills Tag, and Cancel sets Tag to null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.Util;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 재료대 고시 단가 보기: 치료재료(MTreatMaterial)의 적용일자별 단가(MTreatMaterialTime)를 보여 주고 하나를 고른다.
    /// ShowOnlyImp이면 임플란트 재료(L75*)만 보인다. Tag: { 용도(I 임플란트용, N 그 밖), 재료대코드, 단가 }.
    /// </summary>
    public partial class ReadTreatMaterialNotify : XtraForm
    {
        public bool ShowOnlyImp { get; set; }

        public ReadTreatMaterialNotify()
        {
            InitializeComponent();
        }

        private void ReadTreatMaterialNotify_Load(object sender, EventArgs e)
        {
            chkImp.Checked = ShowOnlyImp;
            // Each code gets one row per valid apply date, newest first within the code, so a code
            // with three valid prices fills three lines.
            GrdMaterial.DataSource = Sql.ExecuteData(@"SELECT a.Code, a.Name, b.ApplyDate, b.Price
                                                         FROM MTreatMaterial a JOIN MTreatMaterialTime b ON a.Code = b.Code AND b.Valid = 'Y'
                                                        WHERE a.Valid = 'Y'" + (ShowOnlyImp ? " AND a.Code LIKE 'L75%'" : "") + @"
                                                        ORDER BY a.Code, b.ApplyDate DESC", null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            object code = GrdMaterialView.GetFocusedRowCellValue("Code");
            // With nothing focused, as on an empty grid, the form stays open and Tag keeps its
            // earlier value.
            if (code == null) return;
            // The first element comes from the box as it stands at OK. Ticking it after load
            // changes only this flag, not the rows shown.
            this.Tag = new string[] { chkImp.Checked ? "I" : "N", code.ToString(), GrdMaterialView.GetFocusedRowCellValue("Price").ToString() };
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private PanelControl panelControl1;
        private CheckEdit chkImp;
        private DevExpress.XtraGrid.GridControl GrdMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdMaterialView;

        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.chkImp = new CheckEdit();
            this.GrdMaterial = new DevExpress.XtraGrid.GridControl();
            this.GrdMaterialView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Size = new System.Drawing.Size(560, 40);
            this.chkImp.Location = new System.Drawing.Point(8, 9);
            this.chkImp.Size = new System.Drawing.Size(120, 22);
            this.chkImp.Text = "임플란트용";
            this.panelControl1.Controls.Add(this.chkImp);
            string[] texts = { "확인", "취소" };
            EventHandler[] clicks = { btnOK_Click, btnCancel_Click };
            for (int i = 0; i < texts.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(416 + i * 72, 7);
                btn.Size = new System.Drawing.Size(66, 26);
                btn.Text = texts[i];
                btn.Click += clicks[i];
                this.panelControl1.Controls.Add(btn);
            }
            this.GrdMaterial.Dock = DockStyle.Fill;
            this.GrdMaterial.MainView = this.GrdMaterialView;
            this.GrdMaterialView.GridControl = this.GrdMaterial;
            this.GrdMaterialView.OptionsBehavior.Editable = false;
            this.GrdMaterialView.OptionsView.ShowGroupPanel = false;
            this.GrdMaterialView.DoubleClick += new EventHandler(this.btnOK_Click);
            string[,] cols = { { "Code", "코드" }, { "Name", "명칭" }, { "ApplyDate", "적용일자" }, { "Price", "단가" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdMaterialView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.GrdMaterial);
            this.Controls.Add(this.panelControl1);
            this.Name = "ReadTreatMaterialNotify";
            this.Text = "재료대 고시 단가";
            this.Load += new EventHandler(this.ReadTreatMaterialNotify_Load);
            this.ResumeLayout(false);
        }
    }
}
