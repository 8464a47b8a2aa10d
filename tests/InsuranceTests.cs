using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using velbeVex;
using Xunit;
using static iProCloud.Tests.ClaimTests;
using static iProCloud.Tests.DeskTests;

namespace iProCloud.Tests
{
    /// <summary>The self-pay share as the claim screen sets CalcSelfFee up and calls it.</summary>
    public class InsuranceTests
    {
        // uninsured pays all (cut to 10 won); medical aid type 9 pays nothing; B014 pays 30%; a low-income adult after 2024-07 pays 90% (cut to 100 won)
        [Theory]
        [InlineData("0", "", "N", 20, 12345, 12340)]
        [InlineData("9", "", "N", 20, 12345, 0)]
        [InlineData("1", "B014", "N", 20, 12345, 3700)]
        [InlineData("1", "", "Y", 40, 12345, 11100)]
        public void SelfFeeByKind(string union, string selfPay, string sbdn, int age, int total, int fee)
        {
            CalcSelfFee.UnionType = union;
            CalcSelfFee.SelfPayGubun = selfPay;
            CalcSelfFee.sbdnDifcYn = sbdn;
            CalcSelfFee.Age = age;
            CalcSelfFee.TotalMoney = total;
            CalcSelfFee.TreatDate = "20250102";
            CalcSelfFee.DprtYn = "N";
            CalcSelfFee.QlfRestrictCd = "";
            CalcSelfFee.VetType = "";
            CalcSelfFee.VetDutyDiv = "";
            CalcSelfFee.DutyInjury = "";
            CalcSelfFee.PCode = "";
            CalcSelfFee.PNote = "";
            CalcSelfFee.DentSum = CalcSelfFee.DentSum2 = CalcSelfFee.ImpSum = 0;
            Assert.Equal(fee, CalcSelfFee.mfnCalcSelfFee());
        }

        static readonly string Day = "19" + new Random().Next(10, 99) + "0410";

        // A patient with one insurance day: a first-visit fee under diagnosis K021 and a filling.
        static string Treated(int dayId)
        {
            string id = "i" + Guid.NewGuid().ToString("N").Substring(0, 7);
            Run("INSERT INTO Patient (ID, ChartID, Name, BirthDate, Valid) VALUES (@p0, @p1, '보험기록', '19800101', 'Y');" +
                "INSERT INTO GalreriaTreatDay (ID, TreatDate, Valid, GalreriaDayId, UnionType, Confirm, TotalTreatFee, SelfFee, UnionFee, NonInsuranceAmount, NightTreatTime) VALUES (@p0, @p2, 'Y', @p3, '1', 'N', 20000, 6000, 14000, 0, '');" +
                "INSERT INTO GalreriaTreatNum (GalreriaDayID, GalreriaTreatId, Valid, DCode, DiseaseKind, DName, DoctorID, TreatNote) VALUES (@p3, @p3, 'Y', 'K021', '1', '상아질우식', '0001', '');" +
                "INSERT INTO GalreriaTreatDetail (GalreriaDayID, GalreriaTreatID, Valid, ItemsCode, ItemsName, InsuranceDiv, MediPayDiv, Count, Days, OneTimeMediDose, Price)" +
                "  VALUES (@p3, @p3, 'Y', 'AA154', '초진진찰료', 7, 1, 1, 1, 1, 16000), (@p3, @p3, 'Y', 'U0010', '충전', 1, 1, 1, 1, 1, 4000);", id, id.Substring(1), Day, dayId);
            return id;
        }

        static void Drop(string id, int dayId) =>
            Run("DELETE FROM GalreriaTreatDetail WHERE GalreriaDayID = @p1; DELETE FROM GalreriaTreatNum WHERE GalreriaDayID = @p1; DELETE FROM GalreriaTreatDay WHERE ID = @p0; DELETE FROM Patient WHERE ID = @p0;", id, dayId);

        // 보험 조회: a patient's day opens with its diagnosis row and its items, in their order.
        [Fact]
        public void RecordDetailOfADay()
        {
            int dayId = 870000 + new Random().Next(1, 9999);
            string id = Treated(dayId);
            try
            {
                OnSta(() =>
                {
                    var f = new GALRERIA.ReadGalreriaTreatment();
                    var dates = Field<iProControl.ComControl.ucSearchDate>(f, "ucSearchDate1");
                    Field<DevExpress.XtraEditors.DateEdit>(dates, "DteStart").DateTime = Field<DevExpress.XtraEditors.DateEdit>(dates, "DteEnd").DateTime = DateTime.ParseExact(Day, "yyyyMMdd", null);
                    var list = new DataTable();
                    list.Columns.Add("ID");
                    list.Rows.Add(id);
                    // the list's focus would also tell the main window of the patient; there is none here
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grdTreatListView");
                    var handler = typeof(GALRERIA.ReadGalreriaTreatment).GetMethod("grdTreatListView_FocusedRowChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    view.FocusedRowChanged -= (DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler)Delegate.CreateDelegate(typeof(DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler), f, handler);
                    Field<DevExpress.XtraGrid.GridControl>(f, "grdTreatList").DataSource = list;
                    Call(f, "getDetail", false);
                    var rows = (System.Collections.IEnumerable)Field<DevExpress.XtraGrid.GridControl>(f, "grdDetail").DataSource;
                    Assert.Equal(new[] { "상병:[주] 상아질우식(K021)", "진료내역:초진진찰료", ":충전" },
                        rows.Cast<GALRERIA.GalreriaDetailList>().Select(r => r.Gubun + ":" + r.ItemsName));
                });
            }
            finally { Drop(id, dayId); }
        }

        // 청구자료점검 from the main menu: 재조회 checks the day in the date box.
        [Fact]
        public void ChargeCheckReloadsTheDay()
        {
            int dayId = 870000 + new Random().Next(1, 9999);
            string id = Treated(dayId);
            try
            {
                OnSta(() =>
                {
                    var f = new GALRERIA.ReadGalreriaChargeCheck();
                    f.Show();
                    Field<System.Windows.Forms.DateTimePicker>(f, "dteVisit").Value = DateTime.ParseExact(Day, "yyyyMMdd", null);
                    Call(f, "btnReLoad_Click", null, EventArgs.Empty);
                    Assert.Contains(Field<DataSet>(f, "mdsAll").Tables[1].AsEnumerable(), r => r["GalreriaDayID"].ToString() == dayId.ToString());
                    f.Close();
                });
            }
            finally { Drop(id, dayId); }
        }

        // 처방전: opening it starts the DUR agent (the stand-in where the code starts it), which keeps its process number.
        [Fact]
        public void PrescriptionStartsTheDurAgent()
        {
            string pidFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "IHiraDur.pid");
            Func<int> agent = () => System.IO.File.Exists(pidFile) && System.IO.File.Exists("/proc/" + System.IO.File.ReadAllText(pidFile).Trim() + "/cmdline")
                ? int.Parse(System.IO.File.ReadAllText(pidFile).Trim()) : 0;
            int before = agent();
            try
            {
                OnSta(() => Call(new GALRERIAPopUp.CreatePrescription(DateTime.Today.ToString("yyyyMMdd"), "N", "0001"), "CreatePrescription_Load", null, EventArgs.Empty));
                for (int i = 0; i < 50 && agent() == 0; i++) System.Threading.Thread.Sleep(100);
                Assert.NotEqual(0, agent());
            }
            finally
            {
                if (before == 0 && agent() != 0) Process.GetProcessById(agent()).Kill();
            }
        }
    }
}
