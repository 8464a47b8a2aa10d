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

        /// <summary>Shows the form, runs <paramref name="act"/> once it is up, closes it; returns the texts of the dialogs it raised.
        /// A dialog goes first to <paramref name="dialog"/> (a user filling it in) and is closed if still open.</summary>
        internal static List<string> Run(Func<Form> open, Action<Form> act, Action<Form> dialog = null)
        {
            var messages = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += onError;
                Form form = null;
                var busy = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && f.Modal && !busy.Contains(f)).ToList())
                    {
                        busy.Add(f);
                        messages.Add(string.Join(" ", Texts(f)));
                        try { dialog?.Invoke(f); } catch (Exception ex) { error = error ?? ex; }
                        if (!f.IsDisposed && f.Visible) f.Close();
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

        /// <summary>What the login sets and the screens read: the seeded admin (doctor 0001, the default doctor), this PC's MAC address
        /// (work log) and the admin's receipt rights.</summary>
        internal static void LoggedIn()
        {
            var login = typeof(Main).Assembly.GetType("iProCloud.Model.LoginInfo");
            foreach (var v in new[] { new object[] { "LoginID", "admin" }, new object[] { "UserID", "0001" }, new object[] { "DefaultID", "0001" }, new object[] { "Gubun", 0 } })
                login.GetProperty((string)v[0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, v[1]);
            typeof(Main).GetField("MacNo", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Util.Common.getMacAddress());
            welroRen.VariableMgr.ReceiptAuthor.Insert = welroRen.VariableMgr.ReceiptAuthor.Update = true;
        }

        internal static T Get<T>(this Form f, string name)
        {
            for (var t = f.GetType(); t != null; t = t.BaseType)
            {
                var field = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(f);
            }
            throw new MissingFieldException(f.GetType().Name, name);
        }

        /// <summary>Fills the boxes of a one-row settings screen (JX.CreateFieldSetting) and presses 저장.</summary>
        internal static void SaveFields(this Form f, params string[] fieldValues)
        {
            var boxes = f.Get<Dictionary<string, DevExpress.XtraEditors.TextEdit>>("Fields");
            for (int i = 0; i < fieldValues.Length; i += 2) boxes[fieldValues[i]].Text = fieldValues[i + 1];
            f.Press("btnSave");
        }

        /// <summary>A handler or method of the form, as its control would call it.</summary>
        internal static object Call(this Form f, string method, params object[] args) =>
            f.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(f, args);

        internal static void Press(this Form f, string button) => f.Get<DevExpress.XtraEditors.SimpleButton>(button).PerformClick();
    }

    /// <summary>The settings windows of the 설정 menu: each saves what the code that runs on it reads.</summary>
    public class SettingsTests
    {
        // 설정 › 사용자관리: 신규 and a save with the licence number filled in ask for nothing; the staff member is kept with it and
        // with the 구분 picked from its list (a pick list keeps its code when the user moves on).
        [Fact]
        public void UserNewAndSave()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Screen.LoggedIn();
            try
            {
                var seen = Screen.Run(() => new JX.CreateUser(), f =>
                {
                    f.Press("btnNew");
                    f.Get<DevExpress.XtraEditors.TextEdit>("txtName").Text = name;
                    var gubun = f.Get<iProControl.ucCombo>("cboGubun");
                    gubun.Controls[0].Controls[0].Focus();   // 구분: 치과위생사 picked from its list, then on to 면허번호
                    gubun.DTSetComboCode("3");
                    f.Get<DevExpress.XtraEditors.TextEdit>("TxtLicenseNo").Controls[0].Focus();
                    f.Get<DevExpress.XtraEditors.TextEdit>("TxtLicenseNo").Text = "12345";
                    f.Press("btnAdd");
                    f.Press("btnNew");
                });
                Assert.DoesNotContain(seen, m => m.Contains("면허번호"));
                Assert.Equal("12345 3", One("SELECT CONCAT(LicenseNo, ' ', Gubun) FROM Doctor WHERE Name = @p0", name));
            }
            finally { Run("DELETE FROM Doctor WHERE Name = @p0;", name); }
        }

        // 설정 › 데스크 › CRM등급, opened alone as the menu opens it: its 저장 keeps the point rules and 닫기 closes it.
        [Fact]
        public void CrmPointSavedAndClosed()
        {
            Screen.LoggedIn();
            bool closed = false;
            try
            {
                Screen.Run(() => new CRM.CRMSetting.CreateCrmPoint(), f =>
                {
                    f.Get<DevExpress.XtraEditors.SpinEdit>("spnPerPoint").Value = 7;
                    f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "저장").PerformClick();
                    f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "닫기").PerformClick();
                    closed = !f.Visible;
                });
                Assert.True(closed);
                Assert.Equal("7", One("SELECT PerPoint FROM crmpoint"));
            }
            finally { Run("DELETE FROM crmpoint;"); }
        }

        // 설정 › 개인정보 보호 › 실태점검표: the checklist form the program ships is saved where the user names.
        [Fact]
        public void PrivacyChecklistSaved()
        {
            Screen.LoggedIn();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            try
            {
                Screen.Run(() => GridTests.Host(new JX.JXMenu()), f => LabTests.Field<ToolStripMenuItem>(f.Controls[0], "개인정보보호실태점검표ToolStripMenuItem").PerformClick(), save =>
                {
                    GridTests.All(save).OfType<ComboBox>().First(c => c.Text.StartsWith("수탁업체")).Text = file;
                    GridTests.All(save).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                Assert.StartsWith("%PDF", System.IO.File.ReadAllText(file));
            }
            finally { System.IO.File.Delete(file); }
        }

        // 설정 › 수납자 (and the other staff lists): the ticked staff are kept after 저장 and shown ticked again.
        [Fact]
        public void StaffListKeepsTicks()
        {
            Screen.LoggedIn();
            string kept = null;
            try
            {
                var seen = Screen.Run(() => new JX.CreateManagerChoice("R"), f =>
                {
                    f.Get<iProControl.ComControl.ICheckBox>("chkUse").Checked = true;
                    // a click on the staff member's 수납자 box, as the user ticks it
                    var grid = f.Get<DevExpress.XtraGrid.GridControl>("grdManager").Controls.OfType<DataGridView>().First();
                    int col = grid.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "ReceiptYN").Index;
                    typeof(DataGridView).GetMethod("OnCellMouseClick", Screen.All).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(col, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                    f.Press("btnAdd");
                });
                Screen.Run(() => new JX.CreateManagerChoice("R"), f =>
                    kept = f.Get<DevExpress.XtraGrid.Views.Grid.GridView>("grdManagerView").GetRowCellValue(0, "ReceiptYN").ToString());
                Assert.Equal("Y", kept);
                Assert.Equal("Y", One("SELECT ReceiptYN FROM Doctor WHERE DoctorID = '0001'"));
            }
            finally
            {
                Run("UPDATE Doctor SET ReceiptYN = 'N' WHERE DoctorID = '0001';");
                Run("UPDATE managersetting SET UseYn = 'N' WHERE Manager = 'ReceiptYN';");
            }
        }

        // 설정 › 카드 단말기: this PC's Koces IC reader and receipt printing as 상세수납 checks them, and the PC it pays through.
        [Fact]
        public void CardTerminal()
        {
            Screen.LoggedIn();
            string mac = Util.Common.getMacAddress() ?? "";
            try
            {
                for (int i = 0; i < 2; i++)
                    Screen.Run(() => new JX.CreateCreditCardSetting(), f => f.SaveFields("UseYN", "Y", "Gubun", "I", "COMPort", "3", "PrintNew", "Y",
                        "PrintGubun", "P", "PrintCnt", "2", "CreditMacNo", "0A0B0C0D0E0F", "DeviceUseYN", "Y", "SignPad", "KSP-9020", "SignPadUseYN", "Y"));
                bool ic = (bool)typeof(Receipt.CreateDetailReceipt).GetMethod("KocesICCheck", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { false, "" });
                Assert.True(ic);
                Assert.Equal("2 Y P 2", string.Join(" ", welroRen.VariableMgr.KocesDeviceInfo.COMPort, welroRen.VariableMgr.KocesDeviceInfo.PrintNew,
                    welroRen.VariableMgr.KocesDeviceInfo.PrintGubun, welroRen.VariableMgr.KocesDeviceInfo.PrintCnt));
                Assert.Equal("0A0B0C0D0E0F", One("SELECT CreditMacNo FROM CreditRemote WHERE MacNo = @p0", mac));
                Assert.Equal("1 KSP-9020", One("SELECT CONCAT(COUNT(*), ' ', MAX(SignPad)) FROM CreditDeviceSetting2 WHERE SignPadUseYN = 'Y'"));
            }
            finally
            {
                Run("DELETE FROM CreditIcSetting WHERE MacAddress = @p0;", mac);
                Run("DELETE FROM CreditICSetting3 WHERE MacAddress = @p0;", mac);
                Run("DELETE FROM CreditRemote WHERE MacNo = @p0;", mac);
                Run("DELETE FROM CreditDeviceSetting2;");
            }
        }

        // 설정 › 실손보험청구간소화설정: this PC becomes the one the login starts the claim agent on; 네이버/카카오예약: the IDs the booking code reads.
        [Fact]
        public void ClaimAgentAndBookingIds()
        {
            Screen.LoggedIn();
            string mac = Util.Common.getMacAddress() ?? "";
            try
            {
                Screen.Run(() => new JX.CreateKidaSetting(), f => f.SaveFields("UseYN", "Y"));
                Assert.Equal("1", One("SELECT COUNT(*) FROM etccode WHERE systemid = 'JX' AND codekind = 'E03' AND code = '001' AND CodeName = @p0", mac));
                Screen.Run(() => new iProCloudAPI.CreateRxApiSetting(), f => f.SaveFields("KakaoPartnerID", "P100", "NaverBusinessID", "N200"));
                Assert.Equal("P100 N200", One("SELECT CONCAT(KakaoPartnerID, ' ', NaverBusinessID) FROM Clinic"));
                Assert.True(Util.Common.isApiInfo);
            }
            finally
            {
                Run("DELETE FROM EtcCode WHERE SystemID = 'JX' AND CodeKind = 'E03';");
                Run("UPDATE Clinic SET KakaoPartnerID = NULL, NaverBusinessID = NULL;");
                welroRen.VariableMgr.ClinicInfo.gKakaoPartnerID = welroRen.VariableMgr.ClinicInfo.gNaverBusinessID = "";
            }
        }

        // 설정 › 병원 정보 › 병원정보: 저장 with another 팩스 keeps the clinic's kind, which the fees are priced by (it went out empty).
        [Fact]
        public void ClinicKeepsItsKind()
        {
            Screen.LoggedIn();
            try
            {
                Screen.Run(() => new JX.CreateClinic(), f => f.SaveFields("Fax", "02-000-0000"));
                Assert.Equal("0 02-000-0000", One("SELECT CONCAT(ClinicKind, ' ', Fax) FROM Clinic"));
            }
            finally { Run("UPDATE Clinic SET ClinicKind = '0', Fax = '';"); }
        }

        // 설정 › 예약 › 예약 출력: the frame shows the appointment print settings with the items the printout reads (not the recall settings).
        [Fact]
        public void AppointmentPrintSettings()
        {
            Screen.LoggedIn();
            Screen.Run(() => new CRM.CRMSetting.CreateCrmSettingFrame("AppPrint"), f =>
            {
                var page = f.Controls.OfType<RXPopUp.CreateAppPrintSetting>().Single();
                Assert.Equal(8, page.Get<System.Data.DataTable>("mItems").Rows.Count);
            });
        }

        // 데스크설정 › 차트출력설정: the tick 아래방향으로 출력 is kept by 저장, and 미리보기 builds the chart print.
        [Fact]
        public void ChartPrintKeepsItsDirection()
        {
            Screen.LoggedIn();
            try
            {
                Screen.Run(() => new RX.RXSetting.CreateChartPrint(), f =>
                {
                    f.Get<DevExpress.XtraEditors.CheckEdit>("chkBottom").Checked = true;
                    f.Call("btnExport_Click", null, EventArgs.Empty);
                    f.Call("btnPreview_Click", null, EventArgs.Empty);
                    Application.OpenForms.Cast<Form>().Single(x => x.Text == "Preview").Close();
                });
                Screen.Run(() => new RX.RXSetting.CreateChartPrint(), f => Assert.True(f.Get<DevExpress.XtraEditors.CheckEdit>("chkBottom").Checked));
            }
            finally { Run("DELETE FROM PatientPrintSetting WHERE Label = 'Setting'; DELETE FROM PatientPrintSettingPreview;"); }
        }

        // 설정 › 연동 설정 › 웹접수: with no settings saved yet, a visit purpose added before the first 저장 is kept by it.
        [Fact]
        public void VisitPurposeBeforeFirstSave()
        {
            Screen.LoggedIn();
            Run("DELETE FROM VisitAppSetting;");
            try
            {
                Screen.Run(() => new JX.CreateVisitAppSetting(), f =>
                {
                    f.Get<RadioButton>("rdoUseY").Checked = true;
                    f.Get<TextBox>("txtText").Text = "임플란트 상담";
                    f.Get<Button>("btnAdd").PerformClick();
                    f.Get<Button>("btnSave").PerformClick();
                });
                Assert.Equal("임플란트 상담", One("SELECT VisitPurpose FROM VisitAppSetting"));
            }
            finally { Run("DELETE FROM VisitAppSetting;"); }
        }

        // 설정 › 휴일등록: a public holiday (SundayYn 'Y', kept as yyyyMMdd) deleted stays listed as deleted, and 복구 takes it back.
        [Fact]
        public void HolidayDeletedAndRestored()
        {
            Screen.LoggedIn();
            var states = new List<string>();
            try
            {
                Run("INSERT INTO Holiday (HolDate, HolName, SundayYN, Valid, HolTemp) VALUES ('20991225', 'T', 'Y', 'Y', 'N');");
                Screen.Run(() => new JX.CreateHoliday(), f =>
                {
                    f.Get<DevExpress.XtraEditors.SpinEdit>("spnYear").Value = 2099;
                    var grid = f.Get<DataGridView>("grdHoliday");
                    Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().Single(r => $"{r.Cells["HolDate"].Value}" == "2099-12-25");
                    foreach (string button in new[] { "btnDelete", "btnRecovery" })
                    {
                        grid.CurrentCell = row().Cells[0];
                        f.Press(button);
                        states.Add(row().Cells["Valid"].Value + "/" + One("SELECT Valid FROM Holiday WHERE HolDate = '20991225'"));
                    }
                });
                Assert.Equal(new[] { "N/N", "Y/Y" }, states);
            }
            finally { Run("DELETE FROM Holiday WHERE HolDate = '20991225';"); }
        }

        // 설정 › 보험 › 묶음버튼: a 대분류 tab, a 중분류 in it and a button in that, each through its own menu, then the button's details saved.
        [Fact]
        public void BundleButtons()
        {
            string name = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Screen.LoggedIn();
            try
            {
                Screen.Run(() => new GALRERIA.CreateGalreriaBundleConfig(), f =>
                {
                    f.Get<iProControl.ComControl.ucDefaultDoctorCombo>("ucDefaultDoctorCombo1").DTSetComboDoctor("Default");   // the shared set
                    var tabs = f.Get<DevExpress.XtraTab.XtraTabControl>("tabBundle");
                    f.Call("tabBundle_MouseClick", tabs, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    f.Press("btnAdd");   // 대분류 추가
                    tabs.SelectedTabPage = tabs.TabPages.Cast<DevExpress.XtraTab.XtraTabPage>().Single(p => p.Text == name);
                    f.Call("tabBundle_MouseClick", tabs, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    f.Get<ToolStripMenuItem>("LargeItem_BtnAdd").PerformClick();   // 중분류 추가
                    f.Call("UcGalreriaButtonGroup_GalreriaTitleClick_Event", One("SELECT GroupID FROM BundleGroupCode WHERE GroupName = @p0 AND GroupDiv = '2'", name + "M"), true);
                    f.Get<ToolStripMenuItem>("MiddleItem_BtnAdd").PerformClick();   // 버튼 추가
                    var button = new iProControl.GalreriaControl.GalreriaButton { GroupID = int.Parse(One("SELECT GroupID FROM BundleGroupCode WHERE GroupName = @p0", name + "B")), GroupName = name + "B" };
                    f.Call("GalreRia_Bundle1_GalreriaBundleClick_Event", button, false);
                    f.Get<DevExpress.XtraEditors.MemoEdit>("memToolTip").Text = "툴팁";
                    f.Press("btnSave");
                }, d =>
                {
                    var title = d.Controls.Find("txtBtnTitle", true).FirstOrDefault();
                    if (title == null) return;
                    title.Text = name + (d.Text.Contains("대분류") ? "" : d.Text.Contains("중분류") ? "M" : "B");
                    ((DevExpress.XtraEditors.SimpleButton)d.Controls.Find("btnCloseSave", true)[0]).PerformClick();
                });
                Assert.Equal("1", One("SELECT GroupDiv FROM BundleGroupCode WHERE GroupName = @p0", name));
                Assert.Equal("툴팁", One("SELECT t.ToolTip FROM BundleTreat t JOIN BundleGroupCode g ON g.GroupID = t.GroupID WHERE g.GroupName = @p0", name + "B"));
            }
            finally
            {
                Run("DELETE t FROM BundleTreat t JOIN BundleGroupCode g ON g.GroupID = t.GroupID WHERE g.GroupName LIKE @p0;", name + "%");
                Run("DELETE FROM BundleGroupCode WHERE GroupName LIKE @p0;", name + "%");
            }
        }

        // 설정 › 전자차트 › 트리용어: a term's ADA entries are listed by their names and codes (the list's columns named no field,
        // so its rows stood blank).
        [Fact]
        public void TreeTermAdaListNamed()
        {
            string tab = "200000000000000000009921", term = "200000000000000000009922";
            Run("INSERT INTO txtree (GroupName, groupid, DoctorID, uppergroupid, Valid, Sort, TreatKind) VALUES ('ADA탭', @p0, '0001', '200000000000000000000000', 'Y', 1, '2000'), ('ADA용어', @p1, '0001', @p0, 'Y', 1, '2000');" +
                "INSERT INTO txtreetreat (doctorid, TXKey, GROUPID, TreatKind, TXName, Valid) VALUES ('0001', '2000009922', @p1, '2000', 'ADA용어', 'Y');" +
                "INSERT INTO txtreetreatsub (DetailTXKey, TXName, Valid, GroupId, DoctorID, TxKey, TreatKind, Sort) VALUES ('6000009921', '근관확대', 'Y', @p1, '0001', '2000009922', '6000', 1), ('6000009922', '근관충전', 'Y', @p1, '0001', '2000009922', '6000', 2);", tab, term);
            try
            {
                var shown = new List<string>();
                LabTests.Screen(() => new TX.CreateTxTree { TreatDoctor = "0001" }, f =>   // the tree loads in a background worker, whose end comes back through this thread
                {
                    f.Get<DevExpress.XtraEditors.TileControl>("tileControl1").Groups[0].Items.Cast<DevExpress.XtraEditors.TileItem>().Single(i => i.Name == tab).PerformItemClick();
                    LabTests.Pump(() => !f.Get<System.ComponentModel.BackgroundWorker>("backgroundWorker").IsBusy);
                    var tree = f.Get<DevExpress.XtraTreeList.TreeList>("TreeTxTreat");
                    LabTests.Pump(() => tree.FindNodeByKeyID(term) != null);
                    tree.FocusedNode = tree.FindNodeByKeyID(term);
                    foreach (DataGridViewRow row in GridTests.Rows(f.Get<DevExpress.XtraGrid.GridControl>("grdAdaList")).Rows)
                        shown.Add(string.Join(" ", row.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Take(2).Select(c => c.FormattedValue)));
                });
                Assert.Equal(new[] { "근관확대 6000009921", "근관충전 6000009922" }, shown);
            }
            finally
            {
                Run("DELETE FROM txtreetreatsub WHERE TxKey = '2000009922'; DELETE FROM txtreetreat WHERE TXKey = '2000009922'; DELETE FROM txtree WHERE groupid IN (@p0, @p1);", tab, term);
            }
        }
    }
}
