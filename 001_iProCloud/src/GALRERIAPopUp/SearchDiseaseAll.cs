/*
 * Searches disease codes through the stored queries of dbGALRERIAMain, in one of two modes chosen
 * by AddFavorite before the form loads. In the default mode the left grid lists matches for typed
 * text or a prefix button. Clicking a row loads related codes into the right grid, and confirming
 * returns the focused row of whichever grid was clicked last through Tag with DialogResult.OK. In
 * AddFavorite mode the related grid and prefix buttons are hidden, and confirming saves or renames
 * the focused row in FavoriteDisease without closing. SelectGridView is the state the click,
 * double-click and confirm handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIAPopUp
{
    public partial class SearchDiseaseAll : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set this before the form loads, because Load, Shown, the choice of search query and
        /// btnConfirm_Click all read it.
        /// </summary>
        public bool AddFavorite { get; set; } = false;

        private DBService.dbGALRERIAMain _dbGALRERIA = null;

        /// <summary>
        /// Holds the grid view the user clicked last, set by GridView_Click. It stays null until a
        /// grid is clicked; while null, a double-click does nothing and confirm returns a null Tag.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView SelectGridView;
        public SearchDiseaseAll()
        {
            InitializeComponent();
            _dbGALRERIA = new DBService.dbGALRERIAMain();
            // Load and Shown are subscribed here, so a caller can set AddFavorite between
            // construction and ShowDialog.
            this.Load += SearchDiseaseAll_Load;
            this.Shown += SearchDiseaseAll_Shown;
        }

        /// <summary>
        /// Runs after Load has shortened groupBox3 and places Confirm and Cancel just below it.
        /// With groupBox3 480 wide and the buttons 100 and 80 wide, Confirm lands at x 300 and
        /// Cancel at x 410.
        /// </summary>
        private void SearchDiseaseAll_Shown(object sender, EventArgs e)
        {
            if (AddFavorite)
            {
                btnConfirm.Location = new System.Drawing.Point(this.groupBox3.Width - btnConfirm.Width - this.btnCancel.Width, this.groupBox3.Height + 20);
                btnCancel.Location = new System.Drawing.Point(this.groupBox3.Width - btnConfirm.Width + 30, this.groupBox3.Height + 20);
            }
        }

        /// <summary>
        /// In favorite mode no initial search runs, so the grid stays empty until the user types or
        /// clicks Find. Otherwise a search with an empty term fills the left grid.
        /// </summary>
        private void SearchDiseaseAll_Load(object sender, EventArgs e)
        {
            if (AddFavorite)
            {
                groupBox1.Visible = panel1.Visible = false;
                this.Width = 510;
                groupBox3.Height = this.Height - 150;
                btnConfirm.Text = "추가";
                btnAddDCode.Visible = false;
            }
            else
            {
                mfnSearchDisease("");
            }   
        }
        
        /// <summary>
        /// Searches for astrDCode during construction. This constructor does not subscribe Load or
        /// Shown, so the favorite layout and the empty initial search are never applied.
        /// </summary>
        public SearchDiseaseAll(String astrDCode)
        {
            InitializeComponent();
            _dbGALRERIA = new DBService.dbGALRERIAMain();
            mfnSearchDisease(astrDCode);
        }
        /// <summary>
        /// 상병 검색
        /// </summary>
        /// <param name="strSearch">검색어</param>
        private void mfnSearchDisease(string strSearch)
        {
            List<MySqlParameter> _SqlParameter = new List<MySqlParameter>();

            // The date is the current short date with dashes removed, so a yyyy-MM-dd culture
            // gives yyyyMMdd. Cultures that use other separators keep those separators.
            _SqlParameter.Add(new MySqlParameter("@iCurDate", DateTime.Now.ToShortDateString().Replace("-", "")));
            // Line breaks become spaces, so the two-line caption of the K09/K10 button reaches the
            // query as "K09 K10".
            _SqlParameter.Add(new MySqlParameter("@iSearchCode", strSearch.Replace("\r\n", " ")));

            // Favorite mode uses the Open2 query instead of Open, with the same two parameters.
            string procedure = AddFavorite ? "Open2" : "Open";
            DataTable dt = _dbGALRERIA.ExecuteData("SearchDiseaseAll", procedure, _SqlParameter);
            grdAllDisease.DataSource = dt;

        }

        /// <summary>
        /// Fills the right grid from the Related query, using the three-character prefix passed by
        /// grdAllDisease_Click.
        /// </summary>
        private void mfnRelatedDisease(string strDCode)
        {
            List<MySqlParameter> _SqlParameter = new List<MySqlParameter>();

            _SqlParameter.Add(new MySqlParameter("@iCurDate", DateTime.Now.ToShortDateString().Replace("-", "")));
            _SqlParameter.Add(new MySqlParameter("@iSearchCode", strDCode));
            
            DataTable dt = _dbGALRERIA.ExecuteData("SearchDiseaseAll", "Related", _SqlParameter);
            grdSelectDisease.DataSource = dt;

        }

        /// <summary>
        /// Every prefix button is wired here, and the button's caption itself is the search term.
        /// </summary>
        private void btnFrontSearch_Click(object sender, EventArgs e) 
        {
            DevExpress.XtraEditors.SimpleButton Btn = new DevExpress.XtraEditors.SimpleButton();
            Btn = (DevExpress.XtraEditors.SimpleButton)sender;

            string strFrontSearch = Btn.Text;

            mfnSearchDisease(strFrontSearch);
        }

        /// <summary>
        /// Both grid views send their clicks here, so SelectGridView always names the grid clicked
        /// last. Senders that are not a GridView leave it unchanged.
        /// </summary>
        private void GridView_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (grdView != null)
            {
                SelectGridView =  grdView;
            }
        }

        /// <summary>
        /// The gender warning and the notifiable-disease Note warning are only informational and do
        /// not stop the selection. GenderDiv X warns for male patients and Y for female patients.
        /// Only a non-empty IncompleteCode blocks the selection; otherwise Confirm is clicked,
        /// which adds a favorite in favorite mode.
        /// </summary>
        private void grdDiseaseView_DoubleClick(object sender, EventArgs e)
        {

            if (SelectGridView != null && SelectGridView.RowCount > 0)
            {
                Model.PatientInfo patientInfo = Main.SelectPatientInfo;

                if (SelectGridView.GetFocusedRowCellValue("GenderDiv").ToString() == "X" && patientInfo.Gender == "M")
                    welroRen.Control.iProMessageBox.Show("선택 상병은 여성에게 적용하는 상병입니다." + Environment.NewLine + "현재 환자의 성별은 남성입니다. 성별을 확인 해주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                else if (SelectGridView.GetFocusedRowCellValue("GenderDiv").ToString() == "Y" && patientInfo.Gender == "F")
                    welroRen.Control.iProMessageBox.Show("선택 상병은 남성에게 적용하는 상병입니다." + Environment.NewLine + "현재 환자의 성별은 여성입니다. 성별을 확인 해주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                if (!string.IsNullOrEmpty(SelectGridView.GetFocusedRowCellValue("Note").ToString())) welroRen.Control.iProMessageBox.Show("선택 상병은 법정감염병(" + SelectGridView.GetFocusedRowCellValue("Note").ToString() + ") 질병코드입니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                if (!string.IsNullOrEmpty(SelectGridView.GetFocusedRowCellValue("IncompleteCode").ToString()))
                {
                    welroRen.Control.iProMessageBox.Show("선택 상병은 불완전 코드입니다. 완전 코드를 선택해 주세요.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                }
                else
                {
                    btnConfirm.PerformClick();
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Trims the text, unlike the search that runs on each edit.
            mfnSearchDisease(TxtCode.Text.Trim());
        }



        /// <summary>
        /// In favorite mode the form stays open, so several codes can be added in one session.
        /// Otherwise Tag holds {DCode, DiseaseName}, or null when the last clicked grid has no
        /// focused row, and the dialog closes with OK either way.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (AddFavorite)
            { 
                // Favorite mode always reads the left grid, whatever SelectGridView holds.
                if (grdAllDiseaseView.FocusedRowHandle < 0) return;

                AddFavoriteDCode();
            }
            else
            {
                string[] CodeInfo = new string[2];

                if (SelectGridView != null && SelectGridView.FocusedRowHandle >= 0)
                {
                    CodeInfo[0] = SelectGridView.GetFocusedRowCellValue("DCode").ToString();
                    CodeInfo[1] = SelectGridView.GetFocusedRowCellValue("DiseaseName").ToString();
                }
                else
                    CodeInfo = null;

                this.Tag = CodeInfo;

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void TxtCode_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the first three characters of the focused code, so K0211 becomes K02 and related
        /// codes share that category. Codes of three or fewer characters pass unchanged.
        /// </summary>
        private void grdAllDisease_Click(object sender, EventArgs e)
        {

            if (grdAllDiseaseView.RowCount <= 0) return;

            string strDCode = grdAllDiseaseView.GetFocusedRowCellValue("DCode").ToString();
            if (strDCode.Length > 3) strDCode = strDCode.Substring(0, 3);

            mfnRelatedDisease(strDCode);
        }

        /// <summary>
        /// The same parameter list feeds both the existence check and the write. If a row exists
        /// under another name, the user is asked before Update runs. If it exists under the same
        /// name, nothing is written. If none exists, Save runs.
        /// </summary>
        private void AddFavoriteDCode()
        {
            List<MySqlParameter> _SqlParameter = new List<MySqlParameter>();

            _SqlParameter.Add(new MySqlParameter("@iApplyDate", DateTime.Now.ToShortDateString().Replace("-", "")));
            _SqlParameter.Add(new MySqlParameter("@iSelectedCode", grdAllDiseaseView.GetFocusedRowCellValue("DCode").ToString()));
            _SqlParameter.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));
            _SqlParameter.Add(new MySqlParameter("@iSelectedName", grdAllDiseaseView.GetFocusedRowCellValue("DiseaseName").ToString()));
            _SqlParameter.Add(new MySqlParameter("@iDeference", grdAllDiseaseView.GetFocusedRowCellValue("Deference").ToString()));

            // Grouping by KoreanName yields one row per stored name, and only the first row is
            // compared below.
            string sqlCheck = @"SELECT COUNT(*), KoreanName FROM FavoriteDisease WHERE Deference = @iDeference AND DiseaseCode = @iSelectedCode group by KoreanName;";

            DataTable CheckTable = Util.Sql.ExecuteData(sqlCheck, _SqlParameter);
            int intCntSave = 0;

            if (CheckTable.Rows.Count > 0)
            {
                if (CheckTable.Rows[0]["KoreanName"].ToString() != grdAllDiseaseView.GetFocusedRowCellValue("DiseaseName").ToString())
                {
                    if (welroRen.Control.iProMessageBox.Show("[" + grdAllDiseaseView.GetFocusedRowCellValue("DCode").ToString() + "] 상병 코드의 상병 명칭을 '" + grdAllDiseaseView.GetFocusedRowCellValue("DiseaseName").ToString() + "' 로 변경하시겠습니까?", "상병추가", MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false) == DialogResult.Yes)
                        intCntSave = _dbGALRERIA.ExecuteNonQuery(this.Name, "Update", _SqlParameter);
                }
            }
            else
            {
                intCntSave = _dbGALRERIA.ExecuteNonQuery(this.Name, "Save", _SqlParameter);
            }

            // intCntSave stays 0 when the names match or the user declines, so no message is
            // shown. The message says updated or added depending on whether the check found a row.
            if (intCntSave > 0)
            {
                welroRen.Control.iProMessageBox.Show("[" + grdAllDiseaseView.GetFocusedRowCellValue("DCode").ToString() + "] " + "상병을 " + (CheckTable.Rows.Count > 0 ? "수정" : "추가") + "했습니다.", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
            }
        }

        /// <summary>
        /// Searches again on every keystroke, with the text untrimmed.
        /// </summary>
        private void TxtCode_EditValueChanged(object sender, EventArgs e)
        {
            mfnSearchDisease(TxtCode.Text);
        }

        /// <summary>
        /// Opens another instance of this form in favorite mode as a modal dialog, then reruns the
        /// empty search once that dialog closes.
        /// </summary>
        private void btnAddDCode_Click(object sender, EventArgs e)
        {
            using (SearchDiseaseAll frmSearchDiseaseAll = new SearchDiseaseAll())
            {
                frmSearchDiseaseAll.AddFavorite = true;
                frmSearchDiseaseAll.StartPosition = FormStartPosition.CenterParent;
                frmSearchDiseaseAll.ShowDialog();
            }

            mfnSearchDisease("");
        }


    }
}
