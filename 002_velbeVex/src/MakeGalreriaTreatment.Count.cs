/*
 * Helpers of the treatment-entry partial class that read the mdtTreatItems rows of the current
 * ledger number mstrNum and derive quantities from tooth lists. Tooth numbers are two characters:
 * a quadrant digit, then a position digit. The jaw, region and root counts skip entries of any
 * other length. mfnCheckXrayCount sets shot rows to the film count and then refreshes prices.
 */
using System;
using System.Data;
using System.Linq;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
    {
        // 현재 장부번호(Num)에 같은 코드가 이미 있는지
        private bool CheckCodeData(string astrCode)
        {
            // ItemsCode must match exactly; any one matching row gives true.
            return mdtTreatItems.Select("Num = '" + mstrNum + "' AND ItemsCode = '" + astrCode + "'").Length > 0;
        }

        // 현재 장부번호의 필름(G9101, G9501) 수량
        private double mfnCheckXRayCount(string astrCode)
        {
            object objCnt = mdtTreatItems.Compute("SUM(Count)", "Num = '" + mstrNum + "' AND ItemsCode = '" + astrCode + "'");
            // Compute returns DBNull when no row matches, and its ToString is empty, so that case
            // gives 0.
            return objCnt.ToString().Equals("") ? 0 : Convert.ToDouble(objCnt);
        }

        // 필름이 바뀌면 같은 장부번호의 촬영(G003, GB03) 횟수를 필름 수량에 맞춤
        private void mfnCheckXrayCount()
        {
            // G9101 is checked first. G9501 is used only when no G9101 row exists, and with
            // neither present the shot counts are left untouched.
            string strFilm = CheckCodeData("G9101") ? "G9101" : (CheckCodeData("G9501") ? "G9501" : "");
            if (strFilm.Equals("")) return;

            double dblCnt = mfnCheckXRayCount(strFilm);
            foreach (DataRow dr in mdtTreatItems.Select("Num = '" + mstrNum + "' AND (ItemsCode LIKE 'G003%' OR ItemsCode LIKE 'GB03%')"))
            {
                // Rows that already equal the film count are skipped, so their AUD mark stays as
                // it is.
                if (Convert.ToDouble(dr["Count"]) == dblCnt) continue;
                dr["Count"] = dblCnt;
                // Example: UnitPrice 10000 × count 2 × Days 1 gives Price 20000.
                dr["Price"] = Convert.ToInt32(Convert.ToInt32(dr["UnitPrice"]) * dblCnt * Convert.ToInt32(dr["Days"]));
                // A row marked A keeps that mark; any other row becomes U.
                if (!dr["AUD"].ToString().Equals("A")) dr["AUD"] = "U";
            }
            // Called once after the loop, not once per changed row.
            mfnDisplayPrice(false);
        }

        private static bool mfnIsUpper(string astrTooth)
        {
            // Quadrants 1, 2, 5 and 6 count as upper. Only the first character is read, so the
            // caller must pass a non-empty tooth.
            return "1256".Contains(astrTooth.Substring(0, 1));
        }

        // 상하악 구분: 치아가 있는 악의 수
        private double mfnCheckPartU2232(string[] astrToothArray)
        {
            var teeth = astrToothArray.Where(t => t.Length == 2);
            // Gives 0, 1 or 2. For example, {"11","36"} has an upper and a lower tooth and gives
            // 2, while {"11","21"} gives 1.
            return (teeth.Any(t => mfnIsUpper(t)) ? 1 : 0) + (teeth.Any(t => !mfnIsUpper(t)) ? 1 : 0);
        }

        // 1/3악 부위 수: 악마다 우측 구치부, 전치부(1~3번), 좌측 구치부
        private double mfnCheckEtcPart(string[] astrToothArray)
        {
            // Each tooth maps to a jaw (U or L) plus A for positions 1–3, otherwise R for
            // quadrants 1, 4, 5 and 8, or L. Example: 11, 13, 16, 26 map to UA, UA, UR, UL, giving
            // 3 distinct regions.
            return astrToothArray.Where(t => t.Length == 2)
                .Select(t => (mfnIsUpper(t) ? "U" : "L") + ("123".Contains(t.Substring(1, 1)) ? "A" : "1458".Contains(t.Substring(0, 1)) ? "R" : "L"))
                .Distinct().Count();
        }

        // 악당 50%(한 악 0.5, 전악 1), 러버댐(U0140)은 악당 1회
        private double mfnCheckHalf(string[] astrToothArray, string astrCode)
        {
            double dblJaw = mfnCheckPartU2232(astrToothArray);
            // With teeth in both jaws, U0140 gives 2 and other codes give 1. With one jaw they
            // give 1 and 0.5.
            return astrCode.StartsWith("U0140") ? dblJaw : dblJaw * 0.5;
        }

        // 치근 수: 대구치 3, 상악 제1소구치 2, 유구치 3, 그 외 1
        private double mfnCheckRootXray(string[] astrToothArray, string astrCode)
        {
            double dblRoot = 0;
            foreach (string strTooth in astrToothArray.Where(t => t.Length == 2))
            {
                char q = strTooth[0], n = strTooth[1];
                // In quadrants 5–8, positions 4 and 5 count 3 and the rest count 1. Elsewhere,
                // position 6 or higher counts 3, and position 4 in quadrants 1 or 2 counts 2.
                // Example: 16, 14, 34, 55 gives 3+2+1+3 = 9.
                if ("5678".IndexOf(q) >= 0) dblRoot += (n == '4' || n == '5') ? 3 : 1;
                else if (n >= '6') dblRoot += 3;
                else if (n == '4' && (q == '1' || q == '2')) dblRoot += 2;
                else dblRoot += 1;
            }
            return dblRoot;
        }

        // 첫 치아는 입력 횟수, 추가 치아마다 가산 비율(IncreaseCnt)
        private double mfnCheckIANDD(string[] astrToothArray, string astrCode, double adblCnt, double adblInc)
        {
            // Counts every array entry, with no length filter. Example: 3 teeth, count 1, rate 0.5
            // gives 1 + 2×0.5 = 2. An empty array gives count × (1 − rate).
            return adblCnt + (astrToothArray.Length - 1) * (adblInc * adblCnt);
        }
    }
}
