/*
 * Lets the user look up either materials or material suppliers by name or code, then writes the
 * chosen row back into two text boxes owned by the caller. The three-argument constructor sets the
 * labels and visible columns for the mode, copies the caller's name text into the search box and
 * runs the first query at once. Pressing Enter in the search box queries again with the same
 * stored mode. Double-click, Enter in the grid or the OK button copies the focused row's CodeName
 * and Code to the caller's boxes and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iProCloud.Util;
using DevExpress.XtraEditors;

namespace iProCloud.RX
{
    public partial class SearchMaterialOrCompany : DevExpress.XtraEditors.XtraForm
    {
        DevExpress.XtraEditors.TextEdit TxtCode;
        DevExpress.XtraEditors.TextEdit TxtName;
        /// <summary>
        /// Mode string chosen by the caller; it is kept so that later searches from the search box
        /// use the same layout and query.
        /// </summary>
        string mstrGubn = "";

        DBMaterial _dbMaterial;

        /// <summary>
        /// Only builds the controls and the data object: no mode, no target boxes and no query.
        /// </summary>
        public SearchMaterialOrCompany()    // 기본 생성자
        {
            InitializeComponent();

            this._dbMaterial = new DBMaterial();
        }

        public SearchMaterialOrCompany(TextEdit atxtCodeName, TextEdit atxtCode, string astrGubn)
        {
            InitializeComponent();

            this._dbMaterial = new DBMaterial();

            mfnChangeTitle(astrGubn);

            this.mstrGubn = astrGubn;
            this.TxtCode = atxtCode;
            this.TxtName = atxtCodeName;
            // Seeds the search with whatever the caller's name box already holds, so the first
            // query is filtered by it.
            this.TxtSearch.Text = atxtCodeName.Text;

            mfnQueryOpen(mstrGubn);
        }
        /// <summary>
        /// 재료 또는 재료사 조회
        /// </summary>
        /// <param name="astrGubn"></param>
        private void mfnQueryOpen(string astrGubn)
        {
            List<MySqlParameter> parameterList = new List<MySqlParameter>();

            parameterList.Add(new MySqlParameter("@iSearchName", TxtSearch.Text.Trim()));
            
            // The form's Name and the mode go along with the trimmed search text, so together they
            // decide what is queried.
            this.grdCode.DataSource = _dbMaterial.ExecuteData(base.Name, astrGubn, parameterList);

            GridObjectMgr.SetIndicatorWidth(gridView1);

            // With results, focus moves to the grid so that Enter picks a row; with none, it
            // returns to the search box for a new search.
            if (gridView1.RowCount > 0)
            {
                grdCode.Focus();
            }
            else
            {
                TxtSearch.Focus();
            }
        }

        /// <summary>
        /// 선택된 데이터를 전송하고 Form을 닫는다.
        /// </summary>
        private void mfnSetDataCloseForm()
        {
            // With an empty grid nothing is written back and the form stays open.
            if (gridView1.RowCount < 1)
            {
                return;
            }

            this.TxtName.Text = Convert.ToString(gridView1.GetFocusedRowCellValue("CodeName"));
            this.TxtCode.Text = Convert.ToString(gridView1.GetFocusedRowCellValue("Code"));

            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            mfnSetDataCloseForm();
        }
        
        /// <summary>
        /// 재료명 또는 재료코드 , 재료사명 또는 재료사코드
        /// </summary>
        /// <param name="astrGubn"></param>
        private void mfnChangeTitle(string astrGubn)
        {
            // Only "1" gives the material layout; any other value, including an empty string,
            // gives the supplier layout.
            if (astrGubn == "1")
            {
                lblTitle.Text = "재료명 또는 코드";
                this.grdColCode.Caption = "재료코드";
                this.grdColCodeName.Caption = "재료코드명";
                this.grdColPrice.Visible = true;
                this.grdColUnit.Visible = true;
                this.grdColStandards.Visible = true;
                this.grdColBizNo.Visible = false;
                this.grdColSubName.Visible = false;
                this.grdColSubTelNo.Visible = false;
            }
            else
            {
                lblTitle.Text = "재료사명 또는 코드";
                this.grdColCode.Caption = "재료사코드";
                this.grdColCodeName.Caption = "재료사코드명";
                this.grdColPrice.Visible = false;
                this.grdColUnit.Visible = false;
                this.grdColStandards.Visible = false;
                this.grdColBizNo.Visible = true;
                this.grdColSubName.Visible = true;
                this.grdColSubTelNo.Visible = true;
            }
        }

        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter.
            if(e.KeyValue == 13)
            {
                mfnQueryOpen(mstrGubn);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount < 1)
            {
                return;
            }
            else
            {
                mfnSetDataCloseForm();
            }
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                mfnSetDataCloseForm();
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Shows 1-based row numbers, so row handle 0 displays "1"; negative handles, which are
            // not data rows, keep their default text.
            if(e.RowHandle >= 0) e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }
    }
}
