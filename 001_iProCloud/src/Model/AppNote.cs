/*
 * Loads the valid AppNote rows into a list of AppNote objects, each with a display name for its
 * Gubun looked up in EtcCode. Data loads lazily through GetData, which refills one list instance
 * in place.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.Model
{
    public class AppNote
    {
        private DataTable mdtData;
        private List<AppNote> mData;
        private int _code;
        private string _note;
        private string _gubun;
        private string _gubunName;
        private int _disSeq;
        private int _gdisSeq;

        public List<AppNote> Data
        {
            get { if (mData == null || mData.Count == 0) { GetData(); } return mData; }
        }

        public int Code { get => _code; set => _code = value; }
        public string Note { get => _note; set => _note = value; }
        public string Gubun { get => _gubun; set => _gubun = value; }
        public string GubunName { get => _gubunName; set => _gubunName = value; }
        public int DisSeq { get => _disSeq; set => _disSeq = value; }
        public int GdisSeq { get => _gdisSeq; set => _gdisSeq = value; }

        public void GetData()
        {
            if (mData == null)
            { mData = new List<AppNote>(); }
            else
            { mData.Clear(); }

            // The subquery maps Gubun to a valid EtcCode name under SystemId 'RX' and CodeKind
            // 'A17'. With no match, IFNULL yields '', and more than one matching row makes MySQL
            // reject the query. There is no ORDER BY, so rows arrive in server order.
            mdtData = Sql.ExecuteData($@"
SELECT A.id as Code
	 , A.Note
	 , A.Gubun
	 , IFNULL((SELECT CodeName FROM EtcCode WHERE SystemId = 'RX' AND CodeKind = 'A17' AND A.Gubun = Code AND Valid = 'Y'), '') GubunName
     , DisSeq, GDisSeq
  FROM AppNote A
 WHERE A.Valid = 'Y';");
            foreach (DataRow dr in mdtData.Rows)
            {
                // The query names the column GDisSeq but the row is read as GdisSeq; DataRow name
                // lookup ignores case, so the two match.
                mData.Add(new AppNote
                {
                    Code = dr["Code"].ToString().ToInt(),
                    Note = dr["Note"].ToString(),
                    Gubun = dr["Gubun"].ToString(),
                    GubunName = dr["GubunName"].ToString(),
                    DisSeq = dr["DisSeq"].ToString().ToInt(),
                    GdisSeq = dr["GdisSeq"].ToString().ToInt()
                });
            }
        }
    }
}
