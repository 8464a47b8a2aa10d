/*
 * Gives the oral-exam screens their MySQL data access. Each public Execute method picks a private
 * query builder from the page id and tag it gets, and every builder writes one SQL batch and
 * passes it to Sql, with the caller's parameters where it takes any. The data sits mainly in
 * SEPatient (exam patients), SExam (exam records, versioned by Seq and soft-deleted through
 * Valid), EtcCode rows of kind A34 (schools with per-grade prices and a level code), SeNote
 * (notes) and Clinic (settings). Many batches carry values from one statement to the next through
 * MySQL user variables named @w..., so their statements must run in one session and in the written
 * order. Removals are soft, setting Valid = 'N', and most reads filter on Valid = 'Y'.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    /// <summary>
    /// Holds no fields. All behaviour is plain string dispatch on pageid and tag, and the only
    /// state that lasts between statements is the session variables inside each SQL batch.
    /// </summary>
    public class dbOralExam : ISqlDataAccess
    {
        /// <summary>
        /// Routes row-returning requests. Tag matching is mixed: some branches test with Contains,
        /// so 'OldSearch' and 'Search' both reach mfnSearchPatient, and any tag containing
        /// 'ExamPatient' or 'SEPatient' reaches mfnSavePatient, which then chooses insert or update
        /// from the exact tag. Every pageid/tag pair not listed, including a known pageid with an
        /// unknown tag, falls through to NotImplementedException.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "SearchExamPatient")
            {
                if (tag.Contains("Search")) return mfnSearchPatient(tag, param);
            }
            else if (pageid == "CreateExamPatient")
            {
                if (tag.Contains("ExamPatient") || tag.Contains("SEPatient")) return mfnSavePatient(tag, param);
            }
            else if (pageid == "OralExam")
            {
                if (tag == "Open") return mfnExamList(param);
                else if (tag == "NPatientExam") return mfnNewPatientExamList(param);
            }
            else if (pageid == "CreateExamCharge")
            {
                if (tag == "ExamListOpen") return mfnExamListOpen(param);
                else if (tag == "ExamChargeOpen") return mfnExamChargeList(param);
                else if (tag == "SExamOpen") return mfnSExamListOpen(param);
            }
            else if (pageid == "CreateSchoolExam")
            {
                if (tag == "Q") return mfnSchoolList(param);
            }
            else if (pageid == "OralExamResult")
            {
                if (tag == "SExamResult") return mfnOpenExam(param);
            }
            else if (pageid == "PrintSchoolExam")
            {
                if (tag == "ExamPrint") return mfnPrintExam(param);
            }

            // Reached by every combination not matched above, so a misspelled tag raises an
            // exception instead of returning an empty table.
            throw new NotImplementedException();
        }

        /// <summary>
        /// param defaults to null. Only the CreateExamPatient and the two print branches read it,
        /// so CreateExamPatient/Open needs a real list because mfnExamPatient queries it with LINQ.
        /// PrintSExamCharge and PrintSchoolReport are matched on pageid alone and accept any tag.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateExamPatient")
            {
                if (tag == "Open") return mfnExamPatient(param);
            }

            else if (pageid == "PrintSExamCharge") return mfnPrintSExamCharge(param);
            else if (pageid == "PrintSchoolReport") return mfnPrintSExamReport(param);

            else if (pageid == "CreateExamSetting")
            {
                if (tag == "Open") return mfnGetExamSetting();
            }
            else if (pageid == "CreateSchoolExam")
            {
                // CreateSchoolExam/ApiQ and OralExamResult/SeNote both return the same
                // parameterless three-table set from mfnSchoolApiRemark.
                if (tag == "ApiQ") return mfnSchoolApiRemark();
            }
            else if (pageid == "OralExamResult")
            {
                if (tag == "SeNote") return mfnSchoolApiRemark();
            }

            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes write requests and returns whatever Sql.ExecuteNonQuery reports for the batch.
        /// Like the other dispatchers, any unlisted pageid/tag pair throws NotImplementedException.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "OralExam")
            {
                if (tag == "Save") return mfnExamSave(param);
                else if (tag == "SeSave") return mfnSExamSave(param);
                else if (tag == "ResultSave") return mfnExamResultSave(param);
                else if (tag == "SeResultSave") return mfnSExamResultSave(param);
                else if (tag == "Delete") return mfnExamDelete(param);
                else if (tag == "ExamDel") return mfnExamDataDelete(param);

            }
            else if (pageid == "CreateSchoolExam")
            {
                if (tag == "I") return saveSchoolList(param);
                else if (tag == "D") return deleteSchoolList(param);
                else if (tag == "U") return updateSchoolList(param);
                else if (tag == "Save") return UpdateSchoolExamApi(param);
            }
            else if (pageid == "CreateExamSetting")
            {
                if (tag == "Save") return UpdateExamApi(param);
                else if (tag == "RemarkSave") return InsertExamNote(param);
                else if (tag == "Delete") return DeleteExamNote(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Overload for callers that send an ArrayList rather than MySqlParameter objects. Only the
        /// school sort order uses it.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, System.Collections.ArrayList Params)
        {
            if (pageid == "CreateSchoolExam")
            {
                if (tag == "S") return updateSchoolSort(Params);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Always throws; no pageid is served by this entry point.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Always throws; no pageid is served by this entry point.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        #region Execute DataSet

        private DataSet mfnExamPatient(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT IFNULL(ID, '') AS ID, IFNULL(Name, '') AS Name, IFNULL(Ssn, '') AS Ssn, IFNULL(BirthDate, '') AS BirthDate, IFNULL(Gender, '') AS Gender, IFNULL(Addr, '') AS Addr, 
		                                IFNULL(TelNo, '') AS TelNo, IFNULL(CellPhone, '') AS CellPhone, IFNULL(Email, '') AS Email, IFNULL(DoctorID, '') AS DoctorID, IFNULL(UnionType, '') AS UnionType,IFNULL(CardNumber, '') AS CardNumber,IFNULL(UnionGiho, '') AS UnionGiho, 
		                                IFNULL(School, '') AS School, IFNULL(Grade, '') AS Grade, IFNULL(Class, '') AS Class, IFNULL(No, '') AS No, IFNULL(Gubun, '') AS Gubun, IFNULL(PatientID, '') AS PatientID,
                                        IFNULL(Type, '') AS Type
                                  FROM SePatient 
                                 ";
            
            // A non-empty @iID wins over @iPatientID. Both parameters must be in the list with
            // non-null values, because the @iPatientID check below always runs, First() throws
            // when no parameter matches, and ToString() is called on each Value.
            if (!string.IsNullOrEmpty(param.Where(p => p.ParameterName == "@iID").First().Value.ToString())) strSql += "WHERE ID = @iID ";
            else if (!string.IsNullOrEmpty(param.Where(p => p.ParameterName == "@iPatientID").First().Value.ToString())) strSql += "WHERE PatientID = @iPatientID ";
            // Appended as an AND continuation of the chosen WHERE. The semicolon ends the
            // statement so that the optional statements below can follow in the same batch.
            strSql += "AND Valid = 'Y'; \r\n                         ";
            // Gets the newest InsInfo row issued on or before today, with IssueDate compared as a
            // yyyyMMdd string, into three @w variables. It then builds an SEPatient-shaped row
            // from Patient and Sdb_PatientSafe with an empty ID and those insurance values. The
            // variables are reset to '' at the end, so a later run in the same session whose
            // InsInfo lookup finds no row sees '' and not the previous patient's values. SELECT
            // ... INTO leaves the variables untouched when no row is found.
            if (!string.IsNullOrEmpty(param.Where(p => p.ParameterName == "@iPatientID").First().Value.ToString())) strSql += $@"SELECT IFNULL(UnionType, '') AS UnionType,IFNULL(CardNumber, '') AS CardNumber,IFNULL(UnionGiho, '') AS UnionGiho INTO @wUnionType, @wCardNumber, @wUnionGiho
                                FROM InsInfo 
                            WHERE Id = @iPatientID
                                AND IssueDate <= date_format(NOW(), '%Y%m%d')
                            ORDER BY IssueDate DESC LIMIT 1  ;

                            SELECT '' AS ID, IFNULL(a.Name, '') AS Name, IFNULL(b.Data, '') AS Ssn, IFNULL(BirthDate, '') AS BirthDate, IFNULL(Gender, '') AS Gender, IFNULL(Addr1, '') AS Addr, 
		                                                    IFNULL(TelNo, '') AS TelNo, IFNULL(CellPhone, '') AS CellPhone, IFNULL(Email, '') AS Email, IFNULL(DoctorID, '') AS DoctorID, 
                                                            @wUnionType AS UnionType, @wCardNumber AS CardNumber, @wUnionGiho AS UnionGiho, 
		                                                    '' AS School, '' AS Grade, '' AS Class, '' AS No, '' AS Gubun, a.ID AS PatientID,
                                                            '' AS Type
                                                        FROM Patient a
                                                        JOIN Sdb_PatientSafe  b ON a.ID = b.ID
                                                        WHERE a.ID = @iPatientID;

                            SET @wUnionType = '', @wCardNumber = '', @wUnionGiho   = '';
                                 ";

            return Sql.ExecuteDataSet(strSql, param);
        }

        private DataTable mfnExamList(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT Name, DATE_FORMAT(a.BirthDate, '%Y-%m-%d') as BirthDate, a.Ssn, CASE WHEN IFNULL(a.CellPhone, '') != '' THEN a.CellPhone ELSE IFNULL(a.TelNo, '') END AS Tel,
                                       CASE WHEN a.Gubun = 'S' THEN 'S' 
			                                ELSE CASE WHEN IFNULL(b.Type, '') != '' THEN b.Type ELSE IFNULL(a.Type, '') END END AS Type, 
                                       '' AS TypeNm,
	                                   CASE WHEN a.Type = 'S' 
                                            THEN (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A34' AND UnUseYn = 'N' AND x.Code = (CASE WHEN b.SchoolID IS NULL THEN IFNULL(a.School, '') ELSE b.SchoolID END))
			                                ELSE '' END AS School,
                                       CASE WHEN b.SchoolID IS NULL THEN IFNULL(a.School, '') ELSE b.SchoolID END AS SchoolID, 
                                       CASE WHEN b.SchoolID IS NULL THEN IFNULL(a.Grade, '') ELSE b.Grade END AS Grade, 
                                       CASE WHEN b.SchoolID IS NULL THEN IFNULL(a.Class, '') ELSE b.Class END AS Class, 
                                       CASE WHEN b.SchoolID IS NULL THEN IFNULL(a.No, '') ELSE b.No END AS No,
	                                   DATE_FORMAT(CASE WHEN IFNULL(b.ExamDate, '') OR @iID != '' AND b.ExamDate != @iExamDate THEN @iExamDate ELSE b.ExamDate END ,'%Y-%m-%d') as ExamDate, 
                                       CASE WHEN b.DoctorID IS NULL THEN a.DoctorID ELSE b.DoctorID END AS DoctorID, 
                                       a.ID, 
                                       a.PatientID,";
            // @iExamLoad is optional. Only the explicit value 'N' replaces the exam columns with
            // placeholders: State gets the fixed not-entered label and OralExam, OralExamResult
            // and Seq are blank. Any other value, or no such parameter, computes them from the
            // joined exam row.
            if (param.Where(p => p.ParameterName == "@iExamLoad").Count() > 0 && param.Where(p => p.ParameterName == "@iExamLoad").First().Value.ToString() == "N")
            {
                strSql += $@"         '문진미입력' as State, '' OralExam, '' OralExamResult, '' Seq";
            }
            else
            {
                // State: with no exam row it is questionnaire-not-entered. An exam with a result
                // text, or a student exam with Q1Type filled, is complete. A non-student exam
                // without OralExam text is questionnaire-not-entered, and anything else is
                // result-not-entered. Seq is converted to text so that it comes back as '' when
                // there is no exam row.
                strSql += $@"
                                       CASE WHEN b.ExamDate IS NULL THEN '문진 미입력' 
                                            WHEN b.ExamDate IS NOT NULL THEN CASE WHEN IFNULL(b.OralExamResult, '') != '' OR (b.Type = 'S' AND IFNULL(b.Q1Type, '') != '') THEN '완료' 
                                                                                  WHEN b.Type != 'S' AND IFNULL(b.OralExam, '') = '' THEN '문진 미입력'
                                                                                  ELSE '결과 미입력' END
                                            ELSE '문진 미입력' END AS State, -- 결과서 입력 구분 확인
                                       IFNULL(b.OralExam, '') as OralExam,
                                       IFNULL(b.OralExamResult, '') as OralExamResult,
                                       IFNULL(CONVERT(b.Seq, CHAR), '') as Seq ";
            }
            // The join keeps only valid exams whose ExamDate has the same first four characters as
            // @iExamDate, the year. The patient-date fallback compares against DATE_FORMAT
            // '%Y%m%d', so @iExamDate is expected as a yyyyMMdd string.
            strSql += $@"             
                                  FROM SEPatient a
                                  LEFT JOIN SExam b ON a.ID = b.ID AND b.Valid = 'Y' AND LEFT(b.ExamDate, 4) = LEFT(@iExamDate,4)
                                 WHERE ((CASE WHEN b.ExamDate IS NULL THEN (CASE WHEN IFNULL(a.UpdDate,'1900-01-01') = '1900-01-01' THEN DATE_FORMAT(a.AddDate,'%Y%m%d') ELSE DATE_FORMAT(a.UpdDate,'%Y%m%d')  END)
                                              ELSE b.ExamDate END) = @iExamDate OR b.ID = @iID)
                                   AND a.Valid = 'Y';
                                   
                                ";
            return Sql.ExecuteData(strSql, param);

        }

        private DataTable mfnNewPatientExamList(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT Id, Date_Format(ExamDate, '%Y-%m-%d') ExamDate, Type FROM SExam WHERE ID = @iID AND Valid = 'Y' AND LEFT(ExamDate,4) = '{System.DateTime.Now.Year.ToString()}' ";
            return Sql.ExecuteData(strSql, param);
        }

        private int mfnExamSave(List<MySqlParameter> param)
        {
            string strSql = $@"
                                -- 같은연도 다른날짜 내역은 지우고 새로 넣도록함
                                UPDATE SExam
                                   SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW()
                                 WHERE ID = @iID
                                   AND LEFT(ExamDate,4) = LEFT(@iExamDate,4)
                                   AND Valid = 'Y'; 
   
                                SELECT IFNULL(MAX(Seq),0) + 1  INTO @wSeq
                                  FROM SExam
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate;
   
                                INSERT INTO SExam (ID, ExamDate, Seq, DoctorID, Location, Type, Valid, AddID, AddDate, OralExam, OralExamResult)
                                VALUES (@iID, @iExamDate, @wSeq, @iDoctorID, @iLocation, @iType, 'Y', @iUserID, NOW(), @iOralExam, @iExamResult);";
            return Sql.ExecuteNonQuery(strSql, param);
        }
        private int mfnExamResultSave(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE SExam
                                   SET OralExamResult = @iOralExam, UpdId = @iUserID, UpdDate = NOW()
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate
                                   AND Type = @iType
                                   AND Valid = 'Y'; ";
            return Sql.ExecuteNonQuery(strSql, param);
        }
        private int mfnSExamResultSave(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT IFNULL(MAX(CASE WHEN @iGrade = '1' THEN Desc1
			                                            WHEN @iGrade = '2' THEN Desc2
			                                            WHEN @iGrade = '3' THEN Desc3
			                                            WHEN @iGrade = '4' THEN Desc4
			                                            WHEN @iGrade = '5' THEN Desc5
			                                            WHEN @iGrade = '6' THEN Desc6
			                                            ELSE '0' END), '0') INTO @wPrice
                                  FROM EtcCode
                                 WHERE Systemid = 'GALRERIA' 
                                   AND CodeKind = 'A34'
                                   AND Valid = 'Y'
                                   AND UnUseYn = 'N'
                                   AND Code = @iSchool;

                                UPDATE SExam
                                   SET Q1Type	= @iQ1Type, 
                                       Q1Up	= @iQ1Up, 
                                       Q1Bo	= @iQ1Bo, 
                                       Q2Type	= @iQ2Type, 
                                       Q2Up	= @iQ2Up, 
                                       Q2Bo	= @iQ2Bo, 
                                       Q3Type	= @iQ3Type, 
                                       Q3Up	= @iQ3Up, 
                                       Q3Bo	= @iQ3Bo, 
                                       Q4Type	= @iQ4Type, 
                                       Q4Etc	= @iQ4Etc, 
                                       Q5Type	= @iQ5Type, 
                                       Q6Type	= @iQ6Type, 
                                       Q7Type	= @iQ7Type, 
                                       Q7Etc	= @iQ7Etc, 
                                       Q8Type	= @iQ8Type, 
                                       Q8Type2	= @iQ8Type2, 
                                       Q9Type	= @iQ9Type, 
                                       Q9Etc	= @iQ9Etc, 
                                       Q10Type	= @iQ10Type, 
                                       Q10Etc	= @iQ10Etc, 
                                       Q11Type	= @iQ11Type, 
                                       Q11Etc	= @iQ11Etc, 
                                       Q12Type	= @iQ12Type, 
                                       Remark1	= @iRemark1, 
                                       Remark2	= @iRemark2, 
                                       ExamPrice = @wPrice,
                                       UpdId = @iUserID, UpdDate = NOW()
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate
                                   AND Type = @iType
                                   AND Valid = 'Y'; ";
            return Sql.ExecuteNonQuery(strSql, param);
        }
        private int mfnSExamSave(List<MySqlParameter> param)
        {
            string strSql = $@"
                                -- 같은연도 다른날짜 내역은 지우고 새로 넣도록함
                                UPDATE SExam
                                   SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW()
                                 WHERE ID = @iID
                                   AND LEFT(ExamDate,4) = LEFT(@iExamDate,4)
                                   AND Valid = 'Y'; 

                                SELECT IFNULL(MAX(Seq),0) + 1  INTO @wSeq
                                  FROM SExam
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate;

                                select @wExamPrice := CASE WHEN @iGrade = '1' THEN DESC1 
				                                WHEN @iGrade = '2' THEN DESC2 
				                                WHEN @iGrade = '3' THEN DESC3 
				                                WHEN @iGrade = '4' THEN DESC4 
				                                WHEN @iGrade = '5' THEN DESC5 
				                                WHEN @iGrade = '6' THEN DESC6 
				                                ELSE '0' END
                                  from EtcCode
                                where SystemID = 'GALRERIA'
                                  AND CodeKind = 'A34'
                                  AND Code = @iSchool;

                                INSERT INTO SExam (ID, ExamDate, Seq, DoctorID, SchoolID, Grade, Class, No, ExamPrice, Type, Valid, AddID, AddDate, OralExam, OralExamResult)
                                VALUES (@iID, @iExamDate, @wSeq, @iDoctorID, @iSchool, @iGrade, @iClass, @iNo, CAST(IFNULL(@wExamPrice,'0') AS DOUBLE), 'S', 'Y', @iUserID, NOW(), @iOralExam, @iExamResult);";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        #endregion

        #region Execute Table

        /// <summary>
        /// Searches patients by a substring of the trimmed name or of the chart number. Gender 'F'
        /// maps to the female label and every other value, NULL included, to the male label.
        /// </summary>
        private DataTable mfnSearchPatient(string strTag, List<MySqlParameter> param)
        {
            string strSql = "";
            strSql = $@"SELECT ChartID, Name, DATE_FORMAT(BirthDate,'%Y-%m-%d') as BirthDate, CASE WHEN Gender = 'F' THEN '여' ELSE '남' END as Gender, ID 
                         FROM ";
            // Only the exact tag 'OldSearch' drops the prefix and reads Patient. 'Search' and
            // every other tag containing Search read SEPatient.
            strSql += strTag == "OldSearch" ? "" : "SE";
            strSql += $@"Patient
                         WHERE Valid = 'Y'
                           AND (TRIM(Name) LIKE CONCAT('%', TRIM(@iSearch), '%') OR ChartID LIKE CONCAT('%', TRIM(@iSearch), '%'))";

            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// Inserts or updates an SEPatient row and returns a one-row table with the patient ID.
        /// Tags containing 'Save' insert and all others update. In each direction only the exact
        /// general-exam tag ('SaveExamPatient' or 'UpdExamPatient') uses the general column set
        /// with address, email and insurance fields. Every other tag uses the student column set
        /// with gender and school placement.
        /// </summary>
        private DataTable mfnSavePatient(string strTag, List<MySqlParameter> param)
        {
            string strSql = "";
            // A non-empty @iID is kept as the new ID. Otherwise the highest numeric ID over all
            // rows, valid or not, plus one is padded to eight digits: a highest ID of 41 gives
            // '00000042', and an empty table gives '00000001'.
            if (strTag.Contains("Save"))
            {
                // ChartID is 'SE', the two-digit current year and a four-digit counter. The
                // counter is characters 5 to 8 of this year's highest valid ChartID plus one, so a
                // highest value ending in 0017 gives one ending in 0018. With no chart for the
                // year yet, IFNULL makes the counter 0 + 1 = '0001'.
                strSql = $@"SELECT CASE WHEN @iID != '' THEN @iID ELSE LPAD(IFNULL(MAX(CAST(ID AS SIGNED)), 0) + 1, 8, '0')  END INTO @wID
                               FROM SEPatient;
  
                            SELECT CONCAT('SE', DATE_FORMAT(NOW(), '%y'), LPAD(IFNULL(SUBSTRING(MAX(ChartID), 5, 4),0) + 1, 4, '0')) INTO @wChartID
                              FROM SEPatient
                             WHERE Valid = 'Y'
                               AND ChartID LIKE CONCAT('SE', DATE_FORMAT(NOW(), '%y'), '%');
                            
                            ";

                // The general insert stores Gubun as '' and writes no Gender. The student insert
                // in the else branch fixes both Type and Gubun to 'S' and writes gender plus
                // school, grade, class and number.
                if (strTag == "SaveExamPatient")
                {
                    strSql += $@"INSERT INTO Sepatient (ID,
						                                ChartID,
						                                Name,
                                                        BirthDate,
						                                Ssn,
						                                Addr,
						                                TelNo,
						                                CellPhone,
						                                Email,
						                                DoctorId,
                                                        Type,
						                                PatientID,
						                                Valid,
						                                AddId,
						                                AddDate,
						                                Gubun,
                                                        UnionType,
                                                        CardNumber,
                                                        UnionGiho)
		                                VALUES	(@wID
			                                 ,   @wChartID
			                                 ,	 @iName
                                             ,	 @iBirthDate
			                                 ,	 @iSsn
			                                 ,   @iAddr
			                                 ,   @iTelNo
			                                 ,   @iCellPhone
                                             ,   @iEmail
                                             ,   @iDoctorID
                                             ,   @iType
			                                 ,   @iPatientID
			                                 ,   'Y'
			                                 ,   @iUserID
			                                 ,   NOW()
			                                 ,   ''
			                                 ,   @iUnionType
                                             ,   @iCardNumber
                                             ,   @iUnionGiho)  ;";
                }
                else
                {
                    strSql += $@" INSERT INTO Sepatient	(ID,
						                                ChartID,
						                                Name,
						                                BirthDate,
                                                        Ssn,
						                                Gender,
						                                TelNo,
						                                CellPhone,
						                                DoctorId,
                                                        School,
						                                Grade,
                                                        Class,
                                                        No,
                                                        Type,
						                                PatientID,
						                                Valid,
						                                AddId,
						                                AddDate,
						                                Gubun )
		                                VALUES	(@wID
			                                ,   @wChartID
			                                ,	@iName
			                                ,	@iBirthDate
                                            ,   @iSsn
			                                ,   @iGender
			                                ,   @iTelNo
			                                ,   @iCellPhone
											,	@iDoctorID
			                                ,   @iSchool
                                            ,   @iGrade
                                            ,   @iClass
                                            ,   @iNo
                                            ,   'S'
                                            ,   @iPatientID
			                                ,   'Y'
			                                ,   @iUserID
			                                ,   NOW()
			                                ,   'S'
			                                )  ; ";
                }

                // Returns the ID just used, which is how the caller learns a generated ID.
                strSql += $@"
                              SELECT @wID; ";
            }
            else
            {
                // The general update also writes Gubun and the three insurance fields from
                // parameters. The student update writes gender and school placement instead. Both
                // target ID = @iID, so an unknown ID changes nothing but still returns @iID.
                if (strTag == "UpdExamPatient")
                {
                    strSql = $@"UPDATE Sepatient 
                                   SET Name = @iName,
		                                Ssn = @iSsn,
                                        BirthDate = @iBirthDate,
		                                Addr = @iAddr,
		                                TelNo = @iTelNo,
		                                CellPhone = @iCellPhone,
		                                Email = @iEmail,
		                                DoctorId = @iDoctorID,
		                                PatientID = @iPatientID,
                                        Type = @iType,
		                                UpdId = @iUserID,
		                                UpdDate = NOW(),
		                                Gubun = @iGubun,
		                                UnionType = @iUnionType,
                                        CardNumber = @iCardNumber,
                                        UnionGiho = @iUnionGiho
                                 WHERE ID = @iID; ";
                }
                else
                {
                    strSql = $@"UPDATE Sepatient 
                                   SET Name = @iName,
		                                BirthDate = @iBirthDate,
                                        Ssn = @iSsn,
                                        Gender = @iGender,
		                                TelNo = @iTelNo,
		                                CellPhone = @iCellPhone,
		                                DoctorId = @iDoctorID,
                                        School = @iSchool,
                                        Grade = @iGrade,
                                        Class = @iClass,
                                        No = @iNo,
		                                PatientID = @iPatientID,
                                        Type = @iType,
		                                UpdId = @iUserID,
		                                UpdDate = NOW()
                                 WHERE ID = @iID; ";
                }

                // Echoes @iID so that insert and update return the same one-column shape.
                strSql += $@"
                              SELECT @iID; ";
            }

            return Sql.ExecuteData(strSql, param);
        }

        private DataTable mfnExamListOpen(List<MySqlParameter> param)
        {
            // The type filter normalises the type before LIKE: 'G2' counts as 'G', and any
            // all-digit type (the infant exams) becomes 'Y'. So @iGubun 'Y' selects infant exams,
            // while 'G' selects G and G2 and, through the surrounding wildcards, G3 as well. An
            // empty @iGubun or @iLocation matches every row whose value is not NULL.
            string strSql = $@"SELECT date_format(ExamDate, '%Y-%m-%d') ExamDate, b.Name, 
	                                   CASE WHEN IFNULL(oralexam, '') = '' THEN '문진미입력'
			                                WHEN IFNULL(OralExamResult, '') = '' THEN '결과미입력'
			                                ELSE '입력 완료' END AS State,
	                                   date_format(BirthDate, '%Y-%m-%d') BirthDay,
	                                   CASE WHEN a.Type = 'G' THEN '일반'
		                                   WHEN a.Type = 'G2' THEN '일반(생애전환)'
		                                   WHEN a.Type = 'G3' THEN '학교밖청소년'
		                                   WHEN a.Type = '18' THEN '영유아(18~29개월)'
		                                   WHEN a.Type = '30' THEN '영유아(30~41개월)'
		                                   WHEN a.Type = '42' THEN '영유아(42~53개월)'
		                                   WHEN a.Type = '54' THEN '영유아(54~65개월)'
		                                   WHEN a.Type = 'S' THEN '학생'
		                                   ELSE '' END as ExamGubun,
	                                   CASE WHEN a.Type = 'S' THEN (SELECT CodeName FROM EtcCode x WHERE x.SystemID = 'GALRERIA' AND x.CodeKind = 'A34' AND UnUseYn = 'N' AND x.Code = a.SchoolID)
			                                ELSE '' END AS School,
	                                   CASE WHEN a.Type = 'S' THEN CONCAT(CAST(a.Grade as char),'학년',CAST(a.Class as char),'반', CAST(a.No as char),'번호') ELSE '' END AS EtcInfo,
	                                   (SELECT Name FROM Doctor x WHERE x.DoctorId = a.DoctorID AND x.Valid = 'Y' AND x.Gubun = '0') AS Doctor,
	                                   CASE WHEN a.ChargeGubun = 'Y' THEN '청구완료' ELSE '미청구' END as ChargeGubun,
	                                   CASE WHEN IFNULL(a.SignSeq, -1) >= 0 THEN '전자서명완료' ELSE '전자서명필요' END AS Sign, 
	                                   a.ID,
	                                   IFNULL(oralexam, '') AS OralExam,
	                                   IFNULL(OralExamResult, '') AS OralExamResult,
                                       a.Type, a.DoctorID, b.Ssn
                                  FROM SExam a
                                  JOIN SEPatient b ON a.ID = b.ID AND b.Valid = 'Y'
                                 WHERE a.Valid = 'Y'
                                   AND a.ExamDate BETWEEN @iDateF AND @iDateT
                                   AND CASE WHEN a.Type = 'G2' THEN 'G' 
                                            WHEN a.Type REGEXP '^[0-9]+$' THEN 'Y' ELSE a.Type END LIKE CONCAT('%', @iGubun, '%')
                                   AND a.Location LIKE CONCAT('%', @iLocation, '%')
                                ORDER BY ExamDate, a.ID, a.Type;  ";

            return Sql.ExecuteData(strSql, param);
        }
        /// <summary>
        /// Builds the claim list of valid non-student exams in the date range, one row per exam,
        /// with Chk starting at '0'. The card number shown is UnionGiho for union types 4 to 7 and
        /// CardNumber for all other types. LocationCode inverts the stored code: '2' becomes '1',
        /// and everything else, '1' and NULL included, becomes '2'. UnionTypeNm and SsnA come back
        /// empty.
        /// </summary>
        private DataTable mfnExamChargeList(List<MySqlParameter> param)
        {
            // ErrMsg reports only the first missing item, in this fixed order: card number, doctor
            // name, doctor SSN, licence number, questionnaire, result. An empty ErrMsg means all
            // six checks passed. Doctor data comes through LEFT JOINs, so an exam whose doctor is
            // missing or invalid still appears and is flagged as missing the doctor name. Empty
            // phone numbers come back as ' - - '.
            string strSql = $@"SELECT '0' Chk, date_format(ExamDate, '%Y-%m-%d') ExamDateV, ExamDate, 
	                                   b.Name, 
                                       IFNULL(b.UnionType, '') UnionType,
                                       '' UnionTypeNm, -- 화면에 표시할것
                                       CASE WHEN IFNULL(b.UnionType, '') IN ('4','5','6','7') THEN IFNULL(b.UnionGiho, '') ELSE IFNULL(b.CardNumber, '') END AS CardNumber,
                                       b.Ssn, -- 복호화필요
                                       '' SsnA, -- 화면에 보여줄것
                                       CASE WHEN a.Type = 'G' THEN '일반 검진'
			                                WHEN a.Type = 'G2' THEN '일반/생애전환 검진'
                                            WHEN a.Type = 'G3' THEN '학교밖 청소년 검진'
                                            WHEN ISNUMERIC(a.Type) = 1 THEN CONCAT('영유아 검진', '(',(CASE WHEN a.Type = '18' THEN '18-29개월'
																										 WHEN a.Type = '30' THEN '30-41개월'
																										 WHEN a.Type = '42' THEN '42-53개월'
                                                                                                         ELSE '54-65개월' END), ')') 
			                                ELSE '' END AS TypeNm,
	                                    a.Type,
		                               CASE WHEN Location = '1' THEN '내원' WHEN Location = '2' THEN '출장' ELSE '' END AS Location,
                                       CASE WHEN Location = '2' THEN '1' ELSE '2' END AS LocationCode, -- 공단 전송 코드는 반대여서 따로 분리
                                       CASE WHEN (CASE WHEN IFNULL(b.UnionType, '') IN ('4','5','6','7') THEN IFNULL(b.UnionGiho, '') ELSE IFNULL(b.CardNumber, '') END) = ''
                                            THEN '증번호 누락' 
                                            WHEN IFNULL(c.Name, '') = '' THEN '검진 의사 누락'
                                            WHEN IFNULL(d.Data, '') = '' THEN '검진 의사 주민번호 누락'
                                            WHEN IFNULL(c.LicenseNo, '') = '' THEN '검진 의사 면허번호 누락'
                                            WHEN IFNULL(a.OralExam, '') = '' THEN '문진표 누락'
                                            WHEN IFNULL(a.OralExamResult, '') = '' THEN '검진결과 누락'
                                            ELSE '' END ErrMsg, -- 무슨 오류 찍을지 확인 필요, 덴트웹은 증번호 누락 이런거 찍는듯??
                                       IFNULL(c.LicenseNo,'') LicenseNo,
                                       IFNULL(c.Name,'') AS Doctor,
                                       IFNULL(d.Data,'') AS DoctorSsn,
                                       CASE WHEN IFNULL(b.TelNo,'') = '' THEN ' - - ' ELSE b.TelNo END TelNo,
                                       CASE WHEN IFNULL(b.CellPhone,'') = '' THEN ' - - ' ELSE b.CellPhone END CellPhone,
                                       IFNULL(b.EMail,'') EMail,
	                                   IFNULL(b.Addr,'') Addr,
                                       CASE WHEN a.ChargeGubun = 'Y' THEN '파일생성' ELSE '파일미생성' END as ChargeGubun, -- 청구테이블 추가 후 확인 파일미생성, 파일생성 ? 
                                       a.ID,
                                       IFNULL(oralexam, '') AS OralExam,
                                       IFNULL(OralExamResult, '') AS OralExamResult,
                                       IFNULL(a.ExamPrice, 0) as ExamPrice,
                                       IFNULL(a.FileName, '') as FileName
                                  FROM SExam a
                                  JOIN SEPatient b ON a.ID = b.ID AND b.Valid= 'Y'
                                  LEFT JOIN Doctor c ON a.DoctorID = c.DoctorID AND c.Valid = 'Y' AND c.Gubun = '0'
                                  LEFT JOIN sdb_Doctorsafe d ON c.DoctorID = d.ID
                                 WHERE a.Valid = 'Y'
                                   AND a.ExamDate BETWEEN @iDateF AND @iDateT AND a.Type != 'S' ;
                                   ";

            return Sql.ExecuteData(strSql, param);
        }
        private DataTable mfnSExamListOpen(List<MySqlParameter> param)
        {
            // A non-empty Desc7 ('0', '1' or '2') decides the level. Only when Desc7 is NULL or ''
            // is the school name searched for the elementary, branch-school, middle-school or
            // high-school keywords. Tooth counts get a unit suffix unless they are blank. Q7Type
            // and Q8Type2 hold several option digits in one string, and LOCATE splits them into
            // separate columns, so Q7Type '13' marks the first and third. DemandPrice is fixed at
            // '0'.
            string strSql = $@"select CASE WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '0') OR (IFNULL(Desc7, '') = '' AND (CodeName LIKE '%초등학교%' OR CodeName LIKE '%분교%'))
		    THEN 'IBP51'
            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '1') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%중학교%')
            THEN 'IBP52'
            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '2') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%고등학교%')
            THEN 'IBP53' ELSE '' END AS Gubun
       INTO @wGubun
  -- select *
  from EtcCode 
 where SystemID = 'GALRERIA'
   and CodeKind = 'A34'
   AND Code = @iSchoolID;
  

SELECT  a.ID
                                     ,	CASE WHEN a.ChargeGubun = 'Y' THEN '유' ELSE '' END AS Charge
                                     ,	b.chartID AS ChartID
                                     ,	b.Name
                                     ,	CONCAT(a.Grade, '학년', a.Class, '반', a.No, '번') AS Grade
                                     ,  date_format(a.ExamDate, '%Y-%m-%d')  ExamDate
                                     ,	CASE WHEN b.Gender = 'M' THEN '남' ELSE '여' END AS Gender        
                                     ,	IFNULL(c.Name,'') AS DoctorID  
                                     ,	CASE WHEN a.Q1Up = '' THEN '' ELSE CONCAT(Q1Up, '개') END AS Q1Up
                                     ,	CASE WHEN a.Q1Bo = '' THEN '' ELSE CONCAT(Q1Bo, '개') END AS Q1Bo
                                     ,	CASE WHEN a.Q2Up = '' THEN '' ELSE CONCAT(Q2Up, '개') END AS Q2Up
                                     ,	CASE WHEN a.Q2Bo = '' THEN '' ELSE CONCAT(Q2Bo, '개') END AS Q2Bo
                                     ,	CASE WHEN a.Q3Up = '' THEN '' ELSE CONCAT(Q3Up, '개') END AS Q3Up
                                     ,	CASE WHEN a.Q3Bo = '' THEN '' ELSE CONCAT(Q3Bo, '개') END AS Q3Bo
                                     ,  CASE WHEN a.Q4Type = '2' THEN (CASE WHEN a.Q4Etc  = '' THEN '있음' ELSE CONCAT('있음(', a.Q4Etc, ')') END) ELSE '' END AS Q4Type 
                                     ,	CASE WHEN a.Q5Type = '1' THEN '' 
                                             WHEN a.Q5Type = '2' THEN '교정요망' ELSE '교정중' END AS Q5Type
                                     ,  CASE WHEN a.Q6Type = '1' THEN '우수'
                                             WHEN a.Q6Type = '2' THEN '보통' ELSE '개선요망' END AS Q6Type
                                     ,  CASE WHEN LOCATE('1', Q7Type) = 0 THEN '' ELSE '있음' END AS 과잉치
                                     ,  CASE WHEN LOCATE('2', Q7Type) = 0 THEN '' ELSE '있음' END AS 유치잔존
                                     ,  CASE WHEN LOCATE('3', Q7Type) = 0 THEN '' ELSE '있음' END AS 그밖의치아상태
                                     ,	CASE WHEN a.Q8Type = '1' THEN '' ELSE '있음' END AS Q8Type
                                     ,  CASE WHEN LOCATE('1', Q8Type2) = 0 THEN '' ELSE '있음' END AS '치은출혈/비대'
                                     ,  CASE WHEN LOCATE('2', Q8Type2) = 0 THEN '' ELSE '있음' END AS 치석형성
                                     ,  CASE WHEN LOCATE('3', Q8Type2) = 0 THEN '' ELSE '있음' END AS 치주낭형성
                                     ,  CASE WHEN LOCATE('4', Q8Type2) = 0 THEN '' ELSE '있음' END AS 그밖의증상
                                     ,  CASE WHEN a.Q9Type = '2' THEN (CASE WHEN a.Q9Etc  = '' THEN '있음' ELSE CONCAT('있음(', a.Q9Etc, ')') END) ELSE '' END AS Q9Type 
                                     ,  CASE WHEN a.Q10Type = '2' THEN (CASE WHEN a.Q10Etc  = '' THEN '있음' ELSE CONCAT('있음(', a.Q10Etc, ')') END) ELSE '' END AS Q10Type 
                                     ,  CASE WHEN a.Q11Type = '2' THEN (CASE WHEN a.Q11Etc  = '' THEN '있음' ELSE CONCAT('있음(', a.Q11Etc, ')') END) ELSE '' END AS Q11Type 
                                     ,  a.Remark1          
                                     ,  a.Remark2    
                                     ,	CASE WHEN a.Location = '1' THEN '내원' ELSE '출장' END AS Location
                                     -- 금액은 조회시 계산하도록 수정
                                     ,  '0' AS DemandPrice
	                                  , CASE WHEN IFNULL(a.DoctorExam,'N') = 'Y' THEN '주치의검진' ELSE '일반검진' END AS ExamGubun
                                      , @wGubun as SchoolGubun
                                      , a.Grade as GradeNo
                                  FROM	Sexam a
                                  JOIN	Sepatient b
                                    ON	a.ID = b.ID
                                  LEFT JOIN	Doctor c
                                    ON	a.DoctorID = c.DoctorID
                                 WHERE	SchoolID = @iSchoolID 
                                   AND  ExamDate BETWEEN  @iDateF  AND @iDateT
                                   AND	a.Valid = 'Y'
                                   AND	b.Valid = 'Y'
                              ORDER BY ExamDate;   ";
            return Sql.ExecuteData(strSql, param);
        }

        /// <summary>
        /// Lists the valid, in-use schools (EtcCode kind A34) ordered by DisSeq, then Code. Desc1
        /// to Desc6 are the per-grade prices read by the student save and charge queries, and Desc7
        /// is the level code read by the classification CASEs. param is passed through although the
        /// query binds nothing.
        /// </summary>
        private DataTable mfnSchoolList(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT Code
                                     , CodeName
                                     , DisSeq
                                     , Desc1
                                     , Desc2
                                     , Desc3
                                     , Desc4
                                     , Desc5
                                     , Desc6
                                     , Desc7
                                  FROM EtcCode
                                 WHERE Systemid = 'GALRERIA' 
	                               AND CodeKind = 'A34'
	                               AND Valid = 'Y'
                                   AND UnUseYn = 'N'
                              ORDER BY DisSeq, Code";

            return Sql.ExecuteData(strSql, param);
        }
        #endregion
        #region ExecuteNonQuery
        private int updateSchoolSort(System.Collections.ArrayList Params)
        {
            string strSql = $@"UPDATE ETCCODE
                                SET DisSeq =  @iSeq
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'GALRERIA' 
                                AND CodeKind = 'A34'
                                AND Code = @iCode; ";
            return Sql.ExecuteNonQuery(strSql, Params);
        }

        /// <summary>
        /// Adds a school. The new Code is the highest numeric A34 Code plus one, padded to three
        /// digits: highest '012' gives '013', and no rows give '001'. DisSeq likewise becomes the
        /// highest plus one, placing the school last. Both maxima include soft-deleted rows, so a
        /// deleted school's code is not issued again. The row starts valid and in use, with empty
        /// ShortName and UserContorlCode.
        /// </summary>
        private int saveSchoolList(List<MySqlParameter> param)
        {
            string strSql = $@"INSERT INTO ETCCODE( SystemID
					              			    , CodeKind
					              			    , Code
					              			    , CodeName
                                                , ShortName
                                                , DisSeq
                                                , UnUseYn
					              			    , UserContorlCode
					              			    , Desc1, Desc2, Desc3, Desc4, Desc5, Desc6, Desc7
                                                , Valid
					              			    , AddId
					              			    , AddDate
                                                , UpdId
                                                , UpdDate)
					                     VALUES ( 'GALRERIA'
                                                , 'A34'
                                                , LPAD((SELECT IFNULL(MAX(CAST(x.Code as unsigned))+1, 1) FROM EtcCode x WHERE x.SystemId = 'GALRERIA' AND x.CodeKind = 'A34') , '3', '0')
                                                , @iCodeName
                                                , ''
                                                , (SELECT IFNULL((MAX(z.DisSEQ) + 1), 1) FROM EtcCode z WHERE z.SystemId = 'GALRERIA' AND z.CodeKind = 'A34')
                                                , 'N'
                                                , ''
                                                , @iDesc1, @iDesc2, @iDesc3, @iDesc4, @iDesc5, @iDesc6, @iDesc7
                                                , 'Y'
                                                , @iUserID
                                                , Now()
                                                , null
                                                , null );";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        /// <summary>
        /// Overwrites the name and all seven Desc values of one school. Every Desc parameter is
        /// written, so callers must send the unchanged values too.
        /// </summary>
        private int updateSchoolList(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE ETCCODE
                                SET CodeName =  @iCodeName
                                  , Desc1 = @iDesc1
                                  , Desc2 = @iDesc2
                                  , Desc3 = @iDesc3
                                  , Desc4 = @iDesc4
                                  , Desc5 = @iDesc5
                                  , Desc6 = @iDesc6
                                  , Desc7 = @iDesc7
                                  , UpdID = @iUserID 
                                  , UpdDate = Now()
                              WHERE SystemID = 'GALRERIA' 
                                AND CodeKind = 'A34' 
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        /// <summary>
        /// Soft-deletes a school by setting Valid = 'N' and UnUseYn = 'Y'. The list, name and price
        /// lookups filter on one of these flags and stop seeing it, while exams that already carry
        /// the code keep it.
        /// </summary>
        private int deleteSchoolList(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE EtcCode
                                SET Valid = 'N'
                                  , UnUseYn = 'Y'
                                  , UpdId = @iUserId
                                  , UpdDate = Now()
                              WHERE SystemId = 'GALRERIA'
                                AND CodeKind = 'A34'
                                AND Code = @iCode;";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        #endregion
        #region 보고서 출력
        private DataSet mfnPrintSExamCharge(List<MySqlParameter> param)
        {
            // Level and school name come from the A34 row as in mfnSExamListOpen. The base price
            // is the MBasePointTime Point for that level with the latest ApplyDate on or before
            // @iDate1, or '' when there is none. TempPrice holds one row for each grade 1 to 6:
            // the grade's Desc with commas removed, cast to signed, or the base price when that
            // Desc is NULL or '0'. @wdanga joins grades 1 to 6 for IBP51 and grades 1 to 3
            // otherwise into one text. For example, grades priced 1000 and 1200 become two
            // grade/price entries separated by ', '.
            string strSql = $@"
                                select CASE WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '0') OR (IFNULL(Desc7, '') = '' AND (CodeName LIKE '%초등학교%' OR CodeName LIKE '%분교%'))
		                                    THEN 'IBP51'
                                            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '1') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%중학교%')
                                            THEN 'IBP52'
                                            WHEN (IFNULL(Desc7, '') != '' AND Desc7 = '2') OR (IFNULL(Desc7, '') = '' AND CodeName LIKE '%고등학교%')
                                            THEN 'IBP53' ELSE '' END AS Gubun,
	                                  IFNULL(CodeName , '') AS Name
                                       INTO @wGubun, @wSChool
                                  -- select *
                                  from EtcCode 
                                 where SystemID = 'GALRERIA'
                                   and CodeKind = 'A34'
                                   AND Code = @iSchoolID;
   
                                SELECT IFNULL((SELECT CAST(Point as signed)
			                                   FROM MBasePointTime x
			                                  WHERE ApplyDate = IFNULL((SELECT MAX(ApplyDate)
						                                                  FROM MBasePointTime y
						                                                 WHERE y.ApplyDate <= @iDate1 AND y.Code = @wGubun), '')
				                                AND Code = @wGubun), '')  INTO @wBasePrice;  

                                -- drop temporary table TempPrice
                               CREATE TEMPORARY TABLE TempPrice AS 
                               SELECT '1' as Grade, CASE WHEN IFNULL(Desc1,  '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc1,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID
                                UNION ALL
                                SELECT '2' as Grade,  CASE WHEN IFNULL(Desc2,  '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc2,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID
                                UNION ALL  
                                SELECT '3' as Grade,  CASE WHEN IFNULL(Desc3,  '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc3,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID  
                                UNION ALL
                                SELECT '4' as Grade,  CASE WHEN IFNULL(Desc4, '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc4,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID 
                                UNION ALL
                                SELECT '5' as Grade,  CASE WHEN IFNULL(Desc5, '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc5,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID 
                                UNION ALL
                                SELECT '6' as Grade,  CASE WHEN IFNULL(Desc6, '0') = '0' THEN @wBasePrice ELSE CAST(REPLACE(Desc6,',','') as Signed) END as Price
                                  FROM EtcCode WHERE SystemId = 'GALRERIA' AND CodeKind = 'A34' AND Code = @iSchoolID;  


  
                                select GROUP_CONCAT(CONCAT(Grade, '학년 :', CONVERT(CASE WHEN Price = 0 THEN @wBasePrice ELSE Price END, CHAR), '원') SEPARATOR ', ') INTO @wdanga 
                                  from TempPrice where Grade <= CASE WHEN @wGubun = 'IBP51' THEN '6' ELSE '3' END;
  
                                -- mfnPrintSExamCharge
                                SELECT	CASE WHEN n.n = '01' THEN Gubun ELSE '총 계' END AS Gubun
	                                 ,  CONCAT(CONVERT(SUM(Counts), CHAR(50)), '명') Counts
	                                 ,  CASE WHEN n.n = '01' THEN  @wdanga -- n.n = '01' THEN CONCAT(CONVERT(IFNULL(SUM(DemandPrice) / SUM(Counts), 0), CHAR(50)), '원') 
			                                 ELSE '' END Danga	-- 15.05.21 devuser 단가 굳이 두번 가져올 필요 없을듯 해서 DemandPrice로 보여줌
	                                 ,	CONCAT(CONVERT(SUM(DemandPrice), CHAR(50)), '원') DemandPrice
	                                 ,  MAX(SchoolID) SchoolID
	                                 , CASE WHEN n.n = '01' THEN 1 ELSE 2 END Sort
                                  FROM( SELECT CASE WHEN b.DoctorExam = 'Y' THEN CASE WHEN a.Gender = 'M' THEN '치과주치의(남)' 
								                                  WHEN a.Gender = 'F' THEN '치과주치의(여)' ELSE '' END
				                                WHEN a.Gender = 'M'		THEN '일반학생(남)' 
				                                WHEN a.Gender = 'F'		THEN '일반학생(여)'
				                                ELSE '' END AS Gubun
			                                 , COUNT(a.Gender ) AS Counts
			                                 , SUM((SELECT MAX(x.Price) FROM TempPrice x WHERE x.Grade = b.Grade)) AS DemandPrice
			                                 ,  @wSChool AS SchoolID 
		                                  FROM SEPatient a
		                                  JOIN SExam b ON a.ID = b.ID
		                                 WHERE b.SchoolID = @iSchoolID
		                                   AND b.ExamDate BETWEEN  @iDate1  AND @iDate2
		                                   AND IFNULL(b.ChargeGubun,'') LIKE  CONCAT(@iCharge, '%')
		                                   AND a.Valid = 'Y'
		                                   AND b.Valid = 'Y'
	                                  GROUP BY CASE WHEN b.DoctorExam = 'Y' THEN CASE WHEN a.Gender = 'M' THEN '치과주치의(남)' 
								                                  WHEN a.Gender = 'F' THEN '치과주치의(여)' ELSE '' END
				                                WHEN a.Gender = 'M'		THEN '일반학생(남)' 
				                                WHEN a.Gender = 'F'		THEN '일반학생(여)'
				                                ELSE '' END, b.ExamDate, b.SchoolID
	                                UNION ALL
		                                SELECT '일반학생(남)', 0, 0,  @wSChool -- 남학생 없으면 치과명 안나와서 이렇게 조회함	
	                                UNION ALL
		                                SELECT	'일반학생(여)', 0, 0, ''			
	                                )a JOIN Sdummy n ON N <= '02'
                                GROUP BY  CASE WHEN n.n = '01' THEN Gubun ELSE '총 계' END  , n.n
                                ORDER BY Sort;


                                DROP TEMPORARY TABLE TempPrice;

                                -- 병원정보
                                SELECT ClinicName, IFNULL(ChiefName,'') AS Chief, ClinicNo, Address, TelNo FROM Clinic;";
                                       
            // The inner query counts exams for each category (DoctorExam 'Y' or general student,
            // split by gender), per ExamDate and school, and prices each exam from TempPrice by
            // its grade. Two zero rows make sure both general categories appear, and the first of
            // them carries the school name. Joining Sdummy rows with N up to '02' doubles every
            // row: the '01' copies keep their category, the '02' copies fold into one total row,
            // and Sort puts categories first. A blank @iCharge matches every ChargeGubun.
            return Sql.ExecuteDataSet(strSql, param);
        }
        private DataSet mfnPrintSExamReport(List<MySqlParameter> param)
        {
            // The six zero rows make every label appear even without exams, and the leading digit
            // orders the labels among themselves. For example, an elementary boy with Q1Type 2,
            // Q8Type 1 and Q5Type 1 adds 1 each to the labels starting with 1, 4 and 6. His
            // failing copies for N '02', '03' and '05' add 3 to his school's name row.
            string strSql = $@"SELECT ClinicNo, ClinicKind, ClinicName FROM Clinic;
	
	                            -- 통계
	                             SELECT Gubun, SUM(Elementary) Elementary, SUM(Middle) Middle, SUM(High) High
                                    FROM (
			                            SELECT CASE WHEN s.N = '01' AND Q1Type > 1 THEN '1 우식증'
				                            WHEN s.N = '02' AND Q8Type > 1 THEN '2 치주'
				                            WHEN s.N = '03' AND Q5Type > 1 THEN '3 부정교합'
				                            WHEN s.N = '04' AND Gender = 'M' THEN '4 남'
				                            WHEN s.N = '05' AND Gender = 'F' THEN '5 여'
				                            WHEN s.N = '06' AND Gender != '' THEN '6 남/여'
				                            ELSE CodeName END Gubun, 
				                            SUM(CASE WHEN a.Gubun  = '0' THEN 1 ELSE 0 END) AS Elementary,
				                            SUM(CASE WHEN a.Gubun  = '1' THEN 1 ELSE 0 END) AS Middle,
				                            SUM(CASE WHEN a.Gubun  = '2' THEN 1 ELSE 0 END) AS High
			                                FROM (
				                            SELECT  Q1Type,Q8Type,Q5Type,Gender, c.CodeName, c.Gubun
				                                FROM	Sexam a
				                                JOIN	Sepatient b
						                            ON	a.ID = b.ID AND	b.Valid = 'Y'
				                                JOIN (SELECT Code, CodeName, 
                                                                 CASE WHEN IFNULL(Desc7, '') = '' 
														                  THEN CASE WHEN (CodeName LIKE '%초등%' OR CodeName LIKE '%분교%') THEN '0'
																		WHEN CodeName LIKE '%중학교%' THEN '1'
																		WHEN CodeName LIKE '%고등학교%' THEN '2'
																		ELSE '0' END 
														                  ELSE Desc7 END as Gubun
                                                            FROM EtcCode WHERE SystemId ='GALRERIA' AND CodeKind = 'A34') c ON a.SchoolID = c.Code 
				                                WHERE	SchoolID LIKE CONCAT(@iSchoolId, '%' )
				                                AND  ExamDate BETWEEN  @iDateF  AND @iDateT
 				                                -- AND  a.ChargeGubun LIKE '' + '%' -- 공백을 Like 걸거면 뭐하러 조건을..? 우선 뺌
				                                AND	a.Valid = 'Y'
				                            )a JOIN SDummy s ON s.N <= '06'	
			                            GROUP BY CASE WHEN s.N = '01' AND Q1Type > 1 THEN '1 우식증'
				                            WHEN s.N = '02' AND Q8Type > 1 THEN '2 치주'
				                            WHEN s.N = '03' AND Q5Type > 1 THEN '3 부정교합'
				                            WHEN s.N = '04' AND Gender = 'M' THEN '4 남'
				                            WHEN s.N = '05' AND Gender = 'F' THEN '5 여'
				                            WHEN s.N = '06' AND Gender != '' THEN '6 남/여'
				                            ELSE CodeName END
			                            UNION ALL
			                            SELECT '1 우식증', 0, 0, 0 UNION ALL
			                            SELECT '2 치주', 0, 0, 0 UNION  ALL
			                            SELECT '3 부정교합', 0, 0, 0 UNION  ALL
			                            SELECT '4 남', 0, 0, 0 UNION  ALL
			                            SELECT '5 여', 0, 0, 0 UNION  ALL
			                            SELECT '6 남/여', 0, 0, 0		-- 데이터 없는경우 그냥 공란으로..
		                                )a
	                            GROUP BY Gubun ORDER BY Gubun;	";

            return Sql.ExecuteDataSet(strSql, param);
        }
        /// <summary>
        /// Loads the student questionnaire of one exact row (type 'S', ID, ExamDate and Seq). Once
        /// that Seq has been replaced by mfnExamDataDelete or by a new save, the row is invalid and
        /// the query returns nothing.
        /// </summary>
        private DataTable mfnOpenExam(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT  Q1Type
                                     ,	Q1Up
                                     ,  Q1Bo
                                     ,	Q2Type
                                     ,	Q2Up
                                     ,  Q2Bo
                                     ,	Q3Type
                                     ,	Q3Up
                                     ,  Q3Bo
                                     ,  Q4Type
                                     ,  Q4Etc
                                     ,	Q5Type
                                     ,  Q6Type
                                     ,  Q7Type 
                                     ,  Q7Etc
                                     ,	Q8Type
                                     ,  Q8Type2
                                     ,  Q9Type
                                     ,	Q9Etc
                                     ,  Q10Type
                                     ,  Q10Etc
                                     ,  Q11Type
                                     ,  Q11Etc
                                     ,  Remark1
                                     ,  Remark2
                                     ,  Seq
	                                 ,  Q12Type -- 학생치과주치의때 사용하는데 안쓰지만 혹시 몰라 넣음
                                 FROM	Sexam
                                WHERE 	Type = 'S'
                                  AND   ID = @iID
                                  AND   ExamDate = @iExamDate
                                  AND	Seq = @iSeq
                                  AND 	Valid = 'Y'";

            return Sql.ExecuteData(strSql, param);
        }

        private DataTable mfnPrintExam(List<MySqlParameter> param)
        {
            string strSql = $@"SELECT	a.ID
                                     ,	IFNULL((SELECT	CodeName 
                                                  FROM	EtcCode x 
                                                 WHERE	SystemID = 'GALRERIA' 
                                                   AND	CodeKind = 'A34' 
                                                   AND	Valid = 'Y' 
                                                   AND	x.Code = b.SchoolID), '') SchoolID	
                                     ,	CONCAT(b.Grade, '학년 ', b.Class, '반 ', b.No, '번') AS Grade
                                     ,	a.Name
                                     ,	CASE WHEN a.Gender = 'M' then '남' else '여' end Gender      	
                                     , 	Date_Format(a.BirthDate, '%Y-%m-%d') AS BirthDate
                                     ,	b.Q1Type
                                     ,  b.Q1Up
                                     ,  b.Q1Bo
                                     ,	b.Q2Type
                                     ,	b.Q2Up
                                     ,	b.Q2Bo
                                     ,	b.Q3Type
                                     ,	b.Q3Up
                                     ,	b.Q3Bo
                                     ,	b.Q4Type
                                     ,  b.Q4Etc
                                     ,	b.Q5Type
                                     ,	b.Q6Type
                                     ,  b.Q7Type
                                     ,  b.Q7Etc
                                     ,	b.Q8Type
                                     ,  b.Q8Type2
                                     ,  b.Q9Type
                                     ,  b.Q9Etc
                                     ,	b.Q10Type
                                     ,  b.Q10Etc
                                     ,  b.Q11Type
                                     ,  b.Q11Etc
                                     ,  b.remark1
                                     ,  b.remark2
                                     ,	IFNULL(c.LicenseNo, '') LicenseNo
                                     ,  IFNULL(c.Name, '') AS DoctorName
                                     ,	Date_format(b.ExamDate, '%Y-%m-%d') AS ExamDate
                                     ,	IFNULL((SELECT	ClinicName FROM	Clinic), '') AS Clinic
                                     ,  LEFT(b.ExamDate, 4) AS Year
                                     ,  IFNULL(c.JikinYN, '') JikinYN
                                     ,	c.JiKinData
                                     ,  IFNULL(b.DoctorExam,'N') AS DoctorExam
                                     ,  IFNULL(b.DocTotal,'0') AS DocTotal
                                     ,  IFNULL(b.DocChart,'') AS DocChart
                                  -- select *
                                  FROM	Sepatient a
                                  JOIN	Sexam b
                                    ON	a.ID = b.ID
                                  LEFT JOIN	Doctor c
                                    ON	b.DoctorID = c.DoctorID
                                 WHERE	a.ID = @iID
                                   AND	LEFT(ExamDate, 4) = @iYear
                                   AND	a.Valid = 'Y'
                                   AND	b.Valid = 'Y'";

            return Sql.ExecuteData(strSql, param);
        }
        #endregion
        /// <summary>
        /// Returns two tables: the clinic's exam API settings, with NULL read as '', and the valid
        /// notes of Gubun '3' with an empty AUD column. Gubun '3' is the same default that
        /// InsertExamNote and DeleteExamNote apply when the caller sends none.
        /// </summary>
        private DataSet mfnGetExamSetting()
        {
            string strSql = $@"
                                SELECT IFNULL(ExamApi, '') as ExamApi, IFNULL(ExamSendDateApi, '') AS ExamSendDateApi FROM Clinic;

                                SELECT Seq, Note, '' AUD
                                  FROM SeNote
                                 WHERE Gubun = '3'
                                   AND Valid = 'Y' ; ";

            return Sql.ExecuteDataSet(strSql);
        }
        private int InsertExamNote(List<MySqlParameter> param)
        {
            if (param.Where(p => p.ParameterName == "@iGubun").Count() <= 0)
            {
                param.Add(new MySqlParameter("@iGubun", "3"));
                param.Add(new MySqlParameter("@iDefault", ""));
            }

            string strSql = $@"INSERT IGNORE INTO SeNote (Note, Gubun, DefaultFlag, Valid, AddID, AddDate)
                                VALUES (@iNote, @iGubun, @iDefault, 'Y', @iUserID, NOW());";

            return Sql.ExecuteNonQuery(strSql, param);
        }
        /// <summary>
        /// Has no WHERE clause, so it sets the exam API fields on every Clinic row.
        /// </summary>
        private int UpdateExamApi(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE clinic  SET ExamApi = @iApi, ExamSendDateApi = @iSendDateApi, UpdID = @iUserID, UpdDate = NOW();";

            return Sql.ExecuteNonQuery(strSql, param);
        }

        /// <summary>
        /// Has no WHERE clause, so it sets the school exam API field on every Clinic row.
        /// mfnSchoolApiRemark reads it back.
        /// </summary>
        private int UpdateSchoolExamApi(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE clinic  SET SchoolExamApi = @iApi, UpdID = @iUserID, UpdDate = NOW();";

            return Sql.ExecuteNonQuery(strSql, param);
        }

        /// <summary>
        /// Soft-deletes a note by Seq within its Gubun. Gubun defaults to '3', added to the
        /// caller's list, when none is given, and a matching Seq under another Gubun is left alone.
        /// </summary>
        private int DeleteExamNote(List<MySqlParameter> param)
        {
            if (param.Where(p => p.ParameterName == "@iGubun").Count() <= 0)
            {
                param.Add(new MySqlParameter("@iGubun", "3"));
            }

            string strSql = $@"UPDATE SeNote 
                                   SET Valid = 'N', updID = @iUserID, UpdDate = NOW()
                                 WHERE Seq = @iSeq
                                   AND Gubun = @iGubun; ";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        /// <summary>
        /// Returns three tables: the school exam API setting, then the valid notes of Gubun '1' and
        /// of Gubun '2'. Each note has DefaultFlag defaulting to 'N' and an empty AUD column.
        /// </summary>
        private DataSet mfnSchoolApiRemark()
        {
            string strSql = "";

            strSql = @"SELECT IFNULL(SchoolExamApi, '') AS SchoolExamApi FROM Clinic;

                                SELECT Seq, Note, IFNULL(DefaultFlag, 'N') DefaultFlag, '' AUD
                                  FROM SeNote
                                 WHERE Gubun = '1'
                                   AND Valid = 'Y' ;

                                SELECT Seq, Note, IFNULL(DefaultFlag, 'N') DefaultFlag, '' AUD
                                  FROM SeNote
                                 WHERE Gubun = '2'
                                   AND Valid = 'Y' ;   ";

            return Sql.ExecuteDataSet(strSql);
        }

        /// <summary>
        /// Soft-deletes every valid SExam row for the ID and ExamDate, whatever its type or Seq.
        /// The second statement moves the patient's AddDate to the sentinel date when the patient
        /// was added on that exam day. MySQL evaluates single-table SET assignments left to right,
        /// so an UpdDate that also fell on that day takes the already updated AddDate. The patient
        /// then no longer comes back on that day through mfnExamList's date fallback for patients
        /// without an exam.
        /// </summary>
        private int mfnExamDelete(List<MySqlParameter> param)
        {
            string strSql = $@"UPDATE SExam
                                   SET Valid = 'N', UpdID = @iUserID, UpdDate = NOW()
                                 WHERE Valid = 'Y'
                                   AND ID = @iID
                                   AND ExamDate = @iExamDate;

                                UPDATE SePatient
                                   SET AddDate = CASE WHEN DATE_FORMAT(AddDate, '%Y%m%d') = @iExamDate
                                                      THEN Convert('1900-01-01', DateTime) END,
                                       UpdDate = CASE WHEN DATE_FORMAT(UpdDate, '%Y%m%d') = @iExamDate
                                                      THEN AddDate END,
                                       UpdID = @iUserID
                                 WHERE ID = @iID;";
            return Sql.ExecuteNonQuery(strSql, param);
        }

        private int mfnExamDataDelete(List<MySqlParameter> param)
        {
            string strSql = $@"SET @wSeq = 1;
                                SELECT Seq INTO @wSeq
                                  FROM SExam
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate
                                   AND Valid = 'Y'
                                ORDER BY Seq DESC Limit 1;

                                SET @wNewSeq = 1;
                                SELECT IFNULL(MAX(Seq),0) + 1 INTO @wNewSeq
                                  FROM SExam
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate;

                                INSERT INTO SExam (ID, ExamDate, Seq, DoctorID, Location, SchoolID, Grade, Class, No, ExamPrice,
			                                  Q1Type, Q1Up, Q1Bo, Q2Type, Q2Up, Q2Bo, Q3Type, Q3Up, Q3Bo, Q4Type, Q4Etc, Q5Type, Q6Type, Q7Type, Q7Etc, Q8Type, Q8Type2, Q9Type, Q9Etc, Q10Type, Q10Etc, Q11Type, Q11Etc, Q12Type, Remark1, Remark2,
                                                  Type, Valid, AddId, AddDate, ChargeGubun, FileName, DocTotal, DoctorExam, DocChart, OralExam, OralExamResult, SignSeq)   
                                SELECT ID, ExamDate, @wNewSeq, DoctorID, Location, SchoolID, Grade, Class, No, ExamPrice, ";

            // For non-student types the questionnaire fields are copied; for type 'S' they are
            // blanked, so the student questionnaire is what gets cleared. @iType must be present,
            // because FirstOrDefault returns null when it is missing and reading Value then
            // throws.
            if (param.Where(p => p.ParameterName == "@iType").FirstOrDefault().Value.ToString() != "S")
            {
                strSql += $@"
                                       Q1Type, Q1Up, Q1Bo, Q2Type, Q2Up, Q2Bo, Q3Type, Q3Up, Q3Bo, Q4Type, Q4Etc, Q5Type, Q6Type, Q7Type, Q7Etc, Q8Type, Q8Type2, Q9Type, Q9Etc, Q10Type, Q10Etc, Q11Type, Q11Etc, Q12Type, Remark1, Remark2, ";
            }
            else
            {
                strSql += $@"
                                       '' Q1Type, '' Q1Up, '' Q1Bo, '' Q2Type, '' Q2Up, '' Q2Bo, '' Q3Type, '' Q3Up, '' Q3Bo, '' Q4Type, '' Q4Etc, '' Q5Type, '' Q6Type, '' Q7Type, '' Q7Etc, '' Q8Type, '' Q8Type2, '' Q9Type, '' Q9Etc, '' Q10Type, 
                                       '' Q10Etc, '' Q11Type, '' Q11Etc, '' Q12Type, '' Remark1,'' Remark2,";
            }

            // @iFlag 'I' blanks OralExam in the copy and 'R' blanks OralExamResult, while any
            // other flag keeps both. The copy keeps Valid 'Y' and the charge, file, doctor-exam
            // and signature fields. The INSERT must run before the UPDATE, because it finds its
            // source by Valid = 'Y' and Seq = @wSeq, which the UPDATE then switches off.
            strSql += $@"
                                       Type, Valid, @iUserID as AddId, NOW() as AddDate, ChargeGubun, FileName, DocTotal, DoctorExam, DocChart,
                                       CASE WHEN @iFlag = 'I' THEN '' ELSE OralExam	END OralExam, 
                                       CASE WHEN @iFlag = 'R' THEN '' ELSE OralExamResult END,
                                       SignSeq     
                                  FROM SExam
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate
                                   AND Valid = 'Y'
                                   AND Seq = @wSeq;


                                UPDATE SExam
                                   SET Valid = 'N', UpdId = @iUserID, UpdDate = NOW()
                                 WHERE ID = @iID
                                   AND ExamDate = @iExamDate
                                   AND Valid = 'Y'
                                   AND Seq = @wSeq;";
            return Sql.ExecuteNonQuery(strSql, param);
        }
    }
}
