/*
 * Reads every row of AppointmentPrintSetting, with no filter or ordering, into a list of
 * AppointmentPrintSetting objects. Their PrintYN, GapYN and WordWrapYN flags stay as raw strings.
 * Data loads lazily, and GetData refills one list in place.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class AppointmentPrintSetting
    {
        private DataTable mdtData;
        private List<AppointmentPrintSetting> mData;
        private string _printItem;
        private string _printYN;
        private string _gapYN;
        private string _wordWrapYN;

        public List<AppointmentPrintSetting> Data
        {
            // With an empty table, each read of Data queries again, since an empty list counts as
            // not loaded.
            get { if (mData == null || mData.Count == 0) { GetData(); } return mData; }
        }

        public string PrintItem { get => _printItem; set => _printItem = value; }
        public string PrintYN { get => _printYN; set => _printYN = value; }
        public string GapYN { get => _gapYN; set => _gapYN = value; }
        public string WordWrapYN { get => _wordWrapYN; set => _wordWrapYN = value; }

        public void GetData()
        {
            if (mData == null)
            { mData = new List<AppointmentPrintSetting>(); }
            else
            { mData.Clear(); }

            mdtData = Sql.ExecuteData($"SELECT * FROM AppointmentPrintSetting;");
            foreach (DataRow dr in mdtData.Rows)
            {
                // The initializer writes the private fields directly, which the class may do for
                // its own instances; this has the same effect as setting the properties.
                mData.Add(new AppointmentPrintSetting
                {
                    _printItem = dr["PrintItem"].ToString(),
                    _printYN = dr["PrintYN"].ToString(),
                    _gapYN = dr["GapYN"].ToString(),
                    _wordWrapYN = dr["WordWrapYN"].ToString(),
                });
            }
        }
    }
}
