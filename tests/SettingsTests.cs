using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>A screen opened as its menu opens it, on an STA thread with a message loop; the dialogs it raises are closed and kept.</summary>
    internal static class Screen
    {
        internal const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Shows the form, runs <paramref name="act"/> once it is up, closes it; returns the texts of the dialogs it raised.</summary>
        internal static List<string> Run(Func<Form> open, Action<Form> act)
        {
            var messages = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                Form form = null;
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && f.Modal).ToList())
                    {
                        messages.Add(string.Join(" ", Texts(f)));
                        f.Close();
                    }
                };
                timer.Start();
                try
                {
                    form = open();
                    form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
                    {
                        try { act(form); } catch (Exception ex) { error = error ?? ex; }
                        form.Close();
                    }));
                    Application.Run(form);
                }
                catch (Exception ex) { error = error ?? ex; }
                timer.Stop();
                Application.ThreadException -= onError;
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("in the screen: " + error, error);
            return messages;
        }

        static IEnumerable<string> Texts(Control c) =>
            new[] { c.Text }.Concat(c.Controls.Cast<Control>().SelectMany(Texts)).Where(t => !string.IsNullOrWhiteSpace(t));

        /// <summary>What the login sets and the screens' saves read: this PC's MAC address (work log) and the admin's receipt rights.</summary>
        internal static void LoggedIn()
        {
            typeof(Main).GetField("MacNo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Util.Common.getMacAddress());
            welroRen.VariableMgr.ReceiptAuthor.Insert = welroRen.VariableMgr.ReceiptAuthor.Update = true;
        }

        internal static T Get<T>(this Form f, string name) => (T)f.GetType().GetField(name, All).GetValue(f);

        /// <summary>A handler or method of the form, as its control would call it.</summary>
        internal static object Call(this Form f, string method, params object[] args) =>
            f.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(f, args);

        internal static void Press(this Form f, string button) => f.Get<DevExpress.XtraEditors.SimpleButton>(button).PerformClick();
    }

    /// <summary>The settings windows of the 설정 menu: each saves what the code that runs on it reads.</summary>
    public class SettingsTests
    {
    }
}
