using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iProCloud.DBService;
using iProCloud.LX;
using iProCloud.Model;
using MySql.Data.MySqlClient;
using Xunit;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>A lab order as CreateCraft saves it (page CreateCraft: CN the number, SM the order, SD each item), lists it (Q) and opens it.</summary>
    public class LabTests
    {
        static readonly DBCraft Db = new DBCraft();
        static List<MySqlParameter> Ps(string names, Func<string, object> v) => names.Split(' ').Select(n => new MySqlParameter("@i" + n, v(n) ?? "")).ToList();

        // A patient, two labs (the second is the one the tests pick) and an item; the ids all end in the test's own id.
        static string[] Setup(string id)
        {
            Run("INSERT INTO Patient (ID, Name, ChartID, BirthDate, Gender, Valid) VALUES (@p0, @p0, @p0, '1980-01-01', 'M', 'Y');" +
                "INSERT INTO CraftArticlePrice (CraftArticleID, CraftArticleName, Valid) VALUES (@p0, 'PFM', 'Y'), (CONCAT(@p0, '2'), 'Zirconia', 'Y');" +
                "INSERT INTO MaterialCompany (Name, CompanyType, Valid, Note) VALUES (CONCAT('A', @p0), 1, 'Y', @p0), (CONCAT('B', @p0), 1, 'Y', @p0);", id);
            return new[] { One("SELECT MIN(CompanyCode) FROM MaterialCompany WHERE Note = @p0", id), One("SELECT MAX(CompanyCode) FROM MaterialCompany WHERE Note = @p0", id) };
        }

        static void Drop(string id) =>
            Run("DELETE FROM CraftArticle WHERE CSeq IN (SELECT Seq FROM Craft WHERE ID = @p0); DELETE FROM Craft WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;" +
                "DELETE FROM CraftArticlePrice WHERE CraftArticleID IN (@p0, CONCAT(@p0, '2')); DELETE FROM MaterialCompany WHERE Note = @p0;", id);

        // An order of two items at lab, dated day, for treatment key txKey with the images given; returns its number.
        static string Save(string id, string day, string lab, int txKey, string images)
        {
            string no = day + Db.ExecuteData("CreateCraft", "CN", Ps("Today", n => day + "%")).Rows[0][0];
            int seq = Db.ExecuteInsertReturnID("CreateCraft", "SM", Ps("CraftNo IOFlag ID PatientName DoctorID DoctorName NurseId CraftCenter Gubun Type IssueDate SendDate AppointmentDate ReqTime Valid AddID TXKey AddXray",
                n => n == "CraftNo" ? no : n == "ID" ? id : n == "CraftCenter" ? lab : n == "Valid" ? "Y" : n == "IssueDate" ? day : n == "TXKey" ? (object)txKey : n == "AddXray" ? images : null));
            for (int i = 1; i <= 2; i++)
                Assert.Equal(1, Db.ExecuteNonQuery("CreateCraft", "SD", Ps("CSeq NumSeq DetailNo CraftArticleID Count UnitPrice GoldQuantity GoldUnitPrice GoldID GoldQuantity2 GoldUpDate TrialCnt RemakeCnt ReceiveDate " +
                    "TreatDate Remark CraftEtcDesc CaptureFile AnnoFile ShadeType1 ShadeType2 ShadeType3 PonticType LayerType Tooth1 Tooth2 Tooth3 Tooth4 Valid AddID",
                    n => n == "CSeq" ? seq : n == "NumSeq" ? 1 : n == "DetailNo" ? i : n == "CraftArticleID" ? (object)(i == 1 ? id : id + "2") : n == "Tooth1" ? "16" : n == "Valid" ? "Y" : null)));
            return no;
        }

        static string NewId() => "t" + Guid.NewGuid().ToString("N").Substring(0, 9);

        [Fact]
        public void OrderSavedAndListed()
        {
            string day = "2" + new Random().Next(100, 999) + "0615", id = NewId();
            try
            {
                string lab = Setup(id)[0], no = Save(id, day, lab, 7, "a.jpg|b.jpg");

                // the next order that day takes the next number; the list shows the order once, with its last item and its images
                Assert.Equal(day + "00001/00002", no + "/" + Db.ExecuteData("CreateCraft", "CN", Ps("Today", n => day + "%")).Rows[0][0]);
                var r = Db.ExecuteData("CreateCraft", "Q", Ps("PatientID", n => id)).Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(no + "/Zirconia/16/a.jpg|b.jpg", r["craftNo"] + "/" + r["Craft"] + "/" + r["Tooths"] + "/" + r["AddImage"]);
            }
            finally { Drop(id); }
        }

        // 기공 › 신규: the lab picked in the combo stays picked when the user leaves the combo, so 저장 has its code.
        [Fact]
        public void PickedLabStaysPicked()
        {
            string id = NewId();
            try
            {
                string lab = Setup(id)[1];
                Screen(() => new CreateCraft { PatientInfo = new PatientInfo(id), TXKey = 0 }, f =>
                {
                    var combo = Field<iProControl.ucCombo>(f, "cboCompany");
                    Pump(() => combo.SearchCode != "");
                    var list = Field<DevExpress.XtraEditors.LookUpEdit>(combo, "cboList");
                    list.ItemIndex = ((System.Data.DataTable)list.Properties.DataSource).Rows.Cast<System.Data.DataRow>().ToList().FindIndex(r => r["CompanyCode"].ToString() == lab);
                    Call(combo, "cboList_Leave", list, EventArgs.Empty);
                    Assert.Equal(lab, combo.SearchCode);
                });
            }
            finally { Drop(id); }
        }

        // 기공 › an order of the list opens by its treatment key, with its number and lab, and the picture of a file added
        // to it (from the local copy of the image server's file; its path had backslashes, which GDI+ does not read); its order
        // sheet prints the item's title and both articles (the label grows to its lines).
        [Fact]
        public void OrderOpensByItsTreatmentKey()
        {
            string day = "2" + new Random().Next(100, 999) + "0615", id = NewId(), image = day + "120000000_" + id + ".jpg";
            string year = System.IO.Path.Combine(welroRen.VariableMgr.Ftp.localScanTempDir ?? "", "SCAN", day.Substring(0, 4)), copy = System.IO.Path.Combine(year, day.Substring(4, 2), day.Substring(6, 2));
            System.IO.Directory.CreateDirectory(copy);
            using (var picture = new System.Drawing.Bitmap(8, 8)) picture.Save(System.IO.Path.Combine(copy, image), System.Drawing.Imaging.ImageFormat.Jpeg);
            try
            {
                string lab = Setup(id)[1], no = Save(id, day, lab, 424242, image);
                Screen(() => { var patient = new PatientInfo(); patient.SearchPatient(id); return new CreateCraft { PatientInfo = patient, TXKey = 424242 }; }, f =>
                {
                    Pump(() => Field<Control>(f, "txtChartId").Text != "");
                    Assert.Equal(no + "/" + lab, Field<Control>(f, "txtChartId").Text + "/" + Field<iProControl.ucCombo>(f, "cboCompany").SearchCode);
                    Assert.IsAssignableFrom<System.Drawing.Image>(Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdXrayListView").GetRowCellValue(0, "Thumb"));
                    var sheet = new Report.PrintCraftArticle { CraftData = Field<object[]>(f, "BtnData"), CraftDetailData = Field<object[]>(f, "BtnDetailData") };
                    sheet.StartPrint();
                    sheet.CreateDocument();
                    var items = Field<System.Collections.IEnumerable>(sheet.Pages[0], "Items").Cast<object>();
                    var craft = items.Single(i => (i.GetType().GetField("Text").GetValue(i) as string ?? "").Contains("Zirconia"));
                    Assert.True(((System.Drawing.RectangleF)craft.GetType().GetField("Bounds").GetValue(craft)).Height > 3 * 12.5f, "the item's text is cut to one line");
                });
            }
            finally { Drop(id); System.IO.Directory.Delete(year, true); }
        }

        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);

        // Lets the screen's own message work (background workers' ends, posted events) run until done() or 20 s.
        internal static void Pump(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); !done() && DateTime.Now < end; Thread.Sleep(20)) Application.DoEvents();
            Assert.True(done(), "the screen did not get there");
        }

        // Shows the form on an STA thread of its own (made inside make) and runs check on it there; its exceptions come back here.
        internal static void Screen<T>(Func<T> make, Action<T> check) where T : Form => Sta(() =>
        {
            using (T f = make())
            {
                f.Show();
                Application.DoEvents();
                check(f);
                f.Close();
            }
        });

        // As StartTests: Mono posts every thread's work through one control, so it is made on this thread.
        internal static void Sta(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                var marshal = new Control();
                marshal.CreateControl();
                typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, marshal);
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { body(); } catch (Exception e) { error = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
        }
    }
}
