/*
 * Provides the base class for page query classes. Its status table has one row with four unnamed
 * columns, addressed by EXECUTE positions, and its helpers read and write named MySqlParameter
 * values in a shared list. A page class sets @wStatus through init, builds mQueryString, and ends
 * with EndStep, which turns @wStatus into an OK or ERR status row.
 */
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace iProCloud.DBService
{
    partial class DBService_Crm : ISqlDataAccess
    {
        public class DataBase
        {
            protected DataTable mReturnTable;
            protected DataRow _rowData;
            protected string mQueryString;

            private List<MySqlParameter> _Param;

            private string _wNowDate;

            /// <summary>
            /// Creates the status table on the first read, so code that writes through mRowData
            /// never meets a null row.
            /// </summary>
            protected DataRow mRowData
            {
                get {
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
            /// Queries the server on every read, so each access is a database round trip, and the
            /// stored field is overwritten each time.
            /// </summary>
            protected string WNowDate
            {
                get
                {
                    string query = "SELECT DATE_FORMAT(NOW(), '%Y%m%d') FROM dual; ";

                    _wNowDate = Sql.ExecuteData(query, null).Rows[0][0].ToString();
                    return _wNowDate;
                }
            }

            /// <summary>
            /// Replaces any earlier table. STRING starts as OK and the other three cells start
            /// blank.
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
                _rowData[(int)EXECUTE.STRING] = "OK";
                _rowData[(int)EXECUTE.ERRMSG] = "";
                _rowData[(int)EXECUTE.INT] = "";
                _rowData[(int)EXECUTE.TABLE] = "";
            }

            /// <summary>
            /// With no table or no rows, it builds one marked ERR, so the result is false rather
            /// than an exception. Otherwise it is true only when the first cell is exactly OK.
            /// </summary>
            protected bool ExecuteDataReturnMsgAfterOK()
            {
                if (mReturnTable == null || mReturnTable.Rows.Count == 0)
                {
                    NewRow();
                    mRowData[(int)EXECUTE.STRING] = "ERR";
                    mRowData[(int)EXECUTE.ERRMSG] = "파국이다";
                }

                return mReturnTable.Rows[0][0].ToString().Equals("OK");
            }

            protected bool ExecuteExists(string querystring, List<MySqlParameter> param = null)
            {
                // An empty query returns false without touching the database.
                if (string.IsNullOrEmpty(querystring)) return false;
                return (Sql.ExecuteData(querystring, param).Rows.Count > 0);
            }
            protected string GetParamValue(List<MySqlParameter> param, string parametername)
            {
                // A missing parameter and a null value both read as "". The list itself must not
                // be null, and with duplicate names the first match wins.
                if (param.Find(match => match.ParameterName == parametername) == null || param.Find(match => match.ParameterName == parametername).Value == null) return "";
                return param.Find(match => match.ParameterName == parametername).Value.ToString();
            }

            /// <summary>
            /// Adds the parameter when absent and then sets the first one with that name, so a
            /// second call updates the value instead of adding a duplicate.
            /// </summary>
            public void SetParamValue(List<MySqlParameter> param, string parametername, object value)
            {
                if (param.Find(match => match.ParameterName == parametername) == null)
                    param.Add(new MySqlParameter()
                    {
                        ParameterName = parametername,
                        Value = value
                    });

                param.Find(match => match.ParameterName == parametername).Value = value;
            }

            protected virtual void init(List<MySqlParameter> param)
            {
                if (param == null) return;
                SetParamValue(param, "@wStatus", "OK");
            }

            protected virtual DataTable EndStep(List<MySqlParameter> param)
            {
                NewRow();
                if(!GetParamValue(param, "@wStatus").Equals("OK"))
                {
                    mReturnTable.Rows[0][(int)EXECUTE.STRING] = "ERR";
                    mReturnTable.Rows[0][(int)EXECUTE.ERRMSG] = GetParamValue(param, "@wStatus");
                }

                return mReturnTable;
            }

        }
    }
}
