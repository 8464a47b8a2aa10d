/*
 * Builds a fee division code string for a treatment code by combining a looked-up row (Desc3 and
 * Desc4), the clinic type, the patient's age, a numeric date and a visit-time string. The two
 * static flags are shared by every call and rewrite the three-character Desc3 code before the
 * branches run, so they must be set before calling. Three search codes get fixed results. Every
 * other code goes through an age, date and visit branch that appends digits to an "AA" prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace velbeVex
{
    public class CalcTreat
    {
        static DBGalreria _dbGALRERIA = new DBGalreria();
        private static bool mbolExam = false;
        private static bool mbolDisable = false;
        public static bool DisableFlag { get => mbolDisable; set => mbolDisable = value; }
        public static bool ExamFlag { get => mbolExam; set => mbolExam = value; }

        public static string FindTreatDivCode(string searchCode, string date, string clinicType, int age, string strVisitTime)
        {
            string feeDivCode = "";
            string kcdDivCode = "";
            string searchDivStr = "";
            // visitMM is characters 3–4 only when the input is longer than five characters,
            // otherwise "12". visitDD is the whole string only when it is exactly two characters
            // long, and such an input also leaves visitMM at "12".
            string visitMM = strVisitTime.Length > 5 ? strVisitTime.Substring(3, 2) : "12";
            string visitDD = strVisitTime.Length == 2 ? strVisitTime.Substring(0, 2) : "";

            List<MySqlParameter> list = new List<MySqlParameter>();
            list.Add(new MySqlParameter("@Code", searchCode));
            // Only the first returned row is read. With no row, both codes stay empty, and the
            // general branch below then returns "".
            DataTable _dt = _dbGALRERIA.ExecuteData("CalcTreat", "SearchCode", list);

            if (_dt != null && _dt.Rows.Count > 0)
            {
                kcdDivCode = _dt.Rows[0]["Desc3"].ToString();
                searchDivStr = _dt.Rows[0]["Desc4"].ToString();
            }

            if (string.IsNullOrEmpty(clinicType))
            {
                // An empty clinicType is filled from the first row of the Clinic table. If that
                // table has no rows, it stays empty, and no "00" or "09" suffix is appended later.
                DataTable _cltCompany = Sql.ExecuteData("SELECT ClinicKind FROM Clinic;", null);
                if (_cltCompany.Rows.Count > 0) clinicType = _cltCompany.Rows[0][0].ToString();
            }

            if (kcdDivCode.Length >= 3)
            {
                // Disable puts '9' in the first position and Exam puts '3' in the third, applied
                // in that order: "102" becomes "902", then "903".
                if (mbolDisable) kcdDivCode = 9.ToString() + kcdDivCode.Substring(1);
                if (mbolExam) kcdDivCode = kcdDivCode.Substring(0, 2) + "3";
            }

            if (searchCode == "018")
            {
                if (visitDD == "토요")
                    feeDivCode = "";
                else
                {
                    // Clinic type "4" gives "AA200090". Type "2" matches neither list and gives
                    // "AA2090".
                    feeDivCode = "AA2";
                    if (clinicType == "0" || clinicType == "4" || clinicType == "5")
                        feeDivCode += "00";
                    else if (clinicType == "1" || clinicType == "6" || clinicType == "7")
                        feeDivCode += "09";
                    feeDivCode += "090";
                }
            }
            else if (searchCode == "021")//수기치료
            {
                feeDivCode = "";
            }
            else if (searchCode == "034")//도수치료 - 비급여 고정항목
            {
                feeDivCode = "AA222";
            }
            else
            {
                // The general path needs exactly a three-character Desc3 and a one-character
                // Desc4, because the branches below index Desc3 positions 0–2.
                if (kcdDivCode.Length != 3 || searchDivStr.Length != 1)
                {
                    return "";
                }

                feeDivCode = "AA" + searchDivStr;
                if (clinicType == "0" || clinicType == "4" || clinicType == "5")
                    feeDivCode += "00";
                else if (clinicType == "1" || clinicType == "6" || clinicType == "7")
                    feeDivCode += "09";
                if (kcdDivCode.Substring(0, 1) == "9" && !clinicType.Equals("5"))
                {
                    // date is parsed with Convert.ToInt32 and compared as a number, so it must be
                    // all digits.
                    if (Convert.ToInt32(date) >= 20131001 && visitMM == "12" && visitDD == "토요")
                    {
                        if (kcdDivCode.Substring(1, 2) == "03")
                            feeDivCode += "933";
                        if (kcdDivCode.Substring(1, 2) == "00" || searchCode == "018")//검사간호관리료
                            feeDivCode += "930";
                    }
                    else
                        feeDivCode += kcdDivCode;
                }
                else if (!(Convert.ToInt32(date) < 20170701) && age < 1 && !clinicType.Equals("5"))
                {
                    // This branch only catches age below 1 for dates at or above 20170701. Earlier
                    // dates with age below 1 fall through to the age-below-6 branch.
                    feeDivCode += "1";

                    if (Convert.ToInt32(date) >= 20130301 && 
                        (Convert.ToInt32(visitMM) < 7 || !(Convert.ToInt32(visitMM) < 20)))
                    {
                        // Appends "2" followed by Desc3's third character, with "3" mapped to "2",
                        // so "103" adds "22".
                        feeDivCode += "2" + (kcdDivCode.Substring(2, 1) == "3" ? "2" : kcdDivCode.Substring(2, 1));
                    }
                    else if (Convert.ToInt32(date) >= 20131001 && visitMM == "12" && visitDD == "토요")
                    {
                        if (kcdDivCode.Substring(2, 1) == "3" || kcdDivCode.Substring(2, 1) == "2")
                            feeDivCode += "32";
                        else
                            feeDivCode += "30";
                    }
                    else
                    {
                        // Appends Desc3's second character plus its mapped third, so "013" adds
                        // "12".
                        feeDivCode += kcdDivCode.Substring(1, 1) + 
                            (kcdDivCode.Substring(2, 1) == "3" ? "2" : kcdDivCode.Substring(2, 1));
                    }
                }
                else if (age < 6 && !clinicType.Equals("5"))
                {
                    // This branch uses the same suffix rules as the age-below-1 branch, but marks
                    // the code with "6".
                    feeDivCode += "6";
                    if (Convert.ToInt32(date) >= 20130301 && 
                        (Convert.ToInt32(visitMM) < 7 || !(Convert.ToInt32(visitMM) < 20)))
                    {
                        feeDivCode += "2" + (kcdDivCode.Substring(2, 1) == "3" ? "2" : kcdDivCode.Substring(2, 1));
                    }
                    else if (Convert.ToInt32(date) >= 20131001 && visitMM == "12" && visitDD == "토요")
                    {
                        if (kcdDivCode.Substring(2, 1) == "3" || kcdDivCode.Substring(2, 1) == "2")
                            feeDivCode += "32";
                        else
                            feeDivCode += "30";
                    }
                    else
                    {
                        feeDivCode += kcdDivCode.Substring(1, 1) + 
                            (kcdDivCode.Substring(2, 1) == "3" ? "2" : kcdDivCode.Substring(2, 1));
                    }
                }
                else if (Convert.ToInt32(date) >= 20131001 && visitMM == "12" && visitDD == "토요" && !clinicType.Equals("5"))
                {
                    feeDivCode += "0";
                    // If neither condition holds, only "0" is added after the prefix.
                    if (kcdDivCode.Substring(1, 2) == "00" || searchCode == "018")//검사간호관리료
                        feeDivCode += "30";
                    else if (kcdDivCode.Substring(1, 2) == "03")
                        feeDivCode += "33";
                }
                else if (kcdDivCode == "000")
                {
                    // Keeps just the first five characters, for example "AA100" from "AA1" plus
                    // "00".
                    feeDivCode = feeDivCode.Substring(0, 5);
                }
                else
                {
                    // Appends Desc3 unchanged: "AA1", "00" and "012" give "AA100012".
                    feeDivCode += kcdDivCode;
                }
            }
            return feeDivCode;
        }
    }
}
