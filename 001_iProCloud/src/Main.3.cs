/*
 * Builds the patient header shown on the main form and handles several of the form's own events.
 * DisplayDetailPatientInfo reads the display settings row for this machine and fills an object
 * array with header text, two slot lines, a photo and, for the "C" layout, extra text and a
 * colour; it also sets the masked search text and the visit button. The visit-status and
 * identification buttons write through to the selected patient, then refresh whichever of
 * deskMain, chartMain, visitMain or ucSimpleVisit1 fits the current menu type. The remaining
 * handlers cover keyboard shortcuts, dragging the form, cleanup when the form closes, post-it
 * creation and key handling in the search box. Shared state lives on the partial class, mainly
 * s_selectPatientInfo/SelectPatientInfo, the menu type and the child views.
 */
using System;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Docking2010;

using iProCloud.Util.IPC;
using iProCloud.RXPopUp;
using iProCloud.Model;
using iProCloud.Util;
using iProCloud.iProControl;
using iProCloud.iProControl.RxControl;
using iProCloud.Interface;

using Newtonsoft.Json;
using System.Collections.Generic;
using Ionic.Zip;
using System.Linq;
using System.Net.Sockets;
using MySql.Data.MySqlClient;

namespace iProCloud
{
    public partial class Main : FluentDesignForm, ICommon, ISelectSubMenu, ITXRefresh, ITXSendHistory, IVisit, IRefreshSetting, ISearchPatient, INewPatient, IPatientIdentification, ISelectTabMenu, ITXRefreshTeethStatus, ISelectTitleBarMenu 
    {
        /// <summary>
        /// 치과의 최상단 좌측에 환자 상세정보
        /// </summary>
        // 0 : 환자상세정보, 1 : 제 1치과위생사,의사 2 : 제 2치과위생사,의사, 3 : 환자사진, 4: 부가정보, 5:색상
        private object[] DisplayDetailPatientInfo(PatientInfo patientInfo, string gubun = "")
        {
            // The array length depends on the layout: "C" gets six slots, any other value gets
            // four. Slots 4 and 5 are written only in the "C" branch, so callers must not read
            // them for other layouts.
            object[] rtn;
            if (gubun.Equals("C"))
                rtn = new object[6];
            else
                rtn = new object[4];

            // One round trip returns two tables. Table 0 holds the rows whose MacAddress is blank
            // and serves as the fallback. Table 1 holds the valid row for this machine's MAC
            // address.
            DataSet dsSetting = iProCloud.Util.Sql.ExecuteDataSet("SELECT * FROM patientsetting  WHERE MacAddress = '';" +
                                                                  @"SELECT * FROM patientsetting  WHERE MacAddress = @MacAddress AND Valid = 'Y' ; ",
                                                                  new List<MySqlParameter> { new MySqlParameter("@MacAddress", Util.Common.getMacAddress()) });
            DataTable settingDt;
            // A machine-specific row takes precedence. The chosen table is copied so that the
            // DataSet can be disposed at once while settingDt stays usable. Only Rows[0] is ever
            // read.
            if (dsSetting.Tables[1].Rows.Count > 0)
            {
                settingDt = dsSetting.Tables[1].Copy();
            }
            else
            {
                settingDt = dsSetting.Tables[0].Copy();
            }

            dsSetting.Dispose();

