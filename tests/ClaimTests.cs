/*
 * Each test seeds its own rows with Run, drives a screen or a stored query page, checks the
 * database or the screen's grids through One and reflection, and removes what it made in finally.
 * Screens run inside OnSta, which creates forms on an STA thread and answers their modal dialogs
 * from a timer unless a test's look callback takes a dialog over. Field and Call reach private
 * controls and handlers, so each screen is driven as a user would drive it, in the same order of
 * load, new, fill, leave and save. The claim tests share the static Month and change the process's
 * current directory through ClaimFolder, which their finally blocks restore.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>
    /// Claims (청구 tile) and the insurance records they read: the claim built by 보험청구 from a month's treatment days,
    /// its missed-claim run, the claim list's number change and NHIS-unpayable copy, and the screens around them.
    /// </summary>
    public class ClaimTests
    {
        // a month of its own, far from real data
        static readonly string Month = "1" + new Random().Next(100, 999) + "03";
        /// <summary>
        /// Turns the test month's three middle digits and a day number into a GalreriaDayId. With
        /// Month "145603", Day(10) is 880000 + 456 * 100 + 10 = 925610. Values stay distinct for
        /// any n below 100, and Patient, the asserts and Drop all reach a day's rows through this
        /// one formula.
        /// </summary>
        static int Day(int n) => 880000 + int.Parse(Month.Substring(1, 3)) * 100 + n;

        // A patient with a treatment day: a first-visit fee and one filling on tooth 16, 20,000 in all, 6,000 paid by the patient.
        static string Patient(int n)
        {
            // The id is "c" plus seven hex digits, and the chart number is the same id without its
            // "c".
            string id = "c" + Guid.NewGuid().ToString("N").Substring(0, 7);
            // Parameters are positional: @p0 id, @p1 chart number, @p2 Month, @p3 n, @p4 Day(n).
            // TreatDate is Month followed by n padded to two digits, so Month "145603" and n 10
            // give "14560310". The two detail prices of 16000 and 4000 add up to TotalTreatFee
            // 20000, which SelfFee 6000 and UnionFee 14000 also make. The day id serves as both
            // GalreriaDayID and GalreriaTreatId.
            Run("INSERT INTO Patient (ID, ChartID, Name, BirthDate, Valid) VALUES (@p0, @p1, '청구환자', '19800101', 'Y');" +
                "INSERT INTO sdb_PatientSafe (ID, Data) VALUES (@p0, 'F0DKLHT4Ec1m1VIreM5vJQ==');" +
                "INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionType, Confirm, TotalTreatFee, SelfFee, UnionFee, NonInsuranceAmount, TreatDiv, DutyInjuryDiv, ChargeGubun, NightTreatTime, TreatComplete)" +
                "  VALUES (@p0, CONCAT(@p2, LPAD(@p3, 2, '0')), 'Y', @p4, '1', 'N', 20000, 6000, 14000, 0, '001', '0', '001', '', '1');" +
                "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DCode, DiseaseKind, DName, DoctorID, TreatDept, ToothNumber, TreatNote) VALUES (@p4, @p4, 'Y', 'K021', '1', '상아질우식', '0001', '01', '16', '');" +
                "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, ItemsName, InsuranceDiv, MediPayDiv, Count, Days, OneTimeMediDose, Price, Clause, Item, ChargeGubun, ListIndex)" +
                "  VALUES (@p4, @p4, 'Y', 'AA154', '초진진찰료', 7, 1, 1, 1, 1, 16000, '01', '01', '001', 1), (@p4, @p4, 'Y', 'U0010', '충전', 1, 1, 1, 1, 1, 4000, '09', '01', '001', 2);",
                id, id.Substring(1), Month, n, Day(n));
            return id;
        }

        static void Drop(params string[] ids)
        {
            // Treatment lines are found through GalreriaTreatDay, so they are deleted before the
            // day row that the subqueries read.
            foreach (string id in ids)
                Run("DELETE FROM GalreriaTreatNum WHERE GalreriaDayID IN (SELECT GalreriaDayId FROM GalreriaTreatDay WHERE ID = @p0);" +
                    "DELETE FROM GalreriaTreatDetail WHERE GalreriaDayID IN (SELECT GalreriaDayId FROM GalreriaTreatDay WHERE ID = @p0);" +
                    "DELETE FROM GalreriaTreatDay WHERE ID = @p0; DELETE FROM sdb_PatientSafe WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id);
            // Charge rows go by year and month, not by patient, so one call clears every claim in
            // Month, whatever ids it is given.
            foreach (string t in new[] { "ChargeMaster", "ChargePerson", "ChargeDetail", "ChargeDisease", "ChargePrescription", "ChargeParticularDay", "ChargeParticularDetail", "ChargeParticularPre", "ChargeTreatDay", "ChargeSeq" })
                Run("DELETE FROM " + t + " WHERE CONCAT(Yyyy, Mm) = @p0;", Month);
        }

        // Runs screen code on an STA thread; every dialog it opens is answered (Yes/OK) and its texts kept.
        internal static List<string> OnSta(Action act, Func<Form, bool> look = null)
        {
            // Holds "title: texts" for every modal form a tick sees, in order; it is returned, and
            // it becomes the message if the action throws.
            var shown = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A Forms timer ticks through the message loop of the thread that created it, so
                // it fires while act sits inside a dialog's ShowDialog loop; that is how dialogs
                // get answered from the same thread.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // The visible modal forms are copied to a list first, so answering one does
                    // not change the collection being walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // A form is recorded on every tick it is still open, including forms a
                        // look callback keeps open, so it can appear more than once.
                        shown.Add(f.Text + ": " + string.Join(" ", Texts(f)));
                        // True from look means the test deals with this form itself and leaves it
                        // open; false falls through to the automatic answer.
                        if (look != null && look(f)) continue;
                        // Takes the first Yes or OK among the form's button controls in
                        // depth-first order; if there is neither, FirstOrDefault yields
                        // DialogResult.None.
                        var yes = Controls(f).OfType<IButtonControl>().Select(b => b.DialogResult).FirstOrDefault(r => r == DialogResult.Yes || r == DialogResult.OK);
                        // With no Yes or OK button the form still gets OK. Setting DialogResult on
                        // a modal form ends its ShowDialog with that value.
                        f.DialogResult = yes == DialogResult.None ? DialogResult.OK : yes;
                    }
                };
                timer.Start();
                // An exception escaping the worker thread would not reach the test runner, so it
                // is kept and raised after Join.
                try { act(); } catch (Exception ex) { error = ex; }
                timer.Stop();
            });
            // WinForms controls and dialogs need a single-threaded apartment, and it must be set
            // before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Join blocks until act has finished, so values the action writes into the test's
            // locals are ready afterwards.
            thread.Join();
            // The original exception, a failed Assert included, becomes the inner exception, and
            // the message lists the dialogs seen, joined by " | ".
            if (error != null) throw new Exception(string.Join(" | ", shown), error);
            return shown;
        }

        /// <summary>
        /// Flattens a control tree depth-first, the control itself first and then each child's
        /// whole subtree.
        /// </summary>
        static IEnumerable<Control> Controls(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Controls));
        /// <summary>
        /// Non-empty Text values of the control and all of its descendants, in the same order as
        /// Controls.
        /// </summary>
        static IEnumerable<string> Texts(Control c) => Controls(c).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t));

        internal static object Call(object o, string method, params object[] args) => LabTests.Call(o, method, args);
        internal static T Field<T>(object o, string name)
        {
            // GetField with Instance does not return private fields declared on base classes, so
            // the search climbs from the runtime type through every base type.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                // The first match going upward wins. The cast throws if the field's value is not a
                // T.
                if (field != null) return (T)field.GetValue(o);
            }
            // Reached only when no type in the chain declares the name.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        // The claim screen over the test month, of kind 0 원청구 / 1 누락청구.
        static GALRERIA.CreateInsuranceCharge Charge(int chargeGubun)
        {
            // The range runs from the 1st to the 28th of Month, so with "145603" it is 1456-03-01
            // to 1456-03-28, which covers the days 10 to 13 the tests seed. The form is created
            // here, so callers invoke this inside OnSta.
            var f = new GALRERIA.CreateInsuranceCharge();
            Field<DevExpress.XtraEditors.DateEdit>(f, "dteFrom").DateTime = DateTime.ParseExact(Month + "01", "yyyyMMdd", null);
            Field<DevExpress.XtraEditors.DateEdit>(f, "dteTo").DateTime = DateTime.ParseExact(Month + "28", "yyyyMMdd", null);
            Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboChargeGubun").SelectedIndex = chargeGubun;
            // Handlers are invoked directly by reflection, with a null sender and empty event
            // args, as a click would call them.
            Call(f, "btnLoad_Click", null, EventArgs.Empty);
            return f;
        }

        // The HIRA claim program's settings and sending folder where the code looks for them: C:\HIRA\DDMD, which under Mono
        // (MONO_IOMAP=all) is C:/HIRA/DDMD below the working folder, here a folder of the test's own.
        static string ClaimFolder()
        {
            // A fresh temporary folder becomes the current directory, and the relative-looking C:/
            // paths below are made beneath it.
            string dir = Path.Combine(Path.GetTempPath(), "claims-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            // The current directory is process-wide, so callers save it first and restore it in
            // finally before deleting the folder.
            Environment.CurrentDirectory = dir;
            Directory.CreateDirectory("C:/HIRA/DDMD/conf");
            Directory.CreateDirectory("C:/HIRA/DDMD/Gen_in");
            // The setting names Gen_in with backslashes, and the test reads the claim file back
            // from that same path.
            File.WriteAllText("C:/HIRA/DDMD/conf/ddmd.properties", "# HIRA DDMD\ncompatibility.dmd.dir = C:\\HIRA\\DDMD\\Gen_in\n");
            // The clinic number set here becomes the claim file's name, 12345678.B61, read back in
            // ClaimBuiltFromTheMonth.
            welroRen.VariableMgr.ClinicInfo.gClinicNo = "12345678";
            return dir;
        }

        // 보험청구: the month's day becomes a claim — its master, the person with its demand and serial numbers and the
        // day's amounts, its diagnosis and lines (amounts from the day's items, counts kept) — and the claim file; made
        // again, it replaces itself. 청구내역확인 shows its 상병 with the department and its lines at their unit price.
        [Fact]
        public void ClaimBuiltFromTheMonth()
        {
            // cwd is read before ClaimFolder changes it, since declarators run left to right.
            string id = Patient(10), cwd = Environment.CurrentDirectory, dir = ClaimFolder();
            try
            {
                // made twice: the second replaces the first under the same demand number
                OnSta(() => { var f = Charge(0); Call(f, "btnMake_Click", null, EventArgs.Empty); Call(f, "btnMake_Click", null, EventArgs.Empty); });
                // The master's demand number is the key the person row, the detail lines and the
                // claim file must all carry.
                string demand = One("SELECT DemandNum FROM ChargeMaster WHERE CONCAT(Yyyy, Mm) = @p0", Month);
                // A single person row after two makes shows that the second make replaced the
                // first rather than adding to it.
                Assert.Equal("1", One("SELECT COUNT(*) FROM ChargePerson WHERE ID = @p0", id));
                Assert.StartsWith(Month, demand);
                // Management number 1, and the seeded day's TotalTreatFee 20000 and SelfFee 6000,
                // under the master's demand number.
                Assert.Equal("1/20000/6000/" + demand, One("SELECT CONCAT(MgmtNo, '/', TotalPrice, '/', SelfPrice, '/', DemandNum) FROM ChargePerson WHERE ID = @p0 AND ChargeGubun = '001'", id));
                Assert.Equal("K021/1", One("SELECT CONCAT(DCode, '/', DiseaseKind) FROM ChargeDisease WHERE GalreriaDayID = @p0", Day(10)));
                // Lines are ordered by item code, so AA154 comes first. Each price matches its
                // seeded detail row, and the count column prints as 1.00.
                Assert.Equal("AA154:16000:1.00,U0010:4000:1.00", One("SELECT GROUP_CONCAT(CONCAT(ItemsCode, ':', Price, ':', Count) ORDER BY ItemsCode) FROM ChargeDetail WHERE GalreriaDayID = @p0 AND DemandNum = @p1", Day(10), demand));
                // the sending folder as the settings name it, the file name as the claim program takes it
                string file = File.ReadAllText(@"C:\HIRA\DDMD\Gen_in\" + "\\12345678.B61");
                Assert.Contains(demand, file);
                Assert.Contains("U0010", file);
                // the person's detail as 청구내역확인 reads it (grdChargePerson_Click)
                var db = Activator.CreateInstance(typeof(Main).Assembly.GetType("iProCloud.DBService.dbGALRERIAMain"), true);
                // The overload is chosen by its exact parameter types. The key is the one the
                // person row got: date Month + "10", the demand number, kind 001, management
                // number 1 and the day id.
                var ds = (DataSet)db.GetType().GetMethod("ExecuteDataSet", new[] { typeof(string), typeof(string), typeof(List<MySqlParameter>) }).Invoke(db, new object[] { "ReadChargeReport", "ChargeDetail",
                    new List<MySqlParameter> { new MySqlParameter("@iDate", Month + "10"), new MySqlParameter("@iDemandNum", demand), new MySqlParameter("@iChargeGubun", "001"), new MySqlParameter("@iMgmtNo", "1"), new MySqlParameter("@iGalreriaDayID", Day(10)) } });
                // Table 0 has one row per diagnosis, with the department and the disease name
                // joined by a space.
                Assert.Equal("치과 상아질의 우식(K021)", string.Join(",", ds.Tables[0].AsEnumerable().Select(d => d["TreatDept"] + " " + d["Disease"])));
                // Table 1 is read at its unit price, Suga, as a whole number, and must match the
                // seeded prices.
                Assert.Equal("AA154:16000,U0010:4000", string.Join(",", ds.Tables[1].AsEnumerable().Select(d => d["ItemsCode"] + ":" + Convert.ToInt32(d["Suga"]))));
            }
            finally { Environment.CurrentDirectory = cwd; Directory.Delete(dir, true); Drop(id); }
        }

        // 누락청구 lists only the days the month's claim left out, and claims them as 003 under a demand number of its own,
        // asking first to delete the month's claim file that was not sent.
        [Fact]
        public void MissedClaimTakesOnlyUnclaimedDays()
        {
            // Patient a's day 11 exists before the first make, so it lands in the original claim.
            string a = Patient(11), cwd = Environment.CurrentDirectory, dir = ClaimFolder();
            // b stays null until it is created, so finally drops it only if it exists.
            string b = null;
            try
            {
                OnSta(() => Call(Charge(0), "btnMake_Click", null, EventArgs.Empty));
                // Day 12 is added after the original claim was made, so it is the only day that
                // claim left out.
                b = Patient(12);
                var shown = OnSta(() =>
                {
                    var f = Charge(1);
                    // The missed-claim load binds a DataTable; if it did not, rows would be null
                    // and the assert would throw.
                    var rows = Field<DevExpress.XtraGrid.GridControl>(f, "grdPerson").DataSource as DataTable;
                    // Only b is listed, because a's day is already in the original claim.
                    Assert.Equal(new[] { b }, rows.AsEnumerable().Select(r => r["ID"].ToString()));
                    // The question about the unsent claim file is answered Yes by OnSta's timer.
                    Call(f, "btnMake_Click", null, EventArgs.Empty);
                });
                // The texts recorded by OnSta show that the question about the unsent file was
                // asked.
                Assert.Contains(shown, m => m.Contains("송신되지 않은 보험 청구 문서"));
                Assert.Equal("003", One("SELECT ChargeGubun FROM ChargePerson WHERE ID = @p0", b));
                Assert.NotEqual(One("SELECT DemandNum FROM ChargePerson WHERE ID = @p0", a), One("SELECT DemandNum FROM ChargePerson WHERE ID = @p0", b));
                // GROUP_CONCAT over all of a's person rows gives "001" only if a has exactly one
                // row, and that row is the original claim.
                Assert.Equal("001", One("SELECT GROUP_CONCAT(ChargeGubun) FROM ChargePerson WHERE ID = @p0", a));
            }
            finally { Environment.CurrentDirectory = cwd; Directory.Delete(dir, true); Drop(a); if (b != null) Drop(b); }
        }

        static int Page(string page, string tag, params object[] nameValues)
        {
            var db = Activator.CreateInstance(typeof(Main).Assembly.GetType("iProCloud.DBService.dbGALRERIAMain"), true);
            var ps = new List<MySqlParameter>();
            // nameValues alternates parameter names and values, so it must have an even count; an
            // odd count would index past the end.
            for (int i = 0; i < nameValues.Length; i += 2) ps.Add(new MySqlParameter((string)nameValues[i], nameValues[i + 1]));
            // The result of ExecuteNonQuery is cast to int, and the tests read it as a count that
            // must be above 0.
            return (int)db.GetType().GetMethod("ExecuteNonQuery", new[] { typeof(string), typeof(string), typeof(List<MySqlParameter>) }).Invoke(db, new object[] { page, tag, ps });
        }

        // 청구내역확인: the serial-number change moves the claim's person and lines; the NHIS-unpayable copy (005) carries the
        // demand number, so the master list shows it and its cancel removes it.
        [Fact]
        public void ClaimListChanges()
        {
            string id = Patient(13), cwd = Environment.CurrentDirectory, dir = ClaimFolder();
            try
            {
                OnSta(() => Call(Charge(0), "btnMake_Click", null, EventArgs.Empty));
                // The demand number and report date are read back from the made claim, so the
                // later calls use its real key.
                string demand = One("SELECT DemandNum FROM ChargePerson WHERE ID = @p0", id), report = One("SELECT ReportDate FROM ChargePerson WHERE ID = @p0", id);
                // Moves the claim's management number from 1 to 7 for this patient's day.
                Assert.True(Page("ReadChargeReport", "MgmtNoChange", "@iReportDate", report, "@iID", id, "@iGalreriaDayId", Day(13), "@iChargeGubunCode", "001",
                    "@iDemandNum", demand, "@iMgmtF", "1", "@iMgmtT", "7") > 0);
                // A MAX of 7 over the person rows and a MIN of 7 over the joined detail lines
                // means the person and every line moved and none stayed at 1.
                Assert.Equal("7/7", One("SELECT CONCAT(MAX(p.MgmtNo), '/', MIN(d.MgmtNo)) FROM ChargePerson p JOIN ChargeDetail d ON d.GalreriaDayId = p.GalreriaDayId WHERE p.ID = @p0", id));

                // The key already uses the new management number 7, and both the copy and its
                // cancel share it.
                object[] key = { "@iReportDate", report, "@iID", id, "@iTreatDate", Month + "13", "@iMgmtNo", "7", "@iSepFlag", "", "@iDemandNum", demand };
                Page("ReadChargeReport", "GongdanCharge", key);
                // The 005 copy has to carry the original demand number for the master list to show
                // it.
                Assert.Equal(demand, One("SELECT DemandNum FROM ChargePerson WHERE ID = @p0 AND ChargeGubun = '005'", id));
                // The cancel takes the same key with the day id appended as one more name-value
                // pair, so the pairs stay aligned.
                Page("ReadChargeReport", "GongdanChargeCancel", key.Concat(new object[] { "@iGalreriaDayId", Day(13) }).ToArray());
                Assert.Equal("0", One("SELECT COUNT(*) FROM ChargePerson WHERE ID = @p0 AND ChargeGubun = '005'", id));
            }
            finally { Environment.CurrentDirectory = cwd; Directory.Delete(dir, true); Drop(id); }
        }

        // 재료대 신고: a purchase saved through the screen (unit price from total and amount, not yet reported), its re-report
        // after two years as a new row, and its delete.
        [Fact]
        public void MaterialPurchaseSavedRemadeDeleted()
        {
            // The code is unique to this run and also serves as the supplier's Note, so the
            // supplier can be found and deleted by it.
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 7), company = null;
            try
            {
                Run("INSERT INTO MTreatMaterial (Code, Valid, Name, Standard) VALUES (@p0, 'Y', '시험재료', '1EA');" +
                    "INSERT INTO MaterialCompany (Name, BizNo, CompanyType, Valid, Note) VALUES ('재료상', '1234567890', '2', 'Y', @p0);", code);
                // The supplier is found by that note and its CompanyCode read back.
                company = One("SELECT CompanyCode FROM MaterialCompany WHERE Note = @p0", code);
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateTreatMaterialNotify();
                    // The screen is loaded and New pressed before any field is filled, as a user
                    // would do.
                    Call(f, "CreateTreatMaterialNotify_Load", null, EventArgs.Empty);
                    Call(f, "btnNew_Click", null, EventArgs.Empty);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtMCode").Text = code;
                    Field<iProControl.ucCombo>(f, "cboCompany").DTSetComboCode(company);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtAmount").Text = "4";
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtBuyPrice").Text = "10000";
                    // The leave handler derives the unit price from total and amount: 10000 / 4 =
                    // 2500, checked below.
                    Call(f, "txtBuyPrice_Leave", null, EventArgs.Empty);
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    // Price 2500, Confirm N for a purchase not yet reported, and SugaFlag Y.
                    Assert.Equal("2500/N/Y", One("SELECT CONCAT(Price, '/', Confirm, '/', SugaFlag) FROM TreatMaterialIO WHERE MaterialCode = @p0 AND Valid = 'Y'", code));

                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdListView");
                    // The delete and re-report act on the focused row, so the row whose Mcode is
                    // the code is focused first.
                    view.FocusedRowHandle = view.LocateByValue("Mcode", code);
                    Call(f, "btnReMake_Click", null, EventArgs.Empty);
                    // Both valid rows, ordered by Seq: PreGubun 0 for the purchase, then 2 for its
                    // re-report.
                    Assert.Equal("0,2", One("SELECT GROUP_CONCAT(PreGubun ORDER BY Seq) FROM TreatMaterialIO WHERE MaterialCode = @p0 AND Valid = 'Y'", code));
                    // The row is located again before the delete rather than reusing the earlier
                    // handle.
                    view.FocusedRowHandle = view.LocateByValue("Mcode", code);
                    Call(f, "btnDelete_Click", null, EventArgs.Empty);
                    // One valid row is left, so the delete took away exactly one of the two.
                    Assert.Equal("1", One("SELECT COUNT(*) FROM TreatMaterialIO WHERE MaterialCode = @p0 AND Valid = 'Y'", code));
                });
            }
            finally
            {
                // Runs even if the screen failed, and clears by code both the purchase rows and
                // the seeded material and supplier.
                Run("DELETE FROM TreatMaterialIO WHERE MaterialCode = @p0; DELETE FROM MTreatMaterial WHERE Code = @p0; DELETE FROM MaterialCompany WHERE Note = @p0;", code);
            }
        }

        // 의약품 › 구입기관 도움: a supplier made in 거래처 under the kind 의약품 is offered as the purchase's 구입기관.
        [Fact]
        public void MedicineSupplierMade()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Both values are written on the STA thread and read after OnSta's Join returns.
                DataTable offered = null;
                bool made = false;
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateMedicineNotify();
                    Call(f, "CreateMedicineNotify_Load", null, EventArgs.Empty);
                    // The look callback below takes over the CreateMaterialCompany dialog that
                    // appears during this call.
                    Call(f, "BtnHelpCompany_Click", null, EventArgs.Empty);
                    offered = Field<DataTable>(f, "dtCompany");
                }, d =>
                {
                    // Any other dialog gets the automatic Yes or OK.
                    if (!(d is JX.CreateMaterialCompany)) return false;
                    // Later ticks while the dialog is still open return true, so it is neither
                    // auto-closed nor filled a second time.
                    if (made) return true;
                    made = true;
                    d.BeginInvoke((Action)(() =>   // after this tick, which answers the messages the save may show
                    {
                        var kind = Field<DevExpress.XtraEditors.LookUpEdit>(d, "cboType");
                        // The kind is the Code of the row whose CodeName is 의약품 in the lookup's
                        // own data; if there is no such row it is set to null.
                        kind.EditValue = ((DataTable)kind.Properties.DataSource).Select("CodeName = '의약품'").Select(r => r["Code"]).FirstOrDefault();
                        // The first entry of the dialog's edits array takes the supplier's name.
                        Field<DevExpress.XtraEditors.TextEdit[]>(d, "edits")[0].Text = name;
                        Call(d, "btnSave_Click", null, EventArgs.Empty);
                        // Closing the dialog ends its ShowDialog, and BtnHelpCompany_Click then
                        // goes on to fill dtCompany.
                        d.Close();
                    }));
                    return true;
                });
                // The name is hex digits after a T, so it needs no escaping inside the filter's
                // quotes.
                Assert.Single(offered.Select("Name = '" + name + "'"));
            }
            finally { Run("DELETE FROM MaterialCompany WHERE Name = @p0;", name); }
        }

        // 마약류 보고: a purchase line saved through the screen under its report number (text), then deleted (kept, marked invalid).
        [Fact]
        public void DrugPurchaseSavedAndDeleted()
        {
            string code = "D" + Guid.NewGuid().ToString("N").Substring(0, 7);
            try
            {
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateDrugNotify();
                    Call(f, "CreateDrugNotify_Load", null, EventArgs.Empty);
                    Call(f, "btnNew_Click", null, EventArgs.Empty);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtCode").Text = code;
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtDrugName").Text = "시험마약";
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtUnitAmount").Text = "10";
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    // BuyDate is today, UnitAmount 10 and Valid Y, and the first 11 characters of
                    // ReportSeq are "PCM" followed by today's yyyyMMdd.
                    Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "/10/Y/PCM" + DateTime.Today.ToString("yyyyMMdd"), One("SELECT CONCAT(BuyDate, '/', UnitAmount, '/', Valid, '/', LEFT(ReportSeq, 11)) FROM DrugIO WHERE DrugCode = @p0", code));
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdListView");
                    // The delete acts on the focused row, so the new code's row is focused first.
                    view.FocusedRowHandle = view.LocateByValue("DrugCode", code);
                    Call(f, "btnDelete_Click", null, EventArgs.Empty);
                    // After the delete the row is still there, with Valid N.
                    Assert.Equal("N", One("SELECT Valid FROM DrugIO WHERE DrugCode = @p0", code));
                });
            }
            finally { Run("DELETE FROM DrugIO WHERE DrugCode = @p0;", code); }
        }

        // 의약품 구입내역 통보, 재료대 신고 › 검색: a medicine or material priced from 1 January this year (ApplyDate yyyyMMdd, as 수가설정
        // writes it) is found.
        [Theory]
        [InlineData("Medicine", "MMedicine")]
        [InlineData("Material", "MTreatMaterial")]
        public void PricedThisYearIsFound(string kind, string table)
        {
            string code = "S" + Guid.NewGuid().ToString("N").Substring(0, 7);
            try
            {
                // The price table's name is the item table's name plus "Time". ApplyDate is 1
                // January of the database clock's year, written as yyyyMMdd.
                Run("INSERT INTO " + table + " (Code, Name, Valid) VALUES (@p0, '검색시험', 'Y'); INSERT INTO " + table + "Time (Code, ApplyDate, Price, MaxPrice, Valid) VALUES (@p0, DATE_FORMAT(NOW(), '%Y0101'), 100, 100, 'Y');", code);
                int rows = 0;
                OnSta(() =>
                {
                    // The popup takes the kind and a text box whose text, the code, is the search
                    // term; using disposes it afterwards.
                    using (var f = new GALRERIAPopUp.SearchInsurance(kind, new DevExpress.XtraEditors.TextEdit { Text = code }))
                    {
                        Call(f, "btnSearch_Click", null, EventArgs.Empty);
                        // The number of rows bound to the popup's grid after the search.
                        rows = ((DataTable)Field<DevExpress.XtraGrid.GridControl>(f, "GrdList").DataSource).Rows.Count;
                    }
                });
                Assert.Equal(1, rows);
            }
            finally { Run("DELETE FROM " + table + "Time WHERE Code = @p0; DELETE FROM " + table + " WHERE Code = @p0;", code); }
        }

        // 의약품 구입내역 통보 › 약품명 찾기: the medicine picked fills 약품코드 beside its name (the name's change cleared the code written first).
        [Fact]
        public void MedicinePickedKeepsItsCode()
        {
            string code = "S" + Guid.NewGuid().ToString("N").Substring(0, 7), picked = null;
            try
            {
                Run("INSERT INTO MMedicine (Code, Name, Valid) VALUES (@p0, '검색시험', 'Y'); INSERT INTO MMedicineTime (Code, ApplyDate, Price, MaxPrice, Valid) VALUES (@p0, DATE_FORMAT(NOW(), '%Y0101'), 100, 100, 'Y');", code);
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateMedicineNotify();
                    Call(f, "CreateMedicineNotify_Load", null, EventArgs.Empty);
                    Call(f, "btnNew_Click", null, EventArgs.Empty);
                    // The code is typed into the name box, and the medicine help search uses it as
                    // its search text.
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtMName").Text = code;
                    Call(f, "BtnHelpMedicine_Click", null, EventArgs.Empty);
                    picked = Field<DevExpress.XtraEditors.TextEdit>(f, "TxtMCode").Text + " " + Field<DevExpress.XtraEditors.TextEdit>(f, "TxtMName").Text;
                }, d => d is GALRERIAPopUp.SearchInsurance && Call(d, "GrdListView_DoubleClick", null, EventArgs.Empty) == null);
                // Picking has to leave the code beside the name, even though changing the name
                // clears the code box.
                Assert.Equal(code + " 검색시험", picked);
            }
            finally { Run("DELETE FROM MMedicineTime WHERE Code = @p0; DELETE FROM MMedicine WHERE Code = @p0;", code); }
        }

        // 수신내역확인: a receipt notice listed with its date as yyyy-MM-dd opens with its rows.
        [Fact]
        public void ReceiptNoticeOpensByItsDate()
        {
            string date = Month + "20";
            try
            {
                // The header row and the detail row share the acceptance date, and the demand
                // number is Month followed by "0001".
                Run("INSERT INTO F010_1 (ApplyCode, AcceptanceDate, Reference) VALUES ('00', @p0, '');" +
                    "INSERT INTO F010_2 (RequestDiv, AcceptanceDate, `Div`, AcceptanceNum, InsuredClassDiv, DemandNum, AcceptanceDiv, DemandCount, DemandAmount, TreatYearMonth, DemandDiv)" +
                    "  VALUES ('1', @p0, '7AT', 'A1', '4', CONCAT(LEFT(@p0, 6), '0001'), '2', 1, 14000, LEFT(@p0, 6), '0');", date);
                var list = new DataTable();
                list.Columns.Add("InformDate");
                // The list row carries the date as the list shows it: "14560320" becomes
                // "1456-03-20".
                list.Rows.Add(date.Substring(0, 4) + "-" + date.Substring(4, 2) + "-" + date.Substring(6, 2));
                int header = -1;
                // The row is passed as ResultFormOpen's second argument, along with the kind
                // "F010".
                OnSta(() => Call(new GALRERIA.EDIResult.ReadResultTotal(), "ResultFormOpen", "F010", list.Rows[0]), f =>
                {
                    if (!(f is GALRERIA.EDIResult.CreateF010)) return false;
                    // The count is taken and the form closed only once its grid has a DataTable;
                    // until then the look still returns true, so the form is not answered before
                    // its data is bound.
                    if (Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource is DataTable t) { header = t.Rows.Count; f.Close(); }
                    return true;
                });
                // One row means the notice opened with its rows.
                Assert.Equal(1, header);
            }
            finally { Run("DELETE FROM F010_1 WHERE AcceptanceDate = @p0; DELETE FROM F010_2 WHERE AcceptanceDate = @p0;", date); }
        }

        // 진료비실태조사: the survey year's June visits are listed, a visit's items below it.
        [Fact]
        public void TreatPriceSurveyLists()
        {
            // The survey year is Month's first four characters, and its 15 June is seeded as the
            // visit.
            string year = Month.Substring(0, 4), id = "c" + Guid.NewGuid().ToString("N").Substring(0, 7);
            try
            {
                // Day(90) keeps this day id apart from the days 10 to 13 the claim tests seed.
                Run("INSERT INTO Patient (ID, ChartID, Name, Valid) VALUES (@p0, @p1, '실태조사', 'Y'); INSERT INTO sdb_PatientSafe (ID, Data) VALUES (@p0, 'x');" +
                    "INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionType, TotalTreatFee, SelfFee, UnionFee, NonInsuranceAmount) VALUES (@p0, CONCAT(@p2, '0615'), 'Y', @p3, '1', 20000, 6000, 14000, 0);" +
                    "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DCode, DiseaseKind) VALUES (@p3, @p3, 'Y', 'K021', '1');" +
                    "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, ItemsName, Count, Days, Price, InsuranceDiv) VALUES (@p3, @p3, 'Y', 'U0010', '충전', 1, 1, 4000, 1);",
                    id, id.Substring(1), year, Day(90));
                OnSta(() =>
                {
                    var f = new GALRERIA.EDI.CreateTreatPriceReport();
                    // The year is set before Open, because the list is read for that year.
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboYear").EditValue = year;
                    Call(f, "btnOpen_Click", null, EventArgs.Empty);
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdListView");
                    // The patient's row is focused, and the detail view is then read for its first
                    // item.
                    view.FocusedRowHandle = view.LocateByValue("ID", id);
                    // The listed total is the seeded TotalTreatFee.
                    Assert.Equal("20000", view.GetFocusedRowCellValue("TotalPrice").ToString());
                    Assert.Equal("U0010", Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdDetailView").GetRowCellValue(0, "ItemsCode").ToString());
                });
            }
            finally { Drop(id); }
        }

        // 재료 › 저장: the supplier picked in 구입처 keeps its code once the user moves on to 구입량, so the purchase is saved
        // (unit price from total and amount) and listed.
        [Fact]
        public void MaterialSupplierPickedIsSaved()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 7);
            // Stays -1 if the screen code throws before the lookup; a row that is not found gives
            // a negative handle too.
            int listed = -1;
            try
            {
                Run("INSERT INTO MTreatMaterial (Code, Valid, Name, Standard) VALUES (@p0, 'Y', '시험재료', '1EA');" +
                    "INSERT INTO MaterialCompany (Name, BizNo, CompanyType, Valid, Note) VALUES ('재료상', '1234567890', '2', 'Y', @p0);", code);
                string company = One("SELECT CompanyCode FROM MaterialCompany WHERE Note = @p0", code);
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateTreatMaterialNotify();
                    Call(f, "CreateTreatMaterialNotify_Load", null, EventArgs.Empty);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtMCode").Text = code;
                    var combo = Field<iProControl.ucCombo>(f, "cboCompany");
                    var list = Field<DevExpress.XtraEditors.LookUpEdit>(combo, "cboList");
                    // Selects the supplier's row by its index in the lookup's data; FindIndex
                    // gives -1 if the code is not there.
                    list.ItemIndex = ((DataTable)list.Properties.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["CompanyCode"].ToString() == company);
                    // Leaving the inner list, with the list as sender, is the step that has to
                    // keep the picked code.
                    Call(combo, "cboList_Leave", list, EventArgs.Empty);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtAmount").Text = "5";
                    // The thousands separator is part of the text; 12,500 over 5 gives a unit
                    // price of 2,500.
                    Field<DevExpress.XtraEditors.TextEdit>(f, "txtBuyPrice").Text = "12,500";
                    Call(f, "txtBuyPrice_Leave", null, EventArgs.Empty);
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                    // A handle of zero or more means the saved purchase is listed.
                    listed = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdListView").LocateByValue("Mcode", code);
                });
                Assert.True(listed >= 0);
            }
            finally { Run("DELETE FROM TreatMaterialIO WHERE MaterialCode = @p0; DELETE FROM MTreatMaterial WHERE Code = @p0; DELETE FROM MaterialCompany WHERE Note = @p0;", code); }
        }

        // 의약품 › 저장: a new purchase (구입금액 1,200, 수량 10) is written as the medicine's purchase row.
        [Fact]
        public void MedicinePurchaseSaved()
        {
            string code = "S" + Guid.NewGuid().ToString("N").Substring(0, 7);
            try
            {
                // The supplier's Note holds the code, so the supplier can be found and deleted by
                // it.
                Run("INSERT INTO MaterialCompany (Name, BizNo, CompanyType, Valid, Note) VALUES ('약품상', '1234567891', '3', 'Y', @p0);", code);
                string company = One("SELECT CompanyCode FROM MaterialCompany WHERE Note = @p0", code);
                OnSta(() =>
                {
                    var f = new GALRERIA.CreateMedicineNotify();
                    Call(f, "CreateMedicineNotify_Load", null, EventArgs.Empty);
                    Call(f, "btnNew_Click", null, EventArgs.Empty);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtMCode").Text = code;
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtStandard").Text = "1";
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtUnit").Text = "정";
                    Field<iProControl.ucCombo>(f, "cboCompany").DTSetComboCode(company);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtBuyPrice").Text = "1,200";
                    Field<DevExpress.XtraEditors.TextEdit>(f, "TxtAmount").Text = "10";
                    // Leaving the amount box sets the unit price: 1,200 / 10 = 120.
                    Call(f, "TxtAmount_Leave", null, EventArgs.Empty);
                    Call(f, "btnSave_Click", null, EventArgs.Empty);
                });
                // The purchase row carries the unit price 120 and the supplier picked in the
                // combo.
                Assert.Equal("120 " + company, One("SELECT CONCAT(Price, ' ', CompanyCode) FROM MedicineIO WHERE MedicineCode = @p0 AND Valid = 'Y'", code));
            }
            finally { Run("DELETE FROM MedicineIO WHERE MedicineCode = @p0; DELETE FROM Medicine WHERE MedicineCode = @p0; DELETE FROM MaterialCompany WHERE Note = @p0;", code); }
        }
    }
}
