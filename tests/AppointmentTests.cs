/*
 * Exercises the appointment move through the str_CreateMoveAppTime_Save procedure, and the 예약
 * screens from the booking dialog and the scheduler to the sub-menu and settings windows. A test
 * seeds its own rows under GUID-derived names or IDs. It then acts either on the database directly
 * or on a screen run inside OnScreen, and checks the stored rows with One. Rows a test seeds are
 * deleted in its finally block. Private fields and methods of the screens are reached by name
 * through F, M, Set and Click, which come in from DeskTests with One, Run, OnScreen and Today.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>Moving a doctor's appointments to another doctor, as the move dialog (CreateMoveAppTime) sends it.</summary>
    public class AppointmentTests
    {
        /// <summary>
        /// Tomorrow as yyyyMMdd, worked out once when the class is first used; Move's range starts
        /// here and Setup books on it, so the seeded booking falls inside the range.
        /// </summary>
        static readonly string Day = DateTime.Today.AddDays(1).ToString("yyyyMMdd");

        /// <summary>
        /// Runs the move procedure in mode "D" for every appointment from Day through 99991231,
        /// with no source chair and recall and other bookings left out. chairYN and chairAfter
        /// carry the one-chair choice; every test here passes "N" and empty. The first row of the
        /// returned table holds "OK" or "ERR" in column 0 and, as the asserts print it, a message
        /// in column 1.
        /// </summary>
        static DataTable Move(string before, string after, string chairYN, string chairAfter) =>
            new DBService_RX().ExecuteData("str_CreateMoveAppTime_Save", "D", new List<MySqlParameter> {
                new MySqlParameter("@iUserId", "tests"), new MySqlParameter("@iDateF", Day), new MySqlParameter("@iDateT", "99991231"),
                new MySqlParameter("@iDoctorBefore", before), new MySqlParameter("@iDoctorAfter", after),
                new MySqlParameter("@iChairBefore", ""), new MySqlParameter("@iChairAfter", chairAfter), new MySqlParameter("@iChairYN", chairYN),
                new MySqlParameter("@iRecallYN", "N"), new MySqlParameter("@iEtcAppYN", "N") });

        // Sets up doctors a (chairs a1, a2) and b (workFlag; chairs b1, b2 when given), and one appointment on a's second chair.
        static string[] Setup(string workFlag, bool bChairs)
        {
            // A two-letter prefix and 8 hex digits give IDs new on every call, so two runs do not
            // share a doctor and Drop can delete by ID alone.
            string a = "ta" + Guid.NewGuid().ToString("N").Substring(0, 8), b = "tb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Doctor a gets WorkFlag '1'; b gets the flag under test, and MoveRefused passes '2'
            // for the retired case.
            Run("INSERT INTO Doctor (DoctorId, Name, Gubun, Valid, WorkFlag) VALUES (@p0, @p0, '0', 'Y', '1'), (@p1, @p1, '0', 'Y', @p2);", a, b, workFlag);
            // Seq is left to the database; the tests read it back by DoctorID and DisSeq, the
            // chair's rank.
            Run("INSERT INTO SetDoctorChair (DoctorID, DisSeq, ChairName) VALUES (@p0, 1, 'x1'), (@p0, 2, 'x2');", a);
            // With bChairs false, b has no chairs at all, fewer than the rank-2 slot to move.
            if (bChairs) Run("INSERT INTO SetDoctorChair (DoctorID, DisSeq, ChairName) VALUES (@p0, 1, 'y1'), (@p0, 2, 'y2');", b);
            // The booking sits on a's rank-2 chair, so a move by rank has to land on b's rank-2
            // chair, not its first; e.g. if a's chairs got Seq 41 and 42 and b's 43 and 44, Slot
            // starts at 42 and must end at 44.
            Run("INSERT INTO AppTime (ID, AppDate, AppTime, DoctorID, Slot, Valid, ChangeType) VALUES ('x', @p1, '10:00', @p0, (SELECT Seq FROM SetDoctorChair WHERE DoctorID = @p0 AND DisSeq = 2), 'Y', '1');", a, Day);
            return new[] { a, b };
        }

        /// <summary>
        /// Deletes by both IDs in each table, which also catches the booking after it has moved to
        /// b.
        /// </summary>
        static void Drop(string[] d)
        {
            foreach (var t in new[] { "Doctor", "SetDoctorChair", "AppTime" })
                Run("DELETE FROM " + t + " WHERE DoctorID IN (@p0, @p1);", d[0], d[1]);
        }

        // Without the one-chair choice, the old doctor's nth chair goes to the new doctor's nth chair.
        [Fact]
        public void MoveToAnotherDoctorByChairRank()
        {
            var d = Setup("1", true);
            try
            {
                DataTable r = Move(d[0], d[1], "N", "");
                // The procedure's message column is the assert's text, so a refusal shows its
                // reason.
                Assert.True(r.Rows[0][0].ToString() == "OK", r.Rows[0][1].ToString());
                // The booking, now found under b, must hold the Seq of b's DisSeq 2 chair.
                Assert.Equal(One("SELECT Seq FROM SetDoctorChair WHERE DoctorID = @p0 AND DisSeq = 2", d[1]),
                    One("SELECT Slot FROM AppTime WHERE DoctorID = @p0", d[1]));
            }
            finally { Drop(d); }
        }

        // A retired doctor, or one with fewer chairs than the slots to move, takes nothing.
        [Theory]
        [InlineData("2", true)]
        [InlineData("1", false)]
        public void MoveRefused(string workFlag, bool bChairs)
        {
            // Cases: ("2", true) is b retired but with chairs; ("1", false) is b working but
            // chairless.
            var d = Setup(workFlag, bChairs);
            try
            {
                Assert.Equal("ERR", Move(d[0], d[1], "N", "").Rows[0][0].ToString());
                // Besides the ERR status, a must still own its one booking, so nothing moved in
                // part.
                Assert.Equal("1", One("SELECT COUNT(*) FROM AppTime WHERE DoctorID = @p0", d[0]));
            }
            finally { Drop(d); }
        }

        // The 예약 tile's screen, shown and opened as Main does.
        static iProControl.RxControl.ucSimpleAppointment OpenBook(Form host)
        {
            // Docked to fill and added before Show, so the book has its handle and size when
            // FunctionOpen runs.
            var book = new iProControl.RxControl.ucSimpleAppointment { Dock = DockStyle.Fill };
            host.Controls.Add(book);
            host.Show();
            book.FunctionOpen();
            return book;
        }

        // 예약 › 새예약하기 for someone not registered, with a background colour made in the colour dialog: it is saved.
        [Fact]
        public void UnregisteredBookingKeepsItsColour()
        {
            // A unique name ties the colour code and the booking to this run; the finally block
            // deletes both by it.
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Mode "S" of CreateAppColor stores the colour under the new name, of kind "B",
                // with its value passed as text; its Code is read back next by that name.
                new DBAppNote().ExecuteNonQuery("CreateAppColor", "S", new List<MySqlParameter> { new MySqlParameter("@iGubun", "B"),
                    new MySqlParameter("@iCodeName", name), new MySqlParameter("@iRemark", ""), new MySqlParameter("@iColor", "-256"), new MySqlParameter("@iUserID", "tests") });
                string color = One("SELECT Code FROM AppColor WHERE CodeName = @p0", name);
                // No ORDER BY, so any one of doctor 0001's chairs; the booking goes on it.
                string chair = One("SELECT Seq FROM SetDoctorChair WHERE DoctorID = '0001'");
                OnScreen(() =>
                {
                    using (var app = new RXPopUp.CreateSetApp("0", "", "0001", 30, Day, "10:00", chair, "", "", "", 0, 0, "", "", "", false, "0", "A", "1", "N", "", ""))
                    {
                        app.Show();
                        // Layout is checked first, with the dialog shown but nothing typed yet.
                        Assert.True(((Control)F(app, "pnlInfoTop")).Bottom <= ((Control)F(app, "pnlAppTimeInfo")).Top, "the kind bar covers the name box");
                        ((DevExpress.XtraEditors.RadioGroup)F(app, "rdoAppKind")).SelectedIndex = 1;   // 미등록환자
                        ((Control)F(app, "txtPatientName")).Text = name;
                        ((Control)F(app, "txtPhone")).Text = "010-1234-5678";
                        // Setting Text raises no key events, so the name box's KeyUp handler is
                        // called by name as a typed key would; the save button is then checked
                        // enabled.
                        M(app, "txtPatientName_KeyUp", null, new KeyEventArgs(Keys.A));
                        // FindIndex gives -1 if the new colour is not listed, which SelectedIndex
                        // takes as no choice, so that case shows in the final DB check rather than
                        // here.
                        var mine = ((List<Model.AppColor>)F(app, "mBackColorList")).FindIndex(c => c.Code == color);
                        ((ComboBox)F(app, "cboBackColor")).SelectedIndex = mine;
                        var save = (DevExpress.XtraEditors.SimpleButton)F(app, "btnSave");
                        Assert.True(save.Enabled, "저장 stays disabled");
                        // Click calls the form's btnSave_Click by name rather than pressing the
                        // button.
                        Click(app, "btnSave_Click");
                    }
                });
                // One row joined as AppType/phone/colour: type 9 for the unregistered kind, the
                // phone typed and the colour code made at the start, e.g. "9/010-1234-5678/12" for
                // code 12.
                Assert.Equal("9/010-1234-5678/" + color, One("SELECT CONCAT(AppType, '/', NonePatientPhone, '/', AppColor) FROM AppTime WHERE Name = @p0", name));
            }
            finally { Run("DELETE FROM AppTime WHERE Name = @p0; DELETE FROM AppColor WHERE CodeName = @p0;", name); }
        }

        // 예약 › right-click on a book with no doctor chosen: the menu is set up (새예약하기 offered).
        [Fact]
        public void FreshBookMenuOpens()
        {
            OnScreen(() =>
            {
                using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
                {
                    var book = OpenBook(host);
                    var echart = (iProControl.RxControl.ucAppointment_echart)F(book, "mAppointment");
                    // Set writes MouseLoc by name; no mouse event is sent to the control.
                    Set(echart, "MouseLoc", new System.Drawing.Point(400, 200));   // where the right button went down
                    // The return value is expected false; the menu item's state is checked
                    // separately next.
                    Assert.Equal(false, M(echart, "mfnPopUpMenuSet"));
                    Assert.True(((ToolStripMenuItem)F(echart, "TsmiApp_새예약하기")).Enabled);
                }
            });
        }

        // 예약: a booking is double-clicked, its editor closed without saving (the dialog takes the button's release), then the
        // mouse goes on over the book and drags the booking to 12:00: the editor does not open again and the booking moves there.
        [Fact]
        public void MoveAfterTheEditorWasClosed()
        {
            // Unlike Day, this booking goes on today's date; the ID doubles as the patient's name.
            string id = "M" + Guid.NewGuid().ToString("N").Substring(0, 8), today = DateTime.Today.ToString("yyyyMMdd");
            // Seeds the patient, this PC's DoctorChoice row listing doctor 0001 on the 'A' form,
            // and a 30-minute 10:00 booking on 0001's lowest chair Seq.
            Run("INSERT INTO Patient (ID, ChartID, Name, Valid) VALUES (@p0, @p0, @p0, 'Y');" +
                "INSERT INTO DoctorChoice (PCName, UserID, FormGubun, OrderBy, DoctorID, Choice) VALUES (@p1, '0001', 'A', '1', '0001', 'Y');" +
                "INSERT INTO AppTime (ID, Name, AppDate, AppTime, DoctorID, Slot, Duration, AppType, TreatmentKind, ChangeType, Valid, KeyValue)" +
                " VALUES (@p0, @p0, @p2, '10:00', '0001', (SELECT MIN(Seq) FROM SetDoctorChair WHERE DoctorID = '0001'), 30, '0', '0', '1', 'Y', 0);",
                id, Environment.MachineName, today);
            try
            {
                DateTime moved = default;
                // shown is what OnScreen returns for the whole run; exactly one entry is expected.
                var shown = OnScreen(() =>
                {
                    using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
                    {
                        var echart = (iProControl.RxControl.ucAppointment_echart)F(OpenBook(host), "mAppointment");
                        Set(echart, "mstrMsgFlag", "N");   // no 예약 입력자 question
                        var book = (DevExpress.XtraScheduler.SchedulerControl)F(echart, "schedulerControl1");
                        // at scans x = 300 from the top pixel row down and returns the first point
                        // whose hit-test view info passes the filter; First throws when no point
                        // does, failing the test.
                        Func<Func<DevExpress.XtraScheduler.Drawing.SchedulerViewCellBase, bool>, System.Drawing.Point> at = hit => Enumerable.Range(0, book.Height)
                            .Select(y => new System.Drawing.Point(300, y)).First(p => hit(book.ActiveView.ViewInfo.CalcHitInfo(p, false).ViewInfo));
                        // cell(hour) is the top of the first cell whose interval starts at that
                        // hour; the null checks skip points with no view info or interval.
                        Func<int, System.Drawing.Point> cell = hour => at(v => v?.Interval?.Start.Hour == hour);
                        // Sends a raw Win32 mouse message straight into WndProc: 0x200 move, 0x201
                        // left down, 0x202 left up, 0x203 left double-click. wParam 1 means the
                        // left button is held; lParam packs y above x, e.g. (300, 120) gives 120
                        // << 16 | 300 = 7864620.
                        Action<int, int, System.Drawing.Point> send = (msg, button, p) =>
                            M(book, "WndProc", Message.Create(book.Handle, msg, (IntPtr)button, (IntPtr)(p.Y << 16 | p.X)));
                        // The booking's own block: the first appointment view info down the x =
                        // 300 column.
                        var from = at(v => v is DevExpress.XtraScheduler.Drawing.AppointmentViewInfo);
                        // As Windows sends a double-click: down, up, then 0x203 in place of a
                        // second down.
                        send(0x201, 1, from); send(0x202, 0, from); send(0x203, 1, from);   // double-click: the editor opens and is closed
                        // wParam 0 means no button held, so the book sees a plain hover after the
                        // editor.
                        send(0x200, 0, cell(15));   // on over the book
                        // Press on the booking, move with the button held to the 12:00 cell,
                        // release there: the drag.
                        send(0x201, 1, from); send(0x200, 1, cell(12)); send(0x202, 0, cell(12));
                        // Single: the drag must have moved the one booking, not added another.
                        moved = book.DataStorage.Appointments.Items.Single().Start;
                    }
                });
                Assert.Single(shown);
                Assert.Equal(12, moved.Hour);
                // The stored time must follow too, read only from the still-valid row.
                Assert.Equal("12:00", One("SELECT AppTime FROM AppTime WHERE ID = @p0 AND Valid = 'Y'", id));
            }
            finally { Run("DELETE FROM AppTime WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0; DELETE FROM DoctorChoice WHERE PCName = @p1;", id, Environment.MachineName); }
        }

        // 예약증: the card goes to the card terminal (with none attached, Koces reports its port), asked first after a booking;
        // a cancelled booking gets none.
        [Fact]
        public void AppointmentCardGoesToTheTerminal()
        {
            // Three prints: a booking ("N"), a cancelled one ("C"), and one more "N" with the
            // first bool true; two entries are expected overall, the error text first and the
            // question second.
            var shown = OnScreen(() =>
            {
                // The control is neither hosted nor shown; only its mAppointment field is used.
                using (var book = new iProControl.RxControl.ucSimpleAppointment())
                {
                    var echart = F(book, "mAppointment");
                    M(echart, "AlertAppPrintEvent", "홍길동", Day, "10:00", "N", false, true, new Model.PatientInfo());
                    M(echart, "AlertAppPrintEvent", "홍길동", Day, "10:00", "C", false, true, new Model.PatientInfo());
                    M(echart, "AlertAppPrintEvent", "홍길동", Day, "10:00", "N", true, true, new Model.PatientInfo());
                }
            });
            Assert.Equal(2, shown.Count);
            Assert.StartsWith("예약 안내 출력중 오류", shown[0]);
            Assert.Contains("예약증을 출력하시겠습니까", shown[1]);
        }

        // 예약 sub-menu: 출력 opens the print settings; 진료종류 집계 counts the day's bookings of the shown doctors by kind.
        [Fact]
        public void SubMenuPrintAndSummary()
        {
            // A unique doctor, so the summary row counts only this test's bookings.
            string doctor = "ts" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // Three bookings of detail kind '1' today: two with ChangeType '1' and one with
                // '2'; the expected count of 2 means only the first two are counted.
                Run("INSERT INTO Doctor (DoctorId, Name, Gubun, Valid, WorkFlag) VALUES (@p0, @p0, '0', 'Y', '1');" +
                    "INSERT INTO DoctorChoice (PcName, DoctorID, Choice, FormGubun) VALUES (@p1, @p0, '1', 'A');" +
                    "INSERT INTO AppTime (ID, AppDate, AppTime, DoctorID, Valid, ChangeType, DetailAppType) VALUES ('x', @p2, '10:00', @p0, 'Y', '1', '1'), ('y', @p2, '11:00', @p0, 'Y', '1', '1'), ('z', @p2, '12:00', @p0, 'Y', '2', '1');",
                    doctor, Environment.MachineName, Today);
                // The kind's name as the summary shows it: Remark of AppointmentType code '1', or
                // empty when that code is missing.
                string kind = One("SELECT IFNULL((SELECT Remark FROM AppointmentType WHERE Code = '1'), '')");
                OnScreen(() =>
                {
                    using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
                    {
                        var book = OpenBook(host);
                        // The sub-menu handler is an explicit interface implementation, so M names
                        // it with its full interface name.
                        M(book, "iProCloud.Interface.ISelectSubMenu.SelectSubMenu", "Print");
                        Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Name == "CreateAppPrintSetting" && f.Visible);
                        M(book, "iProCloud.Interface.ISelectSubMenu.SelectSubMenu", "ReadAppSum");
                        var sum = Application.OpenForms.Cast<Form>().OfType<RXPopUp.ReadAppSum>().Single();
                        // Each summary row rendered as "name=count" from its first two columns.
                        var rows = ((DataTable)((DevExpress.XtraGrid.GridControl)F(sum, "GrdAppType2")).DataSource).Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]);
                        Assert.Contains(kind + "=2", rows);
                        sum.Close();
                        // ToList copies the list first, since closing a form removes it from
                        // OpenForms while it is being walked.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Name == "CreateAppPrintSetting").ToList()) f.Close();
                    }
                });
            }
            finally { Run("DELETE FROM Doctor WHERE DoctorId = @p0; DELETE FROM DoctorChoice WHERE DoctorID = @p0; DELETE FROM AppTime WHERE DoctorID = @p0;", doctor); }
        }

        // 예약 sub-menu 설정 opens the appointment settings (its staff pages are built with the window).
        [Fact]
        public void SubMenuSettingOpensAppointmentSettings()
        {
            var shown = OnScreen(() =>
            {
                using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
                    M(OpenBook(host), "iProCloud.Interface.ISelectSubMenu.SelectSubMenu", "Setting");
            });
            // Some entry from OnScreen must start with 예약설정.
            Assert.Contains(shown, m => m.StartsWith("예약설정"));
        }

        // 설정 › 예약 › 기본설정 › 저장 with nothing changed leaves the settings row as it was.
        [Fact]
        public void BasicSettingsSaveKeepsTheRow()
        {
            // One value per row joined with '|', and One takes the first row; CONCAT_WS skips NULL
            // columns, on both reads alike.
            const string row = "SELECT CONCAT_WS('|', AppType, DefaultFlag, WeekSundayFlag, TimeGubun, ColorCell1, ColorCell2, ShowRTime, AppPatientCount, DefaultReCall, ApplyEditTodo, AppDuplicateFlag, AlertAppPrint) FROM AppointmentSetting";
            string before = One(row);
            // AppSettingSave is called on a window that is never shown.
            var shown = OnScreen(() => { using (var setting = new RXPopUp.CreateAppSetting()) setting.AppSettingSave(); });
            Assert.Equal(before, One(row));
            // No entry of shown may hold the save-error text.
            Assert.DoesNotContain(shown, m => m.Contains(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE));
        }

        // 예약: two bookings of one doctor at 10:00 share the column side by side, and the menu acts on the one under the mouse.
        [Fact]
        public void SameTimeBookingsSideBySide()
        {
            // The INSERT … SELECT over the two-row table x books id+'a' and id+'b' at 10:00 on the
            // same chair.
            string id = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), today = DateTime.Today.ToString("yyyyMMdd");
            Run("INSERT INTO DoctorChoice (PCName, UserID, FormGubun, OrderBy, DoctorID, Choice) VALUES (@p1, '0001', 'A', '1', '0001', 'Y');" +
                "INSERT INTO AppTime (ID, Name, AppDate, AppTime, DoctorID, Slot, Duration, AppType, TreatmentKind, ChangeType, Valid, KeyValue)" +
                " SELECT CONCAT(@p0, n), CONCAT(@p0, n), @p2, '10:00', '0001', (SELECT MIN(Seq) FROM SetDoctorChair WHERE DoctorID = '0001'), 30, '0', '0', '1', 'Y', 0" +
                " FROM (SELECT 'a' n UNION SELECT 'b') x;", id, Environment.MachineName, today);
            try
            {
                // A set, since many x positions land on the same booking.
                var seqs = new HashSet<string>();
                OnScreen(() =>
                {
                    using (var host = new Form { Size = new System.Drawing.Size(1200, 800) })
                    {
                        var echart = (iProControl.RxControl.ucAppointment_echart)F(OpenBook(host), "mAppointment");
                        var book = (DevExpress.XtraScheduler.SchedulerControl)F(echart, "schedulerControl1");
                        // y is the first pixel row at x = 300 that hits the 10:00 cell.
                        int y = Enumerable.Range(0, book.Height).First(v => book.ActiveView.ViewInfo.CalcHitInfo(new System.Drawing.Point(300, v), false).ViewInfo?.Interval?.Start.Hour == 10);
                        // x runs from 60 to Width - 1.
                        foreach (int x in Enumerable.Range(60, book.Width - 60))   // right of the time ruler
                        {
                            // Two pixels into the cell, below its top edge.
                            Set(echart, "MouseLoc", new System.Drawing.Point(x, y + 2));   // where the right button went down
                            // GetSelectedApp answers for the booking under MouseLoc, or null
                            // between bookings; its Seq custom field is collected.
                            var apt = echart.GetSelectedApp;
                            if (apt != null) seqs.Add(apt.CustomFields["Seq"].ToString());
                        }
                    }
                });
                // Each collected Seq is mapped back to its ID and sorted; both bookings must
                // appear, so each one was found at some x of its own.
                Assert.Equal(new[] { id + "a", id + "b" }, seqs.Select(q => One("SELECT ID FROM AppTime WHERE Seq = @p0", q)).OrderBy(n => n));
            }
            finally { Run("DELETE FROM AppTime WHERE ID IN (@p0, @p1); DELETE FROM DoctorChoice WHERE PCName = @p2;", id + "a", id + "b", Environment.MachineName); }
        }
    }
}
