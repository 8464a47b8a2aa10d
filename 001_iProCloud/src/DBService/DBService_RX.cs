/*
 * Routes each data request to a per-screen query class chosen by a page id string, and holds the
 * `DataBase` base class those query classes build on. Each `DBService_RX` method switches on the
 * page id, creates a new handler, and passes on the working tag and parameters. An unknown page id
 * is reported through `iProMessageBox` and yields null, an empty string or -1, depending on the
 * return type. `DataBase` keeps a one-row, four-column result table whose first cell holds "OK" or
 * "ERR". It also carries a status protocol: `init` sets `@wStatus` to "OK" before the work runs,
 * and `EndStep` turns `@wStatus` and `@wOutparam1`–`@wOutparam3` into that row afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using welroRen.Control;

namespace iProCloud.DBService
{
    public partial class DBService_RX : ISqlDataAccess
    {
        /// <summary>
        /// Returns the handler's table unchanged; a fresh handler instance is built on every call,
        /// so handlers keep no state between requests.
        /// </summary>
        public DataTable ExecuteData(string p_pageid, string p_tag, System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> p_param = null)
        {
            switch (p_pageid)
            {
                case "str_CreatePatient_Save":
                    return new str_CreatePatient_Save().ExecuteData(p_tag, p_param);
                case "str_DoctorGroupChoice_Sel":
                    return new str_DoctorGroupChoice_Sel().ExecuteData(p_tag, p_param);
                case "str_DoctorGroupChoice_Save":
                    return new str_DoctorGroupChoice_Save().ExecuteData(p_tag, p_param);
                case "str_DoctorChoice_Save":
                    return new str_DoctorChoice_Save().ExecuteData(p_tag, p_param);
                case "str_CreatePatient":
                    return new str_CreatePatient().ExecuteData(p_tag, p_param);
                case "str_CreatePatient_Memo":
                    return new str_CreatePatient_Memo().ExecuteData(p_tag, p_param);
                case "str_ReadVisitStatus_New":
                    return new str_ReadVisitStatus_New().ExecuteData(p_tag, p_param);
                case "str_CreateReceipt_HealthAppLog":
                    return new str_CreateReceipt_HealthAppLog().ExecuteData(p_tag, p_param);
                case "str_ReadVisitColumnSetting":
                    return new str_ReadVisitColumnSetting().ExecuteData(p_tag, p_param);
                case "str_CreatePatient03":
                    return new str_CreatePatient03().ExecuteData(p_tag, p_param);
                case "str_AppTimeTest":
                    return new str_AppTimeTest().ExecuteData(p_tag, p_param);
                case "str_ComboBind":
                    return new str_ComboBind().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_Sel":
                    return new str_CreateAppointment_Sel().ExecuteData(p_tag, p_param);
                case "str_CreateAppMemo_Sel":
                    return new str_CreateAppMemo_Sel().ExecuteData(p_tag, p_param);
                case "str_CreateAppPlusSetting":
                    return new str_CreateAppPlusSetting().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_RecallSel":
                    return new str_CreateAppointment_RecallSel().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_ReserveSel":
                    return new str_CreateAppointment_ReserveSel().ExecuteData(p_tag, p_param);
                case "str_RX_CreateAppMemo_Save":
                    return new str_RX_CreateAppMemo_Save().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_PatSel":
                    return new str_CreateAppointment_PatSel().ExecuteData(p_tag, p_param);
                case "str_ReadWeekAppCon_Sel2":
                    return new str_ReadWeekAppCon_Sel2().ExecuteData(p_tag, p_param);
                case "str_ReadAppCondition_Sel":
                    return new str_ReadAppCondition_Sel().ExecuteData(p_tag, p_param);
                case "str_CheckAuthor":
                    return new str_CheckAuthor().ExecuteData(p_tag, p_param);
                case "str_CreateSetApp_Save":
                    return new str_CreateSetApp_Save().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_Paste":
                    return new str_CreateAppointment_Paste().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_Summary":
                    return new str_CreateAppointment_Summary().ExecuteData(p_tag, p_param);
                case "str_ReadRetirementDoctor":
                    return new str_ReadRetirementDoctor().ExecuteData(p_tag, p_param);
                case "str_CreateAppBoard":
                    return new str_CreateAppBoard().ExecuteData(p_tag, p_param);
                case "str_CreateVisit":
                    return new str_CreateVisit().ExecuteData(p_tag, p_param);
                case "str_CreateMoveAppTime_Save":
                    return new str_CreateMoveAppTime_Save().ExecuteData(p_tag, p_param);
                case "str_CreateSetApp_Sel":
                    return new str_CreateSetApp_Sel().ExecuteData(p_tag, p_param);
                case "str_TX_CreateTxTreat":
                    return new str_TX_CreateTxTreat().ExecuteData(p_tag, p_param);
                case "str_CreateApp_DoctorSelGubun":
                    return new str_CreateApp_DoctorSelGubun().ExecuteData(p_tag, p_param);
                case "str_CreateAppointment_ExecuteVisit":
                    return new str_CreateAppointment_ExecuteVisit().ExecuteData(p_tag, p_param);
                case "str_CreatePatient05":
                    return new str_CreatePatient05().ExecuteData(p_tag, p_param);
                case "str_SearchPatient":
                    return new str_SearchPatient().ExecuteData(p_tag, p_param);
                case "str_CreateAddress":
                    return new str_CreateAddress().ExecuteData(p_tag, p_param);
                case "str_RX_CreateConsentForm":
                    return new str_RX_CreateConsentForm().ExecuteData(p_tag, p_param);
                case "str_SMSQuery":
                    return new str_SMSQuery().ExecuteData(p_tag, p_param);
                case "str_CreateAfterSendSMS_Sel":
                    return new str_CreateAfterSendSMS_Sel().ExecuteData(p_tag, p_param); 
                case "str_CreateAfterSendSMS_Save":
                    return new str_CreateAfterSendSMS_Save().ExecuteData(p_tag, p_param);
                default:
                    // Unknown page ids are shown to the user, and null is returned, so callers
                    // must check for null before reading rows.
                    welroRen.Control.iProMessageBox.Show("일치하는 Pageid가 없음 => " + p_pageid, "ExecuteData", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    return null;
            }
        }

        /// <summary>
        /// Same dispatch as `ExecuteData`, but only for the four page ids whose handlers return
        /// several result tables at once.
        /// </summary>
        public DataSet ExecuteDataSet(string p_pageid, string p_tag, List<MySqlParameter> p_param = null)
        {
            switch (p_pageid)
            {
                case "str_DoctorChoice_Sel":
                    return new str_DoctorChoice_Sel().ExecuteDataSet(p_tag, p_param);
                case "str_ReadVisitStatus_New":
                    return new str_ReadVisitStatus_New().ExecuteDataSet(p_tag, p_param);
                case "str_CreateAppointment_Sel":
                    return new str_CreateAppointment_Sel().ExecuteDataSet(p_tag, p_param);
                case "str_VALDATEC_RX_CreateNewAppSet":
                    return new str_VALDATEC_RX_CreateNewAppSet().ExecuteDataSet(p_tag, p_param);
                default:
                    welroRen.Control.iProMessageBox.Show("일치하는 Pageid가 없음 => " + p_pageid, "ExecuteDataSet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    return null;
            }
        }

        /// <summary>
        /// Returns query text rather than running it, so callers can execute or combine the SQL
        /// themselves.
        /// </summary>
        public string ExecuteString(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "str_CreatePatient_Save": return new str_CreatePatient_Save().ExecuteString(tag, param);
                case "str_CreateSetApp_Sel": return new str_CreateSetApp_Sel().ExecuteString(tag, param);
                // For this page id, the tag carries two comma-separated values, such as "A,B". The
                // part before the first comma and the part after it are passed as two strings, and
                // `param` is not used.
                case "str_CreateAppointment_Sel": return new str_CreateAppointment_Sel().ExecuteString(tag.Split(',')[0], tag.Split(',')[1]);
                default:
                    welroRen.Control.iProMessageBox.Show("일치하는 Pageid가 없음", "ExecuteString", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    // An empty string, not null, signals an unknown page id here.
                    return "";
            }
        }

        /// <summary>
        /// No page id is handled; every call returns -1.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            return -1;
        }

        /// <summary>
        /// Gets SQL text from a handler, runs it, and turns the rows into a dictionary keyed on
        /// `keyField` with values from `valueField`.
        /// </summary>
        public Dictionary<string, string> ExecuteData(string p_pageid, string p_tag, string keyField, string valueField, List<MySqlParameter> p_param = null)
        {
            string returnstr = "";
            switch (p_pageid)
            {
                case "str_ReadVisitStatus_New":
                    // With tag "QR4" this yields `RealPriceProcQueryString`, which returns "" when
                    // `@iVisitID` is empty.
                    returnstr = new str_ReadVisitStatus_New().ExecuteString(p_tag, p_param);
                    break;
                default:
                    iProMessageBox.Show("일치하는 Pageid가 없음 => " + p_pageid, "ExecuteDataSet", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    return null;
            }
            // An empty query string means there is nothing to run, so null is returned instead of
            // querying the database.
            if (string.IsNullOrEmpty(returnstr)) return null;

            return Util.Sql.ExecuteData(returnstr, keyField, valueField);
        }

        /// <summary>
        /// This overload ignores its arguments and always returns -1; the `ArrayList` overload
        /// below does the dispatching.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            return -1;
        }

        /// <summary>
        /// Passes a list of rows to the handler as one batch; an unknown page id returns -1 after
        /// the message.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, System.Collections.ArrayList arrayList)
        {
            switch (pageid)
            {
                case "str_DoctorChoice_Save": return new str_DoctorChoice_Save().ExecuteNonQuery(tag, arrayList);
                case "str_ReadVisitStatus_New": return new str_ReadVisitStatus_New().ExecuteNonQuery(tag, arrayList);
                default:
                    welroRen.Control.iProMessageBox.Show("일치하는 Pageid가 없음", "ExecuteString", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    return -1;
            }
        }

        /// <summary>
        /// Not dispatched; every call returns -1.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            return -1;
        }

        /// <summary>
        /// Base for the per-page handlers: holds the status row, the current parameter list and the
        /// parameter helpers.
        /// </summary>
        public class DataBase
        {
            /// <summary>
            /// One-row result table built by `NewRow`. Column 0 is "OK" or "ERR", and columns 1–3
            /// carry a message or output values.
            /// </summary>
            protected DataTable mReturnTable;
            protected System.Data.DataRow _rowData;
            public String MachineName = System.Environment.MachineName;
            /// <summary>
            /// Scratch SQL text that derived handlers fill in before running it.
            /// </summary>
            protected String mQueryString;
            private List<MySqlParameter> _Param;
            private string _wNowDate;

            /// <summary>
            /// Reading this creates the status row on first use, or after the table was cleared, so
            /// callers can write cells without calling `NewRow` first.
            /// </summary>
            protected System.Data.DataRow mRowData
            {
                get
                {
                    if (_rowData == null || mReturnTable == null) NewRow();
                    return _rowData;
                }
                set { _rowData = value; }
            }

            protected List<MySqlParameter> mParam
            {
                get { return _Param; }
                set { _Param = value; }
            }

            /// <summary>
            /// Each read runs a query, so the value is the database server's current date, not the
            /// client clock. It comes back as an eight-digit year-month-day string.
            /// </summary>
            protected string WNowDate
            {
                get
                {
                    string query = "SELECT DATE_FORMAT(NOW(), '%Y%m%d') FROM dual; ";
                    _wNowDate = iProCloud.Util.Sql.ExecuteData(query).Rows[0][0].ToString();

                    return _wNowDate;
                }
            }


            #region ※DB 관련
            /// <summary>
            /// Replaces any earlier result with a new table of four unnamed columns and one row of
            /// "OK", "", "", "". Any row reference held before this call is lost.
            /// </summary>
            protected void NewRow()
            {
                mReturnTable = new DataTable();
                mReturnTable.Columns.Add();
                mReturnTable.Columns.Add();
                mReturnTable.Columns.Add();
                mReturnTable.Columns.Add();

                _rowData = mReturnTable.NewRow();
                mReturnTable.Rows.Add(_rowData);
                _rowData[0] = "OK";
                _rowData[1] = "";
                _rowData[2] = "";
                _rowData[3] = "";
            }


            /// <summary>
            /// Returns true only when the first cell of the result is "OK". A missing or empty
            /// table is first turned into an "ERR" row, so the check never fails on an absent row.
            /// </summary>
            protected bool ExecuteDataReturnMsgAfterOK()
            {
                if (mReturnTable == null || mReturnTable.Rows.Count == 0)
                {
                    NewRow();
                    mRowData[0] = "ERR";
                    mRowData[1] = "파국이다";
                }
                return mReturnTable.Rows[0][0].ToString().Equals("OK");
            }


            /// <summary>
            /// Reports whether the query returns at least one row. An empty query is false without
            /// touching the database.
            /// </summary>
            protected bool ExecuteExists(String querystring, List<MySqlParameter> param = null)
            {
                if (string.IsNullOrEmpty(querystring)) return false;
                DataTable dt = iProCloud.Util.Sql.ExecuteData(querystring, param);
                return dt.Rows.Count > 0;
            }
            #endregion

            #region ※PARAM 관련
            /// <summary>
            /// Looks a parameter up by exact name and returns its value as text. It returns null
            /// when the name is absent or its value is null, and the first match wins when names
            /// repeat.
            /// </summary>
            protected String GetParamValue(List<MySqlParameter> param, String parametername)
            {
                if (param.Find(match => match.ParameterName == parametername) == null || param.Find(match => match.ParameterName == parametername).Value == null) return null;
                return param.Find(match => match.ParameterName == parametername).Value.ToString();
            }

            /// <summary>
            /// Reads from the stored `_Param` list; the `param` argument is not looked at.
            /// </summary>
            protected String GetParamValueP(List<MySqlParameter> param, String parametername)
            {
                if (_Param == null) iProMessageBox.Show("_Param이 초기화 되지 않았습니다.", "오류", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (_Param.Find(match => match.ParameterName == parametername).Value == null) return null;
                return _Param.Find(match => match.ParameterName == parametername).Value.ToString();
            }


            public void SetParamValue(List<MySqlParameter> param, String parametername, Object value)
            {
                if (param.Find(match => match.ParameterName == parametername) == null)
                    param.Add(new MySqlParameter { ParameterName = parametername, Value = value });

                param.Find(match => match.ParameterName == parametername).Value = value;
            }

            /// <summary>
            /// Produces literal SQL by replacing each parameter name in the text with its value,
            /// escaped and single-quoted. A null value becomes ''.
            /// </summary>
            public String ParameterConvertionQuery(List<MySqlParameter> p_param, String p_query)
            {
                String t_mcQuery = p_query;
                foreach (MySqlParameter mp in p_param)
                {
                    // The replacement is plain substring text, not token-aware: every occurrence
                    // of the name in the query is replaced.
                    t_mcQuery = t_mcQuery.Replace(mp.ParameterName, "'" + MySqlHelper.EscapeString(GetParamValue(p_param, mp.ParameterName) ?? "") + "'");
                }
                return t_mcQuery;
            }
            #endregion




            protected virtual void init(List<MySqlParameter> param)
            {
                if (param == null) return;
                SetParamValue(param, "@wStatus", "OK");
            }

            protected virtual DataTable EndStep(List<MySqlParameter> param)
            {
                NewRow();
                // This relies on `@wStatus` existing, which `init` guarantees when it ran with a
                // non-null list.
                if (!GetParamValue(param, "@wStatus").Equals("OK"))
                {
                    mReturnTable.Rows[0][0] = "ERR";
                    mReturnTable.Rows[0][1] = GetParamValue(param, "@wStatus");
                }
                else
                {
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@wOutparam1"))) mReturnTable.Rows[0][1] = GetParamValue(param, "@wOutparam1");
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@wOutparam2"))) mReturnTable.Rows[0][2] = GetParamValue(param, "@wOutparam2");
                    if (!string.IsNullOrEmpty(GetParamValue(param, "@wOutparam3"))) mReturnTable.Rows[0][3] = GetParamValue(param, "@wOutparam3");
                }

                return mReturnTable;
            }
        }
    }
}
