/*
 * Runs the real main form on its own STA thread, with a Windows Forms timer acting as a scripted
 * user. On each tick it submits the login dialog if one is open, closes other visible top-level
 * forms after noting their name and text, then clicks the next menu tile. After each click, the
 * following tick records what pnlMain holds, so the recorded list lines up with Tiles. Results
 * gather in shared lists that are asserted only after the thread is joined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The start: Main as Program runs it, the seeded admin logging in, and each tile of the main menu opening its screen.</summary>
    public class StartTests
    {
        // Tile of ucMainMenu → Name of the screen it puts in pnlMain (이미지 opens nothing until an X-ray program is set).
        static readonly string[][] Tiles =
        {
            new[] { "barDesk", "DeskMain" }, new[] { "barApp", "AppTimeMain" }, new[] { "barTX", "ChartMain" }, new[] { "barVisit", "VisitMain" },
            new[] { "barGalreria", "GalreriaMain" }, new[] { "barLX", "CraftMain" }, new[] { "barDocument", "ChartMain" }, new[] { "barOralExam", "OralExamMain" },
            new[] { "barCRM", "CrmMain" }, new[] { "barEDI", "EdiMain" }, new[] { "barREX", "REXMenu" }, new[] { "barSetting", "JXMenuMain" }, new[] { "tileBarItem1", "CustomerSql" },
        };

        [Fact]
        public void LogsInAndEveryTileOpensItsScreen()
        {
            var errors = new List<string>();
            var shown = new List<string>();
            var messages = new List<string>();
            bool folders = false;
            var thread = new Thread(() =>
            {
                // Mono marshals every thread's posts through one control made on the first thread that used Windows Forms (an
                // earlier test's); the program has only its UI thread, so that control is made here, where the login worker's end goes.
                var marshal = new Control();
                marshal.CreateControl();
                // The null-conditional makes this a no-op on a runtime without that private field.
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                // Installed before Main is built, so the login BackgroundWorker's completion is
                // posted back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                ThreadExceptionEventHandler onError = (s, e) => errors.Add(e.Exception.ToString());
                Application.ThreadException += onError;
                var main = new Main(true);
                // Main is built here, not by Program's entry point, so its static m_Main is set by
                // hand.
                typeof(Main).Assembly.GetType("iProCloud.Program").GetField("m_Main", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, main);
                var login = typeof(Main).GetField("loginBackgroundWorker", BindingFlags.NonPublic | BindingFlags.Instance);
                var timer = new System.Windows.Forms.Timer { Interval = 500 };
                // A step of -1 means no tile has been clicked yet, and ticks caps the wait at 120
                // ticks, about a minute at 500 ms.
                int step = -1, ticks = 0;
                Control menu = null, panel = null;
                timer.Tick += (s, e) =>
                {
                    // Main itself and hidden forms are skipped, leaving only dialogs and popups.
                    var forms = Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible && f.TopLevel).ToList();
                    var dialog = forms.FirstOrDefault(f => f.Name == "LoginForm");
                    if (dialog != null)
                    {
                        dialog.Controls.Find("txtID", true)[0].Text = "admin";
                        dialog.Controls.Find("txtPassword", true)[0].Text = "admin1234";
                        ((Button)dialog.Controls.Find("btnLogin", true)[0]).PerformClick();
                        return;
                    }
                    // Closing them keeps a modal message from blocking the next click, and their
                    // text feeds the failure message.
                    forms.ForEach(f => { messages.Add(f.Name + ": " + f.Text); f.Close(); });   // a message of the screen just opened
                    var worker = (System.ComponentModel.BackgroundWorker)login.GetValue(main);
                    // A null or busy worker means the login is still running, so the tick waits.
                    if (++ticks > 120 || worker == null || worker.IsBusy)
                    {
                        // On timeout, closing main ends Application.Run, and the final assertion
                        // then fails with this message.
                        if (ticks > 120) { messages.Add("no login: " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name + "/" + f.Visible)) + " worker " + worker?.IsBusy); timer.Stop(); main.Close(); }
                        return;
                    }
                    if (menu == null) { menu = main.Controls.Find("ucMainMenu1", true)[0]; panel = main.Controls.Find("pnlMain", true)[0]; }
                    if (step < 0) folders = System.IO.Directory.Exists(welroRen.VariableMgr.Ftp.localSaveTempDir) && welroRen.VariableMgr.CID.MessagePopUpUseFlag != null;
                    // Records the screen left by the previous tick's click, so the tick after step
                    // 0 records barDesk's screen.
                    if (step >= 0) shown.Add(string.Join(",", panel.Controls.Cast<Control>().Select(c => c.Name)));
                    // Once the thirteenth screen is recorded, step equals Tiles.Length and the
                    // form closes.
                    if (++step == Tiles.Length) { timer.Stop(); main.Close(); return; }
                    var tile = (DevExpress.XtraEditors.TileItem)menu.GetType().GetField(Tiles[step][0], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
                    // A failing click is recorded instead of thrown, so the remaining tiles still
                    // run.
                    try { tile.PerformItemClick(); } catch (Exception ex) { errors.Add(Tiles[step][0] + ": " + ex); }
                };
                timer.Start();
                Application.Run(main);
                Application.ThreadException -= onError;
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // The lists are filled on the UI thread, so they are read only after it ends.
            thread.Join();
            Assert.Empty(errors);
            Assert.True(folders, "the login makes the work folders and reads this PC's caller-ID settings");
            Assert.True(Tiles.Select(t => t[1]).SequenceEqual(shown), string.Join(" | ", shown) + " / messages: " + string.Join(" | ", messages));
        }
    }
}
