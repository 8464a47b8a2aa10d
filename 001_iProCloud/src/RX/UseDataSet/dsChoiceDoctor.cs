/*
 * Holds the chosen doctors in a one-table DataSet, filled by a table adapter that reads
 * DoctorChoice for one PC name. The table's six columns are added by name only, so each holds
 * strings. Fill clears the table, copies each query row into it in column order, and returns the
 * new row count.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.RX.UseDataSet
{
    /// <summary>
    /// The doctors (or their chairs) chosen for this PC, as the appointment book's resources.
    /// </summary>
    public class dsChoiceDoctor : DataSet
    {
        public dsChoiceDoctor()
        {
            // The property initializer has already created the table when this body runs.
            Tables.Add(str_CreateApp_DoctorSel);
        }

        public str_CreateApp_DoctorSelDataTable str_CreateApp_DoctorSel { get; } = new str_CreateApp_DoctorSelDataTable();

        public class str_CreateApp_DoctorSelDataTable : DataTable
        {
            public str_CreateApp_DoctorSelDataTable() : base("str_CreateApp_DoctorSel")
            {
                foreach (string name in new[] { "DoctorID", "DoctorID2", "DoctorName", "Name", "ChairName", "Sort" })
                    Columns.Add(name);
            }

            /// <summary>
            /// The same value as Rows.Count.
            /// </summary>
            public int Count => Rows.Count;
        }
    }
}

namespace iProCloud.RX.UseDataSet.dsChoiceDoctorTableAdapters
{
    /// <summary>
    /// Fills the chosen doctors: "Q" one row per doctor (DoctorID is the doctor), "QC" one row per
    /// chair of each chosen doctor (DoctorID is the chair's Seq, DoctorID2 the doctor).
    /// </summary>
    public class str_CreateApp_DoctorSelTableAdapter : Component
    {
        public int Fill(dsChoiceDoctor.str_CreateApp_DoctorSelDataTable table, string gubun, string doctorID, string pcName)
        {
            // Any gubun other than "QC" gives the per-doctor query.
            bool chair = gubun == "QC";
            // The same order feeds ROW_NUMBER and the final ORDER BY, so the numbers behind Sort
            // follow the order of the result.
            string order = chair ? "a.OrderBy, c.DisSeq, c.ChairName" : "a.OrderBy";
            var param = new List<MySqlParameter>
            {
                new MySqlParameter("@iPcName", pcName),
                new MySqlParameter("@iDoctorID", doctorID ?? ""),
            };
            // The chair table is an inner join, so in QC mode a chosen doctor with no
            // SetDoctorChair row yields no rows. In both modes, a row needs Choice 'Y', FormGubun
            // null or 'A', and Doctor.Gubun '0'.
            DataTable dt = Sql.ExecuteData(@"
SELECT " + (chair ? "CONVERT(c.Seq, CHAR)" : "a.DoctorID") + @" AS DoctorID
     , a.DoctorID AS DoctorID2
     , b.`Name` AS DoctorName
     , b.`Name`
     , " + (chair ? "c.ChairName" : "''") + @" AS ChairName
     , fn_CharSeqMake(ROW_NUMBER() OVER(ORDER BY " + order + @"), 2) AS Sort
  FROM DoctorChoice a
  JOIN Doctor b ON a.DoctorID = b.DoctorID" + (chair ? @"
  JOIN SetDoctorChair c ON b.DoctorID = c.DoctorID" : "") + @"
 WHERE a.PcName = @iPcName
   AND a.Choice = 'Y'
   AND IFNULL(a.FormGubun, 'A') = 'A'
   AND IFNULL(b.Gubun, '') = '0'
   AND (@iDoctorID = '' OR a.DoctorID = @iDoctorID)
 ORDER BY " + order + ";", param);

            // Earlier rows are dropped, so each Fill replaces the whole table.
            table.Clear();
            foreach (DataRow row in dt.Rows)
                table.Rows.Add(row["DoctorID"], row["DoctorID2"], row["DoctorName"], row["Name"], row["ChairName"], row["Sort"]);
            return table.Rows.Count;
        }
    }
}
