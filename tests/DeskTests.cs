using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>Reception: a patient registered as the patient screen saves one, and a visit as the reception screen opens one.</summary>
    public class DeskTests
    {
        internal static string Today => DateTime.Today.ToString("yyyyMMdd");

        static PatientInfoMgr NewPatient(string ssn, string birth = "")
        {
            var p = new PatientInfoMgr { Name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10), Ssn = ssn, BirthDate = birth };
            string[] r = p.PatientSave();
            Assert.True(r[0] == "OK", r[1]);
            return p;
        }

        // SQL of the tests' own, with values @p0, @p1...
        static List<MySqlParameter> Ps(object[] v)
        {
            var ps = new List<MySqlParameter>();
            for (int i = 0; i < v.Length; i++) ps.Add(new MySqlParameter("@p" + i, v[i]));
            return ps;
        }
        internal static int Run(string sql, params object[] v) => Util.Sql.ExecuteNonQuery(sql, Ps(v));
        internal static string One(string sql, params object[] v) => Util.Sql.ExecuteData(sql, Ps(v)).Rows[0][0].ToString();

        static void Drop(string id)
        {
            foreach (var t in new[] { "Visit", "AppTime", "Recall", "sdb_PatientSafe", "Patient" })
                Run("DELETE FROM " + t + " WHERE ID = @p0;", id);
        }

        static DataTable Visit(string id, string doctor, string appTimeId = "0") =>
            new DBService_RX().ExecuteData("str_CreateVisit", "A", new List<MySqlParameter> {
                new MySqlParameter("@iUserID", "tests"), new MySqlParameter("@iID", id),
                new MySqlParameter("@iVisitDate", Today), new MySqlParameter("@iAppTimeID", appTimeId),
                new MySqlParameter("@iDoctorID", doctor), new MySqlParameter("@iVisitFlag", "Y"), new MySqlParameter("@iTreatFlag", "N"),
                new MySqlParameter("@iCloseFlag", "N"), new MySqlParameter("@iAppFlag", "1"), new MySqlParameter("@iParentYN", "N"),
                new MySqlParameter("@iERYN", "N"), new MySqlParameter("@iMemo", ""), new MySqlParameter("@iPCName", Environment.MachineName),
                new MySqlParameter("@iNurseID", ""), new MySqlParameter("@iTreatmentKind", ""), new MySqlParameter("@iIdentificationchk", ""),
                new MySqlParameter("@iReferFlag", 'N') });

        // A private field or method of a screen (walking its base classes), for driving its own handlers.
        internal static object F(object o, string name) => Field(o.GetType(), name).GetValue(o);
        internal static void Set(object o, string name, object value) => Field(o as Type ?? o.GetType(), name).SetValue(o is Type ? null : o, value);
        static FieldInfo Field(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            throw new MissingFieldException(type.Name, name);
        }
        internal static object M(object o, string name, params object[] args) =>
            o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);
        internal static void Click(object o, string handler) => M(o, handler, null, EventArgs.Empty);

        /// <summary>
        /// Runs screen code on an STA thread that pumps its own posts (the screens' workers end there), logged in as the
        /// seeded admin with the appointment rights. Message boxes shown meanwhile are closed; their texts are returned.
        /// </summary>
        internal static List<string> OnScreen(Action body)
        {
            var messages = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                // Mono posts every thread's work through one control (see StartTests); it is made here.
                var marshal = new Control();
                marshal.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                typeof(Main).Assembly.GetType("iProCloud.Model.LoginInfo").GetProperty("UserID").SetValue(null, "0001");
                welroRen.VariableMgr.AppTimeAuthor.Insert = welroRen.VariableMgr.AppTimeAuthor.Update = true;
                Set(typeof(Main), "MacNo", "");   // the work log skips a PC with no address
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        messages.Add(f.Text + ": " + string.Join(" ", Texts(f)));
                        f.Close();
                    }
                };
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                timer.Start();
                try { body(); } catch (Exception ex) { error = ex; }
                finally { timer.Stop(); Application.ThreadException -= onError; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("on the screen: " + error, error);
            return messages;
        }
        static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x))).Where(t => !string.IsNullOrEmpty(t));

        /// <summary>Pumps the thread's messages until the condition holds (at most ten seconds).</summary>
        internal static bool Pump(Func<bool> until)
        {
            for (int i = 0; i < 200 && !until(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            return until();
        }

        [Fact]
        public void RegisterPatientThenVisit()
        {
            var p = NewPatient("900101-1234567", "19900101");
            try
            {
                var back = new PatientInfoMgr(p.ID);
                Assert.Equal(p.Name, back.Name);
                Assert.Equal(p.ChartID, back.ChartID);
                Assert.Equal("9001011234567", back.Ssn.Replace("-", "")); // the full number, kept encrypted

                DataTable v = Visit(p.ID, "D1");
                Assert.True(v.Rows[0][0].ToString() == "OK", v.Rows[0][1].ToString());
                Assert.Equal(v.Rows[0][1].ToString(), One("SELECT VisitID FROM Visit WHERE ID = @p0 AND Valid = 'Y'", p.ID));
                Assert.Equal(Today, One("SELECT LastDate FROM Patient WHERE ID = @p0", p.ID));

                // the same patient with the same doctor on the same day is refused; another doctor is not
                Assert.Equal("ERR", Visit(p.ID, "D1").Rows[0][0].ToString());
                Assert.Equal("OK", Visit(p.ID, "D2").Rows[0][0].ToString());
            }
            finally { Drop(p.ID); }
        }

        // With no birth date given, it comes from the number: a first digit 0 or 1 is the 2000s.
        [Theory]
        [InlineData("850312-1234567", "1985-03-12")]
        [InlineData("010203-3234567", "2001-02-03")]
        public void BirthDateFromNumber(string ssn, string birth)
        {
            var p = NewPatient(ssn);
            try { Assert.Equal(birth, new PatientInfoMgr(p.ID).BirthDate); }
            finally { Drop(p.ID); }
        }

        // A visit with no booking given takes today's open appointment (Gubun A), else today's recall (Gubun R), and closes it.
        [Theory]
        [InlineData("AppTime", "Seq", "A")]
        [InlineData("Recall", "RecallID", "R")]
        public void VisitTakesTodaysBooking(string table, string key, string gubun)
        {
            var p = NewPatient("700101-1234567", "19700101");
            try
            {
                string date = table == "AppTime" ? "AppDate" : "RecallDate";
                Run("INSERT INTO " + table + " (ID, " + date + ", DoctorID, Valid, ChangeType) VALUES (@p0, @p1, 'D1', 'Y', '1');", p.ID, Today);
                string seq = One("SELECT " + key + " FROM " + table + " WHERE ID = @p0", p.ID);

                Assert.Equal("OK", Visit(p.ID, "D1").Rows[0][0].ToString());
                Assert.Equal(seq + "/" + gubun, One("SELECT CONCAT(AppTimeID, '/', Gubun) FROM Visit WHERE ID = @p0", p.ID));
                Assert.Equal("9", One("SELECT ChangeType FROM " + table + " WHERE ID = @p0", p.ID));
            }
            finally { Drop(p.ID); }
        }

        // A stage list of the 접수 screen reports its load done; the screen enables its top bar only when all four have.
        [Fact]
        public void VisitListReportsItsLoad()
        {
            var flags = new List<int>();
            OnScreen(() =>
            {
                var visit = new iProControl.RxControl.ucVisit();
                visit.SendFlag += g => flags.Add(g);
                visit.SetInit(2, Today);
                Assert.True(Pump(() => flags.Count > 0), "no SendFlag");
            });
            Assert.Equal(2, flags[0]);
        }

        // 접수 › 보내기: a waiting patient sent to 진료 leaves the 대기 board, which the move disables until its reload ends.
        [Fact]
        public void VisitMovedBoardEnabledAgain()
        {
            var p = NewPatient("800101-1234567", "19800101");
            bool enabled = false;
            try
            {
                Assert.Equal("OK", Visit(p.ID, "0001").Rows[0][0].ToString());
                OnScreen(() =>
                {
                    int loads = 0;
                    var visit = new iProControl.RxControl.ucVisit();
                    visit.SendFlag += g => loads++;
                    visit.SetInit(1, Today);
                    Assert.True(Pump(() => loads == 1), "no load");
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)F(visit, "grdVisitView");
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => $"{view.GetRowCellValue(i, "ID")}" == p.ID);
                    Set(visit, "mMovePatientFlag", true);   // as a click on the row sets it
                    Click(visit, "btnNext_Click");
                    Assert.True(Pump(() => loads == 2), "no reload");
                    enabled = visit.Enabled;
                });
                Assert.Equal("Y", One("SELECT TreatFlag FROM Visit WHERE ID = @p0", p.ID));
                Assert.True(enabled, "the 대기 board stays disabled");
            }
            finally { Drop(p.ID); }
        }

        // 데스크 › 설정 opens on its first page, 차트번호, which LoadMenu would report before the page was made.
        [Fact]
        public void DeskSettingsOpenOnChartNumber()
        {
            OnScreen(() =>
            {
                using (var setting = new RX.RXSetting.CreateRXSetting())
                {
                    setting.Show();
                    Assert.Equal("CreateSetChartId", setting.Controls[0].Name);
                }
            });
        }

        // 데스크 화면 설정: each widget gets its caption bar, 수납 dropped on 접수's right edge docks there, CC is closed by its
        // button, and 저장 keeps that for the next desk; 데스크 화면 초기화 brings the seven widgets back, each drawn once.
        [Fact]
        public void DeskLayoutEditSaveAndReset()
        {
            Screen.LoggedIn();
            welroRen.VariableMgr.Ftp.localSaveTempDir = System.IO.Path.GetTempPath();   // where the layout goes through a file, as the login sets it
            Func<Form> open = () => { var f = new Form { Width = 1600, Height = 900 }; f.Controls.Add(new iProControl.ucDeskMain2 { Name = "DeskMain", Dock = DockStyle.Fill }); return f; };
            Func<Form, string, DevExpress.XtraBars.Docking2010.Views.Widget.Document> doc = (f, name) => (DevExpress.XtraBars.Docking2010.Views.Widget.Document)F(f.Controls[0], name);
            Func<Control, int> cells = null;
            cells = c => c.Controls.Cast<Control>().Sum(k => (k.Tag as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetDockingContainer)?.Element != null ? 1 : cells(k));
            try
            {
                Screen.Run(open, f =>
                {
                    var desk = f.Controls[0];
                    M(desk, "btnLayoutChange_Click", null, EventArgs.Empty);
                    Control visit = doc(f, "docVisit").Control.Parent, receipt = doc(f, "docReceipt").Control.Parent;
                    Assert.Equal("접수", visit.Controls.OfType<Label>().Single().Text);
                    var r = visit.RectangleToScreen(visit.ClientRectangle);
                    M(F(desk, "widgetView1"), "Drop", receipt.Tag, new System.Drawing.Point(r.Right - 5, r.Top + r.Height / 2));
                    doc(f, "docPatientCC").Control.Parent.Controls.OfType<Label>().Single().Controls.OfType<Button>().Single().PerformClick();
                    Assert.True(Pump(() => doc(f, "docPatientCC").Control == null), "CC not closed");
                    M(desk, "btnLayoutChange_Click", null, EventArgs.Empty);
                });
                Screen.Run(open, f =>
                {
                    var desk = f.Controls[0];
                    Control visit = doc(f, "docVisit").Control.Parent, receipt = doc(f, "docReceipt").Control.Parent;
                    Assert.True(receipt.Parent == visit.Parent && receipt.Left > visit.Left, "수납 not beside 접수");
                    Assert.Equal(6, cells(desk));
                    M(desk, "btnLayoutChange_Click", null, EventArgs.Empty);
                    M(desk, "btnLayoutinit_Click", null, EventArgs.Empty);
                    Assert.Equal(7, cells(desk));
                });
            }
            finally { Run("DELETE FROM columnchoice WHERE PcName = @p0 AND PageId = 'DeskMain';", Util.Common.getMacAddress()); }
        }

        // 데스크 › 재료관리: a material saved, 30 in, then a count of 25: the stock follows and the ledger holds the adjustment.
        [Fact]
        public void MaterialStockFollowsMovements()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                OnScreen(() =>
                {
                    using (var material = new RX.CreateMaterial())
                    {
                        material.Show();
                        var edits = (DevExpress.XtraEditors.TextEdit[])F(material, "edits");
                        edits[0].Text = name; edits[3].Text = "개"; edits[4].Text = "1,200";
                        Click(material, "btnSave_Click");
                    }
                    string code = One("SELECT MaterialCode FROM Material WHERE MaterialName = @p0", name);
                    using (var io = new RX.CreateMaterialIO())
                    {
                        io.Show();
                        ((DevExpress.XtraEditors.LookUpEdit)F(io, "cboMaterial")).EditValue = code;
                        ((DevExpress.XtraEditors.TextEdit)F(io, "txtAmount")).Text = "30";
                        Click(io, "btnSave_Click");
                    }
                    using (var status = new RX.ReadMaterialStatus())
                    {
                        status.Show();
                        var rows = ((DataTable)((DataGridView)F(status, "grid")).DataSource).Rows.Cast<DataRow>();
                        Assert.Equal("30", rows.Single(r => r["MaterialCode"].ToString() == code)["CurTotStock"].ToString());
                        rows.Single(r => r["MaterialCode"].ToString() == code)["StockBalance"] = 25;
                        Click(status, "btnSave_Click");
                    }
                    Assert.Equal("25", One("SELECT fn_TotalStock(@p0, '')", code));
                    Assert.Equal("30/36000|5/재고조정", string.Join("|", Util.Sql.ExecuteData("SELECT CONCAT(Amount, '/', IF(IOFlag = '0', Price, Note)) FROM MaterialIO WHERE MaterialCode = @p0 ORDER BY Seq",
                        new List<MySqlParameter> { new MySqlParameter("@p0", code) }).Rows.Cast<DataRow>().Select(r => r[0].ToString())));
                });
            }
            finally { Run("DELETE m, i, s FROM Material m LEFT JOIN MaterialIO i ON i.MaterialCode = m.MaterialCode LEFT JOIN MaterialIoSum s ON s.MaterialCode = m.MaterialCode WHERE m.MaterialName = @p0;", name); }
        }
    }
}
