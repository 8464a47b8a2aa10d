/*
 * Reads the single messaging configuration row from the SmsSetting table into properties as soon
 * as an instance is created. The constructor calls GetData, which runs one query, fills in
 * defaults in SQL and copies the first returned row into the backing fields. Calling GetData again
 * reloads the values in place. When the table is empty, only UseFlag is set, to "N".
 */
using iProCloud.Util;
using System.Data;

namespace iProCloud.Model {
    public class SmsSetting {
        /// <summary>
        /// Holds the raw table from the most recent GetData call.
        /// </summary>
        private DataTable mdtData;
        /// <summary>
        /// CustNo starts as an empty string, so it is empty rather than null when no row is found.
        /// In that case the other properties keep their earlier values, which are null on a new
        /// instance.
        /// </summary>
        public string CustNo { get; set; } = "";

        private string _useFlag;
        public string UseFlag { get => _useFlag; set => _useFlag = value; }

        private string _serverIP;
        public string ServerIP { get => _serverIP; set => _serverIP = value; }

        private string _port;
        public string Port { get => _port; set => _port = value; }

        private string _id;
        public string Id { get => _id; set => _id = value; }

        private string _passWd;
        public string PassWd { get => _passWd; set => _passWd = value; }

        private string _path;
        public string Path { get => _path; set => _path = value; }

        private string _sMSType;
        public string SMSType { get => _sMSType; set => _sMSType = value; }

        private string _serverPath;
        public string ServerPath { get => _serverPath; set => _serverPath = value; }

        private string _sMSCID;
        public string SMSCID { get => _sMSCID; set => _sMSCID = value; }

        private string _sMSID;
        public string SMSID { get => _sMSID; set => _sMSID = value; }

        private string _sMSPW;
        public string SMSPW { get => _sMSPW; set => _sMSPW = value; }

        private string _newVersion;
        public string NewVersion { get => _newVersion; set => _newVersion = value; }

        private string _senderKey;
        public string SenderKey { get => _senderKey; set => _senderKey = value; }

        private string _sejongApiKey;
        public string SejongApiKey { get => _sejongApiKey; set => _sejongApiKey = value; }

        private string _kmsgChannelID;
        public string KmsgChannelID { get => _kmsgChannelID; set => _kmsgChannelID = value; }

        private string _settingOld;
        public string SettingOld { get => _settingOld; set => _settingOld = value; }

        private string _sejongHost;
        public string SejongHost { get => _sejongHost; set => _sejongHost = value; }

        private string _limitStart;
        public string LimitStart { get => _limitStart; set => _limitStart = value; }

        private string _limitEnd;
        public string LimitEnd { get => _limitEnd; set => _limitEnd = value; }

        private string _appTime;
        public string AppTime { get => _appTime; set => _appTime = value; }

        private string _autoLMS;
        public string AutoLMS { get => _autoLMS; set => _autoLMS = value; }

        private string _atalkReMsg;
        public string AtalkReMsg { get => _atalkReMsg; set => _atalkReMsg = value; }

        /// <summary>
        /// Creating an instance always runs a database query.
        /// </summary>
        public SmsSetting() {
            GetData();
        }

        public void GetData() {
            // SMSType is worked out in SQL: 'Onse' with NewVersion 'Y' becomes 'NewOnse', 'Onse'
            // with NewVersion NULL or 'N' stays 'Onse', and a NULL SMSType becomes an empty
            // string. NULL defaults are also applied: ServerPath becomes 'C:', LimitStart '21:00',
            // LimitEnd '08:00', AppTime '12:00', AutoLMS and AtalkReMsg 'N', and CustNo ''.
            string query = "SELECT UseFlag, ServerIP, Port, Id, PassWd, Path, " +
                "(CASE WHEN IFNULL(SMSType, '') = 'Onse' AND IFNULL(NewVersion,'') = 'Y' THEN 'NewOnse' ELSE IFNULL(SMSType, '') END) as SMSType, " +
                "IFNULL(ServerPath, 'C:') as ServerPath, SMSCID, SMSID, SMSPW, NewVersion, " +
                "SenderKey, SejongApiKey, KmsgChannelID, SettingOld, SejongHost, IFNULL(LimitStart, '21:00') as LimitStart, IFNULL(LimitEnd, '08:00') as LimitEnd, IFNULL(AppTime, '12:00') as AppTime, " + 
                "IFNULL(AutoLMS, 'N') as AutoLMS, IFNULL(AtalkReMsg, 'N') as AtalkReMsg, IFNULL(CustNo, '') CustNo " +
                " FROM SmsSetting;";

            mdtData = Sql.ExecuteData(query);

            // Only row 0 is read, and any further rows are ignored. With no rows, the else branch
            // sets UseFlag to "N" and leaves every other field as it was, so a reload after an
            // earlier successful read keeps the old values.
            if(mdtData.Rows.Count > 0) {
                _useFlag = mdtData.Rows[0]["UseFlag"].ToString();
                _serverIP = mdtData.Rows[0]["ServerIP"].ToString();
                _port = mdtData.Rows[0]["Port"].ToString();
                _id = mdtData.Rows[0]["Id"].ToString();
                _passWd = mdtData.Rows[0]["PassWd"].ToString();
                _path = mdtData.Rows[0]["Path"].ToString();
                // This field receives the SMSType worked out in the query, so it can hold
                // 'NewOnse' even though that value is never stored in the column. NewVersion is
                // also kept separately below.
                _sMSType = mdtData.Rows[0]["SMSType"].ToString();
                _serverPath = mdtData.Rows[0]["ServerPath"].ToString();
                _sMSCID = mdtData.Rows[0]["SMSCID"].ToString();
                _sMSID = mdtData.Rows[0]["SMSID"].ToString();
                _sMSPW = mdtData.Rows[0]["SMSPW"].ToString();
                _newVersion = mdtData.Rows[0]["NewVersion"].ToString();
                _senderKey = mdtData.Rows[0]["SenderKey"].ToString();
                _sejongApiKey = mdtData.Rows[0]["SejongApiKey"].ToString();
                _kmsgChannelID = mdtData.Rows[0]["KmsgChannelID"].ToString();
                _settingOld = mdtData.Rows[0]["SettingOld"].ToString();
                _sejongHost = mdtData.Rows[0]["SejongHost"].ToString();
                // LimitStart, LimitEnd and AppTime arrive as the stored text or as the time
                // defaults from the query, and nothing here parses them.
                _limitStart = mdtData.Rows[0]["LimitStart"].ToString();
                _limitEnd = mdtData.Rows[0]["LimitEnd"].ToString();
                _appTime = mdtData.Rows[0]["AppTime"].ToString();
                _autoLMS = mdtData.Rows[0]["AutoLMS"].ToString();
                _atalkReMsg = mdtData.Rows[0]["AtalkReMsg"].ToString();
                // CustNo is set through its property rather than a backing field, and the query's
                // IFNULL makes it an empty string when the column is NULL.
                CustNo = mdtData.Rows[0]["CustNo"].ToString();
            }
            else UseFlag = "N";
        }
    }
}
