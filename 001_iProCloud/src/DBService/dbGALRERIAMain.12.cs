/*
 * Writes billing claim data for one period and week into MySQL, and reads and maintains treatment
 * memo and base point data. InsertChargeData and InsertTreatDay each build one multi-statement SQL
 * batch. The batch first deletes the rows already stored for the target period, then inserts rows
 * taken from the passed DataTables. Each row value is bound as a new parameter through BindValue
 * or BindText, which append to a copy of the caller's parameter list. The batch and that list go
 * to Util.Sql.ExecuteNonQuery in one call. InsertChargeData writes either the Car-prefixed tables
 * (when @iGubun is "C") or the Charge-prefixed tables, linking each patient row's children through
 * DataTable.Select on GalreriaDayID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;

namespace iProCloud.DBService
{
    partial class dbGALRERIAMain : ISqlDataAccess
    {

        /// <summary>
        /// 진료수납분 차팅데이터 Insert
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int InsertChargeData(List<MySqlParameter> param, DataTable dtM, DataTable dta, DataTable dtb, DataTable dtc, DataTable dtd, DataTable dtE1, DataTable dtE2, DataTable dtE3, DataTable dtE4 = null)
        {

            // The whole batch builds up in this string and is sent once at the end, so the order
            // of statements here is the order they run. The deletes come first so that rows
            // already stored under the same period, week, ChargeGubun and demand numbers are gone
            // before the new rows are added.
            string arQLDML = "";
            // args starts as a copy of param so the caller's list does not grow. Every BindValue
            // or BindText call appends to args, and the generated names depend on its count: with
            // 12 caller parameters, the first bound value is @v12 and the next is @v13.
            List<MySqlParameter> args = new List<MySqlParameter>(param);

            // First throws if no parameter is named @iGubun, and ToString throws on a null Value,
            // so the caller must always supply it. Only the exact text "C" selects the Car tables;
            // any other value, including lowercase "c", takes the else branch.
            if(param.Where(p => p.ParameterName == "@iGubun").First().Value.ToString() == "C")
            {


                // Each DELETE finds the period by concatenating the stored Yyyy and Mm columns and
                // comparing the result with @iChargeDate. @iChargeDate must therefore be six
                // characters, year then two-digit month, the same split the INSERTs write with
                // LEFT and RIGHT. This branch deletes and inserts only under @iDemandNum1.
                arQLDML += @"DELETE FROM CarChargePerson WHERE CONCAT(Yyyy, mm) = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1;
                              DELETE FROM CarChargeDetail WHERE CONCAT(Yyyy, mm) = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1;
                              DELETE FROM CarChargeMaster WHERE CONCAT(Yyyy, mm) = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1;
                              DELETE FROM CarChargeDisease WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1; 
                              DELETE FROM CarChargePrescription WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1; 
                              DELETE FROM CarChargeParticularday WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1; 
                              DELETE FROM CarChargeParticulardetail WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1; 
                              DELETE FROM CarChargeParticularPre WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum = @iDemandNum1; 
                              ";

                // One master row is written per call. TotalPrice and SelfPrice come from caller
                // parameters, not summed from dta. DiffPrice is 0 and CarCompany is empty here,
                // while each person row carries its own CarCompany. ReportDate is the server's
                // current date as yyyyMMdd text.
                arQLDML += @"INSERT INTO CarChargeMaster(Yyyy, Mm, Wk, TotalPrice, SelfPrice, DiffPrice, ChargeGubun, ReportDate, CarCompany, DemandNum ) 
                        VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, @iTotalPrice, @iSelfPrice, 0, @iChargeGubun,Date_Format(NOW(), '%Y%m%d'), '', @iDemandNum1); 
                        ";

                // Each dta row drives the child lookups below through its GalreriaDayId. Its
                // RequestNo is written as MgmtNo on every child row, so the child tables can be
                // joined back to the person row by either key.
                foreach (DataRow item in dta.Rows)
                {
                    // Dashes are stripped from TreatDate, so a yyyy-MM-dd text is stored as eight
                    // digits. SepFlag is stored in the DentFlag column. Values are bound as
                    // parameters, not pasted into the SQL. BindValue keeps the original type of
                    // GalreriaDayID and the prices; BindText turns the rest into strings.
                    arQLDML +=
                               $@"INSERT INTO CarChargePerson (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, ID, TreatDate, TotalPrice, SelfPrice, DiffPrice, DentFlag, ChargeGubun, ReportDate, CarCompany,  DemandNum)
                               VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, item["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, { BindText(args, item["ID"]) }, { BindText(args, item["TreatDate"].ToString().Replace("-", "")) }, { BindValue(args, item["TotalPrice"]) }, { BindValue(args, item["SelfPrice"]) }, 0, 
                                       { BindText(args, item["SepFlag"]) }, @iChargeGubun,  Date_Format(NOW(), '%Y%m%d'), { BindText(args, item["CarCompany"]) }, @iDemandNum1);  
                              ";

                    // 질병진단 차팅데이터 Insert                    
                    foreach ( DataRow dt in dtb.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString(), "Kind, Kind2, Kind3"))
                    {                        
                        // DataTable.Select adds GalreriaDayId to the filter unquoted, so it must be
                        // numeric. The sort on Kind, Kind2, Kind3 sets the order in which disease
                        // rows are inserted.
                        arQLDML +=
                              $@"INSERT INTO CarChargeDisease (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, DCode, DiseaseKind, DCode2, DiseaseKind2, DCode3, DiseaseKind3, TreatDept, ToothNumber, ChargeGubun, CarCompany, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, { BindText(args, dt["DCode"]) },
                                       { BindText(args, dt["Kind"]) }, { BindText(args, dt["DCode2"]) }, { BindText(args, dt["Kind2"]) }, { BindText(args, dt["DCode3"]) }, { BindText(args, dt["Kind3"]) }, { BindText(args, dt["TreatDept"]) }, { BindText(args, dt["ToothNumber"]) }, @iChargeGubun, { BindText(args, item["CarCompany"]) }, @iDemandNum1);  
                                  ";
                    }
 

                    //  상세내역(실행내역) Insert
                    foreach ( DataRow dt in dtc.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString() ))
                    {
                        // The SQL divides Count by 100 and OneTimeMediDose by 10000 before
                        // casting. Count 150 becomes 1.50 as DECIMAL(7,2), and OneTimeMediDose
                        // 12500 becomes 1.2500 as DECIMAL(9,4). ItemsCode2 is filled from the
                        // ItemsCodeCopy column and ListIndex from the List column.
                        arQLDML +=
                               $@"INSERT INTO CarChargeDetail (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, GalreriaTreatID, ItemsCode, ItemsCode2, ItemsName, Clause, Price, Suga, Days, Count, OneTimeMediDose, ListIndex, ToothNumber, ChargeGubun, ReportDate, CarCompany, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, { BindText(args, dt["GalreriaTreatId"]) }, { BindText(args, dt["ItemsCode"]) }, { BindText(args, dt["ItemsCodeCopy"]) }, { BindText(args, dt["ItemsName"]) },
                                       { BindText(args, dt["Clause"]) }, { BindValue(args, dt["Price"]) }, { BindValue(args, dt["Suga"]) }, { BindValue(args, dt["Days"]) }, CAST({ BindValue(args, dt["Count"]) } / 100.0 AS DECIMAL(7, 2)), CAST({ BindValue(args, dt["OneTimeMediDose"]) } / 10000.0 AS DECIMAL(9, 4)), { BindValue(args, dt["List"]) }, { BindText(args, dt["ToothNumber"]) }, @iChargeGubun, 
                                       DATE_FORMAT(NOW(), '%Y%m%d'), { BindText(args, item["CarCompany"]) }, @iDemandNum1);  
                                  ";
                    }


                    //  처방내역 Insert
                    if (dtd != null)
                    {

                        // Prescriptions are matched on GalreriaDayID plus the quoted text
                        // RequestNo, not on SepFlag. dtd is optional, and a null table simply adds
                        // no prescription rows.
                        foreach ( DataRow dt in dtd.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString() + " AND RequestNo = '" + item["RequestNo"].ToString() + "'"))
                        {
                            // Unlike the detail insert above, Count and OneTimeMediDose are stored
                            // here without scaling, and Count goes into the Cnt column.
                            arQLDML +=
                                $@"INSERT INTO CarChargePrescription (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, PresId, Seq, ListIndex, Code, Name, CodeDiv, OneTimeMediDose, Cnt, Days, TotalDays, MediPayDiv, HoardDiv, 
                                                                  Clause, Item, ChargeGubun, ReportDate, CarCompany, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, { BindText(args, dt["PresId"]) }, { BindText(args, dt["Seq"]) }, { BindValue(args, dt["ListIndex"]) }, { BindText(args, dt["Code"]) }, { BindText(args, dt["Name"]) },
                                       { BindValue(args, dt["CodeDiv"]) }, { BindValue(args, dt["OneTimeMediDose"]) }, { BindValue(args, dt["Count"]) }, { BindValue(args, dt["Days"]) }, { BindValue(args, dt["TotalDays"]) }, { BindText(args, dt["MediPayDiv"]) }, { BindText(args, dt["HoardDiv"]) },
                                       { BindText(args, dt["Clause"]) },  { BindText(args, dt["Item"]) }, @iChargeGubun, DATE_FORMAT(NOW(), '%Y%m%d'), { BindText(args, item["CarCompany"]) }, @iDemandNum1);   
                                  ";
                        }
                    }

                    //  Particular 보철 Insert
                    if (dtE1 != null)
                    {

                        // Prosthetic rows are matched on both GalreriaDayId and SepFlag, so one visit
                        // split by SepFlag gets only its own rows.
                        foreach ( DataRow dt in dtE1.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString() + " AND SepFlag = '" + item["SepFlag"].ToString() + "'"))
                        {
                            // Rows from dtE1 get the literal Gubun '1'; rows from dtE2 and dtE3
                            // get '2' and '3'. The Gubun column therefore shows which source table
                            // a particular row came from.
                            arQLDML +=
                                  $@"INSERT INTO CarChargeParticularDay (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, Gubun, ListIndex, ID, PresId, MS001, MS002, MT001, MT015, MT016, MT024, MT066, MX999, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, '1', { BindValue(args, dt["ListIndex"]) }, { BindText(args, dt["ID"]) }, 
                                       { BindText(args, dt["PresId"]) }, { BindText(args, dt["MS001"]) }, { BindText(args, dt["MS002"]) }, { BindText(args, dt["MT001"]) }, { BindText(args, dt["MT015"]) }, { BindText(args, dt["MT016"]) }, { BindText(args, dt["MT024"]) }, 
                                       { BindText(args, dt["MT066"]) }, { BindText(args, dt["MX999"]) }, @iChargeGubun, @iDemandNum1);  
                                  ";
                        }
                    }

                    // Each of dtE1, dtE2 and dtE3 is checked on its own, so a null table skips
                    // only its own inserts while the others are still written.
                    if (dtE2 != null)
                    {
                        foreach (DataRow dt in dtE2.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString() + " AND SepFlag = '" + item["SepFlag"].ToString() + "'"))
                        {
                            // GalreriaTreatId is bound with BindValue here and keeps its original
                            // type, whereas the CarChargeDetail insert binds the same column as
                            // text.
                            arQLDML +=
                                 $@"INSERT INTO CarChargeParticularDetail (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, GalreriaTreatID, Gubun, ListIndex, ItemsCode, JS002, JS005, JS006, JS007, JS008, JS009, JS010, JX999, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, { BindValue(args, dt["GalreriaTreatId"]) }, '2', { BindValue(args, dt["ListIndex"]) }, { BindText(args, dt["ItemsCode"]) }, 
                                       { BindText(args, dt["JS002"]) }, { BindText(args, dt["JS005"]) }, { BindText(args, dt["JS006"]) }, { BindText(args, dt["JS007"]) }, { BindText(args, dt["JS008"]) }, { BindText(args, dt["JS009"]) }, { BindText(args, dt["JS010"]) },
                                       { BindText(args, dt["JX999"]) }, @iChargeGubun, @iDemandNum1 );  
                                  ";
                        }
                    }

                    if (dtE3 != null)
                    {
                        foreach (DataRow dt in dtE3.Select("GalreriaDayID = " + item["GalreriaDayId"].ToString() + " AND SepFlag = '" + item["SepFlag"].ToString() + "'"))
                        {
                            // TreatDate is bound as it stands, without the dash removal applied to
                            // the person row.
                            arQLDML +=
                                 $@"INSERT INTO CarChargeParticularPres (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, Gubun, ListIndex, Id, TreatDate, Seq, PresID, ItemsCode, PCode, PNote, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, item["RequestNo"]) }, '3', { BindValue(args, dt["ListIndex"]) }, { BindText(args, dt["ID"]) }, 
                                        { BindText(args, dt["TreatDate"]) }, { BindText(args, dt["Seq"]) }, { BindText(args, dt["PresID"]) }, { BindText(args, dt["ItemsCode"]) }, { BindText(args, dt["PCode"]) } , { BindText(args, dt["PNote"]) }, @iChargeGubun, @iDemandNum1);  
                                  ";
                        }
                    }
                }
            }
            else
            {
                // Both variables live outside the loop and are set by the switch on each pass. The
                // emptiness check below sees whatever value the current index assigned.
                String iDemandNum = "";
                String iUnionType = "";
                // The deletes cover all three demand-number parameters at once. Every insurance
                // group's rows for the period, week and ChargeGubun are cleared before any is
                // rewritten. The batch names @iDemandNum1 through @iDemandNum3, so param must hold
                // all three even when some are empty.
                arQLDML += @"DELETE FROM ChargeMaster WHERE CONCAT(Yyyy, mm)  = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum IN (@iDemandNum1, @iDemandNum2, @iDemandNum3); 
                              DELETE FROM ChargePerson WHERE CONCAT(Yyyy, mm) = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum IN (@iDemandNum1, @iDemandNum2, @iDemandNum3); 
                              DELETE FROM ChargeDetail WHERE CONCAT(Yyyy, mm)  = @iChargeDate  AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3); 
                              DELETE FROM ChargeDisease WHERE CONCAT(Yyyy, mm)  = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3); 
                              DELETE FROM ChargePrescription WHERE CONCAT(Yyyy, mm)  = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3); 
                              DELETE FROM ChargeParticularDay WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3);
                              DELETE FROM ChargeParticularDetail WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3);
                              DELETE FROM ChargeParticularPre WHERE CONCAT(Yyyy, mm) = @iChargeDate AND Wk =  @iWeek AND ChargeGubun = @iChargeGubun AND DemandNum  IN (@iDemandNum1, @iDemandNum2, @iDemandNum3);
                             ";

                // 청구보험별 간지 insert
                for ( int i = 0; i < dtM.Rows.Count - 1; i++)
                {
                    // The loop runs i from 0 to dtM.Rows.Count - 2, so the last row of dtM gets no
                    // master row. With four rows in dtM, rows 0, 1 and 2 are written, one per
                    // insurance group.
                    switch (i)
                    {
                        // Row 0 of dtM pairs with @iDemandNum1 and the first UnionType label, row
                        // 1 with @iDemandNum2, and row 2 with @iDemandNum3. The rows of dtM must
                        // come in that order.
                        case 0:
                            // First throws if the named parameter is missing, and ToString throws
                            // if its Value is null.
                            iDemandNum = param.Where((MySqlParameter p) => p.ParameterName == "@iDemandNum1").First().Value.ToString();
                            iUnionType = "건강보험";
                            break;
                        case 1:
                            iDemandNum = param.Where((MySqlParameter p) => p.ParameterName == "@iDemandNum2").First().Value.ToString();
                            iUnionType = "의료급여";
                            break;
                        case 2:
                            iDemandNum = param.Where((MySqlParameter p) => p.ParameterName == "@iDemandNum3").First().Value.ToString();
                            iUnionType = "보훈무자격";
                            break;
                    }

                    // An empty demand number skips the master row for this index. The deletes
                    // above have still cleared any earlier rows for that demand number.
                    if (!String.IsNullOrEmpty(iDemandNum))
                    {
                        // The amounts come from row i of dtM, while the AB and veterans amounts
                        // come from shared parameters and are the same on every master row.
                        // iUnionType is written into the SQL text directly and is always one of
                        // the three fixed labels set by the switch. NonInsPrice and DiffPrice are
                        // 0.
                        arQLDML +=
                             $@"INSERT INTO ChargeMaster(Yyyy, Mm, Wk, TotalPrice, SelfPrice, NonInsPrice, HandiPrice, DiffPrice, AllSelfPrice, ABTotalPrice, ABSelfPrice, ABUnionPrice, VetUnionPrice, VetSelfPrice, VetNonInsPrice, ChargeGubun, DemandNum, ReportDate, UnionType ) 
                      VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dtM.Rows[i]["TotalPrice"]) }, { BindText(args, dtM.Rows[i]["SelfPrice"]) }, 0,  { BindText(args, dtM.Rows[i]["HandiPrice"]) }, 0, { BindText(args, dtM.Rows[i]["AllSelfPrice"]) }, 
                             @iABTotalPrice, @iABSelfPrice, @iABUnionPrice, @iVetUnionPrice, @iVetSelfPrice, @iVetNonInsPrice, @iChargeGubun, { BindText(args, iDemandNum) }, Date_Format(NOW(), '%Y%m%d'), '{iUnionType}' ); 
                     ";
                    }
                }

                // 진료환자 insert
                foreach (DataRow dt in dta.Rows) {
                    // Each person row takes DemandNum from its own DemandNum column and UnionType
                    // from its RealUnionType column, not from the parameters. dta rows from
                    // different insurance groups are therefore filed under their own demand
                    // numbers within one batch.
                    arQLDML +=
                               $@"INSERT INTO ChargePerson (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, ID, TreatDate, TotalPrice, SelfPrice, NonInsPrice, HandiPrice, AllSelfPrice, ABTotalPrice, ABSelfPrice, ABUnionPrice,
                                                        VetUnionPrice, VetSelfPrice, VetABUnionPrice, VetNonInsPrice, SepFlag, ChargeGubun, UnionType, DemandNum, ReportDate)
                               VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, { BindText(args, dt["ID"]) }, { BindText(args, dt["TreatDate"].ToString().Replace("-", "")) }, { BindValue(args, dt["TotalPrice"]) }, { BindValue(args, dt["SelfPrice"]) }, 0, { BindValue(args, dt["HandiPrice"]) }, { BindValue(args, dt["AllSelfPrice"]) }, { BindValue(args, dt["ABTotalPrice"]) }, { BindValue(args, dt["ABSelfPrice"]) }, { BindValue(args, dt["ABUnionPrice"]) }, 
                                       { BindValue(args, dt["VetUnionPrice"]) }, { BindValue(args, dt["VetSelfPrice"]) }, { BindValue(args, dt["VetABUnionPrice"]) }, { BindValue(args, dt["VetNonInsPrice"]) }, { BindText(args, dt["SepFlag"]) }, @iChargeGubun, { BindText(args, dt["RealUnionType"]) }, 
                                      { BindText(args, dt["DemandNum"]) }, Date_Format(NOW(), '%Y%m%d'));  
                              ";


                    // 진료상병 insert                    
                    foreach (DataRow dt1 in dtb.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'", "Kind, Kind2, Kind3"))
                    {
                        // Diseases are matched on both GalreriaDayId and SepFlag and take their
                        // DemandNum from their own row, not from the patient row.
                        arQLDML +=
                              $@"INSERT INTO ChargeDisease (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, DCode, DiseaseKind, DCode2, DiseaseKind2, DCode3, DiseaseKind3, TreatDept, ToothNumber, ChargeGubun, DemandNum, SepFlag, LicenseNo, DoctorName)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt1["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, { BindText(args, dt1["DCode"]) },
                                       { BindText(args, dt1["Kind"]) }, { BindText(args, dt1["DCode2"]) }, { BindText(args, dt1["Kind2"]) }, { BindText(args, dt1["DCode3"]) }, { BindText(args, dt1["Kind3"]) }, { BindText(args, dt1["TreatDept"]) }, { BindText(args, dt1["ToothNumber"]) }, @iChargeGubun 
                                       , { BindText(args, dt1["DemandNum"]) }, { BindText(args, dt1["SepFlag"]) }, { BindText(args, dt1["LicenseNo"]) }, { BindText(args, dt1["DoctorName"]) });  
                                  ";
                    }

                  
                    // 상세내역(실행내역) insert
                    foreach ( DataRow dt2 in dtc.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'"))
                    {
                        // Count and OneTimeMediDose get the same scaling as in the Car detail
                        // insert, /100 to DECIMAL(7,2) and /10000 to DECIMAL(9,4). DemandNum comes
                        // from the detail row itself.
                        arQLDML +=
                               $@"INSERT INTO ChargeDetail (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, GalreriaTreatID, ItemsCode, ItemsCode2, ItemsName, Clause, Price, Suga, Days, Count, OneTimeMediDose, ListIndex, ToothNumber, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt2["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, { BindText(args, dt2["GalreriaTreatId"]) }, { BindText(args, dt2["ItemsCode"]) }, { BindText(args, dt2["ItemsCodeCopy"]) }, { BindText(args, dt2["ItemsName"]) },
                                       { BindText(args, dt2["Clause"]) }, { BindValue(args, dt2["Price"]) }, { BindValue(args, dt2["Suga"]) }, { BindValue(args, dt2["Days"]) }, CAST({ BindValue(args, dt2["Count"]) } / 100.0 AS DECIMAL(7, 2)), CAST({ BindValue(args, dt2["OneTimeMediDose"]) } / 10000.0 AS DECIMAL(9, 4)), { BindValue(args, dt2["List"]) }, { BindText(args, dt2["ToothNumber"]) }, @iChargeGubun, { BindText(args, dt2["DemandNum"]) });  
                                  ";
                    }
                   
                    // A null dtd skips prescriptions while the particular tables below are still
                    // processed.
                    if (dtd != null) // 처방구문 insert
                    {

                        // Unlike the other child tables in this branch, the match uses
                        // GalreriaDayID and RequestNo and leaves out SepFlag. The SepFlag column
                        // of ChargePrescription is written as an empty string.
                        foreach ( DataRow dt3 in dtd.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND RequestNo = '" + dt["RequestNo"].ToString() + "'"))
                        {
                            // Count and OneTimeMediDose are inserted here without the scaling used
                            // for ChargeDetail.
                            arQLDML +=
                                $@"INSERT INTO ChargePrescription (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, PresId, Seq, ListIndex, Code, Name, CodeDiv, OneTimeMediDose, Cnt, Days, TotalDays, MediPayDiv, HoardDiv, 
                                                                  Clause, Item, SepFlag, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt3["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, { BindText(args, dt3["PresId"]) }, { BindText(args, dt3["Seq"]) }, { BindValue(args, dt3["ListIndex"]) }, { BindText(args, dt3["Code"]) }, { BindText(args, dt3["Name"]) },
                                       { BindValue(args, dt3["CodeDiv"]) }, { BindValue(args, dt3["OneTimeMediDose"]) }, { BindValue(args, dt3["Count"]) }, { BindValue(args, dt3["Days"]) }, { BindValue(args, dt3["TotalDays"]) }, { BindText(args, dt3["MediPayDiv"]) }, { BindText(args, dt3["HoardDiv"]) },
                                       { BindText(args, dt3["Clause"]) },  { BindText(args, dt3["Item"]) }, '', @iChargeGubun, { BindText(args, dt3["DemandNum"]) });   
                                  ";
                        }
                    }

                    // Particular 보철 insert
                    if (dtE1 != null)
                    {
                        // These number the prosthetic rows of one patient row, and the number is
                        // stored in PNum. Every row selected below shares this GalreriaDayId, so
                        // strGalreriaDayId matches from the second row onward. Three rows therefore get
                        // PNum 1, 2 and 3.
                        Int32 ListIndex = 1;
                        // Both counters are declared inside the patient-row loop, so numbering
                        // restarts at 1 for every dta row.
                        String strGalreriaDayId = "";

                        foreach (DataRow dt4 in dtE1.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'"))
                        {
                            if (strGalreriaDayId == dt["GalreriaDayId"].ToString())
                                ListIndex = ListIndex + 1;

                            // The ListIndex column is filled from dt4's own ListIndex, while the
                            // local counter goes only into PNum, so the two columns can differ.
                            arQLDML +=
                                  $@"INSERT INTO ChargeParticularDay (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, Gubun, ListIndex, ID, SepFlag, PresId, MS001, MS002, MT001, MT002, MT014, DentTop, DentBottom, DentImpl1, DentImpl2,
                                                                    MT015, MT016, MT018, MT019, MT020, MT024, MT037, MT038, MT051, MT066, MX999, MTEtc, ChargeGubun, DemandNum, PNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt4["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, '1', { BindValue(args, dt4["ListIndex"]) }, { BindText(args, dt4["ID"]) }, { BindText(args, dt4["SepFlag"]) }, 
                                       { BindText(args, dt4["PresId"]) }, { BindText(args, dt4["MS001"]) }, { BindText(args, dt4["MS002"]) }, { BindText(args, dt4["MT001"]) }, { BindText(args, dt4["MT002"]) }, { BindText(args, dt4["MT014"]) }, { BindText(args, dt4["DentTop"]) }, { BindText(args, dt4["DentBottom"]) }, { BindText(args, dt4["DentImpl1"]) }, { BindText(args, dt4["DentImpl2"]) }, 
                                       { BindText(args, dt4["MT015"]) }, { BindText(args, dt4["MT016"]) }, { BindText(args, dt4["MT018"]) }, { BindText(args, dt4["MT019"]) }, { BindText(args, dt4["MT020"]) }, { BindText(args, dt4["MT024"]) }, { BindText(args, dt4["MT037"]) }, { BindText(args, dt4["MT038"]) }, 
                                       { BindText(args, dt4["MT051"]) }, { BindText(args, dt4["MT066"]) }, { BindText(args, dt4["MX999"]) }, { BindText(args, dt4["MTEtc"]) }, @iChargeGubun, { BindText(args, dt4["DemandNum"]) }, {ListIndex});  
                                  ";

                            // The id is recorded only after the insert, so the first selected row
                            // still gets PNum 1.
                            strGalreriaDayId = dt["GalreriaDayId"].ToString();
                        }

                    }

                    if (dtE2 != null)
                    {
                        // The match uses GalreriaDayID and SepFlag, the same keys as the dtE1 and
                        // dtE3 loops.
                        foreach (DataRow dt5 in dtE2.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'"))
                        {
                            // Gubun is fixed at '2'. Besides the columns of the Car version, JT018
                            // and JXResin are also written.
                            arQLDML +=
                                 $@"INSERT INTO ChargeParticularDetail (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, GalreriaTreatID, Gubun, ListIndex, SepFlag, ItemsCode, JS002, JS005, JS006, JS007, JS008, JS009, JS010, JT018, JXResin, JX999, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt5["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, { BindValue(args, dt5["GalreriaTreatId"]) }, '2', { BindValue(args, dt5["ListIndex"]) }, { BindText(args, dt5["SepFlag"]) }, { BindText(args, dt5["ItemsCode"]) }, 
                                       { BindText(args, dt5["JS002"]) }, { BindText(args, dt5["JS005"]) }, { BindText(args, dt5["JS006"]) }, { BindText(args, dt5["JS007"]) }, { BindText(args, dt5["JS008"]) }, { BindText(args, dt5["JS009"]) }, { BindText(args, dt5["JS010"]) }, { BindText(args, dt5["JT018"]) }, { BindText(args, dt5["JXResin"]) }, { BindText(args, dt5["JX999"]) }, @iChargeGubun, { BindText(args, dt5["DemandNum"]) } );  
                                  ";
                        }
                    }

                    if (dtE3 != null)
                    {
                        foreach (DataRow dt6 in dtE3.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'"))
                        {
                            // Gubun is fixed at '3'. SepFlag and DemandNum come from the dtE3 row
                            // itself.
                            arQLDML +=
                                 $@"INSERT INTO ChargeParticularPre (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, Gubun, ListIndex, Id, TreatDate, Seq, SepFlag, PresID, ItemsCode, PCode, PNote, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt6["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, '3', { BindValue(args, dt6["ListIndex"]) }, { BindText(args, dt6["ID"]) }, 
                                        { BindText(args, dt6["TreatDate"]) }, { BindText(args, dt6["Seq"]) }, { BindText(args, dt6["SepFlag"]) }, { BindText(args, dt6["PresID"]) }, { BindText(args, dt6["ItemsCode"]) }, { BindText(args, dt6["PCode"]) } , { BindText(args, dt6["PNote"]) }, @iChargeGubun, { BindText(args, dt6["DemandNum"]) });  
                                  ";
                        }
                    }

                    // dtE4 is read only in this branch, and its rows go into the same
                    // ChargeParticularPre table as dtE3. They are told apart by Gubun '4' instead
                    // of '3'.
                    if (dtE4 != null)
                    {
                        foreach (DataRow dt7 in dtE4.Select("GalreriaDayID = " + dt["GalreriaDayId"].ToString() + " AND SepFlag = '" + dt["SepFlag"].ToString() + "'"))
                        {
                            // PresID is fixed at -1 and ItemsCode at an empty string for these
                            // rows rather than read from dt7.
                            arQLDML +=
                                 $@"INSERT INTO ChargeParticularPre (Yyyy, Mm, Wk, GalreriaDayId, MgmtNo, Gubun, ListIndex, Id, TreatDate, Seq, SepFlag, PresID, ItemsCode, PCode, PNote, ChargeGubun, DemandNum)
                                   VALUES (LEFT(@iChargeDate, 4), RIGHT(@iChargeDate, 2), @iWeek, { BindValue(args, dt7["GalreriaDayID"]) }, { BindText(args, dt["RequestNo"]) }, '4', { BindValue(args, dt7["ListIndex"]) }, { BindText(args, dt7["ID"]) }, 
                                       { BindText(args, dt7["TreatDate"]) }, { BindText(args, dt7["Seq"]) }, { BindText(args, dt7["SepFlag"]) }, -1, '', { BindText(args, dt7["PCode"]) }, { BindText(args, dt7["PNote"]) }, @iChargeGubun, { BindText(args, dt7["DemandNum"]) });  
                                  ";
                        }
                    }
                }
            }

            // The whole batch and every bound parameter go in one call, and the method returns
            // whatever Util.Sql.ExecuteNonQuery returns. With an empty dta, the batch holds only
            // the deletes and master rows.
            return Util.Sql.ExecuteNonQuery(arQLDML, args);

        }

        private static string BindValue(List<MySqlParameter> args, object value)
        {
            string name = "@v" + args.Count;
            // The value is passed as is, so DBNull.Value reaches the driver and is stored as NULL.
            args.Add(new MySqlParameter(name, value));
            return name;
        }

        private static string BindText(List<MySqlParameter> args, object value)
        {
            // Convert.ToString turns null and DBNull.Value into an empty string, so a missing text
            // field is stored as '' rather than NULL. Numbers are stored in their string form.
            return BindValue(args, Convert.ToString(value));
        }

        /// <summary>
        /// 일별진료인원수 insert
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int InsertTreatDay(List<MySqlParameter> param, DataTable dtDoctor)
        {
            String arQLDML = "";
            List<MySqlParameter> args = new List<MySqlParameter>(param);

            // The delete matches year, month and week only, so every doctor's counts for that week
            // are removed before the new ones are written, whatever their Seq.
            arQLDML = "DELETE FROM ChargeTreatDay WHERE Yyyy = LEFT(@iChargeDate, 4) AND Mm = RIGHT(@iChargeDate, 2) AND Wk = @iWeek;";

            foreach (DataRow dt in dtDoctor.Rows)
            {
                // Only the exact text "0" is skipped. A DBNull Cnt gives an empty string and is
                // still inserted.
                if (dt["Cnt"].ToString() == "0")
                {
                    continue;
                }
                else
                {
                    // INSERT ... SELECT without FROM yields exactly one row. {0} and {1} become
                    // the parameter names returned by BindText and BindValue, which run in
                    // argument order, so DoctorID gets the lower @v number. AddDate is the current
                    // time; UpdId is '' and UpdDate is fixed at 1900-01-01.
                    arQLDML += string.Format(@"
                               INSERT INTO ChargeTreatDay ( Yyyy, Mm, Seq, DoctorId, Wk, Cnt, AddId, AddDate, UpdId, UpdDate )
                               SELECT LEFT(@iChargeDate, 4)
                                     , RIGHT(@iChargeDate, 2)
                                     , @iChargeSeq
                                     , {0}
                                     , @iWeek
                                     , {1}
                                     , @iUserID
                                     , NOW()
                                     , ''
                                     , CONVERT('1900-01-01', DATETIME);
                             ",
                                 BindText(args, dt["DoctorID"]), BindValue(args, dt["Cnt"]));
                }
            }
            // If dtDoctor is empty or every Cnt is "0", the batch is only the delete, which still
            // clears that week.
            return Util.Sql.ExecuteNonQuery(arQLDML, args);

        }

        /// <summary>
        /// 기본 점수가산제 가져오기
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataSet GetBillBasePoint(List<MySqlParameter> param)
        {
            // Returns every base point row whose ApplyDate is on or after January 1 of @iDateF's
            // year. LEFT takes the first four characters and appends '0101', so @iDateF must begin
            // with a four-digit year.
            string arQLDQL =
               $@"SELECT ApplyDate, Code, Gubun, Point
                                FROM MBasePointTime
                                WHERE ApplyDate >= CONCAT(LEFT(@iDateF,4), '0101');";

            return Util.Sql.ExecuteDataSet(arQLDQL, param);

        }


        /// <summary>
        /// 진료메모 내용 가져오기
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private DataTable GetTreatNoteSettingList(List<MySqlParameter> param)
        {
            // LIKE with % on both sides matches the text anywhere in Code or Note. An empty
            // @iSearch gives '%%', which matches every non-null value, so all valid notes are
            // listed. Notes marked Valid 'N' are excluded, and OrderBy is returned under the name
            // Seq.
            string arQLDQLm =
               $@"select Code, Note, OrderBy as Seq from TreatNote where Valid = 'Y' AND (Code LIKE CONCAT('%', @iSearch , '%') OR Note LIKE CONCAT('%', @iSearch , '%')) ORDER BY OrderBy";

            return Util.Sql.ExecuteData(arQLDQLm, param);

        }

        /// <summary>
        /// 진료메모 저장하기
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int SetTreatNoteSetting(List<MySqlParameter> param)
        {
            // OrderBy is one more than the current maximum over all rows, including those marked
            // 'N', or 1 in an empty table, so a new note sorts last. INSERT ... SELECT matches
            // columns by position, so @iUserId lands in AddId whatever its alias says.
            string arQLDQLr =
               $@"Insert Into TreatNote (Note, Valid, AddId, AddDate, OrderBy) 
                                SELECT @iTreatNote AS Note, 'Y' as Valid, @iUserId as AddDate, NOW() as AddDate,
	                                  (SELECT IFNULL(MAX(OrderBy),0) + 1 FROM TreatNote) as OrderBy;
                                ";

            return Util.Sql.ExecuteNonQuery(arQLDQLr, param);
        }

        /// <summary>
        /// 진료메모 삭제
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private int DelTreatNoteSetting(List<MySqlParameter> param)
        {
            // The row is kept and only marked Valid 'N', which hides it from
            // GetTreatNoteSettingList. Its OrderBy still counts toward the maximum that
            // SetTreatNoteSetting uses for new notes. A @iCode that matches no row changes
            // nothing.
            string arQLDQLs =
               $@"UPDATE TreatNote
                                   SET Valid = 'N', UpdID = @iUserId, UpdDate = NOW()
                                 WHERE Code = @iCode;";

            return Util.Sql.ExecuteNonQuery(arQLDQLs, param);
        }

    }
}
