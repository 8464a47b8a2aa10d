/*
 * Reads patient alert text and writes treatment master rows in table TX0124 through the Sql
 * helper, always passing values as MySQL parameters. getMedicalAlert folds alert rows into a fixed
 * six-slot string array. saveMaster inserts a first row. updateMaster and changeTreatDate keep
 * history instead of editing in place: they mark the current row C76 = 'N', insert a replacement
 * with C76 = 'Y', and return the new key from LAST_INSERT_ID. updateInsertTablet takes an old and
 * a new master key and copies TX0520 rows between them, which matches the key pair those methods
 * produce. updateExamMaster is the one save that overwrites a row directly.
 */
namespace iProCloud.Util
{
    using iProCloud.Model;
    using System;
    using System.Data;
    using System.Text;
    using MySql.Data.MySqlClient;
    using System.Windows;
    using System.Collections.Generic;

    public class TXCommon
    {
        /// <summary>
        /// Builds a 17-digit timestamp from year down to milliseconds, then an underscore and
        /// chartID, so two names for the same chart differ only if their times differ by at least a
        /// millisecond.
        /// </summary>
        public static string makeFileName(DateTime nowDate, string chartID)
        {
            string dateFormat = "yyyyMMddHHmmssfff";

            return nowDate.ToString(dateFormat) + "_" + chartID;
        }

        /// <summary>
        /// Result slots: [0] is every alert joined by " | " with remarks after ": "; [1] to [4] are
        /// comma lists of alert names whose ShowApp, ShowVisit, ShowTreat or ShowPres flag is 'Y';
        /// [5] is "Y" when any row has Gubun "1". Slots 1 to 5 stay null when no row sets them,
        /// while slot 0 is never null.
        /// </summary>
        public static string[] getMedicalAlert(string id)
        {
            var strArray = new string[6];
            var param = new List<MySqlParameter>();

            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID"
                , id));

            // Only valid results for this ID are joined to their alert definitions, and DisSeq
            // sets the order of both the joined text and every comma list.
            string sqlState = @"SELECT a.Alert , b.Remark ,  a.ShowApp  , a.ShowVisit  , a.ShowTreat  , a.ShowPres , a.Gubun
          , a.ToolTip, a.HiddenYn
          from QuestionAlert a, AlertResult b where a.AlertId = b.AlertID and b.ID = @iID AND b.Valid = 'Y'  ORDER BY a.DisSeq ;
";
            DataSet dataSet = Sql.ExecuteDataSet(sqlState, param);

            var sb = new StringBuilder();

            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                // The separator goes before every entry except the first, so one alert yields no "
                // | " at all.
                if(sb.Length > 0)
                    sb.Append(" | ");

                // A hidden alert shows as "***" only in slot 0; the flag lists below still append
                // its real Alert name.
                if (row["HiddenYn"].ToString().Equals("Y"))
                    sb.Append("***");
                else
                {
                    sb.Append(row["Alert"].ToString());

                    // A DBNull remark converts to "", so it is skipped just like an empty one and
                    // no dangling ": " is written.
                    if(!string.IsNullOrEmpty(row["Remark"].ToString()))
                    {
                        sb.Append(": ");
                        sb.Append(row["Remark"].ToString());
                    }
                }

                if (row["ShowApp"].ToString().Equals("Y"))
                {
                    // A slot starts as null, and IsNullOrWhiteSpace(null) is true, so the first
                    // name gets no comma; null += "A" gives "A", then a second row "B" gives "A,
                    // B".
                    if (!string.IsNullOrWhiteSpace(strArray[1]))
                        strArray[1] += ", ";
                    strArray[1] += row["Alert"].ToString();
                }

                if (row["ShowVisit"].ToString().Equals("Y"))
                {
                    if (!string.IsNullOrWhiteSpace(strArray[2]))
                        strArray[2] += ", ";
                    strArray[2] += row["Alert"].ToString();
                }

                if (row["ShowTreat"].ToString().Equals("Y"))
                {
                    if (!string.IsNullOrWhiteSpace(strArray[3]))
                        strArray[3] += ", ";
                    strArray[3] += row["Alert"].ToString();
                }

                if (row["ShowPres"].ToString().Equals("Y"))
                {
                    if (!string.IsNullOrWhiteSpace(strArray[4]))
                        strArray[4] += ", ";
                    strArray[4] += row["Alert"].ToString();
                }

