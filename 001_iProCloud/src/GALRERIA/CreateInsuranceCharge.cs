/*
 * Builds insurance claims from a treatment period, for health insurance and medical aid together
 * or for car insurance. Loading fills the shared DataSet mdsCharge with the period's statements.
 * It overwrites their amounts with the saved day totals and, for a missed or additional claim,
 * keeps only the listed treatments, then tallies the checked rows by claim group. Making a claim
 * works on a copy of that DataSet: it takes claim sequence numbers, assigns one demand number per
 * claim group, scales and fills the detail rows and sends every table to the database. It then
 * writes fixed-width claim files and MEDLOG.ENC into the claim program's sending folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using iProCloud.GALRERIA.EDI.Common;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using welroRen;
using welroRen.Control;

namespace iProCloud.GALRERIA
{
    /// <summary>
    /// 보험청구: 진료기간의 청구 대상(CreateInsuranceCharge 페이지 ChargeGendMedi 건강보험·의료급여, ChargeCar 자동차보험)을
    /// 모아 보여 주고, 청구서를 작성한다. 원청구(001)는 기간의 진료 전부, 누락청구(003)는 청구되지 않은 진료(MissCharge "3"),
    /// 추가청구(004)는 심사에서 조정·불능된 진료(MissCharge "1")가 대상이다. 작성은 재료신고 점검(CheckTreatMaterial) 뒤
    /// 청구번호를 따고(ChargeSeq, SeqSave) 청구 자료를 쓰고(InsertChargeData, 일별 진료인원 InsertTreatDay) 청구 프로그램의
    /// 송신 폴더(EdiComm.GetChargeEDIPath)에 청구 파일을 만든다.
    /// </summary>
    public partial class CreateInsuranceCharge : XtraForm
    {
        /// <summary>
        /// Database access used for every named page query here.
        /// </summary>
        private readonly DBService.dbGALRERIAMain _dbGALRERIA = new DBService.dbGALRERIAMain();
        /// <summary>
        /// Null until btnLoad_Click runs; btnMake_Click returns early while it is null and later
        /// copies it, so the grids keep showing what was loaded.
        /// </summary>
        private DataSet mdsCharge;

        // ChargeGendMedi/ChargeCar tables: 0 집계, 3 TreatA(명세서), 4 TreatB(상병), 5 TreatC(진료내역), 6 TreatD(처방),
        // 7-10 TreatE1-E4(특정내역), 11 TreatF(의사별 진료일수)
        private const int TblSum = 0, TblA = 3, TblB = 4, TblC = 5, TblD = 6, TblE1 = 7, TblE2 = 8, TblE3 = 9, TblE4 = 10, TblF = 11;

        public CreateInsuranceCharge()
        {
            InitializeComponent();
            // From becomes the first day of the previous month and To the day before the first of
            // the current month, which is that previous month's last day.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dteFrom.DateTime = first;
            dteTo.DateTime = first.AddMonths(1).AddDays(-1);
            cboKind.SelectedIndex = 0;
            cboChargeGubun.SelectedIndex = 0;
        }

        private bool IsCar => cboKind.SelectedIndex == 1;
        /// <summary>
        /// Maps the combo index to the claim kind code; an index of -1 is clamped to 0, so no
        /// selection means "001".
        /// </summary>
        private string ChargeGubun => new[] { "001", "003", "004" }[Math.Max(cboChargeGubun.SelectedIndex, 0)];
        private string DateF => dteFrom.DateTime.ToString("yyyyMMdd");
        private string DateT => dteTo.DateTime.ToString("yyyyMMdd");

        private void btnLoad_Click(object sender, EventArgs e)
        {
            List<MySqlParameter> param = new List<MySqlParameter>();
            param.Add(new MySqlParameter("@iDateF", DateF));
            param.Add(new MySqlParameter("@iDateT", DateT));
            // Car claims send "C"; health insurance and medical aid send "1".
            param.Add(new MySqlParameter("@iGubun", IsCar ? "C" : "1"));
            param.Add(new MySqlParameter("@iChargeGubun", ChargeGubun));
            mdsCharge = _dbGALRERIA.ExecuteDataSet("CreateInsuranceCharge", IsCar ? "ChargeCar" : "ChargeGendMedi", param);
            DataTable dta = mdsCharge.Tables[TblA];

            // 진료일의 금액은 보험입력이 저장한 값(누락청구 목록과 같은 셈): 총액, 본인부담(비급여 제외), 공단부담
            DataTable dtPrice = Sql.ExecuteData(@"SELECT GalreriaDayID, IFNULL(TotalTreatFee, 0) TotalPrice, IFNULL(SelfFee, 0) - IFNULL(NonInsuranceAmount, 0) SelfPrice, IFNULL(UnionFee, 0) UnionPrice
                                                    FROM GalreriaTreatDay WHERE Valid = 'Y' AND TreatDate BETWEEN @iDateF AND @iDateT", param);
            foreach (DataRow dr in dta.Rows)
            {
                // Looks up the saved amounts for the statement's treatment day; a day with no
                // saved row keeps the amounts the page returned.
                DataRow[] price = dtPrice.Select("GalreriaDayID = " + dr["GalreriaDayID"]);
                if (price.Length == 0) continue;
                foreach (string col in new[] { "TotalPrice", "SelfPrice", "UnionPrice" }) dr[col] = price[0][col];
                // ChongPrice is filled with the same total, so it matches TotalPrice after this
                // step.
                dr["ChongPrice"] = price[0]["TotalPrice"];
            }

            // 누락·추가청구는 그 목록에 든 진료만 남긴다.
            if (ChargeGubun != "001")
            {
                // the page reads the list kind at the third place: "3" not claimed, "1" adjusted in review
                DataTable dtMiss = _dbGALRERIA.ExecuteData("CreateInsuranceCharge", "MissCharge", new List<MySqlParameter> {
                    new MySqlParameter("@iDateF", DateF), new MySqlParameter("@iDateT", DateT), new MySqlParameter("@iGubun", ChargeGubun == "003" ? "3" : "1") });
                // A row is kept when both its day id and SepFlag appear in the list; for example
                // day 120 with an empty SepFlag gives the key "120/".
                var keep = new HashSet<string>(dtMiss.AsEnumerable().Select(r => r["GalreriaDayID"] + "/" + r["SepFlag"]));
                // Select() returns a snapshot, so rows can be deleted while looping; AcceptChanges
                // then removes them from the table instead of leaving them marked Deleted.
                foreach (DataRow dr in dta.Select()) if (!keep.Contains(dr["GalreriaDayID"] + "/" + dr["SepFlag"])) dr.Delete();
                dta.AcceptChanges();
            }
            // Every remaining statement starts checked; the grid's check editor stores "1" and
            // "0".
            foreach (DataRow dr in dta.Rows) dr["Chk"] = "1";
            mfnSumUp();
            grdSum.DataSource = mdsCharge.Tables[TblSum];
            grdPerson.DataSource = dta;
        }

        /// <summary>청구 대상(체크한 명세서)의 보험자별 집계: 건강보험 · 의료급여 · 보훈무자격 · 합계(자보는 한 줄과 합계).</summary>
        private void mfnSumUp()
        {
            DataTable dtSum = mdsCharge.Tables[TblSum];
            // Only checked statements are counted; unchecking a row in the grid removes it from
            // every tally.
            var rows = mdsCharge.Tables[TblA].AsEnumerable().Where(r => r["Chk"].ToString() == "1").ToList();
            for (int i = 0; i < dtSum.Rows.Count; i++)
            {
                // The last summary row is the overall total and takes every checked statement.
                bool total = i == dtSum.Rows.Count - 1;
                // For health insurance the row index picks the group: row 0 takes group 1, row 1
                // takes group 2 and row 2 takes group 3. For car insurance each row takes all
                // checked statements.
                var group = rows.Where(r => total || IsCar || DemandGroup(r) == i + 1).ToList();
                dtSum.Rows[i]["Cnt"] = group.Count;
                foreach (string col in new[] { "TotalPrice", "SelfPrice", "UnionPrice", "HandiPrice", "AllSelfPrice", "ABTotalPrice", "ABSelfPrice", "ABUnionPrice", "VetSelfPrice", "VetUnionPrice", "VetABUnionPrice", "VetNonInsPrice" })
                    if (dtSum.Columns.Contains(col)) dtSum.Rows[i][col] = group.Sum(r => Convert.ToDouble(r[col]));
            }
        }

        /// <summary>청구서 구분(명세서 일련번호를 따로 매기는 단위): 1 건강보험, 2 의료급여, 3 보훈(공상 7).</summary>
        private static int DemandGroup(DataRow dr)
        {
            // A duty injury of "7" wins over the union type, so such a statement is group 3
            // whatever its union type.
            if (dr["DutyInjuryDiv"].ToString() == "7") return 3;
            // Union types "1", "2" and "3" are group 1; any other value, including empty, is group
            // 2.
            return new[] { "1", "2", "3" }.Contains(dr["UnionType"].ToString()) ? 1 : 2;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Opens the check dialog modally for the same date range, passing "C" for car
            // insurance and "" otherwise.
            using (var frm = new ReadGalreriaChargeCheck(new[] { DateF, DateT }, IsCar ? "C" : "", true))
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (var frm = new GALRERIASetting.CreateChargeSetting())
            {
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ShowDialog(this);
            }
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            if (mdsCharge == null) return;
            // Commits a checkbox edit still open in the grid, so the Select below sees the current
            // Chk values.
            grdPersonView.CloseEditor();
            // Recomputed here because mfnMakeCharge reads the claim totals from the last summary
            // row.
            mfnSumUp();
            DataTable dta = mdsCharge.Tables[TblA];
            DataRow[] targets = dta.Select("Chk = '1'");
            if (targets.Length == 0)
            {
                iProMessageBox.Show("청구할 내역이 없습니다.", "보험청구");
                return;
            }

            // 재료신고 점검: 미신고 재료, 신고 후 2년이 지난 재료
            DataTable dtMaterial = _dbGALRERIA.ExecuteData("CreateInsuranceCharge", "CheckTreatMaterial", new List<MySqlParameter> { new MySqlParameter("@iDateF", DateF), new MySqlParameter("@iDateT", DateT) });
            // Any reported material stops the claim unless the user answers Yes to the joined
            // messages.
            if (dtMaterial.Rows.Count > 0 &&
                iProMessageBox.Show(string.Join(Environment.NewLine, dtMaterial.AsEnumerable().Select(r => r["Msg"].ToString())) + Environment.NewLine + Environment.NewLine + "그대로 청구서를 작성하시겠습니까?", "재료신고 점검", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            string path = EdiComm.GetChargeEDIPath(EdiComm.GetEDIProGubun());
            // An empty sending path stops the claim before any number is taken or any data is
            // written.
            if (path == "") return;
            // 송신되지 않은 청구 파일은 새 청구서가 덮어쓰므로, 재료대신고(MakeFileReport)처럼 지울지 묻는다.
            string[] files = { "MEDLOG.ENC", "BCG.enc", VariableMgr.ClinicInfo.gClinicNo + ".B61", VariableMgr.ClinicInfo.gClinicNo + ".C61", VariableMgr.ClinicInfo.gClinicNo + ".CAR" };
            // The existence check looks only at the files after MEDLOG.ENC; if any of them exists
            // and the user agrees, all five names are deleted.
            if (files.Skip(1).Any(f => File.Exists(path + "\\" + f)))
            {
                if (iProMessageBox.Show("송신되지 않은 보험 청구 문서가 남아있습니다." + Environment.NewLine + "삭제 후 송신하시겠습니까?", "보험청구", MessageBoxButtons.YesNo) == DialogResult.No) return;
                foreach (string f in files) File.Delete(path + "\\" + f);
            }

            // The claim month comes from the start date only, as yyyyMM.
            string chargeDate = dteFrom.DateTime.ToString("yyyyMM");
            // the loaded tables stay as they are shown; the claim is made from a copy
            DataSet ds = mdsCharge.Copy();
            // Must run before mfnWriteFile, which writes the demand numbers and the scaled detail
            // values this call puts into ds.
            string[] demandNum = mfnMakeCharge(ds, targets, chargeDate);
            mfnWriteFile(ds, path, chargeDate, demandNum, targets);

            iProMessageBox.Show("청구서를 작성했습니다. (청구번호 " + string.Join(", ", demandNum.Where(n => n != "")) + ")", "보험청구");
        }

        /// <summary>
        /// 청구번호를 따고 청구 자료를 쓴다. 명세서마다 그 청구서 구분의 청구번호를, 딸린 상병·진료내역·처방·특정내역마다
        /// 그 명세서의 청구번호를 적고, 단가·횟수는 100배·1회투여량은 10000배(횟수·투여량은 저장할 때, 단가는 청구내역확인이 읽을 때 나눈다), 진료내역 금액은 진료내역의 금액 합으로 채운다.
        /// Returns the demand numbers of the 건강보험, 의료급여 and 보훈 claims ("" where there is none).
        /// </summary>
        private string[] mfnMakeCharge(DataSet ds, DataRow[] targets, string chargeDate)
        {
            var seqParam = new List<MySqlParameter> { new MySqlParameter("@iDate", chargeDate) };
            // The first ChargeSeq call has only the month parameter; its value is saved by SeqSave
            // and reused later for the per-doctor day count.
            int chargeSeq = Convert.ToInt32(_dbGALRERIA.ExecuteData("CreateInsuranceCharge", "ChargeSeq", seqParam).Rows[0][0]);
            _dbGALRERIA.ExecuteNonQuery("CreateInsuranceCharge", "SeqSave", new List<MySqlParameter> {
                new MySqlParameter("@iYyyy", chargeDate.Substring(0, 4)), new MySqlParameter("@iMm", chargeDate.Substring(4, 2)), new MySqlParameter("@iSeq", chargeSeq) });
            // Adds the claim kind ("C" for car insurance) so that the second ChargeSeq call
            // returns the next demand sequence for that kind.
            seqParam.Add(new MySqlParameter("@iChargeGubun", IsCar ? "C" : ChargeGubun));
            int next = Convert.ToInt32(_dbGALRERIA.ExecuteData("CreateInsuranceCharge", "ChargeSeq", seqParam).Rows[0][0]);

            // Index 0 is health insurance, 1 is medical aid and 2 is the veterans group; "" means
            // that group has no claim yet.
            string[] demandNum = { "", "", "" };
            // 원청구를 다시 작성하면 그 달의 청구번호를 그대로 써서, 청구 자료가 그 번호로 지워지고 다시 쓰인다.
            if (ChargeGubun == "001")
                foreach (DataRow dr in Sql.ExecuteData("SELECT DemandNum, " + (IsCar ? "'건강보험'" : "UnionType") + " UnionType FROM " + (IsCar ? "CarChargeMaster" : "ChargeMaster") +
                                                       " WHERE Yyyy = @iYyyy AND Mm = @iMm AND ChargeGubun = '001'",
                                                       new List<MySqlParameter> { new MySqlParameter("@iYyyy", chargeDate.Substring(0, 4)), new MySqlParameter("@iMm", chargeDate.Substring(4, 2)) }).Rows)
                {
                    // Matches the stored union type text to a group index. The car query selects a
                    // fixed health insurance label, so a car claim always lands in index 0, and
                    // names not in the list are ignored.
                    int group = Array.IndexOf(new[] { "건강보험", "의료급여", "보훈무자격" }, dr["UnionType"].ToString());
                    if (group >= 0) demandNum[group] = dr["DemandNum"].ToString();
                }
            // Groups get new numbers in ascending order, each being the claim month followed by a
            // four-digit sequence; if next is 7, group 1 gets the month followed by "0007" and
            // group 2 the month followed by "0008". A number already found for a rewritten
            // original claim is kept.
            foreach (int group in targets.Select(r => IsCar ? 1 : DemandGroup(r)).Distinct().OrderBy(g => g))
                if (demandNum[group - 1] == "") demandNum[group - 1] = chargeDate + (next++).ToString("0000");

            // Clone copies only the structure, so the statement table sent to the database holds
            // just the checked statements.
            DataTable dta = ds.Tables[TblA].Clone();
            foreach (DataRow dr in targets)
            {
                DataRow row = dta.Rows.Add(dr.ItemArray);
                // RealUnionType keeps the row's union type in a separate column.
                row["RealUnionType"] = dr["UnionType"];
            }
            // Each statement gets its group's demand number; car statements always use the first
            // slot.
            mfnAddColumn(dta, "DemandNum", r => demandNum[(IsCar ? 1 : DemandGroup(r)) - 1]);

            // 진료내역 금액: 같은 진료일·코드의 진료내역 금액 합, 단가는 그 금액을 횟수·일수로 나눈 값
            DataTable dtPrice = Sql.ExecuteData(@"SELECT b.GalreriaDayID, b.ItemsCode, SUM(b.Price) Price
                                                    FROM GalreriaTreatDay a JOIN GalreriaTreatDetail b ON a.GalreriaDayID = b.GalreriaDayID AND b.Valid = 'Y'
                                                   WHERE a.Valid = 'Y' AND a.TreatDate BETWEEN @iDateF AND @iDateT
                                                   GROUP BY b.GalreriaDayID, b.ItemsCode",
                new List<MySqlParameter> { new MySqlParameter("@iDateF", DateF), new MySqlParameter("@iDateT", DateT) });
            DataTable dtc = ds.Tables[TblC];
            // Every detail row in the copied table is rewritten, whether or not its statement is
            // checked.
            foreach (DataRow dr in dtc.Rows)
            {
                // Days below 1 count as 1 in the division.
                decimal count = Convert.ToDecimal(dr["Count"]), days = Math.Max(Convert.ToDecimal(dr["Days"]), 1);
                // Rows with this item code keep the price and unit price the page loaded; they are
                // still scaled below.
                if (dr["ItemsCode"].ToString() != "JJJJJJ")
                {
                    // Matches on ItemsCodeCopy with single quotes doubled, so a quote in a code
                    // cannot break the filter expression.
                    DataRow[] price = dtPrice.Select("GalreriaDayID = " + dr["GalreriaDayID"] + " AND ItemsCode = '" + dr["ItemsCodeCopy"].ToString().Replace("'", "''") + "'");
                    // No matching detail, or a null sum, gives a price of 0.
                    decimal sum = price.Length > 0 && price[0]["Price"] != DBNull.Value ? Convert.ToDecimal(price[0]["Price"]) : 0;
                    dr["Price"] = Convert.ToInt64(sum);
                    // The unit price is the sum split over count times days; 15000 over 2 times
                    // and 3 days gives 2500. A count of 0 gives 0 instead of dividing by zero.
                    dr["Suga"] = count == 0 ? 0 : Convert.ToInt64(sum / (count * days));
                }
                // Scaled by 100 in every row, so 2500 becomes 250000.
                dr["Suga"] = Convert.ToInt64(dr["Suga"]) * 100;
                // Count is stored as a string of count times 100, so 2 becomes "200" and 0.5
                // becomes "50".
                dr["Count"] = (count * 100).ToString("0");
                // A null dose counts as 0; a dose of 0.25 becomes 2500.
                dr["OneTimeMediDose"] = Convert.ToDecimal(dr["OneTimeMediDose"] == DBNull.Value ? 0 : dr["OneTimeMediDose"]) * 10000;
            }
            mfnAddColumn(dtc, "List", r => r["ListIndex"]);

            // 처방: 명세서와는 진료일과 명세서 일련번호로 맞춘다.
            DataTable dtd = ds.Tables[TblD];
            mfnAddColumn(dtd, "Count", r => r["Cnt"]);
            // A prescription takes the serial number of the checked statement on the same day
            // whose SepFlag is empty, or "" when there is none.
            mfnAddColumn(dtd, "RequestNo", r => dta.Select("GalreriaDayID = " + r["GalreriaDayID"] + " AND SepFlag = ''").Select(p => p["RequestNo"].ToString()).FirstOrDefault() ?? "");

            foreach (int t in new[] { TblB, TblC, TblD, TblE1, TblE2, TblE3, TblE4 })
            {
                DataTable dt = ds.Tables[t];
                // Each dependent row takes the demand number of the first checked statement on its
                // treatment day; rows whose day was not claimed get "".
                mfnAddColumn(dt, "DemandNum", r => dta.Select("GalreriaDayID = " + r["GalreriaDayID"]).Select(p => p["DemandNum"].ToString()).FirstOrDefault() ?? "");
            }

            DataTable dtM = ds.Tables[TblSum];
            // The total and self-pay amounts come from the last summary row, which mfnSumUp fills
            // as the total of the checked statements.
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iGubun", IsCar ? "C" : "1"),
                new MySqlParameter("@iChargeDate", chargeDate),
                new MySqlParameter("@iWeek", "1"),
                new MySqlParameter("@iChargeGubun", ChargeGubun),
                new MySqlParameter("@iDemandNum1", demandNum[0]),
                new MySqlParameter("@iDemandNum2", demandNum[1]),
                new MySqlParameter("@iDemandNum3", demandNum[2]),
                new MySqlParameter("@iTotalPrice", dtM.Rows[dtM.Rows.Count - 1]["TotalPrice"]),
                new MySqlParameter("@iSelfPrice", dtM.Rows[dtM.Rows.Count - 1]["SelfPrice"]),
            };
            foreach (string col in new[] { "ABTotalPrice", "ABSelfPrice", "ABUnionPrice", "VetUnionPrice", "VetSelfPrice", "VetNonInsPrice" })
                param.Add(new MySqlParameter("@i" + col, dtM.Rows[dtM.Rows.Count - 1][col]));
            // Sends the parameters together with the summary, statement, disease, detail,
            // prescription and four special-detail tables in one call.
            _dbGALRERIA.ExecuteNonQuery("CreateInsuranceCharge", "", param, dtM, dta, ds.Tables[TblB], dtc, dtd,
                                        ds.Tables[TblE1], ds.Tables[TblE2], ds.Tables[TblE3], ds.Tables[TblE4]);

            // 의사별 진료일수(차등지수), 건강보험·의료급여만
            if (!IsCar)
                _dbGALRERIA.ExecuteNonQuery("CreateInsuranceCharge", "", new List<MySqlParameter> {
                    new MySqlParameter("@iChargeDate", chargeDate), new MySqlParameter("@iWeek", "1"), new MySqlParameter("@iChargeSeq", chargeSeq),
                    new MySqlParameter("@iUserID", VariableMgr.UserLogin.gUserId) }, ds.Tables[TblF]);
            return demandNum;
        }

        /// <summary>
        /// Adds the column if it is missing, typed as string by DataColumnCollection.Add, then sets
        /// it in each row from the given function.
        /// </summary>
        private static void mfnAddColumn(DataTable dt, string name, Func<DataRow, object> value)
        {
            if (!dt.Columns.Contains(name)) dt.Columns.Add(name);
            foreach (DataRow dr in dt.Rows) dr[name] = value(dr);
        }

        /// <summary>
        /// 청구 파일: 청구서마다 {요양기관기호}.B61(건강보험·보훈) · .C61(의료급여) · .CAR(자동차보험)에 청구서 한 줄(H),
        /// 명세서마다 한 줄(P)과 그 상병(S)·진료내역(D) 줄을 고정 길이로 쓰고, 같은 접수번호로 MEDLOG.ENC를 만든다.
        /// </summary>
        private void mfnWriteFile(DataSet ds, string path, string chargeDate, string[] demandNum, DataRow[] targets)
        {
            string certificationNo = "";
            // Uses the first value returned for the start date; with no row the number stays "".
            DataTable dtCert = _dbGALRERIA.ExecuteData("CreateInsuranceCharge", "CertificationNo", new List<MySqlParameter> { new MySqlParameter("@iDateF", DateF) });
            if (dtCert.Rows.Count > 0) certificationNo = dtCert.Rows[0][0].ToString();

            // the sending folder is the claim program's own (its settings name it)
            string clinicNo = VariableMgr.ClinicInfo.gClinicNo;
            // Slots follow the demand number order; health insurance and the veterans group share
            // B61, so both claims are written into one file, and car insurance uses only the first
            // slot.
            string[] ext = IsCar ? new[] { "CAR", "", "" } : new[] { "B61", "C61", "B61" };
            foreach (string extension in ext.Where(x => x != "").Distinct())
            {
                // An extension with no demand number in any of its slots is skipped and no file is
                // made for it.
                var groups = Enumerable.Range(0, 3).Where(g => ext[g] == extension && demandNum[g] != "").ToList();
                if (groups.Count == 0) continue;
                // Each file is created anew, not appended to, in the system default encoding.
                using (StreamWriter sw = new StreamWriter(path + "\\" + clinicNo + "." + extension, false, Encoding.Default))
                    foreach (int g in groups)
                        mfnWriteClaim(ds, sw, demandNum[g], certificationNo, chargeDate, targets.Where(r => (IsCar ? 1 : DemandGroup(r)) == g + 1).ToList());
            }

            // Three fields separated by CRLF with no line break after the last: the edit number,
            // the certification number and a claim title listing the demand numbers.
            using (StreamWriter sw = new StreamWriter(path + "\\MEDLOG.ENC", false, Encoding.Default))
            {
                sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gEditNum, 12, "R"));
                sw.Write("\r\n");
                sw.Write(TxtFileMgr.AlignedString(certificationNo, 10, "R"));
                sw.Write("\r\n");
                sw.Write(TxtFileMgr.AlignedString(chargeDate.Substring(0, 4) + "년" + chargeDate.Substring(4, 2) + "월 청구(" + string.Join(",", demandNum.Where(n => n != "")) + ")", 30, "R"));
            }
        }

        private void mfnWriteClaim(DataSet ds, StreamWriter sw, string demandNum, string certificationNo, string chargeDate, List<DataRow> persons)
        {
            // Header record widths: type 1, demand number 10, clinic number 8, certification
            // number 10, month 6, claim kind 3, count 5 and three 12-wide totals taken from the
            // statements of this claim.
            sw.Write(TxtFileMgr.AlignedString("H", 1, "R"));
            sw.Write(TxtFileMgr.AlignedString(demandNum, 10, "R"));
            sw.Write(TxtFileMgr.AlignedString(VariableMgr.ClinicInfo.gClinicNo, 8, "R"));
            sw.Write(TxtFileMgr.AlignedString(certificationNo, 10, "R"));
            sw.Write(TxtFileMgr.AlignedString(chargeDate, 6, "R"));
            sw.Write(TxtFileMgr.AlignedString(ChargeGubun, 3, "R"));
            sw.Write(TxtFileMgr.AlignedNumber2(persons.Count.ToString(), 5));
            sw.Write(TxtFileMgr.AlignedNumber2(persons.Sum(r => Convert.ToInt64(r["TotalPrice"])).ToString(), 12));
            sw.Write(TxtFileMgr.AlignedNumber2(persons.Sum(r => Convert.ToInt64(r["SelfPrice"])).ToString(), 12));
            sw.WriteLine(TxtFileMgr.AlignedNumber2(persons.Sum(r => Convert.ToInt64(r["UnionPrice"])).ToString(), 12));
            foreach (DataRow p in persons)
            {
                // Disease and detail rows are found by the same day id and SepFlag pair that
                // identifies the statement.
                string key = "GalreriaDayID = " + p["GalreriaDayID"] + " AND SepFlag = '" + p["SepFlag"] + "'";
                sw.Write(TxtFileMgr.AlignedString("P", 1, "R"));
                sw.Write(TxtFileMgr.AlignedString(p["RequestNo"].ToString(), 5, "R"));
                sw.Write(TxtFileMgr.AlignedString(p["Name"].ToString(), 20, "R"));
                // Hyphens are dropped so that a date such as 2024-03-05 fits the 8-character
                // field.
                sw.Write(TxtFileMgr.AlignedString(p["TreatDate"].ToString().Replace("-", ""), 8, "R"));
                sw.Write(TxtFileMgr.AlignedString(p["UnionType"].ToString(), 2, "R"));
                sw.Write(TxtFileMgr.AlignedString(p["SepFlag"].ToString(), 2, "R"));
                sw.Write(TxtFileMgr.AlignedNumber2(Convert.ToInt64(p["TotalPrice"]).ToString(), 10));
                sw.Write(TxtFileMgr.AlignedNumber2(Convert.ToInt64(p["SelfPrice"]).ToString(), 10));
                sw.WriteLine(TxtFileMgr.AlignedNumber2(Convert.ToInt64(p["UnionPrice"]).ToString(), 10));
                // Diseases are written in Kind, Kind2, Kind3 order.
                foreach (DataRow s in ds.Tables[TblB].Select(key, "Kind, Kind2, Kind3"))
                {
                    sw.Write(TxtFileMgr.AlignedString("S", 1, "R"));
                    sw.Write(TxtFileMgr.AlignedString(p["RequestNo"].ToString(), 5, "R"));
                    sw.Write(TxtFileMgr.AlignedString(s["DCode"].ToString(), 6, "R"));
                    sw.Write(TxtFileMgr.AlignedString(s["Kind"].ToString(), 1, "R"));
                    sw.Write(TxtFileMgr.AlignedString(s["TreatDept"].ToString(), 2, "R"));
                    sw.WriteLine(TxtFileMgr.AlignedString(s["ToothNumber"].ToString(), 30, "R"));
                }
                foreach (DataRow d in ds.Tables[TblC].Select(key, "Sort, ListIndex"))
                {
                    sw.Write(TxtFileMgr.AlignedString("D", 1, "R"));
                    sw.Write(TxtFileMgr.AlignedString(p["RequestNo"].ToString(), 5, "R"));
                    sw.Write(TxtFileMgr.AlignedNumber2(d["ListIndex"].ToString(), 4));
                    sw.Write(TxtFileMgr.AlignedString(d["Clause"].ToString(), 2, "R"));
                    sw.Write(TxtFileMgr.AlignedString(d["ItemsCodeCopy"].ToString(), 9, "R"));
                    // Suga and Count were already multiplied by 100 in mfnMakeCharge.
                    sw.Write(TxtFileMgr.AlignedNumber2(d["Suga"].ToString(), 10));
                    sw.Write(TxtFileMgr.AlignedNumber2(d["Count"].ToString(), 7));
                    sw.Write(TxtFileMgr.AlignedNumber2(d["Days"].ToString(), 3));
                    sw.Write(TxtFileMgr.AlignedNumber2(d["Price"].ToString(), 10));
                    sw.WriteLine(TxtFileMgr.AlignedString(d["ToothNumber"].ToString(), 30, "R"));
                }
            }
        }

        private void grdPersonView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Re-tallies and refreshes the summary grid only when the check column changes.
            if (e.Column != null && e.Column.FieldName == "Chk") { mfnSumUp(); grdSumView.RefreshData(); }
        }

        private PanelControl panelTop;
        private DateEdit dteFrom;
        private DateEdit dteTo;
        private ComboBoxEdit cboKind;
        private ComboBoxEdit cboChargeGubun;
        private SimpleButton btnLoad;
        private SimpleButton btnCheck;
        private SimpleButton btnMake;
        private SimpleButton btnSetting;
        private DevExpress.XtraGrid.GridControl grdSum;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSumView;
        private DevExpress.XtraGrid.GridControl grdPerson;
        private DevExpress.XtraGrid.Views.Grid.GridView grdPersonView;

        /// <summary>
        /// The four top buttons get their names, texts, positions and click handlers in one loop;
        /// in the statement grid only the check column stays editable.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new PanelControl(); this.dteFrom = new DateEdit(); this.dteTo = new DateEdit();
            this.cboKind = new ComboBoxEdit(); this.cboChargeGubun = new ComboBoxEdit();
            this.btnLoad = new SimpleButton(); this.btnCheck = new SimpleButton(); this.btnMake = new SimpleButton(); this.btnSetting = new SimpleButton();
            this.grdSum = new DevExpress.XtraGrid.GridControl(); this.grdSumView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPerson = new DevExpress.XtraGrid.GridControl(); this.grdPersonView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 40;
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.SetBounds(8, 9, 110, 22);
            this.dteTo.Name = "dteTo";
            this.dteTo.SetBounds(122, 9, 110, 22);
            this.cboKind.Name = "cboKind";
            this.cboKind.Properties.Items.AddRange(new object[] { "건강보험/의료급여", "자동차보험" });
            this.cboKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKind.SetBounds(240, 9, 130, 22);
            this.cboChargeGubun.Name = "cboChargeGubun";
            this.cboChargeGubun.Properties.Items.AddRange(new object[] { "원청구", "누락청구", "추가청구" });
            this.cboChargeGubun.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboChargeGubun.SetBounds(376, 9, 90, 22);
            SimpleButton[] buttons = { btnLoad, btnCheck, btnMake, btnSetting };
            string[] names = { "btnLoad", "btnCheck", "btnMake", "btnSetting" };
            string[] texts = { "조회", "청구점검", "청구서 작성", "청구설정" };
            EventHandler[] clicks = { btnLoad_Click, btnCheck_Click, btnMake_Click, btnSetting_Click };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Name = names[i];
                buttons[i].Text = texts[i];
                buttons[i].SetBounds(476 + i * 94, 7, 88, 26);
                buttons[i].Click += clicks[i];
            }
            this.panelTop.Controls.AddRange(new Control[] { dteFrom, dteTo, cboKind, cboChargeGubun, btnLoad, btnCheck, btnMake, btnSetting });
            this.grdSum.Name = "grdSum";
            this.grdSum.MainView = this.grdSumView;
            this.grdSumView.GridControl = this.grdSum;
            this.grdSumView.OptionsBehavior.Editable = false;
            this.grdSumView.OptionsView.ShowGroupPanel = false;
            AddColumns(this.grdSumView, new[] { "Gubun", "Cnt", "TotalPrice", "SelfPrice", "UnionPrice", "HandiPrice", "AllSelfPrice" },
                new[] { "구분", "건수", "총진료비", "본인부담", "청구액", "장애인의료비", "전액본인부담" });
            this.grdSum.Dock = DockStyle.Top;
            this.grdSum.Height = 140;
            this.grdPerson.Name = "grdPerson";
            this.grdPerson.MainView = this.grdPersonView;
            this.grdPersonView.GridControl = this.grdPerson;
            this.grdPersonView.OptionsView.ShowGroupPanel = false;
            AddColumns(this.grdPersonView, new[] { "Chk", "RequestNo", "ChartID", "Name", "TreatDate", "UnionTypeNM", "SepFlag", "TotalPrice", "SelfPrice", "UnionPrice" },
                new[] { "선택", "일련번호", "차트번호", "이름", "진료일", "보험구분", "구분", "총진료비", "본인부담", "청구액" });
            var chk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit { ValueChecked = "1", ValueUnchecked = "0" };
            this.grdPerson.RepositoryItems.Add(chk);
            this.grdPersonView.Columns[0].ColumnEdit = chk;
            for (int i = 1; i < this.grdPersonView.Columns.Count; i++) this.grdPersonView.Columns[i].OptionsColumn.AllowEdit = false;
            this.grdPersonView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdPersonView_CellValueChanged);
            this.grdPerson.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1300, 720);
            this.Controls.Add(this.grdPerson);
            this.Controls.Add(this.grdSum);
            this.Controls.Add(this.panelTop);
            this.Name = "CreateInsuranceCharge";
            this.Text = "보험청구";
            this.ResumeLayout(false);
        }

        internal static void AddColumns(DevExpress.XtraGrid.Views.Grid.GridView view, string[] fields, string[] captions)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                var col = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fields[i], Caption = captions[i], Visible = true, VisibleIndex = i };
                // Any field whose name ends in "Price" is shown with thousands separators and no
                // decimals.
                if (fields[i].EndsWith("Price")) { col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric; col.DisplayFormat.FormatString = "#,##0"; }
                view.Columns.Add(col);
            }
        }
    }
}
