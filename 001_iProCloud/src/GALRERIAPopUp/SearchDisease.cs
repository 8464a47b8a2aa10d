/*
 * Runs a dialog for picking disease codes for one treatment and merges the picks into a disease
 * table shared with the caller. mfnCommonOpen reads up to five result sets from the
 * "SearchDisease" data call and fills four grids: earlier diseases, diseases related to the
 * current visit, diseases set on a bundle button, and the diseases already entered for the
 * selected treatment. The user moves codes from the upper three grids into the treatment grid by
 * double-click, by the right-click "add" menu, or through the full-list dialog, and can delete
 * them or change their main/secondary kind. GetDisease then copies the treatment grid into
 * mdtDCode, marking new rows "A" and changed rows "U". When the form is loaded with the "N" mode,
 * it picks a disease by itself and closes without user input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.Util;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using welroRen.Class;
using welroRen.Control;

namespace iProCloud.GALRERIAPopUp
{
    /// <summary>
    /// 상병 입력 선택 팝업
    /// </summary>
    public partial class SearchDisease : DevExpress.XtraEditors.XtraForm
    {
        private dbGALRERIAMain _dbGALRERIA;                           // 외래 데이터베이스
        /// <summary>
        /// Holds the caller's DataTable by reference, not a copy, so GetDisease, the delete menu
        /// and kind changes all edit the caller's rows in place. Rows are matched to this treatment
        /// through their Num column against mstrNum.
        /// </summary>
        private DataTable mdtDCode = new DataTable();       // 기존 상병
        private string mstrID = "";                         // 환자 ID
        /// <summary>
        /// Set by a double-click or a right-click menu on one of the three source grids;
        /// mfnDisplayDisease reads the focused row of whichever grid was used last.
        /// </summary>
        private GridView DiseaseView;                       // 상병을 선택한 그리드

        /// <summary>
        /// 팝업
        /// </summary>
        public bool DPopUp { get; set; }
        /// <summary>
        /// 치식
        /// </summary>
        public string Tooth { get; set; }
        /// <summary>
        /// 처치일자
        /// </summary>
        public string TreatDate { get; set; }
        private string mstrGalreriaDayID = "";                   // 외래 접수 ID
        private string mstrGalreriaTreatId = "";                 // 외래 처치 ID
        private string mstrNum = "";                        // 처치순번
        /// <summary>
        /// 선택한 상병
        /// </summary>
        public string SelectDCode { get; set; }
        private string mstrGroupId = "";                    // 그룹ID
        /// <summary>
        /// True when mdtDCode already holds a row with DiseaseKind "1"; while it is true, every
        /// newly added row is entered as "2".
        /// </summary>
        private bool mbolMainDFlag = false;                 // 주상병입력되어있는지 flag

        /// <summary>
        /// 건강청구금지 상병 코드
        /// </summary>
        public bool NonInsDCode { get; set; }

        public SearchDisease()
        {
            InitializeComponent();

            // 데이터하브
            _dbGALRERIA = new dbGALRERIAMain();

            // Lookup source for the DiseaseKind editor: the rest of the form stores and compares
            // the codes "1" for the main disease and "2" for a secondary one.
            DataTable dtKind = new DataTable();
            dtKind.Columns.Add("Code");
            dtKind.Columns.Add("CodeName");
            dtKind.Rows.Add("1", "주상병");
            dtKind.Rows.Add("2", "부상병");

            GridObjectMgr.SetComboBind(ref repDKind, dtKind, "CodeName", "Code");

        }

        /// <summary>
        /// 직접호출
        /// </summary>
        /// <param name="astrID">환자ID</param>
        /// <param name="astrDate">처치일자</param>
        /// <param name="astrGalreriaDayID">접수ID</param>
        /// <param name="astrGalreriaTreatID">처치ID</param>
        /// <param name="aGroupID">그룹ID</param>
        /// <param name="astrNum">순번</param>
        public SearchDisease(string astrID, string astrDate, string astrGalreriaDayID, string astrGalreriaTreatID, string aGroupID, string astrNum, DataTable adtDCode, string astrPopUp = null)
            : this()
        {
            mstrID = astrID;
            mstrGalreriaDayID = astrGalreriaDayID;
            mstrGalreriaTreatId = astrGalreriaTreatID;
            mstrNum = astrNum;
            mstrGroupId = aGroupID;
            // The caller's table is kept as is, so any rows for other treatment numbers stay in it
            // and are returned again by GetDisease.
            mdtDCode = adtDCode;

            // 주상병이 입력되어있는 경우
            if (mdtDCode.Rows.Count > 0 && mdtDCode.AsEnumerable().Where(d => d.Field<string>("DiseaseKind").Equals("1")).Count() > 0)
                mbolMainDFlag = true;
            else
                mbolMainDFlag = false;

            // A null or "Y" mode loads the grids right here and sets DPopUp, which makes
            // SearchDisease_Load skip loading. Any other value leaves DPopUp false, so loading
            // waits for Load and runs in "N" mode using the TreatDate property, which the caller
            // must set first because this branch does not assign it.
            if (string.IsNullOrEmpty(astrPopUp) || astrPopUp.Equals("Y"))
            {
                TreatDate = astrDate;
                DPopUp = true;
                // 폼 열기
                mfnCommonOpen(astrID, astrDate, astrGalreriaDayID, astrGalreriaTreatID, aGroupID, "Y");
            }
        }

        /// <summary>
        /// 상병코드 선택
        /// </summary>
        public SearchDisease(string astrID, string astrDate, string astrGalreriaDayID, string astrGalreriaTreatID)
        {
            // Stores the IDs and date and sets DPopUp so SearchDisease_Load does not load; mstrNum
            // and mdtDCode keep their defaults, an empty string and an empty table.
            mstrID = astrID;
            mstrGalreriaDayID = astrGalreriaDayID;
            mstrGalreriaTreatId = astrGalreriaTreatID;
            TreatDate = astrDate;
            DPopUp = true;
        }

        /// <summary>
        /// 상병코드 테이블 반환
        /// </summary>
        public DataTable GetDisease(string strChangeCode = "")
        {
            // Always returns mdtDCode; when the treatment grid is empty the table goes back
            // unchanged.
            DataTable dtDesease = new DataTable();
            if (grdTreatDiseaseView.RowCount > 0)
            {
                // Select with this sort skips rows in the Deleted state and visits main diseases
                // ("1") before secondary ones, and higher Seq before lower within each kind.
                dtDesease = grdTreatDisease.DataSource as DataTable;
                // 변경된 상병 매핑
                foreach (DataRow dr in dtDesease.Select("", "DiseaseKind, Seq Desc")) //Seq Desc를 꼭 붙여줘야함[DiseaseKind 오름차순, Seq 내림차순]
                {
                    // 동일한 상병코드가 존재하지 않는 경우만
                    if (mfnChkDCode(dr["DCode"].ToString()))
                    {
                        // 수정인데 변경코드가 입력된 경우
                        if (strChangeCode.Length > 0 && dr["AUD"].ToString().Equals("U") && mdtDCode.Select("DCode = '" + strChangeCode + "' AND Num = '" + mstrNum + "'").Length != 0)
                        {
                            // First cannot fail here because the Select check just above found at
                            // least one matching row.
                            DataRow drDCode = mdtDCode.AsEnumerable().Where(d => d.Field<string>("DCode") == strChangeCode && d.Field<string>("Num") == mstrNum).First() as DataRow;
                            if (drDCode != null)
                            {
                                drDCode["DCode"] = dr["DCode"].ToString();
                                drDCode["Code"] = dr["DCode"].ToString();
                                // CodeName takes the form "name (code)", for example "Sample
                                // (K081)"; mfnCommonOpen strips that bracket part again when it
                                // rebuilds the treatment grid from this table.
                                drDCode["CodeName"] = dr["DiseaseName"].ToString() + " (" + dr["DCode"].ToString() + ")";
                                drDCode["AUD"] = "U";
                            }
                        }
                        else
                        {
                            // New rows are marked "A". A code already present for this Num and not
                            // marked "D" never reaches here because mfnChkDCode filtered it out.
                            DataRow drDCode = mdtDCode.NewRow();
                            drDCode["GalreriaDayId"] = mstrGalreriaDayID;
                            // The treatment ID is stored only when both the visit ID and the
                            // treatment ID are non-empty; otherwise the column gets an empty
                            // string.
                            if (mstrGalreriaDayID.Equals("") || mstrGalreriaTreatId.Equals(""))
                                drDCode["GalreriaTreatId"] = "";
                            else if (!mstrGalreriaTreatId.Equals(""))
                                drDCode["GalreriaTreatId"] = mstrGalreriaTreatId;
                            else
                                drDCode["GalreriaTreatId"] = "";
                            drDCode["DCode"] = dr["DCode"].ToString();
                            drDCode["Code"] = dr["DCode"].ToString();
                            drDCode["CodeName"] = dr["DiseaseName"].ToString() + " (" + dr["DCode"].ToString() + ")";
                            drDCode["DiseaseKind"] = dr["DiseaseKind"].ToString();
                            // mstrNum starts as "", so "1" is used only when the caller passed a
                            // null number.
                            drDCode["Num"] = mstrNum == null ? "1" : mstrNum;
                            drDCode["AUD"] = "A";
                            drDCode["Seq"] = dr["Seq"].ToString();
                            mdtDCode.Rows.Add(drDCode);
                        }
                    }
                }
            }
            return mdtDCode;
        }

        /// <summary>
        /// 상병을 체크하여 이미 기입력
        /// </summary>
        /// <param name="astrDCode">상병코드</param>
        private bool mfnChkDCode(string astrDCode)
        {
            bool bool_return;

            var select = new DataView(mdtDCode);
            // Matches on code and treatment number and ignores rows flagged "D". It returns false
            // when such a row exists, so GetDisease skips that code, and true when the code is new
            // for this treatment.
            select.RowFilter = "DCode = '" + astrDCode + "' AND Num = '" + mstrNum + "' AND AUD <> 'D' ";

            if (select.Count > 0) {
                bool_return = false;
            } else {
                bool_return = true;
            }
            return bool_return;
        }

        /// <summary>
        /// 공통 폼열기
        /// </summary>
        /// <param name="strID">환자ID</param>
        /// <param name="strDate">처치일자</param>
        /// <param name="strGalreriaDayID">외래접수ID</param>
        /// <param name="strGalreriaTreatID">외래처치ID</param>
        /// <param name="strGroupID">그룹ID</param>
        /// <param name="strPopUp">최초 팝업여부</param>
        private void mfnCommonOpen(string strID, string strDate, string strGalreriaDayID, string strGalreriaTreatID, string strGroupID, string strPopUp)
        {
            // The same parameter list feeds both data calls below; which result sets come back is
            // decided by the data layer, not here.
            var _lstSqlParameter = new System.Collections.Generic.List<MySqlParameter>();

            // 파라미터 설정
            _lstSqlParameter.Add(new MySqlParameter("@ID", strID));
            _lstSqlParameter.Add(new MySqlParameter("@TreatDate", strDate));
            _lstSqlParameter.Add(new MySqlParameter("@GalreriaDayID", strGalreriaDayID));
            _lstSqlParameter.Add(new MySqlParameter("@GalreriaTreatID", strGalreriaTreatID));
            _lstSqlParameter.Add(new MySqlParameter("@GroupID", strGroupID));
            _lstSqlParameter.Add(new MySqlParameter("@Popup", strPopUp));

            //이전 전체기간 상병
            if (strDate.Equals("99991231"))
            {
                DataTable dtPredisease = _dbGALRERIA.ExecuteData("SearchDisease", "PreDiseaseAll", _lstSqlParameter);
                if (dtPredisease.Rows.Count > 0)
                {
                    DataTable dtTeeth = mfnTeeth(dtPredisease);
                    grdPreDisease.DataSource = dtTeeth;
                }
            }
            else
            {
                DataSet ds = _dbGALRERIA.ExecuteDataSet("SearchDisease", "Open", _lstSqlParameter);
                // With fewer than four result sets nothing is loaded and the grids stay empty.
                if (ds.Tables.Count >= 4)
                {
                    // 1.이전 상병 내역
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // mfnTeeth changes ds.Tables[0] in place, so the tooth match in the "N"
                        // branch further down sees the joined Tooth values.
                        DataTable dtTeeth = mfnTeeth(ds.Tables[0]);
                        grdPreDisease.DataSource = dtTeeth;
                        grdPreDiseaseView.PopupMenuShowing += grdDiseaseView_PopupMenuShowing;
                    }
                    
                    // 2. 현재 진료와 연관된 상병
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // Rows whose DiseaseName is null, empty or whitespace are dropped before
                        // binding.
                        DataTable dt = ds.Tables[1].AsEnumerable().Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("DiseaseName"))).DefaultIfEmpty().CopyToDataTable();
                        grdRecommDCode.DataSource = dt;
                        grdRecommDCodeView.PopupMenuShowing += grdDiseaseView_PopupMenuShowing;
                    }

                    // 3. 선택 묶음 버튼 설정 상병
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        DataTable dt = ds.Tables[2].AsEnumerable().Where(row => !string.IsNullOrWhiteSpace(row.Field<string>("DiseaseName"))).DefaultIfEmpty().CopyToDataTable();
                        grdBundleDisease.DataSource = dt;
                        grdBundleDiseaseView.PopupMenuShowing += grdDiseaseView_PopupMenuShowing;

                        // Focuses the first bundle row so that grid is active when the dialog
                        // opens.
                        grdBundleDiseaseView.FocusedRowHandle = 0;
                        grdBundleDisease.Focus();
                    }

                    // 4. 선택 처치 입력 상병
                    if (mdtDCode.AsEnumerable().Where(d => d.Field<string>("Num") == mstrNum).Count() > 0) 
                    {
                        // When mdtDCode already has rows for this Num, they are shown instead of
                        // result set 3. The regex removes a bracketed suffix and the spaces before
                        // it, turning "Sample (K081)" into "Sample". AUD is set blank and Seq to 1
                        // for every row.
                        var firstTable = mdtDCode.AsEnumerable().Where(Drow => Drow.Field<string>("Num") == mstrNum).Select(Drow => new { DCode = Drow.Field<string>("DCode"), CodeName = System.Text.RegularExpressions.Regex.Replace(Drow.Field<string>("CodeName").ToString(), @"\s*\([^)]*\)", ""), DiseaseKind = Drow.Field<string>("DiseaseKind"), AUD = "", Seq = 1 });
                        // The Count check above guarantees at least one item, so
                        // LinqQueryToDataTable does not return null here.
                        DataTable dt = LinqQueryToDataTable(firstTable);
                        dt.Columns["CodeName"].ColumnName = "DiseaseName";
                        grdTreatDisease.DataSource = dt;
                    }
                    else
                        grdTreatDisease.DataSource = ds.Tables[3];

                    // The delete menu is wired only when the grid has rows. In "N" mode the block
                    // below then fills the treatment grid: first a code from result set 5 or the
                    // latest earlier disease on the same teeth, then the first bundle code if the
                    // grid is still empty or NonInsDCode is set. It returns OK only when a row was
                    // added, and closes either way.
                    if (grdTreatDiseaseView.RowCount > 0)
                    {
                        grdTreatDiseaseView.PopupMenuShowing += grdTreatDiseaseView_PopupMenuShowing;
                    }

                    // 상병추가하고 창닫기, popup = true
                    if (strPopUp.Equals("N"))
                    {                        
                        // 건강청구금지 상병 그냥 넣어줌
                        if (ds.Tables.Count >= 5 && ds.Tables[4].Rows.Count > 0 && !string.IsNullOrEmpty(ds.Tables[4].Rows[0][0].ToString()))
                        {
                            DataTable dtDisease = grdTreatDisease.DataSource as DataTable;
                            DataRow dr = dtDisease.NewRow();

                            string strName = "";
                            // Only these three codes get a display name; any other code from
                            // result set 5 is added with an empty name.
                            switch (ds.Tables[4].Rows[0]["DCode"].ToString())
                            {
                                case "K081":
                                    strName = "사고, 발치 또는 국한성 치주병에 의한 치아상실";
                                    break;
                                case "Z463":
                                    strName = "치과보철 장치의 부착 및 조정";
                                    break;
                                case "Z298":
                                    strName = "기타 명시된 예방적 조치";
                                    break;
                                default:
                                    strName = "";
                                    break;
                            }
                            
                            dr["DCode"] = ds.Tables[4].Rows[0]["DCode"].ToString();
                            dr["DiseaseName"] = strName;
                            // The row becomes the main disease only when it is the first row and
                            // no main disease exists yet in mdtDCode.
                            dr["DiseaseKind"] = dtDisease.Rows.Count <= 0 && !mbolMainDFlag ? "1" : "2";
                            // The new row copies the Seq of the last row rather than adding one,
                            // for example a last Seq of 2 gives 2, and an empty table gives 1.
                            if (dtDisease.Rows.Count > 0)
                                dr["Seq"] = Convert.ToInt32(dtDisease.Rows[dtDisease.Rows.Count - 1]["Seq"]);
                            else
                                dr["Seq"] = 1;

                            dtDisease.Rows.Add(dr);

                            grdTreatDisease.DataSource = dtDisease;
                        }
                        // 3. 이전상병
                        else if (grdPreDiseaseView.RowCount > 0 && !NonInsDCode)
                        {
                            // A match needs a non-empty joined Tooth value equal to the Tooth
                            // property, for example "1121" against "1121"; a partial overlap does
                            // not count.
                            var predisease = ds.Tables[0].AsEnumerable().Where(t => t.Field<string>("Tooth") != "" && t.Field<string>("Tooth") == Tooth);

                            if (predisease.Count() > 0)
                            {
                                // TreatDate is a string field, so "latest" is decided by
                                // descending text order.
                                var row = predisease.OrderByDescending(t => t.Field<string>("TreatDate")).FirstOrDefault();

                                DataTable dtDisease = grdTreatDisease.DataSource as DataTable;
                                DataRow dr = dtDisease.NewRow();

                                dr["DCode"] = row["DCode"].ToString();
                                dr["DiseaseName"] = row["DiseaseName"].ToString();
                                dr["DiseaseKind"] = dtDisease.Rows.Count <= 0 && !mbolMainDFlag ? "1" : "2";

                                if (dtDisease.Rows.Count > 0)
                                    dr["Seq"] = Convert.ToInt32(dtDisease.Rows[dtDisease.Rows.Count - 1]["Seq"]);
                                else
                                    dr["Seq"] = 1;

                                dtDisease.Rows.Add(dr);

                                grdTreatDisease.DataSource = dtDisease;
                            }
                        }
                        // 4. 묶음버튼
                        if ((grdTreatDiseaseView.RowCount <= 0 || NonInsDCode) && grdBundleDiseaseView.RowCount > 0)
                        {
                            DataTable dtDisease = grdTreatDisease.DataSource as DataTable;
                            DataRow dr = dtDisease.NewRow();

                            dr["DCode"] = grdBundleDiseaseView.GetRowCellValue(0, "DCode").ToString();
                            dr["DiseaseName"] = grdBundleDiseaseView.GetRowCellValue(0, "DiseaseName").ToString();
                            // NonInsDCode also forces "2", so a bundle code added for such a
                            // treatment never becomes the main disease.
                            dr["DiseaseKind"] = dtDisease.Rows.Count <= 0 && !mbolMainDFlag && !NonInsDCode ? "1" : "2";

                            if (dtDisease.Rows.Count > 0)
                                dr["Seq"] = Convert.ToInt32(dtDisease.Rows[dtDisease.Rows.Count - 1]["Seq"]);
                            else
                                dr["Seq"] = 1;

                            dtDisease.Rows.Add(dr);
                            
                            grdTreatDisease.DataSource = dtDisease;
                        }

                        if (grdTreatDiseaseView.RowCount > 0)
                            DialogResult = DialogResult.OK;

                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// 이전 치료 상병 목록 치식 변경
        /// </summary>
        private DataTable mfnTeeth(DataTable dt)
        {
            // Works on the given table itself and returns the same instance. Tooth becomes the
            // four parts joined with no separator, for example "11", "", "21", "" gives "1121",
            // which is the value the tooth drawing and the tooth match read.
            foreach (DataRow dr in dt.Rows)
            {
                dr["Tooth"] = string.Format("{0}{1}{2}{3}", dr["Tooth1"].ToString(), dr["Tooth2"].ToString(), dr["Tooth3"].ToString(), dr["Tooth4"].ToString());
            }

            return dt;
        }

        /// <summary>
        /// 선택 처치 입력상병 익명객체 LinqQuery >> Datatable
        /// </summary>
        private static DataTable LinqQueryToDataTable(IEnumerable<object> v)
        {
            // Columns come from the first item's properties, so every item must share its type; an
            // empty sequence returns null instead of an empty table.
            dynamic item = v.FirstOrDefault();
            if (item == null)
            {
                return null;
            }

            PropertyInfo[] properties = item.GetType().GetProperties();
            DataTable dt = new DataTable();
            foreach (var info in properties)
            {
                Type type = info.PropertyType;
                // Nullable property types are unwrapped because DataColumn cannot take Nullable<T>
                // as its type.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    dt.Columns.Add(info.Name, Nullable.GetUnderlyingType(type));
                }
                else
                {
                    dt.Columns.Add(info.Name, info.PropertyType);
                }
            }
            foreach (dynamic entity in v)
            {
                DataRow row = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Values are placed by column index, which lines up with properties because
                    // the columns were added in that same order; null becomes DBNull.
                    row[i] = properties[i].GetValue(entity) == null ? DBNull.Value : properties[i].GetValue(entity);
                }
                dt.Rows.Add(row);
            }
            // Leaves every row Unchanged, so deleting one through the grid marks it Deleted
            // instead of removing it, and the delete menu handler cleans that up.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 상병 그리드 선택
        /// </summary>
        private void mfnDisplayDisease()
        {
            // Nothing happens until a source grid has been used and it has rows.
            if (DiseaseView == null || DiseaseView.RowCount <= 0)
                return;

            DataTable dtSelDCode = grdTreatDisease.DataSource as DataTable;

            // 상병 변경
            if (!string.IsNullOrEmpty(SelectDCode))
            {
                DataRow drDCode = dtSelDCode.AsEnumerable().Where(d => d.Field<string>("DCode") == SelectDCode).FirstOrDefault() as DataRow;
                if (drDCode != null)
                {
                    drDCode["DCode"] = DiseaseView.GetFocusedRowCellValue("DCode").ToString();
                    drDCode["DiseaseName"] = DiseaseView.GetFocusedRowCellValue("DiseaseName").ToString();
                    drDCode["AUD"] = "U";
                    grdTreatDisease.DataSource = dtSelDCode;
                    grdTreatDisease.Refresh();
                    SelectDCode = "";
                }
                else
                {
                    iProMessageBox.Show("변경할 상병코드가 없습니다. 상병코드를 확인해주세요.", "상병추가");
                }
            }
            // 상병 추가
            else
            {
                // Rows.Count also counts rows still in the Deleted state, which is why the delete
                // handler removes them. With three rows present the add is refused.
                if (dtSelDCode.Rows.Count > 2)
                {
                    iProMessageBox.Show("한 처치에 상병은 3개까지만 입력 가능합니다.", "상병추가");
                    return;
                }

                //체크
                if (dtSelDCode.AsEnumerable().Where(d => d.Field<string>("DCode") == DiseaseView.GetFocusedRowCellValue("DCode").ToString()).Count() > 0)
                {
                    iProMessageBox.Show("현재 처치에 입력된 상병입니다. 상병코드를 확인해주세요.", "상병추가");
                    return;
                }

                // 새 로우 입력
                DataRow dr = dtSelDCode.NewRow();
                dr["DCode"] = DiseaseView.GetFocusedRowCellValue("DCode").ToString();
                dr["DiseaseName"] = DiseaseView.GetFocusedRowCellValue("DiseaseName").ToString();
                // Same rule as the automatic fill: "1" only for the first row with no main disease
                // yet and a treatment that is not NonInsDCode.
                dr["DiseaseKind"] = dtSelDCode.Rows.Count <= 0 && !mbolMainDFlag && !NonInsDCode ? "1" : "2";
                if (dtSelDCode.Rows.Count > 0)
                    dr["Seq"] = Convert.ToInt32(dtSelDCode.Rows[dtSelDCode.Rows.Count - 1]["Seq"]);
                else
                    dr["Seq"] = 1;

                dtSelDCode.Rows.Add(dr);

                grdTreatDisease.DataSource = dtSelDCode;

                if (dtSelDCode.Rows.Count > 0)
                    grdTreatDiseaseView.PopupMenuShowing += grdTreatDiseaseView_PopupMenuShowing;
            }
        }

        /// <summary>
        /// 상병 변경 체크
        /// </summary>
        private bool mfnDiseaseChangeChk()
        {
            return true;
        }

        #region 이전상병 목록- 그리드 치아이미지 그리기
        private void grdPreDiseaseView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are header and other service rows, which have no Tooth value to
            // draw.
            if (e.RowHandle < 0) return;

            if (e.Column.Name.Equals("colSelectTooth"))
            {
                // Draws the joined Tooth string as a tooth chart in the cell at a fixed height of
                // 32.
                DrawTeeth.CellDrawTeeth(e.Cache, grdPreDiseaseView.GetRowCellValue(e.RowHandle, "Tooth").ToString(), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, 32);
            }
        }
        #endregion

        #region 이벤트

        #region 상병 그리드 우클릭 팝업메뉴
        private void grdTreatDiseaseView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Cancels the grid's built-in menu and shows the delete menu at the cursor instead.
            e.Allow = false;
            contTreat.Show(Control.MousePosition);
        }

        private void grdDiseaseView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
            // Clears the focused row in the grid used before, so only one source grid shows a
            // selection, then records the grid that raised the menu for mfnDisplayDisease.
            if (DiseaseView != null)
                DiseaseView.FocusedRowHandle = -1;
            DiseaseView = sender as GridView;
            contDisease.Show(Control.MousePosition);
        }

        private void 상병추가ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mfnDisplayDisease();
        }
        #endregion

        #region 각 그리드에서 더블클릭하여 상병 추가
        private void grdDiseaseView_DoubleClick(object sender, EventArgs e)
        {
            DiseaseView = sender as GridView;
            mfnDisplayDisease();
        }
        #endregion

        #region 확인버튼 클릭
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!mfnDiseaseChangeChk())
                return;

            // The picks stay in the treatment grid after closing; GetDisease reads them from
            // there.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region 전체 그리드에서 그리드 값을 선택하여 상병 변경
        private void btnDiseaseAll_Click(object sender, EventArgs e)
        {
            using (SearchDiseaseAll frm = new SearchDiseaseAll())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                // The Tag read below must be a string array holding the code at index 0 and the
                // name at index 1.
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK && frm.Tag != null)
                {
                    DataTable dtSelDCode = grdTreatDisease.DataSource as DataTable;
                    string[] strDCode = (string[])frm.Tag;

                    DataRow dr = dtSelDCode.NewRow();
                    dr["DCode"] = strDCode[0].ToString();
                    dr["DiseaseName"] = strDCode[1].ToString();
                    // Added with the same kind and Seq rules as a pick from the source grids.
                    dr["DiseaseKind"] = dtSelDCode.Rows.Count <= 0 && !mbolMainDFlag && !NonInsDCode ? "1" : "2";
                    if (dtSelDCode.Rows.Count > 0)
                        dr["Seq"] = Convert.ToInt32(dtSelDCode.Rows[dtSelDCode.Rows.Count - 1]["Seq"]);
                    else
                        dr["Seq"] = 1;

                    dtSelDCode.Rows.Add(dr);

                    grdTreatDisease.DataSource = dtSelDCode;

                    if (dtSelDCode.Rows.Count > 0)
                        grdTreatDiseaseView.PopupMenuShowing += grdTreatDiseaseView_PopupMenuShowing;
                }
            }
        }

        private void btnPreDiseaseAll_Click(object sender, EventArgs e)
        {
            // Reloads only the earlier-disease grid for every date, with empty visit, treatment
            // and group IDs.
            mfnCommonOpen(mstrID, "99991231", "", "", "", "");
        }
        #endregion

        #region 취소 버튼 클릭
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region 처치그리드 상병삭제 팝업메뉴
        private void 상병삭제ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (grdTreatDiseaseView.RowCount <= 0)
                return;

            int intdelH = grdTreatDiseaseView.FocusedRowHandle;

            // Looks up the focused code for this treatment in mdtDCode. A main disease ("1") is
            // protected unless NonInsDCode is set; any other match is removed from mdtDCode
            // outright rather than flagged "D".
            if (mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + grdTreatDiseaseView.GetRowCellValue(intdelH, "DCode").ToString() + "'").Length != 0)
            {
                DataRow dr = mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + grdTreatDiseaseView.GetRowCellValue(intdelH, "DCode").ToString() + "'")[0];
                if (dr["DiseaseKind"].ToString() == "1" && !NonInsDCode)
                {
                    iProMessageBox.Show("주상병은 삭제할 수 없습니다.");
                    return;
                }

                mdtDCode.Rows.Remove(dr);
            }
            grdTreatDiseaseView.DeleteSelectedRows();
            grdTreatDiseaseView.RefreshData();

            DataTable dtDCode = grdTreatDisease.DataSource as DataTable;
            // The focused handle is used as a table index, which holds only while grid rows keep
            // the table's order. A row left in the Deleted state, which happens to rows loaded
            // from the data call or LinqQueryToDataTable, is removed for good so row counts and
            // Seq lookups no longer see it.
            if (dtDCode.Rows.Count > intdelH && dtDCode.Rows[intdelH].RowState == DataRowState.Deleted)
                dtDCode.Rows.RemoveAt(intdelH);
        }
        #endregion

        #region 화면 로드
        private void SearchDisease_Load(object sender, EventArgs e)
        {
            // Only the constructor paths that set DPopUp skip this, so this runs the "N" mode with
            // its automatic pick and close.
            if (DPopUp == false)
            {
                mfnCommonOpen(mstrID, TreatDate, mstrGalreriaDayID, mstrGalreriaTreatId, mstrGroupId, "N");
            }
        }
        #endregion

        #region 그리드 우클릭 시 값 선택되도록
        private void grdDiseaseView_MouseClick(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // On a right click the grid takes focus before its context menu appears; the focused
            // row itself is left as it was.
            if (e.Button == MouseButtons.Right)
            {
                if (view.RowCount <= 0)
                    return;

                int intH = view.FocusedRowHandle;
                view.FocusedRowHandle = intH;
                view.Focus();
            }
        }
        #endregion
        #endregion

        #region

        /// <summary>
        /// 처치 상병 그리드 상병구분 변경 이벤트
        /// </summary>
        private void grdTreatDiseaseView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only changes to DiseaseKind are handled; other columns are not editable here.
            if (e.Column.FieldName != "DiseaseKind") return;

            int intdelH = grdTreatDiseaseView.FocusedRowHandle;

            // Copies the new kind into this treatment's matching row in mdtDCode and warns when
            // the main disease has just been turned into a secondary one.
            if (mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + grdTreatDiseaseView.GetRowCellValue(intdelH, "DCode").ToString() + "'").Length != 0)
            {
                DataRow dr = mdtDCode.Select("Num = '" + mstrNum + "' AND DCode = '" + grdTreatDiseaseView.GetRowCellValue(intdelH, "DCode").ToString() + "'")[0];
                if (dr["DiseaseKind"].ToString() == "1" && grdTreatDiseaseView.GetRowCellValue(intdelH, "DiseaseKind").ToString() == "2")
                    iProMessageBox.Show("주상병이 없습니다. 주상병을 추가해 주세요.");
                dr["DiseaseKind"] = grdTreatDiseaseView.GetRowCellValue(intdelH, "DiseaseKind").ToString();
            }


            if (grdTreatDiseaseView.GetRowCellValue(intdelH, "DiseaseKind").ToString() == "1")
            {
                // 건강청구금지상병 일때 부상병으로 봐줌
                if (NonInsDCode)
                {
                    // The handler is detached while it writes the cell itself, so SetRowCellValue
                    // does not call it again; for a NonInsDCode treatment the row goes back to
                    // "2".
                    grdTreatDiseaseView.CellValueChanged -= grdTreatDiseaseView_CellValueChanged;
                    grdTreatDiseaseView.SetRowCellValue(intdelH, "DiseaseKind", "2");
                    grdTreatDiseaseView.CellValueChanged += grdTreatDiseaseView_CellValueChanged;
                }

                // 선택한 row 이외에 모든 상병 부상병을 변경해준다.
                var rows = mdtDCode.AsEnumerable().Where(d => d.Field<string>("DCode") != grdTreatDiseaseView.GetRowCellValue(intdelH, "DCode").ToString() && d.Field<string>("DiseaseKind") == "1");

                // Demotes every other main-disease row in mdtDCode to "2" and marks it "U"; this
                // matches on DCode only, so rows with any Num value are changed, not just this
                // treatment's.
                if (rows.Count() > 0)
                {
                    // 기존 상병그리드 데이터 변경
                    foreach (DataRow row in rows)
                    {
                        row["DiseaseKind"] = "2";
                        row["AUD"] = "U";
                    }
                }

                // Kept detached through the loop so each SetRowCellValue below does not call this
                // handler again.
                grdTreatDiseaseView.CellValueChanged -= grdTreatDiseaseView_CellValueChanged;

                // 그리드 에서 다른 상병 부상병을 변경해준다
                for (int i = 0; i < grdTreatDiseaseView.RowCount; i++)
                {
                    if (i != intdelH)
                    {
                        grdTreatDiseaseView.SetRowCellValue(i, "DiseaseKind", "2");
                        grdTreatDiseaseView.UpdateCurrentRow();
                    }
                }

                // 주상병인 경우 다시 true로
                mbolMainDFlag = true;
                grdTreatDiseaseView.CellValueChanged += grdTreatDiseaseView_CellValueChanged;
            }


            grdTreatDiseaseView.RefreshData();
        }

        /// <summary>
        /// 건강청구금지상병인 경우 주상병 체크
        /// </summary>
        private void repDKind_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // For a NonInsDCode treatment, choosing the main kind is cancelled and the drop-down
            // editor is closed and put back to its earlier value.
            if (NonInsDCode && e.NewValue?.ToString() == "1") 
            {
                e.Cancel = true;

                if (sender is DevExpress.XtraEditors.LookUpEdit item)
                {
                    item.ClosePopup();
                    item.Undo();
                }
            }
        }

        #endregion
    }
}
