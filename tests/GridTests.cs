using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>Screens whose jobs rest on what the grid, pivot, editors, split containers and scheduler do, driven as a user
    /// would: the screen's own controls on an STA thread with a message loop, the real database underneath.</summary>
    public class GridTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Shows the form that make builds and runs each step on a timer tick once the one before has returned true
        /// (a step waits, for a worker or a dialog, by returning false); fails on a UI-thread exception or after 30 s.</summary>
        internal static void OnScreen(Func<Form> make, params Func<Form, bool>[] steps)
        {
            var errors = new List<string>();
            var thread = new Thread(() =>
            {
                var marshal = new Control();   // as in StartTests: the posts of background workers come to this thread
                marshal.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.ToString());
                Application.ThreadException += onError;
                Form form;
                try { form = make(); } catch (Exception ex) { errors.Add(ex.ToString()); return; }
                int step = 0, ticks = 0;
                bool busy = false;   // a step that opens a modal dialog goes on ticking inside it
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    if (busy) return;
                    busy = true;
                    try
                    {
                        if (errors.Count == 0 && ++ticks < 150 && step < steps.Length && !steps[step](form)) return;
                        if (errors.Count == 0 && ++step < steps.Length && ticks < 150) return;
                        if (ticks >= 150) errors.Add("step " + step + " never came");
                    }
                    catch (Exception ex) { errors.Add(ex.ToString()); }
                    finally { busy = false; }
                    timer.Stop();
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).Reverse().ToList()) { f.DialogResult = DialogResult.Cancel; f.Close(); }
                    form.Close();
                };
                timer.Start();   // before the form shows: its Load may already ask something
                Application.Run(form);
                Application.ThreadException -= onError;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(90)), "the screen did not close: " + string.Join("\n", errors));
            Assert.True(errors.Count == 0, string.Join("\n", errors));
        }

        /// <summary>A form hosting one control filling it.</summary>
        internal static Form Host(Control c)
        {
            var f = new Form { Size = new Size(1200, 800), StartPosition = FormStartPosition.Manual, Location = Point.Empty };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            return f;
        }

        internal static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>A mouse click as the window system delivers it: button down and up at a point of the control.</summary>
        internal static void Click(Control c, Point p, MouseButtons button = MouseButtons.Left)
        {
            int down = button == MouseButtons.Right ? 0x204 : 0x201, key = button == MouseButtons.Right ? 2 : 1;
            var wndProc = typeof(Control).GetMethod("WndProc", Any);
            foreach (var msg in new[] { down, down + 1 })
            {
                var m = Message.Create(c.Handle, msg, (IntPtr)(msg == down ? key : 0), (IntPtr)((p.Y << 16) | p.X));
                wndProc.Invoke(c, new object[] { m });
            }
        }

        /// <summary>The grid control's rows are shown by a DataGridView inside it.</summary>
        internal static DataGridView Rows(DevExpress.XtraGrid.GridControl grid) => grid.Controls.OfType<DataGridView>().Single();

        static string NewVisit()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO Patient (ID, Name, ChartID, Valid) VALUES (@p0, @p0, @p0, 'Y');" +
                "INSERT INTO Visit (ID, VisitDate, DoctorID, Valid, VisitFlag, TreatFlag, CloseFlag, HomeFlag) VALUES (@p0, @p1, '0001', 'Y', 'Y', 'N', 'N', 'N');", id, Today);
            return id;
        }

        // 접수 board: a right click on a waiting patient's row focuses it and opens the board's menu for that patient.
        [Fact]
        public void ReceptionRowRightClickOpensItsMenu()
        {
            string other = NewVisit(), id = NewVisit();
            var board = new iProCloud.iProControl.RxControl.ucVisit();
            var grid = Field<DevExpress.XtraGrid.GridControl>(board, "grdVisit");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            try
            {
                OnScreen(() => Host(board),
                    f => { board.SetInit(1, Today); return true; },
                    f => view.LocateByValue("ID", id) >= 0 && view.LocateByValue("ID", other) >= 0,
                    f =>
                    {
                        view.FocusedRowHandle = view.LocateByValue("ID", other);
                        var g = Rows(grid);
                        var cell = g.GetCellDisplayRectangle(0, view.LocateByValue("ID", id), false);
                        Click(g, new Point(cell.X + 5, cell.Y + 5), MouseButtons.Right);
                        return true;
                    },
                    f =>
                    {
                        Assert.Equal(id, Field<string>(board, "mMovePatientID"));
                        Assert.True(Field<ContextMenuStrip>(board, "CmsVisit").Visible);
                        return true;
                    });
            }
            finally { foreach (var p in new[] { id, other }) Run("DELETE FROM Visit WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", p); }
        }
        /// <summary>The grid's popup edit form open now, and its editor of a field.</summary>
        internal static Form EditForm() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "EditFormForm");
        internal static Control Editor(Form editForm, string field) =>
            Field<Dictionary<DevExpress.XtraGrid.Columns.GridColumn, Control>>(editForm, "BindableControls").Single(k => k.Key.FieldName == field).Value;

        // 데스크설정 › 내원유형 › 신규: the edit form takes a typed visit type (its columns are locked in the grid, not in
        // the form) and the row is saved as an EtcCode of kind A07.
        [Fact]
        public void VisitTypeEditFormAcceptsTyping()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            var screen = new iProCloud.RX.RXSetting.CreateSogaeType();
            try
            {
                OnScreen(() => screen,
                    f => { f.BeginInvoke((Action)Field<DevExpress.XtraEditors.SimpleButton>(f, "btnNew").PerformClick); return true; },
                    f => EditForm() != null,
                    f =>
                    {
                        var form = EditForm();
                        ((DevExpress.XtraEditors.TextEdit)Editor(form, "CodeName")).MaskBox.Text = name;
                        All(form).OfType<DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormUpdateButton>().Single().PerformClick();
                        return true;
                    },
                    f => EditForm() == null);
                Assert.Equal("1", One("SELECT COUNT(*) FROM EtcCode WHERE CodeKind = 'A07' AND CodeName = @p0 AND Valid = 'Y'", name));
            }
            finally { Run("DELETE FROM EtcCode WHERE CodeKind = 'A07' AND CodeName = @p0;", name); }
        }
        // 통계 › 진료 › Ortho: the treatments of the period are counted in the pivot by the groups ticked in 행 구성
        // (대분류, 중분류, 진료용어 as the screen opens); the wait box goes away.
        [Fact]
        public void OrthoStatisticsPivotShowsRows()
        {
            string day = "2" + new Random().Next(100, 999) + "0615", id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9), kind = "3" + new Random().Next(1000, 9999);
            Run("INSERT INTO Patient (ID, Name, ChartID, Valid) VALUES (@p0, @p0, @p0, 'Y');" +
                "INSERT INTO TxSetting (DoctorID, Gubun, Code, UseYN, DefaultSetUse, CodeName, Sort, KindColor, ListColor, Valid) VALUES (@p0, 'M', '3000', 'Y', 'Y', @p0, 99, -1, -1, 'Y');" +
                "INSERT INTO txtree (DoctorID, groupid, uppergroupid, GroupName, TreatKind, Valid) VALUES ('Default', 1, '300000000000000000000000', @p0, @p2, 'Y');" +
                "INSERT INTO tx0124 (c21, c23, c45, c76, c85, c66, c88) VALUES (@p0, @p0, @p1, 'Y', @p2, '', '');" +
                "INSERT INTO tx1686 (c34, c11, c79) VALUES (LAST_INSERT_ID(), 'Bracket', '');", id, day, kind);
            var screen = new iProCloud.REX.ReadRexTreatOrtho();
            var pivot = Field<DevExpress.XtraPivotGrid.PivotGridControl>(screen, "pivotGridControl1");
            try
            {
                OnScreen(() => screen,
                    f => !Field<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker").IsBusy,
                    f =>
                    {
                        Field<RadioButton>(f, "rdoPeriod").Checked = true;
                        Field<DevExpress.XtraEditors.DateEdit>(f, "dteDateF").DateTime = Field<DevExpress.XtraEditors.DateEdit>(f, "dteDateT").DateTime = DateTime.ParseExact(day, "yyyyMMdd", null);
                        Field<DevExpress.XtraEditors.SimpleButton>(f, "btnSearch").PerformClick();
                        return true;
                    },
                    f => pivot.DataSource != null && Field<Form>(f, "wating") == null,
                    f =>
                    {
                        var cells = pivot.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.Value));
                        Assert.Contains(id, cells);
                        Assert.Contains("Bracket", cells);
                        return true;
                    });
            }
            finally
            {
                Run("DELETE FROM tx1686 WHERE c34 IN (SELECT c34 FROM tx0124 WHERE c21 = @p0); DELETE FROM tx0124 WHERE c21 = @p0; DELETE FROM txtree WHERE TreatKind = @p1;" +
                    "DELETE FROM TxSetting WHERE DoctorID = @p0; DELETE FROM Patient WHERE ID = @p0;", id, kind);
            }
        }
        // 통계 › 진료 › 묶음버튼: the period's bundle buttons are counted and summed in the pivot (건수, 금액, 치아수 stay in its
        // data area as the groups ticked in 행 구성 move to its rows; the 묶음버튼 search combo's first entry filters nothing).
        [Fact]
        public void BundleStatisticsCountsAndSums()
        {
            string day = "2" + new Random().Next(100, 999) + "0615", id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            int group = new Random().Next(100000, 999999);
            Run("INSERT INTO Patient (ID, Name, ChartID, Valid) VALUES (@p0, @p0, @p0, 'Y');" +
                "INSERT INTO BundleGroupCode (GroupId, GroupName, DoctorID, GroupDiv, UpperGroupID, Valid) VALUES (@p2, 'A', 'Default', '1', '0', 'Y'), (@p2 + 1, 'B', 'Default', '2', @p2, 'Y'), (@p2 + 2, @p0, 'Default', '3', @p2 + 1, 'Y');" +
                "INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid) VALUES (@p0, @p1, 'Y');" +
                "INSERT INTO GalreriaTreatNum (GalreriaDayID, DoctorID, ToothNumber, Valid) VALUES (LAST_INSERT_ID(), '0001', '11', 'Y');" +
                "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, Price, GroupID) SELECT GalreriaDayID, LAST_INSERT_ID(), 'Y', 'U0010', 4321, @p2 + 2 FROM GalreriaTreatDay WHERE ID = @p0;", id, day, group);
            var screen = new iProCloud.REX.ReadRexBundleGroup();
            var pivot = Field<DevExpress.XtraPivotGrid.PivotGridControl>(screen, "pivotGridControl1");
            try
            {
                OnScreen(() => screen,
                    f =>
                    {
                        Field<RadioButton>(f, "rdoPeriod").Checked = true;
                        Field<DevExpress.XtraEditors.DateEdit>(f, "dteDateF").DateTime = Field<DevExpress.XtraEditors.DateEdit>(f, "dteDateT").DateTime = DateTime.ParseExact(day, "yyyyMMdd", null);
                        Field<DevExpress.XtraEditors.SimpleButton>(f, "btnSearch").PerformClick();
                        return true;
                    },
                    f => pivot.DataSource != null && Field<Form>(f, "wating") == null,
                    f =>
                    {
                        var cells = pivot.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue).Replace(",", ""));
                        Assert.Contains(id, cells);
                        Assert.Contains("4321", cells);
                        return true;
                    });
            }
            finally
            {
                Run("DELETE d, n, t FROM GalreriaTreatDay t JOIN GalreriaTreatNum n ON n.GalreriaDayID = t.GalreriaDayId JOIN GalreriaTreatDetail d ON d.GalreriaDayID = t.GalreriaDayId WHERE t.ID = @p0;" +
                    "DELETE FROM BundleGroupCode WHERE GroupId BETWEEN @p1 AND @p1 + 2; DELETE FROM Patient WHERE ID = @p0;", id, group);
            }
        }
        // 수납자료 › 진료내역승인: the screen opens on 전체 (its radio items carry no value) and lists today's approval; picking
        // 승인취소 lists the cancelled ones only.
        [Fact]
        public void HealthApprovalsListedByState()
        {
            string id = NewVisit();
            Run("INSERT INTO HealthApp (CfhcCfrNo, ID, CancelFlag, AddDate, AppDate, Valid) VALUES ('T', @p0, 'N', NOW(), @p1, 'Y');", id, Today);
            Func<Form, bool> listed = f => ((System.Data.DataTable)Field<DevExpress.XtraGrid.GridControl>(f, "GrdPatient").DataSource).Rows.Cast<System.Data.DataRow>().Any(r => r["ID"].ToString() == id);
            try
            {
                OnScreen(() => new iProCloud.RX.CreateHealthApproval(),
                    f =>
                    {
                        Field<DevExpress.XtraEditors.SimpleButton>(f, "btnRead").PerformClick();
                        Assert.True(listed(f));
                        var cancelled = (RadioButton)Field<DevExpress.XtraEditors.RadioGroup>(f, "RdoFlag").Controls[0].Controls[2];
                        Click(cancelled, new Point(5, 5));
                        Assert.False(listed(f));
                        return true;
                    });
            }
            finally { Run("DELETE FROM HealthApp WHERE ID = @p0; DELETE FROM Visit WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
        // 설정 › 수가설정 › 약제: picking 항생제 (the kinds' radio items carry no value) leaves the antibiotics in the list.
        [Fact]
        public void MedicineKindFiltersTheList()
        {
            string code = "T" + new Random().Next(10000000, 99999999);
            Run("INSERT INTO MMedicine (Code, Valid, Name, Clause, Item, ClassNum) VALUES (@p0, 'Y', @p0, '01', '01', '611'), (CONCAT(@p0, 'X'), 'Y', @p0, '01', '01', '114');" +
                "INSERT INTO MMedicineTime (ApplyDate, Code, Valid, MediPayDiv, Price) VALUES ('20200101', @p0, 'Y', 1, 100), ('20200101', CONCAT(@p0, 'X'), 'Y', 1, 100);", code);
            try
            {
                OnScreen(() => new iProCloud.GALRERIA.CreateSugaSetting(),
                    f =>
                    {
                        Field<DevExpress.XtraTab.XtraTabControl>(f, "tabMain").SelectedTabPageIndex = 2;
                        var kinds = Field<DevExpress.XtraEditors.RadioGroup>(f, "rdoGM2");
                        Click((RadioButton)kinds.Controls[0].Controls[1], new Point(5, 5));
                        var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field<DevExpress.XtraGrid.GridControl>(f, "grdMedicine").MainView;
                        var shown = Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Code").ToString()).ToList();
                        Assert.Equal(1, kinds.SelectedIndex);
                        Assert.Contains(code, shown);
                        Assert.DoesNotContain(code + "X", shown);
                        return true;
                    });
            }
            finally { Run("DELETE FROM MMedicine WHERE Code IN (@p0, CONCAT(@p0, 'X')); DELETE FROM MMedicineTime WHERE Code IN (@p0, CONCAT(@p0, 'X'));", code); }
        }
        // 수가설정 › 비보험 › 구분 › 신규: the kind typed in the edit form is added (the new row has the new-item row's handle, so
        // the screen takes its insert path).
        [Fact]
        public void NonInsuranceKindAdded()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            try
            {
                OnScreen(() => new iProCloud.GALRERIA.CreateGalreriaEtcCode { CodeKind = "A32" },
                    f => { f.BeginInvoke((Action)Field<Button>(f, "btnStatusNew").PerformClick); return true; },
                    f => EditForm() != null,
                    f =>
                    {
                        var form = EditForm();
                        ((DevExpress.XtraEditors.TextEdit)Editor(form, "CodeName")).MaskBox.Text = name;
                        f.BeginInvoke((Action)All(form).OfType<DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormUpdateButton>().Single().PerformClick);
                        return true;
                    },
                    f => Answer(DialogResult.OK),   // "saved"
                    f => EditForm() == null);
                Assert.Equal("1", One("SELECT COUNT(*) FROM EtcCode WHERE CodeKind = 'A32' AND CodeName = @p0", name));
            }
            finally { Run("DELETE FROM EtcCode WHERE CodeKind = 'A32' AND CodeName = @p0;", name); }
        }
        // 상세수납 › 카드변경: a cash-receipt row changed to cash 20,000 and online 10,000 in the grid is saved (the row's edit
        // ends before the screen's checks read its table).
        [Fact]
        public void CardChangeSavesTypedAmounts()
        {
            string id = NewVisit();
            Run("INSERT INTO CreditReceipt2 (ConfirmNum, WorkGubun, Valid, ReceiptDate, ConfirmDate, ID, TotalAmount, ServiceGubun, TAX, ReceiptNote, AddDate) VALUES ('T', 'H1', 'Y', @p1, @p1, @p0, 30000, 'CR', '0', '', NOW() - INTERVAL 1 DAY);" +
                "INSERT INTO Receipt (TreatDate, Valid, CashPrice, CardPrice, OnlinePrice, ID, ReceiptDate, DoctorId, CardFeePrice, DiscountRate, DiscountPrice, ExceptCash, ExceptCard, ExceptOnline, InsSelfPrice, NonTreatPrice, BeautiPrice, BeautiVat, CreditReceiptID, Receiptor)" +
                "  VALUES (@p1, 'Y', 0, 30000, 0, @p0, @p1, '0001', 0, 0, 0, 0, 0, 0, 30000, 0, 0, 0, LAST_INSERT_ID(), '0001');", id, Today);
            var screen = new iProCloud.Receipt.CreateReceiptCardModify(One("SELECT CreditReceiptID FROM Receipt WHERE ID = @p0", id));
            var grid = Field<DevExpress.XtraGrid.GridControl>(screen, "grdReceipt");
            try
            {
                OnScreen(() => screen,
                    f =>
                    {
                        Type(grid, 0, "CardPrice", "0");
                        Type(grid, 0, "CashPrice", "20000");
                        Type(grid, 0, "OnlinePrice", "10000");
                        f.BeginInvoke((Action)Field<DevExpress.XtraEditors.SimpleButton>(f, "BtnReceipt").PerformClick);
                        return true;
                    },
                    f => Answer(DialogResult.OK),   // "saved"
                    f => !Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Any());
                Assert.Equal("0/20000/10000", One("SELECT CONCAT(CardPrice, '/', CashPrice, '/', OnlinePrice) FROM Receipt WHERE ID = @p0 AND Valid = 'Y'", id));
            }
            finally { Run("DELETE FROM Receipt WHERE ID = @p0; DELETE FROM CreditReceipt2 WHERE ID = @p0; DELETE FROM Visit WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
        /// <summary>Answers the message box open now (iProMessageBox) as the user would.</summary>
        internal static bool Answer(DialogResult answer)
        {
            var box = Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().LastOrDefault();
            if (box == null) return false;
            box.DialogResult = answer;
            return true;
        }

        /// <summary>Types a value into a grid cell: the cell's editor opens, takes the text, and the edit ends.</summary>
        internal static void Type(DevExpress.XtraGrid.GridControl grid, int row, string field, string text)
        {
            var g = Rows(grid);
            g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index, row];
            g.BeginEdit(true);
            g.EditingControl.Text = text;
            g.EndEdit();
        }

        // 상세수납: a discount rate typed in the receipt row gives that share of the row's treatment fee as its discount.
        [Fact]
        public void DetailReceiptDiscountRateTyped()
        {
            string id = NewVisit();
            var screen = new iProCloud.Receipt.CreateDetailReceipt(id, Today, "");
            var grid = Field<DevExpress.XtraGrid.GridControl>(screen, "GrdReceipt");
            try
            {
                OnScreen(() => screen,
                    f => Answer(DialogResult.OK),   // "no self-pay on this day: receive anyway?"
                    f => grid.MainView.RowCount > 0,
                    f =>
                    {
                        Type(grid, 0, "TreatPrice", "30000");
                        Type(grid, 0, "DiscountRate", "10");
                        Assert.Equal("3000", Convert.ToString(((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).GetRowCellValue(0, "DiscountPrice")));
                        return true;
                    });
            }
            finally { Run("DELETE FROM Visit WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
        // 상세수납: the row's editors stand in the header under their captions, clear of the receipt row (they covered its
        // 할인율, 카드 and 현금 cells), and the row's doctor is picked from the 의사 cell's list (it could only be typed as a code).
        [Fact]
        public void DetailReceiptRowEditors()
        {
            string id = NewVisit();
            var screen = new iProCloud.Receipt.CreateDetailReceipt(id, Today, "");
            var grid = Field<DevExpress.XtraGrid.GridControl>(screen, "GrdReceipt");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            try
            {
                OnScreen(() => screen,
                    f => Answer(DialogResult.OK),
                    f => view.RowCount > 0,
                    f =>
                    {
                        var g = Rows(grid);
                        Assert.True(g.GetCellDisplayRectangle(0, 0, false).Top >= Field<Control>(screen, "txtRate").Bottom - grid.Top, "the rate box covers the row");
                        g.CurrentCell = g[g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Doctor").Index, 0];
                        g.BeginEdit(true);
                        g.Controls.OfType<DevExpress.XtraEditors.LookUpEdit>().Single().EditValue = "0001";
                        Assert.Equal("0001", Convert.ToString(view.GetRowCellValue(0, "Doctor")));
                        return true;
                    });
            }
            finally { Run("DELETE FROM Visit WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
        // 청구 › 수신내역확인: a result notice opens with its data's fields shown (its grids have no columns of their own).
        [Fact]
        public void ResultNoticeShowsItsFields()
        {
            string date = "1" + new Random().Next(100, 999) + "0320";
            Run("INSERT INTO F010_1 (ApplyCode, AcceptanceDate, Reference) VALUES ('00', @p0, '');" +
                "INSERT INTO F010_2 (RequestDiv, AcceptanceDate, `Div`, AcceptanceNum, InsuredClassDiv, DemandNum, AcceptanceDiv, DemandCount, DemandAmount, TreatYearMonth, DemandDiv)" +
                "  VALUES ('1', @p0, '7AT', 'A1', '4', CONCAT(LEFT(@p0, 6), '0001'), '2', 1, 14000, LEFT(@p0, 6), '0');", date);
            try
            {
                var notice = new iProCloud.GALRERIA.EDIResult.CreateF010 { AcceptanceDate = date };
                OnScreen(() => notice, f =>
                {
                    var g = Rows((DevExpress.XtraGrid.GridControl)typeof(iProCloud.GALRERIA.EDIResult.CreateResultBase).GetField("gridControl1", Any).GetValue(notice));
                    Assert.Equal(1, g.Rows.Count);
                    Assert.Contains(g.Columns.Cast<DataGridViewColumn>(), c => c.DataPropertyName == "DemandNum" && c.Visible);
                    return true;
                });
            }
            finally { Run("DELETE FROM F010_1 WHERE AcceptanceDate = @p0; DELETE FROM F010_2 WHERE AcceptanceDate = @p0;", date); }
        }
        // CRM › the auto-query list: ticking 미확인 (with 전체 off) keeps the unconfirmed targets, and a target is ticked
        // with the mouse in the list's check column ("True" in Chk, as the send and recall buttons read it).
        [Fact]
        public void CrmListFilterAndTick()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            iProCloud.Main.SelectPatientInfo = new iProCloud.Model.PatientInfo { ID = id };   // the rows' patient is the one selected
            var list = new[] { "미확인", "확인", "미확인" }.Select(t => new iProCloud.CRM.CrmAutoQuery { ID = id, Name = t, Gubun = "리콜", ConfirmType = t, Chk = "N" }).ToList();
            var screen = new iProCloud.CRM.CreateCRMMain();
            var grid = Field<DevExpress.XtraGrid.GridControl>(screen, "grdCrm");
            OnScreen(() => Host(screen),
                f =>
                {   // the list as the screen's query worker hands it over
                    screen.GetType().GetMethod("BgInsertAutoCrm_RunWorkerCompleted", Any).Invoke(screen, new object[] { null, new System.ComponentModel.RunWorkerCompletedEventArgs(list, null, false) });
                    Field<DevExpress.XtraEditors.CheckEdit>(screen, "chkAll").Checked = false;
                    Field<DevExpress.XtraEditors.CheckEdit>(screen, "chkU").Checked = true;
                    Assert.Equal(2, grid.MainView.RowCount);
                    var g = Rows(grid);
                    var cell = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Chk").Index, 1, false);
                    Click(g, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    Assert.Equal(new[] { "N", "N", "True" }, list.Select(q => q.Chk));
                    return true;
                });
        }
        // 설정 › CRM › 자동조회 › 예약: a rule of the clinic's own is deleted by the delete button in its row (the page's 삭제 is hidden).
        [Fact]
        public void CrmRuleDeletedByItsRowButton()
        {
            string title = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO CrmSetting (Gubun, Type, Title, UseToday, Days, Flag1, Doctors, Filter, Valid) VALUES ('App', 'U', @p0, 'N', -3, 'N', '', '[{\"Name\":\"TreatmentKind\",\"Value\":\"01\"},{\"Name\":\"Todo\",\"Value\":\"\"}]', 'Y');", title);
            var frame = new iProCloud.CRM.CRMSetting.CreateCrmSettingFrame("CrmSetting");
            var page = frame.Controls.OfType<iProCloud.CRM.CRMSetting.CreateCrmSetting>().Single();
            try
            {
                OnScreen(() => frame,
                    f =>
                    {
                        Field<DevExpress.XtraTab.XtraTabControl>(page, "xtraTabControl2").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(page, "xtraTabPage18");
                        var grid = Field<DevExpress.XtraGrid.GridControl>(page, "grdCrmSetting");
                        var g = Rows(grid);
                        var cell = g.GetCellDisplayRectangle(g.Columns.Count - 1, ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).LocateByValue("Title", title), false);
                        Assert.True(cell.Right <= g.ClientSize.Width, "the delete cell lies past the list's right edge");
                        f.BeginInvoke((Action)(() => Click(g, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2))));
                        return true;
                    },
                    f => Answer(DialogResult.OK),   // "삭제되었습니다"
                    f => !Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Any());
                Assert.Equal("N", One("SELECT Valid FROM CrmSetting WHERE Title = @p0", title));
            }
            finally { Run("DELETE FROM CrmSetting WHERE Title = @p0;", title); }
        }
        // 데스크 › 주소 › 자주 쓰는 주소: a favourite's zip code is taken as it is (the box's "999-999" mask formats nothing).
        [Fact]
        public void FavouriteAddressKeepsItsZipCode()
        {
            string dong = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO Address (Dong, ZipCode, Address, Si, Gu, DongSt, BdNm, Valid) VALUES (@p0, '06234', '서울 강남구', '서울', '강남구', @p0, '', 'Y');", dong);
            var screen = new iProCloud.RXPopUp.ReadAddress();
            var address = typeof(iProCloud.RXPopUp.ReadAddress).GetNestedType("Address", BindingFlags.NonPublic);
            Func<object> blank = () => Activator.CreateInstance(address, Any, null, new object[] { "", "", "", "" }, null);
            try
            {
                OnScreen(() => screen,
                    f =>
                    {
                        f.GetType().GetMethods(Any).Single(m => m.Name == "SetAddress" && m.GetParameters().Length == 7).Invoke(f, new object[] { "1", blank(), blank(), blank(), blank(), false, false });
                        var combo = Field<DevExpress.XtraEditors.ComboBoxEdit>(f, "cboHomeFavorite");
                        combo.SelectedIndex = combo.Properties.Items.Cast<object>().ToList().FindIndex(i => (i as iProCloud.Util.ComboItem)?.Name == dong);
                        f.GetType().GetMethod("BtnOk_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                        var home = ((System.Collections.IDictionary)Field<object>(f, "mAddress")).Values.Cast<object>().First();
                        Assert.Equal("06234", address.GetField("ZipCode", Any).GetValue(home));
                        return true;
                    });
            }
            finally { Run("DELETE FROM Address WHERE Dong = @p0;", dong); }
        }
        // 통계 › 보험 › 주상병 and 수가별: the split positions the screens set as they are made leave their result grids
        // room to be seen once the screen is shown.
        [Theory]
        [InlineData(typeof(iProCloud.REX.ReadRexTreatDisease), "grdDisease")]
        [InlineData(typeof(iProCloud.REX.ReadRexTreatItems), "grdItems")]
        public void StatisticsSplitLeavesResultsRoom(Type screenType, string gridName)
        {
            var screen = (Form)Activator.CreateInstance(screenType);
            OnScreen(() => { screen.Size = new Size(1700, 900); return screen; },
                f =>
                {
                    var grid = Field<Control>(f, gridName);
                    Assert.True(grid.Width > 300 && grid.Height > 200, grid.Size.ToString());
                    return true;
                });
        }
        // 설정 › 휴무일: a doctor's day off shows on the month's scheduler (the days off are added to its bound list one by one).
        [Fact]
        public void DayOffShowsOnTheScheduler()
        {
            string doctor = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO Doctor (DoctorID, Name, Gubun, Valid, WorkFlag) VALUES (@p0, @p0, '0', 'Y', '1');" +
                "INSERT INTO DayOff (DoctorID, Type, StartDate, EndDate, StartTime, EndTime, Memo, AppColor, FontColor, Gubun, WB, DW, DD, Week, LastDayYN, Valid) VALUES (@p0, '1', @p1, @p1, '', '', '', '-1', '-16777216', '0', '0', '0', '', '', '', 'Y');", doctor, Today);
            try
            {
                OnScreen(() => new iProCloud.JX.CreateUserHoliday(),
                    f =>
                    {
                        f.GetType().GetMethod("setSchedulerData", Any).Invoke(f, new object[] { Today, Today });
                        var storage = Field<DevExpress.XtraScheduler.SchedulerDataStorage>(f, "schedulerDataStorage1");
                        Assert.Contains(storage.Appointments.Items, a => a.Subject == "(휴가)" + doctor);
                        return true;
                    });
            }
            finally { Run("DELETE FROM DayOff WHERE DoctorID = @p0; DELETE FROM Doctor WHERE DoctorID = @p0;", doctor); }
        }
        // 기공 › 의뢰서 출력: the order sheet of a saved order for a lab is previewed, its due time read from the time box
        // as it opens (00:00).
        [Fact]
        public void LabOrderSheetPreviews()
        {
            string lab = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO MaterialCompany (Name, CompanyType, Valid, Email, Note) VALUES (@p0, 1, 'Y', '', @p0);", lab);
            var patient = new iProCloud.Model.PatientInfo { ID = lab, Name = lab, ChartID = "1", BirthDate = "1990-01-01", Gender = "남", Age = 36, DoctorID = "0001", VisitDoctorID = "" };
            try
            {
                OnScreen(() => new iProCloud.LX.CreateCraft { PatientInfo = patient },
                    f => !Field<System.ComponentModel.BackgroundWorker>(f, "backgroundWorker").IsBusy && Field<System.Data.DataTable>(f, "dtCompany") != null,
                    f =>
                    {
                        Field<iProCloud.iProControl.ucCombo>(f, "cboCompany").DTSetComboCode(One("SELECT CompanyCode FROM MaterialCompany WHERE Note = @p0", lab));
                        Field<DevExpress.XtraEditors.TextEdit>(f, "txtChartId").Text = "2026121400001";   // the number a saved order shows
                        Field<DevExpress.XtraEditors.SimpleButton>(f, "btnPrint").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        var preview = Application.OpenForms.Cast<Form>().Single(x => x.Text == "Preview");
                        Assert.NotEmpty(All(preview).OfType<PictureBox>());
                        return true;
                    });
            }
            finally { Run("DELETE FROM MaterialCompany WHERE Note = @p0;", lab); }
        }
        // CRM › 해피콜: a call target is ticked in the list's check-box selector with the mouse, and the screen's send and
        // confirm buttons take the ticked patients (Chk "True").
        [Fact]
        public void HappyCallTargetTicked()
        {
            var rows = new System.Data.DataTable();
            foreach (var c in new[] { "Chk", "ID", "Name" }) rows.Columns.Add(c);
            rows.Rows.Add("False", "a", "가"); rows.Rows.Add("False", "b", "나");   // as the screen's query gives them
            var screen = new iProCloud.CRM.CreateHappyCall();
            OnScreen(() => screen,
                f =>
                {
                    var grid = Field<DevExpress.XtraGrid.GridControl>(screen, "grdHappyCall");
                    grid.DataSource = rows;
                    var g = Rows(grid);
                    var cell = g.GetCellDisplayRectangle(0, 1, false);   // the selector column comes first
                    Click(g, new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                    Assert.Equal(new[] { "b" }, screen.ReturnSelectIDs());
                    return true;
                });
        }
        // 설정 › 사용자관리 › 삭제 of the list's last user: the user leaves the list (the refresh threw "list position" and the row stayed).
        [Fact]
        public void LastUserDeletedLeavesTheList()
        {
            string doctor = "t" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Run("INSERT INTO Doctor (DoctorID, Name, Gubun, Valid, WorkFlag, DefaultFlag) VALUES (CONCAT(@p0, 'a'), @p0, '1', 'Y', '1', 'N'), (@p0, @p0, '1', 'Y', '1', 'N');", doctor);
            DevExpress.XtraGrid.Views.Grid.GridView view = null;
            try
            {
                OnScreen(() => new iProCloud.JX.CreateUser(),
                    f =>
                    {
                        view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdDoctorView");
                        var cell = Rows(view.GridControl).GetCellDisplayRectangle(0, view.RowCount - 1, false);
                        Click(Rows(view.GridControl), new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                        Assert.Equal(doctor, view.GetFocusedRowCellValue("DoctorID"));
                        f.BeginInvoke((Action)Field<DevExpress.XtraEditors.SimpleButton>(f, "btnDelete").PerformClick);
                        return true;
                    },
                    f => Answer(DialogResult.Yes),
                    f => Answer(DialogResult.OK),   // "삭제되었습니다"
                    f => !Application.OpenForms.OfType<DevExpress.XtraEditors.XtraMessageBoxForm>().Any() && view.LocateByValue("DoctorID", doctor) < 0
                        && Rows(view.GridControl).Rows.Count == view.RowCount);
            }
            finally { Run("DELETE FROM Doctor WHERE Name = @p0;", doctor); }
        }
        // 데스크 › 재료관리 › 조회: the list's shown columns still span the list (they kept the widths shared out among all its columns, hidden ones too).
        [Fact]
        public void MaterialListColumnsSpanAfterSearch()
        {
            OnScreen(() => new iProCloud.RX.CreateMaterial(),
                f =>
                {
                    All(f).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "조회").PerformClick();
                    return true;
                },
                f =>
                {
                    var g = Field<DataGridView>(f, "grid");
                    Assert.InRange(g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width), g.ClientSize.Width - 10, g.ClientSize.Width);
                    return true;
                });
        }
    }
}