            // With no settings row at all, only the else branch further down runs. It fills
            // rtn[0..2] with the chart ID and two blank lines.
            if (settingDt.Rows.Count > 0)
            {
                // The masked header text is built from s_selectPatientInfo, not from the
                // patientInfo argument. A name of "ABCD" becomes "A*CD", "AB" becomes "A*", a
                // one-letter name stays as it is, and an empty name shows only "(gender, age) ".
                // Every form ends with a trailing space.
                if (settingDt.Rows[0]["UseMark"].ToString().StartsWith("Y"))
                {
                    //환자정보 보호관련 조치 진행-----------------------------------------------------------
                    if (string.IsNullOrEmpty(s_selectPatientInfo.Name))
                        txtSearch.Text = string.Format("{0}({1}, {2}) ", "", s_selectPatientInfo.Gender, Util.Common.DisplayAge(s_selectPatientInfo.BirthDate, "M"));
                    else if (s_selectPatientInfo.Name.Length == 1)
                        txtSearch.Text = string.Format("{0}({1}, {2}) ", s_selectPatientInfo.Name, s_selectPatientInfo.Gender, Util.Common.DisplayAge(s_selectPatientInfo.BirthDate, "M"));
                    else if (s_selectPatientInfo.Name.Length == 2)
                        txtSearch.Text = string.Format("{0}({1}, {2}) ", s_selectPatientInfo.Name.Substring(0, 1) + "*", s_selectPatientInfo.Gender, Util.Common.DisplayAge(s_selectPatientInfo.BirthDate, "M"));
                    else
                        txtSearch.Text = string.Format("{0}({1}, {2}) ", s_selectPatientInfo.Name.Substring(0, 1) + "*" + s_selectPatientInfo.Name.Substring(2), s_selectPatientInfo.Gender, Util.Common.DisplayAge(s_selectPatientInfo.BirthDate, "M"));
                    txtSearch.Tag = txtSearch.Text;
                }

                //-----------------------------------------------------------------------------------

                btnVisit.Text = s_selectPatientInfo.VisitStatus;
                // "대기" is matched by prefix, while the other statuses must match exactly. A
                // non-blank status that matches none of them leaves BackColor as it was from the
                // previous patient.
                if (string.IsNullOrWhiteSpace(s_selectPatientInfo.VisitStatus))
                    btnVisit.Appearance.BackColor = Color.White;
                else if (s_selectPatientInfo.VisitStatus.StartsWith("대기"))
                    btnVisit.Appearance.BackColor = Color.Red;
                else if (s_selectPatientInfo.VisitStatus.Equals("진료"))
                    btnVisit.Appearance.BackColor = Color.Green;
                else if (s_selectPatientInfo.VisitStatus.Equals("진료완료"))
                    btnVisit.Appearance.BackColor = Color.Blue;
                else if (s_selectPatientInfo.VisitStatus.Equals("완료"))
                    btnVisit.Appearance.BackColor = Color.BlueViolet;

                // The tooltip is cleared on every call so that a previous patient's waiting
                // minutes never carry over.
                btnVisit.ToolTip = "";
                if (settingDt.Rows[0]["VisitTimeTipChk"].ToString().StartsWith("Y") && !string.IsNullOrWhiteSpace(s_selectPatientInfo.VisitTime))
                {
                    // VisitTime must parse with Convert.ToDateTime. Only Hours and Minutes are
                    // summed, so whole days are dropped. A visit at 09:15 read at 10:40 gives
                    // 1h25m, shown as "85분".
                    TimeSpan diff = DateTime.Now - Convert.ToDateTime(s_selectPatientInfo.VisitTime);
                    btnVisit.ToolTip = string.Format("{0}분", (diff.Hours * 60 + diff.Minutes).ToString());
                }

                //ToolTip -----------------------------------------------------------------------------------
                string tmp1 = "";
                // tmp1 collects insurance, birth date and doctor. tmp2 collects the short tendency
                // and special-type texts. Each part is prefixed with ", " only when its buffer
                // already holds text.
                string tmp2 = "";
                //보험자격, 생년월일 출력 
                if (settingDt.Rows[0]["InsInfoChk"].ToString().StartsWith("Y")) tmp1 += (tmp1.Length > 0 ? ", " : "") + patientInfo.UnionTypeS; // 보험자격
                if (settingDt.Rows[0]["BirthChk"].ToString().StartsWith("Y")) tmp1 += (tmp1.Length > 0 ? ", " : "") + patientInfo.BirthDate;  // 생년월일
                // After insurance and birth a single space is appended, and the doctor name then
                // gets ", " because tmp1 is non-empty. With values X, Y and D the result is "X, Y
                // , D".
                tmp1 += tmp1.Length > 0 ? " " : ""; // 공백
                //의사출력
                if (settingDt.Rows[0]["DoctorChk"].ToString().StartsWith("Y"))
                {
                    try
                    {
                        // First() throws when no doctor has a matching ID. The empty catch then
                        // leaves tmp1 without a doctor name.
                        tmp1 += (tmp1.Length > 0 ? ", " : "") + welroRen.CommonFunction.DoctorList.Where(d => d.DoctorID == patientInfo.DoctorID).First().Name;  // 주치의
                    }
                    catch { }
                }
                //성향1,2,3 출력
                if (settingDt.Rows[0]["TendencyChk"].ToString().StartsWith("A") || settingDt.Rows[0]["TendencyChk"].ToString().StartsWith("F"))
                {
                    // Several flags share one letter scheme. A value starting with F puts the
                    // short text in tmp2 only, Y puts the full text in a slot line only, and A
                    // does both. TendencyChk, Special2Chk and Special3Chk follow this scheme.
                    tmp2 += patientInfo.Tendency_S;
                }
                if (settingDt.Rows[0]["Special2Chk"].ToString().StartsWith("A") || settingDt.Rows[0]["Special2Chk"].ToString().StartsWith("F"))
                {
                    tmp2 += (tmp2.Length > 0 ? ", " : "") + patientInfo.SpecialType2_S; // 특이2
                }
                if (settingDt.Rows[0]["Special3Chk"].ToString().StartsWith("A") || settingDt.Rows[0]["Special3Chk"].ToString().StartsWith("F"))
                {
                    tmp2 += (tmp2.Length > 0 ? ", " : "") + patientInfo.SpecialType3_S; // 특이3
                }



                // The "C" layout splits the header into name/age/gender with the chart ID in slot
                // 0, extras in slot 4 and colour in slot 5. Other layouts join everything into
                // slot 0. For example, ChartID "123" with tmp1 "A " and tmp2 "B" gives "123, A ,
                // B".
                if (gubun.Equals("C"))
                {
                    rtn[0] = patientInfo.Name + "(" + patientInfo.Age.ToString() + "," + patientInfo.Gender + ") : " + patientInfo.ChartID;
                    // Only tmp1 loses its closing parentheses. Every ")" in it is removed, while
                    // tmp2 is appended unchanged.
                    rtn[4] = tmp1.Replace(")", "") + (tmp2.Length > 0 ? ", " : "") + tmp2;
                    rtn[5] = patientInfo.Color;
                }
                else
                    rtn[0] = patientInfo.ChartID + (tmp1.Length > 0 ? ", " : "") + tmp1 + (tmp2.Length > 0 ? ", " : "") + tmp2;

                //-----------------------------------------------------------------------------------


                //치과위생사 : 출력
                if (settingDt.Rows[0]["NurseChk"].ToString().StartsWith("Y"))
                {
                    // An empty NurseID skips the lookup and shows a blank name. A failed lookup
                    // falls into the catch, which still writes the label with no name so the slot
                    // is never left unset.
                    try
                    {
                        string tmp = patientInfo.NurseID.Equals("") ? "" : welroRen.CommonFunction.DoctorList.Where(d => d.DoctorID == patientInfo.NurseID).First().Name; // 치과위생사
                        // Each slot item follows the same rule: a flag ending in "1" writes
                        // rtn[1], and anything else writes rtn[2]. Items are checked in a fixed
                        // order and each one overwrites the slot. If NurseChk and CellPhoneChk are
                        // both "Y1", rtn[1] ends up showing the phone number.
                        if (settingDt.Rows[0]["NurseChk"].ToString().EndsWith("1")) rtn[1] = "치과위생사: " + tmp;
                        else rtn[2] = "치과위생사: " + tmp;
                    }
                    catch
                    {
                        if (settingDt.Rows[0]["NurseChk"].ToString().EndsWith("1")) rtn[1] = "치과위생사: ";
                        else rtn[2] = "치과위생사: ";
                    }
                }
                //내원유형 : 출력
                if (settingDt.Rows[0]["SogaeChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["SogaeChk"].ToString().EndsWith("1")) rtn[1] = "내원유형: " + patientInfo.SogaeType; else rtn[2] = "내원유형: " + patientInfo.SogaeType; }
                //CRM구분 : 출력
                if (settingDt.Rows[0]["CrmChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["CrmChk"].ToString().EndsWith("1")) rtn[1] = "고객분류: " + patientInfo.CrmGubun; else rtn[2] = "고객분류: " + patientInfo.CrmGubun; }
                //고객구분1 : 출력
                if (settingDt.Rows[0]["SpecialChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["SpecialChk"].ToString().EndsWith("1")) rtn[1] = "고객구분1: " + patientInfo.SpecialType1; else rtn[2] = "고객구분1: " + patientInfo.SpecialType1; }
                //고객구분2 : 출력
                if (settingDt.Rows[0]["Special2Chk"].ToString().StartsWith("Y") || settingDt.Rows[0]["Special2Chk"].ToString().StartsWith("A"))
                { if (settingDt.Rows[0]["Special2Chk"].ToString().EndsWith("1")) rtn[1] = "고객구분2: " + patientInfo.SpecialType2; else rtn[2] = "고객구분2: " + patientInfo.SpecialType2; }
                //고객구분3 : 출력
                if (settingDt.Rows[0]["Special3Chk"].ToString().StartsWith("A") || settingDt.Rows[0]["Special3Chk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["Special3Chk"].ToString().EndsWith("1")) rtn[1] = "고객구분3:" + patientInfo.SpecialType3; else rtn[2] = "고객구분3: " + patientInfo.SpecialType3; }
                //고객구분4 : 출력
                if (settingDt.Rows[0]["Special4Chk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["Special4Chk"].ToString().EndsWith("1")) rtn[1] = "고객구분4:" + patientInfo.SpecialType4; else rtn[2] = "고객구분4: " + patientInfo.SpecialType4; }
                //고객구분5 : 출력
                if (settingDt.Rows[0]["Special5Chk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["Special5Chk"].ToString().EndsWith("1")) rtn[1] = "고객구분5:" + patientInfo.SpecialType5; else rtn[2] = "고객구분5: " + patientInfo.SpecialType5; }
                //고객구분6 : 출력
                if (settingDt.Rows[0]["Special6Chk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["Special6Chk"].ToString().EndsWith("1")) rtn[1] = "고객구분6:" + patientInfo.SpecialType6; else rtn[2] = "고객구분6: " + patientInfo.SpecialType6; }
                //상담구분 : 출력
                if (settingDt.Rows[0]["CounselChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["CounselChk"].ToString().EndsWith("1")) rtn[1] = "상담구분: " + patientInfo.Counsel; else rtn[2] = "상담구분: " + patientInfo.Counsel; }
                //성향 : 출력
                if (settingDt.Rows[0]["TendencyChk"].ToString().StartsWith("A") || settingDt.Rows[0]["TendencyChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["TendencyChk"].ToString().EndsWith("1")) rtn[1] = "성    향: " + patientInfo.Tendency; else rtn[2] = "성    향: " + patientInfo.Tendency; }
                //휴대전화 : 출력
                if (settingDt.Rows[0]["CellPhoneChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["CellPhoneChk"].ToString().EndsWith("1")) rtn[1] = "휴대전화: " + patientInfo.CellPhone; else rtn[2] = "휴대전화: " + patientInfo.CellPhone; }
                //주소 : 출력
                if (settingDt.Rows[0]["Addr1Chk"].ToString().StartsWith("Y"))
                {
                    // The raw cell is compared to "A" with object.Equals. A DBNull or any other
                    // value selects Si instead of the full Addr.
                    var addr =  settingDt.Rows[0]["AddrType"].Equals("A") ? patientInfo.Addr : patientInfo.Si;
                    if (settingDt.Rows[0]["Addr1Chk"].ToString().EndsWith("1")) rtn[1] = "주    소: " + addr; else rtn[2] = "주    소: " + addr;
                }
                //예약/리콜 : 출력
                if (settingDt.Rows[0]["NextAppRecallChk"].ToString().StartsWith("Y"))
                {
                    // MIN over the UNION ALL gives the sooner of the next appointment and the next
                    // recall. Only dates later than DATE_FORMAT(Now(), '%Y%m%d') count. When
                    // neither exists, MIN yields NULL and the label shows nothing.
                    DataTable dt1 = iProCloud.Util.Sql.ExecuteData(@"
        SELECT MIN(AppRecallDate)  
	       FROM (SELECT MIN(DATE_FORMAT(x.AppDate, '%Y-%m-%d')) as AppRecallDate
				 FROM AppTime x
				WHERE x.Valid = 'Y'
				  AND x.AppDate > DATE_FORMAT(Now(),  '%Y%m%d')
				  AND x.ID = @ID
				UNION ALL
			   SELECT MIN(DATE_FORMAT(x.RecallDate, '%Y-%m-%d'))
				 FROM Recall x
				WHERE x.Valid = 'Y'
				  AND x.RecallDate > DATE_FORMAT(Now(),  '%Y%m%d')
				  AND x.ID = @ID ) a ;  ", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });

                    // A NULL aggregate arrives as DBNull, and its ToString is empty. The label
                    // therefore reads "예약/리콜: " with no date rather than failing.
                    string tmp = dt1.Rows.Count > 0 ? dt1.Rows[0][0].ToString() : "";
                    if (settingDt.Rows[0]["NextAppRecallChk"].ToString().EndsWith("1")) rtn[1] = "예약/리콜: " + tmp; else rtn[2] = "예약/리콜: " + tmp;
                }
                //다음예약 : 출력
                if (settingDt.Rows[0]["NextAppChk"].ToString().StartsWith("Y"))
                {
                    // This is the appointment half of the combined query above, used when only the
                    // next appointment is wanted.
                    DataTable dt2 = iProCloud.Util.Sql.ExecuteData(@"SELECT MIN(DATE_FORMAT(x.AppDate,  '%Y-%m-%d'))  
                                                            FROM AppTime x WHERE x.ID= @ID AND AppDate > DATE_FORMAT(Now(),  '%Y%m%d')
                                                                AND x.Valid = 'Y' ;", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });

                    string tmp = dt2.Rows.Count > 0 ? dt2.Rows[0][0].ToString() : "";
                    dt2.Dispose();
                    if (settingDt.Rows[0]["NextAppChk"].ToString().EndsWith("1")) rtn[1] = "다음예약: " + tmp; else rtn[2] = "다음예약: " + tmp;
                }
                //다음리콜 : 출력
                if (settingDt.Rows[0]["NextRecallChk"].ToString().StartsWith("Y"))
                {
                    // This is the recall half, with the same date cut-off and the same valid-row
                    // filter.
                    DataTable dt3 = iProCloud.Util.Sql.ExecuteData(@"SELECT MIN(DATE_FORMAT(x.RecallDate,  '%Y-%m-%d'))  
                                                            FROM Recall x WHERE x.ID= @ID AND RecallDate > DATE_FORMAT(Now(),  '%Y%m%d')
                                                                AND x.Valid = 'Y'; ", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });

                    string tmp = dt3.Rows.Count > 0 ? dt3.Rows[0][0].ToString() : "";
                    dt3.Dispose();
                    if (settingDt.Rows[0]["NextRecallChk"].ToString().EndsWith("1")) rtn[1] = "다음리콜: " + tmp; else rtn[2] = "다음리콜: " + tmp;
                }
                //최초내원일 : 출력
                if (settingDt.Rows[0]["FirstDateChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["FirstDateChk"].ToString().EndsWith("1")) rtn[1] = "최초내원일: " + patientInfo.FirstDate; else rtn[2] = "최초내원일: " + patientInfo.FirstDate; }
                //최종내원일 : 출력
                if (settingDt.Rows[0]["LastDateChk"].ToString().StartsWith("Y"))
                { if (settingDt.Rows[0]["LastDateChk"].ToString().EndsWith("1")) rtn[1] = "최종내원일: " + patientInfo.LastDate; else rtn[2] = "최종내원일: " + patientInfo.LastDate; }
                //미수금 : 출력
                if (settingDt.Rows[0]["MisuChk"].ToString().StartsWith("Y"))
                {
                    // The date argument is the short date string with '-' removed. Under a
                    // yyyy-MM-dd culture that gives yyyyMMdd; other short-date formats pass
                    // through with their own separators.
                    DataTable dt4 = iProCloud.Util.Sql.ExecuteData("SELECT fn_PatientMisu(@ID, @Date) Misu; ",
                        new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID), new MySqlParameter("@Date", System.DateTime.Now.ToShortDateString().Replace("-", "")) });

                    // The cell must be a boxed int for the cast to work. "{0:#,###}" renders
                    // 1234567 as "1,234,567", but a balance of 0 renders as an empty string; the
                    // "0" text appears only when no row comes back.
                    string tmp = dt4.Rows.Count > 0 ? string.Format("{0:#,###}", (int)dt4.Rows[0][0]) : "0";
                    dt4.Dispose();
                    if (settingDt.Rows[0]["MisuChk"].ToString().EndsWith("1")) rtn[1] = "미 수 금: " + tmp; else rtn[2] = "미 수 금: " + tmp;
                }
                //소개자 : 출력
                if (settingDt.Rows[0]["IntroNoteChk"].ToString().StartsWith("Y"))
                {
                    // The introducer's name is looked up in Patient, Doctor or NonPatient
                    // depending on InterGubun. When IntroNote is non-empty it is appended after
                    // "/", giving "Name/Note". Only the first returned row is shown when the
                    // patient has several Introducer rows.
                    DataTable dt5 = iProCloud.Util.Sql.ExecuteData(@"	SELECT IFNULL( CONCAT( ( CASE WHEN i.InterGubun = '001' -- 환자
						  THEN (SELECT IFNULL(x.Name, '') FROM Patient x WHERE x.ID = i.InterID AND i.Valid = 'Y')
						  WHEN i.InterGubun = '003' -- 직원
						  THEN (SELECT IFNULL(x.Name, '') FROM Doctor x WHERE x.DoctorID = i.InterID AND i.Valid = 'Y')
						  WHEN i.InterGubun = '005' -- 미등록환자
						  THEN (SELECT IFNULL(x.Name, '') FROM NonPatient x WHERE x.NonID = i.InterID AND i.Valid = 'Y')
						  ELSE '' END ) 
					, (CASE WHEN IFNULL(IntroNote, '') = '' THEN '' ELSE '/' END) , IFNULL(IntroNote, '')), '') AS IntroNote
			  FROM Patient P
			  JOIN Introducer i  ON p.ID = i.ID AND p.Valid = 'Y'
			 WHERE P.ID = @ID
			   AND i.Valid = 'Y' ; ", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });
                    string tmp = dt5.Rows.Count > 0 ? dt5.Rows[0][0].ToString() : "";
                    dt5.Dispose();
                    if (settingDt.Rows[0]["IntroNoteChk"].ToString().EndsWith("1")) rtn[1] = "소 개 자: " + tmp; else rtn[2] = "소 개 자: " + tmp;
                }
                //CRM등급 : 출력
                if (settingDt.Rows[0]["CrmGradeChk"].ToString().StartsWith("Y"))
                {
                    if (settingDt.Rows[0]["CrmGradeChk"].ToString().EndsWith("1")) rtn[1] = "CRM등급: " + patientInfo.CrmGrade; else rtn[2] = "CRM등급: " + patientInfo.CrmGrade;
                }
                //MA : 출력
                if (settingDt.Rows[0]["MAChk"].ToString().StartsWith("Y"))
                {
                    // Only element 0 of getMedicalAlert's result is shown.
                    var day = Util.TXCommon.getMedicalAlert(patientInfo.ID)[0];

                    if (settingDt.Rows[0]["MAChk"].ToString().EndsWith("1")) rtn[1] = "MedicalAlert: " + day; else rtn[2] = "MedicalAlert: " + day;
                }

                //소개건수 : 출력
                if (settingDt.Rows[0]["IntroCntChk"].ToString().StartsWith("Y"))
                {
                    // This counts Introducer rows whose InterID is this patient, meaning the
                    // people this patient introduced. It is not the patient's own introducer.
                    int DT6_Tmp = iProCloud.Util.Sql.ExecuteScalar(@" SELECT Count(b.ID) Cnt
 FROM Patient a JOIN Introducer b ON a.ID = b.InterID   where a.id = @ID AND b.Valid = 'Y'; ", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });

                    if (settingDt.Rows[0]["IntroCntChk"].ToString().EndsWith("1")) rtn[1] = "소개건수: " + DT6_Tmp.ToString(); else rtn[2] = "소개건수: " + DT6_Tmp.ToString();
                }
                //등록가족수 : 출력
                if (settingDt.Rows[0]["FamilyCntChk"].ToString().StartsWith("Y"))
                {
                    // This counts valid Family rows that share both ID and GroupCode with the
                    // patient's own valid row.
                    int DT7_Tmp = iProCloud.Util.Sql.ExecuteScalar(@"SELECT Count(b.ID) Cnt
FROM Patient a JOIN Family b ON a.ID = b.ID AND a.GroupCode = b.GroupCode AND b.Valid = 'Y'
				 WHERE a.ID = @ID  AND a.Valid = 'Y'     ;", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });

                    if (settingDt.Rows[0]["FamilyCntChk"].ToString().EndsWith("1")) rtn[1] = "등록가족수: " + DT7_Tmp.ToString(); else rtn[2] = "등록가족수: " + DT7_Tmp.ToString();
                }
            }
            else
            {
                // Without settings, "C" callers still get null in slots 4 and 5.
                rtn[0] = patientInfo.ChartID;
                rtn[1] = "";
                rtn[2] = "";
            }

            // The photo is loaded whatever the settings say. rtn[3] holds the raw database value.
            // Both no row and any exception during the query give null.
            DataTable dsDt;
            try
            {
                dsDt = iProCloud.Util.Sql.ExecuteData("SELECT Picture FROM Picture WHERE ID = @ID AND Valid = 'Y'; ", new List<MySqlParameter> { new MySqlParameter("@ID", patientInfo.ID) });
                if (dsDt.Rows.Count > 0)
                    rtn[3] = dsDt.Rows[0][0];
                else
                    rtn[3] = null;
            }
            catch
            {
                rtn[3] = null;
            }
            return rtn;
        }

        /// <summary>
        /// The click is acted on only when a patient is selected, the button shows a status, and
        /// the button used is not the right one.
        /// </summary>
        private void btnVisit_MouseClick(object sender, MouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(s_selectPatientInfo.ID) && !string.IsNullOrEmpty(btnVisit.Text) && e.Button.IsRight() == false)
            {
                // The status is captured before ChangeVistiStatus so that the visit list below can
                // be filtered by the old status. If the change is refused, nothing is refreshed.
                string status = s_selectPatientInfo.VisitStatus;
                if (!ChangeVistiStatus()) return;

                if (Main.mMmenuType == MenuType.데스크)
                {
                    deskMain.LastVisitTime = System.DateTime.Now.ToLongDateString(); ;
                }

                if (chartMain != null)
                {
                    if (Main.mMmenuType == MenuType.진료)
                    {
                        chartMain.LastVisitTime = System.DateTime.Now.ToLongDateString();
                        // The chart view is updated only while the 진료 menu is active, even when
                        // chartMain exists.
                        chartMain.ChangeViistStatus();
                    }
                }

                if (visitMain != null)
                {
                    if (Main.mMmenuType == MenuType.접수)
                    {
                        // The four Y/N letters mark the same positions that
                        // btnIdentification_Click uses for 대기, 진료, 진료완료 and 완료. Leaving 대기 shows
                        // positions 1–2, leaving 진료 shows 2–3, and leaving 진료완료 shows 3–4. Other
                        // old statuses leave the list as it is.
                        switch (status)
                        {
                            case "대기": visitMain.FunctionOpen("", "V", "YYNN"); break;
                            case "진료": visitMain.FunctionOpen("", "V", "NYYN"); break;
                            case "진료완료": visitMain.FunctionOpen("", "V", "NNYY"); break;
                        }
                    }
                }
                // The compact visit list reloads only while it is visible.
                if (ucSimpleVisit1.Visible)
                    ucSimpleVisit1.getVisitList();
            }
        }

        private void btnIdentification_Click(object sender, EventArgs e)
        {
            // The selected patient must exist and have an ID.
            if (SelectPatientInfo == null || string.IsNullOrEmpty(SelectPatientInfo.ID)) return;

            using (CreateIdentificationHistory ids = new CreateIdentificationHistory(SelectPatientInfo.ID, SelectPatientInfo.Name, SelectPatientInfo.ChartID))
            {
                // The dialog is modal, so the button text and colour are recomputed only after it
                // closes.
                ids.ShowDialog();
                SendPatientIdentification();

                if (visitMain != null)
                {
                    if (Main.mMmenuType == MenuType.접수)
                    {
                        // The visit list is narrowed to the patient's current status. A blank or
                        // unknown status shows all four positions.
                        switch (s_selectPatientInfo.VisitStatus)
                        {
                            case "대기": visitMain.FunctionOpen("", "V", "YNNN"); break;
                            case "진료": visitMain.FunctionOpen("", "V", "NYNN"); break;
                            case "진료완료": visitMain.FunctionOpen("", "V", "NNYN"); break;
                            case "완료": visitMain.FunctionOpen("", "V", "NNNY"); break;
                            default: visitMain.FunctionOpen("", "V", "YYYY"); break;
                        }
                    }
                }
            }
        }

        public void SendPatientIdentification()
        {
            // SelectPatientInfo must be non-null here, since only its ID is checked.
            if (string.IsNullOrEmpty(SelectPatientInfo.ID))
            {
                btnIdentification.Visible = false;
                btnIdentification.ToolTip = "";
            }
            else
            {
                // The database function's text drives the button's label, tooltip and colour.
                string query = "SELECT fn_GetPatientIdentChk(@ID, '') as Tooltip;";
                var dt = Sql.ExecuteData(query, new List<MySqlParameter> { new MySqlParameter("@ID", SelectPatientInfo.ID) });

                btnIdentification.Text = "본인확인";
                btnIdentification.Visible = true;
                btnIdentification.ToolTip = dt.Rows[0][0].ToString();

                int age = -1;
                // The branch order matters. "미대상" contains "대상", so it must be tested before the
                // plain "대상" branch. If no keyword matches, the button keeps the raw text and its
                // previous colour.
                if (btnIdentification.ToolTip.Contains("예외"))
                {
                    btnIdentification.Text = "본인예외";
                    btnIdentification.ToolTip = "본인확인예외대상자(19세미만, 임산부, 중증장애인 등)";
                    btnIdentification.ForeColor = Color.Gray;
                }
                else if (btnIdentification.ToolTip.Contains("미대상"))  // 180일 경과전
                {
                    // The "미대상" result is expected as "text,number". For example, "…미대상,120" gives
                    // gray, 160 gives black, 180 or more leaves the colour unchanged, and a
                    // negative number gives dark red. A missing or non-numeric part throws.
                    age = int.Parse(btnIdentification.ToolTip.Split(',')[1]);
                    btnIdentification.ToolTip = btnIdentification.ToolTip.Split(',')[0];
                    if (age > -1)
                    {
                        if (age < 150)
                            btnIdentification.ForeColor = Color.Gray;
                        else if (age < 180)
                            btnIdentification.ForeColor = Color.Black;
                    }
                    else btnIdentification.ForeColor = Color.FromArgb(200, 0, 0);

                }
                else if (btnIdentification.ToolTip.Contains("대상"))  // 180일 경과
                {
                    btnIdentification.ToolTip = "본인 확인 결과가 없거나 180일 이상 경과";
                    btnIdentification.ForeColor = Color.FromArgb(200, 0, 0);
                }
            }
        }

        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 disposes any earlier detail-search dialog and opens a new one, so each press
            // starts from a fresh form.
            if (e.KeyCode == Keys.F5)
            {
                if (mSearchDetailPatient != null)
                {
                    mSearchDetailPatient.Dispose();
                    mSearchDetailPatient = null;
                }

                mSearchDetailPatient = new SearchDetailPatient();
                mSearchDetailPatient.StartPosition = FormStartPosition.CenterParent;
                mSearchDetailPatient.ShowDialog();
            }
            else if (e.KeyCode == Keys.F7)
            {
                if (chartMain != null && Main.mMmenuType == MenuType.진료)
                    chartMain.RefreshChart();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (patient != null)
                {
                    if (patient.IsShow)
                        patient.Hide();
                }
            }
            else if (e.KeyCode == Keys.F10)
            {
                // The server-selection dialog is never offered in demo mode.
                if (welroRen.VariableMgr.ClinicInfo.gDemo) return;
                using (SelectServer selectServer = new SelectServer())
                {
                    selectServer.StartPosition = FormStartPosition.CenterScreen;
                    selectServer.ShowDialog();
                }
            }
        }

        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            // This pairs with Main_MouseDown. The form moves by the cursor's offset from the press
            // point: pressed at (100,50) and dragged to (110,45), it moves 10 right and 5 up.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.Location = new Point((this.Left - (mousePoint.X - e.X)), this.Top - (mousePoint.Y - e.Y));
            }
        }

        private void Main_MouseDown(object sender, MouseEventArgs e)
        {
            // This records the grab point in client coordinates for Main_MouseMove.
            mousePoint = new Point(e.X, e.Y);
        }

        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The temporary document folder is deleted recursively, with everything in it.
            if (Directory.Exists(Application.StartupPath + "\\Temp\\LocalFileDocumentTempDir\\"))
                Directory.Delete(Application.StartupPath + "\\Temp\\LocalFileDocumentTempDir", true);

            // When the close came from auto-logout, a modal alert is shown first.
            if (AutoLogoutClose)
            {
                AutologOutAlert rback = new AutologOutAlert(this.LogoutTerm);
                rback.ShowDialog();
            }

            try
            {
                // The insurance IPC channel is told the server exited. If the channel is missing
                // or of another type, the cast gives null and the exception is swallowed.
                VALDATEC.IRO.InsuranceCommunicator mChannel = IPCMgr.GetChannelObject("Insurance32bitWrapper") as VALDATEC.IRO.InsuranceCommunicator;
                mChannel.ServerExited();
            }
            catch
            {
            }

            // Helper processes are stopped before Logout runs.
            Process_KILL();
            Logout();
        }

        private void Main_Activated(object sender, EventArgs e)
        {
            if (patient == null) return;
            if (patient.IsShow)
                patient.Hide();
        }

        /// <summary>
        /// For each name, only the first matching process is killed because of the break, followed
        /// by a 300 ms pause. A single try surrounds all three, so an exception on an earlier name
        /// skips the later ones.
        /// </summary>
        private void Process_KILL()
        {
            try
            {
                Process[] processes = Process.GetProcessesByName("ScanPaperChart");
                foreach (Process p in processes)
                {
                    p.Kill();
                    p.Dispose();
                    Thread.Sleep(300);
                    break;
                }

                Process[] processeslll = Process.GetProcessesByName("iPro.x86INS");
                foreach (Process p in processeslll)
                {
                    p.Kill();
                    p.Dispose();
                    Thread.Sleep(300);
                    break;
                }

                Process[] processesKIDAgent = Process.GetProcessesByName("ZenrorelKIDIAgent");
                foreach (Process p in processesKIDAgent)
                {
                    p.Kill();
                    p.Dispose();
                    Thread.Sleep(300);
                    break;
                }
            }
            catch { }
        }

        private void ToolMenuPostIt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 포스트잇 생성
        /// </summary>
        internal void showPostIt(bool showList)
        {
            // Nothing happens without a selected patient ID.
            if (string.IsNullOrEmpty(s_selectPatientInfo.ID)) return;
            using (CreatePostIt cp = new CreatePostIt(Main.s_selectPatientInfo.ID, Main.s_selectPatientInfo.Name))
            {
                if (cp.ShowDialog() == DialogResult.OK)
                {
                    // The post-it refresh starts only if the worker is idle. A second OK while it
                    // is running does not queue another run.
                    if (!backgroundPostIt.IsBusy)
                        backgroundPostIt.RunWorkerAsync();
                }
            }
        }

        private void txtSearch_Enter(object sender, EventArgs e)
        {
            // The search box switches the input method to Hangul whenever it gains focus.
            txtSearch.ImeMode = ImeMode.Hangul;
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter clears the popup's current selection, so a chosen patient
            // survives only an Enter press.
            if (e.KeyData != Keys.Return && mSearchPatient != null) 
                    mSearchPatient.SelectPatient = null;

            if (e.Control && e.KeyCode == Keys.A)
                txtSearch.SelectAll();
            else if (e.KeyData == Keys.Return)
            {
                // Enter, Down, Up and Escape are suppressed only while the search popup is
                // visible. Otherwise they behave normally in the text box.
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Down)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Up)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyData == Keys.Escape)
            {
                if (mSearchPatient == null || !mSearchPatient.Visible) return;
                e.SuppressKeyPress = true;
                // Escape also hides the popup.
                mSearchPatient.Visible = false;
            }
        }
    }
}
