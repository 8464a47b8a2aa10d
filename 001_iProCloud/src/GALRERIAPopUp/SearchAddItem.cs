/*
 * Shows a search popup that queries codes matching the typed text and returns the checked rows.
 * LoadList runs a query through dbGALRERIAMain using the form name, the stored tag and two
 * parameters, then binds the result to the grid; a single-row result goes straight to
 * mfnSearchReturn. Confirm, double-click or Enter in the grid also call mfnSearchReturn, which
 * stores a two-element string array in Tag and closes the form, so the result is left in Tag once
 * the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace iProCloud.GALRERIAPopUp
{
    public partial class SearchAddItem : DevExpress.XtraEditors.XtraForm
    {
        string gstrDate;
        dbGALRERIAMain _dbGALRERIA;

        public SearchAddItem()
        {
            InitializeComponent();
            _dbGALRERIA = new dbGALRERIAMain();
        }

        /// <summary>
        /// Sets tag "C" and checkbox row selection before the first load, because LoadList reads
        /// gstrTag and the grid selection mode decides what mfnSearchReturn collects.
        /// </summary>
        public SearchAddItem(string strSearch, string strFlag, string curDate)
        {
            InitializeComponent();
            this._dbGALRERIA = new dbGALRERIAMain();

            gstrSangYN = "Y";
            this.TxtCode.Text = strSearch;
            this.gstrDate = curDate;

            gstrTag = "C";
            grdViewDCodeItem.OptionsSelection.MultiSelect = true;
            grdViewDCodeItem.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

            LoadList(gstrTag);
        }

        public int gintCount = 0;
        string gstrSangYN = "";
        string gstrTag = "";

        void LoadList(string astrGubun)
        {
            DataTable ldtbResult;
            List<MySqlParameter> parameters;

            // Falls back to today's short date with hyphens removed when no date was passed.
            if (string.IsNullOrEmpty(this.gstrDate))
                this.gstrDate = DateTime.Now.ToShortDateString().Replace("-", "");

            parameters = new List<MySqlParameter> {
                new MySqlParameter("@iCurDate", this.gstrDate)
                , new MySqlParameter("@iCode", TxtCode.Text)
            };

            ldtbResult = _dbGALRERIA.ExecuteData(nameof(SearchAddItem), astrGubun, parameters);
            grdViewDCode.DataSource = ldtbResult;

            gintCount = ldtbResult.Rows.Count;

            // Exactly one row skips manual choice; zero or several rows leave the grid focused for
            // the user.
            if (gintCount == 1)
            {
                mfnSearchReturn();
            }
            else
            {
                grdViewDCode.Focus();
            }
        }

        void mfnSearchReturn()
        {
            string strCode = "";
            string[] strArr = new string[2];

            // Commits any open cell editor so the selection and values read below are current.
            grdViewDCodeItem.CloseEditor();   // 중요함

            int[] selectedRows = grdViewDCodeItem.GetSelectedRows();
            foreach (var rowIndex in selectedRows)
            {
                // Joins codes with "/", e.g. selected rows with codes A and B give "A/B". If
                // nothing is selected, both array elements stay null.
                strCode = strCode + (string.IsNullOrEmpty(strCode) ? "" : "/") + grdViewDCodeItem.GetRowCellValue(rowIndex, "Code");
            }
            if (!string.IsNullOrEmpty(strCode))
            {
                strArr[0] = strCode;
                strArr[1] = "";
            }

            this.Tag = strArr;
            Close();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            mfnSearchReturn();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            mfnSearchReturn();
        }

        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                mfnSearchReturn();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LoadList(gstrTag);
        }

        /// <summary>
        /// Enter in the search box reruns the search.
        /// </summary>
        private void TxtCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSearch_Click(null, null);

        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
