using velbeVex;
using Xunit;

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
    }
}
