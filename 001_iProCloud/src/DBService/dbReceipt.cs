/*
 * Maps a (pageid, tag) pair from a screen to the receipt query or save method that serves it.
 * There is one entry point per return shape: DataTable, DataSet, inserted id, affected count or
 * scalar. Each entry point tests pageid and then tag by exact, case-sensitive string equality and
 * returns the first match. Pairs that match nothing end in NotImplementedException. getComboTable
 * sends one multi-statement SQL batch whose result sets fill the receipt screen's lookup lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using iProCloud.Util;

namespace iProCloud.DBService
{
    public partial class dbReceipt : ISqlDataAccess
    {
        /// <summary>
        /// A pageid that matches but has no matching tag does not stop here; control falls through
        /// the remaining checks to the throw. Example: ("ReadAdjust", "Q2") reaches
        /// getAdjustLPrintList, while ("ReadAdjust", "Q9") throws.
        /// </summary>
        public DataTable ExecuteData(string pageid, string tag, List<MySqlParameter> param)
        {
            // Tags are only meaningful within their page: "C" here goes to getReceiptClose, but
            // under "NICEUse" the same tag goes to NICECancelSave.
            if (pageid == "CreateDetailReceipt")
            {
                if (tag == "R") return getReceiptList(param);
                if (tag == "P") return getReceiptPlanList(param);
                if (tag == "I") return getTreatList(param);
                if (tag == "B") return getBiboSubstract(param);
                if (tag == "C") return getReceiptClose(param);
                if (tag == "HealthApp") return getHealthAppList(param);
            }

            if (pageid == "KocesUse")
            {
                if (tag == "NewCancelRequest") return getAuthNewCancelRequest(param);
            }

            if (pageid == "NICEUse")
            {
                if (tag == "C") return NICECancelSave(param);
                if (tag == "NiceCancelRequest") return getAuthNiceCancelRequest(param);
            }

            if (pageid == "CreateNewReceiptPlan")
            {
                if (tag == "Load") return getDBLoadReceiptPlan(param);
            }

            if (pageid == "ReadReceiptPlanHistory")
            {
                if (tag == "Q") return getPlanHistory(param);
            }

            if (pageid == "ReadIssueReceiptNew")
            {
                if (tag == "PatientGubun") return getPatientGubun(param);
                if (tag == "SelProc7") return getIssueReceiptList(param);
            }

            if (pageid == "CreateCreditConnection")
            {
                if (tag == "Q") return getReceiptVistList(param);
            }

            if (pageid == "CreateReceiptVisitNew")
            {
                if (tag == "Q") return getReceiptVistPatientList(param);
            }

            if (pageid == "ReadAdjust")
            {
                if (tag == "Q") return getAdjustList(param);
                if (tag == "Q2") return getAdjustLPrintList(param);
                if (tag == "Q3") return getAdjustPrintDetail(param);
            }

            if (pageid == "ReadReceiptBook")
            {
                if (tag == "Q") return getReceiptBookList(param);
                if (tag == "Q1") return getReceiptBookListGubun(param);
            }

            if (pageid == "CreateHealthApproval")
            {
                if (tag == "Q") return getApprovalList(param);
            }

            if (pageid == "ReadMisuTotal")
            {
                if (tag == "Q") return getMisuList(param);
            }

            if (pageid == "ReadReceiptReturn")
            {
                if (tag == "Q") return getReceiptReturnList(param);
            }

            if (pageid == "CreateReceiptCardModify")
            {
                if (tag == "QR") return getReceiptCard(param);
            }
            if (pageid == "ReadReceiptPlan")
            {
                if (tag == "Q") return getPlanList(param);
            }
            // Also reached when pageid or tag is null, because == against a string literal is then
            // simply false.
            throw new NotImplementedException();
        }

        /// <summary>
        /// param defaults to null so that combo-loading tags, whose methods take no parameters, can
        /// be called without building a list.
        /// </summary>
        public DataSet ExecuteDataSet(string pageid, string tag, List<MySqlParameter> param = null)
        {
            if (pageid == "CreateDetailReceipt")
            {
                if (tag == "C") return getComboTable();
                if (tag == "P") return getPatientInfo(param);
                if (tag == "CardSave") return CardReceiptSave(param);
            }

            if (pageid == "KocesUse")
            {
                if (tag == "K") return getKocesInfo();
                if (tag == "S") return getKocesSignPadInfo(param);
                if (tag == "C") CancelSave(param);
                if (tag == "ICRequest") return getAuthCancelICRequest(param);
                if (tag == "CashBillICRequest") return getAuthCancelCashBillICRequest(param);
            }

            if (pageid == "NICEUse")
            {
                if (tag == "N") return getNICESignPadInfo(param);
            }

            if (pageid == "CreateNewReceiptPlan")
            {
                if (tag == "Combo") return getPlanComboTable();
                if (tag == "Detail") return getPlanReceiptDetail(param);
            }

            if (pageid == "ReadKocesFTPData")
            {
                if (tag == "Q") return getKocesFTPData(param);
            }

            if (pageid == "ReadIssueReceiptNew")
            {
                if (tag == "Combo") return getIssueReceiptComboTable();
                if (tag == "SelProc6") return getIssueReceipt(param);
                if (tag == "SelProc9") return getPerDayIssueReceipt(param);
            }

            if (pageid == "CreateGalreriaApproval")
            {
                if (tag == "Treat") return getApprovalTreat(param);
            }
            // Thrown for any pair not routed above, including pairs that exist only in the
            // DataTable router.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Routes only two pairs, each to a method that returns an int from an insert. All other
        /// pairs throw.
        /// </summary>
        public int ExecuteInsertReturnID(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateNewReceiptPlan")
            {
                if (tag == "Save") return DBSaveReceiptPlan(param);
            }

            if (pageid == "CreateCreditConnection")
            {
                if (tag == "InsertCredit") return getCreditReceiptKey(param);
            }
            throw new NotImplementedException();
        }

        public int ExecuteNonQuery(string pageid, string tag, DataTable dtsave, List<MySqlParameter> param)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The same tag maps differently by page: "D" reaches DeleteReceipt under
        /// CreateDetailReceipt, deleteReceiptCard under CreateReceiptCardModify, and
        /// deleteReceiptPlan under ReadReceiptPlanHistory.
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateDetailReceipt")
            {
                if (tag == "S") return SaveReceipt(param);
                if (tag == "K") return SaveKioskReceipt(param);
                if (tag == "D") return DeleteReceipt(param);
                if (tag == "SD") return DeleteSubstract(param);
                if (tag == "CardCancel") return DeleteCardReceipt(param);
            }

            if (pageid == "CreateGalreriaApproval")
            {
                if (tag == "H") return InsertHealthApp(param);
            }

            if (pageid == "CreateHealthApproval")
            {
                if (tag == "C") return CancelHealthApp(param);
            }

            if (pageid == "CreateReceiptCardModify")
            {
                if (tag == "CG") return modifyReceiptCard(param);
                if (tag == "D") return deleteReceiptCard(param);
            }

            if (pageid == "ReadReceiptPlanHistory")
            {
                if (tag == "D") return deleteReceiptPlan(param);
            }

            if (pageid == "CreateNewReceiptPlan")
            {
                if (tag == "Delete") return DBDeletePlan(param);
            }

            if (pageid == "CreateCreditCardSetting")
            {
                if (tag == "I") return SaveKocesICSetting(param);
                if (tag == "S") return SaveKocesSetting(param);
                if (tag == "N") return SaveNICESetting(param);
            }

            if (pageid == "CreateCreditConnection")
            {
                if (tag == "InsertReceipt") return UpdateReceiptCredit(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Overload for callers that pass an untyped ArrayList. modifyReceiptCard is reached here
        /// under tag "QR", and through the List overload under tag "CG".
        /// </summary>
        public int ExecuteNonQuery(string pageid, string tag, ArrayList param)
        {
            if (pageid == "ReadAdjust")
            {
                if (tag == "I") return saveAdjust(param);
            }

            if (pageid == "CreateReceiptCardModify")
            {
                if (tag == "QR") return modifyReceiptCard(param);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only ("CreateNewReceiptPlan", "Delete") returns a value here. The same pair under
        /// ExecuteNonQuery runs DBDeletePlan, so the two calls are separate steps.
        /// </summary>
        public int ExecuteScalar(string pageid, string tag, List<MySqlParameter> param)
        {
            if (pageid == "CreateNewReceiptPlan")
            {
                if (tag == "Delete") return CheckDeletePlan(param);
            }
            throw new NotImplementedException();
        }

        #region 환경설정 셋팅

        /// <summary>
        /// Returns ten result sets, in statement order: doctors, receipt staff, receipt kinds
        /// (B01), treatment kinds (R02), receipt groups (R01), cards with fees, discounts (B10),
        /// all valid doctors, ReceiptSetting, and the D05 flag. Callers that read tables by
        /// position depend on this order.
        /// </summary>
        private DataSet getComboTable()
        {
            // Doctor rows are limited by dates. When Workflag is '1' and EnterDate has no valid
            // DAYNAME, the entry date is treated as 20000101. When Workflag is '1' or RetireDate
            // is invalid, the retire date becomes 99991231, so working doctors never drop out by
            // retire date. Example: Workflag '0' with RetireDate yesterday is excluded.
            string sql = "";
            // Most lists begin with a UNION ALL blank row so the combo offers an empty choice. In
            // MySQL a trailing ORDER BY sorts the whole union, so each blank row carries a sort
            // key that keeps it first: '' or ' ' for CodeName ordering, -1 for DisSeq or Seq. The
            // B01 blank has DisSeq 0 and ties with real rows at 0, then wins on Code ''. The
            // discount blank carries Rate as the string '0'.
            sql = "SELECT ' ' Code , '' CodeName, '' ReceiptGroup UNION ALL " +
                        "SELECT DoctorID Code, Name CodeName , IFNULL(ReceiptGroup, '') ReceiptGroup " +
                            "FROM Doctor " +
                            "WHERE Valid = 'Y' AND Gubun = '0' " +
                            "AND CASE WHEN Workflag = '1' AND DAYNAME(EnterDate) IS NULL THEN '20000101' ELSE EnterDate END <= NOW() " +
                            "AND CASE WHEN Workflag = '1' OR DAYNAME(RetireDate) IS NULL THEN '99991231' ELSE RetireDate END >= NOW() " +
                        "ORDER BY CodeName;  -- 의사\r\n" +
                        "SELECT '' Code, '' CodeName, -1 DisSeq UNION ALL " +
                        "SELECT DoctorID Code, Name CodeName " +
                                ", IFNULL((SELECT DisSeq FROM ManagerSort x WHERE x.Doctorid = a.Doctorid AND x.Gubun = 'R'), 0) DisSeq " +
                            "FROM Doctor a " +
                            "WHERE Workflag = '1' AND Valid = 'Y' " +
                                "AND IFNULL(ReceiptYN,'N') LIKE CONCAT( (SELECT CASE WHEN UseYn ='N' THEN '' ELSE UseYn END FROM managersetting WHERE Manager = 'ReceiptYN' ), '%') " +
                        "ORDER BY  DisSeq;  -- 수납자\r\n" +
                        "SELECT '' CodeName , '' Code, 0 DisSeq, '' Desc3 UNION ALL " +
                        "SELECT CodeName , Code, DisSeq , Desc3 FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B01' AND UnUseYn <> 'Y' ORDER BY DisSeq, Code; " +   // 수납구분
                        "SELECT '' CodeName, '' Code UNION ALL " +
                        "SELECT CodeName , Code FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'R02' AND UnUseYn <> 'Y' ORDER BY Code; " +   // 진료구분
                        "SELECT '' CodeName, '' Code UNION ALL " +
                        "SELECT CodeName , Code FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'R01' AND UnUseYn <> 'Y' ORDER BY Code; " +   // 수납그룹
                        "SELECT '' CardName , '' CardCode, 0 Fee, -1 Seq UNION ALL " +
                        "SELECT '제로페이' CardName , '00' CardCode, 0 Fee, 0 Seq UNION ALL " +    // [카드사] 컬럼에 '제로페이'고정. 사용 여부나 이름 변경 불가
                        "SELECT a.CardName, a.CardCode, IFNULL(b.Fee, 0) Fee, a.Seq\r\n" +
                          "FROM CreditCard a\r\n" +
                          "LEFT JOIN CreditCardFee b ON  a.CardCode = b.CardCode\r\n" +
                           " AND b.Valid = 'Y'\r\n" +
                           " AND b.ApplyDate = (SELECT MAX(ApplyDate) FROM CreditCardFee x WHERE x.CardCode = a.CardCode AND x.Valid = 'Y') \r\n" +
                         "WHERE a.Valid = 'Y'\r\n" +
                        "ORDER BY Seq, CardCode, CardName;\r\n" +
                        "SELECT '' CodeName , '' Code, '0' Rate UNION ALL " +
                        "SELECT CodeName , Code, Desc1  FROM EtcCode WHERE SystemID = 'RX' AND CodeKind = 'B10' AND UnUseYn <> 'Y' ORDER BY Code; " +   // 할인구분
                        "SELECT DoctorID Code, Name CodeName FROM Doctor WHERE Valid = 'Y'; \r\n" +
                        "SELECT CardRound, DefaultReceipt, IFNULL(CardRoundDownFlag,'') CardRoundDownFlag FROM ReceiptSetting;\r\n" +
                        "SELECT  IFNULL(Desc1, 'Y') FROM EtcCode WHERE SYSTEMID = 'RX' AND CodeKind = 'D05'  AND Code = '001' ;  ";
            // The receipt-staff filter uses LIKE CONCAT(UseYn, '%'). When managersetting UseYn is
            // 'N', the pattern is just '%' and every valid working doctor matches. When UseYn is
            // 'Y', only doctors whose IFNULL(ReceiptYN, 'N') starts with 'Y' remain. If no
            // ReceiptYN setting row exists, CONCAT yields NULL and the list keeps only its blank
            // row. Each card joins just its latest valid CreditCardFee by MAX(ApplyDate); a card
            // with no such row gets Fee 0. The fixed '00' card row with Seq 0 sorts ahead of cards
            // with positive Seq. The D05 query turns a null Desc1 into 'Y', but returns an empty
            // table when code '001' is absent.
            return Sql.ExecuteDataSet(sql, null);
        }
        #endregion
    }
}
