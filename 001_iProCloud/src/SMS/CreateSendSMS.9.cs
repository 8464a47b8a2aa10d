/*
 * Nested helper types for the SMS send form. ATData keeps one shared, static set of message values
 * (message ID, comments, template code, next-type code); Clear empties them, and GetNextType turns
 * the stored code into a message kind. ChangeWordFilter carries the caption, field, sort order,
 * tooltip and tab of a substitution word. ChangeWordMaketing builds advertising text fragments,
 * taking the store code from SmsSetting when none is passed in.
 */
using System;
using System.Collections.Generic;
using System.Web;

using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using iProCloud.Util;
using System.Data;

namespace iProCloud.SMS
{
    public partial class CreateSendSMS : XtraForm
    {
        private struct ATData
        {
            /// <summary>
            /// The fields are static, so this reads whatever any caller last stored: "7" gives
            /// "sms", "8" gives "lms", and any other code gives an empty string.
            /// </summary>
            public static string GetNextType
            {
                get
                {
                    if (_nextType.Equals("7")) return "sms";
                    else if (_nextType.Equals("8")) return "lms";
                    else return "";
                }
            }

            /// <summary>
            /// After this runs, GetNextType returns "" until _nextType is set to "7" or "8" again.
            /// </summary>
            public static void Clear()
            {
                _kMsgID = "";
                _comments2 = "";
                _templateCode = "";
                _nextType = "";
            }

            public static string _kMsgID = "";
            public static string _comments2 = "";
            public static string _templateCode = "";
            public static string _nextType = "";
        }
        #region "Class

        /**
         * 치환문자 class
         */
        private class ChangeWordFilter
        {
            private string _CAPTION;
            private string _FIELDNAME;
            private int _SORTNUM;
            private string _TOOLTIP;
            private string _TABGUBUN;

            public string CAPTION { get { return _CAPTION; } }
            public string FIELDNAME { get { return _FIELDNAME; } }
            public int SORTNUM { get { return _SORTNUM; } }
            public string TOOLTIP { get { return _TOOLTIP; } }
            public string TABGUBUN { get { return _TABGUBUN; } }

            /// <summary>
            /// Values are set only here and are exposed through getters, so an instance does not
            /// change after it is built.
            /// </summary>
            public ChangeWordFilter(string caption, string fieldname, int sortnum, string tooltip, string tabgubun)
            {
                _CAPTION = caption;
                _FIELDNAME = fieldname;
                _SORTNUM = sortnum;
                _TOOLTIP = tooltip;
                _TABGUBUN = tabgubun;
            }
        }

        /**
         * 광고문자 class
         */
        private class ChangeWordMaketing
        {
            private string _maketing;
            private string _maketingNumber;
            private string _maketingCode;

            public string Maketing { get { return _maketing; } }
            public string MaketingNumber { get { return _maketingNumber; } }
            public string MaketingCode { get { return _maketingCode; } }

            /// <summary>
            /// An empty pCode makes this read the first row's CustNo from SmsSetting. If that is
            /// also empty, it returns before setting any property, so all three stay unset. For
            /// pCode "A12", MaketingCode becomes "(상점코드:A12)".
            /// </summary>
            public void InitData(string pCode)
            {
                string temp = pCode;
                if (string.IsNullOrEmpty(temp))
                {
                    string sql = "SELECT IFNULL(CustNo, '') as CustNo FROM SmsSetting;";
                    DataTable dt = Sql.ExecuteData(sql, (List<MySqlParameter>)null);
                    temp = dt.Rows[0][0].ToString();
                    if (string.IsNullOrEmpty(temp)) return;
                }

                _maketing = "(광고)";
                _maketingNumber = "(무료수신거부 080-000-0000)";
                _maketingCode = string.Format("(상점코드:{0})", temp);
            }
        }

        private enum Type
        {
            None = 0,
            Date = 1,
            Time = 2,
            Days = 3
        }
        #endregion
    }
}
