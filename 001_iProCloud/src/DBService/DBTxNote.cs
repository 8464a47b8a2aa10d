/*
 * Reads a doctor's treatment notes from TxNote and soft-deletes a treatment record across four
 * tables, dispatched by tag through the ISqlDataAccess methods. Reads ignore the page identifier.
 * The delete is served only for 'ucChart' with tag 'D', and every other combination throws
 * NotImplementedException.
 */
using iProCloud.Util;
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    public class DBTxNote : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (tag == "Q") return getTxNote(param);
            else if (tag == "Q1") return getTxNoteGubun(param);
            else throw new NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "ucChart")
            {
                if (tag == "D")
                    return deleteTx(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }


        int deleteTx(List<MySqlParameter> param)
        {
            string sql = @"UPDATE Tx0124
                SET  C76 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
                    C34 = @iMasterKey ; 
                Update Tx1686
                Set
	                C14 = 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
                Update Tx0520
                Set
	                C74= 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                C34 =  @iMasterKey ; 
               Update TxExam
                Set
	                C74= 'N'
	                , C98 = @iUserID
	                , C99 = NOW()
                Where
	                TxKey =  @iMasterKey ; ";

            return Sql.ExecuteNonQuery(sql, param);
        }

        /// <summary>
        /// Returns the valid notes for the doctor and treatment kind, ordered by Sort; GSort is
        /// returned but does not affect ordering.
        /// </summary>
        DataTable getTxNote(List<MySqlParameter> param)
        {
            string sql = @"SELECT Seq, Note, DoctorID, Gubun, Sort, GSort FROM TxNote WHERE DoctorID = @iDoctorID AND TreatKind = @iTreatKind AND Valid = 'Y' ORDER BY Sort; ";

            return Sql.ExecuteData(sql, param);
        }

        /// <summary>
        /// Same as getTxNote, narrowed to one Gubun value.
        /// </summary>
        DataTable getTxNoteGubun(List<MySqlParameter> param)
        {
            string sql = @"SELECT Seq, Note, DoctorID, Gubun, Sort, GSort FROM TxNote 
    WHERE DoctorID = @iDoctorID AND TreatKind = @iTreatKind AND Gubun = @iGubun AND Valid = 'Y' ORDER BY Sort; ";

            return Sql.ExecuteData(sql, param);
        }
    }
}
