/*
 * Searches implant materials by code text, using prices valid on the treatment date, and manages
 * the user's favourites. Every query goes through dbGALRERIAMain with the form's Name as page key
 * and a tag: "M" for favourites, "S" for search, plus "Insert" and "Delete". The list opens on
 * favourites. OK or double-click returns the focused row's Code in Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 임플란트 재료(고정체/지대주) 검색: 진료일에 유효한 단가로 재료를 찾아 고르고, 선호항목으로 등록/삭제한다.
    /// Tag: 고른 재료 코드, 취소하면 null.
    /// </summary>
    public partial class SearchImpTreatMaterial : XtraForm
    {
        /// <summary>
        /// One instance is shared by all queries and updates of this form.
        /// </summary>
        private dbGALRERIAMain _db = new dbGALRERIAMain();
        private string _gubun;
        private string _treatDate;

        public SearchImpTreatMaterial(string strGubun, string strTreatDate)
        {
            InitializeComponent();
            _gubun = strGubun;
            _treatDate = strTreatDate;
        }

        private void SearchImpTreatMaterial_Load(object sender, EventArgs e)
        {
            mfnSearch("M");
        }

        private void mfnSearch(string tag)
        {
            // The search text goes out in both modes, trimmed.
            GrdMaterial.DataSource = _db.ExecuteData(Name, tag, new List<MySqlParameter>
            {
                new MySqlParameter("@iTreatDate", _treatDate), new MySqlParameter("@iGubun", _gubun), new MySqlParameter("@iSearchCode", txtSearch.Text.Trim()),
            });
        }

        private void btnSearch_Click(object sender, EventArgs e) { mfnSearch("S"); }
        private void btnMy_Click(object sender, EventArgs e) { mfnSearch("M"); }

        private void btnMyAdd_Click(object sender, EventArgs e)
        {
            object code = GrdMaterialView.GetFocusedRowCellValue("Code");
            if (code == null) return;
            // The grid is not reloaded after adding a favourite, whereas delete reloads the
            // favourites list.
            _db.ExecuteNonQuery(Name, "Insert", new List<MySqlParameter> { new MySqlParameter("@iCode", code.ToString()), new MySqlParameter("@iUserID", LoginInfo.UserID) });
        }

        private void btnMyDel_Click(object sender, EventArgs e)
        {
            object code = GrdMaterialView.GetFocusedRowCellValue("Code");
            if (code == null) return;
            // Parameter names differ from Insert's and must match what the Delete query expects.
            _db.ExecuteNonQuery(Name, "Delete", new List<MySqlParameter> { new MySqlParameter("@iDelCode", code.ToString()), new MySqlParameter("@iUserId", LoginInfo.UserID) });
            mfnSearch("M");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            object code = GrdMaterialView.GetFocusedRowCellValue("Code");
            // With no focused row the dialog stays open.
            if (code == null) return;
            this.Tag = code.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e) { this.Tag = null; this.DialogResult = DialogResult.Cancel; }

        private PanelControl panelControl1;
        private TextEdit txtSearch;
        private DevExpress.XtraGrid.GridControl GrdMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView GrdMaterialView;

        /// <summary>
        /// The texts and clicks arrays are paired by index. Six buttons 78 px apart from x 164 end
        /// at 626, which fits the 640-wide panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new PanelControl();
            this.txtSearch = new TextEdit();
            this.GrdMaterial = new DevExpress.XtraGrid.GridControl();
            this.GrdMaterialView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Size = new System.Drawing.Size(640, 40);
            this.txtSearch.Location = new System.Drawing.Point(8, 9);
            this.txtSearch.Size = new System.Drawing.Size(150, 22);
            this.panelControl1.Controls.Add(this.txtSearch);
            string[] texts = { "검색", "선호항목", "선호등록", "선호삭제", "확인", "취소" };
            EventHandler[] clicks = { btnSearch_Click, btnMy_Click, btnMyAdd_Click, btnMyDel_Click, btnOK_Click, btnCancel_Click };
            for (int i = 0; i < texts.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Location = new System.Drawing.Point(164 + i * 78, 7);
                btn.Size = new System.Drawing.Size(72, 26);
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
            string[,] cols = { { "Code", "코드" }, { "Name", "명칭" }, { "Offer", "제조사" }, { "ApplyDate", "적용일자" }, { "Price", "단가" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn();
                col.FieldName = cols[i, 0];
                col.Caption = cols[i, 1];
                col.Visible = true;
                col.VisibleIndex = i;
                this.GrdMaterialView.Columns.Add(col);
            }
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.GrdMaterial);
            this.Controls.Add(this.panelControl1);
            this.Name = "SearchImpTreatMaterial";
            this.Text = "임플란트 재료 검색";
            this.Load += new EventHandler(this.SearchImpTreatMaterial_Load);
            this.ResumeLayout(false);
        }
    }
}