                // Once set to "Y", slot 5 is never reset by a later row, so a single matching row
                // is enough.
                if (row["Gubun"].ToString().Equals("1"))
                    strArray[5] = "Y";
            }
            dataSet.Dispose();

            // Writing "" explicitly guarantees slot 0 is never null even when the query returns no
            // rows.
            if (sb.Length > 0)
                strArray[0] = sb.ToString();
            else
                strArray[0] = "";
            return strArray;
        }

        /// <summary>
        /// Returns the patient's Alert column; ifnull maps NULL to "", but if no Patient row has
        /// this ID, Rows[0] throws.
        /// </summary>
        public static string getCaution(string id)
        {
            var param = new List<MySqlParameter>();

            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iID"
                , id));

            string sqlState = @"SELECT ifnull(Alert, '') Alert FROM Patient where ID = @iID ;";
            DataTable table = Sql.ExecuteData(sqlState, param);
            return table.Rows[0][0].ToString();
        }

        #region SAVE

        /// <summary>
        /// Inserts a first version of a master row and returns whatever Sql.ExecuteInsertReturnID
        /// yields for this insert. TXMaster.MTime is not read here; C79 comes from the server clock
        /// instead.
        /// </summary>
        public static int saveMaster(TXMaster txMaster)
        {
            var param = new List<MySqlParameter>();

            // With no MDate, today's date comes from ToShortDateString with dashes removed, so
            // this is eight digits only when the current culture's short date pattern is
            // yyyy-MM-dd.
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC45"
                , string.IsNullOrWhiteSpace(txMaster.MDate) ? DateTime.Now.ToShortDateString().Replace("-", "") : txMaster.MDate.Replace("-", "")));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC21"
                , txMaster.PatientID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC20"
                , txMaster.ChartID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC73"
                , txMaster.Age));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC23"
                , txMaster.DoctorID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88"
                , txMaster.NurseID));
            // C22 is fixed to "50" here and in both update paths.
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC22"
                , "50"));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC85"
                , txMaster.Kind));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC66"
                , txMaster.Memo));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC67"
                , txMaster.RichMemo));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC58"
                , txMaster.C58));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC37"
                , txMaster.C37));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddId"
                , LoginInfo.UserID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1"
                , txMaster.Tooth1));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2"
                , txMaster.Tooth2));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3"
                , txMaster.Tooth3));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4"
                , txMaster.Tooth4));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddTreat"
                , txMaster.AddTreat));

            // Server-side values: C79 is NOW(3) as text with only the dashes removed, so the
            // space, colons and milliseconds remain; C76 'Y' marks the row current; C96 and C97
            // record the adding user and time; C93 -1 tells updateMaster that this row starts its
            // own chain.
            string sqlState = @"
                               INSERT INTO TX0124 
                                    (
                                          C45
                                        , C79
                                        , C21
                                        , C20
                                        , C73
                                        , C23
                                        , C22
                                        , C88
                                        , C85
                                        , C66
                                        , C67
                                        , C58
                                        , C37
                                        , C76
                                        , C96
                                        , C97
                                        , C65
                                        , C02
                                        , C49
                                        , C93
                                        , Tooth1
                                        , Tooth2
                                        , Tooth3
                                        , Tooth4
                                        , C16
                                        , C60
                                        , AddTreat
                                    ) VALUES (
                                      @iC45
                                     ,REPLACE(CONVERT(NOW(3), char), '-', '')
                                     ,@iC21
                                     ,@iC20
                                     ,@iC73
                                     ,@iC23
                                     ,@iC22
                                     ,@iC88
                                     ,@iC85
                                     ,@iC66
                                     ,@iC67
                                     ,@iC58
                                     ,@iC37
                                     ,'Y'
                                     ,@iAddId
                                     ,NOW()
                                     ,'N'
                                     ,''
                                     ,'N'
                                     , -1
                                     ,@iTooth1
                                     ,@iTooth2
                                     ,@iTooth3
                                     ,@iTooth4
                                     ,'N' 
                                     ,'N'
                                     , @iAddTreat );";
            int result = Sql.ExecuteInsertReturnID(sqlState, param);
            return result;
        }

        /// <summary>
        /// Replaces the current row with a new version and returns its key, or 0 if the row is no
        /// longer current. The caller must treat 0 as "nothing saved", because no insert runs in
        /// that case.
        /// </summary>
        public static int updateMaster(TXMaster txMaster)
        {
            var param = new List<MySqlParameter>();

            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC34"
                , txMaster.MasterKey));

            int result = Sql.ExecuteScalar(@"SELECT Count(C34) FROM TX0124 WHERE C34 = @iC34  AND C76 = 'Y'  ; ",
                param);

            if (result == 0) 
                return result; // 다른 session에 의해 C76이 'N'로 변경됨.

            // These parameters are appended to the same list used by the count query, so @iC34
            // stays in it for the batch below.
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC45"
                , txMaster.MDate.Replace("-", "")));
            // An empty MTime is sent as "", which the CASE in the insert reads as "keep the old
            // row's C79".
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC79"
                , string.IsNullOrEmpty(txMaster.MTime) ? "" : txMaster.MTime));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC21"
                , txMaster.PatientID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC20"
                , txMaster.ChartID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC73"
                , txMaster.Age));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC23"
                , txMaster.DoctorID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC22"
                , "50"));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC85"
                , txMaster.Kind));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC66"
                , txMaster.Memo));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC67"
                , txMaster.RichMemo));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC58"
                , txMaster.C58));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC37"
                , txMaster.C37));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddId"
                , LoginInfo.UserID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1"
                , txMaster.Tooth1));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2"
                , txMaster.Tooth2));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3"
                , txMaster.Tooth3));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4"
                , txMaster.Tooth4));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC16"
                , txMaster.ImportantYN));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC04"
                , txMaster.TreatImportPop));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC65"
                , txMaster.LastYN));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88"
                , txMaster.NurseID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC78"
                , txMaster.SignYN));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC60"
                , "N"));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddTreat"
                                , txMaster.AddTreat));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC03"
                               , txMaster.FixPic));


            // The batch first reads the old row into session variables. If its C93 is NULL or -1,
            // its own C34 becomes the chain ID; otherwise C93 is inherited. Example: row 10 (C93
            // -1) updated gives row 11 with C93 10, and row 11 updated gives row 12 with C93 10,
            // so every version shares the original key. The old row is then marked 'N' with editor
            // and time, and the new row is inserted as 'Y'.
            string sqlState = @"
 SET @wC93 = 0;
 SET @wC79 = '';
            SELECT CASE WHEN  IFNULL(C93, -1) = -1 THEN C34 ELSE C93 END, C79
            					INTO @wC93, @wC79
            					FROM TX0124 Where C34 = @iC34;  

