/*
 * Filters the rows of one query result per search tab and collects the survivors in the shared
 * mBindingSearchData table that the rest of the control binds to. Each method goes through the
 * incoming DataTable, keeps only rows whose QueryTime equals the shared sQueryTime, and then
 * applies every criterion whose checkbox is ticked; any failing test hits continue, so the
 * criteria are combined with AND. Survivors are appended by value with Rows.Add(ItemArray), so
 * mBindingSearchData must already exist with a column layout that matches the source. Most methods
 * act only while a particular tabMsgGubun page is selected. A few criteria run a database query
 * for each row, and the T04 path also removes duplicates and stamps a SEQ counter kept in mSeq.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using iProCloud.Util;

using welroRen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using iProCloudAPI;
using MySql.Data.MySqlClient;

namespace iProCloud.iProControl.CrmControl
{
    public partial class ucCrmPatientSearchDetail : System.Windows.Forms.UserControl
    {
        #region method
        /// <summary>
        /// Patient-tab filter. With the all-patient box ticked it adopts the whole input table.
        /// Otherwise it appends only the matching rows, and only while tab page 0 is selected.
        /// </summary>
        private void T00DataTableSelected(DataTable dt)
        {
            // This is a reference assignment: mBindingSearchData becomes the same DataTable object
            // as dt, with no copy and no QueryTime check.
            if (chk00AllPatient.Checked)
                mBindingSearchData = dt;
            else{
                // On any other tab page this method adds nothing, so the target table keeps
                // whatever earlier calls left in it.
                if (tabMsgGubun.SelectedTabPageIndex == 0)
                {
                    DateTime yymmdd = DateTime.Now;
                    string sVal = txt00PName.Text.Trim();
                    // Dashes are stripped here and again from each stored CellPhone value, so a
                    // typed 123-45 matches stored 12345 and 1-2345 alike.
                    string Cell = txt00HP.Text.Replace("-", "");
                    string sItemText = "";
                    foreach(DataRow dr in dt.Rows)
                    {
                        // Each row is tested inside its own try, so any parse or conversion error
                        // (a bad QueryTime, BirthDate or age text, for example) silently drops
                        // only that row and the loop moves on.
                        try
                        {
                            // Rows from a different query run are skipped. The text is parsed with
                            // DateTime.Parse and must equal sQueryTime exactly.
                            if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                                continue;
                            if (chk00PName.Checked)
                            {
                                // A blank name box disables the name test even when the box is
                                // ticked. Contains is an ordinal, case-sensitive substring match.
                                if (!string.IsNullOrEmpty(sVal))
                                {
                                    if (!dr["Name"].ToString().Contains(sVal))
                                        continue;
                                }
                            }
                            if (chk00HP.Checked)
                            {
                                if (!string.IsNullOrEmpty(Cell))
                                {
                                    if (!dr["CellPhone"].ToString().Replace("-", "").Contains(Cell))
                                        continue;
                                }
                            }

                            // Both bounds are inclusive: a birth date equal to dateFrom or dateTo
                            // passes. The .Date values drop the time part of the pickers.
                            if (chk00Birthday1.Checked)
                            {
                                DateTime dateFrom = dte00Birthday1DateF.Date;
                                DateTime dateTo = dte00Birthday1DateT.Date;
                                // With the birthday filter on, a row with an empty BirthDate is
                                // dropped rather than treated as matching.
                                if (dr["BirthDate"].ToString() == "")
                                    continue;
                                DateTime xDateTime = Convert.ToDateTime(dr["BirthDate"].ToString());
                                if ((xDateTime.CompareTo(dateFrom) < 0) || (xDateTime.CompareTo(dateTo) > 0))
                                    continue;
                            }
                            if (chk00Age.Checked)
                            {
                                // Any non-numeric text in either age box throws, and the catch
                                // below then drops every row.
                                int ageTo = Convert.ToInt32(txt00AgeT.Text);
                                int ageFrom = Convert.ToInt32(txt00AgeF.Text);
                                int age = Convert.ToInt32(dr["T00AGE"].ToString());
                                // A row survives when ageTo <= age <= ageFrom. For example,
                                // txt00AgeT = 20 and txt00AgeF = 30 keep ages 20 through 30 and
                                // drop 19 and 31.
                                if ((ageTo > age) || ageFrom < age)
                                    continue;
                            }

                            if (chk00Birthday2.Checked)
                            {
                                if (dr["BirthDate"].ToString() == "")
                                    continue;
                                // BirthDate text is split on '-' and parts 1 and 2 are read as
                                // month and day, so it must be in a dashed year-month-day form.
                                // Other forms throw and the row is dropped.
                                string[] betweenDate = dr["BirthDate"].ToString().Split('-');
                                int mm = Convert.ToInt32(betweenDate[1]);
                                int dd = Convert.ToInt32(betweenDate[2]);
                                int mmFrom = Convert.ToInt32(GetValue(spn00Birthday2mf));
                                int ddFrom = Convert.ToInt32(GetValue(spn00Birthday2df));
                                int mmTo = Convert.ToInt32(GetValue(spn00Birthday2mt));
                                int ddTo = Convert.ToInt32(GetValue(spn00Birthday2dt));

                                // Month and day are bounded independently, not as one calendar
                                // span. With from 3/10 and to 5/20, a 4/15 birthday passes, but
                                // 4/25 fails because day 25 is above 20.
                                if (!((mmFrom <= mm && mmTo >= mm) && ddFrom <= dd && ddTo >= dd))
                                    continue;
                            }
                            // Chart ID is an exact string match against the text read through
                            // GetValue.
                            if (chk00ChartID.Checked)
                            {
                                sItemText = GetValue(txt00ChartID);
                                if (!dr["ChartID"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00Gender.Checked)
                            {
                                // A radio value of "M" requires one fixed gender label in
                                // T00Gender. Any other radio value requires the other label.
                                sItemText = GetValue(rdo00Gender);
                                if (sItemText == "M")
                                {
                                    if (!dr["T00Gender"].ToString().Equals("남"))
                                        continue;
                                }
                                else
                                {
                                    if (!dr["T00Gender"].ToString().Equals("여"))
                                        continue;
                                }
                            }
                            if (chk00Doctor.Checked)
                            {
                                sItemText = GetValue(cbo00Doctor);
                                if (!dr["DoctorID"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00Assist.Checked)
                            {
                                sItemText = GetValue(cbo00Assist);
                                if (!dr["NurseID"].ToString().Equals(sItemText))
                                    continue;
                            }

                            if (chk00SogaeType.Checked)
                            {
                                sItemText = GetValue(cbo00SogaeType);
                                if (!dr["SogaeType2"].ToString().Equals(sItemText))
                                    continue;
                            }

                            if (chk00Tendency.Checked)
                            {
                                sItemText = GetValue(cbo00Tendency);
                                if (!dr["Tendency"].ToString().Equals(sItemText))
                                    continue;
                            }

                            if (chk00CrmGubun.Checked)
                            {
                                // This combo is read with ComboItemType.Name, unlike the others
                                // here, and matched as a substring of T00CrmGubun. A row holding
                                // several group names can therefore match any one of them.
                                sItemText = GetValue(cbo00CrmGubun, ComboItemType.Name);
                                if (!dr["T00CrmGubun"].ToString().Contains(sItemText))
                                    continue;
                            }
                            if (chk00CounselFlag.Checked)
                            {
                                sItemText = GetValue(cbo00CounselFlag);
                                if (!dr["CounselFlag"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00UnionType.Checked)
                            {
                                        
                            }
                            if (chk00Address.Checked)
                            {
                                // The address is a substring match. When the text is empty,
                                // Contains is true for every row, so the filter passes everything.
                                sItemText = GetValue(txt00Address);
                                if (!dr["T00Addr"].ToString().Contains(sItemText))
                                    continue;       
                            }
                            // The six special-type filters work the same way: an exact match
                            // between the matching SpecialType column and the value of its own
                            // combo.
                            if (chk00SpecialType1.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType1);
                                if (!dr["SpecialType1"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00SpecialType2.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType2);
                                if (!dr["SpecialType2"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00SpecialType3.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType3);
                                if (!dr["SpecialType3"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00SpecialType4.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType4);
                                if (!dr["SpecialType4"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00SpecialType5.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType5);
                                if (!dr["SpecialType5"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00SpecialType6.Checked)
                            {
                                sItemText = GetValue(cbo00SpecialType6);
                                if (!dr["SpecialType6"].ToString().Equals(sItemText))
                                    continue;
                            }
                            if (chk00Foreigner.Checked)
                            {
                                // sItemText becomes the row's own value, or "N" when it is empty.
                                // The comparison therefore fails only for rows with an empty
                                // T00Foreigner, and those rows are dropped.
                                sItemText = dr["T00Foreigner"].ToString() == "" ? "N" : dr["T00Foreigner"].ToString();
                                if (!dr["T00Foreigner"].ToString().Equals(sItemText))
                                    continue;
                            }
                            // Values are copied by position into the target table, so its columns
                            // must line up with dt's columns.
                            mBindingSearchData.Rows.Add(dr.ItemArray);
                        }
                        catch(Exception ex)
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Treatment-date filter. Unlike the other methods it has no tab-page check, and it has no
        /// try, so a bad QueryTime, FirstDate or LastDate throws out of the whole method.
        /// </summary>
        private void T01DataTableSelected(DataTable dt)
        {
            // The four range bounds are read from the pickers once, before the loop, rather than
            // for every row.
            DateTime date01TreatFrom = dte01TreatFirstDate.DTGetDateFrom();
            DateTime date01TreatTo = dte01TreatFirstDate.DTGetDateTo();
            DateTime date02TreatFrom = dte01TreatEndDate.DTGetDateFrom();
            DateTime date02TreatTo = dte01TreatEndDate.DTGetDateTo();
            string sItemText = "";

            foreach (DataRow dr in dt.Rows)
            {
                if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                    continue;
                if (chk01TreatFirstDate.Checked)
                {
                    // Rows with a FirstDate before the from bound or after the to bound are
                    // skipped, so both bounds are inclusive.
                    if (DateTime.Parse(dr["FirstDate"].ToString()).CompareTo(date01TreatFrom) < 0 ||
                        DateTime.Parse(dr["FirstDate"].ToString()).CompareTo(date01TreatTo) > 0)
                        continue;

                }
                if (chk01TreatEndDate.Checked)
                {
                    if (DateTime.Parse(dr["LastDate"].ToString()).CompareTo(date02TreatFrom) < 0 ||
                        DateTime.Parse(dr["LastDate"].ToString()).CompareTo(date02TreatTo) > 0)
                        continue;
                }
                if (chk01TreatEndSearch.Checked)//최종내원
                {
                    // Prefixing "-" turns the combo value into a negative month count. For
                    // example, "6" gives -6, and the cutoff becomes today minus six months.
                    int months = Convert.ToInt32("-" + cbo01TreatEndSearch.EditValue.ToString());
                    DateTime 내원그리드데이터 = DateTime.Parse(dr["LastDate"].ToString());
                    DateTime 비교기준시간 = DateTime.Today.AddMonths(months);
                    // Rows whose last visit is later than the cutoff are skipped. Only patients
                    // whose last visit is on or before the cutoff remain.
                    if (내원그리드데이터 > 비교기준시간)
                        continue;
                }
                // These three filters make exact matches on the visit doctor, the visit colour and
                // the visit nurse columns.
                if (chkVDoctor.Checked)
                {
                    sItemText = GetValue(cboVDoctor);
                    if (!dr["VDoctorID"].ToString().Equals(sItemText))
                        continue;
                }
                if (chkVColor.Checked)
                {
                    sItemText = GetValue(cboVColor);
                    if (!dr["VColor"].ToString().Equals(sItemText))
                        continue;
                }
                if (chkVNurse.Checked)
                {
                    sItemText = GetValue(cboVNurse);
                    if (!dr["VNurseID"].ToString().Equals(sItemText))
                        continue;
                }
                mBindingSearchData.Rows.Add(dr.ItemArray);
            }
        }
        /// <summary>
        /// Appointment filter, active only while tab page 2 is selected. In-memory tests run first,
        /// so rows they reject never reach the per-row database queries further down.
        /// </summary>
        private void T02DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex == 2)
            {
                DateTime yymmdd = DateTime.Now;
                string sItemText = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                        continue;
                                
                    if (chk02Doctor.Checked)
                    {
                        sItemText = GetValue(cbo02Doctor);
                        if (!dr["T02DoctorID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02Chair.Checked)
                    {
                        sItemText = GetValue(cbo02Chair);
                        if (!dr["T02SlotCode"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02Asisst.Checked)
                    {
                        sItemText = GetValue(cbo02Asisst);
                        if (!dr["T02NurseID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02AppUser.Checked)
                    {
                        sItemText = GetValue(cbo02AppUser);
                        if (!dr["T02InputID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02AppTreatDetail.Checked)
                    {
                        sItemText = GetValue(cbo02AppTreatDetail);
                        if (!dr["T02TreatmentKindCode"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02AppTodo.Checked)
                    {
                        sItemText = GetValue(txt02AppTodo);
                        if (!dr["T02Todo"].ToString().Contains(sItemText))
                            continue;
                    }
                    if (chk02AppNote.Checked)
                    {
                        sItemText = GetValue(txt02AppNote);
                        if (!dr["T02AppNote"].ToString().Contains(sItemText))
                            continue;
                    }
                    if (chk02AppColor.Checked)
                    {
                        // mAppColor is a field shared with the recall filter, not a value read
                        // from a control here.
                        sItemText = mAppColor;
                        if (!dr["T02Color"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk02AftDay.Checked)
                    {
                        // A row is kept only when ExecuteScalar returns a value above zero for a
                        // valid appointment of AppType '0' on a date after the chosen one. The
                        // hyphens are removed from the short date text so it can be compared as
                        // text with AppDate.
                        int iResult = Sql.ExecuteScalar(@"SELECT a.ID FROM AppTime a WHERE a.ID = '" + MySqlHelper.EscapeString(dr["ID"].ToString()) + @"' AND a.Valid = 'Y' AND a.AppType = '0' AND a.ChangeType != '3' AND IFNULL(a.AppDate,'') > '" + dte02AftDay.Date.ToShortDateString().Replace("-", "") + @"';");
                        if (iResult <= 0)
                            continue;
                    }
                    // The group code is read once and used by both the unapplied filter and the
                    // execution-flag filter below.
                    string T02Gubun = dr["T02Gubun"].ToString();
                    if (chk02UnApp.Checked)
                    {
                        // Any row whose group is one of the four listed codes is excluded, and
                        // every other group passes.
                        if ((T02Gubun.Equals("CA") || T02Gubun.Equals("BA") || T02Gubun.Equals("접수")) || T02Gubun.Equals("이행"))
                            continue;   
                        
                    }
                    if (chk02ExecuteFlag.Checked)
                    {
                        sItemText = GetValue(cbo02ExecuteFlag);
                        // An execution flag of "0" keeps only the CA and BA groups. Any other flag
                        // must appear as a substring of the group code.
                        if (sItemText.Equals("0"))
                        {
                            if (!T02Gubun.Equals("CA") && !T02Gubun.Equals("BA"))
                               continue;
                        }
                        else
                        {
                            if (!T02Gubun.Contains(sItemText))
                                continue;
                        }
                        
                    }
                    if (chk02AftExcuteFlag.Checked)
                    {
                        // The row is excluded when this query finds a matching TX0124 record
                        // within the appointment date range. One query is sent for each row that
                        // reaches this point.
                        int iResult = Sql.ExecuteScalar(@"SELECT Tx.C21 as ID
                                FROM TX0124 Tx
                                WHERE Tx.C21 = '" + MySqlHelper.EscapeString(dr["ID"].ToString()) + @"'
                                    AND Tx.C76 ='Y'
                                    AND Tx.C23 IN (SELECT DoctorID FROM Doctor)
                                    AND Tx.C85 <> '9030'
                                    AND Tx.C45 between '" + dte02AppDate.DTFrom + @"' AND '" + dte02AppDate.DTTo + @"'
                                    AND Tx.C85 IN (SELECT x.Code
                                                        FROM EtcCode x
                                                        WHERE x.SystemID = 'TX'
                                                        AND x.AddId = Tx.C23
                                                        AND x.UserContorlCode IN ('M','C')
                                                        AND x.Desc7 = 'Y'
                                                        UNION ALL
                                                        SELECT '2090');");
                        if (iResult > 0)
                            continue;   
                    }
                    // The two checkboxes ask the same future-appointment question with opposite
                    // outcomes: the first excludes patients who have one, and the second keeps
                    // only those patients. Because of else-if, when both are ticked only the first
                    // applies.
                    if (chk02AftToday.Checked)
                    {
                        int iResult = Sql.ExecuteScalar(@"SELECT a.ID 
                                FROM AppTime a
                                WHERE a.ID = '" + MySqlHelper.EscapeString(dr["ID"].ToString()) + @"'
                                    AND a.AppDate > Date_Format(Now(), '%Y%m%d')
                                    AND a.AppType = '0'
                                    AND a.Valid = 'Y'
                                    AND a.ChangeType <> '3'");
                        if (iResult > 0)
                            continue;   
                    }
                    else if (chk02AftToday2.Checked)
                    {
                        int iResult = Sql.ExecuteScalar(@"SELECT a.ID 
                                FROM AppTime a
                                WHERE a.ID = '" + MySqlHelper.EscapeString(dr["ID"].ToString()) + @"'
                                    AND a.AppDate > Date_Format(Now(), '%Y%m%d')
                                    AND a.AppType = '0'
                                    AND a.Valid = 'Y'
                                    AND a.ChangeType <> '3'");
                        if (iResult <= 0)
                            continue;
                    }
                    if (chk02SMSSend.Checked)
                    {
                        // Only rows whose SMS-sent flag is exactly "Y" pass.
                        if (!dr["T02SMSSendYN"].ToString().Equals("Y"))
                            continue;  
                    }
                    if (chk02NonpatientYN.Checked)
                    {
                        // This keeps only rows with an empty ID, meaning appointment entries that
                        // have no patient ID.
                        if(!dr["ID"].ToString().Equals(""))
                            continue;
                    }
                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Recall filter, active only while tab page 3 is selected. It uses the same QueryTime and
        /// append pattern as the other tabs.
        /// </summary>
        private void T03DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(3))
            {
                DateTime yymmdd = DateTime.Now;
                string sItemText = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                        continue;
                    if (chk03RecallDoctor.Checked)
                    {
                        sItemText = GetValue(cbo03RecallDoctor);
                        if (!dr["T03DoctorID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk03Chair.Checked)
                    {
                        sItemText = GetValue(cbo03Chair);
                        if (!dr["T03SlotCode"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk03RecallAssist.Checked)
                    {
                        sItemText = GetValue(cbo03RecallAssist);
                        if (!dr["T03NurseID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk03AppUser.Checked)
                    {
                        sItemText = GetValue(cbo03AppUser);
                        if (!dr["T03InputID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk03RecallList.Checked)
                    {
                        // The recall type is compared with the combo's display Text, not with the
                        // value GetValue returns.
                        if (!dr["T03Type"].ToString().Equals(cbo03RecallList.Text))
                            continue;
                    }
                    if (chk03Color.Checked)
                    {
                        // This uses the same shared mAppColor value as the appointment colour
                        // filter.
                        sItemText = mAppColor;
                        if (!dr["T03Color"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk03Todo.Checked)
                    {
                        sItemText = GetValue(txt03Todo);
                        if (!dr["T03Todo"].ToString().Contains(sItemText))
                            continue;
                    }
                    if (chk03UnRecall.Checked)
                    {
                        // Rows whose T02AppDate is already in the past, compared with the current
                        // time, are skipped, so recalls dated now or later remain.
                        if (yymmdd.CompareTo(DateTime.Parse(dr["T02AppDate"].ToString())) > 0)
                            continue;
                    }
                    // The contact, result and note texts are substring matches. An empty value
                    // matches every row.
                    if (chk03Contact.Checked)
                    {
                        sItemText = GetValue(cbo03Contact);
                        if (!dr["T03Contact"].ToString().Contains(sItemText))
                            continue;
                    }

                    if (chk03Result.Checked)
                    {
                        sItemText = GetValue(txt03Result);
                        if (!dr["T03Result"].ToString().Contains(sItemText))
                            continue;
                    }

                    if (chk03Note.Checked)
                    {
                        sItemText = GetValue(txt03Note);
                        if (!dr["T03Note"].ToString().Contains(sItemText))
                            continue;
                    }
                    if (chk03SMSSendChk.Checked)
                    {
                        if (!dr["T03SmsSendYN"].ToString().Equals("Y"))
                            continue;
                    }
                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Dental-check filter for tab page 4. It either builds the target table from an
        /// eligibility rule or filters rows field by field. Either way, it finishes by removing
        /// duplicate rows and stamping SEQ.
        /// </summary>
        private void T04DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex == 4)
            {
                DateTime yymmdd = DateTime.Now;
                string sItemText = "";
                // The eligibility branch does not check QueryTime. Its LINQ rules see every row of
                // dt.
                if (chk04Able.Checked)
                {
                    if ((cbo04Able.SelectedItem as iProCloud.Util.ComboItem).Code == "001")
                    {
                        // This replaces mBindingSearchData with a new table instead of appending
                        // to it. CopyToDataTable throws when no row matches. Field<decimal> and
                        // Field<long> require T00AGE and the count columns to hold those types.
                        mBindingSearchData = dt.AsEnumerable().Where(p => p.Field<decimal>("T00AGE") >= 19 &&
                                                                           p.Field<long>("T04U2233Cnt") == 0).CopyToDataTable();
                        if (chk04PerioDate.Checked)
                        {
                            // For code 001, patients listed in mPerioTable are removed afterwards.
                            // Only the first row with each ID is removed, so a duplicate row for
                            // that ID would stay.
                            if (mPerioTable.Rows.Count > 0)
                            {
                                foreach (DataRow dr in mPerioTable.Rows)
                                {
                                    List<DataRow> list = mBindingSearchData.AsEnumerable().Where(p => p.Field<string>("ID").ToString() == dr["ID"].ToString()).ToList();
                                    if (list.Count > 0)
                                        mBindingSearchData.Rows.Remove(list[0]);
                                }                         
                            }
                        }
                    }
                    else if ((cbo04Able.SelectedItem as iProCloud.Util.ComboItem).Code == "002")
                    {
                        // Code 002 keeps patients aged 18 or younger whose other count column is
                        // zero.
                        mBindingSearchData = dt.AsEnumerable().Where(p => p.Field<decimal>("T00AGE") <= 18 &&
                                                                           p.Field<long>("T04U2390Cnt") == 0).CopyToDataTable();
                    }
                    else if ((cbo04Able.SelectedItem as iProCloud.Util.ComboItem).Code == "003")
                    {
                        // Code 003 keeps patients aged 65 or older when either the upper or the
                        // lower denture column is empty.
                        mBindingSearchData = dt.AsEnumerable().Where(p => p.Field<decimal>("T00AGE") >= 65 &&
                                                                           (p.Field<string>("T04DentTop").Equals("") ||
                                                                            p.Field<string>("T04DentBottom").Equals(""))).CopyToDataTable();
                    }
                    else if ((cbo04Able.SelectedItem as iProCloud.Util.ComboItem).Code == "004")
                    {
                        // Code 004 uses the same age limit, but tests the two implant columns
                        // instead.
                        mBindingSearchData = dt.AsEnumerable().Where(p => p.Field<decimal>("T00AGE") >= 65 &&
                                                                           (p.Field<string>("T04dentImpl1").Equals("") ||
                                                                            p.Field<string>("T04dentImpl2").Equals(""))).CopyToDataTable();
                    }
                }
                else
                {
                    // Field-by-field path. Rows come from the current query run and are appended
                    // to whatever the target table already holds.
                    foreach (DataRow dr in dt.Rows)
                    {
                        string sSystemID = string.Empty;
                        if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                            continue;
                        if (chk04GroupID.Checked)
                        {
                            // Inside the group filter, each part applies only when it has a
                            // selection. The doctor is compared with the combo's Code, and the
                            // three name levels are compared with the combo Text.
                            if (cbo04GroupIDDoctor.SelectedItem != null)
                            {
                                if (!dr["T04DoctorID"].ToString().Equals((cbo04GroupIDDoctor.SelectedItem as iProCloud.Util.ComboItem).Code))
                                    continue;
                            }
                            if (!string.IsNullOrWhiteSpace(cbo04GroupIDTab.Text))
                            {
                                if (!dr["GroupName"].ToString().Equals(cbo04GroupIDTab.Text))
                                    continue;
                            }
                            if (!string.IsNullOrWhiteSpace(cbo04GroupIDMid.Text))
                            {
                                if (!dr["GroupName2"].ToString().Equals(cbo04GroupIDMid.Text))
                                    continue;
                            }
                            if (!string.IsNullOrWhiteSpace(cbo04GroupID.Text))
                            {
                                if (!dr["FilterText1"].ToString().Equals(cbo04GroupID.Text))
                                    continue;
                            }
                        }
                        // The item code must match exactly when the text box is non-blank. A blank
                        // box passes every row.
                        if (chk04Item.Checked)
                        {
                            if (!string.IsNullOrWhiteSpace(txt04Code1.Text))
                            {
                                if (!dr["T04ItemsCode"].ToString().Equals(txt04Code1.Text))
                                    continue;
                            }
                        }
                        if (chk04NoVisit.Checked)
                        {
                            if (!string.IsNullOrWhiteSpace(txt04Code2.Text))
                            {
                                // This counts valid treatment details after the row's treatment
                                // date whose first five characters of ItemsCode equal the entered
                                // code. Any hit excludes the patient, so only those who did not
                                // return for that item remain.
                                string strQuery = $@"SELECT Count(a.ID) FROM GalreriaTreatDay a, GalreriaTreatDetail b 
                                                        WHERE a.GalreriaDayId = b.GalreriaDayId AND  a.ID = '{MySqlHelper.EscapeString(dr["ID"].ToString())}' AND a.TreatDate > '{MySqlHelper.EscapeString(dr["T04TreatDate"].ToString().Replace("-", ""))}' AND a.Valid = 'Y' AND b.Valid = 'Y' AND LEFT( b.ItemsCode , 5) = '{MySqlHelper.EscapeString(txt04Code2.Text)}';";

                                int iResult = Sql.ExecuteScalar(strQuery);
                                if (iResult > 0)
                                    continue;
                            }
                        }

                        mBindingSearchData.Rows.Add(dr.ItemArray);
                    }
                }
            }

            // This step runs even when tab 4 is not selected. ToTable(true) builds a new table of
            // distinct rows across all columns, so identical rows collapse, and the field then
            // points to a new object.
            mBindingSearchData = mBindingSearchData.DefaultView.ToTable(true);

            // Columns.Add with only a name creates a string column, so SEQ holds numbers as text.
            if (!mBindingSearchData.Columns.Contains("SEQ"))
            {
                mBindingSearchData.Columns.Add("SEQ");
            }
            // Every row, old or new, gets the same value, mSeq + 1. For example, with mSeq = 3 all
            // rows get SEQ 4.
            foreach (DataRow dr in mBindingSearchData.Rows)
            {
                dr["SEQ"] = mSeq + 1;
            }
            // mSeq advances to the value just written, here 4, so the next call stamps 5. An empty
            // table leaves mSeq unchanged.
            if (mBindingSearchData.Rows.Count > 0) mSeq = Convert.ToInt32(mBindingSearchData.Rows[mBindingSearchData.Rows.Count -1]["SEQ"]);
        }
        /// <summary>
        /// School-exam filter. It is active only while tab page 6 is selected, not page 5.
        /// </summary>
        private void T05DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(6))
            {
                string sItemText = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                        continue;
                    if (chk05School.Checked)
                    {
                        sItemText = GetValue(cbo05School);
                        if (!dr["T05SExamSchoolID"].ToString().Equals(sItemText))
                            continue;
                    }
                    if (chk05ResultType.Checked)
                    {
                        sItemText = GetValue(cbo05ResultType);

                        bool IncludeFlag = false;

                        // The selected code picks one question column. The row is kept when that
                        // column is anything other than "1". For example, Q3 with T05SQ3 = "1" is
                        // dropped, while "0" or empty is kept.
                        switch (sItemText)
                        {
                            case "Q1":
                                IncludeFlag = !dr["T05SQ1"].ToString().Equals("1");
                                break;
                            case "Q2":
                                IncludeFlag = !dr["T05SQ2"].ToString().Equals("1");
                                break;
                            case "Q3":
                                IncludeFlag = !dr["T05SQ3"].ToString().Equals("1");
                                break;
                            case "Q4":
                                IncludeFlag = !dr["T05SQ4"].ToString().Equals("1");
                                break;
                            case "Q5":
                                IncludeFlag = !dr["T05SQ5"].ToString().Equals("1");
                                break;
                            case "Q6":
                                IncludeFlag = !dr["T05SQ6"].ToString().Equals("1");
                                break;
                            case "Q7":
                                IncludeFlag = !dr["T05SQ7"].ToString().Equals("1");
                                break;
                            case "Q8":
                                IncludeFlag = !dr["T05SQ8"].ToString().Equals("1");
                                break;
                            case "Q9":
                                IncludeFlag = !dr["T05SQ9"].ToString().Equals("1");
                                break;
                            case "Q10":
                                IncludeFlag = !dr["T05SQ10"].ToString().Equals("1");
                                break;
                            case "Q11":
                                IncludeFlag = !dr["T05SQ11"].ToString().Equals("1");
                                break;
                            case "Q12":
                                IncludeFlag = !dr["T05SQ12"].ToString().Equals("1");
                                break;
                        }
                        // A code outside Q1–Q12 leaves IncludeFlag false, so with this filter
                        // ticked every row would be dropped.
                        if (!IncludeFlag)
                            continue;
                    }
                    if (chk05Remark.Checked)
                    {
                        sItemText = GetValue(txt05Remark);
                        if (!dr["T05SERemark"].ToString().Contains(sItemText))
                            continue;
                    }
                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        /// <summary>
        /// Receipt and balance filter, active only while tab page 7 is selected. Its checkboxes are
        /// read through EditValue compared with "Y" instead of Checked.
        /// </summary>
        private void T06DataTableSelected(DataTable dt)
        {
            if (tabMsgGubun.SelectedTabPageIndex.Equals(7))
            {
                DateTime yymmdd = DateTime.Now;
                string sItemText = "";
                foreach (DataRow dr in dt.Rows)
                {
                    if (!sQueryTime.CompareTo(DateTime.Parse(dr["QueryTime"].ToString())).Equals(0))
                        continue;
                    if (chk06Misu.EditValue.Equals("Y"))
                    {
                        int Misu = StringExplnce.ToInt(txt06Misu.Text);

                        // A direction of "1" keeps rows with TotalMisu >= the entered amount, and
                        // "0" keeps rows with TotalMisu <= it. Any other direction value applies
                        // no limit.
                        if ((rdo06MisuUD.EditValue.Equals("1")) && (StringExplnce.ToInt(dr["TotalMisu"].ToString()) < Misu))
                        {
                            continue;
                        }
                        else if (rdo06MisuUD.EditValue.Equals("0") && (Misu < StringExplnce.ToInt(dr["TotalMisu"].ToString())))
                        {
                            continue;
                        }
                    }
                    if (chk06ReceiptPrice.EditValue.Equals("Y"))
                    {                        
                        // Any conversion failure, in either the row's price or the entered amount,
                        // drops the row through the catch.
                        try
                        {
                            sItemText = GetValue(txt06ReceiptPrice);
                            int iRePrice = System.Convert.ToInt32(dr["T06ReceiptPrice"].ToString());
                            int xRcPrice = System.Convert.ToInt32(sItemText);
                            // For example, with 10000 entered, direction "0" keeps 8000 and drops
                            // 12000, while any other direction keeps 12000 and drops 8000. Equal
                            // amounts pass either way.
                            if (rdo06ReceiptPriceUD.EditValue.Equals("0"))
                            {
                                if (iRePrice > xRcPrice)
                                    continue;
                            }
                            else
                            {
                                if (iRePrice < xRcPrice)
                                    continue;
                            }
                        }
                        catch
                        {
                            continue;   
                        }
                    }

                    // The receipt kind is an exact match between T06ReceiptCode and the combo
                    // value.
                    if (chk06ReceiptKind.EditValue.Equals("Y"))
                    {
                        sItemText = GetValue(cbo06ReceiptKind);
                        if (!dr["T06ReceiptCode"].ToString().Equals(sItemText))
                            continue;
                    }



                    mBindingSearchData.Rows.Add(dr.ItemArray);
                }
            }
        }
        #endregion
    }
}
