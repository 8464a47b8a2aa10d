/*
 * Builds and runs the MySQL batches that add, edit, soft-delete and look up drug report lines in
 * two tables: DrugIO for "PCM" entries and DrugPatient for "MCM" entries. It also runs the
 * next-number and patient-search queries that feed those writes. Every method takes a positional
 * List<MySqlParameter>, reads slots by index and passes the whole list with the SQL to Util.Sql,
 * so callers must keep the slot order. Report numbers are built in SQL as prefix, date value,
 * underscore and a three-digit counter, and line numbers append three more digits.
 * DurgNotiDataInsert runs its checks as separate round trips first; when one fails it shows a
 * MessageBox and returns null before anything is written.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace iProCloud.DBService
{
    partial class dbGALRERIAEdi : ISqlDataAccess
    {
     
        /// <summary>
        /// Saves one report line and returns the table from the batch's closing SELECT, or null
        /// once a check has failed and the user has been told. Slot 0 holds the mode ("S" inserts,
        /// "M" updates) and slot 4 picks the table ("PCM" or "MCM"). The insert and update paths
        /// are two separate if blocks, not if/else, so a path that switches slot 0 to "M" carries
        /// on into the update in the same call.
        /// </summary>
        private DataTable DurgNotiDataInsert(List<MySqlParameter> param)
        {
            string sqlQuery = "";
            DataTable dataTable = new DataTable();

            if (param[0].Value.ToString().Equals("S"))  // 전송자료 등록 모드
            {
                if(param[4].Value.ToString().Equals("PCM"))
                {
                    // Before a ReportType "1" row is created, a separate query looks for a valid
                    // ReportType '1' row that already refers to the number in slot 8. Finding one
                    // stops the save with a message that names its ReportSeq.
                    if (param[7].Value.ToString().Equals("1"))
                    {
                        sqlQuery = "SELECT MAX(ReportSeq) FROM DrugIO " +
                            "WHERE RefReportSeq = @pRefReportSeq " +
                            "AND ReportType = '1' AND Valid = 'Y'";
                        dataTable = Util.Sql.ExecuteData(sqlQuery, new List<MySqlParameter> { new MySqlParameter("@pRefReportSeq", param[8].Value.ToString()) });
                        // MAX over no matching rows still returns one row holding NULL, so the
                        // DBNull test, not the row count, is what shows that nothing was found.
                        if (dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
                        {
                            MessageBox.Show("이미 취소보고 내역이 있습니다. 보고식별번호 : " + dataTable.Rows[0][0].ToString());
                            return null;
                        }
                    }

                    // The first two statements store values in the MySQL session variables
                    // @wReportSeq and @wReportLineSeq, and the INSERT then uses them, so all three
                    // must stay in this one batch and in this order. ReportSeq is 'PCM' + BuyDate
                    // + '_' + (largest last-three-characters of any ReportSeq with that BuyDate) +
                    // 1, padded to three digits: a highest of 007 gives _008, and no rows gives
                    // _001 via IFNULL. RefReportSeq is stored empty for ReportType null or '0',
                    // and MakeFileDate falls back to 1900-01-01.
                    sqlQuery = "SELECT Concat('PCM', @iBuyDate, '_', LPAD(IFNULL((SELECT MAX(RIGHT(ReportSeq,3)) FROM DrugIO WHERE BuyDate = @iBuyDate),0) + 1, 3, '0')) INTO @wReportSeq;\r\n\r\n" +
                                "\t\t\t\t\t\t\t\tSELECT Concat(@wReportSeq, LPAD(IFNULL((SELECT MAX(RIGHT(ReportLineSeq,3))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tFROM DrugIO \r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tWHERE ReportType = @iReportType AND BuyDate = @iBuyDate AND CompanyCode = @iCompanyCode AND ReportSeq = @iReportSeq),0) + 1, 3, '0')) INTO @wReportLineSeq;\r\n" +
                                "                                                          \r\n" +
                                "\t\t\t\t\t\t\t\tINSERT INTO DrugIO( DrugCode,BuyDate,ReportType,CompanyCode,ComStorageNo,MakeFileDate,ReportSeq,RefReportSeq,ReportLineSeq,StorageNo,ProductCode,MakeNum,DrugSerialNum,\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\tMinUnitAmount,MinUnit,UnitAmount,Unit,DrugName,ProMinUnitAmount,TotalUnitAmount,ExpirationDate,FilePath,Confirm,Note,Valid,AddID,AddDate,UpdID)\r\n" +
                                "\t\t\t\t\t\t\t\t\t VALUES( @iCode\t\t\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iBuyDate\r\n\t\t\t\t\t\t\t\t\t\t\t,IFNULL(@iReportType,'0')\r\n\t\t\t\t\t\t\t\t\t\t\t,@iCompanyCode\r\n\t\t\t\t\t\t\t\t\t\t\t,@iComStorageNo\r\n\t\t\t\t\t\t\t" +
                                "\t\t\t\t,IFNULL(@iMakeFileDate,CONVERT('1900-01-01', DateTime))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@wReportSeq\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,CASE WHEN IFNULL(@iReportType,'0') = '0' THEN '' ELSE @iRefReportSeq END \r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@wReportLineSeq\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iStorageNo\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iProductCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iMakeNum\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,IFNULL(@iDrugSerialNum,'')\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iMinUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iDrugName\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iProMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iTotalUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iExpirationDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iFilePath\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iConfirm\t\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iNote\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,'Y'\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,@iUserId\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,NOW()\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t,''\t\t\t);   ";
                }
                else if(param[4].Value.ToString().Equals("MCM"))
                {
                    // Becomes true when the lookup below returns an existing valid line for the
                    // same patient, date, drug, report and lot; that skips the INSERT.
                    bool existData = false;

                    // Same reference-number check as the PCM path, run against DrugPatient.
                    if (param[7].Value.ToString().Equals("1"))
                    {
                        sqlQuery = "SELECT MAX(ReportSeq) FROM DrugPatient " +
                            "WHERE RefReportSeq = @pRefReportSeq " +
                            "AND ReportType = '1' AND Valid = 'Y'";
                        dataTable = Util.Sql.ExecuteData(sqlQuery, new List<MySqlParameter> { new MySqlParameter("@pRefReportSeq", param[8].Value.ToString()) });
                        if (dataTable.Rows.Count > 0 && dataTable.Rows[0][0] != DBNull.Value)
                        {
                            MessageBox.Show("이미 취소보고 내역이 있습니다. 보고식별번호 : " + dataTable.Rows[0][0].ToString());
                            return null;
                        }
                    }
           
                    // A new 'MCM' + date + '_' + next three-digit report number is made when the
                    // patient has no valid row of this ReportType on this date (type '0'), or none
                    // with this RefReportSeq (types '1' and '2'). Otherwise the patient's highest
                    // ReportSeq of this type on that PrescribeDate is reused. The counter looks at
                    // rows whose RefReportSeq equals the date or whose ReportSeq contains it.
                    // MySql.Data accepts @w session variables in command text only when the
                    // connection allows user variables.
                    sqlQuery = "SELECT CASE WHEN (IFNULL(@iReportType,'0') = '0' AND NOT EXISTS (SELECT 'x' FROM DrugPatient WHERE PatientID = @iPatientID AND ReportType = @iReportType AND PrescribeDate = @iBuyDate AND Valid = 'Y'))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\tOR (@iReportType IN ('2','1') AND NOT EXISTS (SELECT 'x' FROM DrugPatient WHERE PatientID = @iPatientID AND ReportType = @iReportType AND RefReportSeq = @iRefReportSeq AND Valid = 'Y'))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t   THEN CONCAT('MCM', @iBuyDate, '_' , LPAD(IFNULL((SELECT MAX(RIGHT(ReportSeq,3)) FROM DrugPatient WHERE RefReportSeq = @iBuyDate OR ReportSeq LIKE CONCAT('%', @iBuyDate, '%')), 0) + 1, 3, '0'))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t   ELSE (SELECT MAX(ReportSeq) FROM DrugPatient WHERE PatientID = @iPatientID AND ReportType = @iReportType AND PrescribeDate = @iBuyDate) END INTO @wReportSeq;\r\n" +
                                "\t\t\t\t\t\t\t\t\r\n" +
                                "\t\t\t\t\t\t\t   SELECT CONCAT(@wReportSeq, LPAD(IFNULL((SELECT MAX(RIGHT(ReportLineSeq,3))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t FROM DrugPatient \r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tWHERE PatientID = @iPatientID AND ReportType = @iReportType AND PrescribeDate = @iBuyDate AND ReportSeq = @iReportSeq),0) + 1, 3, '0')) INTO @wReportLineSeq;\r\n" +
                                "\r\n\t\t\t\t\t\t\t   \r\n\t\t\t\t\t\t\t   SELECT @wReportSeq as ReportSeq, @wReportLineSeq as ReportLineSeq\r\n\t\t\t\t\t\t\t   UNION ALL\r\n" +
                                "\t\t\t\t\t\t\t   SELECT DrugCode, ReportLineSeq FROM DrugPatient WHERE Valid = 'Y' AND PatientID = @iPatientID AND PrescribeDate = @iBuyDate AND DrugCode = @iCode AND ReportSeq = @wReportSeq AND MakeNum = @iMakeNum AND DrugSerialNum = IFNULL(@iDrugSerialNum,''); ";

                    // The code treats the first row as the computed (ReportSeq, ReportLineSeq)
                    // pair. Each further row, from the UNION ALL, is an existing valid line
                    // matching patient, date, drug code, that ReportSeq, MakeNum and serial
                    // number.
                    dataTable = Util.Sql.ExecuteData(sqlQuery, param);
                    if (dataTable.Rows.Count > 0)
                    {
                        // The pair is written back into slots 1 and 2 of the caller's own list, so
                        // it stays there after the call and is sent with the later batch.
                        param[1].Value = dataTable.Rows[0][0];
                        param[2].Value = dataTable.Rows[0][1];

                        // A second row means the line already exists, so instead of adding a
                        // duplicate, the mode becomes "M" and the update block below edits it.
                        if (dataTable.Rows.Count > 1)
                        {
                            existData = true;
                            param[0].Value = "M";
                        }
                    }

                    if (!existData)
                    {
                        // Reads @iReportSeq and @iReportLineSeq from the parameter list, not the
                        // @w variables, because those were set during the earlier, separate
                        // ExecuteData call. RefReportSeq and MakeFileDate get the same defaults as
                        // the DrugIO insert, and the row starts valid with an empty UpdID.
                        sqlQuery = "INSERT INTO DrugPatient( DrugCode,PrescribeDate,ReportType,ReportSeq,RefReportSeq,Note,PatientID,DoctorID,DCode,MakeFileDate,ReportLineSeq,StorageNo,ProductCode,MakeNum,DrugSerialNum,\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t MinUnit,UnitAmount,Unit,DrugName,ProMinUnitAmount,TotalUnitAmount,ExpirationDate,TotalCount,OneTimeMediDose,Count,Days,DisuseAmount,DisuseUnit,FilePath,Confirm,Valid,AddID,AddDate,UpdID)\r\n" +
                                "\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t VALUES( @iCode\t\t\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iBuyDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,IFNULL(@iReportType,'0')\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iReportSeq\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,CASE WHEN IFNULL(@iReportType,'0') = '0' THEN '' ELSE @iRefReportSeq END \r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iNote\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iPatientID\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDoctorID\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,IFNULL(@iMakeFileDate,CONVERT('1900-01-01' , DateTime))\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iReportLineSeq\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iStorageNo\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iProductCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iMakeNum\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,IFNULL(@iDrugSerialNum,'')\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iMinUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDrugName\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iProMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iTotalUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iExpirationDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iTotalCount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iOneTimeMediDose\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iCount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDays\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDisuseAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iDisuseUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iFilePath\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iConfirm\t\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,'Y'\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,@iUserId\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,NOW()\r\n" +
                                "\t\t\t\t\t\t\t\t\t\t\t\t,''\t\t);";
                    }
                }
            }

            // Reached when the caller passes "M" or when the MCM insert path has found an existing
            // line.
            if (param[0].Value.ToString().Equals("M"))  // 전송자료 수정 모드
            {
                if (param[4].Value.ToString().Equals("PCM"))
                {
                    // Runs only when slot 3 is non-empty and differs from slot 6, so an edit where
                    // the two are equal skips it. The check looks at slot 6's date for a valid row
                    // with the same drug code and company that matches by serial number or by
                    // product code plus MakeNum.
                    if (!String.IsNullOrEmpty(param[3].Value.ToString()) && param[3].Value.ToString() != param[6].Value.ToString())
                    { 
                        sqlQuery = "SELECT DrugCode FROM DrugIO WHERE Valid = 'Y' AND DrugCode = @pCode AND BuyDate = @pBuyDate AND CompanyCode = @pCompanyCode AND(DrugSerialNum = @pDrugSerialNum OR(ProductCode = @pProductCode AND MakeNum = @pMakeNum))";
                        List<MySqlParameter> checkParam = new List<MySqlParameter>
                        {
                            new MySqlParameter("@pCode", param[5].Value.ToString()),
                            new MySqlParameter("@pBuyDate", param[6].Value.ToString()),
                            new MySqlParameter("@pCompanyCode", param[9].Value.ToString()),
                            new MySqlParameter("@pDrugSerialNum", param[16].Value.ToString()),
                            new MySqlParameter("@pProductCode", param[14].Value.ToString()),
                            new MySqlParameter("@pMakeNum", param[15].Value.ToString())
                        };

                        dataTable = Util.Sql.ExecuteData(sqlQuery, checkParam);
                        if (dataTable.Rows.Count > 0)
                        {
                            MessageBox.Show("해당 시점에 자료가 존재 합니다.");
                            return null;
                        }
                    }


                    // Finds the row by @iCurBuyDate, drug code, ReportSeq, ReportLineSeq and a lot
                    // match on serial number or product code plus MakeNum. The report numbers and
                    // ReportType are left as they are. Valid is forced to 'Y' and the WHERE clause
                    // does not test Valid, so a matching row soft-deleted by DurgNotiDataDelete
                    // becomes valid again.
                    sqlQuery = "UPDATE DrugIO\r\n" +
                                "\t\t\t\t\t\t\t\t   SET BuyDate\t= @iBuyDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,CompanyCode\t= @iCompanyCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ComStorageNo\t= @iComStorageNo\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,StorageNo\t = @iStorageNo\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ProductCode\t = @iProductCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,MakeNum\t\t = @iMakeNum\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DrugSerialNum = IFNULL(@iDrugSerialNum,'')\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,MinUnitAmount = @iMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,MinUnit\t\t = @iMinUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UnitAmount\t = @iUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Unit\t\t\t = @iUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DrugName\t\t = @iDrugName\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ProMinUnitAmount\t= @iProMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,TotalUnitAmount  = @iTotalUnitAmount\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ExpirationDate\t= @iExpirationDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,FilePath = @iFilePath\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Confirm = @iConfirm\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Note\t   = @iNote\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Valid   = 'Y'\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UpdId   = @iUserId\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UpdDate = NOW()\r\n" +
                                "\t\t\t\t\t\t\t\tWHERE DrugCode = @iCode\r\n" +
                                "\t\t\t\t\t\t\t\t  AND BuyDate      = @iCurBuyDate\r\n" +
                                "\t\t\t\t\t\t\t\t  AND ReportSeq = @iReportSeq \r\n" +
                                "\t\t\t\t\t\t\t\t  AND ReportLineSeq = @iReportLineSeq\r\n" +
                                "\t\t\t\t\t\t\t\t  AND (DrugSerialNum = @iDrugSerialNum OR (ProductCode = @iProductCode AND MakeNum = @iMakeNum)); ";
                }
                else if (param[4].Value.ToString().Equals("MCM"))
                {
                    // Same check for DrugPatient, keyed by the patient ID in slot 10 instead of
                    // the company code.
                    if (!String.IsNullOrEmpty(param[3].Value.ToString()) && param[3].Value.ToString() != param[6].Value.ToString())
                    {
                        sqlQuery = "SELECT DrugCode FROM DrugPatient WHERE Valid = 'Y' AND DrugCode = @pCode AND PrescribeDate = @pBuyDate AND PatientID = @pPatientID AND (DrugSerialNum = @pDrugSerialNum OR(ProductCode = @pProductCode AND MakeNum = @pMakeNum))";
                        List<MySqlParameter> checkParam = new List<MySqlParameter>
                        {
                            new MySqlParameter("@pCode", param[5].Value.ToString()),
                            new MySqlParameter("@pBuyDate", param[6].Value.ToString()),
                            new MySqlParameter("@pPatientID", param[10].Value.ToString()),
                            new MySqlParameter("@pDrugSerialNum", param[16].Value.ToString()),
                            new MySqlParameter("@pProductCode", param[14].Value.ToString()),
                            new MySqlParameter("@pMakeNum", param[15].Value.ToString())
                        };

                        dataTable = Util.Sql.ExecuteData(sqlQuery, checkParam);
                        if (dataTable.Rows.Count > 0)
                        {
                            MessageBox.Show("해당 시점에 자료가 존재 합니다.");
                            return null;
                        }
                    }

                    // Edits the DrugPatient line the same way and also replaces DoctorID, DCode
                    // and the dosage and disposal fields. PatientID is not changed.
                    sqlQuery = "UPDATE DrugPatient\r\n" +
                                "\t\t\t\t\t\t\t\t   SET PrescribeDate = @iBuyDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DoctorID\t\t = @iDoctorID\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DCode\t\t = @iDCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,StorageNo\t = @iStorageNo\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ProductCode\t = @iProductCode\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,MakeNum\t\t = @iMakeNum\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DrugSerialNum = IFNULL(@iDrugSerialNum,'')\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,MinUnit\t\t = @iMinUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UnitAmount\t = @iUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Unit\t\t\t = @iUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DrugName\t\t = @iDrugName\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ProMinUnitAmount\t= @iProMinUnitAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,TotalUnitAmount  = @iTotalUnitAmount\t\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,ExpirationDate\t= @iExpirationDate\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,TotalCount\t\t= @iTotalCount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,OneTimeMediDose  = @iOneTimeMediDose\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Count\t\t\t= @iCount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Days\t\t\t\t= @iDays\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DisuseAmount\t\t= @iDisuseAmount\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,DisuseUnit\t\t= @iDisuseUnit\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,FilePath = @iFilePath\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Confirm = @iConfirm\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Note\t   = @iNote\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,Valid   = 'Y'\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UpdId   = @iUserId\r\n" +
                                "\t\t\t\t\t\t\t\t\t  ,UpdDate = NOW()\r\n" +
                                "\t\t\t\t\t\t\t\tWHERE DrugCode = @iCode\r\n" +
                                "\t\t\t\t\t\t\t\t  AND PrescribeDate = @iCurBuyDate\r\n" +
                                "\t\t\t\t\t\t\t\t  AND ReportSeq = @iReportSeq \r\n" +
                                "\t\t\t\t\t\t\t\t  AND ReportLineSeq = @iReportLineSeq\r\n" +
                                "\t\t\t\t\t\t\t\t  AND (DrugSerialNum = @iDrugSerialNum OR (ProductCode = @iProductCode AND MakeNum = @iMakeNum));   ";
                }
            }

            // Appended to whatever statement was built above, so the MMedicine product code is
            // refreshed in the same batch as each insert or update. If no branch set a statement,
            // this append is the whole batch. The final SELECT is the only statement that yields
            // rows: it returns the report number when ReportType is '1' and the line number
            // otherwise.
            sqlQuery += "\r\n" +
                        "\t\t\t\t\t\t   UPDATE MMedicine\r\n" +
                        "\t\t\t\t\t\t\t SET ProductCode = @iProductCode,\r\n" +
                        "\t\t\t\t\t\t\t\t UpdId = @iUserId,\r\n" +
                        "\t\t\t\t\t\t\t\t UpdDate = NOW()\r\n" +
                        "\t\t\t\t\t\t   WHERE Code = @iCode;\r\n" +
                        " \r\n" +
                        "\t\t\t\t\t\t  SELECT CASE WHEN @iReportType = '1' THEN @iReportSeq ELSE @iReportLineSeq END; ";

            return Util.Sql.ExecuteData(sqlQuery, param);
        }

        /// <summary>
        /// Soft-deletes one report line by setting Valid to 'N' and stamping UpdID and UpdDate; no
        /// rows are removed here. Slot 1 picks DrugIO ("PCM") or DrugPatient ("MCM"). Only valid
        /// rows match, so repeating the call changes nothing. It returns whatever
        /// Util.Sql.ExecuteNonQuery reports for the batch.
        /// </summary>
        private int DurgNotiDataDelete(List<MySqlParameter> param)
        {
            // Safe-update mode is switched off for this batch and put back as it was at the end (the
            // session stays in the connection pool), so both SET statements must stay around the updates.
            string sqlQuery = "SET @wSafeUpdates = @@SQL_SAFE_UPDATES; SET SQL_SAFE_UPDATES = 0;";

            // Matches the line by drug code, BuyDate, ReportSeq, ReportLineSeq and a lot match on
            // serial number or product code plus MakeNum.
            if (param[1].Value.ToString().Equals("PCM"))
            {
                sqlQuery += "\r\n" +
                            "\t\t\t\t\t\t\tUPDATE DrugIO\r\n" +
                            "\t\t\t\t\t\t\t   SET Valid = 'N', \r\n" +
                            "\t\t\t\t\t\t\t\t   UpdID = @iUserID,\r\n" +
                            "\t\t\t\t\t\t\t\t   UpdDate = NOW()\r\n" +
                            "\t\t\t\t\t\t\t WHERE Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t   AND DrugCode = @iCode\r\n" +
                            "\t\t\t\t\t\t\t   AND BuyDate  = @iBuyDate\r\n" +
                            "\t\t\t\t\t\t\t   AND ReportSeq = @iReportSeq \r\n" +
                            "\t\t\t\t\t\t\t   AND ReportLineSeq = @iReportLineSeq\r\n" +
                            "\t\t\t\t\t\t\t   AND (DrugSerialNum = @iDrugSerialNum OR (ProductCode = @iProductCode AND MakeNum = @iMakeNum));     ";
            }

            // DrugPatient rows are also filtered by PatientID and dated by PrescribeDate. With any
            // other value in slot 1, neither update is added and the batch only saves and restores
            // the safe-update setting.
            if (param[1].Value.ToString().Equals("MCM"))
            {
                sqlQuery += "\r\n" +
                            "\t\t\t\t\t\t\tUPDATE DrugPatient\r\n" +
                            "\t\t\t\t\t\t\t   SET Valid = 'N', \r\n" +
                            "\t\t\t\t\t\t\t\t   UpdID = @iUserID,\r\n" +
                            "\t\t\t\t\t\t\t\t   UpdDate = NOW()\r\n" +
                            "\t\t\t\t\t\t\t WHERE Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t   AND DrugCode = @iCode\r\n" +
                            "\t\t\t\t\t\t\t   AND PrescribeDate = @iBuyDate\r\n" +
                            "\t\t\t\t\t\t\t   AND PatientID = @iPatientID\r\n" +
                            "\t\t\t\t\t\t\t   AND ReportSeq = @iReportSeq \r\n" +
                            "\t\t\t\t\t\t\t   AND ReportLineSeq = @iReportLineSeq\r\n" +
                            "\t\t\t\t\t\t\t   AND (DrugSerialNum = @iDrugSerialNum OR (ProductCode = @iProductCode AND MakeNum = @iMakeNum)); ";
            }

            sqlQuery += "\r\n" +
                        "\t\t\t\t\t\t  SET SQL_SAFE_UPDATES = @wSafeUpdates;";

            return Util.Sql.ExecuteNonQuery(sqlQuery, param);
        }

        private DataTable GetDrugNotiSeq(List<MySqlParameter> param)
        {
            string sqlQuery = "SELECT IFNULL(MAX(ReportSeq),0) + 1 FROM DrugNotifySeq " +
                                "WHERE MakeDate = Date_Format(NOW(), '%Y%m%d') " +
                                "AND ReportCode = @iReportGubun " +
                                "AND ReportType = @iReportType";

            return Util.Sql.ExecuteData(sqlQuery, param);
        }

        /// <summary>
        /// Returns patient-search rows with the same column order in both branches, so callers read
        /// either result the same way: ChartID, Name, TreatDate, Doctor, ItemsCode, ProductCode,
        /// ItemsName, Count, OneTimeMediDose, Days, DCode, DName, ID, DoctorID, Ssn.
        /// </summary>
        private DataTable GetDrugPatientList(List<MySqlParameter> param)
        {
            string sqlQuery = "";

            // The patient-only lookup runs when slot 2 is non-empty and slot 3 is "N"; otherwise,
            // including when slot 2 is empty, the treatment query runs. Both match @iPatientID
            // anywhere in chart ID or name, so an empty value matches every patient whose chart ID
            // or name is not null.
            if (param[2].Value.ToString() != "" && param[3].Value.ToString() == "N")
            {
                // Treatment columns are filled with blanks, zero counts and a Days of 1 so the
                // shape matches the other branch. Ssn comes from Sdb_PatientSafe, or is '' when
                // the patient has no row there.
                sqlQuery =  "SELECT a.ChartID, a.Name, '' AS TreatDate, '' AS Doctor, '' AS ItemsCode, '' AS ProductCode, '' AS ItemsName, \r\n" +
                            "\t\t\t\t\t\t\t\t   0 AS Count, 0 AS OneTimeMediDose, 1 AS Days, '' AS DCode, '' AS DName, a.ID, '' AS DoctorID,\r\n" +
                            "\t\t\t\t\t\t\t\t   IFNULL((SELECT Data FROM Sdb_PatientSafe x WHERE x.ID = a.ID),'') AS Ssn\r\n" +
                            "\t\t\t\t\t\t\t  FROM Patient a\r\n" +
                            "\t\t\t\t\t\t\t WHERE a.Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t   AND (a.ChartID LIKE concat('%', @iPatientID, '%') OR a.Name LIKE concat('%',@iPatientID,'%'));    ";
            }
            else
            {
                // Gives one row per patient, treatment date and item code, limited to dates in the
                // range, detail rows with InsuranceDiv 2, and items with a valid, confirmed DrugIO
                // row, because the inner join drops the rest. Count and OneTimeMediDose are
                // summed, Days is the maximum, and the doctor comes from the largest DoctorID.
                // DCode and DName come from the first disease slot, tested 1, 2, 3, whose MAX kind
                // is '1': for example, kinds '2' then '1' pick the second pair, and none matching
                // gives ''.
                sqlQuery =  "SELECT a.ChartID, \r\n" +
                            "\t\t\t\t\t\t\t\t   a.Name, \r\n" +
                            "\t\t\t\t\t\t\t\t   date_format(b.TreatDate,'%Y-%m-%d') AS TreatDate, \r\n" +
                            "\t\t\t\t\t\t\t\t   (select Name FROM Doctor x WHERE x.DoctorID = MAX(c.DoctorID)) AS Doctor, \r\n" +
                            "\t\t\t\t\t\t\t\t   d.ItemsCode, \r\n" +
                            "\t\t\t\t\t\t\t\t   IFNULL(MAX(e.ProductCode),'') AS ProductCode,\r\n" +
                            "\t\t\t\t\t\t\t\t   MAX(d.ItemsName) AS ItemsName, \r\n" +
                            "\t\t\t\t\t\t\t\t   CAST(SUM(d.Count) as unsigned) AS Count,\r\n" +
                            "\t\t\t\t\t\t\t\t   SUM(d.OneTimeMediDose) AS OneTimeMediDose,\r\n" +
                            "\t\t\t\t\t\t\t\t   MAX(d.Days) AS Days,\r\n" +
                            "\t\t\t\t\t\t\t\t   CASE WHEN MAX(c.DiseaseKind) = '1' THEN MAX(c.DCode)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tWHEN MAX(c.DiseaseKind2) = '1' THEN MAX(c.DCode2)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tWHEN MAX(c.DiseaseKind3) = '1' THEN MAX(c.DCode3)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tELSE '' END AS DCode, \r\n" +
                            "\t\t\t\t\t\t\t\t   CASE WHEN MAX(c.DiseaseKind) = '1' THEN MAX(c.DName)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tWHEN MAX(c.DiseaseKind2) = '1' THEN MAX(c.DName2)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tWHEN MAX(c.DiseaseKind3) = '1' THEN MAX(c.DName3)\r\n" +
                            "\t\t\t\t\t\t\t\t\t\tELSE '' END AS DName,\r\n" +
                            "\t\t\t\t\t\t\t\t   a.ID,\r\n" +
                            "\t\t\t\t\t\t\t\t   MAX(c.DoctorID) AS DoctorID,\r\n" +
                            "\t\t\t\t\t\t\t\t   IFNULL((SELECT Data FROM Sdb_PatientSafe y WHERE y.ID = a.ID),'') AS Ssn\r\n" +
                            "\t\t\t\t\t\t\t  FROM Patient a\r\n" +
                            "\t\t\t\t\t\t\t  JOIN GalreriaTreatDay b ON a.Id = b.ID AND b.Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t  JOIN GalreriaTreatNum c ON b.GalreriaDayID = c.GalreriaDayID And c.Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t  JOIN GalreriaTreatDetail d ON b.GalreriaDayID = d.GalreriaDayID AND c.GalreriaTreatID = d.GalreriaTreatID AND d.Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t  JOIN (SELECT DrugCode, MAX(ProductCode) ProductCode FROM DrugIO WHERE Valid = 'Y' AND Confirm = 'Y' GROUP BY DrugCode) e ON d.ItemsCode = e.DrugCode \r\n" +
                            "\t\t\t\t\t\t\t WHERE a.Valid = 'Y'\r\n" +
                            "\t\t\t\t\t\t\t   AND b.TreatDate BETWEEN @iDateFrom AND @iDateTo\r\n" +
                            "\t\t\t\t\t\t\t   AND d.InsuranceDiv = 2\r\n" +
                            "\t\t\t\t\t\t\t   AND (a.ChartID LIKE concat('%', @iPatientID, '%') OR a.Name LIKE concat('%', @iPatientID,'%'))\r\n" +
                            "\t\t\t\t\t\t  GROUP BY a.ID, a.ChartID, a.Name, b.TreatDate, d.ItemsCode;   ";
            }

            // Both branches get the same list; the SQL names only @iPatientID and, in the
            // treatment query, @iDateFrom and @iDateTo.
            return Util.Sql.ExecuteData(sqlQuery, param);
        }
    }
}