Update Tx0124  Set C76 = 'N', C98= @iAddId, C99 = Now() Where C34 = @iC34;  

                               INSERT INTO TX0124 
                                    (
                                          C45
                                        , C79
                                        , C21
                                        , C20
                                        , C73
                                        , C23
                                        , C22
                                        , C88
                                        , C85
                                        , C66
                                        , C67
                                        , C58
                                        , C37
                                        , C76
                                        , C96
                                        , C97
                                        , C98
                                        , C99
                                        , C65
                                        , C02
                                        , C49
                                        , C93
                                        , Tooth1
                                        , Tooth2
                                        , Tooth3
                                        , Tooth4
                                        , C16
                                        , C04
                                        , C78
                                        , AddTreat
                                        , C03
                                    ) VALUES (
                                      @iC45
                                     ,CASE WHEN @iC79 = '' THEN @wC79 ELSE @iC79 END
                                     ,@iC21
                                     ,@iC20
                                     ,@iC73
                                     ,@iC23
                                     ,@iC22
                                     ,@iC88
                                     ,@iC85
                                     ,@iC66
                                     ,@iC67
                                     ,@iC58
                                     ,@iC37
                                     ,'Y'
                                     ,@iAddId
                                     ,NOW()
                                     ,@iAddId
                                     ,NOW()
                                     ,@iC65
                                     ,''
                                     ,'N'
                                     ,@wC93
                                     ,@iTooth1
                                     ,@iTooth2
                                     ,@iTooth3
                                     ,@iTooth4 , @iC16, @iC04, @iC78, @iAddTreat , @iC03) ;
                                       SELECT LAST_INSERT_ID();
                                ";
            // SET, SELECT ... INTO, UPDATE and INSERT return no result set, so the only row
            // returned is the LAST_INSERT_ID value, read as the new key.
            result = Convert.ToInt32(Sql.ExecuteData(sqlState, param).Rows[0][0]);
            return result;
        }

        /// <summary>
        /// Copies every TX0520 row of oldKey to newKey, stamping C98 and C99 with the current user
        /// and time, then marks the old rows C74 = 'N'. The copy runs first so the new rows keep
        /// each original C74; reversing the order would copy 'N'. If oldKey has no rows, nothing
        /// changes.
        /// </summary>
        public static int updateInsertTablet(int oldKey, int newKey)
        {
            var param = new List<MySqlParameter>();

            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iMasterKey"
                , oldKey));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddId"
                , LoginInfo.UserID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iNewMasterKey"
                , newKey));

            string sqlState = @"
	INSERT TX0520
		(C34
		,C70
		,C62
		,C68
		,C69
		,C16
		,C23
		,C74
		,C96
		,C97
		,C98
		,C99
		,C85
		,C86
		,C87
		,C88
		,C89
		,C90
		,C91
		,C92
		,C93 )
	SELECT @iNewMasterKey  
		  ,C70		        AS C70
		  ,C62
		  ,C68
		  ,C69
		  ,C16
		  ,C23
		  ,C74
		  ,C96 
		  ,C97
		  ,@iAddId		AS C98
		  ,NOW()	AS C99
		  ,C85
		  ,C86
		  ,C87
		  ,C88
		  ,C89
		  ,C90
		  ,C91
		  ,C92
          ,C93 
	  FROM TX0520
	  WHERE C34 = @iMasterKey;
       
        UPDATE tx0520 SET C74 = 'N' 
        , C98 = @iAddId
	    , C99 = NOW() 
       WHERE C34 = @iMasterKey;

    ";

            int result = Sql.ExecuteNonQuery(sqlState, param);
            return result;
        }

        /// <summary>
        /// Overwrites the row in place without creating a version or checking C76. Only the date,
        /// C23, memo, tooth columns and the editor stamp are changed, and the affected-row count
        /// from ExecuteNonQuery is returned.
        /// </summary>
        public static int updateExamMaster(TXMaster txMaster)
        {
            var param = new List<MySqlParameter>();
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC34"
                , txMaster.MasterKey));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC45"
                , txMaster.MDate.Replace("-", "")));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC23"
                , txMaster.DoctorID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC22"
                , "50"));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC66"
                , txMaster.Memo));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iAddId"
                , LoginInfo.UserID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth1"
                , txMaster.Tooth1));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth2"
                , txMaster.Tooth2));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth3"
                , txMaster.Tooth3));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iTooth4"
                , txMaster.Tooth4));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC16"
                , txMaster.ImportantYN));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC04"
                , txMaster.TreatImportPop));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC65"
                , txMaster.LastYN));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC88"
                , txMaster.NurseID));
            param.Add(new MySql.Data.MySqlClient.MySqlParameter("@iC78"
                , txMaster.SignYN));         

            string sqlState = @" 
                Update Tx0124  
                   Set C45 = @iC45
                      , C23 = @iC23
                      , C66 = @iC66
                      , Tooth1 = @iTooth1
                      , Tooth2 = @iTooth2
                      , Tooth3 = @iTooth3
                      , Tooth4 = @iTooth4
                      , C98= @iAddId, C99 = Now() 
                Where C34 = @iC34;                                  ";
            int result = Sql.ExecuteNonQuery(sqlState, param);
            return result;
        }

        public static int changeTreatDate(List<MySqlParameter> param)
        {
            string sqlState = @" Update Tx0124  Set C76 = 'N', C98= @iAddId, C99 = Now() Where C34 = @iMasterKey;  
                               INSERT INTO TX0124 
                                    (
                                          C45
                                        , C79
                                        , C21
                                        , C20
                                        , C73
                                        , C23
                                        , C22
                                        , C88
                                        , C85
                                        , C66
                                        , C67
                                        , C58
                                        , C37
                                        , C76
                                        , C96
                                        , C97
                                        , C98
                                        , C99
                                        , C65
                                        , C02
                                        , C49
                                        , C93
                                        , Tooth1
                                        , Tooth2
                                        , Tooth3
                                        , Tooth4
                                        , C16
                                        , C04
                                        , C78
                                        , C60
                                        , AddTreat
                                    ) 
                            SELECT  @iC45
                                        , C79
                                        , C21
                                        , C20
                                        , C73
                                        , C23
                                        , C22
                                        , C88
                                        , C85
                                        , C66
                                        , C67
                                        , C58
                                        , C37
                                        , 'Y'
                                        , C96
                                        , C97
                                        , @iUserID
                                        , Now()
                                        , C65
                                        , C02
                                        , C49
                                        , C93
                                        , Tooth1
                                        , Tooth2
                                        , Tooth3
                                        , Tooth4
                                        , C16
                                        , C04
                                        , 'N'
                                        , C60
                                        , AddTreat   FROM Tx0124 WHERE c34 =   @iMasterKey;
                                       SELECT LAST_INSERT_ID();                                 ";
            // The new key is the only result set of the batch, taken from LAST_INSERT_ID.
            int result = Convert.ToInt32(Sql.ExecuteData(sqlState, param).Rows[0][0]);
            return result;
        }
        #endregion

    }

}
