/*
 * Builds and runs multi-statement MySQL scripts that change the ChargeGubun state of a visit's
 * claim rows. The rows live in ChargePerson and its child tables (detail, disease, prescription
 * and the particular tables) or in their CarCharge counterparts. Each method takes the caller's
 * parameter list, uses it both to pick SQL fragments and as the bound values, and passes one
 * concatenated script to Sql.ExecuteNonQuery, returning that int. The redemption methods move
 * '001' rows back to '000', SetGongdanCharge copies '001' and '003' rows into new '005' rows, and
 * SetGongdanChargeCancel deletes those '005' rows again. The two delete methods remove a whole
 * month of rows for one ChargeGubun code and DemandNum. In the redemption scripts the person row
 * is reset only after its children, because the detail and disease updates find their rows through
 * its '001' value.
 */
using iProCloud.Model;
using iProCloud.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace iProCloud.DBService
{
    internal partial class dbGALRERIAMain : ISqlDataAccess
    {
        private int SetRedemptionCharge(List<MySqlParameter> param)
        {
            // Empty by default, which selects the general-care fragment when param has no
            // @iSepFlag entry.
            string sSepFlag = "";
            // The flag value is read in C# only to choose which ItemsCode condition is appended to
            // the ChargeDetail update below.
            var sepFlag = param.Where(p => p.ParameterName == "@iSepFlag");
            if (sepFlag.Count() > 0) sSepFlag = sepFlag.First().Value.ToString();

            // This statement is left open, without a closing semicolon, so that one of the
            // branches below can add its ItemsCode condition to the same WHERE clause and then end
            // it.
            var sBoby = @"UPDATE ChargePerson a
                                  JOIN ChargeDetail b ON a.GalreriaDayId = b.GalreriaDayID AND b.ChargeGubun = '001'
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.SepFlag = @iSepFlag
                                   AND a.ChargeGubun = '001'";
            // Only the general-care branch resets GalreriaTreatDay.ChargeGubun. Resetting a denture,
            // repair or implant claim leaves the visit's treat-day mark as it is.
            if(sSepFlag == "")
            {
                // General care takes every detail row whose code belongs to none of the other
                // three splits. For example, an ItemsCode beginning 'U15' gives LEFT(...,3) =
                // 'U15', is skipped here and is picked up only by the D2 branch. The appended
                // GalreriaTreatDay update clears the mark on all valid rows of that Id and
                // TreatDate.
                sBoby += @"
                                    -- 일반
                                    AND LEFT(b.ItemsCode,2) NOT IN ('UA', 'UB') AND LEFT(b.ItemsCode,3) NOT IN ('U15', 'L75');
   
                                    UPDATE GalreriaTreatDay
		                                    SET ChargeGubun = ''
		                                    WHERE Valid = 'Y' AND Id = @iID AND TreatDate = @iTreatDate;";
            }
            else if (sSepFlag == "D")
            {
                // Denture split: only detail rows whose ItemsCode starts with 'UA', a prefix the
                // general branch excludes.
                sBoby += @"
                                   -- 틀니
                                   AND b.ItemsCode LIKE 'UA%'; ";

            }
            else if (sSepFlag == "D2")
            {
                // Denture-repair split: only codes starting with 'U15'.
                sBoby += @"
                                   -- 틀니수리
                                   AND b.ItemsCode LIKE 'U15%';";

            }
            else if (sSepFlag == "I")
            {
                // Implant split: codes starting with 'UB' or 'L75', both of which the general
                // branch leaves out.
                sBoby += @"
                                   -- 임플란트
                                   AND (b.ItemsCode LIKE 'UB%' OR b.ItemsCode LIKE 'L75%') ;";
            }

            // The remaining children are matched to the person row by GalreriaDayID and also by
            // SepFlag. Like the ChargeDetail update, the ChargeDisease update needs the person row
            // still at '001', so the closing ChargePerson update must stay after both. Moved
            // earlier, it would leave those two updates matching nothing. The prescription and
            // particular updates test only the child's own '001' value.
            sBoby += @"
                                UPDATE ChargePerson a
                                  JOIN ChargeDisease b ON a.GalreriaDayID = b.GalreriaDayID AND b.ChargeGubun = '001' AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'	
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.SepFlag = @iSepFlag
                                   AND a.ChargeGubun = '001';    
   
                                UPDATE ChargePerson a
                                  JOIN ChargePrescription b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.SepFlag = @iSepFlag
                                   AND b.ChargeGubun = '001';   

                                UPDATE ChargePerson a
                                  JOIN ChargeParticularDay b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND a.SepFlag = @iSepFlag
                                   AND b.ChargeGubun = '001';   
   
                                UPDATE ChargePerson a
                                  JOIN ChargeParticularDetail b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND a.SepFlag = @iSepFlag
                                   AND b.ChargeGubun = '001';   
   
                                UPDATE ChargePerson a
                                  JOIN ChargeParticularPres b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND a.SepFlag = @iSepFlag
                                   AND b.ChargeGubun = '001';      

                                UPDATE ChargePerson
                                   SET ChargeGubun = '000'
                                 WHERE Id = @iID 
                                   AND TreatDate = @iTreatDate 
                                   AND SepFlag = @iSepFlag
                                   AND ChargeGubun = '001' ;";

            // The whole script goes to the database in one call, and the method returns whatever
            // Sql.ExecuteNonQuery reports for it.
            return Sql.ExecuteNonQuery(sBoby, param);
        }

        private int SetRedemptionCarCharge(List<MySqlParameter> param)
        {
            // Unlike ChargeDetail in the general reset, CarChargeDetail is not filtered by item
            // code. All detail rows joined on GalreriaDayID move back to '000'.
            var sBoby = @"UPDATE CarChargePerson a
                                  JOIN CarChargeDetail b ON a.GalreriaDayId = b.GalreriaDayID AND b.ChargeGubun = '001'
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.ChargeGubun = '001';

                               UPDATE CarChargePerson a
                                  JOIN CarChargeDisease b ON a.GalreriaDayID = b.GalreriaDayID AND b.ChargeGubun = '001' AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'	
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.ChargeGubun = '001';    
   
                                UPDATE CarChargePerson a
                                  JOIN CarChargePrescription b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND b.ChargeGubun = '001';   

                                UPDATE CarChargePerson a
                                  JOIN CarChargeParticularDay b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND b.ChargeGubun = '001';   
   
                                UPDATE CarChargePerson a
                                  JOIN CarChargeParticularDetail b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND b.ChargeGubun = '001';   
   
                                UPDATE CarChargePerson a
                                  JOIN CarChargeParticularPres b ON a.GalreriaDayID = b.GalreriaDayID AND a.SepFlag = b.SepFlag 
                                   SET b.ChargeGubun = '000'
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate    
                                   AND b.ChargeGubun = '001';      

                                UPDATE CarChargePerson
                                   SET ChargeGubun = '000'
                                 WHERE Id = @iID 
                                   AND TreatDate = @iTreatDate 
                                   AND ChargeGubun = '001' ;

                                UPDATE GalreriaTreatDay
	                               SET ChargeGubun = ''
	                             WHERE Valid = 'Y' 
	                               AND Id = @iID 
	                               AND TreatDate = @iTreatDate   
	                               AND UnionType = '9';	   	";

            return Sql.ExecuteNonQuery(sBoby, param);
        }

        private int SetGongdanCharge(List<MySqlParameter> param)
        {
            string sSepFlag = "";
            var sepFlag = param.Where(p => p.ParameterName == "@iSepFlag");
            // Same lookup as in SetRedemptionCharge: the flag only decides which ChargeDetail
            // fragment is appended.
            if (sepFlag.Count() > 0) sSepFlag = sepFlag.First().Value.ToString();

            // DISTINCT keeps a detail row from being copied more than once when several
            // ChargePerson rows match the same GalreriaDayId, DemandNum and MgmtNo.
            var sBoby = @"INSERT INTO ChargeDetail (Yyyy,Mm,Wk,GalreriaDayId,GalreriaTreatId,ItemsCode,ItemsCode2,Price,Suga,Days,Count,OneTimeMediDose,ListIndex,ToothNumber,ChargeGubun,ItemsName,MgmtNo,Clause,DemandNum)
                                SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.GalreriaDayId,b.GalreriaTreatId,b.ItemsCode,b.ItemsCode2,b.Price,b.Suga,b.Days,b.Count,b.OneTimeMediDose,b.ListIndex,b.ToothNumber,'005' ChargeGubun,b.ItemsName,b.MgmtNo,b.Clause, b.DemandNum
                                  FROM ChargePerson a
                                  JOIN ChargeDetail b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
                                 WHERE a.Id = @iID 
                                   AND a.TreatDate = @iTreatDate 
                                   AND a.ChargeGubun IN ('001','003')
                                   AND a.MgmtNo = @iMgmtNo
                                   AND a.ReportDate = @iReportDate    
                                   AND a.DemandNum = @iDemandNum ";

            // The ChargeDetail copy is the only one whose SepFlag test is added here. Each branch
            // writes the person's SepFlag as a literal next to its ItemsCode prefix filter, so
            // only the details of the split being claimed are copied.
            if (sSepFlag == "")
            {
                // General: person SepFlag empty and no ItemsCode starting with 'UA', 'UB', 'U15'
                // or 'L75'.
                sBoby += @"
                                    -- 일반
                                    AND a.SepFlag = ''
                                    AND LEFT(b.ItemsCode,2) NOT IN ('UA', 'UB') AND LEFT(b.ItemsCode,3) NOT IN ('U15', 'L75');";
            }
            else if (sSepFlag == "D")
            {
                // Denture: person SepFlag 'D' and ItemsCode starting with 'UA'.
                sBoby += @"
                                   -- 틀니
                                   AND a.SepFlag = 'D'
                                   AND b.ItemsCode LIKE 'UA%'; ";

            }
            else if (sSepFlag == "D2")
            {
                // Denture repair: person SepFlag 'D2' and ItemsCode starting with 'U15'.
                sBoby += @"
                                   -- 틀니수리
                                   AND a.SepFlag = 'D2'    
                                   AND b.ItemsCode LIKE 'U15%';";

            }
            else if (sSepFlag == "I")
            {
                // Implant: person SepFlag 'I' and ItemsCode starting with 'UB' or 'L75'.
                sBoby += @"
                                   -- 임플란트
                                   AND a.SepFlag = 'I'
                                   AND (b.ItemsCode LIKE 'UB%' OR b.ItemsCode LIKE 'L75%') ;";
            }

            // The ChargePerson copy runs after the ChargeDetail and ChargeDisease copies and
            // before the other children. Every later join still requires a.ChargeGubun IN
            // ('001','003'), so the new '005' person rows never match and cannot produce extra
            // copies. ChargeParticularDetail takes SepFlag from the person row (a.SepFlag), while
            // the other children keep their own b.SepFlag.
            sBoby += @"
                                INSERT INTO ChargeDisease (Yyyy,Mm,Wk,GalreriaDayId,DCode,DiseaseKind,TreatDept,ToothNumber,ChargeGubun,MgmtNo,DemandNum)
	                            SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.GalreriaDayId,b.DCode,b.DiseaseKind,b.TreatDept,b.ToothNumber,'005' ChargeGubun,b.MgmtNo,b.DemandNum
	                              FROM ChargePerson a
	                              JOIN ChargeDisease b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
	                             WHERE a.Id = @iID 
	                               AND a.TreatDate = @iTreatDate 
	                               AND a.SepFlag = @iSepFlag 
	                               AND a.ChargeGubun IN ('001','003')
	                               AND a.ReportDate = @iReportDate 
	                               AND a.MgmtNo = @iMgmtNo
                                   AND a.DemandNum = @iDemandNum;
	
                            INSERT INTO ChargePerson (Yyyy,Mm,Wk,GalreriaDayId,MgmtNo,ID,TreatDate,TotalPrice,SelfPrice,NonInsPrice,HandiPrice,DiffPrice,AllSelfPrice,SepFlag,ChargeGubun,UnionType,ReportDate,ABTotalPrice,ABSelfPrice,ABUnionPrice,DemandNum)
                            SELECT DISTINCT Yyyy,Mm,Wk,GalreriaDayId,MgmtNo,ID,TreatDate,TotalPrice,SelfPrice,NonInsPrice,HandiPrice,DiffPrice,AllSelfPrice,SepFlag,'005' ChargeGubun,UnionType,ReportDate,ABTotalPrice,ABSelfPrice,ABUnionPrice,DemandNum
                              FROM ChargePerson
                             WHERE Id = @iID 
                               AND TreatDate = @iTreatDate 
                               AND MgmtNo = @iMgmtNo
                               AND SepFlag = @iSepFlag
                               AND ChargeGubun IN ('001','003')
                               AND ReportDate = @iReportDate
                               AND DemandNum = @iDemandNum;
   
                            INSERT INTO ChargePrescription (Yyyy,Mm,Wk,MgmtNo,PresId,Seq,GalreriaDayId,ListIndex,Code,Name,CodeDiv,OneTimeMediDose,Cnt,Days,TotalDays,MediPayDiv,HoardDiv,Clause,Item,ChargeGubun,SepFlag,DemandNum)
                            SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.MgmtNo,b.PresId,b.Seq,b.GalreriaDayId,b.ListIndex,b.Code,b.Name,b.CodeDiv,b.OneTimeMediDose,b.Cnt,b.Days,b.TotalDays,b.MediPayDiv,b.HoardDiv,b.Clause,b.Item,'005' ChargeGubun,b.SepFlag,b.DemandNum
                              FROM ChargePerson a
                              JOIN ChargePrescription b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
                             WHERE a.Id = @iID 
                               AND a.TreatDate = @iTreatDate 
                               AND a.MgmtNo = @iMgmtNo
                               AND a.SepFlag = @iSepFlag
                               AND a.ChargeGubun IN ('001','003')
                               AND a.ReportDate = @iReportDate	  
                               AND a.DemandNum = @iDemandNum;
   

                            INSERT INTO ChargeParticularDay (Yyyy,Mm,Wk,GalreriaDayId,MgmtNo,Gubun,ListIndex,ID,SepFlag,PresID,MS001,MS002,MT001,MT002,MT014,DentTop,DentBottom,DentImpl1,DentImpl2,
								                             MT015,MT016,MT018,MT019,MT020,MT024,MT037,MT038,MT051,MT066,MX999,MTEtc,ChargeGubun,DemandNum,PNum)
                            SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.GalreriaDayID, b.MgmtNo,b.Gubun,b.ListIndex,b.ID,b.SepFlag,PresID,MS001,MS002,MT001,MT002,MT014,DentTop,DentBottom,DentImpl1,DentImpl2,
								                             MT015,MT016,MT018,MT019,MT020,MT024,MT037,MT038,MT051,MT066,MX999,MTEtc,'005' ChargeGubun,b.DemandNum,PNum
                              FROM ChargePerson a
                              JOIN ChargeParticularDay b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
                             WHERE a.Id = @iID 
                               AND a.TreatDate = @iTreatDate 
                               AND a.MgmtNo = @iMgmtNo
                               AND a.SepFlag = @iSepFlag
                               AND a.ChargeGubun IN ('001','003')
                               AND a.ReportDate = @iReportDate 
                               AND a.DemandNum = @iDemandNum;
   
                            INSERT INTO ChargeParticularDetail (Yyyy,Mm,Wk,GalreriaDayId,MgmtNo,GalreriaTreatID,Gubun,ListIndex,SepFlag,ItemsCode,
									                            JS002,JS005,JS006,JS007,JS008,JS009,JS010,JT018,JXResin,JX999,JXEtc,DemandNum,ChargeGubun
                            )
                            SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.GalreriaDayId,b.MgmtNo,GalreriaTreatID,b.Gubun,ListIndex,a.SepFlag,ItemsCode,
				                            JS002,JS005,JS006,JS007,JS008,JS009,JS010,JT018,JXResin,JX999,JXEtc,b.DemandNum,'005' ChargeGubun
                              FROM ChargePerson a
                              JOIN ChargeParticularDetail b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
                             WHERE a.Id = @iID 
                               AND a.TreatDate = @iTreatDate 
                               AND a.MgmtNo = @iMgmtNo
                               AND a.SepFlag = @iSepFlag
                               AND a.ChargeGubun IN ('001','003')
                               AND a.ReportDate = @iReportDate	 
                               AND a.DemandNum = @iDemandNum;
   
                            INSERT INTO ChargeParticularPre (Yyyy,Mm,Wk,MgmtNo,Gubun,ListIndex,ID,TreatDate,PCode,PNote,GalreriaDayId,PresId,Seq,ItemsCode,ChargeGubun,SepFlag,DemandNum)
                            SELECT DISTINCT b.Yyyy,b.Mm,b.Wk,b.MgmtNo,b.Gubun,b.ListIndex,b.ID,b.TreatDate,b.PCode,b.PNote,b.GalreriaDayId,b.PresId, b.Seq, b.ItemsCode,'005' ChargeGubun,b.SepFlag,b.DemandNum
                              FROM ChargePerson a
                              JOIN ChargeParticularPre b ON a.GalreriaDayId = b.GalreriaDayID AND a.DemandNum = b.DemandNum AND a.MgmtNo = b.MgmtNo AND b.ChargeGubun IN ('001','003')
                             WHERE a.Id = @iID 
                               AND a.TreatDate = @iTreatDate 
                               AND a.MgmtNo = @iMgmtNo
                               AND a.SepFlag = @iSepFlag
                               AND a.ChargeGubun IN ('001','003')
                               AND a.ReportDate = @iReportDate
                               AND a.DemandNum = @iDemandNum;
                               ";

            // Runs the whole insert script as one call and returns its int result.
            return Sql.ExecuteNonQuery(sBoby, param);
        }

        private int SetGongdanChargeCancel(List<MySqlParameter> param)
        {
            // ChargeDetail and ChargeDisease are deleted without a SepFlag filter. For that
            // GalreriaDayId, MgmtNo and DemandNum, their '005' rows go whatever split they belong to.
            var sBoby = @"DELETE FROM Chargeperson WHERE Id = @iID AND TreatDate = @iTreatDate AND MgmtNo = @iMgmtNo AND ReportDate = @iReportDate AND SepFlag = @iSepFlag AND ChargeGubun = '005' AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeDetail WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum  AND ChargeGubun = '005';
                                DELETE FROM ChargeDisease WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum AND ChargeGubun = '005';
                                DELETE FROM ChargePrescription WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum AND SepFlag = @iSepFlag AND ChargeGubun = '005';
                                DELETE FROM ChargeParticularDay WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum AND SepFlag = @iSepFlag AND ChargeGubun = '005';
                                DELETE FROM ChargeParticularDetail WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum AND SepFlag = @iSepFlag AND ChargeGubun = '005';
                                DELETE FROM ChargeParticularPre WHERE GalreriaDayID = @iGalreriaDayId AND MgmtNo = @iMgmtNo AND DemandNum = @iDemandNum AND SepFlag = @iSepFlag AND ChargeGubun = '005';
                                ";

            // Returns the Sql.ExecuteNonQuery result for the delete script.
            return Sql.ExecuteNonQuery(sBoby, param);
        }

        private int SetDeleteCharge(List<MySqlParameter> param)
        {
            // No statement here joins another table, so the order of the deletes does not change
            // which rows are removed.
            var sBoby = @"DELETE FROM ChargeMaster       WHERE CONCAT(Yyyy,Mm) = @iDate AND ReportDate= @iReportDate AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargePerson       WHERE CONCAT(Yyyy,Mm) = @iDate AND ReportDate= @iReportDate AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeDisease      WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeDetail       WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargePrescription WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeParticularDay   WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeParticularDetail   WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM ChargeParticularPre   WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                ";

            // Returns the Sql.ExecuteNonQuery result for the delete script.
            return Sql.ExecuteNonQuery(sBoby, param);
        }

        /// <summary>
        /// Car-claim counterpart of SetDeleteCharge over CarChargeMaster, CarChargePerson and four
        /// child tables, one of which is a single CarChargeParticular table.
        /// </summary>
        private int SetDeleteCarCharge(List<MySqlParameter> param)
        {
            // The same rules hold as in SetDeleteCharge: only the master and person deletes check
            // @iReportDate, and @iDate must match Yyyy and Mm joined as stored.
            var sBoby = @"DELETE FROM CarChargeMaster       WHERE CONCAT(Yyyy,Mm) = @iDate AND ReportDate= @iReportDate AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM CarChargePerson       WHERE CONCAT(Yyyy,Mm) = @iDate AND ReportDate= @iReportDate AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM CarChargeDisease      WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM CarChargeDetail       WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM CarChargePrescription WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                DELETE FROM CarChargeParticular   WHERE CONCAT(Yyyy,Mm) = @iDate  AND ChargeGubun = @iChargeGubunCode AND DemandNum = @iDemandNum;
                                ";

            // Returns the Sql.ExecuteNonQuery result for the car delete script.
            return Sql.ExecuteNonQuery(sBoby, param);
        }

    }
}
