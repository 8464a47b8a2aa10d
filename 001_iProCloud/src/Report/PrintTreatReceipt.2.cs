/*
 * Fills the English-language fields of a DevExpress treatment-receipt report from query results
 * and from a few MySQL lookups. mfnEGeneral copies a fixed sequence of per-category amount rows,
 * plus one row of totals and receipt details, into the report's labels, formatting every number
 * the same way. GetEDept, GetEDentist and GetEHospitalName each run one parameterised or fixed
 * SELECT through Sql.ExecuteData. GetEDept returns its result, while the other two write straight
 * into header labels. mfnGetImage turns a byte array into a drawable Image, and Dispose releases
 * the designer component container before the base report.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using iProCloud.Util;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Drawing.Printing;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace iProCloud.Report
{
    public partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Writes mdt strictly by row position: rows 0 to 27 each supply Price, UnionPrice, TotSelf
        /// and NonPrice to one group of labels, and row 28 supplies only Price. ds must have at
        /// least one row, and mdt must have at least 29 rows, or the indexer throws. A numeric cell
        /// holding DBNull or an empty string makes double.Parse throw FormatException, so the whole
        /// method aborts part-way, leaving earlier labels filled and later ones untouched.
        /// </summary>
        private void mfnEGeneral(DataTable ds, DataTable mdt)
        {
            // The custom format "###,###,###" groups thousands and drops any fraction with
            // rounding: 1234567 becomes "1,234,567" and 1234.5 becomes "1,235". Because every
            // placeholder is '#', a zero amount prints as an empty string rather than "0", so
            // unused categories show blank cells.
            xr0100FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["Price"].ToString()));
            xr0100FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["UnionPrice"].ToString()));
            xr0100FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["TotSelf"].ToString()));
            xr0100JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["NonPrice"].ToString()));

            // Each block hard-codes its row index, so the row order produced by the query must
            // match this sequence exactly. Inserting or removing a row upstream shifts every later
            // block onto the wrong labels without any error.
            xr0200FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["Price"].ToString()));
            xr0200FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["UnionPrice"].ToString()));
            xr0200FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["TotSelf"].ToString()));
            xr0200JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["NonPrice"].ToString()));

            xr0201FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["Price"].ToString()));
            xr0201FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["UnionPrice"].ToString()));
            xr0201FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["TotSelf"].ToString()));
            xr0201JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["NonPrice"].ToString()));

            xr0301FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["Price"].ToString()));
            xr0301FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["UnionPrice"].ToString()));
            xr0301FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["TotSelf"].ToString()));
            xr0301JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["NonPrice"].ToString()));

            xr0302FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["Price"].ToString()));
            xr0302FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["UnionPrice"].ToString()));
            xr0302FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["TotSelf"].ToString()));
            xr0302JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["NonPrice"].ToString()));

            xr0401FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["Price"].ToString()));
            xr0401FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["UnionPrice"].ToString()));
            xr0401FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["TotSelf"].ToString()));
            xr0401JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["NonPrice"].ToString()));

            xr0402FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["Price"].ToString()));
            xr0402FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["UnionPrice"].ToString()));
            xr0402FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["TotSelf"].ToString()));
            xr0402JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["NonPrice"].ToString()));

            xr0500FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["Price"].ToString()));
            xr0500FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["UnionPrice"].ToString()));
            xr0500FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["TotSelf"].ToString()));
            xr0500JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["NonPrice"].ToString()));

            xr0800FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["Price"].ToString()));
            xr0800FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["UnionPrice"].ToString()));
            xr0800FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["TotSelf"].ToString()));
            xr0800JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["NonPrice"].ToString()));

            xr0900FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["Price"].ToString()));
            xr0900FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["UnionPrice"].ToString()));
            xr0900FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["TotSelf"].ToString()));
            xr0900JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["NonPrice"].ToString()));

            // Parsing goes through double, so amounts are shown with no currency symbol. The group
            // separator comes from the current culture, as does the decimal format that
            // double.Parse accepts.
            xr1001FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["Price"].ToString()));
            xr1001FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["UnionPrice"].ToString()));
            xr1001FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["TotSelf"].ToString()));
            xr1001JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["NonPrice"].ToString()));

            xr1002FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["Price"].ToString()));
            xr1002FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["UnionPrice"].ToString()));
            xr1002FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["TotSelf"].ToString()));
            xr1002JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["NonPrice"].ToString()));

            xrTr00FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["Price"].ToString()));
            xrTr00FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["UnionPrice"].ToString()));
            xrTr00FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["TotSelf"].ToString()));
            xrTr00JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["NonPrice"].ToString()));

            xrTr00FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["Price"].ToString()));
            xrTr00FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["UnionPrice"].ToString()));
            xrTr00FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["TotSelf"].ToString()));
            xrTr00JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["NonPrice"].ToString()));

            xr1300FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["Price"].ToString()));
            xr1300FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["UnionPrice"].ToString()));
            xr1300FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["TotSelf"].ToString()));
            xr1300JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["NonPrice"].ToString()));

            xr1400FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["Price"].ToString()));
            xr1500FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["UnionPrice"].ToString()));
            xr1500FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["TotSelf"].ToString()));
            xr1500JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["NonPrice"].ToString()));

            // From here on, the label prefix names the category and the row index keeps climbing
            // by one per block. Changing the order of these blocks alone does not change which row
            // each label reads.
            xrS001FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["Price"].ToString()));
            xrS001FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["UnionPrice"].ToString()));
            xrS001FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["TotSelf"].ToString()));
            xrS001JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["NonPrice"].ToString()));

            xrP001FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["Price"].ToString()));
            xrP001FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["UnionPrice"].ToString()));
            xrP001FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["TotSelf"].ToString()));
            xrP001JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["NonPrice"].ToString()));

            xrO001FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["Price"].ToString()));
            xrO001FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["UnionPrice"].ToString()));
            xrO001FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["TotSelf"].ToString()));
            xrO001JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["NonPrice"].ToString()));

            xrI001FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["Price"].ToString()));
            xrI001FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["UnionPrice"].ToString()));
            xrI001FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["TotSelf"].ToString()));
            xrI001JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["NonPrice"].ToString()));

            xrPp01FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["Price"].ToString()));
            xrPp01FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["UnionPrice"].ToString()));
            xrPp01FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["TotSelf"].ToString()));
            xrPp01JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["NonPrice"].ToString()));
            
            xrEt01FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["Price"].ToString()));
            xrEt01FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["UnionPrice"].ToString()));
            xrEt01FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["TotSelf"].ToString()));
            xrEt01JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["NonPrice"].ToString()));

            xrEt02FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["Price"].ToString()));
            xrEt02FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["UnionPrice"].ToString()));
            xrEt02FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["TotSelf"].ToString()));
            xrEt02JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["NonPrice"].ToString()));

            xrEt02FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["Price"].ToString()));
            xrEt02FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["UnionPrice"].ToString()));
            xrEt02FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["TotSelf"].ToString()));
            xrEt02JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["NonPrice"].ToString()));

            xr65upFSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["Price"].ToString()));
            xr65upFUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["UnionPrice"].ToString()));
            xr65upFTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["TotSelf"].ToString()));
            xr65upJOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["NonPrice"].ToString()));
            
            xrSugaFSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["Price"].ToString()));
            xrSugaFUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["UnionPrice"].ToString()));
            xrSugaFTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["TotSelf"].ToString()));
            xrSugaJOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["NonPrice"].ToString()));

            xr2500FSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["Price"].ToString()));
            xr2500FUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["UnionPrice"].ToString()));
            xr2500FTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["TotSelf"].ToString()));
            xr2500JOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["NonPrice"].ToString()));

            // Row 27 fills the SUM labels. The value is read as it is from the table rather than
            // added up from the rows above, so it only matches them if the query already produces
            // a consistent total.
            xrSUMFSE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["Price"].ToString()));
            xrSUMFUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["UnionPrice"].ToString()));
            xrSUMFTE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["TotSelf"].ToString()));
            xrSUMJOE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["NonPrice"].ToString()));

            // Only the Price column of row 28 is read, and it has just one label. The other three
            // columns of that row, if present, are ignored.
            xrMAXUE.Text = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[28]["Price"].ToString()));


            // From here the single ds row supplies the receipt-level totals and text fields. Each
            // numeric column goes through the same parse-and-format step as the table above, with
            // the same blank-for-zero behaviour.
            xrTotalFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["TotalFee"].ToString()));
            xrSelfFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["SelfFee"].ToString()));
            // There is no separate column for this amount; it is derived as TotalFee minus
            // SelfFee. For example, 50000 − 15000 = 35000 prints "35,000", while equal values give
            // 0 and print blank. A SelfFee larger than TotalFee gives a negative number, which
            // prints with a leading minus sign.
            xrUnionFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["TotalFee"].ToString()) - double.Parse(ds.Rows[0]["SelfFee"].ToString()));
            xrAlreadyFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["AlreadyFee"].ToString()));
            xrRealFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["RealFee"].ToString()));
            xrCardFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CardFee"].ToString()));
            xrCashReceiptFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CashReceiptFee"].ToString()));
            xrCashFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CashFee"].ToString()));
            xrSumFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["SumFee"].ToString()));
            xrDefaultFeeE.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["DefaultFee"].ToString()));
            // Text columns are copied with ToString alone, so a DBNull cell becomes an empty
            // string instead of throwing, unlike the parsed amount columns above.
            xrChkCashReceiptE.Text = ds.Rows[0]["ChkCashReceipt"].ToString();
            xrCashReceiptNoE.Text = ds.Rows[0]["CashReceiptNo"].ToString();
            xrCashReceiptApproveE.Text = ds.Rows[0]["CashReceiptApprove"].ToString();
            xrClinicMemoE.Text = ds.Rows[0]["ClinicMemo"].ToString();
            xrEt01TxtE.Text = ds.Rows[0]["Et01"].ToString();
            xrEt02TxtE.Text = ds.Rows[0]["Et02"].ToString();
            // TreatDate is copied through ToString, so its text depends on the column's runtime
            // type and the current culture. A DateTime value carries its time part, and no date
            // format is applied here.
            xrTreatDateE.Text = ds.Rows[0]["TreatDate"].ToString();
            xrChkGongYaE.Text = ds.Rows[0]["ChkGongYa"].ToString();
            xrDrgNoE.Text = ds.Rows[0]["DrgNo"].ToString();
            xrRoomE.Text = ds.Rows[0]["Room"].ToString();


            // Maps the stored Korean patient-category label to one of four English phrases, with
            // several stored labels sharing one phrase. The match is exact and case-sensitive, so
            // extra spaces or a different spelling fall through to the default.
            switch (ds.Rows[0]["PatientGubun"].ToString())
            {
                // These two stored labels both print as the national-insurance wording.
                case "국민건강보험":
                case "지역가입자":
                    xrPatientGubunE.Text = "National insurance";
                    break;
                // All four medical-benefit sub-types collapse into one English phrase, so the
                // printed receipt does not tell them apart.
                case "의료급여 1종":
                case "의료급여 2종":
                case "의료급여 2종장애인":
                case "의료급여 2종임신부":
                    xrPatientGubunE.Text = "Medical benefits";
                    break;
                case "자동차보험":
                    xrPatientGubunE.Text = "Car insurance";
                    break;
                case "산재보험":
                    xrPatientGubunE.Text = "Occupational insurance";
                    break;                
                // Any unmatched or empty category clears the label rather than printing the Korean
                // text.
                default:
                    xrPatientGubunE.Text = "";
                    break;
            }



            // ReceiptNo is written last and, like the other text fields, is copied unformatted.
            xrReceiptNoE.Text = ds.Rows[0]["ReceiptNo"].ToString();

        }

        /// <summary>
        /// Decodes encoded image bytes, such as a stored logo or seal, into an Image. A null array
        /// makes the MemoryStream constructor throw ArgumentNullException, and bytes that are not a
        /// valid image make FromStream throw ArgumentException.
        /// </summary>
        private Image mfnGetImage(byte[] aImageByte)
        {
            Image getImg;
            // GDI+ may read from the stream for as long as the returned Image is in use. So this
            // stream is left open; disposing it here could break later drawing of the image.
            MemoryStream ms = new MemoryStream(aImageByte);
            getImg = System.Drawing.Image.FromStream(ms);
            return getImg;
        }

        /// <summary>
        /// Looks up the short name for a department code in the EtcCode table, limited to SystemID
        /// 'TX' and CodeKind 'A01'. It returns an empty string when no row matches, so callers
        /// always get a non-null string.
        /// </summary>
        private string GetEDept(string deptCode)
        {
            string rtnStr = "";
            string mstrCommand = "";

            // The code value is passed as the @deptCode parameter rather than pasted into the SQL
            // text. Quotes or other special characters in deptCode therefore cannot change the
            // query.
            mstrCommand = "" +
                            " SELECT ShortName " +
                            " FROM EtcCode " +
                            " WHERE SystemID = 'TX' " +
                            " AND CodeKind = 'A01' " +
                            " AND CodeName = @deptCode ";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@deptCode", deptCode));

            DataTable mdt = Sql.ExecuteData(mstrCommand, parameters);
            // If several rows match, only the first one's ShortName is used, in whatever order the
            // database returns them.
            if (mdt.Rows.Count > 0)
            {
                rtnStr = mdt.Rows[0]["ShortName"].ToString();
            }
            // The DataTable is disposed after its value has been copied into rtnStr, because only
            // the string leaves the method.
            mdt.Dispose();
            return rtnStr;
        }

        /// <summary>
        /// Puts the English name of the given doctor into the representative label. If no Doctor
        /// row matches the ID, the label keeps whatever text it had before, because nothing is
        /// written.
        /// </summary>
        private void GetEDentist(string dentistCode)
        {
            string commandText = "";
            
            // IFNULL turns a NULL EName into an empty string, so a doctor without an English name
            // clears the label instead of yielding DBNull.
            commandText += " SELECT IFNULL(EName, '') EName FROM Doctor WHERE DoctorID = @dentistCode ";

            List<MySqlParameter> parameters = new List<MySqlParameter>();
            parameters.Add(new MySqlParameter("@dentistCode", dentistCode));

            DataTable dt = iProCloud.Util.Sql.ExecuteData(commandText, parameters);

            // Only the first matching row is read. DoctorID is passed as a parameter, so an empty
            // string simply matches no row unless the table holds one.
            if (dt.Rows.Count > 0)
            {
                xrRepresentativeE.Text = dt.Rows[0]["EName"].ToString();
            }
            dt.Dispose();
        }

        /// <summary>
        /// Fills the business-name and address labels from the Clinic table. The query has no WHERE
        /// clause, so it assumes a single clinic row, and with several rows only the first returned
        /// is used.
        /// </summary>
        private void GetEHospitalName()
        {
            string commandText = "";

            // IFNULL supplies empty strings for missing English name or address values, keeping
            // both columns non-null for the assignments below.
            commandText += " SELECT IFNULL(ClinicEName, '') EName, IFNULL(Eaddress, '') EAddr FROM Clinic  ";

            DataTable dt = iProCloud.Util.Sql.ExecuteData(commandText);

            // With an empty Clinic table both labels keep their previous text.
            if (dt.Rows.Count > 0)
            {
                xrBizNameE.Text = dt.Rows[0]["EName"].ToString();
                xrAddrE.Text = dt.Rows[0]["EAddr"].ToString();
            }
            dt.Dispose();
        }

        /// <summary>
        /// Standard report disposal: the designer components container is released only on an
        /// explicit dispose, not from a finaliser. Then the base XtraReport releases its own
        /// resources; calling base last keeps the component teardown ahead of it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
