/*
 * Tests for the receipt screens and the receipt-plan procedure, run against the database. Most
 * tests start from OwingPatient, which saves a patient and links one treatment day, one treatment
 * number and one detail row through a shared random day id. After Screen.LoggedIn, a test opens a
 * screen with Screen.Run, edits its grids or boxes, presses its buttons and records what the boxes
 * or shown messages read. It then checks rows read back with One. Each finally block deletes what
 * the test added by patient id and puts back any shared statics it changed
 * (Main.SelectPatientInfo, Koces.gUseFlag).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>상세수납's balance, and receipt plans as CreateNewReceiptPlan makes and sends them (page CreateNewReceiptPlan, tag Save).</summary>
    public class ReceiptTests
    {
        // A patient with one treatment day owing 59,000 (one non-covered item), as the insurance screen saves it.
        static string OwingPatient()
        {
            // The name gets ten random hex characters so each run saves a patient of its own;
            // PatientSave must answer "OK" as its first element, and the test stops there
            // otherwise.
            var p = new PatientInfoMgr { Name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10), Ssn = "800101-1234567", BirthDate = "19800101" };
            Assert.Equal("OK", p.PatientSave()[0]);
            // This one number is used as GalreriaDayId, GalreriaTreatId and the detail's keys
            // below, which is what joins the three rows and what the cleanup joins on.
            int day = new Random().Next(100000000, 999999999);
            // UnionFee 0 with TotalTreatFee, SelfFee and NonInsuranceAmount all 59000 puts the
            // whole day on the patient; this is the 59,000 each test starts from.
            Run("INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionFee, TotalTreatFee, SelfFee, NonInsuranceAmount) VALUES (@p0, @p1, 'Y', @p2, 0, 59000, 59000, 59000);", p.ID, Today, day);
            Run("INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DoctorID, DiseaseKind) VALUES (@p0, @p0, 'Y', '0001', '1');", day);
            // Count 1 at price 59000 makes the single item equal the day's total, so any screen
            // that adds the items up reaches the same 59000.
            Run("INSERT INTO GalreriaTreatDetail (InsuranceDiv, MediPayDiv, ItemsCode, ItemsName, Count, Price, Valid, GalreriaDayID, GalreriaTreatID) VALUES ('4', '4', 'U0001', '레진', 1, 59000, 'Y', @p0, @p0);", day);
            return p.ID;
        }

        /// <summary>
        /// Thousands separators are stripped so a box showing "59,000" compares as "59000".
        /// </summary>
        static string Box(Form f, string name) => f.Get<TextEdit>(name).Text.Replace(",", "");

        // 상세수납: the total takes today's payment once, keeps whether it is owed or paid ahead, and agrees with the saved balance.
        [Fact]
        public void DetailReceiptBalance()
        {
            // The order matters: the patient and its day must exist before the screen opens, since
            // the screen reads them when built.
            string id = OwingPatient();
            Screen.LoggedIn();
            var seen = new List<string>();
            try
            {
                var msgs = Screen.Run(() => new Receipt.CreateDetailReceipt(id, Today), f =>
                {
                    var rows = f.Get<GridView>("gridView3");
                    // Each entry pairs the balance amount with the label box beside it, which
                    // reads 총 미수금 when owed and 총 선수금 when paid ahead.
                    seen.Add(Box(f, "txtMisu") + " " + Box(f, "textEdit10"));
                    // The first row is focused before its cell is set, the same row a user would
                    // be editing.
                    rows.FocusedRowHandle = 0;
                    // Paying 51,000 in cash on a 59,000 day leaves 59000 − 51000 = 8000 owed.
                    rows.SetRowCellValue(0, "CashPrice", 51000);
                    seen.Add(Box(f, "txtMisu") + " " + Box(f, "textEdit10"));
                    f.Press("btnSave");
                    // After 저장, the screen's figure is checked against the database's own
                    // fn_PatientMisu for the same day, so both must read 8000.
                    seen.Add(Box(f, "txtMisu") + " " + Box(f, "textEdit10") + " / " + One("SELECT fn_PatientMisu(@p0, @p1)", id, Today));
                    rows.FocusedRowHandle = 0;
                    // 70,000 replaces the saved 51,000 rather than adding to it: 59000 − 70000 =
                    // −11000, shown as 11000 총 선수금. Counting it twice would give 59000 − 51000 −
                    // 70000 = −62000.
                    rows.SetRowCellValue(0, "CashPrice", 70000);
                    seen.Add(Box(f, "txtMisu") + " " + Box(f, "textEdit10"));
                });
                Assert.Equal(new[] { "59000 총 미수금", "8000 총 미수금", "8000 총 미수금 / 8000", "11000 총 선수금" }, seen);
            }
            finally
            {
                // One statement removes the detail, number and day rows by joining them on the day
                // id.
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                // These are the Receipt rows that 저장 wrote.
                Run("DELETE FROM Receipt WHERE ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 상세수납 › 본인부담금 면제 on an earlier day: the exemption counts as the day's discount at once (할인, 오늘의 미수), and
        // after 저장 the total is the patient's whole balance, today's day too, not only the days up to the one paid.
        [Fact]
        public void ExemptionOnAnEarlierDay()
        {
            // The earlier date is kept with dashes because the grid is searched by that text; it
            // is stored without dashes in TreatDate.
            string id = OwingPatient(), earlier = DateTime.Today.AddDays(-5).ToString("yyyy-MM-dd");
            int day = new Random().Next(100000000, 999999999);
            // The earlier day totals 10,000, of which the union pays 7,000, so the patient's share
            // is 3,000 and nothing is non-covered.
            Run("INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionFee, TotalTreatFee, SelfFee, NonInsuranceAmount) VALUES (@p0, @p1, 'Y', @p2, 7000, 10000, 3000, 0);" +
                "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DoctorID, DiseaseKind) VALUES (@p2, @p2, 'Y', '0001', '1');" +
                "INSERT INTO GalreriaTreatDetail (InsuranceDiv, MediPayDiv, ItemsCode, ItemsName, Count, Price, Valid, GalreriaDayID, GalreriaTreatID) VALUES ('1', '1', 'U0010', '충전', 1, 10000, 'Y', @p2, @p2);", id, earlier.Replace("-", ""), day);
            Screen.LoggedIn();
            var seen = new List<string>();
            try
            {
                Screen.Run(() => new Receipt.CreateDetailReceipt(id, Today), f =>
                {
                    var days = f.Get<GridView>("gridView1");
                    // LocateByValue gives the handle of the row whose TreatDate equals the dashed
                    // date; focusing it and calling the click handler loads that day's items.
                    days.FocusedRowHandle = days.LocateByValue("TreatDate", earlier);
                    f.Call("GrdReceiptDetail_Click", null, EventArgs.Empty);
                    // Checking 본인부담금 면제 opens CreateSelfPriceExem. The last argument to Screen.Run
                    // answers that dialog with an exemption of 1,000 and presses OK.
                    f.Get<CheckEdit>("chkExemption").Checked = true;
                    // With a share of 3,000, a 1,000 exemption and 2,000 in cash, 할인 reads 1000
                    // and 오늘의 미수 reads 3000 − 1000 − 2000 = 0.
                    f.Get<GridView>("gridView3").SetRowCellValue(0, "CashPrice", 2000);
                    seen.Add(Box(f, "txtDiscountPrice") + " " + Box(f, "txtTodayMisu"));
                    f.Press("btnSave");
                    // After 저장 the earlier day is settled, and the total still holds today's
                    // untouched 59,000.
                    seen.Add(Box(f, "txtMisu") + " " + Box(f, "textEdit10"));
                }, d => { if (d is Receipt.CreateSelfPriceExem) { d.Get<TextEdit>("txtExemPrice").Text = "1000"; d.Press("btnOK"); } });
                Assert.Equal(new[] { "1000 0", "59000 총 미수금" }, seen);
            }
            finally
            {
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Receipt WHERE ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 상세수납 › 카드 승인 with the Koces IC reader (설정 › 카드 단말기, 구분 I): the card dialog opens with the amount; closed
        // unapproved, nothing is saved.
        [Fact]
        public void CardApprovalOnTheICReader()
        {
            // A null MAC address becomes "" so the setting row and its cleanup use the same key.
            string id = OwingPatient(), mac = Util.Common.getMacAddress() ?? "";
            // The selected patient is shared by the whole application; it is saved here and put
            // back in finally.
            var selected = Main.SelectPatientInfo;
            Screen.LoggedIn();
            Run("INSERT INTO CreditIcSetting (Valid, MacAddress, ComPort, Gubun, PrintCnt) VALUES ('Y', @p0, 1, 'I', 1);", mac);
            // The flag is turned off again in finally so that later tests do not take the reader
            // path.
            welroRen.VariableMgr.Koces.gUseFlag = true;
            Main.SelectPatientInfo = new PatientInfo(id);
            try
            {
                var shown = Screen.Run(() => new Receipt.CreateDetailReceipt(id, Today), f =>
                {
                    f.Get<GridView>("gridView3").SetRowCellValue(0, "CardPrice", 30000);
                    // Only the dialog's message is checked; no approval happens, so the finally
                    // block has no Receipt rows to delete.
                    f.Press("btnCreditReceipt");
                });
                // The amount appears in the message with its thousands separator.
                Assert.Contains(shown, m => m.Contains("승인 요청") && m.Contains("30,000"));
                Assert.Equal("0", One("SELECT COUNT(*) FROM Receipt WHERE ID = @p0", id));
            }
            finally
            {
                welroRen.VariableMgr.Koces.gUseFlag = false;
                Main.SelectPatientInfo = selected;
                Run("DELETE FROM CreditIcSetting WHERE MacAddress = @p0;", mac);
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 데스크 › 수납 widget › 키오스크수납: the card amount waits for the kiosk, the save is reported and the widget, which
        // tells its desk through its Parent chain, reads the day again (its button now 키오스크 대기취소).
        [Fact]
        public void KioskReceiptOnTheDesk()
        {
            string id = OwingPatient(), button = null;
            var selected = Main.SelectPatientInfo;
            Screen.LoggedIn();
            // The desk widget acts on Main.SelectPatientInfo, so it is set before the form is
            // built.
            Main.SelectPatientInfo = new PatientInfo(id);   // the patient picked on the desk
            try
            {
                // The desk is docked full-size in a 1600×900 form so its widgets are laid out as
                // on a real desk.
                var shown = Screen.Run(() => { var f = new Form { Width = 1600, Height = 900 }; f.Controls.Add(new iProControl.ucDeskMain2 { Dock = DockStyle.Fill }); return f; }, f =>
                {
                    // The receipt widget is the control of the desk's docReceipt widget document.
                    var receipt = (iProControl.RxControl.ucReceipt)((DevExpress.XtraBars.Docking2010.Views.Widget.Document)F(f.Controls[0], "docReceipt")).Control;
                    // The widget loads the patient's day before its grid is edited.
                    receipt.SendSearchedPatientInfo(id);
                    ((GridView)F(receipt, "gridView3")).SetRowCellValue(0, "CardPrice", 59000);
                    Click(receipt, "btnKiosk_Click");
                    // The text is read inside the check, while the form is still open.
                    button = ((SimpleButton)F(receipt, "btnKiosk")).Text;
                });
                Assert.Contains(shown, m => m.Contains(welroRen.VariableMgr.Message.MESSAGE_SAVE));
                Assert.Equal("키오스크 대기취소", button);
                // The kiosk's wait row holds the full 59,000 entered as the card amount.
                Assert.Equal("59000", One("SELECT CardPrice FROM KioskReceipt WHERE ID = @p0", id));
            }
            finally
            {
                Main.SelectPatientInfo = selected;
                Run("DELETE FROM KioskReceipt WHERE ID = @p0;", id);
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 상세수납 › 카드변경 saved with other amounts: the patient's 상세수납 opens again with its days (the save left 할인율 empty,
        // which the receipt list cannot read).
        [Fact]
        public void DetailReceiptOpensAfterCardChange()
        {
            string id = OwingPatient();
            Screen.LoggedIn();
            // A card receipt dated yesterday, and a Receipt row for today paid 30,000 by card.
            // LAST_INSERT_ID() links the Receipt to the card receipt inserted just before in the
            // same batch.
            Run("INSERT INTO CreditReceipt2 (ConfirmNum, WorkGubun, Valid, ReceiptDate, ConfirmDate, ID, TotalAmount, ServiceGubun, TAX, ReceiptNote, AddDate) VALUES ('T', 'H1', 'Y', @p1, @p1, @p0, 30000, 'CR', '0', '', NOW() - INTERVAL 1 DAY);" +
                "INSERT INTO Receipt (TreatDate, Valid, CashPrice, CardPrice, OnlinePrice, ID, ReceiptDate, DoctorId, CardFeePrice, DiscountRate, DiscountPrice, ExceptCash, ExceptCard, ExceptOnline, InsSelfPrice, NonTreatPrice, BeautiPrice, BeautiVat, CreditReceiptID, Receiptor)" +
                "  VALUES (@p1, 'Y', 0, 30000, 0, @p0, @p1, '0001', 0, 0, 0, 0, 0, 0, 30000, 0, 0, 0, LAST_INSERT_ID(), '0001');", id, Today);
            try
            {
                // The card-change screen opens on the CreditReceiptID stored in that Receipt row.
                Screen.Run(() => new Receipt.CreateReceiptCardModify(One("SELECT CreditReceiptID FROM Receipt WHERE ID = @p0", id)), f =>
                {
                    var rows = f.Get<GridView>("gridView7");
                    // The 30,000 moves from card to cash before BtnReceipt saves the change.
                    rows.SetRowCellValue(0, "CardPrice", 0);
                    rows.SetRowCellValue(0, "CashPrice", 30000);
                    f.Press("BtnReceipt");
                });
                int days = 0;
                // Only the row count is kept; a list that failed to read would show a message
                // naming DBNull, which the next line looks for.
                var shown = Screen.Run(() => new Receipt.CreateDetailReceipt(id, Today), f => days = f.Get<GridView>("gridView1").RowCount);
                Assert.DoesNotContain(shown, m => m.Contains("DBNull"));
                Assert.True(days > 0);
            }
            finally
            {
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Receipt WHERE ID = @p0; DELETE FROM CreditReceipt2 WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 진료비 영수증 › 출력: the national form's lines take the screen's lines once, the total on the 합계 line (not added to 기타);
        // 저장 keeps ⑩ 납부할 금액 as the patient's share (⑧ − ⑨), not what was paid.
        [Fact]
        public void PrintedReceiptLines()
        {
            string id = OwingPatient();
            try
            {
                Screen.LoggedIn();
                Screen.Run(() => new Receipt.ReadIssueReceiptNew(id, DateTime.Today.ToString("yyyy-MM-dd")), f =>
                {
                    // mfnFormRows is called directly for the table behind the national form's
                    // lines.
                    var rows = (System.Data.DataTable)f.Call("mfnFormRows");
                    // Row 21 is the 기타 line and row 27 the 합계 line. The 59,000 must appear once on
                    // each, not twice on 기타.
                    Assert.Equal("기타 59000 / 합계 59000", string.Join(" / ", new[] { 21, 27 }.Select(i => rows.Rows[i]["Gubun"] + " " + Convert.ToInt32(rows.Rows[i]["NonPrice"]))));
                    f.Press("btnSave");
                });
                // With nothing paid by insurance, ⑧ − ⑨ = 59000 − 0, so SelfFee, RealFee and
                // DefaultFee all read 59000.
                Assert.Equal("59000 59000 59000", One("SELECT CONCAT_WS(' ', ROUND(SelfFee), ROUND(RealFee), ROUND(DefaultFee)) FROM Document2 WHERE ID = @p0", id));
            }
            finally
            {
                // Document2 holds the rows that 저장 wrote.
                Run("DELETE FROM Document2 WHERE ID = @p0;", id);
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // 일반영수증: a day of a 진찰료 and a 처치, entered as the insurance screen enters them (the 진찰료's Clause and Item from the fee
        // table), shows its insured amount on the 진찰료 line.
        [Fact]
        public void ConsultationOnItsLine()
        {
            // Built here rather than by OwingPatient, because this day has a covered consultation
            // and treatment instead of one non-covered item.
            var p = new PatientInfoMgr { Name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10), Ssn = "800101-1234567", BirthDate = "19800101" };
            Assert.Equal("OK", p.PatientSave()[0]);
            int day = new Random().Next(100000000, 999999999);
            try
            {
                // SelfFee 8,100 plus UnionFee 18,900 make the TotalTreatFee of 27,000. Clause and
                // Item are copied from MAct for AA100 and U0010, so a code missing from MAct adds
                // no row.
                Run("INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionType, TotalTreatFee, SelfFee, UnionFee, NonInsuranceAmount) VALUES (@p0, @p1, 'Y', @p2, '1', 27000, 8100, 18900, 0);" +
                    "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DoctorID, DiseaseKind) VALUES (@p2, @p2, 'Y', '0001', '1');" +
                    "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, ItemsName, InsuranceDiv, Count, Price, Clause, Item, ListIndex)" +
                    "  SELECT @p2, @p2, 'Y', Code, '초진', 7, 1, 17000, Clause, Item, 0 FROM MAct WHERE Code = 'AA100' UNION ALL SELECT @p2, @p2, 'Y', Code, Name, 1, 2, 10000, Clause, Item, 1 FROM MAct WHERE Code = 'U0010';", p.ID, Today, day);
                Screen.LoggedIn();
                Screen.Run(() => new Receipt.ReadIssueReceiptNew(p.ID, DateTime.Today.ToString("yyyy-MM-dd")), f =>
                {
                    // ListIndex 0 puts the consultation first, so its line is row 0 of _dtItems.
                    System.Data.DataRow row = f.Get<System.Data.DataTable>("_dtItems").Rows[0];
                    Assert.Equal("진찰료", row["Gubun"]);
                    // The columns are cast to decimal; a line that took no amount would sum to
                    // zero.
                    Assert.True((decimal)row["Price"] + (decimal)row["UnionPrice"] > 0);
                });
            }
            finally
            {
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", p.ID);
                Run("DELETE FROM Patient WHERE ID = @p0;", p.ID);
            }
        }

        // 전자차트 › 수납: a patient owing 59,000 (fn_PatientMisu positive) reads "총 미수금", not "총 선수금".
        [Fact]
        public void ChartShowsWhatIsOwed()
        {
            string id = OwingPatient();
            try
            {
                Screen.LoggedIn();
                // The control is made before the form so that the check can reach it through this
                // variable.
                var info = new iProControl.TxControl.ucTXEtcInfo();
                Screen.Run(() => { var f = new Form(); f.Controls.Add(info); return f; }, f =>
                {
                    // The private patientInfo field is set by reflection, then receiptOpen is
                    // invoked to fill the labels from it.
                    typeof(iProControl.TxControl.ucTXEtcInfo).GetField("patientInfo", Screen.All).SetValue(info, new PatientInfo(id));
                    typeof(iProControl.TxControl.ucTXEtcInfo).GetMethod("receiptOpen", Screen.All).Invoke(info, null);
                    // 59,000 owed comes out as the formatted "총 미수금: 59,000".
                    Assert.Equal("총 미수금: 59,000", ((Label)typeof(iProControl.TxControl.ucTXEtcInfo).GetField("lblMisu", Screen.All).GetValue(info)).Text);
                });
            }
            finally
            {
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        /// <summary>
        /// Calls the Save tag of CreateNewReceiptPlan directly, passing planID as both PlanID and
        /// OriPlanID, and returns the id of the inserted plan.
        /// </summary>
        static int Save(string id, string tag, string planID) =>
            new dbReceipt().ExecuteInsertReturnID("CreateNewReceiptPlan", "Save", new List<MySqlParameter> {
                new MySqlParameter("@iWorkingTag", tag), new MySqlParameter("@iID", id), new MySqlParameter("@iPlanID", planID),
                new MySqlParameter("@iPlanName", "교정"), new MySqlParameter("@iReceiptCode", "01"), new MySqlParameter("@iTotalPrice", 3000000),
                new MySqlParameter("@iDiscountPrice", 0), new MySqlParameter("@iDiscountRate", 0), new MySqlParameter("@iDiscountCode", ""),
                new MySqlParameter("@iRealPrice", 3000000), new MySqlParameter("@iRemark", ""), new MySqlParameter("@iStartDate", Today),
                new MySqlParameter("@iDoctorID", "D1"), new MySqlParameter("@iUserID", "tests"), new MySqlParameter("@iOriPlanID", planID) });

        // 수납계획 opens (its amount boxes start at 0) and saves the plan typed in, the discount taken off.
        [Fact]
        public void NewReceiptPlan()
        {
            string id = OwingPatient();
            try
            {
                Screen.LoggedIn();
                // The plan screen is given the owing patient and then filled in as a user would.
                Screen.Run(() => new Receipt.CreateNewReceiptPlan(true) { PatientInfo = new PatientInfo(id) }, f =>
                {
                    f.Get<ComboBoxEdit>("cboPlanName").Text = "교정";
                    f.Get<TextEdit>("txtPlanAmount").Text = "3000000";
                    // A rate of 10 takes 3000000 × 10% = 300000 off, leaving 2700000 as the real
                    // price.
                    f.Get<TextEdit>("txtRate").Text = "10";
                    f.Press("BtnSave");
                });
                // Only the row with Valid 'Y' is read.
                Assert.Equal("교정 3000000 300000 2700000", One("SELECT CONCAT(PlanName, ' ', TotalPrice, ' ', DiscountPrice, ' ', RealPrice) FROM ReceiptPlan WHERE ID = @p0 AND Valid = 'Y'", id));
            }
            finally
            {
                Run("DELETE FROM ReceiptPlan WHERE ID = @p0;", id);
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;", id);
                Run("DELETE FROM Patient WHERE ID = @p0;", id);
            }
        }

        // A changed plan keeps the old one as history, and its receipts (and the treatment plan's link) follow the new PlanID.
        [Fact]
        public void ChangedPlanKeepsHistory()
        {
            // No patient row is made here; the procedure only needs the ID text.
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                // Tag A with an empty plan id makes the first plan.
                int first = Save(id, "A", "");
                Assert.True(first > 0);
                // This receipt points to the first plan, so the change below has a receipt to
                // carry over.
                Run("INSERT INTO Receipt (ID, ReceiptDate, PlanID, ReceiptPrice, Valid) VALUES (@p0, @p1, @p2, 500000, 'Y');", id, Today, first);
                // Tag U with the first plan's id writes a new plan with a higher id.
                int second = Save(id, "U", first.ToString());
                Assert.True(second > first);
                // The old plan stays as history with Valid N, and the new one keeps its id in
                // OriPlanID.
                Assert.Equal("N", One("SELECT Valid FROM ReceiptPlan WHERE PlanID = @p0", first));
                Assert.Equal(first + "/Y", One("SELECT CONCAT(OriPlanID, '/', Valid) FROM ReceiptPlan WHERE PlanID = @p0", second));
                Assert.Equal(second.ToString(), One("SELECT PlanID FROM Receipt WHERE ID = @p0", id));
                // the plan with receipts is not to be deleted
                Assert.Equal(1, new dbReceipt().ExecuteScalar("CreateNewReceiptPlan", "Delete", new List<MySqlParameter> { new MySqlParameter("@iPlanID", second) }));
            }
            finally
            {
                // ReceiptPlan and Receipt rows are removed by ID; no treatment rows were made.
                Run("DELETE FROM ReceiptPlan WHERE ID = @p0;", id);
                Run("DELETE FROM Receipt WHERE ID = @p0;", id);
            }
        }
    }
}
