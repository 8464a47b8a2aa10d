/*
 * Runs SQL against one MySQL database, building the connection string from
 * welroRen.VariableMgr.ZenrorelConnectionString on every call. It returns rows as a DataTable,
 * DataSet or dictionary, or returns a count, a scalar or a new row id. Each method opens its own
 * connection, attaches the caller's parameters, executes once (or once per parameter set), then
 * closes the connection in a finally block, so calls share no connection or transaction.
 * Exceptions raised after the connection opens are caught and turned into an empty result, -1 or
 * false, and callers see failure only through those values. ExecuteDataSet and the string-keyed
 * ExecuteData open outside their try, so an open failure there reaches the caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MySql.Data.MySqlClient;
using welroRen;

namespace iProCloud.Util
{
    /// <summary>
    /// Holds no fields, so its methods share no state and can be called in any order.
    /// </summary>
    public class Sql
    {
        /// <summary>
        /// Mysql Query 데이터 테이블로 가져오기.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static DataTable ExecuteData(string Query, List<MySqlParameter> param = null)
        {
            // Created before the try so that a failed open or query still returns an empty table
            // instead of null; an empty table therefore means either no matching rows or an error.
            DataTable dt = new DataTable();
            using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                try
                {
                    // Opening inside the try means an unreachable server also yields the empty
                    // table.
                    mysqlConn.Open();
                    using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                    {
                        // CommandTimeout is in seconds, so a long query may run up to five minutes
                        // before the driver aborts it and the empty table comes back.
                        mysqlcomm.CommandTimeout = 300;
                        if (param != null)
                        {
                            foreach (MySqlParameter s in param)
                            {
                                // The caller's parameter objects are attached as they are, so
                                // their names must match the placeholders written in Query.
                                mysqlcomm.Parameters.Add(s);
                            }
                        }
                        MySqlDataAdapter ada = new MySqlDataAdapter(mysqlcomm);
                        ada.Fill(dt);
                        ada.Dispose();
                    }
                }
                catch
                {
                }
                finally
                {
                    // Close runs whether or not the query failed; the surrounding using then
                    // disposes the connection.
                    mysqlConn.Close();
                }
            }
            return dt;
        }

        /// <summary>
        /// Mysql Query dataSet으로 가져오기.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(string Query, List<MySqlParameter> param = null)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                // Open sits outside the try here, so a connection failure throws to the caller
                // after the using disposes the connection, while a query failure returns the empty
                // DataSet.
                mysqlConn.Open();
                try
                {
                    using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                    {
                        mysqlcomm.CommandTimeout = 300;
                        if (param != null)
                        {
                            foreach (MySqlParameter s in param)
                            {
                                mysqlcomm.Parameters.Add(s);
                            }
                        }
                        MySqlDataAdapter ada = new MySqlDataAdapter(mysqlcomm);
                        // Fill(DataSet) adds one table per result set (Table, Table1 and so on),
                        // so a Query holding several SELECT statements yields several tables.
                        ada.Fill(ds);
                        ada.Dispose();
                    }
                }
                catch
                {
                    
                }
                finally
                {
                    mysqlConn.Close();
                }
            }
            return ds;
        }

        /// <summary>
        /// Mysql Query Insert, Update, Delete 할때.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string Query, List<MySqlParameter> param = null)
        {
            // -1 is the failure value: the inner catch swallows the error and execution falls
            // through to return i unchanged.
            int i = -1;
            try
            {
                using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        mysqlConn.Open();
                     
                        // No CommandTimeout is set on this command, so the driver default applies
                        // instead of the 300 seconds used by the fill methods.
                        using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                        {
                            if (param != null)
                            {
                                foreach (MySqlParameter s in param)
                                {
                                    mysqlcomm.Parameters.Add(s);
                                }
                            }
                            // Rows affected by the statement; 0 is a normal success value,
                            // distinct from -1.
                            i = mysqlcomm.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                       
                    }
                    finally
                    {
                        mysqlConn.Close();
                    }
                }
            }
            catch (Exception)
            {
                // Reached only for errors outside the inner try, such as building the connection
                // from its string.
                return -1;
            }

            return i;
        }

        /// <summary>
        /// Mysql Query Insert, Update, Delete 할때.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string Query, ArrayList param)
        {
            // Runs the same Query once per MySqlParameter[] in param on one open connection, with
            // no transaction; the result is the row count of the last run only, so arrays
            // affecting 1, 1 and 2 rows return 2, and an empty ArrayList returns -1.
            int i = -1;

            try
            {
                using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        mysqlConn.Open();

                        // The foreach casts each element to MySqlParameter[]; an element of
                        // another type throws InvalidCastException into the catch below, stopping
                        // the loop while statements already run stay applied.
                        foreach (MySqlParameter[] param1 in param)
                        {
                            MySqlCommand mysqlcomm = new MySqlCommand();
                            mysqlcomm.Connection = mysqlConn;

                            for (int j = 0; j < param1.Length; j++)
                            {
                                mysqlcomm.Parameters.Add(param1[j]);
                            }
                            mysqlcomm.CommandType = CommandType.Text;
                            mysqlcomm.CommandText = Query;
                            // If a later run throws, i keeps the count of the previous successful
                            // run (or -1), so a partly executed batch can still return a positive
                            // number.
                            i = mysqlcomm.ExecuteNonQuery();
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                        mysqlConn.Close();
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }

            return i;
        }

        /// <summary>
        /// Mysql Query count(*) 가져오기
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static int ExecuteScalar(string Query, List<MySqlParameter> param = null)
        {
            int i = -1;
            try
            {
                using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        mysqlConn.Open();
                
                        using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                        {
                            if (param != null)
                            {
                                foreach (MySqlParameter s in param)
                                {
                                    mysqlcomm.Parameters.Add(s);
                                }
                            }
                            // Converts the first column of the first row, so a COUNT(*) of 42
                            // returns 42; with no rows ExecuteScalar gives null and
                            // Convert.ToInt32 gives 0, while a NULL (DBNull) or non-numeric value
                            // throws and leaves -1.
                            i = Convert.ToInt32(mysqlcomm.ExecuteScalar());
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        mysqlConn.Close();
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return i;
        }

        /// <summary>
        /// Mysql Query Dictionary로 가져오기.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static Dictionary<string, string> ExecuteData(string Query, string keyField, string valueField)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                // Open is outside the try in this overload, so a connection failure propagates; no
                // parameters are accepted, so every value must already be in Query.
                mysqlConn.Open();
                try
                {
                    using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                    {
                        using (MySqlDataReader dr = mysqlcomm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // Add throws on a key already present, and the catch below then
                                // ends reading, so the dictionary holds only the rows read before
                                // the duplicate.
                                dic.Add(dr.GetString(keyField), dr.GetString(valueField));
                            }
                            dr.Close();
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    mysqlConn.Close();
                }
            }
            return dic;
        }

        /// <summary>
        /// Mysql Query Dictionary로 가져오기.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static Dictionary<int, string> ExecuteData(string Query, object valueField)
        {
            // Passing null as the second argument does not reach this overload: C# picks the more
            // specific List<MySqlParameter> version and returns a DataTable.
            Dictionary<int, string> dic = new Dictionary<int, string>();
            // Keys are 1-based row positions, not database values: three rows give keys 1, 2 and
            // 3.
            int cnt = 1;
            using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                try
                {
                    mysqlConn.Open();
                    using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                    {
                        using (MySqlDataReader dr = mysqlcomm.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                // valueField is turned into a column name with ToString, so any
                                // object whose ToString gives the column name works.
                                dic.Add(cnt, dr.GetString(valueField.ToString()));
                                cnt++;
                            }
                            dr.Close();
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    mysqlConn.Close();
                }
            }
            return dic;
        }
        /// <summary>
        /// Mysql Insert Query 가져오기
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static bool ExecuteInsertQuery(string Query, List<MySqlParameter> parameters = null)
        {
            // True whenever the statement runs without throwing, even when it affected no rows;
            // false covers both connection and execution errors.
            try
            {
                using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        mysqlConn.Open();
                        using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                        {
                            // AddRange is skipped for a null or empty list, so a Query without
                            // placeholders runs as written.
                            if (parameters != null && parameters.Count > 0)
                                mysqlcomm.Parameters.AddRange(parameters.ToArray());

                            mysqlcomm.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        // Returning from the catch still runs the finally, so the connection is
                        // closed before false reaches the caller.
                        return false;
                    }
                    finally
                    {
                        mysqlConn.Close();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mysql Insert Query 가져오기, DB에 해당 Row의 인덱스값을 리턴합니다.
        /// </summary>
        /// <param name="Query"></param>
        /// <returns></returns>
        public static int ExecuteInsertReturnID(string Query, List<MySqlParameter> parameters = null)
        {
            int retID = -1;
                try
                {
                    using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                    {
                        try
                        {
                            mysqlConn.Open();
                            // The SELECT runs as a second statement on the same connection, which
                            // LAST_INSERT_ID needs because MySQL keeps that value per connection;
                            // only a space is inserted, so Query must end with ';', e.g. 'INSERT
                            // INTO t(a) VALUES(@a);' becomes 'INSERT INTO t(a) VALUES(@a); SELECT
                            // LAST_INSERT_ID(); '.
                            using (MySqlCommand mysqlcomm = new MySqlCommand(Query + " SELECT LAST_INSERT_ID(); ", mysqlConn))
                            {
                                if (parameters != null && parameters.Count > 0)
                                    mysqlcomm.Parameters.AddRange(parameters.ToArray());

                                // The INSERT yields no result set, so the scalar is the SELECT's
                                // value; MySQL reports 0 when no AUTO_INCREMENT value was
                                // generated.
                                retID = Convert.ToInt32(mysqlcomm.ExecuteScalar());
                            }
                        }
                        catch
                        {
                            return retID; ;
                        }
                        finally
                        {
                            mysqlConn.Close();
                        }
                    }
                }
                catch (Exception)
                {
                     return retID; ;
                }

            return retID;
        }

        public static int ExecuteReturnFirstValue(string Query, List<MySqlParameter> parameters = null)
        {
            int retVal = -1;
            // Appends ';' only when the last character is not one; an empty Query makes the index
            // -1 and throws IndexOutOfRangeException before the try, straight to the caller.
            if (Query[Query.Length - 1] != ';')
                Query += ";";
            
            try
                {
                    using (MySqlConnection mysqlConn = new MySqlConnection(welroRen.VariableMgr.ZenrorelConnectionString.ConnectionString))
                    {
                        try
                        {
                            mysqlConn.Open();
                            using (MySqlCommand mysqlcomm = new MySqlCommand(Query, mysqlConn))
                            {
                                if (parameters != null && parameters.Count > 0)
                                    mysqlcomm.Parameters.AddRange(parameters.ToArray());

                                // Same conversion as ExecuteScalar: no rows give 0, and a NULL or
                                // non-numeric value throws, so -1 is returned.
                                retVal = Convert.ToInt32(mysqlcomm.ExecuteScalar());
                            }
                        }
                        catch
                        {
                            return retVal; ;
                        }
                        finally
                        {
                            mysqlConn.Close();
                        }
                    }
                }
                catch (Exception)
                {
                    return retVal; ;
                }

            return retVal;
        }
    }
}
