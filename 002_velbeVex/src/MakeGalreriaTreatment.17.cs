/*
 * Checks the treatment being entered against earlier treatment history and adds warning messages
 * through mfnAddReturnMsgData, always tagged "GALRERIA". The methods share the class's tables and
 * fields (mdtTeeth, mdtTreatItems, mdtPerio, mdtFill, mdtReturnMsg, mstrTreatDate, mstrNum,
 * mstrNumDCode, mstrUnionType) and only read them; they query them with DataTable.Select filter
 * strings built by concatenation. Tooth lists are comma-separated text, matched either by
 * splitting or by LIKE containment. A recurring pattern copies matching history rows into a
 * scratch table, removes duplicate rows with DefaultView.ToTable(true, ...), sorts by TreatDate
 * descending, and turns the rows into message text. Most methods return true when they raised a
 * repeat or limit warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using welroRen;
using System.Collections;

namespace velbeVex
{
    public partial class MakeGalreriaTreatment
        {
        /// <summary>
        /// Returns false, and adds one message, when the current teeth in mdtTeeth fall in the same
        /// segment as teeth named by selected items in mdtTreatItems, or lie close to them in the
        /// same quadrant. Otherwise it returns true, including when no such item exists. The upper
        /// and lower arches are checked in turn, and either one can set the result to false.
        /// Nothing sets it back to true.
        /// </summary>
        private bool mfnAdjacentChkPerio(bool abolAfer)
        {
            bool blnResult = true;

            // This refers to mdtTeeth itself, not a copy; it is only queried here.
            DataTable dtTooth = mdtTeeth;

            // The column is added with a name only, so it holds strings, and range filters on this
            // table compare text; two-digit tooth numbers still order as expected.
            DataTable dtToothNumber = new DataTable();
            dtToothNumber.Columns.Add("TeethNo");

            // Under FDI tooth numbering, prefixes 1, 2, 5 and 6 are the upper arch and 3, 4, 7 and
            // 8 the lower. Each arch block below runs only if the current visit has a tooth in
            // that arch.
            DataRow[] drtooth = dtTooth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%' OR TeethNo LIKE '5%' OR TeethNo LIKE '6%'");
            DataRow[] drtoothunder = dtTooth.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%' OR TeethNo LIKE '7%' OR TeethNo LIKE '8%'");
            

            DataRow[] dr;

            // abolAfer picks which items count: true takes the eight listed code prefixes, false
            // takes only U2211.
            if (abolAfer)
            {
                dr = mdtTreatItems.Select("ItemsCode LIKE 'U1010%' OR ItemsCode LIKE 'U1040%' OR ItemsCode LIKE 'U1051%' OR ItemsCode LIKE 'U1052%' OR ItemsCode LIKE 'U2232%' OR ItemsCode LIKE 'U2233%' OR ItemsCode LIKE 'U2240%' OR ItemsCode LIKE 'U1030%'");
            }
            else
            {
                dr = mdtTreatItems.Select("ItemsCode LIKE 'U2211%'");
            }

            // When no matching item exists, the method skips every check and returns true without
            // a message.
            if (dr.Length > 0) //치석제거 코드가 있을 경우
            {
                for (int i = 0; i < dr.Length; i++)
                {
                    // Each item's ToothNumber is split on commas and every piece becomes its own
                    // row, so an item on "16,17" contributes 16 and 17.
                    string[] arrtoothNumber = dr[i]["ToothNumber"].ToString().Split(',');
                    for (int j = 0; j < arrtoothNumber.Length; j++)
                    {
                        DataRow drrows = dtToothNumber.NewRow();
                        drrows["TeethNo"] = arrtoothNumber[j];
                        dtToothNumber.Rows.Add(drrows);
                    }
                    
                }
                // With an empty column list, ToTable keeps all columns, and distinct drops
                // repeated rows. A tooth named by two items is therefore counted once.
                dtToothNumber = dtToothNumber.DefaultView.ToTable(true, new string[] { }); //중복제거

                if (drtooth.Length > 0)
                {
                    // Three upper segments of the current teeth: 14–18 with 54–55, the front group
                    // 11–13, 21–23, 51–53, 61–63, and 24–28 with 64–65.
                    DataRow[] drLeft13 = dtTooth.Select("(TeethNo >= '14' AND TeethNo <= '18') OR (TeethNo >= '54' AND TeethNo <= '55') ");
                    DataRow[] drLeft2 = dtTooth.Select("(TeethNo IN ('11', '12', '13', '21', '22', '23') ) OR (TeethNo IN ('51', '52', '53', '61', '62', '63')) ");
                    DataRow[] drRight34 = dtTooth.Select("(TeethNo >= '24' AND TeethNo <= '28') OR (TeethNo >= '64' AND TeethNo <= '65') ");

                    // The same three segments, applied to the item teeth collected above.
                    DataRow[] drLeft13sccode = dtToothNumber.Select("(TeethNo >= '14' AND TeethNo <= '18') OR (TeethNo >= '54' AND TeethNo <= '55') ");
                    DataRow[] drLeft2sccode = dtToothNumber.Select("(TeethNo IN ('11', '12', '13', '21', '22', '23') ) OR (TeethNo IN ('51', '52', '53', '61', '62', '63')) ");
                    DataRow[] drRight34sccode = dtToothNumber.Select("(TeethNo >= '24' AND TeethNo <= '28') OR (TeethNo >= '64' AND TeethNo <= '65') ");

                    // A segment that holds both a current tooth and an item tooth gives false.
                    // Example: current 16 and item 17 both fall in 14–18, so the result is false.
                    if ((drLeft13.Length > 0 && drLeft13sccode.Length > 0) || (drLeft2.Length > 0 && drLeft2sccode.Length > 0) || (drRight34.Length > 0 && drRight34sccode.Length > 0))
                    {
                        blnResult = false;
                    }
                    else
                    {
                        //콤마 사이 4개 이상 면 true
                        if(((dtTooth.Select("TeethNo >= '11' AND TeethNo <= '18'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '11' AND TeethNo <= '18'")).Length > 0)
                        {
                            // When no segment is shared, the else-if chain tests only the first
                            // quadrant (11–18, then 21–28, 51–55, 61–65) that has teeth on both
                            // sides. It sorts each side by TeethNo, converts the lowest value to
                            // an integer and gives false if they differ by 3 or less. Example:
                            // current 13 and item 16 share no segment (13 is in the front group,
                            // 16 in 14–18). In 11–18 the lowest values are 13 and 16, |13−16| = 3,
                            // so the result is false.
                            if(Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '11' AND TeethNo <= '18'", "TeethNo")[0]["TeethNo"]) -  Convert.ToInt32(dtToothNumber.Select("TeethNo >= '11' AND TeethNo <= '18'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '21' AND TeethNo <= '28'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '21' AND TeethNo <= '28'")).Length > 0)
                        {
                            // The same lowest-number gap test for 21–28. It is reached only when
                            // 11–18 lacks teeth on one side, so later quadrants are never tested
                            // once an earlier one has both.
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '21' AND TeethNo <= '28'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '21' AND TeethNo <= '28'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '51' AND TeethNo <= '55'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '51' AND TeethNo <= '55'")).Length > 0)
                        {
                            // The gap test for the 51–55 quadrant, with the same first-match rule.
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '51' AND TeethNo <= '55'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '51' AND TeethNo <= '55'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '61' AND TeethNo <= '65'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '61' AND TeethNo <= '65'")).Length > 0)
                        {
                            // The last upper quadrant tested, 61–65; if none of the four has teeth
                            // on both sides, the upper arch leaves the result unchanged.
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '61' AND TeethNo <= '65'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '61' AND TeethNo <= '65'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }


                    }
                }

                // The lower arch repeats the upper logic with its own segments. It runs even if
                // the upper arch already gave false, and it can only keep or set false.
                if (drtoothunder.Length > 0)
                {
                    // Lower segments: 44–48 with 84–85, the front group 41–43, 31–33, 81–83,
                    // 71–73, and 34–38 with 74–75.
                    DataRow[] drLeft34 = dtTooth.Select("(TeethNo >= '44' AND TeethNo <= '48') OR  (TeethNo >= '84' AND TeethNo <= '85')");
                    DataRow[] drLeft3 = dtTooth.Select("(TeethNo IN ('41','42','43','31','32','33') ) OR (TeethNo IN ('81','82','83','71','72','73' )) ");
                    DataRow[] drRight1 = dtTooth.Select("(TeethNo >= '34' AND TeethNo <= '38') OR (TeethNo >= '74' AND TeethNo <= '75') ");

                    DataRow[] dtLeft34sccode = dtToothNumber.Select("(TeethNo >= '44' AND TeethNo <= '48') OR  (TeethNo >= '84' AND TeethNo <= '85')");
                    DataRow[] dtLeft3sccode = dtToothNumber.Select("(TeethNo IN ('41','42','43','31','32','33') ) OR (TeethNo IN ('81','82','83','71','72','73' )) ");
                    DataRow[] dtRight1sccode = dtToothNumber.Select("(TeethNo >= '34' AND TeethNo <= '38') OR (TeethNo >= '74' AND TeethNo <= '75') ");

                    // A shared lower segment gives false, for example a current tooth 46 with an
                    // item tooth 45.
                    if ((drLeft34.Length > 0 && dtLeft34sccode.Length > 0) || (drLeft3.Length > 0 && dtLeft3sccode.Length > 0) || (drRight1.Length > 0 && dtRight1sccode.Length > 0))
                    {
                        blnResult = false;
                    }

                    else
                    {
                        //콤마 사이 4개 이상 면 true
                        if (((dtTooth.Select("TeethNo >= '31' AND TeethNo <= '38'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '31' AND TeethNo <= '38'")).Length > 0)
                        {
                            // Lower quadrants are tried in the order 31–38, 41–48, 71–75, 81–85,
                            // with the same gap of 3. Example: current 31 and item 34 share no
                            // segment, but |31−34| = 3, so the result is false.
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '31' AND TeethNo <= '38'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '31' AND TeethNo <= '38'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '41' AND TeethNo <= '48'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '41' AND TeethNo <= '48'")).Length > 0)
                        {
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '41' AND TeethNo <= '48'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '41' AND TeethNo <= '48'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '71' AND TeethNo <= '75'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '71' AND TeethNo <= '75'")).Length > 0)
                        {
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '71' AND TeethNo <= '75'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '71' AND TeethNo <= '75'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                        else if (((dtTooth.Select("TeethNo >= '81' AND TeethNo <= '85'")).Length > 0) && (dtToothNumber.Select("TeethNo >= '81' AND TeethNo <= '85'")).Length > 0)
                        {
                            if (Math.Abs(Convert.ToInt32(dtTooth.Select("TeethNo >= '81' AND TeethNo <= '85'", "TeethNo")[0]["TeethNo"]) - Convert.ToInt32(dtToothNumber.Select("TeethNo >= '81' AND TeethNo <= '85'", "TeethNo")[0]["TeethNo"])) <= 3)
                            {
                                blnResult = false;
                            }
                        }

                    }


                    
                }

                // Only one message is added per call, whichever arch caused it. It states that
                // when periodontal treatment and simple post-operative treatment fall in the same
                // or a connected third of the jaw, only the main treatment fee is counted.
                if (!blnResult)
                {
                    string strtext = "치주치료와 동시에 수술후처치(단순)을";
                    strtext = strtext + Environment.NewLine + "동일 1/3악 또는 연결된 1/3악 범위 내 시행 시" + "\r\n" + "주된 처치료만 산정합니다.";

                    mfnAddReturnMsgData(strtext, "GALRERIA");
                }


            }

            return blnResult;
        }

        /// <summary>
        /// Looks for earlier astrCode treatment in mdtPerio and returns true when at least one
        /// message was added. It returns false at once when mdtPerio is empty. U2233 is limited by
        /// a yearly window on any tooth. Other codes are checked per tooth against three period end
        /// dates stored on each history row: Treat, AfterTreat and HalfTreat.
        /// </summary>
        private bool mfnCheckPerio(string astrCode, string astrCodeName, string astrTeethNo)
        {
            bool blnResult = false;
            string strToothNo = string.Empty;

            if (mdtPerio.Rows.Count > 0)
            {
                DataRow[] selRows = null;
                if (astrCode.Equals("U2233")) //치석제거술용 보험수술 인증서가발급된 치과의원으로서 거대치석(thick calculus) 치석제거술의 경우 1년에 1회로 한정하여 인정하고 있으며 산정요건에 해당하는 거대치석을 제거한 경우 다른 치석제거술은 별도로 산정할 수 없음
                {
                    // For U2233 only the code is matched; tooth numbers play no part.
                    selRows = mdtPerio.Select("ItemsCode = '" + astrCode + "' ");
                    if (selRows.Length > 0)
                    {
                        // From 2018 on, the window is a calendar year; before 2018 it runs July to
                        // June. The year is the first four characters of mstrTreatDate and the
                        // month-day is the text after them.
                        if (Convert.ToInt32(mstrTreatDate.Substring(0, 4)) >= 2018)
                        {
                            // For a date such as 20190315, Substring(4) is "0315", which is
                            // compared as text with "0101".
                            if (mstrTreatDate.Substring(4).CompareTo("0101") >= 0)
                            {
                                foreach (DataRow dr in selRows)
                                {
                                    // The bound is built as yyyy-MM-dd text and compared as a
                                    // string, so TreatDate must use that form to match. The first
                                    // row in the window adds a message and sets true. The break
                                    // keeps it to one message.
                                    if (dr["TreatDate"].ToString().CompareTo(mstrTreatDate.Substring(0, 4) + "-01-01") >= 0)
                                    {
                                        mfnAddReturnMsgData(dr["TreatDate"].ToString() + "에 " + astrCodeName + "시행함.", "GALRERIA");
                                        blnResult = true;

                                        break;
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataRow dr in selRows)
                                {
                                    // This window runs from 1 January of the previous year,
                                    // obtained by converting the year and subtracting 1, to 31
                                    // December of the treatment year.
                                    if ((dr["TreatDate"].ToString().CompareTo(Convert.ToString(Convert.ToInt32(mstrTreatDate.Substring(0, 4)) - 1) + "-01-01") >= 0) && (dr["TreatDate"].ToString().CompareTo(mstrTreatDate.Substring(0, 4) + "-12-31") <= 0))
                                    {
                                        mfnAddReturnMsgData(dr["TreatDate"].ToString() + "에 " + astrCodeName + "시행함.", "GALRERIA");
                                        blnResult = true;

                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Example: 20170315 gives "0315", which is before "0701", so the else
                            // branch uses 2016-07-01 through 2017-06-30. 20170915 starts the
                            // window at 2017-07-01 with no upper bound.
                            if (mstrTreatDate.Substring(4).CompareTo("0701") >= 0)
                            {
                                foreach (DataRow dr in selRows)
                                {
                                    if (dr["TreatDate"].ToString().CompareTo(mstrTreatDate.Substring(0, 4) + "-07-01") >= 0)
                                    {
                                        mfnAddReturnMsgData(dr["TreatDate"].ToString() + "에 " + astrCodeName + "시행함.", "GALRERIA");
                                        blnResult = true;

                                        break;
                                    }
                                }
                            }
                            else
                            {
                                foreach (DataRow dr in selRows)
                                {
                                    // This is the July-to-June year that ends on 30 June of the
                                    // treatment year.
                                    if ((dr["TreatDate"].ToString().CompareTo(Convert.ToString(Convert.ToInt32(mstrTreatDate.Substring(0, 4)) - 1) + "-07-01") >= 0) && (dr["TreatDate"].ToString().CompareTo(mstrTreatDate.Substring(0, 4) + "-06-30") <= 0))
                                    {
                                        mfnAddReturnMsgData(dr["TreatDate"].ToString() + "에 " + astrCodeName + "시행함.", "GALRERIA");
                                        blnResult = true;

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // resultPerio has mdtPerio's columns and collects the matching history rows
                    // for all requested teeth across the loop.
                    DataTable resultPerio = new DataTable();
                    resultPerio = mdtPerio.Clone();
                    DataRow perioToothRows;
                    foreach (string strtoothOne in astrTeethNo.Split(','))
                    {
                        // LIKE '%' + tooth + '%' tests whether the ToothNumber text contains the
                        // tooth, so a history row listing several teeth matches each of them. The
                        // first Select only tests existence. The second fetches the rows whose
                        // Treat, AfterTreat or HalfTreat end date is still after mstrTreatDate,
                        // newest first.
                        if (mdtPerio.Select("ItemsCode = '" + astrCode + "' AND ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ChkTreatDate <= " + mstrTreatDate).Length > 0)
                        {
                            selRows = mdtPerio.Select("ItemsCode = '" + astrCode + "' AND ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ChkTreatDate <= " + mstrTreatDate + " AND (Treat > '" + mstrTreatDate + "' OR AfterTreat > '" + mstrTreatDate + "' OR HalfTreat > '" + mstrTreatDate + "') ", "TreatDate Desc");
                            foreach (DataRow dr2 in selRows)
                            {
                                perioToothRows = resultPerio.NewRow();
                                perioToothRows["ItemsCode"] = dr2["ItemsCode"];
                                // The copied row carries only the requested tooth instead of the
                                // row's full list, so messages name only the teeth being entered
                                // now.
                                perioToothRows["ToothNumber"] = strtoothOne;
                                perioToothRows["TreatDate"] = dr2["TreatDate"];
                                perioToothRows["AfterTreat"] = dr2["AfterTreat"];
                                perioToothRows["AfterTreatPeriod"] = dr2["AfterTreatPeriod"];
                                perioToothRows["HalfTreat"] = dr2["HalfTreat"];
                                perioToothRows["HalfTreatPeriod"] = dr2["HalfTreatPeriod"];
                                perioToothRows["Treat"] = dr2["Treat"];
                                perioToothRows["TreatPeriod"] = dr2["TreatPeriod"];
                                resultPerio.Rows.Add(perioToothRows);
                            }
                            // resultPerio is rebuilt as a distinct copy each time, but it keeps
                            // rows from earlier teeth, so selRows ends with every collected row,
                            // newest first. If no tooth matched, selRows stays null and nothing is
                            // reported.
                            resultPerio = resultPerio.DefaultView.ToTable(true, new string[] { });
                            selRows = resultPerio.Select("", "TreatDate Desc");
                        }
                    }

                    if (selRows != null)
                    {
                        if (selRows.Length > 0) //치주치료 코드가 있을 경우
                        {
                            string strToothNoList = "";
                            string strToothNoList_DosuChuChi = "";
                            string strToothNoList_50 = "";

                            // Each row goes into the first tier that applies: Treat after the
                            // date, else AfterTreat, else HalfTreat. A row still inside several
                            // periods is reported only under the strictest one.
                            foreach (DataRow dr in selRows)
                            {
                                if (dr["Treat"].ToString().CompareTo(mstrTreatDate) > 0) //치주치료 산정기간 기간이 변수로들어온 날짜 보다 크면
                                {
                                    // The first row of a TreatDate starts a new line "date tooth",
                                    // and later rows with that date append ",tooth". This works
                                    // because the rows are sorted by TreatDate. Example:
                                    // (2019-03-02, 16), (2019-03-02, 17), (2019-01-10, 26) give
                                    // "2019-03-02 16,17" and then "2019-01-10 26".
                                    if (!strToothNoList.Contains(dr["TreatDate"].ToString()))
                                    {
                                        strToothNoList = strToothNoList + (!strToothNoList.Equals("")? Environment.NewLine :"") + dr["TreatDate"].ToString() + " " + dr["ToothNumber"].ToString();
                                    }
                                    else
                                        strToothNoList = strToothNoList + (!strToothNoList.Equals("") ? "," : "") + dr["ToothNumber"].ToString();
                                }
                                else if (dr["AfterTreat"].ToString().CompareTo(mstrTreatDate) > 0) //치주수술 후 처치 기간이 변수로들어온 날짜 보다 크면
                                {
                                    if (!strToothNoList_DosuChuChi.Contains(dr["TreatDate"].ToString()))
                                    {
                                        strToothNoList_DosuChuChi = strToothNoList_DosuChuChi + (!strToothNoList_DosuChuChi.Equals("") ? Environment.NewLine : "") + dr["TreatDate"].ToString() + " " + dr["ToothNumber"].ToString();
                                    }
                                    else
                                        strToothNoList_DosuChuChi = strToothNoList_DosuChuChi + (!strToothNoList_DosuChuChi.Equals("") ? "," : "") + dr["ToothNumber"].ToString();
                                }
                                else if (dr["HalfTreat"].ToString().CompareTo(mstrTreatDate) > 0) //치주치료 50%역환산 일수가 변수로들어온 날짜 보다 크면
                                {
                                    if (!strToothNoList_50.Contains(dr["TreatDate"].ToString()))
                                    {
                                        strToothNoList_50 = strToothNoList_50 + (!strToothNoList_50.Equals("") ? Environment.NewLine : "") + dr["TreatDate"].ToString() + " " + dr["ToothNumber"].ToString();
                                    }
                                    else
                                        strToothNoList_50 = strToothNoList_50 + (!strToothNoList_50.Equals("") ? "," : "") + dr["ToothNumber"].ToString();
                                }
                            }


                            if (!strToothNoList.Equals(""))
                            {
                                // The period text comes from selRows[0], the row with the latest
                                // TreatDate. This message says that repeating the treatment on the
                                // same site within that period counts only the consultation fee.
                                mfnAddReturnMsgData(strToothNoList + " 부위에 " + Environment.NewLine + astrCodeName + "시행함." + Environment.NewLine + selRows[0]["TreatPeriod"].ToString() + " 동일 부위 재시행시 진찰료만 산정합니다.", "GALRERIA");
                                blnResult = true;
                            }

                            if (!strToothNoList_DosuChuChi.Equals(""))
                            {
                                // A separate if, so up to three messages can be added. This one
                                // says a repeat within the after-treatment period is charged as
                                // post-periodontal treatment.
                                mfnAddReturnMsgData(strToothNoList_DosuChuChi + " 부위에 " + Environment.NewLine + astrCodeName + "시행함." + Environment.NewLine + selRows[0]["AfterTreatPeriod"].ToString() + " 동일 부위 재시행시 치주치료후처치로 산정합니다.", "GALRERIA");
                                blnResult = true;
                            }

                            if (!strToothNoList_50.Equals(""))
                            {
                                // This third message says a repeat within the half period is
                                // charged at 50%.
                                mfnAddReturnMsgData(strToothNoList_50 + " 부위에 " + Environment.NewLine + astrCodeName + "시행함." + Environment.NewLine + selRows[0]["HalfTreatPeriod"].ToString() + " 동일 부위  재시행시 50%만 산정합니다.", "GALRERIA");
                                blnResult = true;
                            }
                        }
                    }

                }

            }


            return blnResult;
        }

        /// <summary>
        /// Adds up to two messages, one about the diagnosis code and one about rubber dam.
        /// blnResult is never changed, so the method always returns false.
        /// </summary>
        private bool mfnCheckSealant(string astrCode, string astrCodeName, string astrTeethNo)
        {
            bool blnResult = false;

            // The check is skipped when mstrUnionType is "9" or "10". Otherwise any diagnosis code
            // other than Z298, empty included, adds the message that sealant may be claimed only
            // with Z298.
            if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && (mstrNumDCode.Equals("") || !mstrNumDCode.Equals("Z298")))
                mfnAddReturnMsgData("치면열구전색술(실란트)의 경우 Z298[기타 명시된 예방적 조치] 상병으로만 청구 가능합니다.", "GALRERIA");

            // The check runs only when a U0140 item exists and mdtReturnMsg holds no message
            // ending in the rubber-dam phrase. Both rubber-dam messages in this class end that
            // way, so an earlier one from either method stops this one.
            if (mdtReturnMsg.Select("Msg LIKE '%러버댐을 산정하지 않습니다.'").Length < 1 && mdtTreatItems.Select("ItemsCode LIKE 'U0140%'").Length > 0)
            {
                bool blnRubberDam = false;

                // A U0140 item under the same Num as the current entry counts directly, whatever
                // its teeth.
                if(mdtTreatItems.Select("ItemsCode LIKE 'U0140%' AND Num = '" + mstrNum + "'").Length > 0)
                    blnRubberDam = true;
                else
                {
                    // Otherwise arches are compared: the current teeth starting with 1 or 2
                    // against those starting with 3 or 4. Teeth starting 5–8 match neither filter.
                    DataRow[] TeethLeftRows = mdtTeeth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                    DataRow[] TeethRightRows = mdtTeeth.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'");

                    string strToothNo = "";
                    // The teeth of U0140 items under other Num values are joined with commas,
                    // split again and passed to mfnMakeTeethTable, whose result is queried on its
                    // TeethNo column.
                    foreach (DataRow rowRubber in mdtTreatItems.Select("ItemsCode LIKE 'U0140%' AND Num <> '" + mstrNum + "'"))
                    {
                        strToothNo = strToothNo + (strToothNo.Equals("") ? "" : ",") + rowRubber["ToothNumber"].ToString();
                    }

                    DataTable dtRubberTeeth = mfnMakeTeethTable(strToothNo.Split(','));

                    DataRow[] selLeft = dtRubberTeeth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                    DataRow[] selRight = dtRubberTeeth.Select("TeethNo LIKE '4%' OR TeethNo LIKE '3%'");

                    // Example: current tooth 16 with rubber dam on 26 under another Num share the
                    // 1/2 group, so the message is added.
                    if ((selLeft.Length > 0 && TeethLeftRows.Length > 0) || (selRight.Length > 0 && TeethRightRows.Length > 0))
                    {
                        blnRubberDam = true;
                    }
                }


                if (blnRubberDam)
                    mfnAddReturnMsgData("치면열구전색술(실란트)을 시행한 치아와 동일한 악에는" + Environment.NewLine + "러버댐을 산정하지 않습니다.", "GALRERIA");
            }

            return blnResult;
        }

        /// <summary>
        /// Runs only when mdtFill has U0239, U0240 or U0241 history. It may add a same-day bundling
        /// note, a diagnosis warning, a rubber-dam warning and a refill warning. It returns true
        /// only for the refill warning.
        /// </summary>
        private bool mfnCheckResinFIll(string astrCode, string astrCodeName, string astrTeethNo)
        {
            bool blnResult = false;
            string strToothNo = string.Empty;

            DataTable dtBefore = new DataTable();

            if (mdtFill.Select("ItemsCode IN ('U0239','U0240','U0241')").Length > 0) //치재료료 코드가 있을 경우
            {
                DataRow dr;
                DataRow[] selRows = null;

                dtBefore = mdtFill.Clone();

                string strtmptooth = "";
                ArrayList arrselRows = new ArrayList();
                foreach (string strtoothOne in astrTeethNo.Split(','))
                {
                    // The bundling note is set once, at the first tooth that has one of the listed
                    // items in mdtTreatItems; the IsNullOrEmpty guard stops later teeth from
                    // setting it again. The note says adhesive pretreatment, rubber dam, same-day
                    // pulp and cavity work, polishing, filling materials and occlusal adjustment
                    // are not charged separately.
                    if (string.IsNullOrEmpty(strtmptooth) && mdtTreatItems.Select("ItemsCode IN ('U0060','U0131','U0132','U0133','U0134','U0135','U0136','U0137','U0138','U0200') AND ToothNumber LIKE '%' + '" + strtoothOne + "' + '%'").Length > 0)
                    {
                        strtmptooth = "광중합형 복합레진 충전 당일 접착전 처치 및 약제,재료비용과" + "\r\n" + "러버댐장착, 즉일충전처치(치수복조, 와동형성 포함),충전물연마,"
                            + "\r\n" + "충전 재료,교합조정은 별도 산정하지 않습니다.";
                    }

                    // History counts only when the treatment date, with dashes removed, is
                    // 20200501 or later as text, and the tooth has a U02 row whose ChkTreatDate
                    // has been reached. Every U02 row for that tooth is then added, without the
                    // ChkTreatDate filter, and the ArrayList keeps rows across teeth.
                    if (mstrTreatDate.Replace("-", "").CompareTo("20200501") >= 0 && mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode LIKE 'U02%' AND ChkTreatDate <= '" + mstrTreatDate.Replace("-","") + "'").Length > 0)
                    {
                        strToothNo = strToothNo + ", " + strtoothOne;
                        arrselRows.AddRange(mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode LIKE 'U02%'", "TreatDate Desc"));
                    }
                    
                }

                selRows = (DataRow[])arrselRows.ToArray(typeof(DataRow)); 

                if (!string.IsNullOrEmpty(strtmptooth))
                {
                    mfnAddReturnMsgData(strtmptooth, "GALRERIA");
                }

                // The warning says composite filling may be claimed only with caries codes
                // K020–K029. Substring(0, 3) needs any non-empty code to have at least three
                // characters.
                if (!mstrUnionType.Equals("9") && !mstrUnionType.Equals("10") && (mstrNumDCode.Equals("") || ! mstrNumDCode.Substring(0,3).Equals("K02")))
                    mfnAddReturnMsgData("광중합형 복합레진 충전 시 우식 상병(K020~K029)만 청구 가능합니다.", "GALRERIA");

                // This is the same rubber-dam test as in mfnCheckSealant, with the
                // composite-filling wording. A message already added by the sealant check
                // suppresses it.
                if (mdtReturnMsg.Select("Msg LIKE '%러버댐을 산정하지 않습니다.'").Length < 1 && mdtTreatItems.Select("ItemsCode LIKE 'U0140%'").Length > 0)
                {
                    bool blnRubberDam = false;

                    if (mdtTreatItems.Select("ItemsCode LIKE 'U0140%' AND Num = '" + mstrNum + "'").Length > 0)
                        blnRubberDam = true;
                    else
                    {
                        DataRow[] TeethLeftRows = mdtTeeth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                        DataRow[] TeethRightRows = mdtTeeth.Select("TeethNo LIKE '3%' OR TeethNo LIKE '4%'");

                        string strRubberToothNo = "";
                        foreach(DataRow rowRubber in mdtTreatItems.Select("ItemsCode LIKE 'U0140%' AND Num <> '" + mstrNum + "'"))
                        {
                            strRubberToothNo = strRubberToothNo + (strRubberToothNo.Equals("")? "" : ",") + rowRubber["ToothNumber"].ToString();
                        }

                        DataTable dtRubberTeeth = mfnMakeTeethTable(strRubberToothNo.Split(','));

                        DataRow[] selLeft = dtRubberTeeth.Select("TeethNo LIKE '1%' OR TeethNo LIKE '2%'");
                        DataRow[] selRight = dtRubberTeeth.Select("TeethNo LIKE '4%' OR TeethNo LIKE '3%'");

                        if ((selLeft.Length > 0 && TeethLeftRows.Length > 0) || (selRight.Length > 0 && TeethRightRows.Length > 0))
                        {
                            blnRubberDam = true;
                        }
                    }

                        
                    if (blnRubberDam)
                        mfnAddReturnMsgData("광중합형 복합레진 충전을 시행한 치아와 동일한 악에는" + Environment.NewLine + "러버댐을 산정하지 않습니다.", "GALRERIA");
                }


                if (selRows != null && selRows.Length > 0)
                {
                    string strToothNoList = "";

                    foreach (DataRow drBefore in selRows)
                    {
                        // Only four columns are copied; the rest stay null, so the distinct step
                        // compares rows on these four values.
                        dr = dtBefore.NewRow();
                        dr["ItemsCode"] = drBefore["ItemsCode"];
                        dr["ToothNumber"] = drBefore["ToothNumber"];
                        dr["TreatDate"] = drBefore["TreatDate"];
                        dr["AfterTreat"] = drBefore["AfterTreat"];
                        dtBefore.Rows.Add(dr);
                    }
                    // A history row reached through two teeth, such as one on "16,17", is added
                    // twice and merged here into one.
                    dtBefore = dtBefore.DefaultView.ToTable(true, new string[] { });
                    selRows = dtBefore.Select("","TreatDate Desc");
                    
                    foreach (DataRow drrow in selRows)
                    {
                        // AfterTreat is compared as text with mstrTreatDate as given, dashes
                        // included, unlike the dash-free comparison above.
                        if (drrow["AfterTreat"].ToString().CompareTo(mstrTreatDate) > 0)
                        {
                            strToothNoList = strToothNoList + Environment.NewLine + drrow["TreatDate"].ToString() + "에 " + drrow["ToothNumber"].ToString();
                        }
                    }
                    if (strToothNoList != "")
                    {
                        // Substring(2) removes the leading Environment.NewLine, which is two
                        // characters on Windows. The message says refilling the same tooth within
                        // 6 months is charged at 50%.
                        mfnAddReturnMsgData(strToothNoList.Substring(2) + " 부위에 " + "광중합형 복합 레진 충전 처치 " + "시행함." + Environment.NewLine + Environment.NewLine + "6개월 이내 동일 치아에 재충전 시 50%를 산정합니다.", "GALRERIA");
                        blnResult = true;
                    }

                }

            }
            return blnResult;
        }

        /// <summary>
        /// Checks non-U02 filling history in mdtFill. astrCode chooses the group: U0135–U0138, or
        /// all other non-U02 codes. For each tooth there are two searches. One finds rows whose
        /// ChkTreatDate has been reached. The other finds rows where the treatment date lies after
        /// BeforeTreat but before ChkTreatDate. Returns true when either search produces a message.
        /// </summary>
        private bool mfnCheckFIll(string astrCode, string astrCodeName, string astrTeethNo)
        {
            bool blnResult = false;
            string strToothNo = string.Empty;
            string strToothNoInlay = string.Empty;

            DataTable dtBefore = new DataTable();
            DataTable dtInlayBefore = new DataTable();

            if (mdtFill.Select("ItemsCode NOT LIKE 'U02%'").Length > 0) //치재료료 코드가 있을 경우
            {
                DataRow dr;
                DataRow[] selRows = null;
                DataRow[] selRows2 = null;

                dtBefore = mdtFill.Clone();
                dtInlayBefore = mdtFill.Clone();

                foreach (string strtoothOne in astrTeethNo.Split(','))
                {
                    // The four listed codes are checked only against each other; any other code is
                    // checked against the rest of the non-U02 history.
                    if (astrCode.Equals("U0135") || astrCode.Equals("U0136") || astrCode.Equals("U0137") || astrCode.Equals("U0138"))
                    {
                        // mstrTreatDate is quoted here, so ChkTreatDate is compared with it as
                        // text.
                        if (mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate <= '" + mstrTreatDate + "'").Length > 0)
                        {
                            strToothNo = strToothNo + ", " + strtoothOne;
                            // Each match replaces selRows rather than adding to it, so the steps
                            // below see the rows of the last matching tooth.
                            selRows = mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate <= '" + mstrTreatDate + "'", "TreatDate Desc");
                        }
                        // Second window: BeforeTreat before the treatment date and ChkTreatDate
                        // after it. The matches go to selRows2.
                        if (mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate > '" + mstrTreatDate + "' AND BeforeTreat < '" + mstrTreatDate + "'").Length > 0)
                        {
                            strToothNoInlay = strToothNoInlay + ", " + strtoothOne;
                            selRows2 = mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate > '" + mstrTreatDate + "' AND BeforeTreat < '" + mstrTreatDate +"'" ,"TreatDate Desc");
                        }
                    }
                    else
                    {
                        if (mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode NOT LIKE 'U02%' AND ItemsCode NOT IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate <= '" + mstrTreatDate + "'").Length > 0)
                        {
                            strToothNo = strToothNo + ", " + strtoothOne;
                            selRows = mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode NOT LIKE 'U02%' AND ItemsCode NOT IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate <= '" + mstrTreatDate + "'","TreatDate Desc");
                        }
                        if (mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode NOT LIKE 'U02%' AND ItemsCode NOT IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate > '" + mstrTreatDate + "' AND BeforeTreat < '" + mstrTreatDate + "'").Length > 0)
                        {
                            strToothNoInlay = strToothNoInlay + ", " + strtoothOne;
                            selRows2 = mdtFill.Select("ToothNumber LIKE '%' +  '" + strtoothOne + "' + '%' AND ItemsCode NOT LIKE 'U02%' AND ItemsCode NOT IN ('U0135','U0136','U0137','U0138') AND ChkTreatDate > '" + mstrTreatDate + "' AND BeforeTreat < '" + mstrTreatDate + "'","TreatDate Desc");
                        }
                    }

                    
                }

                if(selRows != null && selRows.Length > 0)
                {
                    string strToothNoList = "";

                    foreach (DataRow drBefore in selRows)
                    {
                        dr = dtBefore.NewRow();
                        dr["ItemsCode"] = drBefore["ItemsCode"];
                        dr["ToothNumber"] = drBefore["ToothNumber"];
                        dr["TreatDate"] = drBefore["TreatDate"];
                        dr["AfterTreat"] = drBefore["AfterTreat"];
                        dtBefore.Rows.Add(dr);
                    }
                    // A distinct copy over the four copied columns, sorted newest first, as in the
                    // composite check.
                    dtBefore = dtBefore.DefaultView.ToTable(true, new string[] { });
                    selRows = dtBefore.Select("", "TreatDate Desc");

                    foreach (DataRow drrow in selRows)
                    {
                        // Only rows whose AfterTreat is still after the treatment date are listed.
                        if (drrow["AfterTreat"].ToString().CompareTo(mstrTreatDate) > 0)
                        {
                            strToothNoList = strToothNoList + Environment.NewLine + drrow["TreatDate"].ToString() + "에 " + drrow["ToothNumber"].ToString();
                        }
                    }
                    if (strToothNoList != "")
                    {
                        // The message says refilling the same site within 30 days charges 50% of
                        // the filling fee, 50% of cavity preparation and 100% of materials. The
                        // U0135–U0138 wording adds a three-month rule for one self-curing
                        // composite.
                        if (astrCode.Equals("U0135") || astrCode.Equals("U0136") || astrCode.Equals("U0137") || astrCode.Equals("U0138"))
                        {
                            mfnAddReturnMsgData(strToothNoList.Substring(2) + " 부위에 " + "복합 레진 충전 처치 " + "시행함." + Environment.NewLine + Environment.NewLine + "30일 이내 동일 부위 재충전 시" + Environment.NewLine + "(CLEARFIL F2 (자가중합 복합레진)의 경우 3개월 이내 재충전 시)" + Environment.NewLine + "충전료 50% 와동형성료 50% 재료대 100%로 산정합니다.", "GALRERIA");
                        }
                        else
                        {
                            mfnAddReturnMsgData(strToothNoList.Substring(2) + " 부위에 " + "충전 처치 " + "시행함." + Environment.NewLine + Environment.NewLine + "30일 이내 동일 부위 재충전 시" + Environment.NewLine + "충전료 50% 와동형성료 50% 재료대 100%로 산정합니다.", "GALRERIA");
                        }


                            blnResult = true;
                    }
                    
                }

                // Rows in selRows2 are all listed, without the AfterTreat test used for selRows.
                if (selRows2 != null && selRows2.Length > 0)
                {
                    string strToothNoList = "";

                    foreach (DataRow drInlayBefore in selRows2)
                    {
                        dr = dtInlayBefore.NewRow();
                        dr["ItemsCode"] = drInlayBefore["ItemsCode"];
                        dr["ToothNumber"] = drInlayBefore["ToothNumber"];
                        dr["TreatDate"] = drInlayBefore["TreatDate"];
                        dr["AfterTreat"] = drInlayBefore["AfterTreat"];
                        dtInlayBefore.Rows.Add(dr);
                    }
                    dtInlayBefore = dtInlayBefore.DefaultView.ToTable(true, new string[] { });
                    selRows2 = dtInlayBefore.Select("", "TreatDate Desc");
                    foreach (DataRow drrow in selRows2)
                    {
                        strToothNoList = strToothNoList + Environment.NewLine + drrow["TreatDate"].ToString() + "에 " + drrow["ToothNumber"].ToString();
                    }

                    if (strToothNoList != "")
                    {
                        if (astrCode.Equals("U0135") || astrCode.Equals("U0136") || astrCode.Equals("U0137") || astrCode.Equals("U0138"))
                        {
                            mfnAddReturnMsgData(strToothNoList.Substring(2) + " 부위에 " + "복합 레진 충전 처치 " + "시행함." + Environment.NewLine + Environment.NewLine + "30일 이내 동일 부위 재충전 시" + Environment.NewLine + "(CLEARFIL F2 (자가중합 복합레진)의 경우 3개월 이내 재충전 시)" + Environment.NewLine + "충전료 50% 와동형성료 50% 재료대 100%로 산정합니다.", "GALRERIA");
                        }
                        else
                        {
                            mfnAddReturnMsgData(strToothNoList.Substring(2) + " 부위에 " + "충전 처치 " + "시행함." + Environment.NewLine + Environment.NewLine + "30일 이내 동일 부위 재충전 시" + Environment.NewLine + "충전료 50% 와동형성료 50% 재료대 100%로 산정합니다.", "GALRERIA");
                        }
                        // Either list can set true, so one call may add two messages.
                        blnResult = true;
                    }
                    
                }

            }

            return blnResult;
        }
    }
}
