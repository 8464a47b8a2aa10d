/*
 * Links one card or cash-receipt approval, passed in as a 20-element string array, to one or more
 * payments already recorded for that day. The form lists payments for the chosen date by service
 * type and tax flag. The footer redraws the sums of the checked rows in blue or red against the
 * approved amount. Save first checks that the sums match in mfnSaveChk, then mfnCommonSave inserts
 * one approval record and one link row per checked payment, all pointing at that approval's key.
 * Load copies the array into the mstr fields, and later queries and saves read those fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;
using welroRen.Control;
using MySql.Data.MySqlClient;

namespace iProCloud.Receipt
{
    /// <summary>
    /// 코세스 승인내역과 아이프로 정산내역을 서로 연결 하는 폼 입니다.
    /// 코세스 승인내역은 무조건 한개를 선택해야 하지만
    /// 아이프로에서 입력한 수납은 다중으로 선택이 가능합니다.
    /// 승인건 총합과 수납건 총합이 맞춰졌을때 서로 연결 하는 데이터입니다.
    /// </summary>
    public partial class CreateCreditConnection : DevExpress.XtraEditors.XtraForm
    {
        #region 변수 및 생성자
        /// <summary>
        /// Created in the parameterless constructor and used for every query and insert, each keyed
        /// by the form's Name plus an action code ("Q", "InsertCredit", "InsertReceipt").
        /// </summary>
        DBService.dbReceipt _dbReceipt = null;

        /// <summary>
        /// KocesData를 배열로 받아온 값
        /// [0] 승인번호
        /// [1] 거래금액
        /// [2] 카드번호
        /// [3] 카드사명
        /// [4] 카드코드
        /// [5] 거래일자
        /// [6] 거래시간
        /// [7] 승인일자
        /// [8] 승인시간
        /// [9] 원거래번호
        /// [10] 서비스구분
        /// [11] 업무구분
        /// [12] 카드입력타입
        /// [13] 할부개월
        /// [14] 현금영수증구분
        /// [15] 공급가액
        /// [16] 원거래부가세
        /// [17] TID 단말기 번호
        /// [18] 발급사명
        /// [19] 가맹점사업자번호
        /// </summary>
        string[] mstrMsg = new string[20];

        private string mstrCardCode = "";
        private string mstrTradeDate = "";
        private string mstrTradeTime = "";
        private string mstrConfirmDate = "";
        private string mstrConfirmTime = "";
        private string mstrOriConfirmNum = "";
        private string mstrServiceGubun = "";
        private string mstrWorkGubun = "";
        private string mstrCardInputType = "";
        private string mstrHalbuMonth = "";
        private string mstrCashBillType = "";
        /// <summary>
        /// Amount and tax default to "0" rather than "" because they are sent as query and insert
        /// parameters before or without Load overwriting them.
        /// </summary>
        private string mstrAmount = "0";
        private string mstrTax = "0";
        private string mstrTID = "";
        private string mstrIssuerName = "";
        private string mstrCompanyNo = "";
        /// <summary>
        /// Key of the approval row inserted by mfnCommonSave; zero means none is inserted yet. It
        /// stays set after a partial failure, so a second Save reuses the same approval instead of
        /// inserting another.
        /// </summary>
        private int mintCreditReceiptKey = 0;

        public CreateCreditConnection()
        {
            InitializeComponent();
            _dbReceipt = new DBService.dbReceipt();
        }

        /// <summary>
        /// Runs the base constructor first so the controls exist before mfnCommonOpen reads the
        /// date picker.
        /// </summary>
        public CreateCreditConnection(string[] astrKocesData) : this()
        {
            mstrMsg = astrKocesData;
            // This first query runs before Load has copied the array into mstrServiceGubun and
            // mstrTax, so it still uses their defaults ("" and "0") and the picker's design-time
            // date.
            mfnCommonOpen();
        }
        #endregion

        #region 기본 조회, 저장, 환자정보 세팅, 접수목록 수납목록 구분 실행(선택)
        /// <summary>
        /// 폼 로드시 조회
        /// </summary>
        /// <param name="astrSearchID">접수 ID 특정 환자를 찍어 추가한 경우 해당 환자의 정보만 조회</param>
        private void mfnCommonOpen(string astrSearchID = "")
        {
            // An empty astrSearchID is still sent as @iID, so the "Q" query itself must treat ""
            // as no patient filter.
            List<MySqlParameter> parameters = new List<MySqlParameter>()
            {
                new MySqlParameter("@iReceiptDate", ucDTPicVisit.DateString),
                new MySqlParameter("@iServiceGubun",mstrServiceGubun),
                new MySqlParameter("@iVat",mstrTax),
                new MySqlParameter("@iID",astrSearchID),
            };
            // Replaces the whole grid source, which also drops any rows checked before the reload.
            GrdVisit.DataSource = _dbReceipt.ExecuteData(Name, "Q", parameters);
        }


        /// <summary>
        /// 저장
        /// </summary>
        private void mfnCommonSave()
        {
            int intCnt = 0;
            string strID = "";
            int rtn = 0;

            // An empty grid ends the method with no message.
            if (GrdVisitView.RowCount > 0)
            {
                //checked한 ROW 만 뽑기
                DataTable dt = (DataTable)GrdVisit.DataSource;
                // Rows are picked by the Chk column's string value "True". The view's
                // CheckBoxSelectorField is bound to Chk, so checking a row in the grid writes that
                // field.
                var rowSelect = dt.AsEnumerable().Where(r => r.Field<string>("Chk") == "True");

                // The approval record takes its patient ID and the count of linked payments from
                // the checked set: the first checked row's ID, and the number of checked rows as
                // @iCnt.
                if (rowSelect.Any())
                {
                    //ID 먼저 때기
                    strID = rowSelect.First()["ID"].ToString();
                    //Checked 개수 때기
                    intCnt = rowSelect.Count();

                    // checked 된 ROW 반복문 돌리기
                    foreach (DataRow dr in rowSelect)
                    {
                        // Only the first pass inserts the approval. Later rows skip this block and
                        // link to the key stored below.
                        if (mintCreditReceiptKey == 0)
                        {
                            Main.MakeWorkLog("단말기승인연결", strID, rowSelect.First()["ChartID"].ToString(),
                                "단말기 승인 데이터 연결", 900, 0, "승인번호 : " + txtConfirmNum.Text + ", 승인금액 : " + txtConfirmPrice.Text);

                            //승인내역 저장
                            List<MySqlParameter> paramCredit = new List<MySqlParameter>();
                            paramCredit.Add(new MySqlParameter("@iID", strID));
                            // Dashes are stripped, so a picker string like "2024-01-05" is stored
                            // as "20240105"; a string without dashes passes through unchanged.
                            paramCredit.Add(new MySqlParameter("@iReceiptDate", ucDTPicVisit.DateString.Replace("-", "")));
                            paramCredit.Add(new MySqlParameter("@iTradeDate", mstrTradeDate));
                            paramCredit.Add(new MySqlParameter("@iTradeTime", mstrTradeTime));
                            paramCredit.Add(new MySqlParameter("@iConfirmDate", mstrConfirmDate));
                            paramCredit.Add(new MySqlParameter("@iConfirmTime", mstrConfirmTime));
                            paramCredit.Add(new MySqlParameter("@iConfirmNum", txtConfirmNum.Text));
                            paramCredit.Add(new MySqlParameter("@iOriConfirmNum", mstrOriConfirmNum));
                            paramCredit.Add(new MySqlParameter("@iServiceGubun", mstrServiceGubun));
                            paramCredit.Add(new MySqlParameter("@iWorkGubun", mstrWorkGubun));
                            paramCredit.Add(new MySqlParameter("@iCardInputType", mstrCardInputType));
                            paramCredit.Add(new MySqlParameter("@iCardNumber", txtCardNumber.Text));
                            paramCredit.Add(new MySqlParameter("@iCardCode", mstrCardCode));
                            paramCredit.Add(new MySqlParameter("@iHalbuMonth", mstrHalbuMonth));
                            paramCredit.Add(new MySqlParameter("@iCashBillType", mstrCashBillType));
                            paramCredit.Add(new MySqlParameter("@iAmount", mstrAmount));
                            paramCredit.Add(new MySqlParameter("@iTAX", mstrTax));
                            // Thousands separators are removed from the displayed amount, for
                            // example "50,000" becomes "50000".
                            paramCredit.Add(new MySqlParameter("@iTotalAmount", txtConfirmPrice.Text.Replace(",", "")));
                            paramCredit.Add(new MySqlParameter("@iCnt", intCnt.ToString()));
                            // TID, issuer name and business number are passed through
                            // TxtFileMgr.AlignedString with widths 10, 14 and 15 before being
                            // stored.
                            paramCredit.Add(new MySqlParameter("@iTID", TxtFileMgr.AlignedString(mstrTID, 10, "R")));
                            paramCredit.Add(new MySqlParameter("@iIssuerName", TxtFileMgr.AlignedString(mstrIssuerName, 14, "R")));
                            paramCredit.Add(new MySqlParameter("@iCompanyNo", TxtFileMgr.AlignedString(mstrCompanyNo, 15, "R")));
                            paramCredit.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));

                            int intCreditID = _dbReceipt.ExecuteInsertReturnID(Name, "InsertCredit", paramCredit);
                            // A non-positive ID is treated as a failed insert, and the method
                            // stops before any payment is linked.
                            if (intCreditID <= 0)
                            {
                                iProMessageBox.Show("승인내역 저장 중 오류발생");
                                return;
                            }
                            mintCreditReceiptKey = intCreditID;
                        }
                        // 수납내역 저장
                        List<MySqlParameter> paramReceipt = new List<MySqlParameter>();
                        paramReceipt.Add(new MySqlParameter("@iID", dr["ID"].ToString()));
                        paramReceipt.Add(new MySqlParameter("@iReceiptDate", ucDTPicVisit.DateString.Replace("-", "")));
                        // Every link row for this save carries the same approval key, which is
                        // what groups several payments under one approval.
                        paramReceipt.Add(new MySqlParameter("@iCreditReceiptID", mintCreditReceiptKey));
                        paramReceipt.Add(new MySqlParameter("@iReceiptKey", dr["ReceiptKey"].ToString()));
                        paramReceipt.Add(new MySqlParameter("@iServiceGubun", mstrServiceGubun));
                        paramReceipt.Add(new MySqlParameter("@iUserID", Model.LoginInfo.UserID));

                        int intResult = _dbReceipt.ExecuteNonQuery(Name, "InsertReceipt", paramReceipt);
                        // The work log is written before the result is checked, so a failed link
                        // is logged too.
                        Main.MakeWorkLog("단말기승인연결", dr["ID"].ToString(), rowSelect.First()["ChartID"].ToString(),
                            "단말기 승인 데이터 수납저장", 900, 0, "수납 Key : " + dr["ReceiptKey"].ToString() + ", 승인Key : " + mintCreditReceiptKey.ToString());
                        if (intResult <= 0)
                        {
                            iProMessageBox.Show("승인내역 수납 연결 중 오류발생, CreditReceiptKey : " + mintCreditReceiptKey.ToString());
                            return;
                        }
                        // Adds up the affected-row counts so that the success message and Close
                        // only happen if at least one link row was written.
                        rtn += intResult;
                    }

                    if (rtn > 0)
                    {
                        iProMessageBox.Show("저장되었습니다.", "저장");
                        this.Close();
                    }
                }

            }
        }


        /// <summary>
        /// 수납, 승인 총합금액이 다를 때 저장하지 않도록
        /// </summary>
        /// <returns></returns>
        private bool mfnSaveChk()
        {
            double PriceGubun = 0;

            DataTable dt = (DataTable)GrdVisit.DataSource;
            // Uses the same "True" test on Chk as mfnCommonSave, so the rows checked here are the
            // rows that get saved.
            var rowSelect = dt.AsEnumerable().Where(r => r.Field<string>("Chk") == "True");

            if (rowSelect.Any())
            {
                //수납 현건 계산
                //카드인 경우
                if (mstrServiceGubun == "CC")
                {
                    // For service type "CC" only the card column counts.
                    PriceGubun = rowSelect.Sum(r => r.Field<double>("CardPrice"));
                }
                //현금영수증인 경우
                else
                {
                    // Any other service type compares cash plus online. For example, selected rows
                    // of 30,000 cash and 20,000 online give 50000.
                    PriceGubun = rowSelect.Sum(r => r.Field<double>("CashPrice") + r.Field<double>("OnlinePrice"));
                }

                //승인금액과 수납금액이 다를시
                if (Convert.ToString(PriceGubun) != txtConfirmPrice.Text.Replace(",", ""))
                {
                    iProMessageBox.Show("승인금액과 선택한 수납의 합계가 다릅니다. " + Environment.NewLine + "승인금액과 합계금액이 같을때만 연결할 수 있습니다." + Environment.NewLine + "저장이 취소됩니다.");
                    return false;
                }
            }
            else
            {
                iProMessageBox.Show("선택한 수납건이 없습니다. 수납내역을 선택해 주세요.");
                return false;
            }

            return true;
        }

     

        /// <summary>
        /// 불러온 정보 중 환자정보 세팅
        /// </summary>
        public void SendSearchedPatientInfo()
        {
            string strID = ucTextHelpPatient1.SearchID.ToString();

            if (strID.Length > 0)
            {
            }
        }

        /// <summary>
        /// 환자 수납내역 확인 폼에 필요한 정보를 파라미터로 넘기는 역할, 확인 폼 오픈
        /// </summary>
        /// <param name="astrID">접수 ID</param>
        private void mfnSearchReceiptData(string astrID)
        {
            // The detail form gets the patient ID, the approval date and an empty third argument.
            using (CreateDetailReceipt frm = new CreateDetailReceipt(astrID,mstrConfirmDate,""))
            {
                // 취소 폼 종료
                if (frm.DialogResult == DialogResult.Cancel) return;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
            };
            // After the detail form closes, the grid reloads filtered to that one patient ID. The
            // date buttons or the date picker bring back the unfiltered list.
            mfnCommonOpen(astrID);
        }

        /// <summary>
        /// 선택한 행들의 금액 합산하여 리턴
        /// </summary>
        /// <param name="astrGubun">카드, 현금, 무료 금액 구분</param>
        /// <returns></returns>
        private double mfnSelectPrice(string astrGubun)
        {
            // Sums one column over the view's selected row handles rather than the DataTable's Chk
            // values. It is called by the footer drawing once per price column.
            double rtnVal = 0;

            foreach (var rowHandle in GrdVisitView.GetSelectedRows())
            {
                //astrGubun으로 넘어온 FiledName으로 해당하는 컬럼 조회
                var value = GrdVisitView.GetRowCellValue(rowHandle, astrGubun);

                // Null cells are skipped rather than counted as zero, so rows of 10,000 and null
                // give 10,000.
                if (value != DBNull.Value)
                {
                    rtnVal += Convert.ToDouble(value);
                }
            }

            return rtnVal;
        }
        #endregion

        #region 수납일 조절,접수목록 수납목록 구분 실행(선택), 목록 선택 실행, 상세보기 버튼, 이벤트(엔터), 저장메세지
        /// <summary>
        /// 수납일 다음날로 처리 후 새로고침
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Moves the date by one day and requeries without a patient filter. The date picker's
            // DateChanged handler may also run a query.
            ucDTPicVisit.Date = ucDTPicVisit.Date.AddDays(1);
            mfnCommonOpen();
        }

        /// <summary>
        /// 수납일 이전날로 처리 후 새로고침
        /// </summary>
        private void BtnPre_Click(object sender, EventArgs e)
        {
            ucDTPicVisit.Date = ucDTPicVisit.Date.AddDays(-1);
            mfnCommonOpen();
        }

        /// <summary>
        /// 수납일 캘린더에서 다른 날짜를 클릭시 자동으로 조회
        /// </summary>
        private void ucDTPicVisit_DateChanged(object Sender, iProCloud.iProControl.ucDateTimePicker.DateChangedEventArgs e)
        {
            mfnCommonOpen();
        }


        /// <summary>
        /// 마우스우클릭, 팝업 메뉴, 팝업메뉴연결, 환자 수납내역 확인으로 이동
        /// </summary>
        private void GrdVisitView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // An empty grid falls back to the grid's own handling, with no custom menu.
            if (GrdVisitView.RowCount <= 0)
                return;

            // Suppresses the grid's built-in menu and shows the form's single-item menu at the
            // cursor instead.
            e.Allow = false;
            contReceipt.Show(Control.MousePosition);
        }

        /// <summary>
        /// 다중선택을 모든 선택된 행들의 수납금액 합산을 보여주는 이벤트
        /// </summary>
        private void GrdVisitView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {

            //푸터만 새로고침
            GrdVisitView.InvalidateFooter();
            // Repainting the footer makes CustomDrawFooterCell recompute the selected sums and
            // their colours after every check or uncheck.
            GrdVisitView.GridControl.Refresh();
        }
        #endregion

        #region 버튼클릭(접수, 그리드), 상세수납,  텍스트박스 엔터키(그리드검색)
        /// <summary>
        /// 수납 공통에서 가져온 접수정보창 실행하는 버튼
        /// </summary>
        private void btnVisit_Click(object sender, EventArgs e)
        {
            using (CreateReceiptVisitNew frm = new CreateReceiptVisitNew())
            {
                //접수 폼 열때 넘길 코세스 정보 세팅 
                frm.ConfirmInfo = new string[]
                {
                    mstrTradeDate,
                    mstrTradeTime,
                    txtConfirmPrice.Text,
                };

                frm.VisitDate = mstrTradeDate;

                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // On OK, the intake form is expected to return a string array of ID, chart
                    // number and name in slots 0 to 2. Only the patient picker is filled; the grid
                    // is not requeried here.
                    if (frm.Tag != null)
                    {
                        var data = (string[])frm.Tag;

                        ucTextHelpPatient1.SearchID = data[0];
                        ucTextHelpPatient1.SearchChartID = data[1];
                        ucTextHelpPatient1.SearchName = data[2];

                    }
                }
            }
        }

        /// <summary>
        /// 선택되어있는 환자의 수납내역 창 실행
        /// </summary>
        private void btnReceipt_Click(object sender, EventArgs e)
        {
            string strID = ucTextHelpPatient1.SearchID;

            // With no patient chosen in the picker, the button does nothing.
            if (strID.Length > 0)
            {
                mfnSearchReceiptData(strID);
            }
        }

        /// <summary>
        /// 마우스 우클릭후 상세수납을 클릭시
        /// 선택된 행이 호출되어 수납내역 창으로 이동
        /// </summary>
        private void 상세수납ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (GrdVisitView.RowCount <= 0)
                return;

            // Uses the focused row, not the checked rows, so right-clicking opens the detail form
            // for the row under focus.
            mfnSearchReceiptData(GrdVisitView.GetFocusedRowCellValue("ID").ToString());
        }

        /// <summary>
        /// 조회후 엔터키를 치면 그리드 상단에 있는 header들을 필터링하기 위한 컨트롤
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //필터 해제하고 다시 설정
                GrdVisitView.ClearColumnsFilter();
                // Both the column filters and the active filter string are cleared first, so the
                // new search replaces the old one instead of narrowing it.
                GrdVisitView.ActiveFilterString = string.Empty;

                //필터링
                if (txtSearch.Text.Length > 0)
                {
                    // Single quotes are doubled to keep the filter literal valid, so O'Neil
                    // becomes O''Neil. Empty text leaves the grid unfiltered.
                    string strSearch = txtSearch.Text.Replace("'", "''");
                    //filter 식
                    GrdVisitView.ActiveFilterString = "Name Like '%" + strSearch + "%' OR ChartID Like'%" + strSearch + "%'";
                }
            }
        }



        /// <summary>
        /// 저장 버튼 클릭시 금액 확인 후 승인내역과 수납내역을 연결하여 저장
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving only proceeds when the checked sum equals the approved amount and at least
            // one row is checked.
            if (!mfnSaveChk()) return;

            mfnCommonSave();
        }
        #endregion

        #region 기본 제어 이벤트

        private void CreateCreditConnection_Load(object sender, EventArgs e)
        {
            //받아온 코세스 넘버 하나하나 매칭
            txtConfirmNum.Text = mstrMsg[0].ToString();
            txtConfirmPrice.Text = mstrMsg[1].ToString();
            txtCardNumber.Text = mstrMsg[2].ToString();
            txtCardName.Text = mstrMsg[3].ToString();
            // A tax value of exactly "0" is shown as non-taxable; any other value, including "",
            // is shown as taxable.
            txtVat.Text = (mstrMsg[16].ToString().Equals("0")) ? "비과세" : "과세";
            mstrCardCode = mstrMsg[4].ToString();
            mstrTradeDate = mstrMsg[5].ToString();
            mstrTradeTime = mstrMsg[6].ToString();
            mstrConfirmDate = mstrMsg[7].ToString();
            mstrConfirmTime = mstrMsg[8].ToString();
            mstrOriConfirmNum = mstrMsg[9].ToString();
            mstrServiceGubun = mstrMsg[10].ToString();
            mstrWorkGubun = mstrMsg[11].ToString();
            mstrCardInputType = mstrMsg[12].ToString();
            mstrHalbuMonth = mstrMsg[13].ToString();
            mstrCashBillType = mstrMsg[14].ToString();
            mstrAmount = mstrMsg[15].ToString();
            // Tax and service type are read by later queries and by the footer colouring, so they
            // must be set before a reload.
            mstrTax = mstrMsg[16].ToString();
            mstrTID = mstrMsg[17].ToString();
            mstrIssuerName = mstrMsg[18].ToString();
            mstrCompanyNo = mstrMsg[19].ToString();

            // Points the receipt-date picker at the approval date, so the list shows payments made
            // on the day of approval.
            ucDTPicVisit.DateString = mstrConfirmDate;
        }


        /// <summary>
        /// 저장 않고  창닫기 누르면 걍 창 닫히기만 떠나는거
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 푸터 셀에 선택된 행의 금액 합계를 표시하고 승인금액 일치 여부에 따라 색 변경
        /// </summary>
        private void GrdVisitView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            if (GrdVisitView.RowCount <= 0)
                return;

            // Only the CardPrice, CashPrice and OnlinePrice columns match "Price"; the other
            // footer cells keep their default drawing.
            if (e.Column.FieldName.Contains("Price"))
            {
                // The sum covers the selected rows only, not the whole grid.
                double dblSelectPrice = mfnSelectPrice(e.Column.FieldName);
                //카드
                if (mstrServiceGubun == "CC" && e.Column.FieldName.Equals("CardPrice"))
                {
                    //승인내역과 가격이 같을경우 파란색 아니면 붉은색
                    if (dblSelectPrice.ToString() == txtConfirmPrice.Text.Replace(",", ""))
                        e.Appearance.ForeColor = Color.Blue;
                    else
                        e.Appearance.ForeColor = Color.Red;
                }
                //현금,onlineprice
                else if (mstrServiceGubun == "CB" && (e.Column.FieldName.Equals("CashPrice") || e.Column.FieldName.Equals("OnlinePrice")))
                {
                    //첫번째 인자에 CashPrice를 넘길 경우 반대로 OnlinePrice를 그 반대로 넘겨줌
                    double dblOtherSelectPrice = mfnSelectPrice(e.Column.FieldName.Contains("Cash") ? "OnlinePrice" : "CashPrice");

                    //합한 금액이 일치하면 파란색 아니면 붉은색
                    if ((dblSelectPrice + dblOtherSelectPrice).ToString() == txtConfirmPrice.Text.Replace(",", ""))
                        e.Appearance.ForeColor = Color.Blue;
                    else
                        e.Appearance.ForeColor = Color.Red;
                }
                //그 외
                else
                    e.Appearance.ForeColor = Color.Black;

                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Each cell still shows only its own column's sum, formatted with separators, such
                // as 30,000, even when its colour reflects the combined total.
                e.Info.DisplayText = string.Format("{0:#,##0}", dblSelectPrice);
                e.Painter.DrawObject(e.Info);
                // Marks the cell as drawn, so the grid does not paint its default summary text
                // over the custom one.
                e.Handled = true;
            }
        }
        #endregion
    }
}
