using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace iProCloud.DBService
{
    public class DBMenu : ISqlDataAccess 
    {
        #region ExecuteData
        // 조회
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // The tag comparison is exact and case-sensitive, so "q" or null falls through to the
            // throw.
            if (tag == "Q")
                return getMenuInfo();
            else if (tag == "B")
                return getBookMark(param);
            throw new System.NotImplementedException();
        }
        #endregion

        #region ExecuteDataSet
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }
        #endregion

        #region ExecuteInsertReturnID
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }
        #endregion

        #region ExecuteNonQuery
        // Delete
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            // Only tag D is handled here, and the list must supply @iUserID.
            if (tag == "D")
                return deleteBookBark(param);
            throw new System.NotImplementedException();
        }
        // Insert
        public int ExecuteNonQuery(string pageid, string tag, ArrayList param)
        { 
            if (tag == "I")
                return saveBookBark(param);         
            throw new System.NotImplementedException();
        }
        #endregion

        #region ExecuteScalar
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }
        #endregion


        #region Service Logic
        private DataTable getMenuInfo()
        {
            string sql = "SELECT  FormID, FormName FROM MenuInfo; ";            
            // No parameters are needed, so null is passed, and the cast tells the compiler which
            // parameter type the null has.
            return iProCloud.Util.Sql.ExecuteData(sql, (List<MySqlParameter>)null);
        }
        private DataTable getBookMark(List<MySqlParameter> param)
        {
            // The param list must supply @iUserID, which is matched against DoctorID.
            string sql = "SELECT FormID, FormName FROM bookmark WHERE DoctorID = @iUserID; ";
            return iProCloud.Util.Sql.ExecuteData(sql, param);
        }

        private int deleteBookBark(List<MySqlParameter> param)
        {
            // This removes every bookmark of the user at once, not a single form, and passes back
            // the helper's int result unchanged.
            string sql = "DELETE FROM bookmark WHERE DoctorID = @iUserID; ";
            return iProCloud.Util.Sql.ExecuteNonQuery(sql, param);
        }

        private int saveBookBark(ArrayList param)
        {
            // The param list must hold @iDoctorID, @iFormID, @iFormName and @iUserID, and AddDate
            // comes from the database's Now(), not from the caller.
            string sql = @"INSERT INTO bookmark (DoctorID, FormID, FormName, AddID, AddDate )
   VALUES (@iDoctorID, @iFormID, @iFormName, @iUserID, Now() );   ";            
            return iProCloud.Util.Sql.ExecuteNonQuery(sql, param);
        }
        #endregion
    }
}
