/*
 * Builds the infant oral exam claim files and records the claim, and loads the claim target lists
 * into the form's grids. mfnMakeFileY turns each exam row's JSON item lists into keyed field
 * records and writes them as JSON files in numbered chunks, logging each file in OralExamFileSeq.
 * mfnSaveCharge then stores one master row and per-person detail rows, and flags the matching
 * SExam rows as charged. btnChargeOpen_Click fills grdCharge and the count and amount text boxes.
 * mfnChargeSetChk later reads that grid's table, recomputes fees for checked rows and refreshes
 * the same text boxes. mfnSaveCharge reads those text boxes. The date range in ucSearchDateCharge
 * drives the queries, the holiday lookup and the claim year.
 */
namespace iProCloud.OralExam {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using iProCloud.DBService;
  using iProCloud.Model;
  using iProCloud.Util;
  using velbeVex;
  using ItemProperty = velbeVex.ItemProperty;
  using welroRen.Control;
  using MySql.Data.MySqlClient;
  using Newtonsoft.Json;

  /// <summary>
  /// 영유아 구강검진 청구파일 생성
  /// </summary>
  public partial class CreateExamCharge : DevExpress.XtraEditors.XtraForm {

    /// <summary>
    /// 구강검진 청구파일 생성 (500건 단위로 파일 분할)
    /// </summary>
    /// <param name="drFlieList">청구 대상</param>
    /// <param name="strPath">저장 경로</param>
    /// <param name="strFileName">파일명</param>
    /// <param name="intseq">파일 순번</param>
    private void mfnMakeFileY(DataRow[] drFlieList, string strPath, string strFileName, int intseq) {
      // intFileCnt counts processed rows starting from 1 and triggers a file flush at 500. intTemp
      // is the index in drFlieList of the first row of the current file, used to stamp FileName on
      // the rows that file covers.
      int intFileCnt = 1;
      int intTemp = 0;

      // lstOralExam collects result records (ITEM0 "2") and lstOralExamInfo collects info records
      // (ITEM0 "4"). lstData concatenates them, so each file lists all result records of its chunk
      // before all info records.
      System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> lstOralExam = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();
      System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> lstOralExamInfo = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();
      System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>> lstData = new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>();

      // Empty input returns before any file or OralExamFileSeq row is created.
      if (drFlieList.Length == 0) return;

      foreach (DataRow dr in drFlieList) {
        System.Collections.Generic.Dictionary<string, string> diItem = new System.Collections.Generic.Dictionary<string, string>();
        string strType = "";
        // Translates the stored Type into the code written to ITEM4, e.g. "42" becomes "6". Any
        // other value leaves ITEM4 empty.
        switch (dr["Type"].ToString()) {
          case "18":
            strType = "3";
            break;
          case "30":
            strType = "4";
            break;
          case "42":
            strType = "6";
            break;
          case "54":
            strType = "5";
            break;
          default:
            strType = "";
            break;
        }
        // A row may yield a result record, an info record, both or neither, and it still counts
        // toward the file split either way.
        if (!string.IsNullOrEmpty(dr["OralExamResult"].ToString())) {
          diItem["ITEM0"] = "2";
          // ITEM1 takes the first four characters of the search start date, so DTFrom must be at
          // least four characters long.
          diItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
          diItem["ITEM2"] = dr["Ssn"].ToString();
          diItem["ITEM3"] = "08";
          diItem["ITEM4"] = strType;
          // Each deserialized item sets the field named by its ItemKey, with line breaks turned
          // into spaces and trailing blanks trimmed. The fixed ITEM55 onward assignments come
          // after this loop, so they override any same-named keys from the JSON.
          foreach (OralExamItem currItem in JsonConvert.DeserializeObject<System.Collections.Generic.List<OralExamItem>>(dr["OralExamResult"].ToString())) {
            diItem[currItem.ItemKey] = currItem.ItemValue.Replace("\r\n", " ").TrimEnd() ?? "";
          }
          diItem["ITEM55"] = dr["ExamDate"].ToString().Replace("-", "");
          diItem["ITEM56"] = dr["ExamDate"].ToString().Replace("-", "");
          diItem["ITEM57"] = dr["LicenseNo"].ToString();
          diItem["ITEM58"] = dr["Doctor"].ToString();
          diItem["ITEM59"] = dr["DoctorSsn"].ToString();
          diItem["ITEM60"] = " ";
          diItem["ITEM61"] = " ";
          // Both sides are dash-free yyyyMMdd digit strings of equal length, so the string
          // comparison orders them like dates. From the cutoff onward, the blank and the "E" end
          // marker sit at ITEM64/ITEM65 instead of ITEM62/ITEM63.
          if (string.Compare(dr["ExamDate"].ToString().Replace("-", ""), "20260101") >= 0) {
            diItem["ITEM64"] = " ";
            diItem["ITEM65"] = "E";
          } else {
            diItem["ITEM62"] = " ";
            diItem["ITEM63"] = "E";
          }
          lstOralExam.Add(diItem);
        }

        if (!string.IsNullOrEmpty(dr["OralExam"].ToString())) {
          diItem = new System.Collections.Generic.Dictionary<string, string>();
          diItem["ITEM0"] = "4";
          diItem["ITEM1"] = ucSearchDateCharge.DTFrom.Substring(0, 4);
          diItem["ITEM2"] = dr["Ssn"].ToString();
          diItem["ITEM3"] = "08";
          diItem["ITEM4"] = strType;
          // A non-empty phone value is expected in the form "A-B-C", giving ITEM5 "A", ITEM6 "B"
          // and ITEM7 "C". A value with fewer than two dashes makes index [2] throw. The cell
          // phone below follows the same rule.
          if (string.IsNullOrEmpty(dr["TelNo"].ToString()))  // 전화번호(지역번호)
          {
            diItem["ITEM5"] = "";
            diItem["ITEM6"] = "";
            diItem["ITEM7"] = "";
          } else {
            diItem["ITEM5"] = dr["TelNo"].ToString().Split('-')[0].ToString();
            diItem["ITEM6"] = dr["TelNo"].ToString().Split('-')[1].ToString();
            diItem["ITEM7"] = dr["TelNo"].ToString().Split('-')[2].ToString();
          }

          if (string.IsNullOrEmpty(dr["CellPhone"].ToString())) {
            diItem["ITEM8"] = "";
            diItem["ITEM9"] = "";
            diItem["ITEM10"] = "";
          } else {
            diItem["ITEM8"] = dr["CellPhone"].ToString().Split('-')[0].ToString();
            diItem["ITEM9"] = dr["CellPhone"].ToString().Split('-')[1].ToString();
            diItem["ITEM10"] = dr["CellPhone"].ToString().Split('-')[2].ToString();
          }
          diItem["ITEM11"] = dr["EMail"].ToString();
          diItem["ITEM12"] = "1";
          // Keys are cut at the first underscore, so "ITEM15_x" and "ITEM15" both write ITEM15,
          // and the later item in the list wins. Unlike result records, these values are not
          // trimmed.
          foreach (OralExamItem currItem in JsonConvert.DeserializeObject<System.Collections.Generic.List<OralExamItem>>(dr["OralExam"].ToString())) {
            diItem[currItem.ItemKey.Split('_')[0].ToString()] = currItem.ItemValue.Replace("\r\n", " ");
          }
          // Type "3" records put the address at ITEM28 and end earlier. Other types put it at
          // ITEM32, and for them the cutoff shift applies only when the type is not "5", so type
          // "5" keeps its end marker at ITEM35 whatever the exam date.
          if (strType == "3") {
            diItem["ITEM27"] = " ";
            diItem["ITEM28"] = dr["Addr"].ToString();
            diItem["ITEM29"] = " ";
            if (string.Compare(dr["ExamDate"].ToString().Replace("-", ""), "20260101") >= 0) {
              diItem["ITEM31"] = " ";
              diItem["ITEM32"] = "E";
            } else {
              diItem["ITEM30"] = " ";
              diItem["ITEM31"] = "E";
            }
          } else {
            diItem["ITEM31"] = " ";
            diItem["ITEM32"] = dr["Addr"].ToString();
            diItem["ITEM33"] = " ";
            if (string.Compare(dr["ExamDate"].ToString().Replace("-", ""), "20260101") >= 0 && strType != "5") {
              diItem["ITEM35"] = " ";
              diItem["ITEM36"] = "E";
            } else {
              diItem["ITEM34"] = " ";
              diItem["ITEM35"] = "E";
            }
          }

          lstOralExamInfo.Add(diItem);
        }

        // Incremented for every row, including rows that produced no record.
        intFileCnt++;

        // Writes the records gathered so far to a numbered file, logs its sequence, stamps the
        // covered rows and resets the buffers for the next file.
        if (intFileCnt == 500) {
          lstData.AddRange(lstOralExam);
          lstData.AddRange(lstOralExamInfo);
          // The name is the base name plus intseq formatted by TxtFileMgr.AlignedNumber2 with
          // width 2. An existing file of that name is deleted first, so the append-mode writer
          // always starts from an empty file.
          string strYFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2);
          if (File.Exists(strPath + @"\" + strYFileName)) {
            File.Delete(strPath + @"\" + strYFileName);
          }

          // Encoding.Default means the bytes written depend on the runtime's default encoding.
          StreamWriter ulFile = new StreamWriter(strPath + @"\" + strYFileName, true, Encoding.Default);
          ulFile.Write(JsonConvert.SerializeObject(lstData, Formatting.Indented));
          ulFile.Close();

          // Logs the file with today's date as yyMMdd, the sequence, the claim year, and the
          // character at index 15 of the base name as UnionType. The base name must therefore be
          // at least 16 characters long.
          int result = Sql.ExecuteNonQuery(@"INSERT INTO OralExamFileSeq (Type, MakeDate, Seq, Year, UnionType) VALUES('Y', @MakeDate, @Seq, @Year, @UnionType)", new List<MySqlParameter> {
                                           new MySqlParameter("@MakeDate", DateTime.Today.ToString("yyMMdd")),
                                           new MySqlParameter("@Seq", intseq.ToString()),
                                           new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)),
                                           new MySqlParameter("@UnionType", strFileName.Substring(15, 1)) });

          // Writes the file name back into the source DataRows so the caller can see which file
          // each row went to.
          for (int i = intTemp; i < intTemp + 500; i++) {
            drFlieList[i]["FileName"] = strYFileName;
          }


          // Moves the start index forward and advances intseq so the next file gets the next
          // suffix.
          intTemp = intFileCnt;
          intFileCnt = 1;
          intseq = intseq + 1;
          lstOralExam.Clear();
          lstOralExamInfo.Clear();
          lstData.Clear();
        }

      }

      // Whatever remains after the loop forms the last file, which is written even when it holds
      // fewer rows than a full chunk.
      lstData.AddRange(lstOralExam);
      lstData.AddRange(lstOralExamInfo);
      // The message does not end the method: the file and its OralExamFileSeq row below are still
      // produced, holding an empty JSON array.
      if (lstData.Count == 0) {

        iProMessageBox.Show(@"영유아 구강검진 파일 생성중 오류", "");
      }

      //결과 JSON으로 정리 한 다음 파일 저장
      strFileName = strFileName + TxtFileMgr.AlignedNumber2(intseq.ToString(), 2);
      if (File.Exists(strPath + @"\" + strFileName)) {
        File.Delete(strPath + @"\" + strFileName);
      }

      StreamWriter file = new StreamWriter(strPath + @"\" + strFileName, true, Encoding.Default);
      file.Write(JsonConvert.SerializeObject(lstData, Formatting.Indented));
      file.Close();


      int resultYear = Sql.ExecuteNonQuery(@"INSERT INTO OralExamFileSeq (Type, MakeDate, Seq, Year, UnionType) VALUES('Y', @MakeDate, @Seq, @Year, @UnionType)", new List<MySqlParameter> {
                                           new MySqlParameter("@MakeDate", DateTime.Today.ToString("yyMMdd")),
                                           new MySqlParameter("@Seq", intseq.ToString()),
                                           new MySqlParameter("@Year", ucSearchDateCharge.DTFrom.Substring(0, 4)),
                                           new MySqlParameter("@UnionType", strFileName.Substring(15, 1)) });
      // Stamps the rows of the last chunk. For example, with 10 rows and no flush, intFileCnt ends
      // at 11 and indices 0 to 9 get the final name. A value of 1 means the last chunk took no
      // rows.
      if (intFileCnt > 1) {
        for (int i = intTemp; i < intTemp + intFileCnt - 1; i++) {
          drFlieList[i]["FileName"] = strFileName;
        }
      }



      lstOralExam.Clear();
      lstOralExamInfo.Clear();
      lstData.Clear();
    }

    /// <summary>
    /// 청구 Detail 정보 DB 저장
    /// </summary>
    /// <param name="drCharge">등록할 청구 Detail </param>
    private void mfnSaveCharge(DataRow[] drCharge) {

      // The master values are formatted straight into the SQL text. Cnt and ExamPrice are the sums
      // of the general and medical-aid text boxes after removing thousands separators, so those
      // boxes must hold integer text or Convert.ToInt32 throws.
      string strQuery = @"INSERT INTO sexamchargemaster (ExamDateF, ExamDateT, Cnt, ExamPrice, MakeFileDate) VALUES ('{0}', '{1}', {2}, {3}, NOW());";
      int intSeqCharge = Sql.ExecuteInsertReturnID(string.Format(strQuery, ucSearchDateCharge.DTFrom, ucSearchDateCharge.DTTo, (Convert.ToInt32(txtGenCnt.Text.Replace(",", "")) + Convert.ToInt32(txtMediCnt.Text.Replace(",", ""))).ToString(), (Convert.ToInt32(txtGenCharge.Text.Replace(",", "")) + Convert.ToInt32(txtMediCharge.Text.Replace(",", ""))).ToString()));

      // Details are written only when ExecuteInsertReturnID returned a positive id. Otherwise only
      // an error message appears.
      if (intSeqCharge > 0) {
        try {
          strQuery = string.Empty;
          var param = new List<MySqlParameter>();
          int intRow = 0;
          // All rows go into one multi-statement batch. Each row adds a sexamchargePerson insert
          // linked by @MasterSeq and an update that marks the matching valid SExam row as charged.
          // Parameters are numbered by row, e.g. the third row uses @ExamDate2 and @Name2, while
          // @MasterSeq and @FileName are shared by all rows.
          foreach (DataRow dr in drCharge) {
            strQuery += string.Format(@"
                                      INSERT INTO sexamchargePerson (ExamDate, Name, ID, UnionType, Gubun, DoctorID, MasterSeq)
                                      VALUES (@ExamDate{0}, @Name{0}, @ID{0}, @UnionType{0}, @Gubun{0}, @DoctorID{0}, @MasterSeq);

                                      UPDATE SExam Set FileName = @FileName, ChargeGubun = 'Y', UpdDate = NOW() WHERE Id = @ID{0} AND ExamDate = @ExamDate{0} AND Valid = 'Y';
                                      ", intRow);
            param.Add(new MySqlParameter("@ExamDate" + intRow, dr["ExamDate"].ToString().Replace("-", "")));
            param.Add(new MySqlParameter("@Name" + intRow, dr["Name"].ToString()));
            param.Add(new MySqlParameter("@ID" + intRow, dr["ID"].ToString()));
            param.Add(new MySqlParameter("@UnionType" + intRow, dr["UnionTypeNm"].ToString()));
            param.Add(new MySqlParameter("@Gubun" + intRow, dr["TypeNm"].ToString()));
            param.Add(new MySqlParameter("@DoctorID" + intRow, dr["Doctor"].ToString()));
            intRow++;
          }
          param.Add(new MySqlParameter("@MasterSeq", (object)intSeqCharge));
          // Takes today's short date, removes dashes and keeps six characters from index 2. Under
          // a yyyy-MM-dd short date pattern this yields yyMMdd. Other patterns give a different
          // string or may be too short for Substring.
          param.Add(new MySqlParameter("@FileName", DateTime.Today.ToShortDateString().Replace("-", "").Substring(2, 6)));

          var result = Sql.ExecuteNonQuery(strQuery, param);
        } catch (Exception ex) {
          // A failure here is only reported, and the master row inserted above is not removed by
          // this method.
          iProMessageBox.Show("청구파일 생성 내역 Detail 저장 중 오류 발생 : " + ex.Message, "구강검진청구");
        }
      } else {

        iProMessageBox.Show("청구파일 생성 내역 Master 저장중 오류 발생", "구강검진청구");
      }
    }

    /// <summary>
    /// 성함 필터
    /// </summary>
    private void mfnNameFilter() {
      // An empty search clears every column filter on the view, not just the name filter.
      // Otherwise a contains-match on Name replaces the whole active filter string, with the typed
      // text inserted as is.
      if (string.IsNullOrEmpty(txtSearch.Text))
        grdgrdExamView.ClearColumnsFilter();
      else
        grdgrdExamView.ActiveFilterString = "Name Like '%" + txtSearch.Text.ToString() + "%'";
    }

    /// <summary>
    /// 일괄체크
    /// </summary>
    private void mfnChargeSetChk(bool isChecked) {
      // Walks the view's data rows by row handle. Rows with a non-empty ErrMsg keep their current
      // check state.
      for (var i = 0; i < grdChargeView.DataRowCount; i++) {
        if (grdChargeView.GetRowCellValue(i, "ErrMsg").ToString() != "") continue;
        grdChargeView.SetRowCellValue(i, "Chk", isChecked ? "1" : "0");
      }
      grdChargeView.RefreshData();

      // Reads every row of the bound DataTable, not only rows shown in the view. rows is a
      // deferred query, so it is re-evaluated each time it is enumerated below.
      var table = (DataTable)grdCharge.DataSource;
      var rows = table.AsEnumerable().Where(c => c.Field<string>("Chk") == "1");

      // 일괄체크 시 청구예정금액 자동합계
      if (rows.Any()) {
        // Loads holidays within the search range, keyed by HolDate for the ContainsKey test below,
        // so HolDate must share ExamDate's yyyyMMdd form.
        var strQuery = "SELECT HolDate FROM HoliDay WHERE Valid = 'Y' AND HolDate BETWEEN '{0}' AND '{1}' AND ( HolTemp != 'N' OR GalreriaTreatFlag = 'Y' )";
        var holidays = Sql.ExecuteData(string.Format(strQuery, ucSearchDateCharge.DTFrom, ucSearchDateCharge.DTTo), "HolDate", "HolDate");

        // Loads the fee table on first use through MakeGalreriaTreatment.mfnLoadDataSet.
        if (ItemProperty.InsDataSet._dtCalcBasic == null)
        {
          var galreria = new MakeGalreriaTreatment();
          galreria.mfnLoadDataSet();
        }
        var insCodes = new[] { "IBP12", "IBP13", "IBP14", "IBP16", "IBP17" };

        foreach (var varrow in rows) {
          var isHoliday = false;

          // ExamDate must be exact yyyyMMdd or ParseExact throws. Saturday, Sunday or a listed
          // holiday selects the holiday add-on.
          if (DateTime.ParseExact(varrow["ExamDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).Date.DayOfWeek == DayOfWeek.Saturday ||
            DateTime.ParseExact(varrow["ExamDate"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).Date.DayOfWeek == DayOfWeek.Sunday ||
              holidays.ContainsKey(varrow["ExamDate"].ToString()))
          {
            isHoliday = true;
          }

          // Candidate fee rows are those whose ApplyDate, compared as an integer, is not later
          // than the exam date. Each pick below orders by ApplyDate descending and takes the
          // first, which is the latest applicable point value. Every code used must have at least
          // one candidate, or FirstOrDefault returns null and Field throws.
          var prices = ItemProperty.InsDataSet._dtCalcBasic.AsEnumerable().Where(b => Convert.ToInt32(b.Field<string>("ApplyDate")) <= Convert.ToInt32(varrow["ExamDate"].ToString()) && insCodes.Contains(b.Field<string>("Code")));
          if (prices.Any())
          {
            // For example, a "G2" exam on a Sunday costs IBP12 + IBP13 + IBP16. Other "G" types
            // get IBP12, plus IBP16 on holidays.
            if (varrow["Type"].ToString().StartsWith("G"))
            {
              varrow["ExamPrice"] = Convert.ToDouble(prices.Where(b => b.Field<string>("Code") == "IBP12").OrderByDescending(b => b.Field<string>("ApplyDate")).FirstOrDefault().Field<float>("Point"));
              if (varrow["Type"].ToString() == "G2") {
                varrow["ExamPrice"] = Convert.ToDouble(varrow["ExamPrice"]) + Convert.ToDouble(prices.Where(b => b.Field<string>("Code") == "IBP13").OrderByDescending(b => b.Field<string>("ApplyDate")).FirstOrDefault().Field<float>("Point"));
              }
              if (isHoliday)
              {
                varrow["ExamPrice"] = Convert.ToDouble(varrow["ExamPrice"]) + Convert.ToDouble(prices.Where(b => b.Field<string>("Code") == "IBP16").OrderByDescending(b => b.Field<string>("ApplyDate")).FirstOrDefault().Field<float>("Point"));
              }
            }
            else
            {
              // Numeric types get IBP14, plus IBP17 on holidays. A Type that is neither
              // "G"-prefixed nor numeric keeps its existing ExamPrice.
              if (Int32.TryParse(varrow["Type"].ToString(), out var type))
              {
                varrow["ExamPrice"] = Convert.ToDouble(prices.Where(b => b.Field<string>("Code") == "IBP14").OrderByDescending(b => b.Field<string>("ApplyDate")).FirstOrDefault().Field<float>("Point"));
                if (isHoliday) {
                  varrow["ExamPrice"] = Convert.ToDouble(varrow["ExamPrice"]) + Convert.ToDouble(prices.Where(b => b.Field<string>("Code") == "IBP17").OrderByDescending(b => b.Field<string>("ApplyDate")).FirstOrDefault().Field<float>("Point"));
                }
              }
            }
          }
        }

        // UnionType codes "1"–"3" count as general insurance and "4"–"7" as medical aid. Each
        // group's text boxes are updated only when that group has checked rows, and ExamPrice is
        // read as a double.
        var genList = rows.Where(g => new[] { "1", "2", "3" }.Contains(g.Field<string>("UnionType")));
        if (genList.Any()) {
          txtGenCnt.Text = genList.Count().ToString();
          txtGenCharge.Text = genList.Sum(g => g.Field<double>("ExamPrice")).ToString();
        }

        var mediList = rows.Where(g => new[] { "4", "5", "6", "7" }.Contains(g.Field<string>("UnionType")));
        if (mediList.Any()) {
          txtMediCnt.Text = mediList.Count().ToString();
          txtMediCharge.Text = mediList.Sum(g => g.Field<double>("ExamPrice")).ToString();
        }
      }
    }

    /// <summary>
    /// 청구대상 리스트 조회
    /// </summary>
    private void btnChargeOpen_Click(object sender, EventArgs e) {
      var param = new List<MySqlParameter> {
                  new MySqlParameter("@iDateF", ucSearchDateCharge.DTFrom),  
                  new MySqlParameter("@iDateT", ucSearchDateCharge.DTTo) };

      // _dbExam runs the query named ExamChargeOpen for the charge date range, and the result is
      // bound before its rows are adjusted below.
      var dtTable = _dbExam.ExecuteData("CreateExamCharge", "ExamChargeOpen", param);
      grdCharge.DataSource = dtTable;

      if (dtTable.Rows.Count > 0) {
        // Totals are filtered by UnionType text before the loop fills UnionTypeNm. COUNT gives 0
        // when no row matches, but SUM then gives DBNull, which shows as an empty string.
        txtGenCnt.Text = dtTable.Compute("COUNT(ID)", "UnionType = '건강 보험'").ToString();
        txtMediCnt.Text = dtTable.Compute("COUNT(ID)", "UnionType = '의료급여'").ToString();
        txtGenCharge.Text = dtTable.Compute("SUM(ExamPrice)", "UnionType = '건강 보험'").ToString();
        txtMediCharge.Text = dtTable.Compute("SUM(ExamPrice)", "UnionType = '의료급여'").ToString();

        foreach (DataRow dr in dtTable.Rows) {
          // Ssn is decrypted in place. SsnA keeps the first six characters, then a dash, then one
          // asterisk per remaining character: a 13-character value becomes six characters, "-" and
          // seven asterisks. Values of six characters or fewer are shown unmasked.
          dr["Ssn"] = CryptoHelper.Decrypt(dr["Ssn"].ToString());
          string ssn = dr["Ssn"].ToString();
          if (dr["Ssn"].ToString().Length > 6) {
            ssn = dr["Ssn"].ToString().Substring(0, 6) + @"-" + new string('*', dr["Ssn"].ToString().Substring(6).Length);
          }
          dr["SsnA"] = ssn;

          // Codes "1"–"3" map to 건강보험, "4"–"8" to 의료급여, and any other value to 일반.
          switch (dr["UnionType"].ToString()) {
            case "1":
            case "2":
            case "3":
              dr["UnionTypeNm"] = "건강보험"; break;
            case "4":
            case "5":
            case "6":
            case "7":
            case "8":
              dr["UnionTypeNm"] = "의료급여"; break;
            default:
              dr["UnionTypeNm"] = "일반"; break;
          }

          // DoctorSsn is decrypted only when present, so empty values stay empty.
          if (!string.IsNullOrEmpty(dr["DoctorSsn"].ToString())) dr["DoctorSsn"] = CryptoHelper.Decrypt(dr["DoctorSsn"].ToString());
        }
      }
    }

    //소아정밀구강검진 청구대상 리스트 조회 
    private void btnSExamOpen_Click(object sender, EventArgs e)
    {
      // The precise exam search uses its own date control and the school chosen in CboSchool.
      List<MySqlParameter> param = new List<MySqlParameter> {
                  new MySqlParameter("@iDateF", ucSearchDateSExam.DTFrom),
                  new MySqlParameter("@iDateT", ucSearchDateSExam.DTTo),
                  new MySqlParameter("@iSchoolID", CboSchool.SearchCode) };

      DataTable dtTable = _dbExam.ExecuteData("CreateExamCharge", "SExamOpen", param);
      grdSExam.DataSource = dtTable;

      // The table is bound to grdSExam before it is passed to mfnSChargeCalcPrice.
      mfnSChargeCalcPrice(dtTable);
    }

  }
}
