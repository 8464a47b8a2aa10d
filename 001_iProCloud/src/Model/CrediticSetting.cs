/*
 * Loads the rows of CrediticSetting with Valid = 'Y' into a list of CrediticSetting objects, each
 * with a MacAddress plus port, print and signature-port settings. Data runs GetData on first use
 * or while the list is empty. GetData clears and refills the same list and keeps the query result
 * in mdtData. Every value is held as a string.
 */
using System.Collections.Generic;
using System.Data;
using iProCloud.Util;
using MySql.Data.MySqlClient;

namespace iProCloud.Model
{
    /// <Summary>
    /// CrediticSetting 데이터 데이터모델
    /// </Summary>
    public class CrediticSetting
    {
        /// <summary>
        /// Holds the latest DataTable returned by the query; it is replaced on every GetData call.
        /// </summary>
        private DataTable mdtData;

        private List<iProCloud.Model.CrediticSetting> mData;
        public List<iProCloud.Model.CrediticSetting> Data
        {
            get
            {
                if (mData == null || mData.Count == 0)
                    GetData();

                return mData;
            }
        }
        private string _macAddress { get; set; }

        public string MacAddress { get => _macAddress; set => _macAddress = value; }

		private string _comPort { get; set; }

        public string ComPort { get => _comPort; set => _comPort = value; }

		private string _valid { get; set; }

        public string Valid { get => _valid; set => _valid = value; }

		private string _printNew { get; set; }
        
        public string PrintNew
        {
            get { return _printNew; }
            set { _printNew = value; }
        }

        private string _printGubun { get; set; }

        public string PrintGubun
        {
            get { return _printGubun; }
            set { _printGubun = value; }
        }

        private string _appPrintMsg { get; set; }

        public string AppPrintMsg
        {
            get { return _appPrintMsg; }
            set { _appPrintMsg = value; }
        }

        private string _gubun { get; set; }

        public string Gubun
        {
            get { return _gubun; }
            set { _gubun = value; }
        }

        /// <summary>
        /// PrintCnt is kept as text; the query gives it no default, so a NULL count reaches this
        /// property as an empty string.
        /// </summary>
        private string _printCnt { get; set; }

        public string PrintCnt
        {
            get { return _printCnt; }
            set { _printCnt = value; }
        }

        /// <summary>
        /// SignCOMPort, like ComPort and MacAddress, has no IFNULL default, so a NULL becomes an
        /// empty string.
        /// </summary>
        private string _signCOMPort { get; set; }

        public string SignCOMPort
        {
            get { return _signCOMPort; }
            set { _signCOMPort = value; }
        }

        public void GetData()
        {
            if (mData == null)
                mData = new List<CrediticSetting>();
            else
                mData.Clear();

            // The IFNULL defaults make PrintNew and AppPrintMsg '', PrintGubun 'D' and Gubun 'P'.
            // Rows not marked Valid = 'Y' are never loaded.
            mdtData = Sql.ExecuteData("SELECT MacAddress, ComPort, Valid, IFNULL(PrintNew, '') PrintNew ,IFNULL(PrintGubun, 'D') PrintGubun, IFNULL(AppPrintMsg, '') AppPrintMsg, IFNULL(Gubun, 'P') Gubun, PrintCnt, SignCOMPort FROM CrediticSetting WHERE Valid = 'Y';", null);            
            
            foreach (DataRow item in mdtData.Rows)
            {
                // The initializer goes through the public setters, which only store into the
                // private properties, so the effect matches assigning those directly.
                mData.Add(new iProCloud.Model.CrediticSetting(){ 
                     MacAddress = item["MacAddress"].ToString(), 
 
                     ComPort = item["ComPort"].ToString(),
                     
                     PrintNew = item["PrintNew"].ToString(), 

                     PrintGubun = item["PrintGubun"].ToString(),

                     AppPrintMsg = item["AppPrintMsg"].ToString(),

                     Gubun = item["Gubun"].ToString(),

                     PrintCnt =item["PrintCnt"].ToString(),

                    SignCOMPort =item["SignCOMPort"].ToString()
                });
            }        
        }
    }
}
