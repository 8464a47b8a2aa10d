/*
 * Shared helpers: a character-range test, a string extension that strips all whitespace, and a
 * doctor list kept in one static field for the whole process. DoctorList loads the list from MySQL
 * on first access, through SelectDoctor, and serves the cached copy after that. SelectDoctor can
 * also be called directly to reload; it clears the shared list before refilling it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data;

namespace welroRen
{
    public static class CommonFunction
    {
        private static List<Doctor> doctors = new List<Doctor>();

        /// <summary>
        /// Each character must lie in the range 0x3131 to 0xDA73; an empty string returns true
        /// because the loop never runs.
        /// </summary>
        public static bool IsHangle(string text)
        {
            foreach (char ch in text)
            {
                if (ch < 0x3131 || ch > 0xDA73)
                    return false;
            }
            return true;
        }

        public static string RemoveSpace(this string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return "";

            try
            {
                // A null separator splits on every whitespace character, and joining with ""
                // removes inner spaces too, so " a b\tc " becomes "abc".
                return string.Join("", text.Split((char[])null,
                    StringSplitOptions.RemoveEmptyEntries)).Trim();
            }
            catch
            {
                return text;
            }
        }

        public static List<Doctor> DoctorList
        {
            get
            {
                // An empty cache triggers a load, so a failed query or an empty table makes every
                // later access query again.
                if (doctors.Count == 0)
                    SelectDoctor();

                return doctors;
            }
        }

        public static void SelectDoctor()
        {
            using (MySqlConnection conn = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                try
                {
                    doctors.Clear();
                    string sql = "";

                    // Rows with Gubun 0 are kept whatever Valid holds; any other Gubun needs Valid
                    // = 'Y'.
                    sql =
                        @"SELECT DoctorID, Name, Gubun, WorkFlag, EnterDate,   RetireDate , Valid, LicenseNo 
                                         FROM Doctor WHERE  ((Gubun = 0 )or ( Gubun != 0 AND Valid = 'Y') )   ;  ";

                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand(sql, conn))
                    {
                        using (MySqlDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                Doctor doc = new Doctor();

                                doc.DoctorID = rd.GetString("DoctorID");
                                doc.Name = rd.GetString("Name");
                                doc.Gubun = rd.GetString("Gubun");
                                doc.WorkFlag = rd.GetString("WorkFlag");
                                // A blank EnterDate becomes today's short date with hyphens
                                // removed, so the result depends on the culture's date format.
                                doc.EnterDate =  string.IsNullOrWhiteSpace(rd.GetString("EnterDate")) ? 
                                    DateTime.Now.ToShortDateString().Replace("-", "") : rd.GetString("EnterDate");

                                if (rd.GetString("Valid").Equals("Y"))
                                    doc.RetireDate = string.IsNullOrWhiteSpace(rd.GetString("RetireDate")) ? 
                                        DateTime.Now.ToShortDateString().Replace("-", "") : rd.GetString("RetireDate");
                                else
                                {
                                    // A row that is not valid is marked not working and given a
                                    // fixed retire date literal, overriding the database value.
                                    doc.WorkFlag = "0";
                                    doc.RetireDate = "19900101";
                                }
                                doc.LicenseNo = rd.GetString("LicenseNo");

                                doctors.Add(doc);
                            }

                            rd.Close();
                        }
                    }
                }
                catch
                {

                }
                finally
                {
                    conn.Close();
                }
            }
        }
    }
}
