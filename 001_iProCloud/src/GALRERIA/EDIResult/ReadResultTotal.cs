/*
 * Lists received EDI result notices for a treatment-month range and opens each one in a viewer
 * form chosen by its FileNum code. The constructor builds the category combo, sets the range to
 * the current calendar year and queries once; Load then calls the three-year button handler, which
 * moves the range but does not query again, so the grid keeps the constructor's rows until 조회 or
 * 통보서수신 reloads them. The category combo only filters the loaded rows in the grid, with no new
 * query. The three-year button's background colour doubles as its on/off state, shared by the
 * click, date-change and hover handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using iProCloud.iProControl.ComControl;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using iProCloud.GALRERIA.EDI.Common;

namespace iProCloud.GALRERIA.EDIResult
{
    public partial class ReadResultTotal : DevExpress.XtraEditors.XtraForm
    {
        #region 글로벌 변수
        /// <summary>
        /// Query helper, created once in the constructor and reused by every mfnCommonOpen call.
        /// </summary>
        dbGALRERIAEdi _dbGALRERIAEdi;
        #endregion

        #region 폼 생성자
        //기본공통 폼 생성자
        public ReadResultTotal() 
        {
            InitializeComponent();

            // Must exist before mfnCommonOpen runs at the end of this constructor.
            _dbGALRERIAEdi = new dbGALRERIAEdi();

            //콤보 바인드
            mfnComboBind();
            //오픈일 설정
            ucSearchDate1.DTSetDateFrom(Convert.ToDateTime(DateTime.Now.Year.ToString() + "-01-01"));
            // Default range is 1 January through 31 December of the current year, built as text
            // and parsed back into DateTime.
            ucSearchDate1.DTSetDateTo(Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31"));
            //오픈
            mfnCommonOpen();
        }
        #endregion

        #region 사용자 함수
        /// <summary>
        /// 콤보바인드
        /// </summary>
        private void mfnComboBind()
        {
            // Code and CodeName hold the same text, so the combo's selected values are the literal
            // category names that the grid filter compares with the Gubun column.
            DataTable table = new DataTable();

            //네임 칼럼 생성
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("CodeName", typeof(string));
            DataRow row = table.NewRow();
            row["Code"] = "접수/반송증";
            row["CodeName"] = "접수/반송증";
            table.Rows.Add(row);
            row = table.NewRow();
            row["Code"] = "심사결과 통보서";
            row["CodeName"] = "심사결과 통보서";
            table.Rows.Add(row);
            row = table.NewRow();
            row["Code"] = "정산심사 내역서";
            row["CodeName"] = "정산심사 내역서";
            table.Rows.Add(row);
            row = table.NewRow();
            row["Code"] = "보완자료 요청서";
            row["CodeName"] = "보완자료 요청서";
            table.Rows.Add(row);
            row = table.NewRow();
            row["Code"] = "이의신청, 재심사결정서";
            row["CodeName"] = "이의신청, 재심사결정서";

            // Fifth and last row; the combo uses Code as the value and CodeName as the display
            // text.
            table.Rows.Add(row);
            cboGubun.DTComboBind(table, "Code", "CodeName");
        }

        /// <summary>
        /// 자동으로 파일불러오기처리
        /// </summary>
        private void InitFileLoad()
        {
            // The grid is refreshed only when EdiComm.EDIResultSave reports true; on false it
            // keeps its current rows.
            if (EdiComm.EDIResultSave(true))
            {
                mfnCommonOpen();
            }
        }

        //전체 공통 Open
        private void mfnCommonOpen()
        {
            // Only the first six characters of each bound are sent, the year and month, so the
            // search works on whole months; DTFrom and DTTo must be at least six characters long
            // or Substring throws.
            List<MySqlParameter> oParameters = new List<MySqlParameter>
            {
                new MySqlParameter("@iDateF",ucSearchDate1.DTFrom.Substring(0, 6)),
                new MySqlParameter("@iDateT",ucSearchDate1.DTTo.Substring(0, 6))
            };

            // The result replaces the grid's data source outright; columns bind by the designer's
            // FieldName values, so the query must return FileNum, JudgeNum and AcceptanceNum even
            // though FileNum and JudgeNum are hidden columns.
            DataTable oDataTable = _dbGALRERIAEdi.ExecuteData("ReadResultTotal", "Open", oParameters);
            gridControl1.DataSource = oDataTable;
        }
 
        #endregion

        #region 폼 버튼이벤트
        /// <summary>
        /// Opens a modal viewer for the notice type in strFileNum, passing key values from the
        /// chosen row; a code with no case opens nothing. Each viewer is disposed by its using
        /// block once its dialog closes.
        /// </summary>
        private void ResultFormOpen(string strFileNum, DataRow drSelect)
        {
            switch (strFileNum)
            {
                case "F010":                //접수/반송증 
                    // A receipt is opened by its InformDate, not by its acceptance number; the list
                    // shows it as yyyy-MM-dd, the notice stores yyyyMMdd.
                    using (CreateF010 form = new CreateF010
                    {
                        AcceptanceDate = drSelect["InformDate"].ToString().Replace("-", ""),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F020":                //심사결과 통보서
                    using (CreateF020 form = new CreateF020
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F040":                //정산심사 내역서
                    using (CreateF040 form = new CreateF040()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F050":                //보완자료 요청서
                    using (CreateF050 form = new CreateF050()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F060":                  //지원내역서
                    using (CreateF060 form = new CreateF060()
                    {
                        AcceptanceNum= drSelect["AcceptanceNum"].ToString(),
                        JudgeNum= drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F070":                //심사지원통보서
                    using (CreateF070 form = new CreateF070()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F080":                //이의신청, 재심사결정서
                    using (CreateF080 form = new CreateF080()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F090":                //심사공단 처리내역보고서
                    using (CreateF090 form = new CreateF090()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                // This viewer takes the JudgeNum column as its InformNum and gets no acceptance
                // number.
                case "F110":                //지원결과 통보서
                    using (CreateF110 form = new CreateF110()
                    {
                        InformNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                case "F130":                //정산 지원내역 통보서
                    using (CreateF130 form = new CreateF130()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                // Only the acceptance number is passed, into the property AcceptanceNum1.
                case "N010":                //관리번호 첨부서식 목록
                    using (CreateN010 form = new CreateN010()
                    {
                        AcceptanceNum1 = drSelect["AcceptanceNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;

                // Like most cases above, this passes both AcceptanceNum and JudgeNum.
                case "N020":                //진료비 소멸시효 해지 조회목록
                    using (CreateN020 form = new CreateN020()
                    {
                        AcceptanceNum = drSelect["AcceptanceNum"].ToString(),
                        JudgeNum = drSelect["JudgeNum"].ToString(),
                        StartPosition = FormStartPosition.CenterScreen
                    })
                        form.ShowDialog();
                    break;
            }
        }
        #endregion

        #region 폼이벤트
        private void gridControl1_DoubleClick(object sender, EventArgs e)
        {
            // Skips double-clicks on an empty grid or when no data row is focused, such as a
            // negative handle.
            if (gridView1.RowCount <= 0) return;
            if (gridView1.FocusedRowHandle < 0) return;

            // FileNum is read from the focused row even though its column is not visible.
            string strFileNum = gridView1.GetFocusedRowCellValue("FileNum").ToString();
            ResultFormOpen(strFileNum, gridView1.GetDataRow(gridView1.FocusedRowHandle));
        }

        #endregion

        #region 버튼이벤트
        private void BtnLoad_Click(object sender, EventArgs e)
        {
            mfnCommonOpen();
        }

        private void btnFilePull_Click(object sender, EventArgs e)
        {
            InitFileLoad();
        }

        #endregion

        #region 조건이벤트
        private void cboGubun_DTComboSelectedValue(object sender, ucCheckCombo.ComboBoxEventArgs e)
        {
            // The filter is rebuilt on each selection change; with nothing selected the grid is
            // left unfiltered.
            gridView1.ClearColumnsFilter();
            if (cboGubun.DTSelectedValue().Length > 0)
            {
                // Selected values arrive joined by '§'; each is quoted and joined by commas, so
                // "A§B" becomes Gubun IN ('A','B').
                string[] selectedGubun = cboGubun.DTSelectedValue().ToString().Split('§');
                string gubunList = string.Join(",", selectedGubun.Select(p => "'" + p + "'").ToArray());
                gridView1.ActiveFilterString = gridView1.ActiveFilterString + " Gubun IN (" + gubunList + ")";
            }
        }
        #endregion

        private void btnErrCode_Click(object sender, EventArgs e)
        {
            // Opens the error-code lookup as a modal dialog centred on this form, with an empty
            // string as its argument.
            using (ReadChargeErrCode frmErrCode = new ReadChargeErrCode(""))
            {
                frmErrCode.StartPosition = FormStartPosition.CenterParent;
                frmErrCode.ShowDialog();
            }
        }

        private void btnHira_Click(object sender, EventArgs e)
        {
            EdiComm.EDIProOpen();
        }

        private void btn3Year_Click(object sender, EventArgs e)
        {
            // Switches the date control to day mode and sets the range to exactly three years
            // before now through now; the pale yellow back colour marks the three-year range as
            // active.
            ucSearchDate1.SelectedType = "일";
            ucSearchDate1.DTSetDateFrom(DateTime.Now.AddYears(-3));
            ucSearchDate1.DTSetDateTo(DateTime.Now);
            btn3Year.Appearance.BackColor = Color.FromArgb(255, 253, 213);
        }

        private void ucSearchDate1_DTDateChanged(object Sender, ucSearchDate.SearchDateEventAgrs e)
        {
            // Any later date change clears the three-year mark by setting the button back to
            // white, but only if it is currently pale yellow.
            if (btn3Year.Appearance.BackColor == Color.FromArgb(255, 253, 213))
            {
                btn3Year.Appearance.BackColor = Color.FromArgb(255, 255, 255);
            }
        }
        private void btn3Year_MouseEnter(object sender, EventArgs e)
        {
            // The hover tint is applied only over plain white, so the pale yellow three-year mark
            // is never overwritten; a Gainsboro background is left as it is.
            if (((SimpleButton)sender).Appearance.BackColor == Color.Gainsboro) return;
            if (((SimpleButton)sender).Appearance.BackColor == Color.FromArgb(255, 255, 255)) ((SimpleButton)sender).Appearance.BackColor = Color.FromArgb(253, 213, 255);
        }
        private void btn3Year_MouseLeave(object sender, EventArgs e)
        {
            if (((SimpleButton)sender).Appearance.BackColor == Color.Gainsboro) return;
            // Leaving the button restores white only from the hover tint, so each colour pairs
            // with one state.
            if (((SimpleButton)sender).Appearance.BackColor == Color.FromArgb(253, 213, 255)) ((SimpleButton)sender).Appearance.BackColor = Color.FromArgb(255, 255, 255);
        }
        private void ReadResultTotal_Load(object sender, EventArgs e)
        {
            // Calls the click handler directly with null arguments, which it does not read; the
            // range moves to three years but the grid is not queried again.
            btn3Year_Click(null, null);
        }
    }
}
