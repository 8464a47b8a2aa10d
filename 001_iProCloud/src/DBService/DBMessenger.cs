using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Model;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// Maps a page id and tag pair to a fixed SQL statement on the chattinglog or allchattinglog
    /// table. Any pair not listed in a method throws NotImplementedException, including every call
    /// to ExecuteDataSet and ExecuteScalar.
    /// </summary>
    public class DBMessenger : ISqlDataAccess
    {

        /// <summary>
        /// Only the "Q" tag reads rows, for either "Chatting" or "AllChatting"; the parameter list
        /// is passed straight to the query.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "Chatting")
            {
                if (tag == "Q") return getChattingLog(param);
            }
            if (pageid == "AllChatting")
            {
                if (tag == "Q") return getAllChattingLog(param);
            }
            throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "Chatting")
            {
                if (tag == "A") return insertChattinglog(param);

            }
            
            if (pageid == "AllChatting")
            {
                if (tag == "A") return insertAllChattinglog(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Here ("Chatting", "A") runs the same insert as ExecuteInsertReturnID, so it returns what
        /// Sql.ExecuteInsertReturnID returns.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param = null)
        {
            // param == null (no param)
            if (pageid == "Chatting")
            {
                if (tag == "A") return insertChattinglog(param);

            }
            if (pageid == "AllChatting")
            {
                if (tag == "U") return updateAllChattinglog(param);
                if (tag == "D") return deleteAllChattinglog(param);
                // "DA" ignores param and deletes every allchattinglog row, so a null list is
                // accepted here.
                if (tag == "DA") return deleteAllAllChattinglog();
            }
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        private DataTable getChattingLog(List<MySqlParameter> param)
        {
            // Returns one conversation in both directions: rows whose sender and receiver match
            // the given pair, or the same pair swapped. Only rows strictly after @iSendTime are
            // kept, sorted oldest first. All five @i parameters must be supplied.
            string sql = @"SELECT * FROM chattinglog WHERE SendTime > @iSendTime
				AND ((SendIP = @iSendIP AND ReceiveIP = @iReceiveIP  AND SendName = @iSendName AND ReceiveName = @iReceiveName) OR
                          (SendIP = @iReceiveIP AND ReceiveIP = @iSendIP AND SendName = @iReceiveName AND ReceiveName = @iSendName)) 
ORDER BY SendTime  ; ";
            return Sql.ExecuteData(sql, param);
        }
        private DataTable getAllChattingLog(List<MySqlParameter> param)
        {
            // Uses >= so a message sent exactly at @iSendTime is included, unlike the strict > in
            // the per-pair query.
            string sql = @"SELECT * FROM AllChattinglog WHERE SendTime >= @iSendTime ORDER BY SendTime  ; ";
            return Sql.ExecuteData(sql, param);
        }
        private int insertChattinglog(List<MySqlParameter> param)
        {
            // Needs @iSendIP, @iSendName, @iReceiveIP, @iReceiveName, @iMessage and @iSendTime.
            string sql = @"INSERT INTO chattinglog (SendIP, SendName, ReceiveIP, ReceiveName, Message, SendTime )
                                              Values (@iSendIP, @iSendName , @iReceiveIP, @iReceiveName, @iMessage,  @iSendTime ) ;";
            return Sql.ExecuteInsertReturnID(sql, param);
        }

        private int updateAllChattinglog(List<MySqlParameter> param)
        {
            // UpdDate comes from the database clock via Now(), not from a parameter.
            string sql = @"Update allchattinglog Set Flag = @iFlag,UpdID = @iUserID, UpdDate = Now()
                                 WHERE Seq = @iSeq ; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        private int deleteAllChattinglog(List<MySqlParameter> param)
        {
            // Removes at most the rows whose Seq equals @iSeq.
            string sql = @"DELETE FROM allchattinglog  WHERE Seq = @iSeq ; ";
            return Sql.ExecuteNonQuery(sql, param);
        }
        
        private int deleteAllAllChattinglog()
        {
            string sql = @"DELETE FROM allchattinglog ; ";
            return Sql.ExecuteNonQuery(sql);
        }

        private int insertAllChattinglog(List<MySqlParameter> param)
        {
            // New rows get no receiver columns and start with Flag 0; updateAllChattinglog changes
            // Flag later.
            string sql = @"INSERT INTO allchattinglog (SendIP, SendName, Message, SendTime , Flag )
                                              Values (@iSendIP, @iSendName , @iMessage,  @iSendTime, 0 ) ;";
            return Sql.ExecuteInsertReturnID(sql, param);
        }

    }
}
