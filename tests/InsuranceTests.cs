using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using iProCloud.GALRERIA;
using iProCloud.Model;
using velbeVex;
using Xunit;
using static iProCloud.Tests.ClaimTests;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>
    /// The self-pay share as the claim screen sets CalcSelfFee up and calls it; a day's record; and 보험 (insurance entry) as a user
    /// reaches it: the program logged in as admin, a registered patient with today's visit selected, the 보험 tile clicked, a day
    /// entered with a bundle button (one 처치 item) and a 상병 chosen through 전체상병 › 상병 추가.
    /// </summary>
    public class InsuranceTests
    {
        // uninsured pays all (cut to 10 won); medical aid type 9 pays nothing; B014 pays 30%; a low-income adult after 2024-07 pays 90% (cut to 100 won)
        [Theory]
        [InlineData("0", "", "N", 20, 12345, 12340)]
        [InlineData("9", "", "N", 20, 12345, 0)]
        [InlineData("1", "B014", "N", 20, 12345, 3700)]
        [InlineData("1", "", "Y", 40, 12345, 11100)]
        public void SelfFeeByKind(string union, string selfPay, string sbdn, int age, int total, int fee)
        {
            CalcSelfFee.UnionType = union;
            CalcSelfFee.SelfPayGubun = selfPay;
            CalcSelfFee.sbdnDifcYn = sbdn;
            CalcSelfFee.Age = age;
            CalcSelfFee.TotalMoney = total;
            CalcSelfFee.TreatDate = "20250102";
            CalcSelfFee.DprtYn = "N";
            CalcSelfFee.QlfRestrictCd = "";
            CalcSelfFee.VetType = "";
            CalcSelfFee.VetDutyDiv = "";
            CalcSelfFee.DutyInjury = "";
            CalcSelfFee.PCode = "";
            CalcSelfFee.PNote = "";
            CalcSelfFee.DentSum = CalcSelfFee.DentSum2 = CalcSelfFee.ImpSum = 0;
            Assert.Equal(fee, CalcSelfFee.mfnCalcSelfFee());
        }

        static readonly string Day = "19" + new Random().Next(10, 99) + "0410";

        // A patient with one insurance day: a first-visit fee under diagnosis K021 and a filling.
        static string Treated(int dayId)
        {
            string id = "i" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Run("INSERT INTO Patient (ID, ChartID, Name, BirthDate, Valid) VALUES (@p0, @p1, '보험기록', '19800101', 'Y');" +
                "INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionType, Confirm, TotalTreatFee, SelfFee, UnionFee, NonInsuranceAmount, NightTreatTime) VALUES (@p0, @p2, 'Y', @p3, '1', 'N', 20000, 6000, 14000, 0, '');" +
                "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DCode, DiseaseKind, DName, DoctorID, TreatNote) VALUES (@p3, @p3, 'Y', 'K021', '1', '상아질우식', '0001', '');" +
                "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, ItemsName, InsuranceDiv, MediPayDiv, Count, Days, OneTimeMediDose, Price)" +
                "  VALUES (@p3, @p3, 'Y', 'AA154', '초진진찰료', 7, 1, 1, 1, 1, 16000), (@p3, @p3, 'Y', 'U0010', '충전', 1, 1, 1, 1, 1, 4000);", id, id.Substring(1), Day, dayId);
            return id;
        }

        static void Drop(string id, int dayId) =>
            Run("DELETE FROM GalreriaTreatDetail WHERE GalreriaDayID = @p1; DELETE FROM GalreriaTreatNum WHERE GalreriaDayID = @p1; DELETE FROM GalreriaTreatDay WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id, dayId);

        // 보험 조회: a patient's day opens with its diagnosis row and its items, in their order.
        [Fact]
        public void RecordDetailOfADay()
        {
            int dayId = 870000 + new Random().Next(1, 9999);
            string id = Treated(dayId);
            try
            {
                OnSta(() =>
                {
                    var f = new GALRERIA.ReadGalreriaTreatment();
                    var dates = Field<iProControl.ComControl.ucSearchDate>(f, "ucSearchDate1");
                    Field<DevExpress.XtraEditors.DateEdit>(dates, "DteStart").DateTime = Field<DevExpress.XtraEditors.DateEdit>(dates, "DteEnd").DateTime = DateTime.ParseExact(Day, "yyyyMMdd", null);
                    var list = new DataTable();
                    list.Columns.Add("ID");
                    list.Rows.Add(id);
                    // the list's focus would also tell the main window of the patient; there is none here
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdTreatListView");
                    var handler = typeof(GALRERIA.ReadGalreriaTreatment).GetMethod("grdTreatListView_FocusedRowChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    view.FocusedRowChanged -= (DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler)Delegate.CreateDelegate(typeof(DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler), f, handler);
                    Field<DevExpress.XtraGrid.GridControl>(f, "grdTreatList").DataSource = list;
                    Call(f, "getDetail", false);
                    var rows = (System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(f, "grdDetail").DataSource;
                    Assert.Equal(new[] { "상병:[주] 상아질우식(K021)", "진료내역:초진진찰료", ":충전" },
                        rows.Cast<GALRERIA.GalreriaDetailList>().Select(r => r.Gubun + ":" + r.ItemsName));
                });
            }
            finally { Drop(id, dayId); }
        }

        // 청구자료점검 from the main menu: 재조회 checks the day in the date box.
        [Fact]
        public void ChargeCheckReloadsTheDay()
        {
            int dayId = 870000 + new Random().Next(1, 9999);
            string id = Treated(dayId);
            try
            {
                OnSta(() =>
                {
                    var f = new GALRERIA.ReadGalreriaChargeCheck();
                    f.Show();
                    Field<System.Windows.Forms.DateTimePicker>(f, "dteVisit").Value = DateTime.ParseExact(Day, "yyyyMMdd", null);
                    Call(f, "btnReLoad_Click", null, EventArgs.Empty);
                    Assert.Contains(Field<DataSet>(f, "mdsAll").Tables[1].AsEnumerable(), r => r["GalreriaDayID"].ToString() == dayId.ToString());
                    f.Close();
                });
            }
            finally { Drop(id, dayId); }
        }

        // 처방전: opening it starts the DUR agent (the stand-in where the code starts it), which keeps its process number.
        [Fact]
        public void PrescriptionStartsTheDurAgent()
        {
            int before = DurAgent();
            try
            {
                OnSta(() => Call(new GALRERIAPopUp.CreatePrescription(DateTime.Today.ToString("yyyyMMdd"), "N", "0001"), "CreatePrescription_Load", null, EventArgs.Empty));
                Assert.NotEqual(0, DurAgent(true));
            }
            finally { EndDurAgent(before); }
        }

        // The DUR agent's process number (its stand-in keeps it in IHiraDur.pid), 0 while none runs; with wait, up to 5 s for one that is starting.
        static int DurAgent(bool wait = false)
        {
            string pidFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IHiraDur.pid");
            Func<int> agent = () => System.IO.File.Exists(pidFile) && System.IO.File.Exists("/proc/" + System.IO.File.ReadAllText(pidFile).Trim() + "/cmdline")
                ? int.Parse(System.IO.File.ReadAllText(pidFile).Trim()) : 0;
            for (int i = 0; wait && i < 50 && agent() == 0; i++) System.Threading.Thread.Sleep(100);
            return agent();
        }

        // Ends the agent that a test's screen started (none ran before it), so that no process outlives the test run.
        static void EndDurAgent(int before)
        {
            int pid = before == 0 ? DurAgent(true) : 0;
            if (pid != 0) Process.GetProcessById(pid).Kill();
        }

        // 처방전: a medicine taken from 약품검색 is saved with its usage text and the prescription kind of the patient's insurance (none on record: 005 일반);
        // 미리보기 then shows it and ends the 2D-barcode engine (EDBmaker.dll).
        [Fact]
        public void PrescriptionIsWritten()
        {
            int dayId = new Random().Next(100000000, 999999999);
            string id = Treated(dayId), code = "T" + dayId, license = One("SELECT IFNULL(LicenseNo, '') FROM Doctor WHERE DoctorId = '0001'");
            int before = DurAgent();
            Run("INSERT INTO MMedicine (Code, Valid, Name, Clause, Item, CodeDiv, MajorComponent, ProductCode) VALUES (@p0, 'Y', '시험약', '02', '01', '1', '', '');" +
                "INSERT INTO MMedicinetime (ApplyDate, Code, Valid, MediPayDiv, Price, MaxPrice) VALUES ('19000101', @p0, 'Y', '1', 100, 0);" +
                "UPDATE Doctor SET LicenseNo = '12345' WHERE DoctorId = '0001';", code);
            try
            {
                Screen.LoggedIn();
                Screen.Run(() => new GALRERIAPopUp.CreatePrescription(Day, "N", "0001") { SelectPatient = new PatientInfo(id) }, f =>
                {
                    M(f, "btnSearchMedi_Click", null, EventArgs.Empty);
                    M(f, "BtnPresSave_Click", null, EventArgs.Empty);
                    M(f, "BtnPreview_Click", null, EventArgs.Empty);
                }, d =>
                {
                    if (!(d is CreateSugaSetting)) return;
                    var medicines = (GridView)F(d, "grdMedicineView");
                    for (int i = 0; i < medicines.RowCount; i++) if ((string)medicines.GetRowCellValue(i, "Code") == code) medicines.FocusedRowHandle = i;
                    M(d, "grid_DoubleClick", null, EventArgs.Empty);
                });
                Assert.Equal("시험약 매식후 30분후 복용 005", One("SELECT CONCAT(CodeName, ' ', `Usage`, ' ', TxDiv) FROM Prescription WHERE ID = @p0 AND Valid = 'Y'", id));
            }
            finally
            {
                Run("DELETE FROM Prescription WHERE ID = @p0; DELETE FROM MMedicinetime WHERE Code = @p1; DELETE FROM MMedicine WHERE Code = @p1; UPDATE Doctor SET LicenseNo = @p2 WHERE DoctorId = '0001';", id, code, license);
                Drop(id, dayId);
                EndDurAgent(before);
            }
        }

        // Opening 보험 for a patient with a visit: no certificate prompt (none is set), the visit's 진찰료 and kind shown; a bundle
        // button asks for the 상병 and saves the day; the totals follow the 보험구분: 일반 pays all, 국민건강보험 30%.
        [Fact]
        public void EnteredDayIsPricedByInsuranceKind()
        {
            var messages = OnInsurance((f, p) =>
            {
                Assert.Contains("초진", Combo(f, "CboTreatDiv").Text);
                Assert.Equal("일반", Combo(f, "CboUnionType").Text);
                EnterDay(f);
                Assert.Equal("22,000/0/22,000/0", Totals(f));
                Combo(f, "CboUnionType").ItemIndex = 1;   // 국민건강보험
                Assert.Equal("22,000/15,400/6,600/0", Totals(f));
                Assert.Equal("3/22000/15400/6600", DayOf(p, "UnionType, TotalTreatFee, UnionFee, SelfFee"));
            });
            Assert.DoesNotContain(messages, m => m.Contains("인증서") || m.Contains("웹서비스"));
        }

        // 청구자료점검 over a day entered for a night visit (야간 초진): its 진찰료 code has the form the 진찰구분 check reads, which runs through.
        [Fact]
        public void NightDayPassesTheChargeCheck()
        {
            var messages = OnInsurance((f, p) =>
            {
                EnterDay(f);
                Combo(f, "CboUnionType").ItemIndex = 1;   // 국민건강보험
                using (var check = new GALRERIA.ReadGalreriaChargeCheck())
                    M(check, "Loadworker_DoWork", null, null);
            }, "20:00");
            Assert.DoesNotContain(messages, m => m.Contains("조회 중 오류"));
        }

        // 장애인 ticked on a saved day is kept and shown again when the day is reopened.
        [Fact]
        public void VisitBoxIsKept()
        {
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                ((CheckEdit)F(F(f, "TreatInfo"), "ChkDisabled")).Checked = true;
                Assert.Equal("Y/22000", DayOf(p, "Disabled, TotalTreatFee"));
                f.SelectPatient = new PatientInfo(p);
                M(f, "mfnDataLoad", false);
                Assert.True(((CheckEdit)F(F(f, "TreatInfo"), "ChkDisabled")).Checked);
            });
        }

        // 진료일자변경 moves the saved day to the date chosen.
        [Fact]
        public void DayMovesToAnotherDate()
        {
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyyMMdd");
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                OnDialog = d => d is GALRERIAPopUp.CreateExamDate && Act(d, () =>
                {
                    ((DateEdit)F(d, "dteDate")).DateTime = DateTime.Today.AddDays(-1);
                    Click(d, "btnOK_Click");
                });
                Click(f, "toolStripMenuItem2_Click");
                Assert.Equal(yesterday, DayOf(p, "TreatDate"));
            });
        }

        // 명세서 › 미리보기 builds the statement of the day: the patient's name and the day's 상병 in their cells, the item lines
        // above the clause tables, not over them.
        [Fact]
        public void StatementPreviews()
        {
            int pages = -1;
            string shown = null;
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                OnDialog = d =>
                {
                    if (d is PrintDetailBill) return Act(d, () =>
                    {
                        var bill = new GALRERIA.Report.PrintDetailBill(p, ((GridView)F(d, "GrdDayView")).GetFocusedRowCellValue("GalreriaDayId").ToString(), "");
                        bill.CreateDocument();
                        var lines = LabTests.Field<DevExpress.XtraReports.UI.XRSubreport>(bill, "xrSubreport1");
                        Func<string, DevExpress.XtraReports.UI.XRTable> table = n => LabTests.Field<DevExpress.XtraReports.UI.XRTable>(bill, n);
                        shown = string.Join("/", new[] { "celName2", "celDCode" }.Select(n => LabTests.Field<DevExpress.XtraReports.UI.XRTableCell>(bill, n).Text))
                            + "/" + (lines.TopF >= table("xrTable8").TopF + table("xrTable8").HeightF && lines.TopF + lines.HeightF <= table("xrTable6").TopF);
                        Click(d, "btnPreview_Click");
                        d.Close();
                    });
                    if (d.Text != "Preview") return false;
                    pages = d.Controls.OfType<FlowLayoutPanel>().Single().Controls.Count;
                    d.Close();
                    return true;
                };
                Click(f, "btnBill_Click");
                Assert.Equal(One("SELECT Name FROM Patient WHERE ID = @p0", p) + "/K0510/True", shown);
            });
            Assert.True(pages > 0, "no statement pages");
        }

        // 영수증 › 진료비세부산정내역 of the day: each insured item with its unit price, amount and 본인/공단 shares (they showed 0),
        // and the 계/끝수처리/합계 lines; 저장출력 keeps them as shown.
        [Fact]
        public void DetailStatementPricesTheItems()
        {
            string shown = null, saved = null;
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                Combo(f, "CboUnionType").ItemIndex = 1;   // 국민건강보험
                OnDialog = d => d is Receipt.ReadIssueReceiptDetail && Act(d, () =>
                {
                    Func<DataRow, string> line = r => string.Join(" ", new[] { "ItemsCode", "UnitPrice", "SumPrice", "SelfPrice", "UnionPrice" }.Select(c => r[c]));
                    shown = string.Join(" / ", ((DataTable)F(d, "_dt")).AsEnumerable().Select(line));
                    Click(d, "btnSave_Click");
                    saved = One("SELECT GROUP_CONCAT(CONCAT_WS(' ', ItemsCode, UnitPrice, SumPrice, SelfPrice, UnionPrice) ORDER BY Sort, ItemsCode SEPARATOR ' / ') FROM Document4 WHERE ID = @p0", p);
                    Run("DELETE FROM Document4 WHERE ID = @p0", p);
                    d.Close();
                });
                Click(f, "TsmiIssueReceiptDetail_Click");
            });
            Assert.Equal("AA100 17000 17000 5100 11900 / U0010 5000 5000 1500 3500 / Total 0 22000 6600 15400 / TotalCut 0 0 0 0 / TotalAll 0 22000 6600 15400", shown);
            Assert.Equal("AA100 17000 17000 5100 11900 / U0010 5000 5000 1500 3500 / Total 0 22000 6600 15400 / TotalAll 0 22000 6600 15400 / TotalCut 0 0 0 0", saved);
        }

        // A 의료급여 day at a 의원 costs the patient the fixed self-pay; 승인 opens 진료내역승인, where an approval number given by
        // phone (ARS) approves it once: the button turns to 취소, also when the day is reopened.
        [Fact]
        public void MedicalAidDayIsApproved()
        {
            string number = DateTime.Today.ToString("yyMMdd") + "0123456";
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                var info = F(f, "TreatInfo");
                Combo(f, "CboUnionType").ItemIndex = 4;   // 의료급여
                Assert.Equal("22,000/21,000/1,000/0", Totals(f));
                // No insurance-network helper sits beside the test runner: with its channel down the eligibility request the
                // approval form makes on opening returns false, as the code expects on a PC without one.
                var channels = (IDictionary)typeof(Main).Assembly.GetType("iProCloud.Util.IPC.IPCMgr").GetField("mIPCSvrChannels", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                object channel = channels["Insurance32bitWrapper"];
                channels.Remove("Insurance32bitWrapper");
                OnDialog = d => d is CreateGalreriaApproval && Act(d, () =>
                {
                    ((Control)F(d, "TxtCfrNo")).Text = number;
                    Click(d, "BtnHealthApp_Click");
                });
                try { Click(info, "btnHealthApp_Click"); }
                finally { channels["Insurance32bitWrapper"] = channel; }
                Assert.Equal("취소", ((Control)F(info, "btnHealthApp")).Text);
                Assert.Equal("20" + number + "/" + Today, One("SELECT GROUP_CONCAT(CONCAT(CfhcCfrNo, '/', TreatDate)) FROM HealthApp WHERE ID = @p0 AND CancelFlag = 'N'", p));
                f.SelectPatient = new PatientInfo(p);
                M(f, "mfnDataLoad", false);
                Assert.Equal("취소", ((Control)F(info, "btnHealthApp")).Text);
            });
        }

        // 특정내역 › 저장 keeps the note, and a 부상병 added through 상병 stays beside the 주상병 when the day is reopened.
        [Fact]
        public void NoteAndSubDiagnosisStay()
        {
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                var detail = F(f, "TreatDetail");
                ((Control)F(detail, "TxtNote")).Text = "특정내역";
                Click(detail, "btnSaveNote_Click");
                OnDialog = Diagnosis("K021", 2);
                Click(detail, "btnDCode_Click");
                f.SelectPatient = new PatientInfo(p);
                M(f, "mfnDataLoad", false);
                Assert.Equal("K0510:1,K021:2", string.Join(",", ((DataTable)F(detail, "mdtDCode")).Rows.Cast<DataRow>().Select(r => r["DCode"] + ":" + r["DiseaseKind"])));
                Assert.Equal("특정내역/K0510/K021", Num(p, "Note, DCode, DCode2"));
            });
        }

        // A tooth set to 임플란트 from the teeth menu is entered with its state.
        [Fact]
        public void ToothStateIsEntered()
        {
            OnInsurance((f, p) =>
            {
                var teeth = (iProControl.ucMiniTeeth)F(f, "ucMiniTeeth1");
                var tooth = (iProControl.Tooth)((Hashtable)F(teeth, "TeethList"))[11];
                Set(teeth, "mRightClickPoint", Point.Round(new PointF(tooth.RectFrame.X + 2, tooth.RectFrame.Y + 2)));
                M(teeth, "CmsTeethOption_ItemClicked", null, new ToolStripItemClickedEventArgs((ToolStripItem)F(teeth, "임플란트ToolStripMenuItem")));
                EnterDay(f);
                Assert.Equal("11I|", Num(p, "Tooth1"));
            });
        }

        // 내역추가 on a day with no 상병 yet says one must be entered (it threw writing the work log of a day not saved).
        [Fact]
        public void AddedItemAsksForDiagnosis()
        {
            var messages = OnInsurance((f, p) =>
            {
                SelectTooth(f);
                Combo(F(f, "TreatDetail"), "CboTreatDept").ItemIndex = 1;   // 치과
                OnDialog = d => d is CreateSugaSetting && Act(d, () => Click(d, "grid_DoubleClick"));
                Click(F(f, "TreatDetail"), "내역추가ToolStripMenuItem_Click");
            });
            Assert.Contains(messages, m => m.Contains("상병은 하나 이상 등록 해야 합니다."));
        }

        // 내역추가 of a 재료 of the fee table (수가설정's 재료 tab) adds it to the day, priced per its packing unit.
        [Fact]
        public void MaterialItemIsAdded()
        {
            string code = "L72" + new Random().Next(10000, 99999);
            Run("INSERT INTO MTreatMaterial (Code, Valid, Name, Clause, Item, CalcFlag, CodeDiv, Unit) VALUES (@p0, 'Y', '시험재료', '04', '01', '', '1', 1);" +
                "INSERT INTO MTreatMaterialTime (Code, ApplyDate, Valid, MediPayDiv, MaxPrice, Price, DuplicationYN, AllUnderA, AllUnderB) VALUES (@p0, '20000101', 'Y', 1, 1000, 1000, 'N', 'N', 'N');", code);
            try
            {
                OnInsurance((f, p) =>
                {
                    EnterDay(f);
                    OnDialog = d => d is CreateSugaSetting && Act(d, () =>
                    {
                        ((DevExpress.XtraTab.XtraTabControl)F(d, "tabMain")).SelectedTabPageIndex = 1;
                        var list = (GridView)F(d, "grdMaterialView");
                        list.FocusedRowHandle = list.LocateByValue("Code", code);
                        Click(d, "grid_DoubleClick");
                    });
                    Click(F(f, "TreatDetail"), "내역추가ToolStripMenuItem_Click");
                    var items = ((velbeVex.MakeGalreriaTreatment)F(f, "makeGalreriaTreatment")).TreatItemsList;
                    Assert.Contains(items.Rows.Cast<DataRow>(), r => r["ItemsCode"].ToString() == code);
                });
            }
            finally { Run("DELETE FROM MTreatMaterial WHERE Code = @p0; DELETE FROM MTreatMaterialTime WHERE Code = @p0;", code); }
        }

        // 내역삭제 from the menu of a line whose cell is in edit: the line goes and the grid's editor with it (the refresh threw).
        [Fact]
        public void ItemDeletedWhileItsCellIsEdited()
        {
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                var detail = F(f, "TreatDetail");
                var g = GridTests.Rows((DevExpress.XtraGrid.GridControl)F(detail, "grdTreatItems"));
                g.CurrentCell = g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible && !c.ReadOnly);
                g.BeginEdit(true);
                Click(detail, "내역삭제ToolStripMenuItem_Click");
                Assert.Null(g.EditingControl);
            });
        }

        // 청구자료점검 › 청구오류 lists its findings (a query's result, which the list showed empty): a day of a patient with no
        // insurance record.
        [Fact]
        public void ChargeErrorsListed()
        {
            int dayId = 870000 + new Random().Next(1, 9999);
            string id = Treated(dayId);
            Run("INSERT INTO sdb_PatientSafe (Id, data) VALUES (@p0, '');", id);   // as a patient's registration stores it
            try
            {
                GridTests.OnScreen(() => new GALRERIA.ReadGalreriaChargeCheck(),
                    f =>
                    {
                        Field<System.Windows.Forms.DateTimePicker>(f, "dteVisit").Value = DateTime.ParseExact(Day, "yyyyMMdd", null);
                        Call(f, "btnReLoad_Click", null, EventArgs.Empty);
                        return true;
                    },
                    f => GridTests.Rows(Field<DevExpress.XtraGrid.GridControl>(f, "grdList")).Rows.Cast<DataGridViewRow>()
                        .Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => c.OwningColumn.DataPropertyName == "Remark" && Equals(c.Value, "보험정보가 없습니다."))));
            }
            finally { Drop(id, dayId); Run("DELETE FROM sdb_PatientSafe WHERE Id = @p0;", id); }
        }

        // 장애인 ticked on a 78-year-old's 야간 초진 under 국민건강보험: the 진찰료 the engine builds for it (AA100910) is priced and
        // the 65세 이상 share reckoned (it was saved at -1, or threw reading a missing rate), the day kept at 22,000.
        [Fact]
        public void DisabledNightVisitOfAnElderIsPriced()
        {
            OnInsurance((f, p) =>
            {
                EnterDay(f);
                Run("UPDATE Patient SET BirthDate = @p1 WHERE ID = @p0;", p, DateTime.Today.AddYears(-78).ToString("yyyyMMdd"));
                f.SelectPatient = new PatientInfo(p);
                M(f, "mfnDataLoad", false);
                Combo(f, "CboUnionType").ItemIndex = 1;   // 국민건강보험
                ((CheckEdit)F(F(f, "TreatInfo"), "ChkDisabled")).Checked = true;
                Assert.Equal("AA100910/17000", One("SELECT CONCAT(d.ItemsCode, '/', d.Price) FROM GalreriaTreatDetail d JOIN GalreriaTreatDay y ON y.GalreriaDayId = d.GalreriaDayId WHERE y.ID = @p0 AND d.ItemsCode LIKE 'AA%' AND d.Valid = 'Y'", p));
                Assert.Equal("22000", DayOf(p, "TotalTreatFee"));
            }, "20:00");
        }

        // ---- the way there ----

        static Func<Form, bool> OnDialog;
        static readonly HashSet<Tuple<Form, string>> acted = new HashSet<Tuple<Form, string>>();

        // Acts once per step on a shown dialog, posted so the timer's tick ends before any dialog the action opens.
        static bool Act(Form d, Action a, string step = "")
        {
            if (d.IsHandleCreated && acted.Add(Tuple.Create(d, step))) d.BeginInvoke(a);
            return true;
        }

        static LookUpEdit Combo(object f, string name) => (LookUpEdit)F(F(f is GALRERIA.CreateGalreriaTreatment ? F(f, "TreatInfo") : f, name), "cboList");

        static string Totals(object f) => string.Join("/", new[] { "txtTotal", "txtUnion", "txtSelf", "txtNonTreat" }
            .Select(n => ((Control)F(F(f, "DisplaySumPrice"), n)).Text));

        static string DayOf(string id, string columns) => One("SELECT CONCAT_WS('/', " + columns + ") FROM GalreriaTreatDay WHERE ID = @p0 AND Valid = 'Y'", id);

        static string Num(string id, string columns) =>
            One("SELECT CONCAT_WS('/', " + columns + ") FROM GalreriaTreatNum n JOIN GalreriaTreatDay y ON y.GalreriaDayId = n.GalreriaDayId WHERE y.ID = @p0", id);

        static void SelectTooth(object f)
        {
            var teeth = (iProControl.ucMiniTeeth)F(f, "ucMiniTeeth1");
            teeth.SetSelectedTeeth("11|");
            M(f, "ucMiniTeeth1_TeethSelected", teeth, new iProControl.TeethEventArgs("11", ""));
        }

        // Tooth 11, the bundle button 처치 (U0010), 상병 K0510 as 주상병.
        static void EnterDay(object f)
        {
            SelectTooth(f);
            var button = GridTests.All((Control)F(f, "galreRia_Bundle1")).OfType<iProControl.GalreriaControl.GALRERIA_ButtonGroup>()
                .SelectMany(g => g.GalreriaButtonList).Single(b => b.GroupID == BundleId);
            OnDialog = Diagnosis("K0510", 1);
            M(f, "GalreRia_Bundle1_GalreriaBundleClick_Event", button, false);
            Assert.Equal("1", ((velbeVex.MakeGalreriaTreatment)F(f, "makeGalreriaTreatment")).TreatItemsList.Rows.Count.ToString());
        }

        // 상병 선택 › 전체상병: the code from the 자주쓰는상병 list, first added to it from the full list (상병 추가) as a new user must.
        static Func<Form, bool> Diagnosis(string code, int rows) => d =>
        {
            if (d is GALRERIAPopUp.SearchDisease)
            {
                if (d.Opacity == 0) return true;   // the hidden picker, which closes itself
                int chosen = ((GridView)F(d, "grdTreatDiseaseView")).RowCount;
                return chosen < rows ? Act(d, () => Click(d, "btnDiseaseAll_Click"), "all" + chosen) : Act(d, () => Click(d, "btnConfirm_Click"), "ok");
            }
            if (!(d is GALRERIAPopUp.SearchDiseaseAll)) return false;
            var list = (GridView)F(d, "grdAllDiseaseView");
            if (((GALRERIAPopUp.SearchDiseaseAll)d).AddFavorite)
                return Act(d, () =>
                {
                    ((Control)F(d, "TxtCode")).Text = code;
                    Click(d, "btnSearch_Click");
                    list.FocusedRowHandle = 0;
                    Click(d, "btnConfirm_Click");
                    d.Close();
                });
            int row = Enumerable.Range(0, list.RowCount).Where(i => list.GetRowCellValue(i, "DCode").ToString() == code).DefaultIfEmpty(-1).First();
            if (row < 0) return Act(d, () => Click(d, "btnAddDCode_Click"), "favourite");
            return Act(d, () =>
            {
                list.FocusedRowHandle = row;
                M(d, "GridView_Click", list, EventArgs.Empty);
                Click(d, "btnConfirm_Click");
            }, "pick");
        };

        static IEnumerable<string> Texts(Control c) => GridTests.All(c).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t));

        const int BundleId = 90002;

        /// <summary>
        /// Runs the program's Main as Program does, logs in as admin, selects a new patient with a visit today (at 10:00 unless told) and clicks the
        /// 보험 tile; then runs the body on the 보험 screen. Dialogs the body opens go to OnDialog, else are closed and their texts
        /// returned. The bundle button is the one a user makes in 설정 › 묶음버튼 (the 기본 tab, a 처치 group, a 처치 button of U0010).
        /// </summary>
        static List<string> OnInsurance(Action<GALRERIA.CreateGalreriaTreatment, string> body, string time = "10:00")
        {
            var p = new PatientInfoMgr { Name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10), Ssn = "800101-1234567", BirthDate = "19800101" };
            Assert.Equal("OK", p.PatientSave()[0]);
            Run("INSERT INTO Visit (ID, VisitDate, VisitTime, DoctorID, Valid) VALUES (@p0, @p1, @p2, '0001', 'Y');", p.ID, Today, time);
            Run("DELETE FROM BundleGroupCode WHERE GroupId IN (@p0, @p0 - 1); DELETE FROM BundleTreat WHERE GroupId = @p0; DELETE FROM BundleTreatItem WHERE GroupId = @p0;" +
                "INSERT INTO BundleGroupCode (GroupId, GroupName, DoctorID, GroupDiv, UpperGroupID, DisSeqV, DisSeqH, GroupHeightCount, Valid) VALUES (@p0 - 1, '처치', 'Default', '2', '1', '1', '1', '1', 'Y'), (@p0, '처치', 'Default', '3', @p0 - 1, '1', '1', '1', 'Y');" +
                "INSERT INTO BundleTreat (GroupId, TreatName, TreatDept, Valid, AddDate, UpdDate) VALUES (@p0, '처치', '01', 'Y', NOW(), NOW());" +
                "INSERT INTO BundleTreatItem (GroupId, Seq, ItemsCode, ItemsName, Count, Days, InsuranceDiv, DisSeq, Valid) VALUES (@p0, 1, 'U0010', '처치', 1, 1, 1, 1, 'Y');", BundleId);
            var messages = new List<string>();
            Exception error = null;
            try
            {
                var thread = new Thread(() =>
                {
                    var marshal = new Control();
                    marshal.CreateControl();
                    typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                    Application.ThreadException += onError;
                    var main = new Main(true);
                    typeof(Main).Assembly.GetType("iProCloud.Program").GetField("m_Main", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, main);
                    var login = typeof(Main).GetField("loginBackgroundWorker", BindingFlags.NonPublic | BindingFlags.Instance);
                    bool started = false;
                    int ticks = 0;
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x != main && x.Visible && x.TopLevel).ToList())
                        {
                            if (d.Name == "LoginForm")
                            {
                                d.Controls.Find("txtID", true)[0].Text = "admin";
                                d.Controls.Find("txtPassword", true)[0].Text = "admin1234";
                                ((Button)d.Controls.Find("btnLogin", true)[0]).PerformClick();
                            }
                            else if (OnDialog == null || !OnDialog(d))
                            {
                                messages.Add(d.Text + ": " + string.Join(" ", Texts(d)));
                                d.Close();
                            }
                        }
                        if (++ticks > 300)   // a minute: a dialog left open ends the run
                        {
                            error = error ?? new TimeoutException("still open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Where(x => x.Visible).Select(x => x.Text)));
                            foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x != main && x.Modal).ToList()) d.Close();
                            return;
                        }
                        var worker = (System.ComponentModel.BackgroundWorker)login.GetValue(main);
                        if (started || ticks < 3 || worker == null || worker.IsBusy || Application.OpenForms.Cast<Form>().Any(x => x.Name == "LoginForm")) return;
                        started = true;
                        main.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                Main.SelectPatientInfo = new PatientInfo(p.ID);
                                ((DevExpress.XtraEditors.TileItem)F(main.Controls.Find("ucMainMenu1", true)[0], "barGalreria")).PerformItemClick();
                                body((GALRERIA.CreateGalreriaTreatment)main.Controls.Find("GalreriaMain", true)[0], p.ID);
                            }
                            catch (Exception ex) { error = error ?? ex; }
                            finally { timer.Stop(); main.Close(); }
                        }));
                    };
                    timer.Start();
                    Application.Run(main);
                    Application.ThreadException -= onError;
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
            }
            finally
            {
                OnDialog = null;
                acted.Clear();
                Run("DELETE FROM BundleGroupCode WHERE GroupId IN (@p0, @p0 - 1); DELETE FROM BundleTreat WHERE GroupId = @p0; DELETE FROM BundleTreatItem WHERE GroupId = @p0;" +
                    "DELETE FROM FavoriteDisease WHERE DiseaseCode IN ('K0510', 'K021');" +
                    "DELETE n, d FROM GalreriaTreatDay y LEFT JOIN GalreriaTreatNum n ON n.GalreriaDayId = y.GalreriaDayId LEFT JOIN GalreriaTreatDetail d ON d.GalreriaDayId = y.GalreriaDayId WHERE y.ID = @p1;" +
                    "DELETE FROM GalreriaTreatDay WHERE ID = @p1; DELETE FROM TX8088 WHERE C21 = @p1;" +
                    "DELETE FROM HealthApp WHERE ID = @p1; DELETE FROM Visit WHERE ID = @p1; DELETE FROM sdb_PatientSafe WHERE ID = @p1; DELETE FROM Patient WHERE ID = @p1;", BundleId, p.ID);
            }
            if (error != null) throw new Exception("on the screen: " + error + " / dialogs: " + string.Join(" | ", messages), error);
            return messages;
        }
    }
}
