/*
 * Counts how many tooth segments a treatment code covers for the teeth in mdtTeeth and returns the
 * count as a double. Teeth are two-digit strings. They are split into two groups by first digit
 * (1, 2, 5, 6 versus 3, 4, 7, 8), and each group splits into two side ranges and a front set.
 * L0903 and L0905 each score one group, and U1040 scores both groups with no exclusions. Any other
 * code also scores both groups but drops segments already claimed by L0903, L0905 or L0800 entries
 * in mdtTreatItems (matched by Num against mstrNum) or in the first table of mdsBundleData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace velbeVex
{
public partial class MakeGalreriaTreatment
{
/// <summary>
/// The result starts at 0 and stays 0 when no segment matches. Every TeethNo goes through
/// Convert.ToInt32, so a non-numeric value throws FormatException, and any ItemsCode read with
/// Substring(0, 5) throws if it is shorter than five characters.
/// </summary>
private double mfnCheckPart(string[] astrToothArray, string strCode)
{
string[] strTeethC;
double dblTimes = 0;
// The U1040 and default branches score a group only when its query here is non-empty. Both queries
// are re-evaluated on each Count().
var query = mdtTeeth.AsEnumerable().Where(t => "1/2/5/6".Contains(t.Field<string>("TeethNo").Substring(0, 1)));
var query2 = mdtTeeth.AsEnumerable().Where(t => "3/4/7/8".Contains(t.Field<string>("TeethNo").Substring(0, 1)));
List<DataRow> qTmp;
// For L0800, qTmp holds the items whose Num equals mstrNum. For every other code it holds the
// items with a different Num, which are the entries the caps below compare against.
if (strCode.Equals("L0800"))
qTmp = (from t in mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num").ToString() == mstrNum) select t).ToList();
else
qTmp = (from t in mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("Num").ToString() != mstrNum) select t).ToList();

// Teeth 14-18 and 24-28 each count as a segment, and the front set 11-13 and 21-23 counts only
// when neither side has scored.
if (strCode.Equals("L0903"))
{
strTeethC = "11,12,13,21,22,23".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) >= 14 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 18);
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) >= 24 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 28);

if (query3.Count() > 0)
dblTimes = 1;
if (query5.Count() > 0)
dblTimes = dblTimes + 1;

// Front teeth alone score one. For example, teeth 12 and 21 give 1, and teeth 16 and 12 also give
// 1 because the front set is ignored once a side has scored.
if (dblTimes == 0 && query4.Count() > 0)
dblTimes = 1;

// A two-side result is cut to 1 when another entry already carries L0903 or L0800. For example,
// teeth 16 and 26 give 2, or 1 if such an entry exists.
if (dblTimes > 1 && qTmp.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "L0903" || 
t.Field<string>("ItemsCode").Substring(0, 5) == "L0800").Count() > 0)
{
dblTimes = 1;
}
}
else if (strCode.Equals("L0905"))
{
// Scores like L0903 for the other group. Each side range spans two decades (44-48 with 84-88,
// 34-38 with 74-78), and the front set holds 31-33, 41-43, 71-73 and 81-83.
strTeethC = "41,42,43,31,32,33,81,82,83,71,72,73".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 44 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 48) || (Convert.ToInt32(t.Field<string>("TeethNo")) >= 84 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 88));
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 34 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 38) || (Convert.ToInt32(t.Field<string>("TeethNo")) >= 74 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 78));

if (query3.Count() > 0)
dblTimes = 1;
if (query5.Count() > 0)
dblTimes = dblTimes + 1;
if (dblTimes == 0 && query4.Count() > 0)
dblTimes = 1;
// Cut to 1 by the same rule as above, checking for L0905 or L0800 entries.
if (dblTimes > 1 && qTmp.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "L0905" ||
t.Field<string>("ItemsCode").Substring(0, 5) == "L0800").Count() > 0)
{
dblTimes = 1;
}
}
else if (strCode.Equals("U1040"))
{
// U1040 adds one per non-empty segment with no caps, so it scores up to three per group and six in
// all. For example, teeth 16, 11 and 36 give 1 + 1 + 1 = 3. From the second decade, the side
// ranges here accept only 54 and 55.
if (query.Count() > 0)
{
strTeethC = "11,12,13,21,22,23,51,52,53,61,62,63".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 14 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 18)
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 54 || Convert.ToInt32(t.Field<string>("TeethNo")) == 55);
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 24 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 28)
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 64 || Convert.ToInt32(t.Field<string>("TeethNo")) == 65);

if (query3.Count() > 0)
dblTimes = 1;
if (query4.Count() > 0)
dblTimes = dblTimes + 1;
if (query5.Count() > 0)
dblTimes = dblTimes + 1;
}
// The second group adds onto whatever the first group scored, so every step here increments.
if (query2.Count() > 0)
{
strTeethC = "41,42,43,31,32,33,81,82,83,71,72,73".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 44 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 48)
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 84 || Convert.ToInt32(t.Field<string>("TeethNo")) == 85);
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 34 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 38)
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 74 || Convert.ToInt32(t.Field<string>("TeethNo")) == 75);
if (query3.Count() > 0)
dblTimes = dblTimes + 1;
if (query4.Count() > 0)
dblTimes = dblTimes + 1;
if (query5.Count() > 0)
dblTimes = dblTimes + 1;
}
}
else
{
// Each side flag starts true, meaning that side may still be scored. The checks below clear a flag
// when another entry already covers that side.
bool blUR = true;
bool blUL = true;
bool blLR = true;
bool blLL = true;

bool blULinLR = false;
bool blULinLL = false;
bool blUU = false;
bool blDD = false;

// Codes in the first table of mdsBundleData are checked alongside the other entries, so a bundled
// L0903 or L0905 blocks sides in the same way.
var qJC = mdsBundleData.Tables[0];
// An L0903 in either source clears blUR when teeth 14-18 are present and clears blUL when teeth
// 24-28 are present.
if (qTmp.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "L0903").Count() > 0 ||
(from t in qJC.AsEnumerable() where t.Field<string>("ItemsCode").Substring(0, 5) == "L0903" select t).Count() > 0)
{
if ((from t in mdtTeeth.AsEnumerable() where (Convert.ToInt32(t.Field<string>("TeethNo")) >= 14 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 18) select t).Count() > 0)
blUR = false;
if ((from t in mdtTeeth.AsEnumerable() where (Convert.ToInt32(t.Field<string>("TeethNo")) >= 24 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 28) select t).Count() > 0)
blUL = false;
}
if (qTmp.AsEnumerable().Where(t => t.Field<string>("ItemsCode").Substring(0, 5) == "L0905").Count() > 0 ||
(from t in qJC.AsEnumerable() where t.Field<string>("ItemsCode").Substring(0, 5) == "L0905" select t).Count() > 0)
{
// In this check the second-decade ranges are only 84-85 and 74-75.
if ((from t in mdtTeeth.AsEnumerable() where (Convert.ToInt32(t.Field<string>("TeethNo")) >= 44 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 48)
|| (Convert.ToInt32(t.Field<string>("TeethNo")) >= 84 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 85) select t).Count() > 0)
blLR = false;
if ((from t in mdtTeeth.AsEnumerable() where (Convert.ToInt32(t.Field<string>("TeethNo")) >= 34 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 38)
|| (Convert.ToInt32(t.Field<string>("TeethNo")) >= 74 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 75) select t).Count() > 0)
blLL = false;
}
// L0800 entries from other Nums clear a flag only when their teeth and the current teeth both fall
// in the same front trio. For example, an L0800 on "12,13" plus a current tooth 11 clears blUR,
// while a current tooth 21 clears nothing.
if ((from t in mdtTreatItems.AsEnumerable() where t.Field<string>("Num") != mstrNum && t.Field<string>("ItemsCode").Substring(0, 5) == "L0800" select t).Count() > 0)
{
// TeethNo on these entries is a comma-separated list, so it is split and de-duplicated into one
// list of tooth strings.
var query3 = mdtTreatItems.AsEnumerable().Where(t => t.Field<string>("ItemsCode").StartsWith("L0800") && t.Field<string>("Num") != mstrNum)
.SelectMany(t => t.Field<string>("TeethNo").Split(',')).Distinct().ToList();

List<string> liRC = new List<string>() { "11", "12", "13", "51", "52", "53" };
List<string> liLC = new List<string>() { "21", "22", "23", "61", "62", "63" };
if (query3.Count() > 0 && query3.Where(t => liRC.Contains(t)).Count() > 0
&& mdtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0)
blUR = false;
if (query3.Count() > 0 && query3.Where(t => liLC.Contains(t)).Count() > 0
&& mdtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0)
blUL = false;

// The same test for the other group reuses the two lists, now holding the 41-43/81-83 and
// 31-33/71-73 trios.
liRC = new List<string>() { "41", "42", "43", "81", "82", "83" };
liLC = new List<string>() { "31", "32", "33", "71", "72", "73" };
if (query3.Count() > 0 && query3.Where(t => liRC.Contains(t)).Count() > 0
&& mdtTeeth.AsEnumerable().Where(t => liRC.Contains(t.Field<string>("TeethNo"))).Count() > 0)
blLR = false;
if (query3.Count() > 0 && query3.Where(t => liLC.Contains(t)).Count() > 0
&& mdtTeeth.AsEnumerable().Where(t => liLC.Contains(t.Field<string>("TeethNo"))).Count() > 0)
blLL = false;
}
if (query.Count() > 0)
{
strTeethC = "11,12,13,21,22,23,51,52,53,61,62,63".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 14 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 18) || Convert.ToInt32(t.Field<string>("TeethNo")) == 54
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 55);
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 24 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 28) || Convert.ToInt32(t.Field<string>("TeethNo")) == 64
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 65);

blDD = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) == 13 || Convert.ToInt32(t.Field<string>("TeethNo")) == 53).Count() > 0 ? true : false;
blUU = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) == 23 || Convert.ToInt32(t.Field<string>("TeethNo")) == 63).Count() > 0 ? true : false;

blULinLR = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) == 14 || Convert.ToInt32(t.Field<string>("TeethNo")) == 54).Count() > 0 ? true : false;
blULinLL = mdtTeeth.AsEnumerable().Where(t => Convert.ToInt32(t.Field<string>("TeethNo")) == 24 || Convert.ToInt32(t.Field<string>("TeethNo")) == 64).Count() > 0 ? true : false;

// dblTimes is still 0 at this point, so assigning 1 is the same as adding 1.
if (query3.Count() > 0 && blUR)
dblTimes = 1;
// The front segment scores at most once. It scores freely when both side flags are set; otherwise
// it scores only if the current teeth include the front trio on a side whose flag is still set.
// For example, with blUR cleared and blUL set, tooth 12 alone adds nothing but tooth 22 adds one.
if (query4.Count() > 0)
{
if (blUR && blUL)
dblTimes = dblTimes + 1;
else if (blUR && mdtTeeth.Select("TeethNo IN ('11', '12', '13', '51', '52', '53') ").Length > 0)
dblTimes = dblTimes + 1;
else if (blUL && mdtTeeth.Select("TeethNo IN ('21', '22', '23', '61', '62', '63') ").Length > 0)
dblTimes = dblTimes + 1;
}
// Example: teeth 16, 12 and 26 score 0 in this group when L0903 is in the bundle table, and 3
// without it.
if (query5.Count() > 0 && blUL)
dblTimes = dblTimes + 1;
}
// Mirrors the first group using blLR and blLL, adding onto its total.
if (query2.Count() > 0)
{
strTeethC = "41,42,43,31,32,33,81,82,83,71,72,73".Split(',');
var query3 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 44 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 48) || Convert.ToInt32(t.Field<string>("TeethNo")) == 84
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 85);
var query4 = mdtTeeth.AsEnumerable().Where(t => strTeethC.Contains(t.Field<string>("TeethNo")));
var query5 = mdtTeeth.AsEnumerable().Where(t => (Convert.ToInt32(t.Field<string>("TeethNo")) >= 34 && Convert.ToInt32(t.Field<string>("TeethNo")) <= 38) || Convert.ToInt32(t.Field<string>("TeethNo")) == 74
|| Convert.ToInt32(t.Field<string>("TeethNo")) == 75);

if (query3.Count() > 0 && blLR)
dblTimes = dblTimes + 1;
if (query4.Count() > 0)
{
// Same front rule as above, with the 41-43/81-83 and 31-33/71-73 trios.
if (blLR && blLL)
dblTimes = dblTimes + 1;
else if (blLR && mdtTeeth.Select("TeethNo IN ('41','42','43','81','82','83')").Length > 0)
dblTimes = dblTimes + 1;
else if (blLL && mdtTeeth.Select("TeethNo IN ('31','32','33','71','72','73')").Length > 0)
dblTimes = dblTimes + 1;
}

if (query5.Count() > 0 && blLL)
dblTimes = dblTimes + 1;
}
}

// The result ranges from 0 to 2 for L0903 and L0905, and from 0 to 6 for the other codes.
return dblTimes;
}
}
}
