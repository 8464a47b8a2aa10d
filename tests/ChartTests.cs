/*
 * Drives the chart's settings, treatment tree, templates, ortho, plan, signing, history, oral exam
 * and consent screens, plus some report classes, and checks what they store. Most tests seed rows
 * under a GUID-derived patient or fixed 99xx keys. They run the screen on an STA thread through
 * OnSta, LabTests.Sta or Screen.Run, read the result with One once that thread has ended, and
 * remove seeded rows in finally. OnSta's timer answers modal message boxes with Yes and hands
 * other modal forms to the test's handler, which is how dialogs opened in the middle of a click
 * get filled in. The static constructor sets Main's MacNo and the chart rights once, before the
 * first test runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.DBService;
using iProCloud.iProControl.TxControl;
using iProCloud.Model;
using iProCloud.OralExam.Report;
using iProCloud.TX;
using iProCloud.TXPopUp;
using MySql.Data.MySqlClient;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The chart's settings, tree, form templates, ortho chart, plans, e-signing, record copy/move and the exam print,
    /// driven through their screens (on an STA thread, dialogs answered as a user would) and their DB pages.</summary>
    public class ChartTests
    {
        /// <summary>
        /// Short names for the shared helpers: field and method access by name from LabTests, SQL
        /// from DeskTests.
        /// </summary>
        static T F<T>(object o, string name) => LabTests.Field<T>(o, name);
        static void Call(object o, string name, params object[] args) => LabTests.Call(o, name, args);
        static string One(string sql, params object[] v) => DeskTests.One(sql, v);
        static void Run(string sql, params object[] v) => DeskTests.Run(sql, v);

        // What the login sets: this PC's address (the work log compares it) and the admin's rights to write and change charts.
        static ChartTests()
        {
            // Runs once, before any test of this class uses Main or the rights. GetField returns
            // null if Main has no such private static field; the SetValue call then throws, and
            // the class fails to load.
            typeof(Main).GetField("MacNo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "");
            welroRen.VariableMgr.TxAuthor.Insert = true;
            welroRen.VariableMgr.TxAuthor.Update = true;
        }

        /// <summary>
        /// Twenty rounds of DoEvents, each followed by 10 ms of sleep: at least 200 ms for queued
        /// messages and timers to run on the calling thread.
        /// </summary>
        static void Pump() { for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); } }

        // Runs the screen on its own STA thread; message boxes are answered Yes/OK, other dialogs by the handler given.
        internal static void OnSta(Action body, Action<Form> dialog = null)
        {
            // Written on the screen thread and read after Join, which makes the write visible
            // here.
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A WinForms timer ticks on the thread that made it, and only while that thread
                // pumps messages; a modal dialog runs its own loop, so the timer still reaches it
                // every 200 ms.
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    // The list is copied first, since answering a form closes it and changes
                    // OpenForms. Only visible modal forms are touched; a modal form with no
                    // handler given stays open.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        if (f is XtraMessageBoxForm) f.DialogResult = DialogResult.Yes; else dialog?.Invoke(f);
                };
                answer.Start();
                // Methods called by name come back wrapped in TargetInvocationException, so the
                // inner exception is kept; the timer is disposed whatever happens.
                try { body(); } catch (Exception ex) { error = ex is TargetInvocationException ? ex.InnerException : ex; } finally { answer.Dispose(); }
            });
            // STA must be set before Start (SetApartmentState throws afterwards); WinForms
            // controls and dialogs run on such a thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The screen thread's exception is raised again here with its full text, stack
            // included, so xUnit reports it on the test thread.
            if (error != null) throw new Exception(error.ToString());
        }

        static string NewPatient()
        {
            // 'T' and 9 hex digits: a new 10-character ID for each patient, used for ID, ChartID
            // and Name alike.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO Patient (ID, ChartID, Name, Valid, BirthDate) VALUES (@p0, @p0, @p0, 'Y', '19800101');", id);   // no sdb_PatientSafe row
            return id;
        }

        /// <summary>
        /// Every TxSetting row as a TxSettingItem, the list the screens take as TxSettingItems;
        /// Convert.ToInt32 throws if a row's Sort is NULL.
        /// </summary>
        static List<TxSettingItem> Items() => Util.Sql.ExecuteData("SELECT * FROM TxSetting;").Rows.Cast<DataRow>().Select(r => new TxSettingItem
        {
            DoctorID = r["DoctorID"].ToString(), Gubun = r["Gubun"].ToString(), Code = r["Code"].ToString(), CodeName = r["CodeName"].ToString(), InputType = r["InputType"].ToString(),
            ChartShowYn = r["ChartShowYn"].ToString(), UseYn = r["UseYN"].ToString(), KindColor = r["KindColor"].ToString(), ListColor = r["ListColor"].ToString(),
            SetValue = r["SetValue"].ToString(), Sort = Convert.ToInt32(r["Sort"]), DefaultSetUse = r["DefaultSetUse"].ToString(), FilterYn = r["FilterYn"].ToString(),
        }).ToList();

        /// <summary>
        /// Adds one valid (C76 'Y') chart record of the given kind for the patient, dated today
        /// with doctor 0001. It returns the record's key, read back as the patient's largest C34,
        /// since the insert hands none back.
        /// </summary>
        static int NewRecord(string id, string kind)
        {
            Run("INSERT INTO Tx0124 (C21, C20, C23, C45, C79, C85, C66, C76, C96, C97) VALUES (@p0, @p0, '0001', DATE_FORMAT(NOW(), '%Y%m%d'), '120000', @p1, 'test', 'Y', 'tests', NOW());", id, kind);
            return Convert.ToInt32(One("SELECT MAX(C34) FROM Tx0124 WHERE C21 = @p0;", id));
        }

        // 저장 on the chart settings page writes the doctor's options (here 008, 입력 후 창 닫기).
        [Fact]
        public void ChartSettingsSave()
        {
            // Puts option 008 at 'Y' first, so an 'N' afterwards can only come from the save.
            Run("UPDATE TxSetting SET UseYN = 'Y' WHERE DoctorID = '0001' AND Code = '008';");
            OnSta(() =>
            {
                using (var f = new CreateTxSetting { TreatDoctor = "0001" })
                {
                    f.Show(); Pump();
                    F<RadioButton>(f, "rdoUseMessageNo").Checked = true;
                    // The 저장 button lies one level down, inside a container of the form; First
                    // throws if no button has that text.
                    Button save = f.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "저장");
                    try { save.PerformClick(); }
                    catch (Exception ex) when (ex is NullReferenceException || ex is ObjectDisposedException) { }   // last, the main window (none open here) reloads its settings
                }
            });
            Assert.Equal("N", One("SELECT UseYN FROM TxSetting WHERE DoctorID = '0001' AND Code = '008';"));
        }

        // 대분류 추가 on the treatment tree stores the group under its 24-digit key; a right click on the group opens its menu
        // (진료 추가 and the rest) for it.
        [Fact]
        public void TreeGroupAdd()
        {
            string name = "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                LabTests.Sta(() =>   // the tree loads in a background worker, whose end comes back through this thread
                {
                    using (var f = new CreateTxTree { TreatDoctor = "0001" })
                    {
                        f.Show(); Pump();
                        // Add group, type the name, confirm: each click is raised on the button
                        // itself.
                        F<SimpleButton>(f, "btnAddGroup").PerformClick();
                        F<TextEdit>(f, "txtGroup").Text = name;
                        F<SimpleButton>(f, "btnConfirm").PerformClick();
                        // Waits until the worker started by the confirm is done, so the new group
                        // is listed before its tile is clicked.
                        LabTests.Pump(() => !F<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker").IsBusy);
                        // The new group's tile is in the first tile group; Single fails if it is
                        // missing or doubled.
                        F<TileControl>(f, "tileControl1").Groups[0].Items.Cast<TileItem>().Single(i => i.Text == name).PerformItemClick();
                        var tree = RightClickNode(f, name);
                        // The tree's menu must be open and focused on the new group.
                        Assert.True(F<ContextMenuStrip>(f, "contextMenuStrip4").Visible);
                        Assert.Contains(name, tree.FocusedNode.GetValue("GroupName").ToString());
                    }
                });
                string key = One("SELECT GroupId FROM txtree WHERE GroupName = @p0;", name);
                Assert.Equal(24, key.Length);
                // The key has 24 characters and begins with 2000, as do this tree's seeded roots
                // here, such as 200000000000000000000000.
                Assert.StartsWith("2000", key);
            }
            finally { Run("DELETE FROM txtree WHERE GroupName = @p0;", name); }
        }

        // Right-clicks the tree's node whose text holds the given one, once the tree shows it.
        static DevExpress.XtraTreeList.TreeList RightClickNode(CreateTxTree f, string text)
        {
            // The TreeList's content is a WinForms TreeView among its child controls, exactly one
            // by Single, and the click goes to that.
            var tree = F<DevExpress.XtraTreeList.TreeList>(f, "TreeTxTreat");
            var view = tree.Controls.OfType<TreeView>().Single();
            // Declared null first so the lambda can call itself: all lists each node and then,
            // depth first, its children.
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            all = ns => ns.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            // Pumps until some node's text holds the given text, since the tree fills after it is
            // shown.
            LabTests.Pump(() => all(view.Nodes).Any(n => n.Text.Contains(text)));
            var node = all(view.Nodes).Single(n => n.Text.Contains(text)).Bounds;
            // Five pixels in from the node's left edge, halfway down it.
            var at = new System.Drawing.Point(node.X + 5, node.Y + node.Height / 2);
            // The cursor is moved to the same point, in screen coordinates, before the right click
            // is sent.
            Cursor.Position = view.PointToScreen(at);
            GridTests.Click(view, at, MouseButtons.Right);
            Pump();
            return tree;
        }

        // 치료계획용어 (the tree in plan mode): a right click on a term below a group opens its menu, 치료계획용어 삭제 among it
        // (the menu read the rows' Depth and Valid, fields the tree's rows lack).
        [Fact]
        public void TreePlanTermMenu()
        {
            // Group key: "2500", 8 random digits (Next's upper bound is exclusive) and 12 zeros,
            // 24 in all. The term's key keeps its first 23 characters and ends in '1', e.g.
            // 250012345678000000000000 gives 250012345678000000000001, and the term's TXKey is the
            // group key's first 10.
            string name = "P" + Guid.NewGuid().ToString("N").Substring(0, 8), group = "2500" + new Random().Next(10000000, 99999999) + "000000000000";
            // The group hangs under the 2500 root and the term under the group, both valid for
            // doctor 0001, with a txtreetreat row naming the term.
            Run("INSERT INTO txtree (GroupName, GroupId, DoctorID, UpperGroupId, Valid, Sort, TreatKind) VALUES (@p1, @p1, '0001', '250000000000000000000000', 'Y', 1, '2500')," +
                " (@p0, CONCAT(LEFT(@p1, 23), '1'), '0001', @p1, 'Y', 1, '2500');" +
                "INSERT INTO txtreetreat (DoctorID, TXKey, GroupId, TreatKind, TXName, Valid) VALUES ('0001', LEFT(@p1, 10), CONCAT(LEFT(@p1, 23), '1'), '2500', @p0, 'Y');", name, group);
            try
            {
                LabTests.Sta(() =>
                {
                    using (var f = new CreateTxTree { TreatPlanMode = true, TreatDoctor = "0001" })
                    {
                        f.Show(); Pump();
                        // In plan mode the node clicked is the term, found by its name.
                        RightClickNode(f, name);
                        Assert.True(F<ContextMenuStrip>(f, "contextMenuStrip4").Visible && F<ToolStripMenuItem>(f, "tsmDeleteTreat").Visible);
                    }
                });
            }
            finally { Run("DELETE FROM txtree WHERE GroupId LIKE CONCAT(LEFT(@p1, 23), '%'); DELETE FROM txtreetreat WHERE TXName = @p0;", name, group); }
        }

        // 진료트리 › 케이스 저장: a term's counted ADA rows saved as a case under the term's 24-digit group key come back as its tile.
        [Fact]
        public void TreeCaseSaved()
        {
            // Fixed keys ending 9901 and 9902 keep these rows apart from the other tree tests'
            // 99xx keys: the tab under the 2000 root and the term under the tab.
            string tab = "200000000000000000009901", term = "200000000000000000009902";
            // Rows are under doctor 'Default', while the tree below is for 0001 with
            // UseDefaultSetting set; the term has one sub item, D9902 of kind 6000, to count.
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('케이스', @p0, 'Default', '200000000000000000000000', 'Y', 1, '2000'), ('근관', @p1, 'Default', @p0, 'Y', 1, '2000');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('Default', 'T9902', @p1, '2000', '근관', 'Y');" +
                "INSERT INTO txtreetreatsub (DetailTXKey, TXName, Valid, GroupId, DoctorID, TxKey, TreatKind, Sort) VALUES ('D9902', '근관확대', 'Y', @p1, 'Default', 'T9902', '6000', 1);", tab, term);
            try
            {
                // Stays -1 unless the body reaches its end, so an early failure cannot pass as a
                // count.
                int tiles = -1;
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        var tree = new ucTxTree { Dock = DockStyle.Fill, DoctorID = "0001", UseDefaultSetting = true };
                        host.Controls.Add(tree);
                        host.Show(); Pump();
                        // Opens the tab, then focuses the term node and runs NodeOpen on it.
                        tree.Open(tab);
                        var list = F<DevExpress.XtraTreeList.TreeList>(tree, "treeList1");
                        list.FocusedNode = list.FindNodeByKeyID(term);
                        Call(tree, "NodeOpen");
                        // Count 1 on the first ADA row, the value the case stores.
                        F<DevExpress.XtraGrid.Views.Grid.GridView>(tree, "grdAdaListView").SetRowCellValue(0, "Cnt", 1);
                        // Adding opens CreateTxCase; the handler below presses its one
                        // SimpleButton, and Single fails if it has more.
                        Call(tree, "btnAdd_Click", null, EventArgs.Empty);
                        tiles = F<DevExpress.XtraBars.Navigation.TileBar>(tree, "tileBar").Groups[0].Items.Count;
                    }
                }, d => { if (d is CreateTxCase) d.Controls.OfType<SimpleButton>().Single().PerformClick(); });
                // One tile back for the one case saved.
                Assert.Equal(1, tiles);
                // The case is filed under the term's key.
                Assert.Equal(term, One("SELECT MAX(GroupId) FROM txcase WHERE TxKey = 'T9902';"));
            }
            finally
            {
                Run("DELETE FROM txcase WHERE TxKey = 'T9902'; DELETE FROM txtreetreatsub WHERE TxKey = 'T9902'; DELETE FROM txtreetreat WHERE TXKey = 'T9902';" +
                    "DELETE FROM txtree WHERE groupid IN (@p0, @p1);", tab, term);
            }
        }

        // A template saved on the 서식/동의서 settings page is listed under its kind.
        [Fact]
        public void TemplateListedUnderItsKind()
        {
            var db = new DBTXSetting();
            // Turns (name, value) pairs into MySqlParameters.
            Func<(string, object)[], List<MySqlParameter>> p = v => v.Select(x => new MySqlParameter(x.Item1, x.Item2)).ToList();
            // Mode "A" adds a kind-8700 template with a one-byte image; the new code comes back in
            // the first cell.
            string code = db.ExecuteData("CreatePicUpload", "A", p(new (string, object)[] { ("@iTreatKind", "8700"), ("@iImageName", "동의서 T"), ("@iImage", new byte[] { 1 }),
                ("@iReceiptYN", "N"), ("@iGubun", ""), ("@iPreViewYN", "Y"), ("@iUserID", "tests") })).Rows[0][0].ToString();
            try
            {
                // Mode "AT" assigns it to doctor 'Default' for that kind; Q1 then lists the
                // doctor's templates of the kind.
                db.ExecuteNonQuery("CreatePicUpload", "AT", p(new (string, object)[] { ("@iDoctorID", "Default"), ("@iCode", code), ("@iTreatKind", "8700"), ("@iUserID", "tests") }));
                DataTable list = db.ExecuteData("CreatePicUpload", "Q1", p(new (string, object)[] { ("@iDoctorID", "Default"), ("@iTreatKind", "8700"), ("@iUseYN", "N") }));
                Assert.Contains(list.Rows.Cast<DataRow>(), r => r["KeyID"].ToString() == code);
            }
            finally { Run("DELETE FROM TxImage WHERE Code = @p0; DELETE FROM tximagetree WHERE Code = @p0;", code); }
        }

        // The ortho exam's 저장 keeps CC and the problem list as typed.
        [Fact]
        public void OrthoExamSave()
        {
            string id = NewPatient();
            try
            {
                OnSta(() =>
                {
                    using (var f = new CreateOrthoChart { PatientInfo = new PatientInfo(id), TreatDoctor = "0001", TxSettingItems = Items() })
                    {
                        f.Show(); Pump();
                        // The fourth tab, then a pump so its queued messages are handled before
                        // the memos are filled.
                        F<DevExpress.XtraTab.XtraTabControl>(f, "tabGroup").SelectedTabPageIndex = 3; Pump();
                        F<MemoEdit>(f, "txtEdit_CC").Text = "앞니 벌어짐";
                        F<MemoEdit>(f, "txtEdit_Problem").Text = "총생";
                        F<SimpleButton>(f, "btnSaveAT_Save").PerformClick();
                    }
                });
                // CC and problem joined with '/', exactly as typed.
                Assert.Equal("앞니 벌어짐/총생", One("SELECT CONCAT(CC, '/', Problem) FROM OrthoExamMaster WHERE ID = @p0;", id));
            }
            finally { Run("DELETE FROM OrthoExamMaster WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // The plan screen opens on 새 계획 when the patient has none; a term double-clicked for the picked tooth adds a line,
        // 저장 and 계획 확정 keep it and its total, and the plan opens again with them; its tooth cell double-clicked opens 치아별 분할.
        [Fact]
        public void NewTreatmentPlan()
        {
            string id = NewPatient();
            // A 크라운 term under the 2500 root, priced 500000, so the plan's line and total can be
            // checked.
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('크라운', '250000000000000000000901', 'Default', '250000000000000000000000', 'Y', 1, '2500');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('Default', '2500000901', '250000000000000000000901', '2500', '크라운', 'Y');" +
                "INSERT INTO txtreecode (TreatKind, TXKey, TXName, Price, CalcFlag, Valid) VALUES ('2500', '2500000901', '크라운', 500000, '', 'Y');");
            try
            {
                // Start values for what is read inside the STA thread.
                int rows = -1;
                string shown = null;
                OnSta(() =>
                {
                    using (var f = new CreateTxPlan { PatientInfo = new PatientInfo(id), TreatDoctor = "0001", TxSettingItems = Items() })
                    {
                        f.Show(); Pump();
                        var dates = F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdDateView");
                        // Counts plan-date rows whose C45 is "-1"; exactly one is expected for a
                        // patient with no plan.
                        rows = Enumerable.Range(0, dates.RowCount).Count(i => dates.GetRowCellValue(i, "C45").ToString() == "-1");
                        var tree = F<DevExpress.XtraTreeList.TreeList>(f, "treeList");
                        // The 크라운 node is focused and tooth 16 picked ("16|"), then the tree's
                        // double-click handler is called directly.
                        tree.FocusedNode = tree.FindNodeByKeyID("250000000000000000000901");
                        F<iProControl.ucMiniTeeth>(f, "ucMiniTeeth1").SetSelectedTeeth("16|");
                        Call(f, "treeList_DoubleClick", tree, EventArgs.Empty);
                        // Save, then decide: the order the buttons are pressed in.
                        Call(f, "btnSave_Click", f, EventArgs.Empty);
                        Call(f, "BtnTempPlanDecision_Click", f, EventArgs.Empty);
                    }
                    // A new form on the same patient, which must load the plan back from the
                    // database.
                    using (var f = new CreateTxPlan { PatientInfo = new PatientInfo(id), TreatDoctor = "0001", TxSettingItems = Items() })
                    {
                        f.Show(); Pump();
                        var lines = F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "GrdTreatView");
                        // Line count, name, price and total joined with spaces, e.g. "1 크라운 500000
                        // 500000".
                        shown = lines.RowCount + " " + lines.GetRowCellValue(0, "MedicalName").ToString().Trim() + " " + lines.GetRowCellValue(0, "Price") + " " + F<TextEdit>(f, "txtTotalSum").Text;
                        // The tooth cell is the first cell of the first row: a click five pixels
                        // inside it, then the grid's protected OnDoubleClick called by name.
                        var grid = GridTests.Rows(F<DevExpress.XtraGrid.GridControl>(f, "GrdTreat"));   // the line's tooth cell double-clicked
                        var cell = grid.GetCellDisplayRectangle(0, 0, false);
                        GridTests.Click(grid, new System.Drawing.Point(cell.X + 5, cell.Y + 5));
                        Call(grid, "OnDoubleClick", EventArgs.Empty);
                    }
                }, d => { if (d.Name == "makeNewPlan") ((Button)d.Controls[1]).PerformClick(); if (d is CreateToothDevision) { shown += " 분할"; d.Close(); } });
                Assert.Equal(1, rows);
                Assert.Equal("1 크라운 500000 500000 분할", shown);
            }
            finally
            {
                // Plan lines go first, found through the patient's plans, then the plans, the
                // patient and the seeded tree rows.
                Run("DELETE FROM Tx1435 WHERE C45 IN (SELECT C45 FROM TX2223 WHERE C20 = @p0); DELETE FROM TX2223 WHERE C20 = @p0; DELETE FROM Patient WHERE ID = @p0;" +
                    "DELETE FROM txtree WHERE groupid = '250000000000000000000901'; DELETE FROM txtreetreat WHERE TXKey = '2500000901'; DELETE FROM txtreecode WHERE TXKey = '2500000901';", id);
            }
        }

        // 교정: a term button and 저장 keep the record with the term as its item (TX1686 under the term's TxKey), as 통계 › Ortho counts it.
        [Fact]
        public void OrthoSavesItsItems()
        {
            string id = NewPatient();
            // Group and term under the 3000 root for doctor 0001, with a txtreecode row for the
            // term.
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('교정장치', '300000000000000000000901', '0001', '300000000000000000000000', 'Y', 1, '3000');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('0001', '3000000901', '300000000000000000000901', '3000', '브라켓', 'Y');" +
                "INSERT INTO txtreecode (TreatKind, TXKey, TXName, Valid) VALUES ('3000', '3000000901', '브라켓', 'Y');");
            try
            {
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        // TreatDate in the current culture's short date format.
                        var ortho = new ucOrtho { PatientInfo = new PatientInfo(id), DoctorID = "0001", TreatDate = DateTime.Now.ToShortDateString(), Dock = DockStyle.Fill };
                        host.Controls.Add(ortho);
                        host.Show(); ortho.Open(); Pump();
                        // The button group titled 교정장치; Single fails if there are none or several.
                        var group = GridTests.All(ortho).OfType<iProControl.GalreriaControl.GALRERIA_ButtonGroup>().Single(g => g.Title == "교정장치");
                        // The group's one button lies right of its title, so the click goes 5 px
                        // from the right edge and 10 px down.
                        GridTests.Click(group, new System.Drawing.Point(group.Width - 5, 10));   // its one button, right of the group's title
                        try { F<SimpleButton>(ortho, "btnSave").PerformClick(); }
                        catch (NullReferenceException) { }   // last, the main window (none open here) reloads its chart
                    }
                });
                // A valid kind-3000 record whose detail row carries the term's TXKey in C79 and
                // its name in C11.
                Assert.Equal("3000 브라켓", One("SELECT CONCAT(a.C85, ' ', b.C11) FROM Tx0124 a JOIN TX1686 b ON b.C34 = a.C34 AND b.C79 = '3000000901' WHERE a.C21 = @p0 AND a.C76 = 'Y';", id));
            }
            finally
            {
                // Detail rows are deleted through their records before the records themselves.
                Run("DELETE b FROM TX1686 b JOIN Tx0124 a ON a.C34 = b.C34 WHERE a.C21 = @p0; DELETE FROM Tx0124 WHERE C21 = @p0; DELETE FROM Patient WHERE ID = @p0;" +
                    "DELETE FROM txtree WHERE groupid = '300000000000000000000901'; DELETE FROM txtreetreat WHERE TXKey = '3000000901'; DELETE FROM txtreecode WHERE TXKey = '3000000901';", id);
            }
        }

        // 조회 on the e-signing screen lists today's unsigned chart records by date.
        [Fact]
        public void UnsignedRecordsListed()
        {
            string id = NewPatient();
            // Two records today, kinds 0010 and 0091, both by doctor 0001.
            NewRecord(id, "0010");
            NewRecord(id, "0091");
            try
            {
                DataTable shown = null;
                OnSta(() =>
                {
                    using (var f = new CreateTxSign { TxSettingItems = Items() })
                    {
                        f.Show(); Pump();
                        // The doctor is picked in code, then getSignList and makeBindData fill the
                        // grid, in that order.
                        F<iProControl.ucDoctorCombo>(f, "cboDoctor").DTSetComboCode("0001");
                        Call(f, "getSignList");
                        Call(f, "makeBindData");
                        shown = (DataTable)F<DevExpress.XtraGrid.GridControl>(f, "grdSign").DataSource;
                    }
                });
                // Exactly one row for today's date in yyyy-MM-dd; its count must be at least 2,
                // not exactly 2, since other unsigned records of doctor 0001 today add to it.
                Assert.True(Convert.ToInt32(shown.Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == DateTime.Today.ToString("yyyy-MM-dd"))["TxCnt"]) >= 2);
            }
            finally { Run("DELETE FROM Tx0124 WHERE C21 = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // The chart history's menu copies a record to another date and moves one to another patient.
        [Fact]
        public void RecordCopyAndMove()
        {
            string id = NewPatient(), other = NewPatient();
            // One record with one valid detail row, which the copy must carry along.
            int key = NewRecord(id, "0010");
            Run("INSERT INTO TX1686 (C34, C11, C14) VALUES (@p0, 'detail', 'Y');", key);
            try
            {
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        var chart = new ucChart { PatientInfo = new PatientInfo(id), DoctorID = "0001", Dock = DockStyle.Fill };
                        host.Controls.Add(chart);
                        host.Show(); chart.Open(); Pump();
                        // Copy first, then move, both on the focused record; each opens a dialog
                        // the handler below answers.
                        Call(chart, "CopyFocused");
                        Call(chart, "MoveFocused");
                    }
                }, d =>
                {
                    // The copy's date dialog gets a fixed date, the one checked below, and is
                    // applied; the patient search gets the other patient in all three Tag slots
                    // and is closed.
                    if (d is TxChangeDoctor) { F<DateEdit>(d, "dteChangeDate").DateTime = new DateTime(2030, 1, 2); Call(d, "btnApply_Click", d, EventArgs.Empty); }
                    else if (d is SearchDetailPatient) { d.Tag = new[] { other, other, other }; d.Close(); }
                });
                // The copy: a record at the fixed date that still has the detail row.
                Assert.Equal("1", One("SELECT COUNT(*) FROM Tx0124 a JOIN TX1686 b ON b.C34 = a.C34 WHERE a.C21 = @p0 AND a.C45 = '20300102' AND b.C11 = 'detail';", id));
                // The move: the other patient has one valid record with a detail row.
                Assert.Equal("1", One("SELECT COUNT(*) FROM Tx0124 a JOIN TX1686 b ON b.C34 = a.C34 WHERE a.C21 = @p0 AND a.C76 = 'Y';", other));
                Assert.Equal("1", One("SELECT COUNT(*) FROM Tx0124 WHERE C21 = @p0 AND C76 = 'N';", id));   // the moved record stays here deleted
            }
            finally { Run("DELETE b FROM TX1686 b JOIN Tx0124 a ON a.C34 = b.C34 WHERE a.C21 IN (@p0, @p1); DELETE FROM Tx0124 WHERE C21 IN (@p0, @p1); DELETE FROM Patient WHERE ID IN (@p0, @p1);", id, other); }
        }

        // ISQ측정: a session saved once is listed by its date, and a value corrected there is saved on the same row
        // (the second 저장 read the date of a list not reloaded, and failed).
        [Fact]
        public void IsqCorrectedAndSavedAgain()
        {
            string id = NewPatient();
            try
            {
                OnSta(() =>
                {
                    using (var f = new CreateISQ { PatientInfo = new PatientInfo(id), TreatDoctor = "0001", TreatDate = DateTime.Now.ToShortDateString(), ToothNo = "36N|", TXKey = -1 })
                    {
                        f.Show(); Pump();
                        // Keys 7, 0 and OK save a value; C, 5 and OK correct it and save again.
                        foreach (string button in new[] { "BtnNum7", "BtnNum0", "btnOk", "BtnNumC", "BtnNum5", "btnOk" })
                            F<SimpleButton>(f, button).PerformClick();
                    }
                });
                // GROUP_CONCAT runs over every exam row of the patient's records, so the single
                // result "75|" shows the second save went to the same row with the corrected
                // value.
                Assert.Equal("75|", One("SELECT GROUP_CONCAT(Data) FROM TxExam WHERE TxKey IN (SELECT C34 FROM Tx0124 WHERE C21 = @p0);", id));
            }
            finally { Run("DELETE FROM TxExam WHERE TxKey IN (SELECT C34 FROM Tx0124 WHERE C21 = @p0); DELETE FROM Tx0124 WHERE C21 = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // 구강검진: a subject registered with a resident number (kept encrypted) is chosen with that number, which
        // 검진포털 자격확인 sends to the portal (it came back empty, so the portal was never asked).
        [Fact]
        public void OralExamSubjectChosenWithResidentNumber()
        {
            // ssn stays null unless the body reaches the label read.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 9), ssn = null;
            try
            {
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        var exam = new iProControl.ucOralExam { Dock = DockStyle.Fill };
                        host.Controls.Add(exam);
                        host.Show(); Pump();
                        // New subject: the handler below fills CreateExamPatient with the name and
                        // a resident number, then saves it.
                        Call(exam, "btnNew_Click", null, EventArgs.Empty);
                        ssn = F<Control>(exam, "lblSsn").Text;
                    }
                }, d =>
                {
                    if (!(d is OralExam.CreateExamPatient)) return;
                    F<TextEdit>(d, "txtSearch").Text = name;
                    // Typed with a hyphen; the label is expected to show the 13 digits without it.
                    F<iProControl.ComControl.ucRRN>(d, "ucRRN1").RRN = "800101-1234567";
                    F<SimpleButton>(d, "btnSave").PerformClick();
                });
                Assert.Equal("8001011234567", ssn);
            }
            finally { Run("DELETE FROM SEPatient WHERE Name = @p0;", name); }
        }

        // A patient picked in the chart brings up today's post-it alert: nothing lies over its memo box and 진료실 숨기기 box, its buttons
        // show their images, and 저장 keeps the edited text and the check.
        [Fact]
        public void PostItAlertEditAndSave()
        {
            string id = NewPatient();
            // One valid post-it for the patient, dated today, text 'before'.
            Run("INSERT INTO PostIt (ID, Seq, PostItDate, PostIt, Valid) VALUES (@p0, 1, DATE_FORMAT(NOW(), '%Y%m%d'), 'before', 'Y');", id);
            try
            {
                OnSta(() =>
                {
                    // Not in a using: the form is closed at the end of the body instead.
                    var form = new Form { Width = 1200, Height = 800 };
                    var chart = new iProControl.ucChartMain { Dock = DockStyle.Fill };
                    form.Controls.Add(chart);
                    form.Show();
                    DeskTests.Set(chart, "_selectPatient", new PatientInfo(id));   // what picking the patient sets before it shows the post-its
                    DeskTests.Set(chart, "_patientID", id);
                    Call(chart, "ShowPostIt");
                    // Single: exactly one alert window is open.
                    var alert = Application.OpenForms.OfType<DevExpress.XtraBars.Alerter.AlertForm>().Single();
                    var memo = alert.Controls.OfType<MemoEdit>().Single();
                    var hide = alert.Controls.OfType<CheckEdit>().Single();
                    // top gives the child found 5 px inside a control's top-left corner;
                    // Assert.Same then means nothing lies over that point.
                    Func<Control, Control> top = c => alert.GetChildAtPoint(new System.Drawing.Point(c.Left + 5, c.Top + 5));
                    Assert.Same(memo, top(memo));
                    Assert.Same(hide, top(hide));
                    // The 저장 button is the panel's Button whose Tag is the AlertButton of that
                    // name.
                    var save = alert.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => ((DevExpress.XtraBars.Alerter.AlertButton)b.Tag).Name == "저장");
                    // Checks the 16 × 16 top-left block, i % 16 across and i / 16 down (i = 17 is
                    // pixel (1, 1)), for any pixel with nonzero alpha; GetPixel throws if the
                    // image is smaller.
                    Assert.Contains(Enumerable.Range(0, 256), i => ((System.Drawing.Bitmap)save.Image).GetPixel(i % 16, i / 16).A > 0);
                    memo.Text = "after";
                    hide.Checked = true;
                    save.PerformClick();
                    form.Close();
                });
                // The edited text, and the hide check stored as ShowTreat 'N'.
                Assert.Equal("after/N", One("SELECT CONCAT(PostIt, '/', ShowTreat) FROM PostIt WHERE ID = @p0;", id));
            }
            finally { Run("DELETE FROM PostIt WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // A general (not G2) exam result, whose plaque items are saved empty, prints.
        [Fact]
        public void GeneralExamResultPrints()
        {
            // Items 17 to 26; 19 to 24 are empty and the rest are "1".
            var results = Enumerable.Range(17, 10).Select(i => new OralExamItem { ItemKey = "ITEM" + i, ItemValue = i >= 19 && i <= 24 ? "" : "1" }).ToList();
            // Passes when the report is built without an exception.
            using (var report = new PrintDentalExamResult(DateTime.Today.ToString("yyyy-MM-dd"), false, false, "의사", "1", null, new List<OralExamItem>(), results))
                Assert.NotNull(report);
        }

        // 구강검진 › 문진표: the answers saved (the questionnaire's items as JSON) come back whole when the subject is reopened.
        [Fact]
        public void ExamAnswersReopen()
        {
            // 't' and 10 hex digits for the ID; the answers are items 12 to 25, fourteen in all,
            // as JSON.
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10), day = DateTime.Today.ToString("yyyyMMdd");
            string answers = Newtonsoft.Json.JsonConvert.SerializeObject(Enumerable.Range(12, 14).Select(i => new OralExamItem { OralSeq = i, ItemKey = "ITEM" + i, ItemValue = "1" }).ToList());
            var db = new dbOralExam();
            try
            {
                // The subject row, type G, that the exam is saved for.
                Run("INSERT INTO SEPatient (Id, Valid, Type, AddDate) VALUES (@p0, 'Y', 'G', NOW());", id);
                db.ExecuteNonQuery("OralExam", "Save", new List<MySqlParameter> { new MySqlParameter("@iID", id), new MySqlParameter("@iExamDate", day), new MySqlParameter("@iDoctorID", "0001"),
                    new MySqlParameter("@iUserID", "tests"), new MySqlParameter("@iOralExam", answers), new MySqlParameter("@iLocation", "1"), new MySqlParameter("@iType", "G") });
                // Open's rows filtered to this ID; [0] throws if it is missing.
                DataRow row = db.ExecuteData("OralExam", "Open", new List<MySqlParameter> { new MySqlParameter("@iID", id), new MySqlParameter("@iExamDate", day) }).Select("ID = '" + id + "'")[0];
                // All fourteen items must come back from the stored JSON.
                Assert.Equal(14, Newtonsoft.Json.JsonConvert.DeserializeObject<List<OralExamItem>>(row["OralExam"].ToString()).Count);
            }
            finally { Run("DELETE FROM SExam WHERE ID = @p0; DELETE FROM SEPatient WHERE Id = @p0;", id); }
        }

        // 구강검진 › 문진표 of the other exams (학생, 학교밖 청소년, 영유아 18/30/42/54개월): the questions show with their answers, and
        // a 영유아 one answered "no dental visit" gives the result page's advice for it.
        [Fact]
        public void OtherExamQuestionnairesShow()
        {
            var seen = new List<string>();
            OnSta(() =>
            {
                // Each type gets its own host form, disposed before the next.
                foreach (string type in new[] { "S", "G3", "18", "30", "42", "54" })
                    using (var host = new Form { Width = 900, Height = 700 })
                    {
                        var input = new iProControl.Question.ucOralExamInput { Dock = DockStyle.Fill, ExamType = type, ExamDate = DateTime.Today.ToString("yyyyMMdd"), ExamEnabled = true };
                        host.Controls.Add(input);
                        host.Show();
                        input.DisplayQuestion();
                        // The first radio button of each question panel is checked, giving a full
                        // set of answers.
                        foreach (var radio in F<FlowLayoutPanel>(input, "flowLayoutPanel1").Controls.Cast<Control>().Select(p => p.Controls.OfType<RadioButton>().FirstOrDefault()).Where(r => r != null))
                            radio.Checked = true;
                        // The numeric types (18, 30, 42, 54) are the 영유아 ones; S and G3 fail the
                        // parse.
                        bool youth = int.TryParse(type, out int months);
                        // Find searches all nested controls; [0] throws if ITEM13_2 is missing.
                        if (youth) ((RadioButton)input.Controls.Find("ITEM13_2", true)[0]).Checked = true;   // no dental visit
                        var items = input.saveOralExamItem();
                        // shown starts as type and item count, e.g. "S 15".
                        string shown = type + " " + items.Count;
                        if (youth)
                        {
                            var result = new iProControl.Question.ucOralExamResult { ExamType = type, ExamDate = input.ExamDate, ExamEnabled = true };
                            host.Controls.Add(result);
                            result.DisplayQuestion();
                            // The result page gets the saved items; " True" is added when its
                            // advice box holds the visit advice.
                            result.bindOralExamItem(items, null);
                            shown += " " + F<TextBox>(result, "txtImprove").Text.Contains("연 1회 이상 치과 방문하기");
                        }
                        seen.Add(shown);
                    }
            });
            // Item counts per type, and True for each 영유아 type.
            Assert.Equal(new[] { "S 15", "G3 15", "18 14 True", "30 18 True", "42 18 True", "54 18 True" }, seen);
        }

        // 동의서: a signed consent, its image where the signing left it (the local copy of the image store), shows when clicked.
        [Fact]
        public void SignedConsentShows()
        {
            // The file name is today's yyyyMMdd, '_', the ID and .jpg.
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10), file = DateTime.Today.ToString("yyyyMMdd") + "_" + id + ".jpg";
            // If the store's local folder is unset, it is set to the temp folder's scan/ and stays
            // so for later tests.
            string dir = welroRen.VariableMgr.Ftp.localScanTempDir ?? (welroRen.VariableMgr.Ftp.localScanTempDir = System.IO.Path.GetTempPath() + "scan/");
            // Stored under SCAN/yyyy/MM/dd, taken from the file name's first eight characters.
            string path = System.IO.Path.Combine(dir, "SCAN", file.Substring(0, 4), file.Substring(4, 2), file.Substring(6, 2), file);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
            // An 8 × 8 JPEG, enough for an image to load.
            using (var image = new System.Drawing.Bitmap(8, 8)) image.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            try
            {
                // The patient and one valid kind-8700 record dated today.
                Run("INSERT INTO Patient (ID, ChartID, Name, Valid) VALUES (@p0, @p0, '동의', 'Y'); INSERT INTO TX0124 (c21, c45, c76, c85, C23) VALUES (@p0, @p1, 'Y', '8700', '0001');", id, DateTime.Today.ToString("yyyyMMdd"));
                // A signed-consent row for each of the patient's records, naming the file in C86.
                Run("INSERT INTO TX0520 (C34, C70, C62, C74, C85, C86, C94) SELECT c34, 1, '', 'Y', '', @p1, 'C' FROM TX0124 WHERE c21 = @p0;", id, file);
                Screen.Run(() => new CreateConsentForm { PatientInfo = new PatientInfo(id), TreatDoctor = "0001" }, f =>
                {
                    // A click on the list, after which the picture box must hold an image.
                    f.Call("grdSignedConsentList_Click", null, EventArgs.Empty);
                    Assert.NotNull(f.Get<PictureEdit>("picImage").Image);
                });
            }
            finally
            {
                Run("DELETE b FROM TX0520 b JOIN TX0124 a ON a.c34 = b.C34 WHERE a.c21 = @p0; DELETE FROM TX0124 WHERE c21 = @p0; DELETE FROM Patient WHERE ID = @p0;", id);
                // The image file is removed along with the rows.
                System.IO.File.Delete(path);
            }
        }

        // 빈 문진표 출력 (CreateEmptyPrint's 문진표): the questionnaire's questions, each with its answers, stand in the form's box.
        [Fact]
        public void BlankQuestionnaireListsQuestions()
        {
            // The expected text is question 1, a new line, then its two answer boxes, indented.
            using (var report = new PrintDentalExam(true, false, null))
                Assert.Contains("1. 최근 1년 동안 치과 병(의)원에 간 적이 있습니까?" + Environment.NewLine + "      □ 예   □ 아니오", LabTests.Field<DevExpress.XtraReports.UI.XRLabel>(report, "lblBox").Text);
        }

        // 구강검진 › a 학교 밖 청소년 subject's 검진결과 출력: the notice's rows are captioned, and the result ticks its answer in its row
        // (제3대구치 정상 in its first box, as the 학생 notice ticks it).
        [Fact]
        public void SchoolOutResultCaptioned()
        {
            // Answer "2" for ITEM4 and "1" for ITEM15, the two rows read below.
            var results = new List<OralExamItem> { new OralExamItem { ItemKey = "ITEM4", ItemValue = "2" }, new OralExamItem { ItemKey = "ITEM15", ItemValue = "1" } };
            using (var report = new PrintSchoolExamResult(DateTime.Today.ToString("yyyy"), "0001", false, results))
            {
                // CreateDocument lays the pages out, so Pages[0] has items to read.
                report.CreateDocument();
                // The page's items read by reflection: each one's public Text and Bounds fields.
                var items = LabTests.Field<System.Collections.IEnumerable>(report.Pages[0], "Items").Cast<object>()
                    .Select(i => (text: i.GetType().GetField("Text").GetValue(i) as string, at: (System.Drawing.RectangleF)i.GetType().GetField("Bounds").GetValue(i))).ToList();
                // ticked takes the caption's row, finds the first "V" lying wholly within its
                // height, and returns the text of the item listed right after that V; null when
                // the row has none.
                Func<string, string> ticked = caption =>
                {
                    var row = items.Single(i => i.text == caption).at;
                    int tick = items.FindIndex(i => i.text == "V" && i.at.Top >= row.Top && i.at.Bottom <= row.Bottom);
                    return tick < 0 ? null : items[tick + 1].text;
                };
                Assert.Equal("있음/정상", ticked("우식 치아") + "/" + ticked("제3대구치"));
            }
        }

        // 빈 문진표 출력 of 영유아 (42개월 here) and 학생: the type's questionnaire is listed as the 문진표 screen shows it.
        [Fact]
        public void BlankYouthAndSchoolQuestionnairesListQuestions()
        {
            using (var youth = new PrintYouthDentalExam2(false, null))
            using (var school = new PrintSchoolExam(false, null))
            {
                string box = LabTests.Field<DevExpress.XtraReports.UI.XRLabel>(youth, "lblBox").Text;
                Assert.Contains("14. 그 밖에 아이의 구강건강에 대해 궁금한 점을 적어 주십시오.", box);
                Assert.Contains("15. 자신의 구강건강이 어떻다고 생각합니까?", LabTests.Field<DevExpress.XtraReports.UI.XRLabel>(school, "lblBox").Text);
            }
        }

        // 검진 비용 설정 (학교 설정): a 1학년 fee typed into the last school's cell, then Down to the empty row below and 저장: the fee is kept.
        [Fact]
        public void SchoolFeeSaved()
        {
            string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Screen.LoggedIn();
            try
            {
                // A school code row of kind A34 with DisSeq 9999; the grid row is found below by
                // Code, not by position.
                Run("INSERT INTO EtcCode (SystemID, CodeKind, Code, CodeName, DisSeq, UnUseYn, Valid) VALUES ('GALRERIA', 'A34', @p0, @p0, 9999, 'N', 'Y');", code);
                Screen.Run(() => new OralExam.CreateSchoolExam(), f =>
                {
                    var grid = f.Get<DataGridView>("grdSchool");
                    // code.Equals keeps rows whose Code cell is null from matching.
                    var row = grid.Rows.Cast<DataGridViewRow>().First(r => code.Equals(r.Cells["Code"].Value));
                    grid.CurrentCell = row.Cells["Desc1"];
                    // Edit mode first, so EditingControl exists to take the text.
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "15000";
                    // ProcessDownKey is protected and called by name: Down leaves the cell,
                    // committing the edit before 저장.
                    Call(grid, "ProcessDownKey", Keys.Down);
                    f.Call("BtnSave_Click", null, EventArgs.Empty);
                });
                Assert.Equal("15000", One("SELECT Desc1 FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A34' AND Code = @p0;", code));
            }
            finally { Run("DELETE FROM EtcCode WHERE SystemID = 'GALRERIA' AND CodeKind = 'A34' AND Code = @p0;", code); }
        }

        // 진료트리: a right press on a saved case's tile opens the case menu, and its 케이스 삭제 deletes that case (the tile picked
        // by the press).
        [Fact]
        public void TreeCaseDeletedFromItsTile()
        {
            string tab = "200000000000000000009903", term = "200000000000000000009904";
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('케이스', @p0, 'Default', '200000000000000000000000', 'Y', 1, '2000'), ('근관', @p1, 'Default', @p0, 'Y', 1, '2000');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('Default', 'T9903', @p1, '2000', '근관', 'Y');" +
                "INSERT INTO txcase (TxKey, DetailTXKey, Cnt, CaseID, CaseName, Sort, GroupId, DoctorID, Valid) VALUES ('T9903', 'D9903', 1, 9903, '지울 케이스', 1, @p1, '0001', 'Y');", tab, term);
            try
            {
                bool menu = false;
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        var tree = new ucTxTree { Dock = DockStyle.Fill, DoctorID = "0001", UseDefaultSetting = true };
                        host.Controls.Add(tree);
                        host.Show(); Pump();
                        tree.Open(tab);
                        var list = F<DevExpress.XtraTreeList.TreeList>(tree, "treeList1");
                        list.FocusedNode = list.FindNodeByKeyID(term);
                        Call(tree, "NodeOpen");
                        // A pump after NodeOpen, so the tiles are built before the first one is
                        // taken.
                        Pump();
                        // The tile bar's first child control is the tile pressed.
                        var tile = F<DevExpress.XtraBars.Navigation.TileBar>(tree, "tileBar").Controls[0];
                        // The X11 driver type of Mono's WinForms, read by reflection; GetType
                        // returns null where that driver is absent, and GetField then throws.
                        var buttons = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("MouseState", BindingFlags.NonPublic | BindingFlags.Static);
                        buttons.SetValue(null, MouseButtons.Right);   // the right button down, as X reports it while its press is handled
                        // The button state is put back in finally, so later tests do not see the
                        // right button held.
                        try { GridTests.Click(tile, new System.Drawing.Point(5, 5), MouseButtons.Right); } finally { buttons.SetValue(null, MouseButtons.None); }
                        var strip = F<ContextMenuStrip>(tree, "contextMenuStrip1");
                        menu = strip.Visible;
                        // The menu's first item is clicked; afterwards the case count must be 0.
                        strip.Items[0].PerformClick();
                    }
                });
                Assert.True(menu);
                Assert.Equal("0", One("SELECT COUNT(*) FROM txcase WHERE TxKey = 'T9903';"));
            }
            finally
            {
                Run("DELETE FROM txcase WHERE TxKey = 'T9903'; DELETE FROM txtreetreat WHERE TXKey = 'T9903'; DELETE FROM txtree WHERE groupid IN (@p0, @p1);", tab, term);
            }
        }

        // 전자차트 › the history list: a saved 교정, PI and 진료트리 record, double-clicked, opens in its own tab with its items
        // (the term buttons pressed, the tree's ADA row counted), and 저장 keeps them on the new record.
        [Fact]
        public void HistoryRecordsReopenWithTheirItems()
        {
            // Keys ending 9911 and 9912 mark this test's tree rows; the cleanup deletes by those
            // endings.
            string id = NewPatient(), tab = "200000000000000000009911", node = "200000000000000000009912";
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind, AddDate, UpdDate) VALUES ('교정장치', '300000000000000000009911', 'Default', '300000000000000000000000', 'Y', 1, '3000', NOW(), NOW())," +
                " ('PI그룹', '003200000000000000009911', 'Default', '003200000000000000000000', 'Y', 1, '0032', NOW(), NOW()), ('보존', @p0, 'Default', '200000000000000000000000', 'Y', 1, '2000', NOW(), NOW()), ('근관', @p1, 'Default', @p0, 'Y', 1, '2000', NOW(), NOW());" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid, Sort, AddDate, UpdDate) VALUES ('Default', '3000009911', '300000000000000000009911', '3000', '브라켓', 'Y', 1, NOW(), NOW())," +
                " ('Default', '3000009912', '300000000000000000009911', '3000', '와이어', 'Y', 2, NOW(), NOW()), ('Default', '0032009911', '003200000000000000009911', '0032', '스케일링', 'Y', 1, NOW(), NOW()), ('Default', '2000009912', @p1, '2000', '근관치료', 'Y', 1, NOW(), NOW());" +
                "INSERT INTO txtreecode (TreatKind, TXKey, TXName, Valid, AddDate, UpdDate) VALUES ('3000', '3000009911', '브라켓', 'Y', NOW(), NOW()), ('3000', '3000009912', '와이어', 'Y', NOW(), NOW()), ('0032', '0032009911', '스케일링', 'Y', NOW(), NOW());" +
                "INSERT INTO txtreetreatsub (DetailTXKey, TXName, Valid, GroupId, DoctorID, TxKey, TreatKind, Sort) VALUES ('6000009911', '근관확대', 'Y', @p1, 'Default', '2000009912', '6000', 1);", tab, node);
            // Per kind, NewRecord makes the record, and its detail rows copy every term of that
            // kind whose TXKey ends in 991 and one digit (브라켓 and 와이어 for 3000, 스케일링 for 0032,
            // 근관치료 for 2000), each counted 1; 2000 also gets 근관확대 counted 2. The record is then
            // pointed at the tree node and tab.
            foreach (string kind in new[] { "3000", "0032", "2000" })
                Run("INSERT INTO TX1686 (C34, C47, C79, C11, C55, C14) SELECT @p1, 1, TXKey, TXName, 1, 'Y' FROM txtreetreat WHERE TreatKind = @p0 AND doctorid = 'Default' AND TXKey LIKE '%991_';" +
                    "INSERT INTO TX1686 (C34, C47, C79, C11, C55, C14) SELECT @p1, 2, '6000009911', '근관확대', 2, 'Y' FROM DUAL WHERE @p0 = '2000';" +
                    "UPDATE Tx0124 SET C37 = @p2, C58 = @p3, C67 = @p4, Tooth1 = '13N|' WHERE C34 = @p1;", kind, NewRecord(id, kind), node, tab, @"{\rtf1 test}");
            try
            {
                var pressed = new List<string>();
                OnSta(() =>
                {
                    var form = new Form { Width = 1600, Height = 900 };
                    var chart = new iProControl.ucChartMain { Dock = DockStyle.Fill };
                    form.Controls.Add(chart);
                    form.Show(); Pump();
                    // Setting 033 is added switched off to the DB's settings before LoadSetting
                    // reads them.
                    chart.txSettingItems = Items().Concat(new[] { new TxSettingItem { Gubun = "T", Code = "033", UseYn = "N" } }).ToList();   // as Main reads them, with EtcCode's
                    chart.LoadSetting();
                    DeskTests.Set(chart, "_selectPatient", new PatientInfo(id));   // what picking the patient sets, with the doctors listed
                    var doctor = F<iProControl.ucDoctorCombo>(chart, "ucDoctorCombo1");
                    // The doctors are bound and 0001 picked before the history opens.
                    doctor.DTComboBind();
                    doctor.DTSetComboCode("0001");
                    var history = F<ucChart>(chart, "ucChart1");
                    history.PatientInfo = new PatientInfo(id);
                    foreach (string kind in new[] { "3000", "0032", "2000" })
                    {
                        // Reloaded for each kind, so records saved in earlier rounds are listed
                        // too; Single looks for the kind's one record.
                        history.Open();
                        TXChart row = ((List<TXChart>)F<DevExpress.XtraGrid.GridControl>(history, "grdTreat").DataSource).Single(r => r.KindNo == kind);
                        // The double-click handler gets the row as the history would pass it, then
                        // a pump lets the tab open.
                        Call(chart, "UcChart1_DTDoubleClickRow", history, new ucChart.ChartRowEventArgs(row)); Pump();
                        Control editor = kind == "3000" ? (Control)F<ucOrtho>(chart, "ucOrtho1") : kind == "0032" ? (Control)F<ucPI>(chart, "ucPI1") : F<ucTxTree>(chart, "ucTxTree1");
                        Assert.True(editor.Visible, kind);
                        // For 2000, the first ADA row's count; for the others, the names of the
                        // pressed term buttons.
                        if (kind == "2000") pressed.Add(Convert.ToString(F<DevExpress.XtraGrid.Views.Grid.GridView>(editor, "grdAdaListView").GetRowCellValue(0, "Cnt")));
                        else pressed.AddRange(GridTests.All(editor).OfType<iProControl.GalreriaControl.GALRERIA_ButtonGroup>().SelectMany(g => g.GalreriaButtonList).Where(b => b.Selected).Select(b => b.GroupName));
                        // The tree saves through btnInsert_Click, the others through
                        // btnSave_Click.
                        try { Call(editor, kind == "2000" ? "btnInsert_Click" : "btnSave_Click", null, EventArgs.Empty); }
                        catch (TargetInvocationException e) when (e.InnerException is NullReferenceException) { }   // last, the main window (none open here) reloads its chart
                    }
                    form.Close();
                }, d => d.Close());   // no other window should open (a tree record whose node the tree lacks opens apart)
                // The buttons pressed for 3000 and 0032 in order, then 2000's count.
                Assert.Equal(new[] { "브라켓", "와이어", "스케일링", "2" }, pressed);
                // The valid records' valid rows, ordered by kind and then by row order C47, each
                // as "kind name count".
                Assert.Equal("0032 스케일링 0, 2000 근관치료 1, 2000 근관확대 2, 3000 브라켓 1, 3000 와이어 1",
                    One("SELECT GROUP_CONCAT(CONCAT(a.C85, ' ', b.C11, ' ', b.C55) ORDER BY a.C85, b.C47 SEPARATOR ', ') FROM Tx0124 a JOIN TX1686 b ON b.C34 = a.C34 AND b.C14 = 'Y' WHERE a.C21 = @p0 AND a.C76 = 'Y';", id));
            }
            finally
            {
                Run("DELETE b FROM TX1686 b JOIN Tx0124 a ON a.C34 = b.C34 WHERE a.C21 = @p0; DELETE FROM Tx0124 WHERE C21 = @p0; DELETE FROM Patient WHERE ID = @p0;" +
                    "DELETE FROM txtree WHERE groupid LIKE '%9911' OR groupid LIKE '%9912'; DELETE FROM txtreetreat WHERE TXKey LIKE '%991_'; DELETE FROM txtreecode WHERE TXKey LIKE '%991_';" +
                    "DELETE FROM txtreetreatsub WHERE TxKey = '2000009912';", id);
            }
        }

        // 진료트리: a saved record with an ADA item the tree no longer holds opens in a window of its own, with the items still held
        // (that window's treatment-tree input found the item missing too and opened another window, without end).
        [Fact]
        public void TreeRecordWithDroppedItemOpensApart()
        {
            string id = NewPatient(), tab = "200000000000000000009931", node = "200000000000000000009932";
            // 근관충전 (6000009932) is kept with Valid 'N' while the record still holds it: the
            // dropped item.
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('보존', @p0, '0001', '200000000000000000000000', 'Y', 1, '2000'), ('근관', @p1, '0001', @p0, 'Y', 1, '2000');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('0001', '2000009932', @p1, '2000', '근관치료', 'Y');" +
                "INSERT INTO txtreetreatsub (DetailTXKey, TXName, Valid, GroupId, DoctorID, TxKey, TreatKind, Sort) VALUES ('6000009931', '근관확대', 'Y', @p1, '0001', '2000009932', '6000', 1), ('6000009932', '근관충전', 'N', @p1, '0001', '2000009932', '6000', 2);" +
                "INSERT INTO TX1686 (C34, C47, C79, C11, C55, C14) VALUES (@p2, 1, '2000009932', '근관치료', 1, 'Y'), (@p2, 2, '6000009931', '근관확대', 2, 'Y'), (@p2, 3, '6000009932', '근관충전', 1, 'Y');" +
                "UPDATE Tx0124 SET C37 = @p1, C58 = @p0 WHERE C34 = @p2;", tab, node, NewRecord(id, "2000"));
            try
            {
                string apart = null;
                OnSta(() =>
                {
                    using (var host = new Form())
                    {
                        // The history docks left and the tree fills the rest.
                        var chart = new ucChart { PatientInfo = new PatientInfo(id), DoctorID = "0001", Dock = DockStyle.Left };
                        var tree = new ucTxTree { Dock = DockStyle.Fill, PatientInfo = chart.PatientInfo, DoctorID = "0001", TreatKind = "2000" };
                        host.Controls.Add(tree); host.Controls.Add(chart);
                        host.Show(); chart.Open(); Pump();
                        // Single: the patient's one record.
                        TXChart row = ((List<TXChart>)F<DevExpress.XtraGrid.GridControl>(chart, "grdTreat").DataSource).Single();
                        tree.MasterKey = row.MasterKey; tree.NodeGroupID = row.DetailKey; tree.txChart = row;   // as the chart opens its record
                        tree.Open(row.EtcMemos);
                        // Showing the saved data is what opens the separate window the handler
                        // reads.
                        tree.DisaplySavedData();
                    }
                }, d =>
                {
                    // The opened window's tree input grid: its first row's name and count.
                    var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(F<ucTxTreeInput>(d, "ucTxTreeInput1"), "grdAdaListView");
                    apart = d.Text + " " + view.GetRowCellValue(0, "TXName") + " " + view.GetRowCellValue(0, "Cnt");
                    d.Close();
                });
                // The window title, then the first row: the held 근관확대 with its count 2.
                Assert.Equal("진료 트리 근관확대 2", apart);
            }
            finally
            {
                Run("DELETE b FROM TX1686 b JOIN Tx0124 a ON a.C34 = b.C34 WHERE a.C21 = @p0; DELETE FROM Tx0124 WHERE C21 = @p0; DELETE FROM Patient WHERE ID = @p0;" +
                    "DELETE FROM txtreetreatsub WHERE TxKey = '2000009932'; DELETE FROM txtreetreat WHERE TXKey = '2000009932'; DELETE FROM txtree WHERE groupid IN (@p1, @p2);", id, tab, node);
            }
        }
    }
}
