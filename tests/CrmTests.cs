using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iProCloud.DBService;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>CRM and SMS settings: rules, recalls, the daily target list and the settings screens, through their own handlers.</summary>
    public class CrmTests
    {
        // Runs a screen on an STA thread; message boxes that it opens are closed and their text kept.
        internal static List<string> OnSta(Action a)
        {
            var shown = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        shown.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                };
                timer.Start();
                try { a(); } catch (Exception ex) { error = ex; } finally { timer.Stop(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("on the screen", error);
            return shown;
        }

        const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        // A field or a method of the screen, declared in its class or in a base class.
        internal static T F<T>(object o, string name)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetField(name, Own) is FieldInfo f) return (T)f.GetValue(o);
        }

        static object Call(object o, string method, params object[] args)
        {
            for (var t = o.GetType(); ; t = t.BaseType)
                if (t.GetMethod(method, Own) is MethodInfo m) return m.Invoke(o, args);
        }

        // 일일 대상자: a "3 days before" new-patient rule lists the patients registered 3 days before the apply date, with
        // their weekday; the patient history strip below the list shows its tabs.
        [Fact]
        public void DailyTargetsOfDaysBefore()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                DeskTests.Run("INSERT INTO Patient (ID, Name, Valid, AddDate) VALUES (@p0, @p0, 'Y', '2026-12-14 10:00:00');", id);
                OnSta(() =>
                {
                    var crm = new CRM.CreateCRMMain { Size = new System.Drawing.Size(1240, 760) };
                    crm.CreateControl();
                    var date = F<iProControl.ComControl.ucSearchDate2>(crm, "ucApplyDate");
                    date.FromDate = date.ToDate = new DateTime(2026, 12, 17);
                    var setting = typeof(CRM.CreateCRMMain).Assembly.GetType("iProCloud.CRM.CrmSetting");
                    var rule = Activator.CreateInstance(setting);
                    foreach (var kv in new Dictionary<string, object> { { "Type", "A" }, { "Gubun", "New" }, { "Days", 3 }, { "Seq", 1 } })
                        setting.GetProperty(kv.Key).SetValue(rule, kv.Value);
                    var list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(setting));
                    list.Add(rule);
                    typeof(CRM.CreateCRMMain).GetField("crmSettings", Own).SetValue(crm, list);
                    Call(crm, "BgWorker_DoWork", null, new System.ComponentModel.DoWorkEventArgs(false));
                    var found = ((System.Collections.IEnumerable)F<object>(crm, "crmAutoQueries"))
                        .Cast<object>().Where(q => (string)q.GetType().GetProperty("ID").GetValue(q) == id).ToList();
                    Assert.Single(found);
                    Assert.StartsWith("2026-12-14(월)", (string)found[0].GetType().GetProperty("Remark").GetValue(found[0]));
                    var history = F<Control>(crm, "ucCrmPatientInfo1");
                    Assert.True(F<Control>(history, "tabGroup").Width > 0, "history tabs have width");
                });
            }
            finally { DeskTests.Run("DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // 자동전송 설정: the page builds (its image-path buttons) and its save button stores a per-trigger message.
        [Fact]
        public void AutoSendMessageSaved()
        {
            string subject = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                var shown = OnSta(() =>
                {
                    var page = new SMS.Setting.CreateSMSAutoSendSetting();
                    page.Show();
                    F<Control>(page, "txtMsgSubject").Text = subject;
                    F<Control>(page, "mmoComments").Text = "<이름>님 내일 예약입니다";
                    F<Control>(page, "cboSendTimeTOTHH").Text = "10";
                    F<Control>(page, "cboSendTimeTOTMM").Text = "00";
                    F<Control>(page, "txtSenderNo").Text = "0212345678";
                    F<DevExpress.XtraEditors.SimpleButton>(page, "btnSave").PerformClick();
                    page.Dispose();
                });
                Assert.True(DeskTests.One("SELECT COUNT(*) FROM SMSMsgNew WHERE MsgSubject = @p0;", subject) == "1", string.Join(" | ", shown));
                Assert.Equal("<이름>님 내일 예약입니다/1000", DeskTests.One("SELECT CONCAT(Comments, '/', SendTimeTOT) FROM SMSMsgNew WHERE MsgSubject = @p0 AND Valid = 'Y';", subject));
            }
            finally { DeskTests.Run("DELETE FROM SMSMsgNew WHERE MsgSubject = @p0;", subject); }
        }

        // 자동전송 설정: a message picked in the list and changed is saved over itself by 수정 (the pick left no row focused,
        // so it was added again or refused as a repeated subject), and the list names its kind (EtcCode RX/D06).
        [Fact]
        public void AutoSendMessageEdited()
        {
            string subject = "t" + Guid.NewGuid().ToString("N").Substring(0, 10), kind = null;
            try
            {
                var shown = OnSta(() =>
                {
                    // The list's click handler tests where the mouse pointer is (a column header loads no row), so the page opens clear of it.
                    var page = new SMS.Setting.CreateSMSAutoSendSetting { StartPosition = FormStartPosition.Manual, Location = Cursor.Position + new System.Drawing.Size(10, 10) };
                    page.Show();
                    F<Control>(page, "txtMsgSubject").Text = subject;
                    F<Control>(page, "mmoComments").Text = "<이름>님 내일 예약입니다";
                    F<Control>(page, "cboSendTimeTOTHH").Text = "10";
                    F<Control>(page, "cboSendTimeTOTMM").Text = "00";
                    F<Control>(page, "txtSenderNo").Text = "0212345678";
                    F<DevExpress.XtraEditors.SimpleButton>(page, "btnSave").PerformClick();
                    var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(page, "grdSearchView");
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => $"{view.GetRowCellValue(i, "MsgSubject")}" == subject);
                    Call(page, "grdSearchView_Click", null, null);
                    kind = $"{view.GetFocusedRowCellValue("MsgGubunNm")}";
                    F<Control>(page, "mmoComments").Text = "<이름>님 모레 예약입니다";
                    F<DevExpress.XtraEditors.SimpleButton>(page, "btnAlter").PerformClick();
                    page.Dispose();
                });
                Assert.True(DeskTests.One("SELECT CONCAT(COUNT(*), '/', MAX(Comments)) FROM SMSMsgNew WHERE MsgSubject = @p0;", subject) == "1/<이름>님 모레 예약입니다", string.Join(" | ", shown));
                Assert.Equal("예약", kind);
            }
            finally { DeskTests.Run("DELETE FROM SMSMsgNew WHERE MsgSubject = @p0;", subject); }
        }

        // 웹접수 › 접수 후 문자 자동전송 사용: the page opened for it saves the after-reception message (009, TermType V) from the
        // clinic's number at once, on the 예약/접수/수납후 tab, the only one it leaves enabled.
        [Fact]
        public void AfterReceptionMessageSaved()
        {
            string tel = DeskTests.One("SELECT IFNULL(MAX(TelNo), '') FROM Clinic;");
            DeskTests.Run("UPDATE Clinic SET TelNo = '02-1234-5678';");
            try
            {
                var shown = OnSta(() => new SMS.Setting.CreateSMSAutoSendSetting(true, "").Dispose());
                Assert.True(DeskTests.One("SELECT COUNT(*) FROM SMSMsgNew WHERE MsgGubun = '009' AND TermType = 'V' AND Valid = 'Y' AND SendTelNo = '0212345678';") == "1",
                    string.Join(" | ", shown));
            }
            finally
            {
                DeskTests.Run("UPDATE Clinic SET TelNo = @p0;", tel);
                DeskTests.Run("DELETE FROM SMSMsgNew WHERE MsgGubun = '009' AND TermType = 'V';");
            }
        }

        // 설정 › 웹접수 › 알림톡 템플릿 and SMS › 알림톡 템플릿: its buttons (신규, 검수 요청, ...) lie inside the window, not pushed below it.
        [Fact]
        public void TemplateButtonsInsideWindow()
        {
            var outside = new List<string>();
            OnSta(() =>
            {
                foreach (Form template in new Form[] { new JX.CreateKMsgTemplate(true), new SMS.CreateKMsgTemplate() })
                using (template)
                {
                    template.Show();
                    foreach (string name in new[] { "btnNew", "btnSave", "btnModify", "btnDelete", "btnFavWord", "btnAutoSend", "btnAlimTalk" })
                    {
                        var button = F<DevExpress.XtraEditors.SimpleButton>(template, name);
                        if (!button.Parent.ClientRectangle.Contains(button.Bounds)) outside.Add(template.GetType().Namespace + " " + name + " " + button.Bounds);
                    }
                }
            });
            Assert.Empty(outside);
        }

        // 자동전송 설정 ▲/▼: two automatic messages trade their places (tag C of the page's DB page).
        [Fact]
        public void AutoSendMessagesReordered()
        {
            string a = "t" + Guid.NewGuid().ToString("N").Substring(0, 10), b = a + "b";
            try
            {
                DeskTests.Run("INSERT INTO SMSMsgNew (MsgID, MsgGubun, Valid, DisSeq) VALUES (@p0, '001', 'Y', 901), (@p1, '002', 'Y', 902);", a, b);
                int r = new DBService_SMS().ExecuteNonQuery("CreateSMSAutoSendSetting", "C", new List<MySqlParameter> {
                    new MySqlParameter("@iMsgID", b), new MySqlParameter("@iPreMsgID", a), new MySqlParameter("@iUserID", "tests") });
                Assert.Equal(1, r);
                Assert.Equal("902/901", DeskTests.One("SELECT CONCAT((SELECT DisSeq FROM SMSMsgNew WHERE MsgID = @p0), '/', (SELECT DisSeq FROM SMSMsgNew WHERE MsgID = @p1));", a, b));
            }
            finally { DeskTests.Run("DELETE FROM SMSMsgNew WHERE MsgID IN (@p0, @p1);", a, b); }
        }

        // 설정 › CRM › 자동조회 opens the auto-query page (리콜 opens recall settings), and saving it where no rule row is
        // changed says so rather than "수정되었습니다".
        [Fact]
        public void CrmSettingFrameOpensItsPage()
        {
            var shown = OnSta(() =>
            {
                using (var frame = new CRM.CRMSetting.CreateCrmSettingFrame("Recall"))
                    Assert.Contains(frame.Controls.Cast<Control>(), c => c is CRM.CRMSetting.CreateRecallSetting);
                using (var frame = new CRM.CRMSetting.CreateCrmSettingFrame("CrmSetting"))
                {
                    var page = frame.Controls.OfType<CRM.CRMSetting.CreateCrmSetting>().Single();
                    DeskTests.Run("UPDATE CrmSetting SET Gubun = CONCAT('x', Gubun) WHERE Type = 'A';");
                    try { page.mfnCrmSave(); }
                    finally { DeskTests.Run("UPDATE CrmSetting SET Gubun = SUBSTRING(Gubun, 2) WHERE Type = 'A';"); }
                }
            });
            Assert.Contains(shown, t => t.Contains(welroRen.VariableMgr.Message.MESSAGE_ERRSVAE));
        }

        // 수신거부 번호: a patient's number added to the list refuses texts, and taken off it receives them again.
        [Fact]
        public void RejectNumberAddedAndRemoved()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string phone = "010-" + new Random().Next(1000, 9999) + "-" + new Random().Next(1000, 9999);
            try
            {
                DeskTests.Run("INSERT INTO Patient (ID, Name, Valid, CellPhone, AutoSmsSend) VALUES (@p0, @p0, 'Y', @p1, 'Y');", id, phone);
                var states = new List<string>();
                OnSta(() =>
                {
                    var list = new SMS.CreateSmsRejectList();
                    list.Show();
                    var numbers = F<DevExpress.XtraEditors.ListBoxControl>(list, "lstRejectNumber");
                    F<Control>(list, "txtNumber").Text = phone.Replace("-", "");
                    F<DevExpress.XtraEditors.SimpleButton>(list, "btnAdd").PerformClick();
                    states.Add(DeskTests.One("SELECT AutoSmsSend FROM Patient WHERE ID = @p0;", id));
                    int i = Enumerable.Range(0, numbers.ItemCount).Where(n => numbers.GetItemText(n).StartsWith(phone)).DefaultIfEmpty(-1).First();
                    Assert.True(i >= 0, "the number is listed");
                    numbers.SelectedIndex = i;
                    F<DevExpress.XtraEditors.SimpleButton>(list, "btnDelete").PerformClick();
                    states.Add(DeskTests.One("SELECT AutoSmsSend FROM Patient WHERE ID = @p0;", id));
                    list.Dispose();
                });
                Assert.Equal(new[] { "N", "Y" }, states);
            }
            finally { DeskTests.Run("DELETE FROM Patient WHERE ID = @p0;", id); }
        }

        // 문자 전송: the message's length is counted in the Korean code page, 2 bytes a Hangul letter; past 88 bytes it goes as an LMS.
        [Fact]
        public void SmsLengthInKoreanBytes()
        {
            var counts = new List<string>();
            OnSta(() =>
            {
                using (var sms = new SMS.CreateSendSMS(""))
                    foreach (string text in new[] { "안녕하세요", new string('가', 45) })
                    {
                        F<DevExpress.XtraEditors.MemoEdit>(sms, "mmoComments").Text = text;
                        Call(sms, "mmoComments_KeyUp", null, null);
                        counts.Add(F<DevExpress.XtraEditors.TextEdit>(sms, "txtByte").Text);
                    }
            });
            Assert.Equal(new[] { "10/88", "90/2000" }, counts);
        }

        // 고객신문고: the handler (처리자) of a VOC is chosen among the CRM staff, as the VOC list filters its handlers; with no
        // CRM 담당자 chosen in 설정, every working staff member is one.
        [Fact]
        public void VocHandlerIsCrmStaff()
        {
            string doctor = "T" + new Random().Next(100000, 999999);
            try
            {
                DeskTests.Run("INSERT INTO Doctor (DoctorID, Name, Valid, WorkFlag) VALUES (@p0, @p0, 'Y', '1');", doctor);   // as 사용자관리 adds one
                string chosen = null;
                OnSta(() =>
                {
                    var voc = new CRM.CreateCustomerOpinionPopUp();
                    voc.CreateControl();
                    Call(voc, "CreateHappyCallPopUp_Load", voc, EventArgs.Empty);
                    var handler = F<iProControl.ucCombo>(voc, "cboConfirmID");
                    handler.DTSetComboCode(doctor);
                    chosen = handler.SearchCode;
                    voc.Dispose();
                });
                Assert.Equal(doctor, chosen);
            }
            finally { DeskTests.Run("DELETE FROM Doctor WHERE DoctorID = @p0;", doctor); }
        }
        [Fact]
        public void AppRuleRoundTrip()
        {
            string title = "t" + Guid.NewGuid().ToString("N");
            // the rule's filter, as the screen serialises it (treatment kind and a to-do text)
            string filter = JsonConvert.SerializeObject(new[] { new { Name = "TreatmentKind", Value = "01" },
                new { Name = "Todo", Value = "임플란트 2차 수술 후 실밥 제거 및 소독 예정, 오전 내원 희망" } });
            // DBCRMSetting is internal to the program: called by reflection
            var crm = Activator.CreateInstance(typeof(DBService_RX).Assembly.GetType("iProCloud.DBService.DBCRMSetting"));
            var args = new[] { typeof(string), typeof(string), typeof(List<MySqlParameter>) };
            Func<string, List<MySqlParameter>, int> save = (tag, ps) => (int)crm.GetType().GetMethod("ExecuteNonQuery", args).Invoke(crm, new object[] { "CreateCrmSetting", tag, ps });
            Func<DataTable> load = () => (DataTable)crm.GetType().GetMethod("ExecuteData", args).Invoke(crm, new object[] { "CreateCrmSetting", "Q",
                new List<MySqlParameter> { new MySqlParameter("@iGubun", "App"), new MySqlParameter("@iType", "U") } });
            try
            {
                Assert.Equal(1, save("S", new List<MySqlParameter> {
                    new MySqlParameter("@iGubun", "App"), new MySqlParameter("@iType", "U"), new MySqlParameter("@iFlag", "N"),
                    new MySqlParameter("@iTitle", title), new MySqlParameter("@iToday", "N"), new MySqlParameter("@iDays", -3),
                    new MySqlParameter("@iDoctor", "D1"), new MySqlParameter("@iFilter", filter), new MySqlParameter("@iUserID", "tests") }));
                DataRow r = load().Select("Title = '" + title + "'")[0];
                Assert.Equal(filter, r["Filter"].ToString());
                Assert.Equal(-3, Convert.ToInt32(r["Days"]));

                save("D", new List<MySqlParameter> { new MySqlParameter("@iSeq", r["Seq"].ToString()), new MySqlParameter("@iUserID", "tests") });
                Assert.Empty(load().Select("Title = '" + title + "'"));
            }
            finally { DeskTests.Run("DELETE FROM CrmSetting WHERE Title = @p0;", title); }
        }

        // A recall as CreateRecallPopUp saves it (tag S, one parameter array a date) and lists it (tag Q):
        // the text-message choice of the popup holds for one patient; for several, each patient's own setting.
        [Theory]
        [InlineData(1, "Y")]
        [InlineData(2, "N")]
        public void RecallSavedAndListed(int count, string sms)
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var crm = Activator.CreateInstance(typeof(DBService_RX).Assembly.GetType("iProCloud.DBService.DBCRMSetting"));
            var rows = new System.Collections.ArrayList { new[] {
                new MySqlParameter("@iID", id), new MySqlParameter("@iDocID", "D1"), new MySqlParameter("@iChair", "1"),
                new MySqlParameter("@iNurse", ""), new MySqlParameter("@iInsert", "tests"), new MySqlParameter("@iType", "01"),
                new MySqlParameter("@iRecallDate", "20991231"), new MySqlParameter("@iRecallTime", "10:00"), new MySqlParameter("@iDuration", "30"),
                new MySqlParameter("@iColor", "-1"), new MySqlParameter("@iTodo", "스케일링"), new MySqlParameter("@iUserID", "tests"),
                new MySqlParameter("@iCrmInput", "0"), new MySqlParameter("@iSmsAuto", "Y"), new MySqlParameter("@iCount", count) } };
            try
            {
                DeskTests.Run("INSERT INTO Patient (ID, AutoSmsSend) VALUES (@p0, 'N');", id);
                Assert.Equal(1, (int)crm.GetType().GetMethod("ExecuteNonQuery", new[] { typeof(string), typeof(string), typeof(System.Collections.ArrayList) })
                    .Invoke(crm, new object[] { "CreateRecallPopUp", "S", rows }));
                DataTable r = (DataTable)crm.GetType().GetMethod("ExecuteData").Invoke(crm, new object[] { "CreateRecallPopUp", "Q",
                    new List<MySqlParameter> { new MySqlParameter("@iID", id) } });
                Assert.Equal("2099-12-31/스케일링/" + sms, r.Rows[0]["RecallDate"] + "/" + r.Rows[0]["Todo"] + "/" + r.Rows[0]["SmsSendYN"]);
            }
            finally { DeskTests.Run("DELETE FROM Recall WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id); }
        }
    }
}
