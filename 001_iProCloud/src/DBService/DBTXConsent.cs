/*
 * Maps a page id and a tag to a fixed SQL statement and runs it through Util.Sql with the caller's
 * MySqlParameter list, implementing ISqlDataAccess for the consent-form page. The reads return two
 * lists. One is the consent templates available to a doctor, from TxImage joined to tximagetree.
 * The other is the consent records saved for a patient, from TX0124 master rows joined to TX0520
 * detail rows on C34. Deletion removes no rows; it sets to 'N' the flags that the saved-records
 * list requires to be 'Y', so deleted records drop out of later reads. Any page id, tag or method
 * without a route throws NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MySql.Data.MySqlClient;

using iProCloud.DBService;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public class DBTXConsent : ISqlDataAccess
    {
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreateConsentForm":
                    switch (tag)
                    {
                        case "Q4": return getConsentList(param);
                        case "MR": return getSaveConsentList(param);
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }

            throw new System.NotImplementedException();
        }

        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            switch (pageid)
            {
                case "CreatePerioChart":
                    switch (tag)
                    {
                        // The CreatePerioChart page's MD tag runs the consent delete, so param
                        // must carry @iMasterKey and @iUserID. Its IP tag inserts a TxExam row
                        // with ExamType '0091'.
                        case "MD": return DeleteConsent(param);
                        case "IP": return InsertPerio(param);
                        default:
                            break;
                    }
                    break;
                case "CreateConsentForm":
                    switch (tag)
                    {
                        case "MD": return DeleteConsent(param);
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            throw new System.NotImplementedException();
        }

        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new System.NotImplementedException();
        }

        #region 실제 함수
        /// <summary>
        /// Joins each TxImage row to its tximagetree row on Code, keeping only rows that are Valid
        /// 'Y' on both sides and have TreatKind '8700'. A doctor with no matching tree entries gets
        /// an empty table.
        /// </summary>
        private DataTable getConsentList(List<MySqlParameter> param)
        {
            string cSql = @"SELECT a.ImageName  PictureName, a.Code KeyID, a.Gubun, a.PreviewYN   FROM TxImage a, tximagetree b 
         WHERE  a.Code=b.Code AND b.DoctorID = @iDoctorID AND a.TreatKind = '8700' 
             AND a.Valid = 'Y' AND b.Valid = 'Y' ; ";

            return Util.Sql.ExecuteData(cSql, param);
        }


        private DataTable getSaveConsentList(List<MySqlParameter> param)
        {
            // Each row pairs a TX0124 master with a TX0520 detail sharing C34. ConsentName falls
            // back to '' when no TxImage row matches C62. InputDevice takes the first label only
            // when the detail's C85 is 'S' or 'C', and 'PC' otherwise.
            string cSql = @"
             SELECT date_format(a.C45, '%Y-%m-%d')     ConsentDate,
	                ifnull((select ImageName from TxImage where Code = b.C62), '') ConsentName,
	                (select Name from Doctor where DoctorID = a.C23) Doctor,
	                CASE WHEN b.C85 IN ( 'S', 'C') THEN '모바일' ELSE 'PC' END InputDevice,
	                b.C68 ConsentData,
	                b.C69 AnnotationData,
	                a.C34 ConsentKey,
	                b.C62 ImageKey,
	                b.C86 ConsentFileName,
	                b.C88  ConsentSpdName,
	                b.C85 Gubun,
	                b.C90 ImageSize, b.C94 SaveGubun
               FROM TX0124 a , TX0520 b  
              WHERE a.C34 = b.C34  
	            AND a.C76 = 'Y'
                AND a.C85 = '8700' AND b.C74 = 'Y' 
                AND a.C21 = @iPatientID; ";

            return Util.Sql.ExecuteData(cSql, param);
        }

        private int InsertPerio(List<MySqlParameter> param)
        {
            string cSql = @"INSERT INTO TxExam (ExamType, TxKey, Tooth, DisSeq, Data, SelectOption, Valid
                , AddID, AddDate )
                VALUES ( '0091', @iTXKey, @iTooth, 0, @iData, @iSelectOption, 'Y', @iUserID, Now() ); ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }



        private int DeleteConsent(List<MySqlParameter> param)
        {
            // Both statements run in one command against the same @iMasterKey and stamp C98/C99
            // with the user and the current time. The master's C76 and the detail's C74 set to 'N'
            // here are the flags getSaveConsentList filters on.
            string cSql = @"UPDATE TX0124
    SET C76 = 'N'
	,   C98 = @iUserID
	,   C99 = Now()
  WHERE C34 = @iMasterKey;
 UPDATE TX0520
    SET C74 = 'N'
	,   C98 = @iUserID
	,   C99 = Now()
  WHERE C34 = @iMasterKey;  ";

            return Util.Sql.ExecuteNonQuery(cSql, param);
        }
        #endregion
    }
}
