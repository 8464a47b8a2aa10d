/*
 * Routes a page id and tag to the query class for that page and returns its result. Only
 * Crm_PatientSearchDetail is known, and only through ExecuteData. For any other page id,
 * ExecuteData, ExecuteDataSet and ExecuteString show a message box and return null or "", while
 * the three integer methods return -1 without any message.
 */
using welroRen.Control;
using MySql.Data.MySqlClient;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace iProCloud.DBService
{
    /// <summary>
    /// Column positions in the status table that DataBase.NewRow builds.
    /// </summary>
    public enum EXECUTE
    {
        STRING = 0, 
        ERRMSG = 1,
        INT = 2, 
        TABLE = 3,
    }

    public partial class DBService_Crm : ISqlDataAccess
    {
        /// <summary>
        /// A new instance for each call keeps mQueryString and the status table from being shared
        /// between calls.
        /// </summary>
        public DataTable ExecuteData(string p_pageid, string p_tag, List<MySqlParameter> p_param = null)
        {
            switch (p_pageid)
            {
                case "Crm_PatientSearchDetail":
                    return new Crm_PatientSearchDetail().ExecuteData(p_tag, p_param);
                default:
                    iProMessageBox.Show("일치하는 Pageid가 없음 => " + p_pageid, "ExecuteData", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return null;
            }
        }

        /// <summary>
        /// No page id is matched, so every call shows the message and returns null.
        /// </summary>
        public System.Data.DataSet ExecuteDataSet(string p_pageid, string p_tag, List<MySqlParameter> p_param = null)
        {
            switch (p_pageid)
            {
                default:
                    iProMessageBox.Show("일치하는 Pageid가 없음 => " + p_pageid, "ExecuteDataSet", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return null;
            }
        }

        public string ExecuteString(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                default:
                    iProMessageBox.Show("일치하는 Pageid가 없음", "ExecuteString", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button2, -1, -1, false);
                    return "";
            }
        }

        /// <summary>
        /// Every page id falls to the default, so -1 comes back without any message.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                default:
                    break;
            }
            return -1;
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                default:
                    break;
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 for every page id, the same as the two methods above.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                default:
                    break;
            }
            return -1;
        }


    }
}
