/*
 * Wraps MySQL access in static helpers that each open their own connection, run one query (or the
 * same query repeatedly) and close it, returning a DataTable, DataSet, dictionary, affected-row
 * count, scalar int, insert id or success flag. Most helpers connect through
 * VariableMgr.ZenrorelConnectionString, while ExecuteData with a single value field and
 * ExecuteInsertQuery use this class's own ZenrorelConnectionString. Most failures are caught
 * inside each helper and surface as an empty or partial collection, -1 or false instead of an
 * exception, so callers must check those values. The only state kept between calls is the static
 * connection builder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Linq;
using MySql.Data.MySqlClient;

using welroRen;
using DevExpress.XtraGrid.Columns;


namespace iProCloudAPI.Util
{
    public class Sql
    {
        /// <summary>
        /// Public and mutable, so any caller can replace it; its ConnectionString is read anew on
        /// every call that uses it.
        /// </summary>
        public static MySqlConnectionStringBuilder ZenrorelConnectionString;

        /// <summary>
        /// Builds a connection string for a local server, but most methods below connect through
        /// VariableMgr.ZenrorelConnectionString instead. Changing this one only affects the methods
        /// that use ZenrorelConnectionString directly.
        /// </summary>
        static Sql()
        {
            // AllowUserVariables lets queries use @name session variables without the provider
            // rejecting them as undefined parameters; ConnectionTimeout is the wait in seconds for
            // opening a connection, not for running a command.
            var connectionString = new MySqlConnectionStringBuilder
            {
                Server = "127.0.0.1",
                Port = 3306,
                Database = "zenrorel01",
                UserID = "zenrorel",
                Password = "",
                AllowUserVariables = true,
                ConnectionTimeout = 300
            };
            ZenrorelConnectionString = connectionString;
        }

        ///SELECT
        public static DataTable ExecuteData(string Query, List<MySqlParameter> param = null)
        {
            // Created before the connection is opened, so the caller always gets a table, empty
            // when opening or filling fails.
            var dataTable = new DataTable();

            using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                try
                {
                    // Open is inside the try, so an unreachable server also ends in an empty table
                    // instead of an exception.
                    Connection.Open();
                    using (var cmd = new MySqlCommand(Query, Connection))
                    {
                        // 300 seconds per command; ExecuteDataSet sets the same, while the
                        // non-query, scalar and insert helpers keep the provider default.
                        cmd.CommandTimeout = 300;
                        if (param != null)
                        {
                            foreach (var p in param)
                            {
                                // Parameter objects are added as given, so their names must match
                                // the @placeholders in Query.
                                cmd.Parameters.Add(p);
                            }
                        }

                        var adapter = new MySqlDataAdapter(cmd);
                        // Fill on a DataTable loads the rows of the first result set through the
                        // connection opened above.
                        adapter.Fill(dataTable);
                        adapter.Dispose();
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Connection.Close();
                }
            }
            return dataTable;
        }

        ///SELECT
        public static DataSet ExecuteDataSet(string Query, List<MySqlParameter> param = null)
        {
            var dataSet = new DataSet();

            using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                // Open is outside the try here, unlike ExecuteData, so a failed connection raises
                // an exception to the caller, while failures after opening still end in a returned
                // DataSet.
                Connection.Open();
                try
                {
                    using (var cmd = new MySqlCommand(Query, Connection))
                    {
                        cmd.CommandTimeout = 300;
                        if (param != null)
                        {
                            foreach (var p in param)
                            {
                                cmd.Parameters.Add(p);
                            }
                        }

                        var adapter = new MySqlDataAdapter(cmd);
                        // Fill on a DataSet creates one table per result set, so a Query with
                        // several SELECT statements yields Table, Table1 and so on in order.
                        adapter.Fill(dataSet);
                        adapter.Dispose();
                    }
                }
                catch
                {
                }
                finally
                {
                    Connection.Close();
                }
            }
            return dataSet;
        }

        ///INSERT , UPDATE, DELETE 
        public static int ExecuteNonQuery(string Query, List<MySqlParameter> param = null)
        {
            // Stays -1 when opening or executing fails; otherwise it is the provider's
            // affected-row count, which can be 0.
            int iReturn = -1;
            try
            {
                using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        using (MySqlCommand cmd = new MySqlCommand(Query, Connection))
                        {
                            if (param != null)
                            {
                                foreach (MySqlParameter p in param)
                                {
                                    cmd.Parameters.Add(p);
                                }
                            }
                            // No CommandTimeout is set here, so long statements use the provider's
                            // default instead of the 300 seconds of the SELECT helpers.
                            iReturn = cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return iReturn;
        }

        /// MYSQL QUERY ARRAY LIST 형식으로 
        public static int ExecuteNonQuery(string Query, ArrayList param)
        {
            // Holds the count from the most recent successful execution only, not a running total.
            int iReturn = -1;
            try
            {
                using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        // Runs the same Query once per array on one connection with no
                        // transaction. Example: with three arrays where the second fails, the
                        // first stays applied, the third never runs, and the method returns the
                        // first one's count. A null list throws here and yields -1.
                        foreach (var p in param)
                        {
                            // An element that is not a MySqlParameter[] throws
                            // InvalidCastException here, which ends the loop like any failed
                            // statement.
                            MySqlParameter[] pm = (MySqlParameter[])p;
                            // A new command per array, so each execution carries only that array's
                            // parameters.
                            var mysqlCommand = new MySqlCommand();
                            mysqlCommand.Connection = Connection;
                            for (int i = 0; i < pm.Length; i++)
                                mysqlCommand.Parameters.Add(pm[i]);
                            mysqlCommand.CommandType = CommandType.Text;
                            mysqlCommand.CommandText = Query;

                            iReturn = mysqlCommand.ExecuteNonQuery();
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return iReturn;
        }

        ///SCALAR
        public static int ExecuteScalar(string Query, List<MySqlParameter> param = null)
        {
            var iReturn = -1;
            try
            {
                using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        using (var cmd = new MySqlCommand(Query, Connection))
                        {
                            if (param != null)
                            {
                                foreach (var p in param)
                                {
                                    cmd.Parameters.Add(p);
                                }
                            }

                            // Convert.ToInt32 turns a null result (no rows) into 0, so 0 can also
                            // mean an empty result; a DBNull or non-numeric value throws, is
                            // caught and leaves -1. Example: a COUNT query returning 7 gives 7.
                            iReturn = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return iReturn;
        }

        //keyField, valueField 값을 가져온다.

        public static Dictionary<string, string> ExecuteData(string Query, string keyField, string valueField)
        {
            // Keys must be unique: a repeated key makes Add throw, which is caught, so the
            // dictionary keeps only the rows read before the duplicate.
            Dictionary<string, string> dataDic = new Dictionary<string, string>();

            using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
            {
                // Opened outside the try, so a connection failure is raised to the caller instead
                // of yielding an empty dictionary.
                Connection.Open();
                try
                {
                    // No parameters are accepted, so any values must already be written into
                    // Query.
                    using (MySqlCommand cmd = new MySqlCommand(Query, Connection))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Both columns are read by name with GetString; a NULL in either
                                // one stops reading the same way a duplicate key does.
                                dataDic.Add(reader.GetString(keyField), reader.GetString(valueField));
                            }
                            reader.Close();
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    Connection.Close();
                }
            }

            return dataDic;
        }

        //C#에서만 순서를 넘버링해서 value를 가져온다.
        public static Dictionary<int, string> ExecuteData(string Query, string valueField)
        {
            Dictionary<int, string> dataDic = new Dictionary<int, string>();
            // Keys come from this counter, starting at 1 and following row order: rows "a", "b",
            // "c" give {1: "a", 2: "b", 3: "c"}.
            int _nCount = 1;

            // Uses the static ZenrorelConnectionString from this class, not VariableMgr's.
            using (var Connection = new MySqlConnection(ZenrorelConnectionString.ConnectionString))
            {
                try
                {
                    Connection.Open();
                    using (MySqlCommand cmd = new MySqlCommand(Query, Connection))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // A failure here, such as a NULL value, stops reading and returns
                                // the entries added so far, so the keys stay consecutive from 1.
                                dataDic.Add(_nCount, reader.GetString(valueField));
                                _nCount++;
                            }
                            reader.Close();
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    Connection.Close();
                }
            }

            return dataDic;
        }

        public static bool ExecuteInsertQuery(string Query, List<MySqlParameter> parameters = null)
        {
            try
            {
                // Uses this class's static connection string, so the same SQL may reach a
                // different database than it would through ExecuteNonQuery.
                using (var Connection = new MySqlConnection(ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        using (var cmd = new MySqlCommand(Query, Connection))
                        {
                            // An empty list is treated the same as null.
                            if (parameters != null && parameters.Count > 0)
                                cmd.Parameters.AddRange(parameters.ToArray());

                            // The affected-row count is discarded: the method returns true
                            // whenever the statement runs without an exception, even if it changed
                            // no rows.
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                        return false;
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        //insert 후 바로 last id 값 조회시 사용 
        public static int ExecuteInsertReturnID(string Query, List<MySqlParameter> parameters = null)
        {
            // Stays -1 on any failure, so -1 is the only error signal.
            int id = -1;
            try
            {
                using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        // The SELECT is appended after Query with only a space, so Query must end
                        // with its own semicolon. Example: "INSERT INTO t (a) VALUES (@a);"
                        // becomes "INSERT INTO t (a) VALUES (@a); SELECT LAST_INSERT_ID(); ".
                        // LAST_INSERT_ID is per connection, and here it runs on the same
                        // connection as the insert.
                        using (var cmd = new MySqlCommand(Query + " SELECT LAST_INSERT_ID(); ", Connection))
                        {
                            if (parameters != null && parameters.Count > 0)
                                cmd.Parameters.AddRange(parameters.ToArray());

                            // The INSERT produces no result set, so ExecuteScalar reads the
                            // SELECT's value; an id beyond int range throws and the method returns
                            // -1.
                            id = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    }
                    catch
                    {
                        return id;
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return id;
            }
            return id;
        }

        /// <summary>
        /// 리턴값이 필요한 프로시저 실행 후 결과 Get
        /// </summary>
        /// <param name="Query">
        /// ex) SELECT fn_insert_trans(
        /// @_bed_num,
        /// @_bed_destn_num, 
        /// @_dumy_tooth_type, 
        /// @_brand_seq, 
        /// @_thread_seq, 
        /// @_thread_seq1, 
        /// @_thread_seq2, 
        /// @_thread_seq3, 
        /// @_io_date, 
        /// @_manager, 
        /// @_io_reason, 
        /// @_pjt_no, 
        /// @_memo, 
        /// @_plant_owner, 
        /// @_end_user, 
        /// @_lab_code, 
        /// @_connect_info_cnt, 
        /// @_stock_type,
        /// @_clinic_seq);
        /// </param>
        /// <param name="parameters"></param>
        public static int ExecuteReturnFirstValue(string Query, List<MySqlParameter> parameters = null)
        {
            // -1 is returned for every failure caught below.
            var id = -1;

            // Adds a closing semicolon when it is missing, so "SELECT fn_x(@a)" runs as "SELECT
            // fn_x(@a);". This check runs before the try, so a null or empty Query throws to the
            // caller.
            if (Query[Query.Length - 1] != ';') Query += ";";

            try
            {
                using (var Connection = new MySqlConnection(VariableMgr.ZenrorelConnectionString.ConnectionString))
                {
                    try
                    {
                        Connection.Open();
                        using (var cmd = new MySqlCommand(Query, Connection))
                        {
                            if (parameters != null && parameters.Count > 0)
                                cmd.Parameters.AddRange(parameters.ToArray());

                            // Only the first column of the first row is used; as in ExecuteScalar,
                            // a null result becomes 0 and a DBNull or non-numeric value leads to
                            // -1.
                            id = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                    }
                    catch
                    {
                        return id;
                    }
                    finally
                    {
                        Connection.Close();
                    }
                }
            }
            catch (Exception)
            {
                return id;
            }
            return id;
        }
    }
    
}
