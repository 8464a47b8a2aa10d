/*
 * Fills a DevExpress receipt report from two DataTables. ds supplies one row of totals, patient
 * details and clinic details; mdt supplies a fixed-order grid of per-category amounts. The second
 * constructor chooses a layout from strFlag: "영문영수증" switches to the EReceiptReport band and fills
 * it partly through helper methods, "빈영수증" skips the amount grid and totals, and any other value
 * fills the full grid and totals. Every path ends by trying to load a stamp image from the
 * ReceiptSetting table, which is shown only when exactly one such image is stored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.UI;
using MySql.Data.MySqlClient;

namespace iProCloud.Report
{
    public partial class PrintTreatReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        // 2024.07.23
        private String _EName = "";
        /// <summary>
        /// Doctor id passed in with the "영문영수증" flag and later handed to GetEDentist; it stays
        /// empty for the other flags.
        /// </summary>
        private String _DoctorId = "";
        /// <summary>
        /// Department code passed in with the "영문영수증" flag and later handed to GetEDept; it stays
        /// empty for the other flags.
        /// </summary>
        private String _DeptCode = "";
        /// <summary>
        /// Designer container for the report's components; it stays null unless the designer code
        /// creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the designer-defined bands and controls. The data constructor chains here through
        /// this(), so every xr control exists before it is written to.
        /// </summary>
        public PrintTreatReceipt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ds must hold at least one row for every flag, because ReceiptDate and the header fields
        /// are always read from ds.Rows[0]. mdt is read only for flags other than "영문영수증" and
        /// "빈영수증", and then it must hold at least 29 rows in the fixed order indexed below. A
        /// missing row or column throws, and no report object is returned.
        /// </summary>
        public PrintTreatReceipt(DataTable ds, DataTable mdt, String strFlag, String strEname, String strDoctor, String strDept) : this()
        {
            // The English band is hidden by default and turned on only in the "영문영수증" branch
            // below, so the Korean layouts never show it.
            EReceiptReport.Visible = false;
            // strFlag is compared by exact, case-sensitive string equality. Any value other than
            // the two literals falls through to the full Korean grid.
            if (strFlag == "영문영수증")
            {
                // The Korean page header is hidden so only the English band carries the header
                // content on this layout.
                PageHeader.Visible = false;
                EReceiptReport.Visible = true;
                // 2024.07.23
                // add variable
                _EName = strEname;
                // These fields are stored before mfnEGeneral and the later GetEDept and
                // GetEDentist calls. The name is used as an override for the printed patient name.
                _DoctorId = strDoctor;
                _DeptCode = strDept;

                // The English grid gets ds and mdt through this helper instead of the per-cell
                // assignments used in the Korean branch.
                mfnEGeneral(ds, mdt);
            }
            else if (strFlag != "빈영수증")
            {
                //12대비 변경점
                xr0100FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["Price"].ToString()));
                // Each mdt row maps to one printed category line, and each of its four columns
                // maps to one cell. Row order is positional: row i always goes to the same
                // control, with no key lookup. In the "{0:###,###,###}" format, 1234567 prints as
                // "1,234,567", 1234.6 rounds to "1,235", and 0 prints as an empty cell because the
                // pattern has only optional digits. An empty or DBNull value makes double.Parse
                // throw a FormatException.
                xr0100FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["UnionPrice"].ToString()));
                xr0100FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["TotSelf"].ToString()));
                xr0100JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[0]["NonPrice"].ToString()));
                xr0200FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["Price"].ToString()));
                xr0200FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["UnionPrice"].ToString()));
                xr0200FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["TotSelf"].ToString()));
                xr0200JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[1]["NonPrice"].ToString()));
                xr0201FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["Price"].ToString()));
                xr0201FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["UnionPrice"].ToString()));
                xr0201FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["TotSelf"].ToString()));
                xr0201JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[2]["NonPrice"].ToString()));
                xr0301FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["Price"].ToString()));
                xr0301FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["UnionPrice"].ToString()));
                xr0301FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["TotSelf"].ToString()));
                xr0301JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[3]["NonPrice"].ToString()));
                xr0302FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["Price"].ToString()));
                xr0302FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["UnionPrice"].ToString()));
                xr0302FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["TotSelf"].ToString()));
                xr0302JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[4]["NonPrice"].ToString()));
                xr0401FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["Price"].ToString()));
                xr0401FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["UnionPrice"].ToString()));
                xr0401FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["TotSelf"].ToString()));
                xr0401JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[5]["NonPrice"].ToString()));
                xr0402FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["Price"].ToString()));
                xr0402FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["UnionPrice"].ToString()));
                xr0402FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["TotSelf"].ToString()));
                xr0402JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[6]["NonPrice"].ToString()));
                xr0500FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["Price"].ToString()));
                xr0500FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["UnionPrice"].ToString()));
                xr0500FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["TotSelf"].ToString()));
                xr0500JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[7]["NonPrice"].ToString()));
                xr0800FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["Price"].ToString()));
                xr0800FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["UnionPrice"].ToString()));
                xr0800FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["TotSelf"].ToString()));
                xr0800JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[8]["NonPrice"].ToString()));
                xr0900FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["Price"].ToString()));
                xr0900FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["UnionPrice"].ToString()));
                xr0900FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["TotSelf"].ToString()));
                xr0900JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[9]["NonPrice"].ToString()));
                xr1001FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["Price"].ToString()));
                xr1001FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["UnionPrice"].ToString()));
                xr1001FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["TotSelf"].ToString()));
                xr1001JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[10]["NonPrice"].ToString()));
                xr1002FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["Price"].ToString()));
                xr1002FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["UnionPrice"].ToString()));
                xr1002FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["TotSelf"].ToString()));
                xr1002JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[11]["NonPrice"].ToString()));
                // Row 12 feeds the xrTr00 cells. Like every other row, it is matched only by its
                // position in mdt.
                xrTr00FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["Price"].ToString()));
                xrTr00FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["UnionPrice"].ToString()));
                xrTr00FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["TotSelf"].ToString()));
                xrTr00JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[12]["NonPrice"].ToString()));
                xr1300FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["Price"].ToString()));
                xr1300FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["UnionPrice"].ToString()));
                xr1300FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["TotSelf"].ToString()));
                xr1300JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[13]["NonPrice"].ToString()));
                xr1400FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["Price"].ToString()));
                xr1400FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["UnionPrice"].ToString()));
                xr1400FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["TotSelf"].ToString()));
                xr1400JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[14]["NonPrice"].ToString()));
                xr1500FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["Price"].ToString()));
                xr1500FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["UnionPrice"].ToString()));
                xr1500FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["TotSelf"].ToString()));
                xr1500JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[15]["NonPrice"].ToString()));
                xrS001FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["Price"].ToString()));
                xrS001FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["UnionPrice"].ToString()));
                xrS001FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["TotSelf"].ToString()));
                xrS001JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[16]["NonPrice"].ToString()));
                xrP001FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["Price"].ToString()));
                xrP001FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["UnionPrice"].ToString()));
                xrP001FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["TotSelf"].ToString()));
                xrP001JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[17]["NonPrice"].ToString()));
                xrO001FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["Price"].ToString()));
                xrO001FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["UnionPrice"].ToString()));
                xrO001FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["TotSelf"].ToString()));
                xrO001JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[18]["NonPrice"].ToString()));
                xrI001FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["Price"].ToString()));
                xrI001FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["UnionPrice"].ToString()));
                xrI001FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["TotSelf"].ToString()));
                xrI001JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[19]["NonPrice"].ToString()));
                xrPp01FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["Price"].ToString()));
                xrPp01FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["UnionPrice"].ToString()));
                xrPp01FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["TotSelf"].ToString()));
                xrPp01JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[20]["NonPrice"].ToString()));
                xrEt01FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["Price"].ToString()));
                xrEt01FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["UnionPrice"].ToString()));
                xrEt01FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["TotSelf"].ToString()));
                xrEt01JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[21]["NonPrice"].ToString()));
                xrEt02FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["Price"].ToString()));
                xrEt02FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["UnionPrice"].ToString()));
                xrEt02FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["TotSelf"].ToString()));
                xrEt02JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[22]["NonPrice"].ToString()));
                xrSelectFS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["Price"].ToString()));
                xrSelectFU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["UnionPrice"].ToString()));
                xrSelectFT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["TotSelf"].ToString()));
                xrSelectJO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[23]["NonPrice"].ToString()));
                xr65upFS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["Price"].ToString()));
                xr65upFU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["UnionPrice"].ToString()));
                xr65upFT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["TotSelf"].ToString()));
                xr65upJO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[24]["NonPrice"].ToString()));
                xrSugaFS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["Price"].ToString()));
                xrSugaFU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["UnionPrice"].ToString()));
                xrSugaFT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["TotSelf"].ToString()));
                xrSugaJO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[25]["NonPrice"].ToString()));
                xr2500FS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["Price"].ToString()));
                xr2500FU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["UnionPrice"].ToString()));
                xr2500FT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["TotSelf"].ToString()));
                xr2500JO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[26]["NonPrice"].ToString()));
                // Row 27 feeds the xrSUM cells. They are filled straight from mdt and are not
                // summed here from the rows above, so they only match if the data source computes
                // them consistently.
                xrSUMFS.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["Price"].ToString()));
                xrSUMFU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["UnionPrice"].ToString()));
                xrSUMFT.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["TotSelf"].ToString()));
                xrSUMJO.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[27]["NonPrice"].ToString()));
                // Only the Price column of row 28 is read, so mdt must contain at least 29 rows.
                xrMAXU.Text  = string.Format("{0:###,###,###}", double.Parse(mdt.Rows[28]["Price"].ToString()));
                //합계
                xrTotalFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["TotalFee"].ToString()));
                // Values in ds.Rows[0] use the same thousands format as the grid, so a zero amount
                // also leaves its cell blank.
                xrSelfFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["SelfFee"].ToString()));
                // The union share is derived rather than read from ds. For example, TotalFee 50000
                // minus SelfFee 15000 prints "35,000". If SelfFee exceeds TotalFee, the result
                // prints with a minus sign, such as "-5,000".
                xrUnionFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["TotalFee"].ToString()) - double.Parse(ds.Rows[0]["SelfFee"].ToString()));
                xrAlreadyFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["AlreadyFee"].ToString()));
                xrRealFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["RealFee"].ToString()));
                xrCardFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CardFee"].ToString()));
                xrCashReceiptFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CashReceiptFee"].ToString()));
                xrCashFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["CashFee"].ToString()));
                xrSumFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["SumFee"].ToString()));
                xrDefaultFee.Text = string.Format("{0:###,###,###}", double.Parse(ds.Rows[0]["DefaultFee"].ToString()));
                // The cash receipt fields are copied as raw text, so whatever the query returns,
                // including an empty string for DBNull, is printed unchanged.
                xrChkCashReceipt.Text = ds.Rows[0]["ChkCashReceipt"].ToString();
                lblCashReceiptNo.Text = ds.Rows[0]["CashReceiptNo"].ToString();
                xrCashReceiptApprove.Text = ds.Rows[0]["CashReceiptApprove"].ToString();
                //합계 표 밖에 항목
                xrClinicMemo.Text = ds.Rows[0]["ClinicMemo"].ToString();
                // The labels for the two extra Et rows come from ds, while their amounts come from
                // mdt rows 21 and 22.
                xrEt01Txt.Text = ds.Rows[0]["Et01"].ToString();
                xrEt02Txt.Text = ds.Rows[0]["Et02"].ToString();
                xrTreatDate.Text = ds.Rows[0]["TreatDate"].ToString();
                xrChkGongYa.Text = ds.Rows[0]["ChkGongYa"].ToString();
                xrTreatDept.Text = ds.Rows[0]["TreatDept"].ToString();
                xrDrgNo.Text = ds.Rows[0]["DrgNo"].ToString();
                xrRoom.Text = ds.Rows[0]["Room"].ToString();
                xrPatientGubun.Text = ds.Rows[0]["PatientGubun"].ToString();
                xrReceiptNo.Text = ds.Rows[0]["ReceiptNo"].ToString();
            }

            // Starts as the raw ReceiptDate text. The Korean branch replaces it with a formatted
            // value, but on the English path this raw text is what ends up in xrReceiptDate.
            string rds = ds.Rows[0]["ReceiptDate"].ToString();

            // The check uses Equals with the same literal as the first branch, so the English
            // controls are filled exactly when the English band was shown above.
            if (strFlag.Equals("영문영수증"))
            {
                // A check box prints "V" only when the column is exactly "Y". Lowercase "y", "N",
                // or DBNull all print nothing.
                xrChkgoE.Text = ds.Rows[0]["Chkgo"]     .ToString() == "Y" ? "V" : "";
                xrChkEnterE.Text = ds.Rows[0]["ChkEnter"].ToString() == "Y" ? "V" : "";
                xrChkLeaveE.Text = ds.Rows[0]["ChkLeave"].ToString() == "Y" ? "V" : "";
                xrChkMiddleE.Text = ds.Rows[0]["ChkMiddle"].ToString() == "Y" ? "V" : "";
                xrChartIDE.Text = ds.Rows[0]["ChartID"].ToString();

                // 2024.07.23
                // add check null
                xrPatientNameE.Text = (String.IsNullOrEmpty(_EName) == true) ? ds.Rows[0]["PatientName"].ToString() : _EName;

                // 2024.08.08
                GetEDept(_DeptCode);
                // The business number and phone are copied from ds. The department, dentist and
                // hospital name come from helper lookups driven by the fields stored in the
                // constructor.
                xrBizNoE.Text = ds.Rows[0]["BizNo"].ToString();
                xrTelNoE.Text = ds.Rows[0]["TelNo"].ToString();

                // The doctor id is empty unless one was passed with the "영문영수증" flag. That is
                // always the case on this path, because the fields are set in the same branch.
                GetEDentist(_DoctorId);

                // The hospital name lookup takes no argument here, unlike the department and
                // dentist lookups.
                GetEHospitalName();
                // The date is parsed with the current culture and printed in 24-hour form. For
                // example, 2:05 PM prints as "14:05". An unparsable ReceiptDate throws a
                // FormatException.
                xrReceiptDateE.Text = DateTime.Parse(ds.Rows[0]["ReceiptDate"].ToString()).ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                // The Korean header is filled for both the full and the "빈영수증" layouts. On the
                // "빈영수증" layout the amount grid stays empty, but patient and clinic details still
                // print from ds.
                xrChkgo.Text = ds.Rows[0]["Chkgo"].ToString() == "Y" ? "V" : "";
                xrChkEnter.Text = ds.Rows[0]["ChkEnter"].ToString() == "Y" ? "V" : "";
                xrChkLeave.Text = ds.Rows[0]["ChkLeave"].ToString() == "Y" ? "V" : "";
                xrChkMiddle.Text = ds.Rows[0]["ChkMiddle"].ToString() == "Y" ? "V" : "";
                xrChartID.Text = ds.Rows[0]["ChartID"].ToString();
                // Unlike the English path, no name override applies here; the patient name always
                // comes from ds.
                xrPatientName.Text = ds.Rows[0]["PatientName"].ToString();
                xrChkClinic.Text = ds.Rows[0]["ChkClinic"].ToString();
                xrBizNo.Text = ds.Rows[0]["BizNo"].ToString();
                xrBizName.Text = ds.Rows[0]["BizName"].ToString();
                xrTelNo.Text = ds.Rows[0]["TelNo"].ToString();
                xrAddr.Text = ds.Rows[0]["Addr"].ToString();
                xrRepresentative.Text = ds.Rows[0]["Representative"].ToString();
                // The "tt" specifier prints the current culture's AM/PM designator and "h" uses a
                // 12-hour clock, so 14:05 prints as "오후 2:05" under a Korean culture. The "빈영수증"
                // layout prints the current time instead of the stored receipt date, though
                // ReceiptDate is still read above.
                if (strFlag != "빈영수증")
                    rds = DateTime.Parse(ds.Rows[0]["ReceiptDate"].ToString()).ToString("yyyy년 MM월 dd일 tt h:mm");
                else
                    rds = System.DateTime.Now.ToString("yyyy년 MM월 dd일 tt h:mm");
            }
            // On the English path this sets the Korean date control to the unformatted ReceiptDate
            // text, while the visible English date is xrReceiptDateE.
            xrReceiptDate.Text = rds;
            // 도장 표시
            String strSql = "SELECT JikinData FROM ReceiptSetting WHERE JikinData IS NOT NULL";
            // Loads every stored stamp image, with no filter by clinic or receipt, so the count
            // check below decides whether a stamp is printed.
            DataTable dt = Util.Sql.ExecuteData(strSql, null);
            // The stamp is printed only when exactly one row exists. Zero rows, or two or more,
            // leave the picture controls in their designer state.
            if (dt.Rows.Count == 1)
            {
                // Any failure from the byte[] cast or from mfnGetImage is swallowed, so the
                // receipt still renders without a stamp.
                try
                {
                        if (strFlag.Equals("영문영수증"))
                        {
                            PicViewE.Visible = true;
                            // Visible is set before the image is assigned. If mfnGetImage throws,
                            // the control stays visible with no image.
                            PicViewE.Image = mfnGetImage((byte[])dt.Rows[0]["JikinData"]);
                        }
                        else
                        {
                            // The Korean stamp control is used for both the "빈영수증" layout and the
                            // full layout.
                            PicView.Visible = true;
                            PicView.Image = mfnGetImage((byte[])dt.Rows[0]["JikinData"]);
                        }                   
                }
                catch { }
            }
        }
    }
}
