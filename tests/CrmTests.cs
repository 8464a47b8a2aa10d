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
        // 설정 › CRM › 고객신문고 대상: the staff ticked there are the only ones the VOC popup offers as 대상 (the popup's list
        // reads the choice from the first rule's row, Seq 1 신환, while that rule is in use).
        [Fact]
        public void VocTargetIsChosenStaff()
        {
            string doctor = "T" + new Random().Next(100000, 999999);
            string[] seq1 = DeskTests.One("SELECT CONCAT(IFNULL(Doctors, ''), '|', Valid) FROM CrmSetting WHERE Seq = 1;").Split('|');
            var offered = new List<string>();
            try
            {
                DeskTests.Run("INSERT INTO Doctor (DoctorID, Name, Valid, WorkFlag, Gubun) VALUES (@p0, @p0, 'Y', '1', '3'); UPDATE CrmSetting SET Doctors = '', Valid = 'Y' WHERE Seq = 1;", doctor);
                OnSta(() =>
                {
                    using (var choice = new CRM.CRMSetting.CreateCrmManagerChoice { ManagerType = CRM.CRMSetting.ManagerType.DocTarget })
                    {
                        choice.Show();
                        foreach (DataRow row in ((DataTable)F<DevExpress.XtraGrid.GridControl>(choice, "grdManager").DataSource).Rows)
                            row["UseYN"] = row["DoctorID"].ToString() == doctor;
                        choice.Save();
                    }
                    using (var voc = new CRM.CreateCustomerOpinionPopUp())
                    {
                        voc.Show();
                        offered.AddRange(F<iProControl.ucCombo>(voc, "cboDoctor").mFillData.Rows.Cast<DataRow>().Select(r => r["Code"].ToString()));
                    }
                });
                Assert.Equal(new[] { doctor }, offered);
            }
            finally
            {
                DeskTests.Run("DELETE FROM Doctor WHERE DoctorID = @p0; UPDATE Doctor SET DocTargetYN = NULL; DELETE FROM ManagerSort WHERE Gubun = 'DocTarget';", doctor);
                DeskTests.Run("UPDATE CrmSetting SET Doctors = @p0, Valid = @p1 WHERE Seq = 1;", seq1[0], seq1[1]);
            }
        }

        // CRM 대상 자동조회 › 미확인 lists the targets not yet confirmed (ConfirmYN ""), and 미확인 on a recall takes its contact back.
        [Fact]
        public void UnconfirmedTargets()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            int listed = -1;
            try
            {
                DeskTests.Run("INSERT INTO Recall (ID, RecallDate, Valid, Contact) VALUES (@p0, '20991231', 'Y', 'Y');", id);
                string recall = DeskTests.One("SELECT RecallID FROM Recall WHERE ID = @p0;", id);
                OnSta(() =>
                {
                    var crm = new CRM.CreateCRMMain { Size = new System.Drawing.Size(1240, 760) };
                    crm.CreateControl();
                    Main.SelectPatientInfo = new Model.PatientInfo { ID = id };   // the rows' patient is the one selected
                    var rows = new List<CRM.CrmAutoQuery> { new CRM.CrmAutoQuery { Gubun = "리콜", ID = id, ConfirmYN = "", Chk = "True", DataKey = recall } };
                    F<DevExpress.XtraGrid.GridControl>(crm, "grdAutoSearch").DataSource = rows;
                    F<RadioButton>(crm, "rdoConfirmN").Checked = true;
                    listed = F<DevExpress.XtraGrid.Views.Grid.GridView>(crm, "grdAutoSearchView").RowCount;
                    Call(crm, "ConfirmResult", "미확인", DeskTests.Today, "0001", rows);
                });
                Assert.Equal(1, listed);
                Assert.Equal("N", DeskTests.One("SELECT Contact FROM Recall WHERE ID = @p0;", id));
            }
            finally { DeskTests.Run("DELETE FROM Recall WHERE ID = @p0;", id); }
        }

        // 해피콜 등록: the 시행예정일 (WriteDate) follows the category picked, by its period (here 1개월 후).
        [Fact]
        public void HappyCallDateFollowsCategory()
        {
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DateTime date = DateTime.MinValue;
            try
            {
                DeskTests.Run("INSERT INTO HappyCallGubun (GubunName, Dw, Term, DisSeq, Valid) VALUES (@p0, 'M', 1, 999, 'Y');", name);
                string code = DeskTests.One("SELECT HappyCallGubun FROM HappyCallGubun WHERE GubunName = @p0;", name);
                OnSta(() =>
                {
                    using (var call = new CRM.CreateHappyCallPopUp(name))
                    {
                        call.Show();
                        F<iProControl.ucCombo>(call, "cboGubun").DTSetComboCode(code);
                        date = F<DevExpress.XtraEditors.DateEdit>(call, "dteWriteDate").DateTime;
                    }
                });
                Assert.Equal(DateTime.Today.AddMonths(1), date);
            }
            finally { DeskTests.Run("DELETE FROM HappyCallGubun WHERE GubunName = @p0;", name); }
        }

        // 고객신문고 › 처리 of checked entries: each keeps its own 지시 (the popup's 지시 box is locked and empty there).
        [Fact]
        public void VocResultKeepsIndication()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                DeskTests.Run("INSERT INTO HappyCall (ID, WriteDate, Gubun, VocDesc, Indication, Confirm, Valid) VALUES (@p0, '20991231', 'V', '대기', '안내 강화', 'N', 'Y');", id);
                string seq = DeskTests.One("SELECT Seq FROM HappyCall WHERE ID = @p0;", id);
                OnSta(() =>
                {
                    using (var voc = new CRM.CreateCustomerOpinionPopUp(new[] { seq }, true))
                    {
                        voc.Show();
                        F<Control>(voc, "memResult").Text = "안내함";
                        F<DevExpress.XtraEditors.SimpleButton>(voc, "btnSave").PerformClick();
                    }
                });
                Assert.Equal("안내함/안내 강화", DeskTests.One("SELECT CONCAT(Result, '/', Indication) FROM HappyCall WHERE ID = @p0;", id));
            }
            finally { DeskTests.Run("DELETE FROM HappyCall WHERE ID = @p0;", id); }
        }

        // CRM patient history › 전체: of a patient's HappyCall rows, the VOC one is 신문고 and the CRM 확인 record (Gubun A) is left out.
        [Fact]
        public void HistoryLeavesOutCrmChecks()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            DataTable all = null;
            try
            {
                DeskTests.Run("INSERT INTO HappyCall (ID, WriteDate, Gubun, Confirm, Valid) VALUES (@p0, @p1, 'V', 'N', 'Y'), (@p0, @p1, 'A', 'Y', 'Y');", id, DeskTests.Today);
                OnSta(() =>
                {
                    var strip = new iProControl.CrmControl.ucCrmPatientInfo { PatientID = id };
                    Call(strip, "getAll");
                    all = (DataTable)F<DevExpress.XtraGrid.GridControl>(strip, "grdAll").DataSource;
                });
                Assert.Equal("신문고", string.Join(",", all.Rows.Cast<DataRow>().Select(r => r["Gubun"])));
            }
            finally { DeskTests.Run("DELETE FROM HappyCall WHERE ID = @p0;", id); }
        }

        // 문자 전송 목록 › 삭제: a message still waiting in the queue is taken out of it, not only off the list.
        [Fact]
        public void QueuedSmsDeleted()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                DeskTests.Run("INSERT INTO Msg_Queue (Msg_Type, DstAddr, CallBack, Text, Request_Time, Opt_ID, Stat, FileCnt) VALUES ('1', '01012345678', '0212345678', 'x', NOW(), @p0, '0', 0);", id);
                string key = DeskTests.One("SELECT MSeq FROM Msg_Queue WHERE Opt_ID = @p0;", id);
                OnSta(() =>
                {
                    using (var list = new SMS.CreateSMSSendList())
                    {
                        list.Show();
                        ((DataTable)F<DevExpress.XtraGrid.GridControl>(list, "grdSMS").DataSource).Select("TranKey = " + key).Single()["Chk"] = "True";
                        list.ListRemove();
                    }
                });
                Assert.Equal("0", DeskTests.One("SELECT COUNT(*) FROM Msg_Queue WHERE Opt_ID = @p0;", id));
            }
            finally { DeskTests.Run("DELETE FROM Msg_Queue WHERE Opt_ID = @p0; DELETE FROM Msg_Result WHERE Opt_ID = @p0;", id); }
        }

        // 해피콜 for a patient who already has a happy call: the window opens on that history, ready for a new one.
        [Fact]
        public void HappyCallOpensOnHistory()
        {
            string id = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            try
            {
                DeskTests.Run("INSERT INTO HappyCallGubun (GUBUNNAME, Valid, Dw, Term) VALUES (@p0, 'Y', 'D', 7);" +
                    "INSERT INTO HappyCall (Valid, WriteDate, Gubun, ID, HappyCallGubun, Confirm) SELECT 'Y', '20240101', 'H', @p0, HappyCallGubun, 'N' FROM HappyCallGubun WHERE GUBUNNAME = @p0;", id);
                int rows = -1;
                OnSta(() =>
                {
                    using (var call = new CRM.CreateHappyCallPopUp(id))
                    {
                        call.CreateControl();
                        Call(call, "CreateHappyCallPopUp_Load", call, EventArgs.Empty);
                        rows = ((DataTable)F<DevExpress.XtraGrid.GridControl>(call, "grdHistory").DataSource).Rows.Count;
                    }
                });
                Assert.Equal(1, rows);
            }
            finally { DeskTests.Run("DELETE FROM HappyCall WHERE ID = @p0; DELETE FROM HappyCallGubun WHERE GUBUNNAME = @p0;", id); }
        }

        // 상용구 구분: the first kind of an empty list comes after the lists' blank row (DisSeq 0), so 자주쓰는 문구 opens unfiltered.
        [Fact]
        public void FirstPhraseKindAfterBlank()
        {
            string kind = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Func<string, int> add = name => new DBService_SMS().ExecuteNonQuery("SMSGubunSave", "A", new List<MySqlParameter> { new MySqlParameter("@iUserID", "tests"),
                new MySqlParameter("@iSystemID", "RX"), new MySqlParameter("@iCodeKind", kind), new MySqlParameter("@iCode", ""), new MySqlParameter("@iCodeName", name) });
            try
            {
                add("예약");
                add("수납");
                Assert.Equal("1,2", DeskTests.One("SELECT GROUP_CONCAT(DisSeq ORDER BY Code) FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = @p0", kind));
            }
            finally { DeskTests.Run("DELETE FROM EtcCode WHERE CodeKind = @p0;", kind); }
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
                // 설정 › CRM › 자동조회 as it opens lists every kind of rule, the deleted one no more
                OnSta(() =>
                {
                    using (var frame = new CRM.CRMSetting.CreateCrmSettingFrame("CrmSetting"))
                        Assert.Empty(((DataTable)F<DevExpress.XtraGrid.GridControl>(frame.Controls.OfType<CRM.CRMSetting.CreateCrmSetting>().Single(), "grdCrmSetting").DataSource)
                            .Select("Title = '" + title + "'"));
                });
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

        // CRM main: the category strip shows its tiles side by side, 전체 to 예약 in view, and a click on 예약 filters the target list.
        [Fact]
        public void CrmCategoryStripShowsItsTiles()
        {
            var crm = new CRM.CreateCRMMain();
            GridTests.OnScreen(() => GridTests.Host(crm), f =>
            {
                var strip = F<DevExpress.XtraGrid.GridControl>(crm, "grdSum");
                var tile = GridTests.All(strip).Single(c => c.Visible && c.Text.Split('\n')[0] == "예약");
                Assert.True(strip.ClientRectangle.Contains(strip.RectangleToClient(tile.RectangleToScreen(tile.ClientRectangle))));
                GridTests.Click(tile, new System.Drawing.Point(5, 5));
                Assert.Contains("예약", F<DevExpress.XtraGrid.Views.Grid.GridView>(crm, "grdAutoSearchView").ActiveFilterString);
                return true;
            });
        }
    }
}
